using System;
using System.ComponentModel;
using System.Drawing;

namespace Selection
{
    /// <summary>
    /// 主窗体：选型输入、计算、非标选项、报告设置与报告
    /// </summary>
    public partial class mf
    {
        /// <summary>
        /// 项目名称 Project
        /// </summary>
        private System.Windows.Forms.Label label_Project;
        /// <summary>
        /// 项目名称 Project
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Project;
        /// <summary>
        /// 用户 User
        /// </summary>
        private System.Windows.Forms.Label label_User;
        /// <summary>
        /// 用户 User
        /// </summary>
        private System.Windows.Forms.TextBox textBox_User;
        /// <summary>
        /// 机组型号 Model
        /// </summary>
        private System.Windows.Forms.Label label_Model;
        /// <summary>
        /// 机组型号 Model
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Model;
        /// <summary>
        /// 压缩机类型 Compressor
        /// </summary>
        private System.Windows.Forms.Label label_Type;
        /// <summary>
        /// 压缩机类型 Compressor
        /// </summary>
        private System.Windows.Forms.Label label_CompressorType;
        /// <summary>
        /// 电源 Power Supply
        /// </summary>
        private System.Windows.Forms.Label label_Voltage;
        /// <summary>
        /// 电源 Power Supply
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Voltage;
        /// <summary>
        /// 蒸发器公称压力 Evap. Pressure
        /// </summary>
        private System.Windows.Forms.Label label_EPressure;
        /// <summary>
        /// 蒸发器公称压力 Evap. Pressure
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_EPressure;
        /// <summary>
        /// 冷凝器公称压力 Cond. Pressure
        /// </summary>
        private System.Windows.Forms.Label label_CPressure;
        /// <summary>
        /// 冷凝器公称压力 Cond. Pressure
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_CPressure;
        /// <summary>
        /// 制冷量 Capacity (kW)
        /// </summary>
        private System.Windows.Forms.Label label_Capacity;
        /// <summary>
        /// 制冷量 Capacity (kW)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Capacity;
        /// <summary>
        /// 冷冻水出水 ELWT (℃)
        /// </summary>
        private System.Windows.Forms.Label label_ELWT;
        /// <summary>
        /// 冷冻水出水 ELWT (℃)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ELWT;
        /// <summary>
        /// 冷冻水进水 EEWT (℃)
        /// </summary>
        private System.Windows.Forms.Label label_EEWT;
        /// <summary>
        /// 冷冻水进水 EEWT (℃)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_EEWT;
        /// <summary>
        /// 冷却水进水 CEWT (℃)
        /// </summary>
        private System.Windows.Forms.Label label_CEWT;
        /// <summary>
        /// 冷却水进水 CEWT (℃)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_CEWT;
        /// <summary>
        /// 冷却水出水 CLWT (℃)
        /// </summary>
        private System.Windows.Forms.Label label_CLWT;
        /// <summary>
        /// 冷却水出水 CLWT (℃)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_CLWT;
        /// <summary>
        /// 蒸发器污垢系数 Evap. Fouling (m²·K/kW)
        /// </summary>
        private System.Windows.Forms.Label label_EFouling;
        /// <summary>
        /// 蒸发器污垢系数 Evap. Fouling (m²·K/kW)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_EFouling;
        /// <summary>
        /// 冷凝器污垢系数 Cond. Fouling (m²·K/kW)
        /// </summary>
        private System.Windows.Forms.Label label_CFouling;
        /// <summary>
        /// 冷凝器污垢系数 Cond. Fouling (m²·K/kW)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_CFouling;
        /// <summary>
        /// 冷却水流量固定 Fixed Cond. Flow (m³/h)
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_CFlow;
        /// <summary>
        /// 冷却水流量固定 Fixed Cond. Flow (m³/h)
        /// </summary>
        private System.Windows.Forms.TextBox textBox_CFlow;
        /// <summary>
        /// 部分负荷冷却水进水温度不变 Constant CEWT at Part Load
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_CEWTConstant;
        /// <summary>
        /// English
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_English;
        /// <summary>
        /// 非标选项 Options
        /// </summary>
        private System.Windows.Forms.Button button_Options;
        /// <summary>
        /// 报告设置 Report Settings
        /// </summary>
        private System.Windows.Forms.Button button_ReportSettings;
        /// <summary>
        /// 计算 Calculate
        /// </summary>
        private System.Windows.Forms.Button button_Calculate;
        /// <summary>
        /// 报告 Report
        /// </summary>
        private System.Windows.Forms.Button button_Report;
        /// <summary>
        /// 计算进度 calculation progress
        /// </summary>
        private Selection.textProgressBar progressBar;
        /// <summary>
        /// 计算结果 results
        /// </summary>
        private System.Windows.Forms.ListView listView_Results;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Project = new System.Windows.Forms.Label();
            this.textBox_Project = new System.Windows.Forms.TextBox();
            this.label_User = new System.Windows.Forms.Label();
            this.textBox_User = new System.Windows.Forms.TextBox();
            this.label_Model = new System.Windows.Forms.Label();
            this.comboBox_Model = new System.Windows.Forms.ComboBox();
            this.label_Type = new System.Windows.Forms.Label();
            this.label_CompressorType = new System.Windows.Forms.Label();
            this.label_Voltage = new System.Windows.Forms.Label();
            this.comboBox_Voltage = new System.Windows.Forms.ComboBox();
            this.label_EPressure = new System.Windows.Forms.Label();
            this.comboBox_EPressure = new System.Windows.Forms.ComboBox();
            this.label_CPressure = new System.Windows.Forms.Label();
            this.comboBox_CPressure = new System.Windows.Forms.ComboBox();
            this.label_Capacity = new System.Windows.Forms.Label();
            this.textBox_Capacity = new System.Windows.Forms.TextBox();
            this.label_ELWT = new System.Windows.Forms.Label();
            this.textBox_ELWT = new System.Windows.Forms.TextBox();
            this.label_EEWT = new System.Windows.Forms.Label();
            this.textBox_EEWT = new System.Windows.Forms.TextBox();
            this.label_CEWT = new System.Windows.Forms.Label();
            this.textBox_CEWT = new System.Windows.Forms.TextBox();
            this.label_CLWT = new System.Windows.Forms.Label();
            this.textBox_CLWT = new System.Windows.Forms.TextBox();
            this.label_EFouling = new System.Windows.Forms.Label();
            this.textBox_EFouling = new System.Windows.Forms.TextBox();
            this.label_CFouling = new System.Windows.Forms.Label();
            this.textBox_CFouling = new System.Windows.Forms.TextBox();
            this.checkBox_CFlow = new System.Windows.Forms.CheckBox();
            this.textBox_CFlow = new System.Windows.Forms.TextBox();
            this.checkBox_CEWTConstant = new System.Windows.Forms.CheckBox();
            this.checkBox_English = new System.Windows.Forms.CheckBox();
            this.button_Options = new System.Windows.Forms.Button();
            this.button_ReportSettings = new System.Windows.Forms.Button();
            this.button_Calculate = new System.Windows.Forms.Button();
            this.button_Report = new System.Windows.Forms.Button();
            this.progressBar = new Selection.textProgressBar();
            this.listView_Results = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // label_Project
            // 
            this.label_Project.Location = new System.Drawing.Point(12, 15);
            this.label_Project.Name = "label_Project";
            this.label_Project.Size = new System.Drawing.Size(240, 20);
            this.label_Project.TabIndex = 0;
            this.label_Project.Text = "项目名称 Project";
            // 
            // textBox_Project
            // 
            this.textBox_Project.Location = new System.Drawing.Point(258, 12);
            this.textBox_Project.Name = "textBox_Project";
            this.textBox_Project.Size = new System.Drawing.Size(140, 23);
            this.textBox_Project.TabIndex = 1;
            // 
            // label_User
            // 
            this.label_User.Location = new System.Drawing.Point(12, 45);
            this.label_User.Name = "label_User";
            this.label_User.Size = new System.Drawing.Size(240, 20);
            this.label_User.TabIndex = 2;
            this.label_User.Text = "用户 User";
            // 
            // textBox_User
            // 
            this.textBox_User.Location = new System.Drawing.Point(258, 42);
            this.textBox_User.Name = "textBox_User";
            this.textBox_User.Size = new System.Drawing.Size(140, 23);
            this.textBox_User.TabIndex = 3;
            // 
            // label_Model
            // 
            this.label_Model.Location = new System.Drawing.Point(12, 75);
            this.label_Model.Name = "label_Model";
            this.label_Model.Size = new System.Drawing.Size(240, 20);
            this.label_Model.TabIndex = 4;
            this.label_Model.Text = "机组型号 Model";
            // 
            // comboBox_Model
            // 
            this.comboBox_Model.Location = new System.Drawing.Point(258, 72);
            this.comboBox_Model.Name = "comboBox_Model";
            this.comboBox_Model.Size = new System.Drawing.Size(140, 23);
            this.comboBox_Model.TabIndex = 5;
            this.comboBox_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Model.SelectedIndexChanged += new System.EventHandler(this.comboBox_Model_SelectedIndexChanged);
            // 
            // label_Type
            // 
            this.label_Type.Location = new System.Drawing.Point(12, 105);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(138, 20);
            this.label_Type.TabIndex = 6;
            this.label_Type.Text = "压缩机类型 Compressor";
            // 
            // label_CompressorType
            // 
            this.label_CompressorType.Location = new System.Drawing.Point(150, 105);
            this.label_CompressorType.Name = "label_CompressorType";
            this.label_CompressorType.Size = new System.Drawing.Size(248, 23);
            this.label_CompressorType.TabIndex = 7;
            // 
            // label_Voltage
            // 
            this.label_Voltage.Location = new System.Drawing.Point(12, 135);
            this.label_Voltage.Name = "label_Voltage";
            this.label_Voltage.Size = new System.Drawing.Size(240, 20);
            this.label_Voltage.TabIndex = 8;
            this.label_Voltage.Text = "电源 Power Supply";
            // 
            // comboBox_Voltage
            // 
            this.comboBox_Voltage.Location = new System.Drawing.Point(258, 132);
            this.comboBox_Voltage.Name = "comboBox_Voltage";
            this.comboBox_Voltage.Size = new System.Drawing.Size(140, 23);
            this.comboBox_Voltage.TabIndex = 9;
            this.comboBox_Voltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Voltage.Items.AddRange(new object[] {
            "380V-3PH-50.0Hz",
            "6000V-3PH-50.0Hz",
            "10000V-3PH-50.0Hz"});
            // 
            // label_EPressure
            // 
            this.label_EPressure.Location = new System.Drawing.Point(12, 165);
            this.label_EPressure.Name = "label_EPressure";
            this.label_EPressure.Size = new System.Drawing.Size(240, 20);
            this.label_EPressure.TabIndex = 10;
            this.label_EPressure.Text = "蒸发器公称压力 Evap. Pressure";
            // 
            // comboBox_EPressure
            // 
            this.comboBox_EPressure.Location = new System.Drawing.Point(258, 162);
            this.comboBox_EPressure.Name = "comboBox_EPressure";
            this.comboBox_EPressure.Size = new System.Drawing.Size(140, 23);
            this.comboBox_EPressure.TabIndex = 11;
            this.comboBox_EPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EPressure.Items.AddRange(new object[] {
            "1.0MPa",
            "1.6MPa",
            "2.0MPa"});
            // 
            // label_CPressure
            // 
            this.label_CPressure.Location = new System.Drawing.Point(12, 195);
            this.label_CPressure.Name = "label_CPressure";
            this.label_CPressure.Size = new System.Drawing.Size(240, 20);
            this.label_CPressure.TabIndex = 12;
            this.label_CPressure.Text = "冷凝器公称压力 Cond. Pressure";
            // 
            // comboBox_CPressure
            // 
            this.comboBox_CPressure.Location = new System.Drawing.Point(258, 192);
            this.comboBox_CPressure.Name = "comboBox_CPressure";
            this.comboBox_CPressure.Size = new System.Drawing.Size(140, 23);
            this.comboBox_CPressure.TabIndex = 13;
            this.comboBox_CPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CPressure.Items.AddRange(new object[] {
            "1.0MPa",
            "1.6MPa",
            "2.0MPa"});
            // 
            // label_Capacity
            // 
            this.label_Capacity.Location = new System.Drawing.Point(12, 225);
            this.label_Capacity.Name = "label_Capacity";
            this.label_Capacity.Size = new System.Drawing.Size(240, 20);
            this.label_Capacity.TabIndex = 14;
            this.label_Capacity.Text = "制冷量 Capacity (kW)";
            // 
            // textBox_Capacity
            // 
            this.textBox_Capacity.Location = new System.Drawing.Point(258, 222);
            this.textBox_Capacity.Name = "textBox_Capacity";
            this.textBox_Capacity.Size = new System.Drawing.Size(140, 23);
            this.textBox_Capacity.TabIndex = 15;
            this.textBox_Capacity.Text = "1000";
            // 
            // label_ELWT
            // 
            this.label_ELWT.Location = new System.Drawing.Point(12, 255);
            this.label_ELWT.Name = "label_ELWT";
            this.label_ELWT.Size = new System.Drawing.Size(240, 20);
            this.label_ELWT.TabIndex = 16;
            this.label_ELWT.Text = "冷冻水出水 ELWT (℃)";
            // 
            // textBox_ELWT
            // 
            this.textBox_ELWT.Location = new System.Drawing.Point(258, 252);
            this.textBox_ELWT.Name = "textBox_ELWT";
            this.textBox_ELWT.Size = new System.Drawing.Size(140, 23);
            this.textBox_ELWT.TabIndex = 17;
            this.textBox_ELWT.Text = "7";
            // 
            // label_EEWT
            // 
            this.label_EEWT.Location = new System.Drawing.Point(12, 285);
            this.label_EEWT.Name = "label_EEWT";
            this.label_EEWT.Size = new System.Drawing.Size(240, 20);
            this.label_EEWT.TabIndex = 18;
            this.label_EEWT.Text = "冷冻水进水 EEWT (℃)";
            // 
            // textBox_EEWT
            // 
            this.textBox_EEWT.Location = new System.Drawing.Point(258, 282);
            this.textBox_EEWT.Name = "textBox_EEWT";
            this.textBox_EEWT.Size = new System.Drawing.Size(140, 23);
            this.textBox_EEWT.TabIndex = 19;
            this.textBox_EEWT.Text = "12";
            // 
            // label_CEWT
            // 
            this.label_CEWT.Location = new System.Drawing.Point(12, 315);
            this.label_CEWT.Name = "label_CEWT";
            this.label_CEWT.Size = new System.Drawing.Size(240, 20);
            this.label_CEWT.TabIndex = 20;
            this.label_CEWT.Text = "冷却水进水 CEWT (℃)";
            // 
            // textBox_CEWT
            // 
            this.textBox_CEWT.Location = new System.Drawing.Point(258, 312);
            this.textBox_CEWT.Name = "textBox_CEWT";
            this.textBox_CEWT.Size = new System.Drawing.Size(140, 23);
            this.textBox_CEWT.TabIndex = 21;
            this.textBox_CEWT.Text = "30";
            // 
            // label_CLWT
            // 
            this.label_CLWT.Location = new System.Drawing.Point(12, 345);
            this.label_CLWT.Name = "label_CLWT";
            this.label_CLWT.Size = new System.Drawing.Size(240, 20);
            this.label_CLWT.TabIndex = 22;
            this.label_CLWT.Text = "冷却水出水 CLWT (℃)";
            // 
            // textBox_CLWT
            // 
            this.textBox_CLWT.Location = new System.Drawing.Point(258, 342);
            this.textBox_CLWT.Name = "textBox_CLWT";
            this.textBox_CLWT.Size = new System.Drawing.Size(140, 23);
            this.textBox_CLWT.TabIndex = 23;
            this.textBox_CLWT.Text = "35";
            // 
            // label_EFouling
            // 
            this.label_EFouling.Location = new System.Drawing.Point(12, 375);
            this.label_EFouling.Name = "label_EFouling";
            this.label_EFouling.Size = new System.Drawing.Size(240, 20);
            this.label_EFouling.TabIndex = 24;
            this.label_EFouling.Text = "蒸发器污垢系数 Evap. Fouling (m²·K/kW)";
            // 
            // textBox_EFouling
            // 
            this.textBox_EFouling.Location = new System.Drawing.Point(258, 372);
            this.textBox_EFouling.Name = "textBox_EFouling";
            this.textBox_EFouling.Size = new System.Drawing.Size(140, 23);
            this.textBox_EFouling.TabIndex = 25;
            this.textBox_EFouling.Text = "0.018";
            // 
            // label_CFouling
            // 
            this.label_CFouling.Location = new System.Drawing.Point(12, 405);
            this.label_CFouling.Name = "label_CFouling";
            this.label_CFouling.Size = new System.Drawing.Size(240, 20);
            this.label_CFouling.TabIndex = 26;
            this.label_CFouling.Text = "冷凝器污垢系数 Cond. Fouling (m²·K/kW)";
            // 
            // textBox_CFouling
            // 
            this.textBox_CFouling.Location = new System.Drawing.Point(258, 402);
            this.textBox_CFouling.Name = "textBox_CFouling";
            this.textBox_CFouling.Size = new System.Drawing.Size(140, 23);
            this.textBox_CFouling.TabIndex = 27;
            this.textBox_CFouling.Text = "0.044";
            // 
            // checkBox_CFlow
            // 
            this.checkBox_CFlow.Location = new System.Drawing.Point(12, 432);
            this.checkBox_CFlow.Name = "checkBox_CFlow";
            this.checkBox_CFlow.Size = new System.Drawing.Size(240, 23);
            this.checkBox_CFlow.TabIndex = 28;
            this.checkBox_CFlow.Text = "冷却水流量固定 Fixed Cond. Flow (m³/h)";
            this.checkBox_CFlow.UseVisualStyleBackColor = true;
            // 
            // textBox_CFlow
            // 
            this.textBox_CFlow.Location = new System.Drawing.Point(258, 432);
            this.textBox_CFlow.Name = "textBox_CFlow";
            this.textBox_CFlow.Size = new System.Drawing.Size(140, 23);
            this.textBox_CFlow.TabIndex = 29;
            this.textBox_CFlow.Text = "200";
            // 
            // checkBox_CEWTConstant
            // 
            this.checkBox_CEWTConstant.Location = new System.Drawing.Point(12, 462);
            this.checkBox_CEWTConstant.Name = "checkBox_CEWTConstant";
            this.checkBox_CEWTConstant.Size = new System.Drawing.Size(386, 23);
            this.checkBox_CEWTConstant.TabIndex = 30;
            this.checkBox_CEWTConstant.Text = "部分负荷冷却水进水温度不变 Constant CEWT at Part Load";
            this.checkBox_CEWTConstant.UseVisualStyleBackColor = true;
            // 
            // checkBox_English
            // 
            this.checkBox_English.Location = new System.Drawing.Point(12, 492);
            this.checkBox_English.Name = "checkBox_English";
            this.checkBox_English.Size = new System.Drawing.Size(386, 23);
            this.checkBox_English.TabIndex = 31;
            this.checkBox_English.Text = "English";
            this.checkBox_English.UseVisualStyleBackColor = true;
            this.checkBox_English.CheckedChanged += new System.EventHandler(this.checkBox_English_CheckedChanged);
            // 
            // button_Options
            // 
            this.button_Options.Location = new System.Drawing.Point(410, 12);
            this.button_Options.Name = "button_Options";
            this.button_Options.Size = new System.Drawing.Size(150, 34);
            this.button_Options.TabIndex = 32;
            this.button_Options.Text = "非标选项 Options";
            this.button_Options.UseVisualStyleBackColor = true;
            this.button_Options.Click += new System.EventHandler(this.button_Options_Click);
            // 
            // button_ReportSettings
            // 
            this.button_ReportSettings.Location = new System.Drawing.Point(570, 12);
            this.button_ReportSettings.Name = "button_ReportSettings";
            this.button_ReportSettings.Size = new System.Drawing.Size(150, 34);
            this.button_ReportSettings.TabIndex = 33;
            this.button_ReportSettings.Text = "报告设置 Report Settings";
            this.button_ReportSettings.UseVisualStyleBackColor = true;
            this.button_ReportSettings.Click += new System.EventHandler(this.button_ReportSettings_Click);
            // 
            // button_Calculate
            // 
            this.button_Calculate.Location = new System.Drawing.Point(730, 12);
            this.button_Calculate.Name = "button_Calculate";
            this.button_Calculate.Size = new System.Drawing.Size(150, 34);
            this.button_Calculate.TabIndex = 34;
            this.button_Calculate.Text = "计算 Calculate";
            this.button_Calculate.UseVisualStyleBackColor = true;
            this.button_Calculate.Click += new System.EventHandler(this.button_Calculate_Click);
            // 
            // button_Report
            // 
            this.button_Report.Location = new System.Drawing.Point(890, 12);
            this.button_Report.Name = "button_Report";
            this.button_Report.Size = new System.Drawing.Size(150, 34);
            this.button_Report.TabIndex = 35;
            this.button_Report.Text = "报告 Report";
            this.button_Report.UseVisualStyleBackColor = true;
            this.button_Report.Click += new System.EventHandler(this.button_Report_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(410, 56);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(840, 23);
            this.progressBar.TabIndex = 36;
            this.progressBar.Visible = false;
            // 
            // listView_Results
            // 
            this.listView_Results.Location = new System.Drawing.Point(410, 89);
            this.listView_Results.Name = "listView_Results";
            this.listView_Results.Size = new System.Drawing.Size(840, 426);
            this.listView_Results.TabIndex = 37;
            this.listView_Results.FullRowSelect = true;
            this.listView_Results.GridLines = true;
            this.listView_Results.UseCompatibleStateImageBehavior = false;
            this.listView_Results.View = System.Windows.Forms.View.Details;
            // 
            // mf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(1262, 527);
            this.Controls.Add(this.label_Project);
            this.Controls.Add(this.textBox_Project);
            this.Controls.Add(this.label_User);
            this.Controls.Add(this.textBox_User);
            this.Controls.Add(this.label_Model);
            this.Controls.Add(this.comboBox_Model);
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.label_CompressorType);
            this.Controls.Add(this.label_Voltage);
            this.Controls.Add(this.comboBox_Voltage);
            this.Controls.Add(this.label_EPressure);
            this.Controls.Add(this.comboBox_EPressure);
            this.Controls.Add(this.label_CPressure);
            this.Controls.Add(this.comboBox_CPressure);
            this.Controls.Add(this.label_Capacity);
            this.Controls.Add(this.textBox_Capacity);
            this.Controls.Add(this.label_ELWT);
            this.Controls.Add(this.textBox_ELWT);
            this.Controls.Add(this.label_EEWT);
            this.Controls.Add(this.textBox_EEWT);
            this.Controls.Add(this.label_CEWT);
            this.Controls.Add(this.textBox_CEWT);
            this.Controls.Add(this.label_CLWT);
            this.Controls.Add(this.textBox_CLWT);
            this.Controls.Add(this.label_EFouling);
            this.Controls.Add(this.textBox_EFouling);
            this.Controls.Add(this.label_CFouling);
            this.Controls.Add(this.textBox_CFouling);
            this.Controls.Add(this.checkBox_CFlow);
            this.Controls.Add(this.textBox_CFlow);
            this.Controls.Add(this.checkBox_CEWTConstant);
            this.Controls.Add(this.checkBox_English);
            this.Controls.Add(this.button_Options);
            this.Controls.Add(this.button_ReportSettings);
            this.Controls.Add(this.button_Calculate);
            this.Controls.Add(this.button_Report);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.listView_Results);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "离心式冷水机组选型 Centrifugal Chiller Selection";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
