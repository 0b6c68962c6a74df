// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control). The report renderer is not
// rebuilt: the control reads the parameters that the embedded report declares, refuses any other
// name as the real one does, and shows every parameter's value and the rows of each data source as
// plain text.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(text);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report: " + LocalReport.ReportEmbeddedResource);
            foreach (string name in LocalReport.DeclaredParameters)
            {
                string value;
                LocalReport.Values.TryGetValue(name, out value);
                sb.AppendLine(name + " = " + value);
            }
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                // Only a DataTable is read here, and any other Value fails this cast, while the
                // real ReportDataSource also takes other data, such as an IEnumerable of objects.
                DataTable table = (DataTable)source.Value;
                sb.AppendLine(source.Name + ": " + table.Rows.Count + " row(s)");
                foreach (DataRow row in table.Rows)
                {
                    sb.AppendLine(string.Join("; ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + row[c])));
                }
            }
            text.Text = sb.ToString();
            text.Select(0, 0);
        }
    }

    public class LocalReport
    {
        private string resource;

        internal readonly List<string> DeclaredParameters = new List<string>();

        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        /// <summary>
        /// This stub only stores the value and never reads it, while the real LocalReport uses it
        /// to decide whether hyperlink actions in a report may run.
        /// </summary>
        public bool EnableHyperlinks { get; set; }

        /// <summary>
        /// Names a resource of the assembly that sets it; its report parameters are read at once.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return resource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                Assembly owner = Assembly.GetCallingAssembly();
                using (Stream stream = owner.GetManifestResourceStream(value))
                {
                    if (stream == null)
                        throw new ArgumentException("The report definition '" + value + "' is not embedded in " + owner.GetName().Name + ".");
                    DeclaredParameters.Clear();
                    DeclaredParameters.AddRange(XDocument.Load(stream).Descendants()
                        .Where(e => e.Name.LocalName == "ReportParameter")
                        .Select(e => (string)e.Attribute("Name")));
                }
                Values.Clear();
                resource = value;
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                if (!DeclaredParameters.Contains(parameter.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                Values[parameter.Name] = parameter.Value;
            }
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }
}
