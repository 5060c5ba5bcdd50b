// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), a report renderer that no registry serves
// here. This plain control shows what the report was given: its parameters and every row of its data
// sources, as text.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        private readonly TextBox txtReport = new TextBox
        {
            Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
            WordWrap = false, TabStop = false, BackColor = Color.White, ForeColor = Color.Black, Font = new Font(FontFamily.GenericMonospace, 9)
        };

        public ReportViewer() { Controls.Add(txtReport); }

        /// <summary>Renders the local report: its name, its parameter values, then each data source's rows
        /// with the columns padded to their widest cell.</summary>
        public void RefreshReport()
        {
            var sb = new StringBuilder(LocalReport.DisplayName + "\r\n\r\n");
            foreach (ReportParameter p in LocalReport.Parameters) sb.Append(string.Join(", ", p.Values) + "\r\n");
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                DataTable dt = ds.Value;
                int[] w = dt.Columns.Cast<DataColumn>().Select(c => dt.Rows.Cast<DataRow>()
                    .Select(r => r[c].ToString().Length).DefaultIfEmpty(0).Max()).ToArray();
                sb.Append("\r\n");
                foreach (DataRow r in dt.Rows)
                    sb.Append(string.Join("  ", r.ItemArray.Select((v, i) => v.ToString().PadRight(w[i]))).TrimEnd() + "\r\n");
            }
            txtReport.Text = sb.ToString();
        }
    }

    public class LocalReport
    {
        public string DisplayName { get; set; }
        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        internal List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        /// <summary>Sets the given parameters, replacing those of the same name.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        public DataTable Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Values.Add(value); }
        public string Name { get; set; }
        public List<string> Values { get; } = new List<string>();
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }
}
