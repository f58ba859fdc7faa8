/*
 * Maps a record keyed by MaHP through Key and AutoNumber, with TenHP, a long STT, MaMH,
 * NguoiCapNhat and the tuDongThem flag, which is false when unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class HocPhan : Entity
    {
        [Key]
        [AutoNumber]
        public long MaHP { get; set; }

        public string TenHP { get; set; }

        public long STT { get; set; }

        public long MaMH { get; set; }

        public long NguoiCapNhat { get; set; }

        public bool tuDongThem { get; set; }             
    }
}
