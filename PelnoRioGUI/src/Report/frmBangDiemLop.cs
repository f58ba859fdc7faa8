/*
 * Shows a class score sheet in a Crystal Reports viewer. The caller fills BangDiemData and the
 * flags before the form loads; the Load handler then picks a .rpt file from the Report\BangDiem
 * folder beside the executable, binds the dataset to it and refreshes the viewer. Disposing the
 * form also closes the report held by the viewer through Ultility.CloseReport.
 */
namespace PelnoRio.GUI.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using PelnoRio.Entities;
    using PelnoRio.Entities.Reporting;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmBangDiemLop : Form
    {
        public bool LaKyThiDocLap;
        public string rptUrl;
        public int SoMon;
        private IContainer components;
        private CrystalReportViewer rptViewer;

        public string Footer { get; set; }

        public string ToChuc { get; set; }

        public string TenTruong { get; set; }

        public BangDiemDataset BangDiemData { get; set; }

        public bool IntheoLop { get; set; }

        private List<KyThi> DSMonThi { get; set; }

        public frmBangDiemLop()
        {
            this.InitializeComponent();
            // IntheoLop defaults to true, selecting the per-class layouts unless the caller clears
            // it.
            this.IntheoLop = true;
        }

        private void frmBangDiemLop_Load(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        private void LoadReport()
        {
            ReportDocument reportDocument = new ReportDocument();
            // With a single subject, the first configuration row's Header1 is set to "Điểm" before
            // the dataset is bound, so the report reads the changed value.
            if (((this.BangDiemData != null) && (this.BangDiemData.Configuration != null)) && ((this.BangDiemData.Configuration.Count > 0) && (this.SoMon == 1)))
            {
                this.BangDiemData.Configuration[0].Header1 = "Điểm";
            }
            // Independent exams use one fixed layout per mode; otherwise the file name carries
            // SoMon, e.g. SoMon 3 with IntheoLop true loads BangDiemLop3.rpt.
            if (this.LaKyThiDocLap)
            {
                if (this.IntheoLop)
                {
                    this.rptUrl = Path.GetDirectoryName(Application.ExecutablePath) + string.Format(@"\Report\BangDiem\BangDiemBaiThiLop.rpt", new object[0]);
                }
                else
                {
                    this.rptUrl = Path.GetDirectoryName(Application.ExecutablePath) + string.Format(@"\Report\BangDiem\BangDiemBaiThiTH.rpt", new object[0]);
                }
            }
            else if (this.IntheoLop)
            {
                this.rptUrl = Path.GetDirectoryName(Application.ExecutablePath) + string.Format(@"\Report\BangDiem\BangDiemLop{0}.rpt", this.SoMon);
            }
            else
            {
                this.rptUrl = Path.GetDirectoryName(Application.ExecutablePath) + string.Format(@"\Report\BangDiem\BangDiemTH{0}.rpt", this.SoMon);
            }
            reportDocument.Load(this.rptUrl);
            reportDocument.SetDataSource(this.BangDiemData);
            this.rptViewer.ReportSource = reportDocument;
            this.rptViewer.Visible = true;
            this.rptViewer.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The viewer is created outside the components container, so its report is released
            // separately here.
            if (disposing && (this.rptViewer != null))
            {
                Ultility.CloseReport(this.rptViewer);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBangDiemLop));
            this.rptViewer = new CrystalReportViewer();
            base.SuspendLayout();
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = BorderStyle.FixedSingle;
            this.rptViewer.Cursor = Cursors.Default;
            this.rptViewer.Dock = DockStyle.Fill;
            this.rptViewer.Location = new Point(0, 0);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.ReuseParameterValuesOnRefresh = true;
            this.rptViewer.ShowCloseButton = false;
            this.rptViewer.ShowCopyButton = false;
            this.rptViewer.ShowGroupTreeButton = false;
            this.rptViewer.ShowLogo = false;
            this.rptViewer.ShowParameterPanelButton = false;
            this.rptViewer.Size = new Size(0x2ed, 0x1e3);
            this.rptViewer.TabIndex = 1;
            this.rptViewer.ToolPanelView = ToolPanelViewType.None;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ed, 0x1e3);
            base.Controls.Add(this.rptViewer);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmBangDiemLop";
            this.Text = "In bảng điểm theo lớp";
            base.Load += new EventHandler(this.frmBangDiemLop_Load);
            base.ResumeLayout(false);
        }
    }
}
