/*
 * Maps a record keyed by MaCD through Key and the project's AutoNumber attribute, with MaHP,
 * TenCD, NguoiCapNhat and the Lic flag, which is false by default.
 */
using PelnoRio.Common.Anotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelnoRio.Entities
{
    public class ChuDe:Entity
    {
        [Key]
        [AutoNumber]
        public long MaCD { get; set; }

        public long MaHP { get; set; }

        public string TenCD { get; set; }

        public long NguoiCapNhat { get; set; }

        public bool Lic { get; set; } // Chi 1 lan trong 1 ki thi se hien thi         
    }
}
