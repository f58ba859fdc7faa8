using System.Linq;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Chọn môn học: lists the subjects and gives the chosen one's MaMonHoc (0 when cancelled); the
    /// subject chosen last (CurrentMonHocId, which the module list shows) is preselected.
    /// </summary>
    public class frmChonMonHoc : frmChonDanhMuc
    {
        public static long CurrentMonHocId;
        public long MaMonHoc { get; set; }

        public frmChonMonHoc() : base("Môn học:", "Vui lòng chọn môn học.")
        {
            Name = "frmChonMonHoc";
            Text = "Chọn môn học";
            ddlDanhMuc.DisplayMember = "TenMH";
            ddlDanhMuc.ValueMember = "MaMH";
            ddlDanhMuc.DataSource = new BaseBusiness<MonHoc>().GetAll().OrderBy(o => o.TenMH).ToList();
            if (CurrentMonHocId > 0) ddlDanhMuc.SelectedValue = CurrentMonHocId;
        }

        protected override void Chon(long ma)
        {
            MaMonHoc = ma;
        }
    }
}
