using System.Collections.Generic;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Xếp phòng thi: splits the caller's list, in its order, into rooms of the given size numbered
    /// from 1, sets SoPhong on the caller's own objects and saves the room numbers.
    /// </summary>
    public class frmXepPhongThi : frmNhapSoLuong
    {
        public List<ThiSinh> listThiSinh;

        public frmXepPhongThi() : base("Số thí sinh mỗi phòng", "Vui lòng nhập số thí sinh mỗi phòng hợp lệ!")
        {
            Name = "frmXepPhongThi";
            Text = "Xếp phòng thi";
            txtSoLuong.Text = "24";
        }

        protected override void Ghi(long soLuong)
        {
            for (int i = 0; i < listThiSinh.Count; i++)
                listThiSinh[i].SoPhong = 1 + i / soLuong;
            new DSThiBusiness().FastUpDateSoPhong(listThiSinh);
        }
    }
}
