/*
 * Lets the user pick non-standard options for eight fixed rows of a unit configuration and packs
 * the choices into one summary string. Callers set the static CompressorType, voltage, design
 * pressures and English before showing the form. Load builds the rows in the chosen language and
 * seeds each Selected cell from the static options array. A mouse-up on a row moves the hidden
 * combo box over the Options column and fills it with that row's choices, which are picked by the
 * combo box's Y position. Choosing an entry writes it into the row's Selected cell through the
 * shared lvi field, and the DONE button copies all eight Selected cells back into options and
 * appends the non-standard ones to Options before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selection
{
    /// <summary>
    /// 选型过程中非标项的选择窗体类
    /// </summary>
    public partial class OptionFrm : Form
    {
        /// <summary>
        /// 所有非标选项字符串
        /// </summary>
        public static string Options;

        /// <summary>
        /// 机组压缩机类型
        /// </summary>
        public static string CompressorType;


        /// <summary>
        /// 机组 电压等级
        /// </summary>
        public static string voltage;


        /// <summary>
        /// 机组 蒸发器公称压力
        /// </summary>
        public static string E_design_pressure;


        /// <summary>
        /// 机组 冷凝器公称压力
        /// </summary>
        public static string C_design_pressure;


        /// <summary>
        /// 语言标识符
        /// </summary>
        public static bool English;

        /// <summary>
        /// 菜单项类
        /// </summary>
        ListViewItem lvi;

        /// <summary>
        /// 下拉菜单Item1:赋值给第三列的第一项
        /// </summary>
        static string op1;

        /// <summary>
        /// 下拉菜单Item2:赋值给第三列的第二项
        /// </summary>
        static string op2;

        /// <summary>
        /// 下拉菜单Item1字符串储存变量
        /// </summary>
        string item1;

        /// <summary>
        /// 下拉菜单Item2字符串储存变量
        /// </summary>
        string item2;

        /// <summary>
        /// 下拉菜单Item3字符串储存变量
        /// </summary>
        string item3;

        /// <summary>
        /// 下拉菜单Item4字符串储存变量
        /// </summary>
        string item4;

        /// <summary>
        /// 下拉菜单Item5字符串储存变量
        /// </summary>
        string item5;

        /// <summary>
        /// 下拉菜单Item6字符串储存变量
        /// </summary>
        string item6;


        /// <summary>
        /// 构造方法
        /// </summary>
        public OptionFrm()
        {
            // Builds the controls and wires their handlers; the rows themselves are added only in
            // OptionFrm_Load.
            InitializeComponent();          
        }


        /// <summary>
        /// ListView控件的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_Click(object sender, EventArgs e)
        {


        }


        /// <summary>
        /// listview控件的不可更改ListViewItem宽度属性：true=不可以改;false=可以改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {   e.Cancel = true;
        // Together with the cancel, the proposed width is reset to the current one. Columns
        // therefore stay at the 180 set in Load, and the drop-down placement arithmetic in
        // listView1_MouseUp stays lined up with the Options column.
        e.NewWidth = listView1.Columns[e.ColumnIndex].Width;
        }


        /// <summary>
        /// 复选框控件CheckedChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            //如果被选中
            if (this.checkBox1.Checked == true)
            {
                // Walks exactly the eight rows built in Load, so the row count there and here must
                // match. Only blank Selected cells get the standard word; real choices are left
                // untouched.
                for (int i = 0; i < 8; i++)
                {
                    //如果没有选项
                    if (this.listView1.Items[i].SubItems[1].Text == "")
                    {
                        //按标配
                        if (English) listView1.Items[i].SubItems[1].Text = "Standard";
                        else
                        listView1.Items[i].SubItems[1].Text = "标配";
                    }
                }
            }
            //如果没有选中
            else
            {
                // Unchecking clears every cell holding the standard word in either language. This
                // includes a cell where the user picked the standard entry from the drop-down,
                // because that entry has the same text.
                for (int i = 0; i < 8; i++)
                {
                    //清空标配
                    if (this.listView1.Items[i].SubItems[1].Text == "标配" | this.listView1.Items[i].SubItems[1].Text == "Standard")
                    {
                        this.listView1.Items[i].SubItems[1].Text = "";
                    }    
                }
            }


        }


        /// <summary>
        /// listview的鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// 按钮的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void button1_Click(object sender, EventArgs e)
        {
            // Names are kept per row so that a blank Selected cell contributes nothing. Its opname
            // slot stays null, and concatenating a null string in C# adds no text.
            String[] opname = new String[30];

            //清空，防止重复输入
           
            //将非标菜单所有项全部赋值给options数组
            for (int i = 0; i < 8; i++)
            {
                // The static options array keeps the choices after the form closes. Load reads
                // them back into the Selected column the next time the form opens.
                OptionFrm.options[i] = this.listView1.Items[i].SubItems[1].Text;
                // Standard in either language, null or blank all count as no choice and are stored
                // as an empty string, so options never holds the standard word.
                if ((options[i] == "标配" | options[i] == "Standard" | options[i] == null | OptionFrm.options[i] == ""))
                    OptionFrm.options[i] = "";
                else
                {
                    opname[i] = this.listView1.Items[i].SubItems[0].Text + ":";
                }
                // Only real choices are followed by a slash. For example, choosing ModBus for the
                // protocol row in Chinese mode appends "通讯协议:ModBus/", while standard rows append
                // nothing. Options therefore ends with a slash whenever anything was chosen.
                if ((OptionFrm.options[i] == ""))
                    OptionFrm.Options = OptionFrm.Options + opname[i] + OptionFrm.options[i];
                else
                    OptionFrm.Options = OptionFrm.Options + opname[i] + OptionFrm.options[i] + "/";
            }
            // Options is reset only in Load, so the string built here is what callers read after
            // Close.
            this.Close(); 

        }


        /// <summary>
        /// 窗体的Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionFrm_Load(object sender, EventArgs e)
        {
            // Clearing here keeps button1_Click from appending to the string left by an earlier
            // opening of the form.
            Options = "";
            this.comboBox1.Visible = false;
            // Rows 20 px high, whatever the font, so each row's drop-down lands in its own Y band
            // in listView1_MouseUp.
            listView1.SmallImageList = new ImageList { ImageSize = new Size(1, 20) };
            // All four columns are 180 wide. listView1_MouseUp relies on this when it places the
            // drop-down at twice the Options column width.
            listView1.Columns.Add("名称（Name）", 180);
            listView1.Columns.Add("已选择（Selected)", 180);
            listView1.Columns.Add("可选项（Options）", 180);
            listView1.Columns.Add("标配（Standard）", 180);
            ListViewItem row;
            if (!English)
            {
                checkBox1.Text = "其余全部按标准";
                 row = new ListViewItem("启动方式");
                row.SubItems.Add(options[0]);
                row.SubItems.Add("请选择");
                // The standard start mode shown depends on the unit. It is variable frequency for
                // the two listed compressor type names, direct start for the 6000V and 10000V
                // supplies, and star-delta otherwise.
                if (CompressorType == "磁悬浮变频离心式"| CompressorType == "Oil-Free")
                    row.SubItems.Add("标配（变频）");
                else if (voltage=="6000V-3PH-50.0Hz" | voltage == "10000V-3PH-50.0Hz")
                    row.SubItems.Add("标配（高压直接启动）");
                else
                    row.SubItems.Add("标配（星三角）");
                // Row order here fixes the indices 0 to 7 used by options,
                // checkBox1_CheckedChanged and button1_Click, and also the vertical bands tested
                // in listView1_MouseUp.
                listView1.Items.Add(row);
                
                row = new ListViewItem("蒸发器保温层厚度");
                row.SubItems.Add(options[1]);
                row.SubItems.Add("请选择");
                row.SubItems.Add("标配（20mm）");
                listView1.Items.Add(row);

                row = new ListViewItem("蒸发器换热管壁厚");
                row.SubItems.Add(options[2]);
                row.SubItems.Add("请选择");
                row.SubItems.Add("标配（0.635mm）");
                listView1.Items.Add(row);

                row = new ListViewItem("冷凝器换热管壁厚");
                row.SubItems.Add(options[3]);
                row.SubItems.Add("请选择");
                row.SubItems.Add("标配（0.635mm）");
                listView1.Items.Add(row);

                row = new ListViewItem("水接管形式");
                row.SubItems.Add(options[4]);
                row.SubItems.Add("请选择");
                row.SubItems.Add("标配（GB双法兰）");
                listView1.Items.Add(row);

                row = new ListViewItem("两器水接管方向");
                row.SubItems.Add(options[5]);
                row.SubItems.Add("请选择");
                row.SubItems.Add("标配（同侧接管）");
                listView1.Items.Add(row);

                row = new ListViewItem("通讯协议");
                row.SubItems.Add(options[6]);
                row.SubItems.Add("请选择");
                row.SubItems.Add("标配（无）");
                listView1.Items.Add(row);

                row = new ListViewItem("包装形式");
                row.SubItems.Add(options[7]);
                row.SubItems.Add("请选择");
                row.SubItems.Add("标配（塑料薄膜套）");
                listView1.Items.Add(row);

            }
            else
            {
                // The English branch builds the same eight rows in the same order, so indices and
                // Y bands match the Chinese layout.
                checkBox1.Text = "Set other options as standard";
                row = new ListViewItem("Start Mode");
                row.SubItems.Add(options[0]);
                row.SubItems.Add("Pls Choose");
                if (CompressorType == "磁悬浮变频离心式"| CompressorType == "Oil-Free")
                    row.SubItems.Add("Standard（VFD）");
                else if (voltage == "6000V-3PH-50.0Hz" | voltage == "10000V-3PH-50.0Hz")
                    row.SubItems.Add("Standard（Direct Start）");
                else row.SubItems.Add("Standard（Star-Triangle Start）");
                listView1.Items.Add(row);

                row = new ListViewItem("Evap Insulation");
                row.SubItems.Add(options[1]);
                row.SubItems.Add("Pls Choose");
                row.SubItems.Add("Standard（20mm）");
                listView1.Items.Add(row);

                row = new ListViewItem("Evap Tube Thickness");
                row.SubItems.Add(options[2]);
                row.SubItems.Add("Pls Choose");
                row.SubItems.Add("Standard（0.635mm）");
                listView1.Items.Add(row);

                row = new ListViewItem("Cond Tube Thickness");
                row.SubItems.Add(options[3]);
                row.SubItems.Add("PLs Choose");
                row.SubItems.Add("Standard（0.635mm）");
                listView1.Items.Add(row);

                row = new ListViewItem("Waterpipe Joint Type");
                row.SubItems.Add(options[4]);
                row.SubItems.Add("Pls Choose");
                row.SubItems.Add("Standard（GB Daul Flange）");
                listView1.Items.Add(row);

                row = new ListViewItem("Direction of Waterpipes");
                row.SubItems.Add( options[5]);
                row.SubItems.Add("Pls Choose");
                row.SubItems.Add("Standard（Same Side）");
                listView1.Items.Add(row);

                row = new ListViewItem("Protocol");
                row.SubItems.Add(options[6]);
                row.SubItems.Add("Pls Choose");
                row.SubItems.Add("Standard（None）");
                listView1.Items.Add(row);

                row = new ListViewItem("Package");
                row.SubItems.Add(options[7]);
                row.SubItems.Add("Pls Choose");
                row.SubItems.Add("Standard（Plastic Bag）");
                listView1.Items.Add(row);
            }
        }

        /// <summary>
        ///  ListView的MouseUp事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Cleared first, so a click that hits no row leaves an empty list while the drop-down
            // keeps its earlier position and visibility.
            comboBox1.Items.Clear();
            // lvi stays set after this handler returns and is the row the combo box handlers write
            // to. A miss sets it to null, which those handlers check.
            lvi = listView1.GetItemAt(e.X, e.Y);
            if (lvi!=null)
            {
            Rectangle rc = lvi.Bounds;
            this.comboBox1.Visible = false;
            // With every column 180 wide this gives 13 + 360 + 2 = 375 in form coordinates,
            // placing the box over the third (Options) column. The width becomes 182.
            rc.X = listView1.Left + listView1.Columns[2].Width*2+2;
            // Row bounds are relative to the list view, so its top (12) plus 2 is added. For
            // example, a row with Bounds.Y 44 puts the combo box at Y 58.
            rc.Y = listView1.Top + 2 + rc.Y;
            rc.Width = listView1.Columns[2].Width+2;
            comboBox1.Bounds = rc;
            comboBox1.Text = lvi.SubItems[2].Text;
            comboBox1.Visible = true;
            comboBox1.BringToFront();
            comboBox1.Focus();
            if (!English)
            {
                // The row is identified by testing the combo box's Y against bands about 20 pixels
                // apart, matching the 20-pixel rows set in Load. A Y of 58 picks the branch
                // offering 40mm. A Y above 185 matches no branch, and the item values left from
                // the previous click are reused.
                if (comboBox1.Location.Y <= 40 )
                {
                    // Start-mode choices narrow by compressor type. The first pair of names gets
                    // only the standard entry, the screw pair gets standard or soft start, and any
                    // other type gets four choices.
                    if (CompressorType == "磁悬浮变频离心式"| CompressorType == "Oil-Free")
                    {   
                    item1 = "标配";
                    item2 = item3 = item4 = "";
                    }
                    else if (CompressorType == "半封闭双螺杆式"|CompressorType == "Screw")
                    {
                    item1 = "标配";
                    item2 ="软启动";
                    item3 = "";
                    item4 = "";
                    }
                    else
                    {
                    item1 = "标配";
                    item2 = "软启动";
                    item3 = "变频启动VFD";
                    item4 = "电抗降压启动";   
                    }
                }
                else if (comboBox1.Location.Y <= 60)
                {
                    item1 = "标配";
                    item2 = "40mm";
                    item4 = item3 = "";
                }
                else if (comboBox1.Location.Y <= 80)
                {
                    item1 = "标配";
                    item2 = "0.711";
                    item3 = "";
                    item4 = "";
                }
                else if (comboBox1.Location.Y <= 105)
                {
                    item1 = "标配";
                    item2 = "0.711";
                    item3 = "";
                    item4 = "";
                    }
                else if (comboBox1.Location.Y <= 125)
                {
                    item1 = "标配";
                    // The clamp option is offered only when neither design pressure is 2.0MPa;
                    // otherwise the second entry is left blank.
                    if (E_design_pressure == "2.0MPa" | C_design_pressure == "2.0MPa")
                        item2 = "";
                    else
                    item2 = "卡箍";
                    item3 = "";
                    item4 = "";

                }
                else if (comboBox1.Location.Y <= 145)
                {
                    item1 = "标配";
                    item2 = "异侧接管";
                    item3 = "";
                    item4 = "";

                }
                else if (comboBox1.Location.Y <= 165)
                {
                    item1 = "标配";
                    item2 = "ModBus";
                    item3 = "BACnet";
                    item4 = "";

                }
                else if (comboBox1.Location.Y <= 185)
                {
                    item1 = "标配";
                    item2 = "热缩薄膜套";
                    item3 = "";
                    item4 = "";

                }
            }//中文标识
            else
            {
                // Same bands and the same choices as the Chinese branch, with English texts.
                if (comboBox1.Location.Y <= 40)
                {
                    if (CompressorType == "磁悬浮变频离心式"| CompressorType == "Oil-Free")
                    {   
                    item1 = "Standard";
                    item2 = item3 = item4 = "";
                    
                    }
                    else if (CompressorType == "半封闭双螺杆式"| CompressorType == "Screw")
                    {
                    item1 = "Standard";
                    item2 ="Soft Start";
                    item3 = "";
                    item4 = "";
                    }
                    else
                    {
                    item1 = "Standard";
                    item2 = "SoftStart";
                    item3 ="VFD";
                    item4 = "Autotransfer Start";   
                    }
                }
                else if (comboBox1.Location.Y <= 60)
                {
                    item1 = "Standard";
                    item2 = "40mm";
                    item4 = item3 = "";
                }
                else if (comboBox1.Location.Y <= 80)
                {
                    item1 = "Standard";
                    item2 = "0.711";
                    item3 = "";
                    item4 = "";
                }
                else if (comboBox1.Location.Y <= 105)
                {
                    item1 = "Standard";
                    item2 = "0.711";
                    item3 = "";
                    item4 = "";
                }
                else if (comboBox1.Location.Y <= 125)
                {
                    item1 = "Standard";
                    if (E_design_pressure == "2.0MPa" | C_design_pressure == "2.0MPa")
                        item2 = "";
                    else
                        item2 = "Clamps";       
                    item3 = "";
                    item4 = "";

                }
                else if (comboBox1.Location.Y <= 145)
                {
                    item1 = "Standard";
                    item2 = "Opposite Side";
                    item3 = "";
                    item4 = "";

                }
                else if (comboBox1.Location.Y <= 165)
                {
                    item1 = "Standard";
                    item2 = "ModBus";
                    item3 = "BACnet";
                    item4 = "";

                }
                else if (comboBox1.Location.Y <= 185)
                {
                    item1 = "Standard";
                    item2 = "Heat-Shrink bag";
                    item3 = "";
                    item4 = "";

                }
            }//英文标识
            // All four entries are always added, so rows with fewer choices show blank lines in
            // the list.
            comboBox1.Items.Add(item1);
            comboBox1.Items.Add(item2);
            comboBox1.Items.Add(item3);
            comboBox1.Items.Add(item4);
        }

        }


       /// <summary>
        ///ComboBox的SelectedIndexChanged事件
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // op1 is static, so it is shared by every instance of the form. The chosen text goes
            // straight into the Selected cell of the row last hit in listView1_MouseUp.
            OptionFrm.op1 = this.comboBox1.Text;
            if (lvi != null)
            lvi.SubItems[1].Text = OptionFrm.op1;
        }

        /// <summary>
        /// ComboBox的鼠标移开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_MouseLeave(object sender, EventArgs e)
        {
            // This writes the same value as the selection handler once an entry is chosen; with
            // nothing chosen the Selected cell keeps what it had.
            OptionFrm.op1 = this.comboBox1.Text;
            if (lvi != null && comboBox1.SelectedIndex >= 0)
            lvi.SubItems[1].Text = OptionFrm.op1;
        }



    }
}
