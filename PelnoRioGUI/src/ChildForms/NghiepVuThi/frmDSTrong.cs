using System;
using System.Collections.Generic;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Danh sách trống: replaces the current exam's list with the given number of unnamed
    /// candidates, numbered 000001 upwards, all in room 1. Closes with OK when done.
    /// </summary>
    public class frmDSTrong : frmNhapSoLuong
    {
        public frmDSTrong() : base("Số lượng thí sinh", "Vui lòng nhập số lượng thí sinh hợp lệ!")
        {
            Name = "frmDSTrong";
            Text = "Lập danh sách trống";
        }

        protected override void Ghi(long soLuong)
        {
            long maKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
            new BaseBusiness<ThiSinh>().Delete(o => o.MaKTLon == maKTLon);
            var list = new List<ThiSinh>();
            for (long i = 1; i <= soLuong; i++)
                list.Add(new ThiSinh { MaKTLon = maKTLon, SBD = i.ToString("000000"), HoTen = "", SoPhong = 1, KieuNguon = 1, ThoiGianBD = DateTime.Now, ThoiGianCN = DateTime.Now });
            new DSThiBusiness().FastInsert(list);
        }
    }
}
