/*
 * Maps an exam-session candidate keyed by MaTS, marked AutoNumber and Key, and tied to its session
 * by MaKTLon. Because readers take columns by position, inserting or reordering properties shifts
 * every later ordinal; MaGoc, KieuNguon and TenNguon record where the candidate came from.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    /// <summary>
    /// A candidate of an exam session. The column order is the one BatchDSThi's ordinals read.
    /// </summary>
    public class ThiSinh : Entity
    {
        [AutoNumber]
        [Key]
        public long MaTS { get; set; }

        public long MaKTLon { get; set; }

        public string SBD { get; set; }

        public string HoTen { get; set; }

        public string HTSort { get; set; }

        public DateTime? NgaySinh { get; set; }

        public string NoiSinh { get; set; }

        public bool GioiTinh { get; set; }

        public string MaGoc { get; set; }

        /// <summary>
        /// Held as long here, like BangDiemDataset's SoPhong, while ThiSinhDataSet's SoPhong column
        /// is int.
        /// </summary>
        public long SoPhong { get; set; }

        public int KieuNguon { get; set; }

        public string TenNguon { get; set; }

        public string TenDangNhap { get; set; }

        public string MatKhau { get; set; }

        public DateTime ThoiGianBD { get; set; }

        public DateTime ThoiGianCN { get; set; }

        public long NguoiCapNhat { get; set; }

        public long Nangcao { get; set; }
    }
}
