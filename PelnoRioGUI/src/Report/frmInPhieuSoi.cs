using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.Report
{
    /// <summary>
    /// In phiếu soi: the check sheet of each paper of the current exam, laid out as the answer
    /// sheet with the paper's code and its key (DeThi.DapAn) filled in, to lay over scanned sheets.
    /// </summary>
    public class frmInPhieuSoi : frmInPhieuThi
    {
        public frmInPhieuSoi()
        {
            this.Name = "frmInPhieuSoi";
            this.Text = "In phiếu soi";
        }

        protected override string TieuDe
        {
            get { return "PHIẾU SOI ĐÁP ÁN"; }
        }

        protected override bool ThemPhieu(Telerik.Reporting.Report report)
        {
            long maKT = Ultility.CurrentKyThiObj.MaKT;
            List<DeThi> dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == maKT).OrderBy(o => o.MaDT).ToList();
            if (dsDeThi.Count == 0)
            {
                MessageBox.Show("Bài thi chưa có đề thi nào.", "Thông báo", MessageBoxButtons.OK);
                return false;
            }
            foreach (DeThi deThi in dsDeThi)
                report.Items.Add(VePhieu("Mã đề thi: " + deThi.ValueofMaDT, deThi.SoCH, deThi));
            return true;
        }
    }
}
