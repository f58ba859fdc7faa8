/*
 * Builds a Telerik report in code when the form is shown. The page header holds TieuDe and the
 * exam and test names, ThemPhieu adds one detail section per sheet, and the finished report is
 * handed to the viewer. TieuDe and ThemPhieu are virtual, so a subclass can print other sheets
 * while reusing the header. VePhieu can also fill in a paper's code and key when it is given one.
 * When ThemPhieu returns false the form closes without showing a report. Ultility.CurrentKyThiObj
 * must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace PelnoRio.GUI.Report
{
    /// <summary>
    /// In phiếu thi: one answer sheet per candidate of the current exam's session (by SBD), laid
    /// out by DrawPhieuTraLoi in a Telerik report: the exam title in the page header, then a
    /// detail section per sheet headed by the candidate's name, SBD and room.
    /// </summary>
    public class frmInPhieuThi : Form
    {
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer;
        private Button btnDong;

        public frmInPhieuThi()
        {
            InitializeComponent();
        }

        private void frmInPhieuThi_Shown(object sender, EventArgs e)
        {
            Telerik.Reporting.Report report = new Telerik.Reporting.Report();
            PageHeaderSection header = new PageHeaderSection();
            header.Size = new SizeU(Unit.Pixel(740), Unit.Pixel(50));
            KyThiLon kyThiLon = new BaseBusiness<KyThiLon>().Read(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon);
            // The title box spans y 8 to 30 (16 px text plus 6), so the line below starts at 30
            // and ends at 48 (12 plus 6), inside the 50 px header.
            ThemDong(header, TieuDe, 8, 16, true);
            // With no matching KyThiLon record, only the "Bài thi: …" part is printed.
            ThemDong(header, (kyThiLon == null ? "" : "Kỳ thi: " + kyThiLon.TenKT + " - ") + "Bài thi: " + Ultility.CurrentKyThiObj.TenBaiThi, 30, 12, false);
            report.Items.Add(header);
            // Closing from inside Shown happens only after ThemPhieu has shown its message.
            if (!ThemPhieu(report))
            {
                this.Close();
                return;
            }
            reportViewer.ReportSource = new InstanceReportSource { ReportDocument = report };
            reportViewer.RefreshReport();
        }

        /// <summary>
        /// Overridable header title; the base form prints a blank answer sheet.
        /// </summary>
        protected virtual string TieuDe
        {
            get { return "PHIẾU TRẢ LỜI TRẮC NGHIỆM"; }
        }

        /// <summary>Adds the sheets; false (after a message) when there is nothing to lay out.</summary>
        protected virtual bool ThemPhieu(Telerik.Reporting.Report report)
        {
            long maKTLon = Ultility.CurrentKyThiObj.MaKTLon;
            // Sorted by SBD so the sheets print in candidate-number order.
            List<ThiSinh> dsThiSinh = new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == maKTLon).OrderBy(o => o.SBD).ToList();
            if (dsThiSinh.Count == 0)
            {
                MessageBox.Show("Kỳ thi chưa có thí sinh nào.", "Thông báo", MessageBoxButtons.OK);
                return false;
            }
            foreach (ThiSinh ts in dsThiSinh)
                report.Items.Add(VePhieu("Thí sinh: " + ts.HoTen + " - SBD: " + ts.SBD + " - Phòng thi: " + ts.SoPhong, (int)Ultility.CurrentKyThiObj.SoCau, null));
            return true;
        }

        /// <summary>One sheet: the given line above it; with a paper, its code and key filled in.</summary>
        protected static DetailSection VePhieu(string dong, int soCau, DeThi deThi)
        {
            DetailSection section = new DetailSection();
            // One detail section, 1040 px tall, per sheet.
            section.Size = new SizeU(Unit.Pixel(740), Unit.Pixel(1040));
            CommondReport.SetText(section, dong, 20, 10, 13, 680, true, false, false, Color.Black);
            DrawPhieuTraLoi.VeSoBaoDanh(section, Color.Red, deThi);
            DrawPhieuTraLoi.VePhanTraLoi(section, soCau, Color.Red, deThi);
            return section;
        }

        /// <summary>
        /// Each header line is 700 px wide at x 20 inside the 740 px header, and size + 6 px tall
        /// so the text fits.
        /// </summary>
        private static void ThemDong(PageHeaderSection header, string text, double y, double size, bool bold)
        {
            Telerik.Reporting.TextBox textBox = new Telerik.Reporting.TextBox();
            textBox.Location = new PointU(Unit.Pixel(20), Unit.Pixel(y));
            textBox.Size = new SizeU(Unit.Pixel(700), Unit.Pixel(size + 6));
            textBox.Style.Font.Size = Unit.Pixel(size);
            textBox.Style.Font.Bold = bold;
            textBox.Value = text;
            header.Items.Add(textBox);
        }

        private void InitializeComponent()
        {
            this.reportViewer = new Telerik.ReportViewer.WinForms.ReportViewer();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.reportViewer.Dock = DockStyle.Fill;
            this.reportViewer.Name = "reportViewer";
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Dock = DockStyle.Bottom;
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(800, 30);
            this.btnDong.Text = "Đóng";
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(800, 700);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.btnDong);
            this.Name = "frmInPhieuThi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "In phiếu thi";
            this.Shown += new EventHandler(this.frmInPhieuThi_Shown);
            this.ResumeLayout(false);
        }
    }
}
