/*
 * Maps a record keyed by MaCHN, carrying MaCH, an STT position and NoiDung, which is an unbounded
 * ntext column because MaxLength has no size.
 */
using PelnoRio.Common.Anotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelnoRio.Entities
{
    public class CauHoiNho:Entity
    {
        [AutoNumber]
        [Key]
        public long MaCHN { get; set; }

        public long MaCH { get; set; }

        public int STT { get; set; }

        public long CoHVPA { get; set; }

        [MaxLength]
        [Column(TypeName = "ntext")]
        public string NoiDung { get; set; }

        public long NguoiCapNhat { get; set; }
    }
}
