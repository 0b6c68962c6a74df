/*
 * Builds a form that previews the embedded RDLC report for one set of inputs and outputs. The
 * constructor creates the controls, registers the typed dataset's Data table as the report's data
 * source, and fills that table for the output's model. It then pushes scalar values and ten-point
 * series into the report as string parameters, with Add10Parameters naming and formatting each
 * series. Each parameter is set in its own call, so a bad name shows a message box and stops only
 * the rest of its batch. Rendering is deferred to the Load event.
 */
namespace Selection
{
    using static InAndOutputs;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Report preview that binds the model's data rows and pushes every value into Report.rdlc as a
    /// string parameter.
    /// </summary>
    public class ReportPreview : Form
    {
        /// <summary>
        /// Hosts the local report and is docked to fill the form. It stays null until
        /// InitializeComponent runs.
        /// </summary>
        private ReportViewer reportViewer1;
        /// <summary>
        /// ClearBeforeFill is switched on in InitializeComponent, so each Fill replaces the table's
        /// rows.
        /// </summary>
        private Selection.DataDataSetTableAdapters.DataTableAdapter DataTableAdapter;
        /// <summary>
        /// Its Data table is the report's only data source, registered under the name the report
        /// expects.
        /// </summary>
        private DataDataSet dataDataSet1;
        /// <summary>
        /// Nothing here ever assigns this, so Dispose's null check skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Every outputs array read here must hold at least ten entries, and PowS, CEWTS and CLWTS
        /// at least four, or the constructor throws.
        /// </summary>
        internal ReportPreview(Inputs inputs, Outputs outputs)
        {
            // Must run first, because the viewer, adapter and dataset fields are null until it
            // does.
            this.InitializeComponent();
            // The name must match the dataset name inside the embedded Selection.Report.rdlc.
            ReportDataSource item = new ReportDataSource {
                Name = "DataSet1",
                Value = this.dataDataSet1.Data
            };
            // The table is registered before Fill runs, but the report reads nothing until
            // RefreshReport in the Load handler.
            this.reportViewer1.LocalReport.DataSources.Add(item);
            // ClearBeforeFill is true, so the table holds only rows returned for outputs.model.
            this.DataTableAdapter.Fill(this.dataDataSet1.Data, outputs.model);
            // Every name must exist in the report, or SetParameters throws. Index 0 is the first
            // load point, and PowS/CEWTS/CLWTS indices 0..3 map to the 100/75/50/25 names. CFlow
            // under 100 gets two decimals (85.456 gives "85.46"); CPD0 over 100 gets none (123.4
            // gives "123").
            ReportParameter[] parameters = new ReportParameter[] { 
                new ReportParameter("ProjName", inputs.projectName), new ReportParameter("UserName", inputs.User), new ReportParameter("E_Design_Pressure", inputs.eDesignPressure.ToString()), new ReportParameter("C_Design_Pressure", inputs.cDesignPressure.ToString()), new ReportParameter("FoulingFactor_E", inputs.efouling.ToString()), new ReportParameter("FoulingFactor_C", inputs.cfouling.ToString()), new ReportParameter("Version", inputs.softwareVersion), new ReportParameter("Updated", inputs.softwareDate), new ReportParameter("CFlow", (outputs.cFlow[0] < 100.0) ? outputs.cFlow[0].ToString("#0.00") : outputs.cFlow[0].ToString("0.0")), new ReportParameter("CPD0", (outputs.condPressdrop[0] > 100.0) ? outputs.condPressdrop[0].ToString("#0") : outputs.condPressdrop[0].ToString("0.0")), new ReportParameter("ELWT0", outputs.eLWT[0].ToString("0.00")), new ReportParameter("English", "E"), new ReportParameter("RLA", outputs.RLA[0].ToString("0.0")), new ReportParameter("Options", outputs.Options), new ReportParameter("LanchStyle", inputs.lanchStyle), 
                new ReportParameter("lanchingCurrent", outputs.lanchingCurrent), 
                new ReportParameter("AHRI_PartLoad", mf.AHRI4Points.ToString()), new ReportParameter("CapS100", outputs.CapS100.ToString()), new ReportParameter("PowS75", outputs.PowS[1].ToString()), new ReportParameter("PowS50", outputs.PowS[2].ToString()), new ReportParameter("PowS25", outputs.PowS[3].ToString()), 
                new ReportParameter("EFlowS", outputs.EFlowS.ToString()), new ReportParameter("CFlowS", outputs.CFlowS.ToString()), new ReportParameter("EPDS", outputs.EPDS.ToString()), new ReportParameter("CPDS", outputs.CPDS.ToString()), new ReportParameter("CEWTS100", outputs.CEWTS[0].ToString()), new ReportParameter("CEWTS75", outputs.CEWTS[1].ToString()), new ReportParameter("CEWTS50", outputs.CEWTS[2].ToString()), new ReportParameter("CEWTS25", outputs.CEWTS[3].ToString()), new ReportParameter("CLWTS100", outputs.CLWTS[0].ToString()), new ReportParameter("CLWTS75", outputs.CLWTS[1].ToString()), new ReportParameter("CLWTS50", outputs.CLWTS[2].ToString()), new ReportParameter("CLWTS25", outputs.CLWTS[3].ToString()), 
                new ReportParameter("PowS100", outputs.PowS[0].ToString()), new ReportParameter("OutputPartLoadCount", mf.OutputPartLoadCount.ToString()), new ReportParameter("IPLV", outputs.IPLV.ToString()), 
                new ReportParameter("RLAS", outputs.RLAS.ToString("0.0")), new ReportParameter("Name", inputs.softwareName)
            };
            try
            {
                // Parameters are set one at a time. The first failure shows its message and skips
                // the rest of this list.
                foreach (ReportParameter parameter in parameters)
                {
                    // Wrapping the parameter in a one-element array lets each name succeed or fail
                    // on its own call.
                    this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { parameter });
                }
            }
            catch (Exception exception)
            {
                // The form is still built after this message, and the series groups below are
                // still attempted.
                MessageBox.Show(exception.Message);
            }
            // Each array receives ten parameters, one per load point.
            ReportParameter[] igvParameters = new ReportParameter[10];
            // Each array is filled and sent by Add10Parameters, and nothing reads it afterwards.
            ReportParameter[] hzParameters = new ReportParameter[10];
            ReportParameter[] teParameters = new ReportParameter[10];
            ReportParameter[] tcParameters = new ReportParameter[10];
            ReportParameter[] eFlowParameters = new ReportParameter[10];
            ReportParameter[] eEWTParameters = new ReportParameter[10];
            ReportParameter[] epdParameters = new ReportParameter[10];
            ReportParameter[] capParameters = new ReportParameter[10];
            ReportParameter[] powerParameters = new ReportParameter[10];
            ReportParameter[] copParameters = new ReportParameter[10];
            ReportParameter[] cEWTParameters = new ReportParameter[10];
            ReportParameter[] cLWTParameters = new ReportParameter[10];
            // Each call builds and sets its group at once, so groups reach the report in the order
            // these calls run.
            this.Add10Parameters(igvParameters, "IGV", outputs.IGV);
            this.Add10Parameters(hzParameters, "Hz", outputs.Hz);
            this.Add10Parameters(teParameters, "Te", outputs.Te);
            this.Add10Parameters(tcParameters, "Tc", outputs.Tc);
            this.Add10Parameters(eFlowParameters, "EFlow", outputs.eFlow);
            this.Add10Parameters(eEWTParameters, "EEWT", outputs.eEWT);
            this.Add10Parameters(epdParameters, "EPD", outputs.evapPressdrop);
            this.Add10Parameters(cEWTParameters, "CEWT", outputs.cEWT);
            this.Add10Parameters(cLWTParameters, "CLWT", outputs.cLWT);
            this.Add10Parameters(capParameters, "Cap", outputs.capacity);
            this.Add10Parameters(powerParameters, "Power", outputs.power);
            // All outputs arrays used here must hold at least ten values, or indexing throws.
            double[] rdparameter = new double[10];
            // The quotient is stored raw, and rounding happens later in Add10Parameters' COP
            // branch.
            for (int i = 0; i < 10; i++)
            {
                // COP is capacity over power for each point. Zero power yields Infinity or NaN,
                // not an exception.
                rdparameter[i] = outputs.capacity[i] / outputs.power[i];
            }
            // Runs last, after Cap and Power have been set from the same capacity and power
            // values.
            this.Add10Parameters(copParameters, "COP", rdparameter);
        }

