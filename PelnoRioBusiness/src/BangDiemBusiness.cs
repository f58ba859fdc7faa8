using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;
using PelnoRio.DataAccess;

namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với lớp DiemTongHop (bảng điểm tổng hợp)
    /// </summary>
    public class BangDiemBusiness
    {
        /// <summary>
        /// Chèn nhanh bản ghi vào DataBase
        /// </summary>
        /// <param name="listEntities">Danh sách thực thể</param>
        public void FastInsert(List<DiemTongHop> listEntities)
        {
            BatchBangDiem batchBangDiem = new BatchBangDiem();
            batchBangDiem.FastInsert(listEntities);
        }

        /// <summary>
        /// Truyền điểm tổng hợp: rebuilds the session's summary, one row per candidate with the
        /// score (DiemQD) of the exam numbered STT in slot D{STT}.
        /// </summary>
        /// <param name="maKTLon">Mã kỳ thi lớn</param>
        public void TruyenDiemTongHop(long maKTLon)
        {
            new BaseBusiness<DiemTongHop>().ExecuteNonQuerry("Delete DiemTongHop where MaKTLon=@MaKTLon", new SqlCeParameter("MaKTLon", maKTLon));
            ILookup<long, Diem> diems = new BaseBusiness<Diem>().GetAll(o => o.MaKTLon == maKTLon).ToLookup(o => o.MaTS);
            var rows = new List<DiemTongHop>();
            foreach (ThiSinh ts in new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == maKTLon).ToList())
            {
                var row = new DiemTongHop
                {
                    MaTS = ts.MaTS, MaKTLon = maKTLon, SBD = ts.SBD, HoTen = ts.HoTen, HTSort = ts.HTSort, NoiSinh = ts.NoiSinh,
                    NgaySinh = ts.NgaySinh.HasValue ? ts.NgaySinh.Value.ToString("dd/MM/yyyy") : null,
                    GioiTinh = ts.GioiTinh, MaGoc = ts.MaGoc, SoPhong = ts.SoPhong, KieuNguon = ts.KieuNguon, TenNguon = ts.TenNguon
                };
                foreach (Diem d in diems[ts.MaTS].Where(d => d.STT >= 1 && d.STT <= BangDiemDataset.SoCotDiem))
                    typeof(DiemTongHop).GetProperty("D" + d.STT).SetValue(row, d.DiemQD, null);
                rows.Add(row);
            }
            FastInsert(rows);
        }
    }
}
