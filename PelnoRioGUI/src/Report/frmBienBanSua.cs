/*
 * Fills a ReportViewer with a correction record for one answer sheet. When the form is shown,
 * LoadReport reads the record whose id is in the static bienbanid, looks up its exam paper,
 * candidate and office settings, and passes them as report parameters. Along the way,
 * ReplaceBaiLam turns raw answer strings into display text, and HienThiThongBao compares the
 * before and after values to describe what changed. The toolbar button edits a rich-text footer
 * stored as a system parameter. bienbanid must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RichText;
using System.Data;
using PelnoRio.Entities;
using PelnoRio.Business;
using System.Linq;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace PelnoRio.GUI.Report
{
    public partial class frmBienBanSua : Form
    {
        /// <summary>
        /// Display symbols for blank and double-marked answers, read once per form instance;
        /// ReplaceBaiLam writes them and HienThiThongBao compares against them.
        /// </summary>
        private string blank = Ultility.GetParams("blank", "-");
        private string doubles = Ultility.GetParams("double", "*");
        /// <summary>
        /// Static, so one value is shared by every instance of the form and must be assigned before
        /// LoadReport runs.
        /// </summary>
        public static long bienbanid { get; set; }

        public frmBienBanSua()
        {
            InitializeComponent();
        }

        public void LoadReport()
        {
            // Picks the layout file next to the executable; standalone tests use their own layout.
            if (Ultility.CurrentKyThiObj.LaBaiThiDocLap)
            {
                rptViewer.LocalReport.ReportPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Report\rptBienBanSua_DocLap.rdlc";
            }
            else
            {
                rptViewer.LocalReport.ReportPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Report\rptBienBanSua.rdlc";
            }

            List<ReportParameter> listParams = new List<ReportParameter>();

            DataSet ds = new DataSet();
            Ultility.LoadKyThiMacDinh();

            // The record's MaDT selects the exam paper, whose SoCH sets how many answer positions
            // are compared.
            var bienban = new BaseBusiness<BienBan>().Read(bienbanid);
            DeThi dt = new BaseBusiness<DeThi>().Read(o => o.ValueofMaDT == bienban.MaDT);
            // Without the exam paper there is no question count, so the report is left without
            // parameters or a refresh.
            if (dt == null) return;
            // The candidate may be missing; the name parameter then falls back to a single space.
            ThiSinh ts = new BaseBusiness<ThiSinh>().Read(o => o.SBD == bienban.SBD && o.MaKTLon == bienban.MaKTLon); 
            string hocvien= " ";
            string truonghoc= " ";

            var bsHeadOffice = new BaseBusiness<SysParams>();
            SysParams HO;
            // When a setting is absent, its parameter is still supplied, as a single space.
            if (bsHeadOffice.Any(o => o.ParName == "HeadOffice"))
            {
                HO = bsHeadOffice.Read(o => o.ParName == "HeadOffice");
                hocvien = HO.ParValue;
                listParams.Add(new ReportParameter("HeadOffice", hocvien.ToUpper()));
            }
            else
                listParams.Add(new ReportParameter("HeadOffice", " "));

            if (bsHeadOffice.Any(o => o.ParName == "Office"))
            {
                SysParams TH = bsHeadOffice.Read(o => o.ParName == "Office");
                truonghoc = TH.ParValue;
                listParams.Add(new ReportParameter("Office", truonghoc.ToUpper()));
            }
            else
                listParams.Add(new ReportParameter("Office", " "));

            // For standalone tests the exam-session title is blank; otherwise it is prefixed and
            // upper-cased.
            if (Ultility.CurrentKyThiObj.LaBaiThiDocLap)
            {
                listParams.Add(new ReportParameter("KyThi", " "));
                listParams.Add(new ReportParameter("MonThi", Ultility.CurrentKyThiObj.TenBaiThi != ("") ? Ultility.CurrentKyThiObj.TenBaiThi.ToUpper() : " "));
            }
            else
            {
                listParams.Add(new ReportParameter("KyThi", "KỲ THI " + Ultility.CurrentKyThiLonObj.TenKT.ToUpper()));
                listParams.Add(new ReportParameter("MonThi", Ultility.CurrentKyThiObj.TenBaiThi != ("") ? Ultility.CurrentKyThiObj.TenBaiThi.ToUpper() : " "));
            }

            listParams.Add(new ReportParameter("HoTenThiSinh", ts != null ? ts.HoTen : " "));
            listParams.Add(new ReportParameter("TepAnhBaiThi", bienban.FileBT));
            listParams.Add(new ReportParameter("ThongBaoSua", HienThiThongBao(bienban.SBD_Origin, bienban.MaDT_Origin, bienban.BaiLam_origin, bienban.SBD, bienban.MaDT, bienban.BaiLam, dt.SoCH)));
            listParams.Add(new ReportParameter("TTTruocSBD", bienban.SBD_Origin));
            listParams.Add(new ReportParameter("TTTruocMaDT", bienban.MaDT_Origin));
            // Answers are shown as letters; for example "01*-" becomes "AB" followed by the double
            // and blank symbols.
            listParams.Add(new ReportParameter("TTTruocBaiLam", ReplaceBaiLam(bienban.BaiLam_origin)));
            listParams.Add(new ReportParameter("TTSauSBD", bienban.SBD));
            listParams.Add(new ReportParameter("TTSauMaDT", bienban.MaDT));
            listParams.Add(new ReportParameter("TTSauBaiLam", ReplaceBaiLam(bienban.BaiLam)));

            rptViewer.LocalReport.SetParameters(listParams);
            rptViewer.RefreshReport();
        }

        private string ReplaceBaiLam(string baiLam)
        {
            // Replacements run in order, so a "-" produced by the "*" step would be replaced again
            // by the blank symbol. A null string throws here.
            baiLam = baiLam.Replace("0", "A");
            baiLam = baiLam.Replace("1", "B");
            baiLam = baiLam.Replace("2", "C");
            baiLam = baiLam.Replace("3", "D");
            baiLam = baiLam.Replace("*", doubles);
            baiLam = baiLam.Replace("-", blank);
            return baiLam;
        }

        /// <summary>
        /// Produces one newline-separated line per changed field and lists changed answers by
        /// 1-based question number. Example with soCau 4, before "01-2" and after "03*2": position
        /// 2 differs, and position 3 only swaps blank for double, so the result is "- Đã sửa các
        /// câu trong bài làm: 2". Both answer strings must be at least soCau characters long, or
        /// Substring throws.
        /// </summary>
        private string HienThiThongBao(string sbdtruoc, string madttruoc, string bailamtruoc, string sbdsau, string madtsau, string bailamsau, int soCau)
        {
            string thongbao = "";
            if (sbdtruoc != sbdsau)
            {
                thongbao += "- Đã sửa SBD";
            }

            if (madttruoc != madtsau)
            {
                thongbao += (thongbao != ""? "\n" : "") +  "- Đã sửa mã đề";
            }

            if (bailamtruoc != bailamsau)
            {
                string cauSua = "";
                for (int i = 0; i < soCau; i++)
                {
                    string cautruoc = bailamtruoc.Substring(i, 1);
                    string cauSau = bailamsau.Substring(i, 1);
                    if (cautruoc != cauSau)
                    {
                        // Switching between a blank and a double mark is not counted as a change,
                        // whether in raw form or in the display symbols.
                        if ((cautruoc == "*" || cautruoc == "-") && (cauSau == "*" || cauSau == "-"))
                        {
                            continue;
                        }

                        if ((cautruoc == doubles || cautruoc == blank) && (cauSau == doubles || cauSau == blank))
                        {
                            continue; 
                        } 

                        if (cauSua != "")
                        {
                            cauSua += (", " + (i+1).ToString());
                        }
                        else
                        {
                            cauSua += (i+1).ToString();
                        }
                    }
                }
                if (cauSua != "")
                {
                    thongbao += (thongbao != "" ? "\n" : "") + "- Đã sửa các câu trong bài làm: " + cauSua;                
                }
            }

            // A single space is returned instead of an empty string, matching the other empty
            // parameters.
            if (thongbao == "")
            {
                thongbao = " ";
            }

            return thongbao;
        }

        /// <summary>
        /// The report is loaded on Shown, so it is filled after the window appears.
        /// </summary>
        private void frmBienBanSua_Shown(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void btnChinhTrangIn_Click(object sender, EventArgs e)
        {
            RichText.frmRichText frm = new RichText.frmRichText();
            string rtfPhieuXuLy = Ultility.GetParams("BienBanSuaFooter");
            // A null setting becomes an empty string, so the editor always receives a string.
            if (rtfPhieuXuLy == null || rtfPhieuXuLy == string.Empty)
            {
                rtfPhieuXuLy = "";
            }

            frm.Rtf = rtfPhieuXuLy;
            frm.Width = 685;
            frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // The footer is saved only on OK; this handler does not reload the report.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Ultility.SaveParams("BienBanSuaFooter", frm.Rtf);
                MessageBox.Show("Đã ghi nhận thành công!");
            }
        }
    }
}
