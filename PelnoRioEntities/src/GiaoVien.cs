/*
 * Maps a record keyed by MaGV through Key and AutoNumber, with six free-form string columns that
 * have no length or required attribute, plus a long NguoiCapNhat.
 */
using PelnoRio.Common.Anotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelnoRio.Entities
{
    public class GiaoVien:Entity
    {
        [Key]
        [AutoNumber]
        public long MaGV { get; set; }

        public string HoTen { get; set; }

        public string DiaChi { get; set; }

        public string DienThoai { get; set; }

        public string HocHam { get; set; }

        public string HocVi { get; set; }

        public string ChuyenMon { get; set; }

        public long NguoiCapNhat { get; set; }      
    }
}
