/*
 * Maps a record keyed by MaLop through Key and AutoNumber, with a TenLop string and a long
 * NguoiCapNhat.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class Lop : Entity
    {
        [AutoNumber]
        [Key]
        public long MaLop { get; set; }
        
        public string TenLop { get; set; }
       
        public long NguoiCapNhat { get; set; }             
    }

}
