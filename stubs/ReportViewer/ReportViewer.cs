// Stand-in for Microsoft ReportViewer's WinForms control (Microsoft.Reporting.WinForms.ReportViewer):
// instead of rendering the .rdlc layout it shows the report name, the parameters as a
// "name = value" list and each data source in a read-only grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public ReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.White;
        }

        public void RefreshReport()
        {
            Stubs.ReportView.Show(this, LocalReport.ReportPath ?? LocalReport.ReportEmbeddedResource,
                LocalReport.Parameters.Count > 0 ? string.Join(Environment.NewLine, LocalReport.Parameters.Select(p => p.Name + " = " + p.Value)) : null,
                LocalReport.DataSources.Select(s => new KeyValuePair<string, DataTable>(s.Name, s.Value as DataTable ?? Stubs.ReportView.ToTable(s.Value as IEnumerable))));
        }
    }
}
