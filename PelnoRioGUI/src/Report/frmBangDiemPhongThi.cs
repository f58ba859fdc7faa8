/*
 * Builds a window with a label, a subject combo box and a Telerik ReportViewer. The shown code
 * attaches no Load handler, fills no combo box items and assigns no report, so the viewer starts
 * empty.
 */
namespace PelnoRio.GUI.Report
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.Reporting.Processing;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using PelnoRio.Business;
    using PelnoRio.Entities;

    /// <summary>
    /// Window for viewing scores by exam room: a subject combo box above a Telerik report viewer.
    /// </summary>
    public class frmBangDiemPhongThi : Form
    {
        private IContainer components;
        private Label label1;
        private ComboBox dropMonHoc;
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;

        public frmBangDiemPhongThi()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box sits at (200, 10) beside its label, and the viewer starts below both at y
        /// = 49.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dropMonHoc = new ComboBox();
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x65, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x4c, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chọn môn học";
            this.dropMonHoc.FormattingEnabled = true;
            this.dropMonHoc.Location = new System.Drawing.Point(200, 10);
            this.dropMonHoc.Name = "dropMonHoc";
            this.dropMonHoc.Size = new System.Drawing.Size(0xf5, 0x15);
            this.dropMonHoc.TabIndex = 1;
            this.reportViewer1.Location = new System.Drawing.Point(12, 0x31);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(0x3d8, 0x1e3);
            this.reportViewer1.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3f0, 0x232);
            base.Controls.Add(this.reportViewer1);
            base.Controls.Add(this.dropMonHoc);
            base.Controls.Add(this.label1);
            base.Name = "frmBangDiemPhongThi";
            this.Text = "Xem điểm theo phòng thi";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
