// Stand-in for Crystal Reports' CrystalDecisions.Windows.Forms.CrystalReportViewer: instead of
// rendering the .rpt layout it shows the report file name as a title and every table of the
// data set handed to the ReportDocument in a read-only grid.
using System.Data;
using System.Drawing;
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
            Controls.Clear();
            var doc = ReportSource as ReportDocument;
            if (doc == null)
                return;
            int y = 8;
            string name = (doc.FileName ?? "").Replace('\\', '/');
            Add(new Label { Text = name.Substring(name.LastIndexOf('/') + 1), Font = new Font(Font.FontFamily, 14, FontStyle.Bold) }, ref y, 30);
            foreach (DataTable table in doc.Data.Tables)
            {
                Add(new Label { Text = table.TableName + " (" + table.Rows.Count + ")", Font = new Font(Font, FontStyle.Bold) }, ref y, 22);
                var grid = new DataGridView
                {
                    ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells, DataSource = table
                };
                Add(grid, ref y, System.Math.Min(500, grid.ColumnHeadersHeight + table.Rows.Count * grid.RowTemplate.Height + 20));
            }
        }

        // Stacks the controls from top to bottom; the viewer scrolls when they do not fit.
        private void Add(Control c, ref int y, int height)
        {
            c.SetBounds(8, y + AutoScrollPosition.Y, ClientSize.Width - 16, height);
            c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(c);
            y += height + 6;
        }
    }
}
