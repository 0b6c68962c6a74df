/*
 * Drives the main window as a user would: Open shows a window with a sample model and language,
 * and Click presses a button while Dialogs.Run answers any modal form. mf.OutputPartLoadCount and
 * mf.AHRI4Points are static, so each test that depends on them sets them first, and the assembly
 * runs its tests one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Selection.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The main window as the program opens it, with a sample model chosen.
        /// </summary>
        internal static mf Open(string model, bool english = false)
        {
            mf window = new mf();
            window.Show();
            Dialogs.Find<ComboBox>(window, "comboBox_Model").SelectedItem = model;
            Dialogs.Find<CheckBox>(window, "checkBox_English").Checked = english;
            return window;
        }

        internal static void Click(Form window, string button, System.Action<Form> answer = null)
        {
            // The click fails the test if any message box appears. Other modal forms go to answer,
            // and an exception thrown there surfaces here once the click returns.
            Assert.Empty(Dialogs.Run(() => Dialogs.Find<Button>(window, button).PerformClick(), answer));
        }

        [Fact]
        public void CalculateRatesTenFallingLoadPointsAndAnIplv()
        {
            // Three is the value that rb_10Points gives in the settings test below, and it yields
            // the ten capacities checked here.
            mf.OutputPartLoadCount = 3;
            // The oil-free sample in English: its English type name must pass the envelope check.
            using (mf window = Open("MC-850", english: true))
            {
                Dialogs.Find<TextBox>(window, "textBox_Capacity").Text = "800";
                Click(window, "button_Calculate");
                double[] capacity = window.outputs.capacity;
                Assert.Equal(10, capacity.Length);
                for (int i = 1; i < 10; i++)
                    Assert.True(capacity[i] < capacity[i - 1], "capacity at point " + i + " does not fall");
                Assert.InRange(capacity[0], 800 - 2 * 5, 800 + 2 * 5);
                Assert.InRange(window.outputs.IPLV, 4, 15);
                // The results list holds the ten points and two more rows, plus one extra row when
                // Surge is set, and that row is taken off before comparing.
                Assert.Equal(10 + 2, Dialogs.Find<ListView>(window, "listView_Results").Items.Count - (window.outputs.Surge ? 1 : 0));
                Assert.True(Dialogs.Find<Button>(window, "button_Report").Enabled);
            }
        }

        [Theory]
        [InlineData("textBox_ELWT", "20", "ELWT 5～15 ℃, CLWT 21～40 ℃")]
        [InlineData("textBox_Capacity", "", "制冷量 Capacity (kW) 为空或不是数字")]
        public void BadInputShowsItsMessageAndCalculatesNothing(string field, string text, string message)
        {
            using (mf window = Open("LC-1000"))
            {
                Dialogs.Find<TextBox>(window, field).Text = text;
                // Dialogs.Run returns the text of each message box, and Assert.Single below
                // requires exactly one.
                string[] shown = Dialogs.Run(() => Dialogs.Find<Button>(window, "button_Calculate").PerformClick()).ToArray();
                Assert.Contains(message, Assert.Single(shown));
                // A rejected input must leave outputs.capacity null and the results list empty.
                Assert.Null(window.outputs.capacity);
                Assert.Empty(Dialogs.Find<ListView>(window, "listView_Results").Items);
            }
        }

        [Fact]
        public void ReportSettingsOkSetsBothAndCancelLeavesThem()
        {
            // Both statics start away from the values that the OK press should give, so the
            // asserts after it show a change.
            mf.AHRI4Points = false;
            mf.OutputPartLoadCount = 0;
            using (mf window = Open("LC-1000"))
            {
                Click(window, "button_ReportSettings", form =>
                {
                    Dialogs.Find<RadioButton>(form, "rb_AHRI").Checked = true;
                    Dialogs.Find<RadioButton>(form, "rb_10Points").Checked = true;
                    Dialogs.Find<Button>(form, "btn_OK").PerformClick();
                });
                Assert.True(mf.AHRI4Points);
                Assert.Equal(3, mf.OutputPartLoadCount);
                // The dialog opens again with AHRI still checked. Cancel after new picks must
                // leave both statics as OK set them.
                Click(window, "button_ReportSettings", form =>
                {
                    Assert.True(Dialogs.Find<RadioButton>(form, "rb_AHRI").Checked);
                    Dialogs.Find<RadioButton>(form, "rb_GB").Checked = true;
                    Dialogs.Find<RadioButton>(form, "rb_only100").Checked = true;
                    Dialogs.Find<Button>(form, "btn_cancel").PerformClick();
                });
                Assert.True(mf.AHRI4Points);
                Assert.Equal(3, mf.OutputPartLoadCount);
            }
        }

        [Fact]
        public void OptionsChosenInOptionFrmComeBackInOutputs()
        {
            using (mf window = Open("MC-850", english: true))
            {
                Click(window, "button_Options", form =>
                {
                    ListView rows = Dialogs.Find<ListView>(form, "listView1");
                    Assert.Equal(8, rows.Items.Count);
                    // The oil-free type reaches OptionFrm under the name mf sets.
                    Assert.Equal("Standard（VFD）", rows.Items[0].SubItems[3].Text);
                    // Choose as a user does: mouse-up on the Protocol row, then a pick in the drop-down.
                    System.Drawing.Rectangle protocol = rows.Items[6].Bounds;
                    // A left-button mouse-up five pixels inside the Protocol row, halfway down it,
                    // as the list view would get from a real click.
                    object[] upOnProtocol = new object[] { new MouseEventArgs(MouseButtons.Left, 1, protocol.X + 5, protocol.Y + protocol.Height / 2, 0) };
                    // OnMouseUp and OnMouseLeave are protected, so they are called through
                    // reflection to raise the events without a mouse.
                    System.Reflection.MethodInfo mouseUp = typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    mouseUp.Invoke(rows, upOnProtocol);
                    ComboBox choices = Dialogs.Find<ComboBox>(form, "comboBox1");
                    choices.SelectedItem = "ModBus";
                    // Opened again and left with nothing chosen, the row keeps ModBus.
                    mouseUp.Invoke(rows, upOnProtocol);
                    typeof(Control).GetMethod("OnMouseLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(choices, new object[] { System.EventArgs.Empty });
                    Dialogs.Find<Button>(form, "button1").PerformClick();
                });
                // Only the Protocol choice is expected in the options string, written as
                // name:value followed by a slash.
                Assert.Equal("Protocol:ModBus/", window.outputs.Options);
                Assert.Equal("", window.inputs.lanchStyle);
            }
        }
    }
}
