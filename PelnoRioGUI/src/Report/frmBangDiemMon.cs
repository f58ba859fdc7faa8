/*
 * Loads on the form's Load event. LoadReport points the ReportViewer at rptBangDiemTongHop.rdlc,
 * builds a title parameter and two parameters per score slot from the graded exams of the current
 * KyThiLon, then binds that KyThiLon's DiemTongHop rows. LoadDsMonThi binds the subject combo box
 * to the same KyThiLon's exams, so both read the shared Ultility.CurrentKyThiLonObj.
 */
namespace PelnoRio.GUI.Report
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using PelnoRio.Business;
    using PelnoRio.Entities;
    using Microsoft.Reporting.WinForms;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the combined score table of the current exam (KyThiLon) from an RDLC file beside the
    /// executable.
    /// </summary>
    public class frmBangDiemMon : Form
    {
        private IContainer components;
        private ComboBox dropMonHoc;
        private Label label1;
        private ReportViewer rptViewer;

        public frmBangDiemMon()
        {
            this.InitializeComponent();
        }

        private void frmBangDiemMon_Load(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        private void LoadDsMonThi()
        {
            // Keeps only exams whose MaKTLon equals the current KyThiLon's; each item shows its
            // MaKT as the combo box text.
            List<KyThi> list = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon).ToList<KyThi>();
            this.dropMonHoc.DataSource = list;
            this.dropMonHoc.DisplayMember = "MaKT";
        }

        public void LoadReport()
        {
            new DataSet();
            // The report path must be set before SetParameters and before the data source is
            // bound, because both act on the loaded report definition.
            this.rptViewer.LocalReport.ReportPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Report\rptBangDiemTongHop.rdlc";
            new ReportDataSource();
            // Every DiemTongHop row is read; only the current exam's rows are bound below.
            List<DiemTongHop> dataSource = new BaseBusiness<DiemTongHop>().GetAll().ToList<DiemTongHop>();
            // The default exam must be loaded before CurrentKyThiLonObj is read. Its TenKT is
            // upper-cased for the title.
            Ultility.LoadKyThiMacDinh();
            string tenKT = Ultility.CurrentKyThiLonObj.TenKT;
            int num = 3;
            num++;
            new BaseBusiness<KyThi>().GetAll().ToList<KyThi>();
            List<ReportParameter> paramList = new List<ReportParameter> {
                new ReportParameter("TenKyThi", tenKT.ToUpper())
            };
            new BaseBusiness<DiemTongHop>().GetAll().ToList<DiemTongHop>();
            KyThiLon currentKyThiLonObj = Ultility.CurrentKyThiLonObj;
            // Only exams of the current KyThiLon marked DaChamDiem get score columns, in the order
            // returned.
            KyThi[] array = new BaseBusiness<KyThi>().GetAll().Where<KyThi>(delegate (KyThi o) {
                return (o.MaKTLon == currentKyThiLonObj.MaKTLon) && o.DaChamDiem;
            }).ToArray<KyThi>();
            int length = array.Length;
            // Slot i gets ShowD{i} = "False" and the subject name as its header. For example, 3
            // graded exams fill D1–D3.
            for (int i = 1; i <= length; i++)
            {
                paramList.Add(new ReportParameter("ShowD" + i.ToString(), "False"));
                // Each graded exam's MaMH is read as a MonHoc, so the slot header is the subject's
                // TenMH and not the exam's own name.
                MonHoc local2 = new BaseBusiness<MonHoc>().Read(array[i - 1].MaMH);
                paramList.Add(new ReportParameter(string.Format("D{0}Header", i), local2.TenMH));
            }
            // Slots after the graded exams, up to D8, get "True" and no header.
            for (int j = length + 1; j <= 8; j++)
            {
                paramList.Add(new ReportParameter("ShowD" + j.ToString(), "True"));
            }
            // The whole list is sent in one call: the title, then a ShowD and D{i}Header pair per
            // graded exam, then ShowD only for the unused slots up to 8.
            this.rptViewer.LocalReport.SetParameters(paramList);
            // The name "datasetBangDiem" is how the local report finds this source, so it must
            // match the dataset name used inside the RDLC file.
            this.rptViewer.LocalReport.DataSources.Add(new ReportDataSource("datasetBangDiem", dataSource.Where(o => o.MaKTLon == currentKyThiLonObj.MaKTLon).ToList()));
            // Refreshing renders the report with the parameters and data set above.
            this.rptViewer.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dropMonHoc = new ComboBox();
            this.label1 = new Label();
            this.rptViewer = new ReportViewer();
            base.SuspendLayout();
            this.dropMonHoc.FormattingEnabled = true;
            this.dropMonHoc.Location = new Point(0x1ab, 12);
            this.dropMonHoc.Name = "dropMonHoc";
            this.dropMonHoc.Size = new Size(0xf5, 0x15);
            this.dropMonHoc.TabIndex = 3;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(328, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4c, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Chọn môn học";
            this.rptViewer.Location = new Point(8, 0x27);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new Size(0x298, 0x1d9);
            this.rptViewer.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2a4, 0x181);
            base.Controls.Add(this.rptViewer);
            base.Controls.Add(this.dropMonHoc);
            base.Controls.Add(this.label1);
            base.Name = "frmBangDiemMon";
            this.Text = "frmBangDiemMon";
            base.Load += new EventHandler(this.frmBangDiemMon_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
