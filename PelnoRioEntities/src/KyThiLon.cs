using System;
using PelnoRio.Common.Anotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelnoRio.Entities
{
    public class KyThiLon : Entity
    {
        /// <summary>
        /// This key is what KyThi, Diem, BienBan and DiemTongHop carry as MaKTLon.
        /// </summary>
        [Key]
        [AutoNumber]
        public long MaKTLon { get; set; }

        public string TenKT { get; set; }

        /// <summary>
        ///  Thu mục của kỳ thi lớn
        /// </summary>
        public string TMDL { get; set; }

        /// <summary>
        /// Cac ki thi lon co duoc dien khac mac dinh hay khong. Vi du nhu tot nghien tot nghiep pho thong bo sung....
        /// </summary>
        public long MacDinh { get; set; }

        public long LoaiPhieu { get; set; }

        /// <summary>
        /// NgayLap must be set before saving, because DateTime's default year 1 falls below the
        /// datetime column minimum of 1753.
        /// </summary>
        public DateTime NgayLap { get; set; }

        public long SoMon { get; set; }

        public long UserID { get; set; }

        /// <summary>
        /// Đã lập danh sách thí sinh hay chưa ?
        /// </summary>
        public bool DaLapDSTS { get; set; }

        /// <summary>
        /// Xử lí bảng điểm tổng hợp như thế nào
        /// Sử dụng .NetFrame++ ==> 0: Lấy điểm từ môn thi thấp nhất (Nếu là này thì hàm Stored Proc TruyenDiemTongHop cần thay đổi) 
        /// Sử dụng thuật toán Merish ==> 1: Lấy điểm theo số nhỏ. (Nếu là này thì hàm Stored Proc TruyenDiemTongHop_Merish cần thay đổi) 
        /// </summary>
        public long CachChamPhanBan { get; set; }

        public bool LaKyThiDocLap { get; set; }
       
    }
}
