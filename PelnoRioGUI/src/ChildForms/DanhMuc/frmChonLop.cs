using System.Linq;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Chọn lớp: lists the classes and gives the chosen one's MaLop (0 when cancelled).
    /// </summary>
    public class frmChonLop : frmChonDanhMuc
    {
        public long MaLop { get; set; }

        public frmChonLop() : base("Lớp:", "Vui lòng chọn lớp.")
        {
            Name = "frmChonLop";
            Text = "Chọn lớp";
            ddlDanhMuc.DisplayMember = "TenLop";
            ddlDanhMuc.ValueMember = "MaLop";
            ddlDanhMuc.DataSource = new BaseBusiness<Lop>().GetAll().OrderBy(o => o.TenLop).ToList();
        }

        protected override void Chon(long ma)
        {
            MaLop = ma;
        }
    }
}
