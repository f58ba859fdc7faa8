// Stand-in for Telerik Reporting's WinForms viewer (Telerik.ReportViewer.WinForms.ReportViewer):
// draws the report's sections on a white page inside a scrollable area.
using System.Drawing;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.ReportViewer.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly Page page = new Page();

        public ReportSource ReportSource { get; set; }

        public ReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.Gray;
            page.Visible = false;
            Controls.Add(page);
        }

        public void RefreshReport()
        {
            // Only an InstanceReportSource is shown; any other report source, such as a
            // TypeReportSource, leaves the page hidden, unlike the real viewer, which processes
            // it.
            var source = ReportSource as InstanceReportSource;
            page.Report = source == null ? null : source.ReportDocument;
            page.Visible = page.Report != null;
            if (page.Report == null)
                return;
            var size = ReportPainter.Paint(page.Report, null);
            page.SetBounds(10 + AutoScrollPosition.X, 10 + AutoScrollPosition.Y, (int)size.Width + 21, (int)size.Height + 21);
            page.Invalidate();
        }

        private class Page : Control
        {
            public Report Report;

            public Page()
            {
                DoubleBuffered = true;
                BackColor = Color.White;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (Report == null)
                    return;
                e.Graphics.TranslateTransform(10, 10);
                ReportPainter.Paint(Report, e.Graphics);
            }
        }
    }
}
