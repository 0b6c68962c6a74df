/*
 * Lets the user pick which rating standard the four standard part-load points follow and how many
 * part-load points to output at the user condition. On load, the captions follow the static
 * English flag, and the radio buttons are set from mf.AHRI4Points and mf.OutputPartLoadCount. OK
 * writes the choices back to those two fields and closes. Cancel closes without writing anything.
 */
namespace Selection
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ReportModify : Form
    {
        /// <summary>
        /// Read only in ReportModify_Load, so changing it after the form has loaded leaves the
        /// captions as they were; false gives the Chinese captions.
        /// </summary>
        internal static bool English;
        private System.Windows.Forms.RadioButton rb_GB;
        private System.Windows.Forms.RadioButton rb_AHRI;
        private Button btn_OK;
        private Button btn_cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb_only100;
        private System.Windows.Forms.RadioButton rb_4Points;
        private System.Windows.Forms.RadioButton rb_10Points;
        private IContainer components = null;

        public ReportModify()
        {
            this.InitializeComponent();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (this.rb_AHRI.Checked)
            {
                mf.AHRI4Points = true;
            }
            else
            {
                mf.AHRI4Points = false;
            }
            // Stored codes are 3 for ten points, 2 for four points and 0 for only 100%; if none of
            // the three buttons is checked, 0 is stored.
            if (this.rb_10Points.Checked)
            {
                mf.OutputPartLoadCount = 3;
            }
            else if (this.rb_4Points.Checked)
            {
                mf.OutputPartLoadCount = 2;
            }
            else
            {
                mf.OutputPartLoadCount = 0;
            }
            this.Close();
        }

        private void ReportModify_Load(object sender, EventArgs e)
        {
            this.groupBox1.Text = English ? "Reference for 4 Standard Points" : "为标准部分负荷点选择标准";
            this.groupBox2.Text = English ? "Partloads Points at User Condition" : "选择用户工况输出点数";
            this.rb_only100.Text = English ? "Only 100%" : "仅输出100%负荷点";
            this.rb_4Points.Text = English ? "4 Points" : "输出4个负荷点";
            this.rb_10Points.Text = English ? "10 Points" : "输出10个负荷点";
            this.rb_AHRI.Checked = mf.AHRI4Points;
            this.rb_GB.Checked = !this.rb_AHRI.Checked;
            // A count other than 0, 2 or 3 leaves all three buttons unchecked, and pressing OK
            // then stores 0.
            this.rb_10Points.Checked = mf.OutputPartLoadCount == 3;
            // rb_4Points is created hidden, so a count of 2 checks a button the user cannot see.
            this.rb_4Points.Checked = mf.OutputPartLoadCount == 2;
            this.rb_only100.Checked = mf.OutputPartLoadCount == 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rb_GB = new System.Windows.Forms.RadioButton();
            this.rb_AHRI = new System.Windows.Forms.RadioButton();
            this.btn_OK = new Button();
            this.btn_cancel = new Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_10Points = new System.Windows.Forms.RadioButton();
            this.rb_only100 = new System.Windows.Forms.RadioButton();
            this.rb_4Points = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.rb_GB.AutoSize = true;
            this.rb_GB.Location = new System.Drawing.Point(6, 0x2e);
            this.rb_GB.Name = "rb_GB";
            this.rb_GB.Size = new System.Drawing.Size(0x6c, 0x15);
            this.rb_GB.TabIndex = 0;
            this.rb_GB.TabStop = true;
            this.rb_GB.Text = "GB /T 18430.1";
            this.rb_GB.UseVisualStyleBackColor = true;
            this.rb_AHRI.AutoSize = true;
            this.rb_AHRI.Location = new System.Drawing.Point(0xd5, 0x2e);
            this.rb_AHRI.Name = "rb_AHRI";
            this.rb_AHRI.Size = new System.Drawing.Size(0x6a, 0x15);
            this.rb_AHRI.TabIndex = 1;
            this.rb_AHRI.TabStop = true;
            this.rb_AHRI.Text = "AHRI 551/591";
            this.rb_AHRI.UseVisualStyleBackColor = true;
            this.btn_OK.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btn_OK.Location = new System.Drawing.Point(0x19c, 0x124);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(0x4f, 0x17);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btn_cancel.Location = new System.Drawing.Point(0xe1, 0x124);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(0x51, 0x17);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.groupBox1.Controls.Add(this.rb_GB);
            this.groupBox1.Controls.Add(this.rb_AHRI);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x203, 100);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reference for 4 Standard Points ";
            this.groupBox2.Controls.Add(this.rb_10Points);
            this.groupBox2.Controls.Add(this.rb_only100);
            this.groupBox2.Controls.Add(this.rb_4Points);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.groupBox2.Location = new System.Drawing.Point(12, 0x8a);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0x203, 100);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Partloads Points at User Condition ";
            this.rb_10Points.AutoSize = true;
            this.rb_10Points.Location = new System.Drawing.Point(0xd7, 0x2e);
            this.rb_10Points.Name = "rb_10Points";
            this.rb_10Points.Size = new System.Drawing.Size(0x4f, 0x15);
            this.rb_10Points.TabIndex = 2;
            this.rb_10Points.TabStop = true;
            this.rb_10Points.Text = "10 Points";
            this.rb_10Points.UseVisualStyleBackColor = true;
            this.rb_only100.AutoSize = true;
            this.rb_only100.Location = new System.Drawing.Point(6, 0x2e);
            this.rb_only100.Name = "rb_only100";
            this.rb_only100.Size = new System.Drawing.Size(0x58, 0x15);
            this.rb_only100.TabIndex = 0;
            this.rb_only100.TabStop = true;
            this.rb_only100.Text = "Only 100%";
            this.rb_only100.UseVisualStyleBackColor = true;
            this.rb_4Points.AutoSize = true;
            this.rb_4Points.Location = new System.Drawing.Point(0x197, 0x2e);
            this.rb_4Points.Name = "rb_4Points";
            this.rb_4Points.Size = new System.Drawing.Size(0x48, 0x15);
            this.rb_4Points.TabIndex = 1;
            this.rb_4Points.TabStop = true;
            this.rb_4Points.Text = "4 Points";
            this.rb_4Points.UseVisualStyleBackColor = true;
            this.rb_4Points.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x21b, 0x15b);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btn_cancel);
            base.Controls.Add(this.btn_OK);
            base.MaximizeBox = false;
            base.Name = "ReportModify";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ReportModify";
            base.Load += new EventHandler(this.ReportModify_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
