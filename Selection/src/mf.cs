/*
 * Drives the chiller selection window: the constructor loads every unit from the database into
 * models and the model list, and the buttons then pass the shared inputs and outputs between this
 * form, the options dialog and the report. Calculate reads the text fields into inputs, checks the
 * operating envelope, copies the selected unit's data into outputs, then rates ten user load
 * points and four standard points through RatePoint. It finishes by deriving IPLV, the energy
 * grade and the starting current. Report stays disabled until one calculation has finished,
 * because it reads what Calculate writes.
 */
using HTLibrary;
using Selection.DataDataSetTableAdapters;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Selection
{
    /// <summary>
    /// 主窗体：输入选型条件，计算用户工况十个负荷点和标准工况，并打开非标选项、报告设置和报告
    /// </summary>
    public partial class mf : Form
    {
        /// <summary>
        /// 标准部分负荷点按 AHRI 551/591（true）或 GB/T 18430.1（false）
        /// </summary>
        public static bool AHRI4Points;

        /// <summary>
        /// 用户工况输出点数：0 仅100%，2 四个负荷点，3 十个负荷点
        /// </summary>
        public static int OutputPartLoadCount;

        /// <summary>
        /// 压缩机类型：数据库存中文名，英文名取同一序号
        /// </summary>
        static readonly string[] CompressorTypes = { "半封闭式双级离心式", "磁悬浮变频离心式", "半封闭式双级离心式（热泵）", "半封闭双螺杆式" };
        /// <summary>
        /// Parallel to CompressorTypes by index, so the English name is found by the position of
        /// the stored name.
        /// </summary>
        static readonly string[] CompressorTypesEnglish = { "Centrifugal", "Oil-Free", "Heat Pump Centrifugal", "Screw" };

        /// <summary>
        /// Filled by the constructor, the Options button and Calculate, and handed together to the
        /// report preview.
        /// </summary>
        internal InAndOutputs.Inputs inputs;
        internal InAndOutputs.Outputs outputs;
        /// <summary>
        /// Both calculators are reused across every load point and every Calculate click.
        /// </summary>
        readonly InAndOutputs calculation = new InAndOutputs();
        readonly HTlib heatTransfer = new HTlib();

        /// <summary>
        /// 数据库中的全部机组
        /// </summary>
        readonly DataDataSet.DataDataTable models = new DataDataSet.DataDataTable();

        /// <summary>
        /// InitializeComponent must come first so the list view and combo boxes exist before
        /// columns and items are added.
        /// </summary>
        public mf()
        {
            InitializeComponent();
            inputs.softwareName = "Selection";
            inputs.softwareVersion = typeof(mf).Assembly.GetName().Version.ToString();
            inputs.softwareDate = File.GetLastWriteTime(typeof(mf).Assembly.Location).ToString("yyyy-MM-dd");
            // Sixteen columns in all, one for the load plus one for each of the fifteen values
            // each result row adds.
            listView_Results.Columns.Add("负荷 Load %", 105);
            foreach (string column in new[] { "Cap kW", "Power kW", "COP", "Te ℃", "Tc ℃", "IGV %", "Hz", "EFlow", "EEWT ℃", "EPD kPa", "CFlow", "CEWT ℃", "CLWT ℃", "CPD kPa", "RLA A" })
                listView_Results.Columns.Add(column, 49);
            // Items are added in row order, so a combo index is also the row index into models,
            // which CompressorTypeName and Calculate rely on.
            new DataTableAdapter().FillAll(models);
            foreach (DataRow row in models.Rows)
                comboBox_Model.Items.Add(row["Model"]);
            // Setting the index fires SelectedIndexChanged, which reads models.Rows[0]; the table
            // must be filled first and hold at least one row.
            comboBox_Model.SelectedIndex = 0;
            comboBox_Voltage.SelectedIndex = comboBox_EPressure.SelectedIndex = comboBox_CPressure.SelectedIndex = 0;
            button_Report.Enabled = false;
        }

        /// <summary>
        /// 所选机组的压缩机类型，英文界面取英文名；OptionFrm 和 EnvelopeCheck 都读这个名称
        /// </summary>
        string CompressorTypeName()
        {
            // The database name is read here rather than the label text, so the lookup still works
            // while the form shows English names.
            string type = (string)models.Rows[comboBox_Model.SelectedIndex]["Compressor_Type"];
            int index = Array.IndexOf(CompressorTypes, type);
            // A stored name missing from CompressorTypes gives index -1, and the stored name is
            // returned even in English mode.
            return inputs.English && index >= 0 ? CompressorTypesEnglish[index] : type;
        }

        private void comboBox_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_CompressorType.Text = CompressorTypeName();
        }

        private void checkBox_English_CheckedChanged(object sender, EventArgs e)
        {
            // The same flag goes to the option and report forms through their static fields, and
            // the label is refreshed at once.
            inputs.English = OptionFrm.English = ReportModify.English = checkBox_English.Checked;
            label_CompressorType.Text = CompressorTypeName();
        }

        private void button_Options_Click(object sender, EventArgs e)
        {
            // The options dialog reads these static fields when it opens, so they must be set
            // before ShowDialog.
            OptionFrm.CompressorType = CompressorTypeName();
            OptionFrm.voltage = comboBox_Voltage.Text;
            OptionFrm.E_design_pressure = comboBox_EPressure.Text;
            OptionFrm.C_design_pressure = comboBox_CPressure.Text;
            OptionFrm.English = inputs.English;
            using (OptionFrm options = new OptionFrm())
                options.ShowDialog(this);
            // Read back only after the modal dialog closes, so outputs holds the options as left
            // by the user.
            outputs.Options = OptionFrm.Options;
            // 第一项为启动方式，空为标配
            inputs.lanchStyle = OptionFrm.options[0];
        }

        private void button_ReportSettings_Click(object sender, EventArgs e)
        {
            using (ReportModify settings = new ReportModify())
                settings.ShowDialog(this);
        }

        private void button_Report_Click(object sender, EventArgs e)
        {
            using (ReportPreview report = new ReportPreview(inputs, outputs))
                report.ShowDialog(this);
        }

        /// <summary>
        /// Parses, checks the envelope, rates the user points, rates the standard points, then
        /// fills the list; any failed check returns before inputs feed a calculation.
        /// </summary>
        private void button_Calculate_Click(object sender, EventArgs e)
        {
            // names and fields are parallel, so a failed parse reports the caption of the same
            // row.
            Control[] names = { label_Capacity, label_ELWT, label_EEWT, label_CEWT, label_CLWT, label_EFouling, label_CFouling, checkBox_CFlow };
            TextBox[] fields = { textBox_Capacity, textBox_ELWT, textBox_EEWT, textBox_CEWT, textBox_CLWT, textBox_EFouling, textBox_CFouling, textBox_CFlow };
            double[] values = new double[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                // 冷却水流量只在固定时读取
                if (fields[i] == textBox_CFlow && !checkBox_CFlow.Checked)
                    continue;
                // A blank or non-numeric entry stops the whole calculation with a message naming
                // the field.
                if (!double.TryParse(fields[i].Text, out values[i]))
                {
                    MessageBox.Show(names[i].Text + " 为空或不是数字 is empty or not a number");
                    return;
                }
            }
            inputs.projectName = textBox_Project.Text;
            inputs.User = textBox_User.Text;
            inputs.electricity = comboBox_Voltage.Text;
            // The pressure items end in MPa; stripping it leaves "1.6" for example, parsed with
            // invariant culture so the decimal point holds in any locale.
            inputs.eDesignPressure = double.Parse(comboBox_EPressure.Text.Replace("MPa", ""), CultureInfo.InvariantCulture);
            inputs.cDesignPressure = double.Parse(comboBox_CPressure.Text.Replace("MPa", ""), CultureInfo.InvariantCulture);
            inputs.capacityRequest = values[0];
            inputs.eLwt = values[1];
            inputs.eEwt = values[2];
            inputs.cEwt = values[3];
            inputs.cLwt = values[4];
            inputs.efouling = values[5];
            inputs.cfouling = values[6];
            // values[7] stays 0 when the flow box was skipped; inputs.CFlow records whether it is
            // used.
            inputs.cFlow = values[7];
            inputs.CFlow = checkBox_CFlow.Checked;
            inputs.C_EWTConstant = checkBox_CEWTConstant.Checked;
            inputs.compressorStyle = CompressorTypeName();
            int[] elwt, clwt;
            // EnvelopeCheck fills elwt and clwt even when it fails, and the message shows entries
            // from them.
            if (!calculation.EnvelopeCheck(inputs.eLwt, inputs.cLwt, inputs.CFlow, inputs.compressorStyle, out elwt, out clwt))
            {
                MessageBox.Show(string.Format("超出运行范围 Outside the envelope: ELWT {0}～{1} ℃, CLWT {2}～{3} ℃", elwt[0], elwt[3], clwt[0], clwt[2]));
                return;
            }

            DataRow row = models.Rows[comboBox_Model.SelectedIndex];
            outputs.model = (string)row["Model"];
            outputs.compressModel1 = (string)row["Compressor_Model"];
            outputs.compressorCount = (double)row["Compressor_Number"];
            outputs.powerFactor = (double)row["Power_Factor"];
            outputs.E_TubesCount = (int)(double)row["Evap_TubeNumber"];
            outputs.E_TubesLength = (double)row["Evap_TubeLength"];
            outputs.E_OneInch = (bool)row["Evap_Tube_OneInch"];
            outputs.C_TubesCount = (int)(double)row["Cond_TubeNumber"];
            outputs.C_TubesLength = (double)row["Cond_TubeLength"];
            outputs.C_OneInch = (bool)row["Cond_Tube_OneInch"];
            inputs.ePasses = (int)(double)row["Evap_passes"];
            inputs.cPasses = (int)(double)row["Cond_passes"];
            // Compared against the database name, so the check is the same in both languages.
            inputs.OilFree = outputs.OilFree = (string)row["Compressor_Type"] == CompressorTypes[1];
            // Both flags are cleared here and then only set by the load loop, so they report any
            // point of this run.
            outputs.Surge = outputs.IGVMin = false;
            InAndOutputs.Switchs switchs = new InAndOutputs.Switchs { Serial = int.Parse((string)row["Compressor_Code"]), Types = inputs.OilFree ? 1 : 0 };
            // Takes the digits before the first V, so "380V-3PH-50.0Hz" gives 380.
            double volts = double.Parse(inputs.electricity.Substring(0, inputs.electricity.IndexOf('V')));

            // 用户工况：100% 至 10% 十个负荷点，冷冻水流量按 100% 负荷与温差
            NewArrays(ref outputs, 10);
            // Chilled-water flow is fixed at full load: with 1000 kW, 12 and 7 ℃ it is 1000 × 0.86
            // / 5 = 172; equal entering and leaving temperatures give a zero divisor.
            inputs.eFlow = inputs.capacityRequest * 0.86 / (inputs.eEwt - inputs.eLwt);
            for (int i = 0; i < 10; i++)
            {
                // Loads run 100, 90 … 10.
                double load = 100 - i * 10;
                double target = inputs.capacityRequest * load / 100;
                // Each point takes the settings in inputs and overrides only the water
                // temperatures for its load.
                InAndOutputs.Inputs point = inputs;
                // With the flow fixed, the entering temperature falls with load: at 70% of 1000 kW
                // it is 7 + 700 × 0.86 / 172 = 10.5 ℃.
                point.eEwt = inputs.eLwt + target * 0.86 / inputs.eFlow;
                point.cEwt = inputs.C_EWTConstant ? inputs.cEwt : calculation.CondWaterInCal(inputs.cEwt, load);
                // Keeps the user's condenser range, 5 K with the default 30 and 35 ℃.
                point.cLwt = point.cEwt + inputs.cLwt - inputs.cEwt;
                RatePoint(outputs, i, target, point, switchs, volts);
                bool igvMin, surge;
                // The load is passed as a fraction, for example 0.7 at 70%.
                calculation.IGVCal(outputs.compressModel1, outputs.Te[i], outputs.Tc[i], load / 100, out outputs.PR_Surge[i], out igvMin, out surge);
                outputs.Surge |= surge;
                outputs.IGVMin |= igvMin;
            }

            // 标准工况：GB 12/7 ℃、30/35 ℃ 或 AHRI 12.2/6.7 ℃、29.4/35 ℃，流量按机组额定制冷量与功率，100、75、50、25% 负荷
            InAndOutputs.Outputs standard = outputs;
            // The standard results get their own four-entry arrays, rated from the unit's
            // catalogue capacity rather than the user's request.
            NewArrays(ref standard, 4);
            InAndOutputs.Inputs rated = inputs;
            double capacity = (double)row["Capacity"];
            double cEwt = AHRI4Points ? 29.4 : 30;
            rated.eLwt = AHRI4Points ? 6.7 : 7;
            rated.cLwt = 35;
            // The divisor is 5 K for GB and 5.5 K for AHRI; the condenser line below uses 5 K and
            // 5.6 K with capacity plus input power as heat.
            rated.eFlow = capacity * 0.86 / ((AHRI4Points ? 12.2 : 12) - rated.eLwt);
            rated.cFlow = (capacity + (double)row["Power_Input"]) * 0.86 / (rated.cLwt - cEwt);
            rated.CFlow = true;
            double[] cop = new double[4];
            for (int j = 0; j < 4; j++)
            {
                double load = 100 - j * 25;
                rated.eEwt = rated.eLwt + capacity * load / 100 * 0.86 / rated.eFlow;
                rated.cEwt = calculation.CondWaterInCal(cEwt, load);
                RatePoint(standard, j, capacity * load / 100, rated, switchs, volts);
                // These four COP values, at 100, 75, 50 and 25%, feed IPLV_Cal.
                cop[j] = standard.capacity[j] / standard.power[j];
            }
            outputs.CapS100 = standard.capacity[0];
            // Power and condenser temperatures are kept for all four points, while pressure drops
            // and RLA below come from the 100% point only.
            outputs.PowS = standard.power;
            outputs.CEWTS = standard.cEWT;
            outputs.CLWTS = standard.cLWT;
            outputs.EFlowS = rated.eFlow;
            outputs.CFlowS = rated.cFlow;
            outputs.EPDS = standard.evapPressdrop[0];
            outputs.CPDS = standard.condPressdrop[0];
            outputs.RLAS = standard.RLA[0];
            outputs.IPLV = calculation.IPLV_Cal(cop, AHRI4Points);
            int grade = calculation.EnergyLevelCal(outputs.CapS100, outputs.IPLV, cop[0], true);
            // Called after the user loop because the fallback uses the user 100% RLA.
            outputs.lanchingCurrent = StartingCurrent(row);

            listView_Results.Items.Clear();
            // Ten rows only when OutputPartLoadCount is 3; any other value lists the 100% row
            // alone.
            for (int i = 0; i < (OutputPartLoadCount == 3 ? 10 : 1); i++)
            {
                ListViewItem item = new ListViewItem((100 - i * 10).ToString());
                foreach (double value in new[] { outputs.capacity[i], outputs.power[i], outputs.capacity[i] / outputs.power[i], outputs.Te[i], outputs.Tc[i], outputs.IGV[i], outputs.Hz[i], outputs.eFlow[i], outputs.eEWT[i], outputs.evapPressdrop[i], outputs.cFlow[i], outputs.cEWT[i], outputs.cLWT[i], outputs.condPressdrop[i], outputs.RLA[i] })
                    item.SubItems.Add(value.ToString(Math.Abs(value) < 10 ? "0.00" : "0.0"));
                listView_Results.Items.Add(item);
            }
            listView_Results.Items.Add(new ListViewItem(new[] { "IPLV", outputs.IPLV.ToString("0.00") }));
            listView_Results.Items.Add(new ListViewItem(new[] { "能效等级 Grade", grade.ToString() }));
            if (outputs.Surge)
                listView_Results.Items.Add(new ListViewItem(new[] { "喘振 Surge!", "" }));
            button_Report.Enabled = true;
        }

        /// <summary>
        /// 为 count 个负荷点新建结果数组
        /// </summary>
        static void NewArrays(ref InAndOutputs.Outputs results, int count)
        {
            results.capacity = new double[count];
            results.power = new double[count];
            results.Te = new double[count];
            results.Tc = new double[count];
            results.Hz = new double[count];
            results.IGV = new double[count];
            results.eFlow = new double[count];
            results.eEWT = new double[count];
            results.eLWT = new double[count];
            results.cFlow = new double[count];
            results.cEWT = new double[count];
            results.cLWT = new double[count];
            results.evapPressdrop = new double[count];
            results.condPressdrop = new double[count];
            results.e_Velocity = new double[count];
            results.c_Velocity = new double[count];
            results.RLA = new double[count];
            results.PR_Surge = new double[count];
        }

        /// <summary>
        /// 第 i 个负荷点：PowerCal 求压缩机工况，换热器求压降与流速，结果写入 results 的数组
        /// </summary>
        void RatePoint(InAndOutputs.Outputs results, int i, double target, InAndOutputs.Inputs point, InAndOutputs.Switchs switchs, double volts)
        {
            // PowerCal starts from full vane opening, at 225 Hz for the oil-free type and 50 Hz
            // otherwise.
            InAndOutputs.Conditions conditions = new InAndOutputs.Conditions { IGV = 100, Hz = point.OilFree ? 225 : 50 };
            InAndOutputs.Output output;
            progressBar.Visible = true;
            // PowerCal writes Tc, Te, Hz and IGV for point i straight into the result arrays
            // through out parameters.
            calculation.PowerCal(target, conditions, point, results, switchs, out output, out results.Tc[i], out results.Te[i], out results.Hz[i], out results.IGV[i], progressBar);
            // Per-compressor output is multiplied by the unit's compressor count.
            double capacity = results.capacity[i] = output.Q * results.compressorCount;
            double power = results.power[i] = output.Power * results.compressorCount;
            results.eFlow[i] = point.eFlow;
            results.eEWT[i] = point.eEwt;
            results.eLWT[i] = point.eLwt;
            results.cEWT[i] = point.cEwt;
            // 冷却水流量固定时由流量求出水温度，否则保持进出水温差求流量
            results.cFlow[i] = point.CFlow ? point.cFlow : (capacity + power) * 0.86 / (point.cLwt - point.cEwt);
            // Heat balance on the condenser: with 1000 kW, 200 kW input and a fixed 200 flow, the
            // rise is 1200 × 0.86 / 200 = 5.16 K.
            results.cLWT[i] = point.cEwt + (capacity + power) * 0.86 / results.cFlow[i];
            double[] evaporator = heatTransfer.HeatTransfer(capacity, point.ePasses, point.efouling, point.eFlow, point.eLwt, point.eEwt, results.E_TubesLength, results.E_TubesCount, results.E_OneInch, results.OilFree);
            // The condenser is sized on capacity plus input power, with the leaving temperature
            // just derived.
            double[] condenser = heatTransfer.HeatTransfer(capacity + power, point.cPasses, point.cfouling, results.cFlow[i], results.cLWT[i], point.cEwt, results.C_TubesLength, results.C_TubesCount, results.C_OneInch, results.OilFree);
            // Index 6 of each returned array is stored as the pressure drop and index 2 as the
            // tube velocity.
            results.evapPressdrop[i] = evaporator[6];
            results.e_Velocity[i] = evaporator[2];
            results.condPressdrop[i] = condenser[6];
            results.c_Velocity[i] = condenser[2];
            // Three-phase current: 200 kW at 380 V and power factor 0.9 gives 200000 / (1.732 ×
            // 380 × 0.9) ≈ 337.6 A.
            results.RLA[i] = power * 1000 / (1.732 * volts * results.powerFactor);
        }

        /// <summary>
        /// 启动电流：软启动、变频取机组数据中的值，标配启动时磁悬浮为变频、380V 为星三角，其余（直接、电抗降压启动）为运行电流
        /// </summary>
        string StartingCurrent(DataRow row)
        {
            string start = inputs.lanchStyle;
            // A null or empty starting method counts as the standard one.
            bool standard = string.IsNullOrEmpty(start);
            // The soft-start test runs first, so it wins over the oil-free and 380 V defaults.
            if (start == "软启动" || start == "SoftStart" || start == "Soft Start")
                return (string)row["Soft_Start"];
            if (start == "变频启动VFD" || start == "VFD" || standard && inputs.OilFree)
                return row["VFD"].ToString();
            if (standard && inputs.electricity == "380V-3PH-50.0Hz")
                return (string)row["YStar"];
            // Direct and other methods fall through to the user 100% running current, with one
            // decimal.
            return outputs.RLA[0].ToString("0.0");
        }
    }
}
