/*
 * Builds and shows a Crystal Reports summary of per-question answer statistics for the current
 * exam, with an editable rich-text footer. reloadData fills the typed dataset ReportData with two
 * tables: one row per statistics record in Degoc_KetQua and a single header row in Config.
 * LoadReport shows the wait indicator, calls reloadData, binds ReportData to the .rpt file and
 * hands it to the viewer. The form's Load event and a saved footer edit both go through
 * LoadReport, so every display rebuilds the data from scratch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using PelnoRio.Entities.Reporting;
using RichText;
using CrystalDecisions.Shared;
using System.Data.SqlServerCe;

using System.Linq;
using System.Linq.Expressions;
using CrystalDecisions.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
namespace PelnoRio.GUI.Report
{
    public class frmBaoCaoThongKeABCD : Form
    {
        private string rptUrl;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btnEditFooter;
        private ToolStripSeparator toolStripSeparator1;
        private CrystalReportViewer rptViewer;
        private ToolStripLabel lbWait;
        private ToolStripProgressBar progressBarWait;
        /// <summary>
        /// Typed dataset bound to the report; reloadData replaces it on each call, so repeated
        /// loads never pile up rows.
        /// </summary>
        public PhanTichKetQuaThi ReportData = new PhanTichKetQuaThi();
        public frmBaoCaoThongKeABCD()
        {
            InitializeComponent();
        }
        public void reloadData()
        {
            // Must run first: the header strings and the statistics query below all read
            // Ultility.CurrentKyThiObj, which this call sets up.
            Ultility.LoadKyThiMacDinh();
            // A single space stays as the value when a parameter is missing, so the report still
            // gets a non-empty string.
            string headOffice = " ";
            string office = " ";
            string kythi = " ";
            string monthi = " ";

            BaseBusiness<SysParams> sysParamBusiness = new BaseBusiness<SysParams>();
            // Any is checked before Read so a missing parameter leaves the default rather than
            // failing on a null record.
            if (sysParamBusiness.Any(o => o.ParName == "HeadOffice"))
            {
                SysParams param = sysParamBusiness.Read(o => o.ParName == "HeadOffice");
                headOffice = param.ParValue;
                headOffice = headOffice.ToUpper();
            }
            else
            {
                headOffice = headOffice.ToUpper();
            }
            if (sysParamBusiness.Any(o => o.ParName == "Office"))
            {
                SysParams param = sysParamBusiness.Read(o => o.ParName == "Office");
                office = param.ParValue;
                office = office.ToUpper();
            }
            else
            {
                office = office.ToUpper();
            }
            // For a standalone test the exam-session line stays blank; otherwise, with TenKT "hk1"
            // and TenBaiThi "toan", kythi becomes "KỲ THI: HK1" and monthi " - BÀI THI: TOAN".
            if (Ultility.CurrentKyThiObj.LaBaiThiDocLap)
            {
                kythi = " ";
                monthi = "BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
            }
            else
            {
                kythi = "KỲ THI: " + Ultility.CurrentKyThiLonObj.TenKT.ToUpper();
                monthi = " - BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
            }
            // Stored RTF footer; it may be null or empty if the footer was never saved.
            string footer = Ultility.GetParams("BBThongKeABCDFooter");
            List<DeGoc_KetQua> thongKeList = new ThongKe().ThongKeTraLoiABC(Ultility.CurrentKyThiObj.MaKT, Ultility.CurrentKyThiObj.MaKTLon);
            ReportData = new PhanTichKetQuaThi();
            foreach(DeGoc_KetQua thongKe in thongKeList)
            {
                DataRow newRow = ReportData.Degoc_KetQua.NewRow();
                // Copies values by name through reflection: a property is copied only if the table
                // has a column with the same name, and columns with no matching property keep
                // their default.
                foreach (var prop in thongKe.GetType().GetProperties())
                {
                    if (ReportData.Degoc_KetQua.Columns.Contains(prop.Name))
                    {
                        newRow[prop.Name] = prop.GetValue(thongKe);
                    }
                }
                ReportData.Degoc_KetQua.Rows.Add(newRow);
            }
            {
                DataRow header = ReportData.Config.NewRow();
                header["HeadOffice"] = headOffice;
                header["Office"] = office;
                header["KyThi"] = kythi;
                header["MonThi"] = monthi;
                header["Footer"] = footer;
                ReportData.Config.Rows.Add(header);
            }
        }
        private void LoadReport()
        {
            try
            {
                ShowWait();
                reloadData();
                ReportDocument rptDocument = new ReportDocument();
                
                // The report file is looked up in a Report subfolder beside the executable.
                rptUrl = Path.GetDirectoryName(Application.ExecutablePath) + "\\Report\\BienBanThongKeABCD.rpt";
                rptDocument.Load(rptUrl);
                rptDocument.SetDataSource(ReportData);
                // The previous report is closed before the new document is assigned to the viewer.
                Ultility.CloseReport(rptViewer);
                rptViewer.ReportSource = rptDocument;
                rptViewer.Visible = true;
                rptViewer.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi xử lý", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on error, so the wait label and progress bar are always
                // hidden again.
                EndWait();
            }

        }
        private void ShowWait()
        {
            lbWait.Visible = true;
            progressBarWait.Visible = true;
            progressBarWait.Style = ProgressBarStyle.Marquee;
        }

        private void EndWait()
        {
            lbWait.Visible = false;
            progressBarWait.Visible = false;
        }
        private void frmGTDiem_Load(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void btnEditFooter_Click(object sender, EventArgs e)
        {
            frmRichText dlg = new frmRichText();
            string footer = Ultility.GetParams("BBThongKeABCDFooter");
            // When no footer is stored yet, the dialog opens with a built-in RTF default; that
            // default is saved only if the user confirms.
            if(footer == null || footer == string.Empty)
            {
                footer = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\froman\fprq2\fcharset0 Times New Roman;}{\f1\froman\fprq2\fcharset163 Times New Roman;}}
{\*\generator Msftedit 5.41.21.2509;}\viewkind4\uc1\pard\sl276\slmult1\tx90\b\f0\fs26                                                                                                      Ng\'e0y ...... th\'e1ng ..... n\u259?m 20.....\lang1066\f1\par
\lang1033\f0                  Gi\'e1o vi\'ean ch\u7845?m thi                                                                    Hi\u7879?u tr\u432?\u7903?ng\par
\b0\i                   (K\'fd ghi r\'f5 h\u7885? t\'ean)                                                                  (K\'fd ghi r\'f5 h\u7885? t\'ean)\b\i0\par
}
";
            }
            dlg.Rtf = footer;
            // Cancel leaves the stored footer untouched; OK saves the edited RTF and rebuilds the
            // report so the new footer appears at once.
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                Ultility.SaveParams("BBThongKeABCDFooter", dlg.Rtf);
                MessageBox.Show("Đã ghi nhận thành công!");
                LoadReport();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Besides the designer components, the report held by the viewer is closed when the
            // form is disposed.
            if (disposing && rptViewer != null)
            {
                Ultility.CloseReport(rptViewer);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load event to frmGTDiem_Load, which is what first builds the report.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBaoCaoThongKeABCD));
            this.toolStrip1 = new ToolStrip();
            this.btnEditFooter = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.rptViewer = new CrystalReportViewer();
            this.progressBarWait = new ToolStripProgressBar();
            this.lbWait = new ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.WhiteSmoke;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnEditFooter,
            this.toolStripSeparator1,
            this.lbWait,
            this.progressBarWait});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1114, 27);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnEditFooter
            // 
            this.btnEditFooter.AutoSize = false;
            this.btnEditFooter.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnEditFooter.ForeColor = Color.FromArgb(20, 20, 20);
            this.btnEditFooter.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEditFooter.ImageTransparentColor = Color.Magenta;
            this.btnEditFooter.Name = "btnEditFooter";
            this.btnEditFooter.Size = new Size(110, 40);
            this.btnEditFooter.Text = "Chỉnh trang in";
            this.btnEditFooter.Click += new EventHandler(this.btnEditFooter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = BorderStyle.FixedSingle;
            this.rptViewer.Cursor = Cursors.Default;
            this.rptViewer.Dock = DockStyle.Fill;
            this.rptViewer.Location = new Point(0, 27);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.ReuseParameterValuesOnRefresh = true;
            this.rptViewer.ShowCloseButton = false;
            this.rptViewer.ShowCopyButton = false;
            this.rptViewer.ShowGroupTreeButton = false;
            this.rptViewer.ShowLogo = false;
            this.rptViewer.ShowParameterPanelButton = false;
            this.rptViewer.Size = new Size(1114, 533);
            this.rptViewer.TabIndex = 5;
            this.rptViewer.ToolPanelView = ToolPanelViewType.None;
            // 
            // progressBarWait
            // 
            this.progressBarWait.Name = "progressBarWait";
            this.progressBarWait.Size = new Size(200, 24);
            // 
            // lbWait
            // 
            this.lbWait.Name = "lbWait";
            this.lbWait.Size = new Size(162, 24);
            this.lbWait.Text = "Đang xử lý dữ liệu. Vui lòng đợi...";
            // 
            // frmBaoCaoThongKeABCD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1114, 560);
            this.Controls.Add(this.rptViewer);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmBaoCaoThongKeABCD";
            this.Text = "Giải trình điểm";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmGTDiem_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