        /// <summary>
        /// Names get the suffix i*10, so "Cap" becomes "Cap0" through "Cap90". The decimals depend
        /// on the name and the value size, and use the current culture.
        /// </summary>
        private void Add10Parameters(ReportParameter[] parameter, string name, double[] rdparameter)
        {
            // The suffix is i*10, so i = 3 gives "30", and the ten names are "Cap0" through
            // "Cap90".
            for (int i = 0; i < 10; i++)
            {
                // Matching is exact and case-sensitive, so any other spelling falls through to the
                // two-decimal default.
                if (name == "Cap")
                {
                    // Above 1000 the value has no decimals: 1234.56 gives "1235", while 850.26
                    // gives "850.3".
                    parameter[i] = new ReportParameter(name + (i * 10).ToString(), (rdparameter[i] > 1000.0) ? rdparameter[i].ToString("0") : rdparameter[i].ToString("0.0"));
                }
                else if (name == "Power")
                {
                    // Below 100 the value has two decimals, and otherwise one: 45.678 gives
                    // "45.68", while 150.24 gives "150.2".
                    parameter[i] = new ReportParameter(name + (i * 10).ToString(), (rdparameter[i] < 100.0) ? rdparameter[i].ToString("f2") : rdparameter[i].ToString("f1"));
                }
                else if (name == "COP")
                {
                    // Below 10 the value has three decimals: 5.4321 gives "5.432".
                    parameter[i] = new ReportParameter(name + (i * 10).ToString(), (rdparameter[i] < 10.0) ? rdparameter[i].ToString("0.000") : rdparameter[i].ToString("0.00"));
                }
                else if ((name == "EFlow") || (name == "CFlow"))
                {
                    // The CFlow branch formats exactly like EFlow: 85.456 gives "85.46", while
                    // 120.34 gives "120.3".
                    parameter[i] = new ReportParameter(name + (i * 10).ToString(), (rdparameter[i] < 100.0) ? rdparameter[i].ToString("0.00") : rdparameter[i].ToString("0.0"));
                }
                else if ((name == "CPD") || (name == "EPD"))
                {
                    // Pressure drops below 100 keep one decimal, and otherwise none: 12.34 gives
                    // "12.3", while 150.6 gives "151".
                    parameter[i] = new ReportParameter(name + (i * 10).ToString(), (rdparameter[i] < 100.0) ? rdparameter[i].ToString("0.0") : rdparameter[i].ToString("0"));
                }
                else
                {
                    // IGV, Hz, Te, Tc, EEWT, CEWT and CLWT all land here and get two decimals:
                    // 7.456 gives "7.46".
                    parameter[i] = new ReportParameter(name + (i * 10).ToString(), rdparameter[i].ToString("0.00"));
                }
            }
            // A failure shows its message and skips the remaining parameters of this group only.
            // Later groups are still attempted.
            try
            {
                // All ten entries were assigned by the loop above, so none of the parameters sent
                // here is null.
                foreach (ReportParameter parameter2 in parameter)
                {
                    this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { parameter2 });
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Wired to Load inside InitializeComponent.
        /// </summary>
        private void ReportPreview_Load(object sender, EventArgs e)
        {
            // Rendering waits until Load, after the constructor has set every parameter.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release the
        /// viewer and the other controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer, adapter and dataset, and points the viewer at the
        /// Selection.Report.rdlc embedded resource. It turns on ClearBeforeFill, loads the icon
        /// from resources and hooks the Load handler. The dataset's setup is bracketed by BeginInit
        /// and EndInit, and the form's layout by SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ReportPreview));
            this.reportViewer1 = new ReportViewer();
            this.DataTableAdapter = new Selection.DataDataSetTableAdapters.DataTableAdapter();
            this.dataDataSet1 = new DataDataSet();
            this.dataDataSet1.BeginInit();
            base.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.EnableHyperlinks = true;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Selection.Report.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new Size(800, 0x152);
            this.reportViewer1.TabIndex = 0;
            this.DataTableAdapter.ClearBeforeFill = true;
            this.dataDataSet1.DataSetName = "DataDataSet";
            this.dataDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 0x152);
            base.Controls.Add(this.reportViewer1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            this.Name = "ReportPreview";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ReportPreview";
            base.Load += new EventHandler(this.ReportPreview_Load);
            this.dataDataSet1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
