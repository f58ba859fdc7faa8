/*
 * Shows a Crystal Reports error-statistics record for the current exam, with an editable rich-text
 * footer. reloadData fetches BienBanSua objects from BienBanBusiness and stamps the same header
 * strings and stored footer onto each one, since the list itself is the report's data source.
 * LoadReport calls reloadData, loads the .rpt file, binds the list and replaces the viewer's
 * report. The Load event and a saved footer edit both trigger LoadReport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
    public class frmBienBanThongKeLoi : Form
    {
        public bool LaMonThiDocLap = false;
        private string rptUrl;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btnEditFooter;
        private ToolStripSeparator toolStripSeparator1;
        private CrystalReportViewer rptViewer;
        /// <summary>
        /// Report data source; reloadData replaces it on each call.
        /// </summary>
        public List<BienBanSua> ListBienBan = new List<BienBanSua>();
        public frmBienBanThongKeLoi()
        {
            InitializeComponent();
        }
        public static Int64 bienbanid { get; set; }
        /// <summary>
        /// Stored RTF footer read in reloadData and copied onto every record.
        /// </summary>
        public string Footer { get; set; }
        public void reloadData()
        {
            // Must run before the reads of Ultility.CurrentKyThiObj below.
            Ultility.LoadKyThiMacDinh();
            string headOffice = " ";
            string office = " ";
            string kythi = " ";
            string monthi = " ";

            BaseBusiness<SysParams> sysParamBusiness = new BaseBusiness<SysParams>();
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
            // Standalone test: kythi stays blank. Otherwise, with TenKT "hk1" and TenBaiThi
            // "toan", kythi is "KỲ THI: HK1" and monthi " - BÀI THI: TOAN".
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
            Footer = Ultility.GetParams("BBThongKeLoiFooter");
            ListBienBan = new BienBanBusiness().GetListBienBanThongKeLoi(Ultility.CurrentKyThiObj.MaKT, Ultility.CurrentKyThiObj.MaKTLon);
            // Each record gets the same header and footer values because the report reads them
            // from the bound objects; an empty list leaves no record carrying them.
            foreach (BienBanSua bb in ListBienBan)
            {
                bb.HeadOffice = headOffice;
                bb.Office = office;
                bb.KyThi = kythi;
                bb.MonThi = monthi;
                bb.Footer = Footer;
            }
        }
        /// <summary>
        /// Has no wait indicator or try/catch, so an exception from the query or from loading the
        /// report leaves this method and reaches its caller.
        /// </summary>
        private void LoadReport()
        {
            reloadData();
            ReportDocument rptDocument = new ReportDocument();
            // The report file is looked up under Report\BangDiem beside the executable.
            rptUrl = Path.GetDirectoryName(Application.ExecutablePath) + "\\Report\\BangDiem\\BienBanThongKeLoi.rpt";
            rptDocument.Load(rptUrl);
            rptDocument.SetDataSource(ListBienBan);
            // The viewer's previous report is closed before the new one is assigned.
            Ultility.CloseReport(rptViewer);
            rptViewer.ReportSource = rptDocument;
            rptViewer.Visible = true;
            rptViewer.RefreshReport();
        }
        private void frmGTDiem_Load(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void btnEditFooter_Click(object sender, EventArgs e)
        {
            frmRichText dlg = new frmRichText();
            string footer = Ultility.GetParams("BBThongKeLoiFooter");
            // A null or empty stored footer falls back to the built-in RTF default, which is saved
            // only if the user confirms.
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
            // Only OK saves under BBThongKeLoiFooter and reloads the report; Cancel changes
            // nothing.
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                Ultility.SaveParams("BBThongKeLoiFooter", dlg.Rtf);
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
            // Closes the report held by the viewer when the form is disposed.
            if (disposing && rptViewer != null)
            {
                Ultility.CloseReport(rptViewer);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks the Load event to frmGTDiem_Load, which builds the report the first time.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBienBanSua));
            this.toolStrip1 = new ToolStrip();
            this.btnEditFooter = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.rptViewer = new CrystalReportViewer();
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
            this.toolStripSeparator1});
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
            // frmBBSua
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1114, 560);
            this.Controls.Add(this.rptViewer);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmBBSua";
            this.Text = "Giải trình điểm";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmGTDiem_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
