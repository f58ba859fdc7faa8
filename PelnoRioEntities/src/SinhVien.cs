/*
 * Maps a student record whose key MaSV is marked AutoNumber and Key, tied to its class by MaLop.
 * HTSort is stored as its own column beside HoTen, NgaySinh and Lic may be null, and GioiTinh is a
 * plain bool.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    /// <summary>
    /// A student of a class (Lop).
    /// </summary>
    public class SinhVien : Entity
    {
        [AutoNumber]
        [Key]
        public long MaSV { get; set; }

        public string SoThe { get; set; }

        public string HoTen { get; set; }

        public string HTSort { get; set; }

        public DateTime? NgaySinh { get; set; }

        public bool GioiTinh { get; set; }

        public string NoiSinh { get; set; }

        public long MaLop { get; set; }

        public string FileAnh { get; set; }

        public long NguoiCapNhat { get; set; }

        public bool? Lic { get; set; }

        public long NANGCAO { get; set; }
    }
}
