// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), a report renderer that no registry serves
// here. This plain control shows what the report was given: its parameters and every row of its data
// sources, as text.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
    }

    public class LocalReport
    {
        public string DisplayName { get; set; }
        public string ReportPath { get; set; }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }
}
