/*
 * Calculates the LC-1260 sample and opens its report. It then checks the parameters and the data
 * row in the text that the ReportViewer stub prints.
 */
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Selection.Tests
{
    public class ReportTests
    {
        [Fact]
        public void ReportPreviewSetsEveryParameterAndShowsTheModelRow()
        {
            mf.OutputPartLoadCount = 0;
            using (mf window = MainWindowTests.Open("LC-1260"))
            {
                MainWindowTests.Click(window, "button_Calculate");
                MainWindowTests.Click(window, "button_Report", form =>
                {
                    // Controls[0] is the stub's only child, the TextBox that RefreshReport fills.
                    string text = Dialogs.Find<ReportViewer>(form, "reportViewer1").Controls[0].Text;
                    Assert.Contains("Cap0 = " + window.outputs.capacity[0].ToString("0"), text);
                    // COP90 is the tenth point's capacity divided by its power, printed with three
                    // decimals.
                    Assert.Contains("COP90 = " + (window.outputs.capacity[9] / window.outputs.power[9]).ToString("0.000"), text);
                    Assert.Contains("IPLV = " + window.outputs.IPLV, text);
                    Assert.Contains("CEWTS100 = " + window.outputs.CEWTS[0], text);
                    Assert.Contains("DataSet1: 1 row(s)", text);
                    Assert.Contains("Model=LC-1260", text);
                });
            }
        }
    }
}
