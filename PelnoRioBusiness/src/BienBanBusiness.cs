using System.Collections.Generic;
using System.Linq;
using PelnoRio.Entities;
using PelnoRio.DataAccess;
using PelnoRio.Entities.Reporting;

namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với lớp BienBan
    /// </summary>
    public class BienBanBusiness
    {
        /// <summary>
        /// Chèn nhanh bản ghi và DataBase
        /// </summary>
        /// <param name="listEntities">Danh sách thực thể</param>
        public void FastInsert(List<BienBan> listEntities)
        {
            // Each call builds a new BatchBienBan and hands it the whole list.
            BatchBienBan batchBienBan = new BatchBienBan();
            batchBienBan.FastInsert(listEntities);
        }

        /// <summary>
        /// Lấy danh sách bản ghi thống kê sửa đổi
        /// </summary>
        /// <param name="MaKT"></param>
        /// <param name="MaKTLon"></param>
        /// <returns></returns>
        public List<BienBanSua> GetListBienBanThongKeLoi(long MaKT, long MaKTLon)
        {
            
            // Only records of exam MaKT whose MoTa is not "OK" are kept. All three lists are
            // loaded with ToList, so the joins below run in memory, not in the database.
            var dsBienBan=(new BaseRepository<BienBan>()).GetAll(x => x.MaKT == MaKT & x.MoTa != "OK").ToList();
            var dsThiSinh=(new BaseRepository<ThiSinh>()).GetAll(x => x.MaKTLon == MaKTLon).ToList();
            var dsDiem=(new BaseRepository<Diem>()).GetAll(x => x.MaKT == MaKT).ToList();
            // Inner joins: a record is listed only if a Diem shares its FileBT and that Diem's
            // MaTS is a candidate of MaKTLon. Several Diem rows with one FileBT give repeated
            // rows.
            var query=dsBienBan.Join(dsDiem,bb=>bb.FileBT,d=>d.FileBT,(bb,d)=>new {bb,d})
                        .Join(dsThiSinh,b=>b.d.MaTS,ts=>ts.MaTS,(b,ts)=>new{b,ts})
                        .OrderBy(b=>b.ts.SBD)
                        .Select(b=>new BienBanSua{TTSauSBD=b.ts.SBD,HoTenThiSinh=b.ts.HoTen,TenLop=b.ts.TenNguon,ThongBaoSua=b.b.bb.MoTa})
                        ;
            return query.ToList();

        }
    }
}
