// Stand-in for Crystal Reports' CrystalDecisions.Windows.Forms.CrystalReportViewer: instead of
// rendering the .rpt layout it shows the report file name as a title and every table of the
// data set handed to the ReportDocument in a read-only grid.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    public class CrystalReportViewer : UserControl
    {
        public int ActiveViewIndex { get; set; }
        public bool ReuseParameterValuesOnRefresh { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowCopyButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public object ReportSource { get; set; }

        public CrystalReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.White;
        }

        public void RefreshReport()
        {
            var doc = ReportSource as ReportDocument;
            if (doc == null)
            {
                Controls.Clear();
                return;
            }
            Stubs.ReportView.Show(this, doc.FileName, null,
                doc.Data.Tables.Cast<DataTable>().Select(t => new KeyValuePair<string, DataTable>(t.TableName, t)));
        }
    }
}
