/*
 * Defines an Entity-derived record with a long primary key, two more long values, a float and
 * several strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class PhuongAn : Entity
    {
        [Key]
        [AutoNumber]
        public long MaPA { get; set; }
        public string KyHieu { get; set; }
        public long MaCH { get; set; }
        public long MaCHN { get; set; }
        public string GhiChu { get; set; }
        public float Diem { get; set; }
        public long NguoiCapNhat { get; set; }

        /// <summary>
        /// LoiDan is stored as ntext, and MaxLength with no argument allows the longest length the
        /// database permits.
        /// </summary>
        [Column(TypeName="ntext")]
        [MaxLength]
        public string LoiDan { get; set; }
    }
}
