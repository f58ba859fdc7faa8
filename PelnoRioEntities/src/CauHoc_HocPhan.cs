/*
 * Maps a row keyed by the composite pair MaKT then MaHP, as the Column Order values set, with
 * SoCHtrongHP as its only data column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PelnoRio.Entities
{
    public class CauHoc_HocPhan : Entity
    {
        [Key]
        [Column(Order = 1)]
        public long MaKT { get; set; }
        [Key]
        [Column(Order = 2)]
        public long MaHP { get; set; }

        public long SoCHtrongHP { get; set; }

    }

}
