/*
 * Maps a row whose int key MaChiTietDT is generated by the database as an identity, so a new row
 * leaves it 0 and gets its value on insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelnoRio.Entities
{
    public class ChiTietDT : Entity
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int MaChiTietDT { get; set; }

        /// <summary>
        /// MaDT is an int here, while MaKT, MaCH and MaCHN are longs.
        /// </summary>
        public int MaDT { get; set; }

        public long MaKT { get; set; }

        public int STTCH { get; set; }

        public int STTCHG { get; set; }

        public int KieuCH { get; set; }

        public long MaCH { get; set; }

        public long MaCHN { get; set; }

        /// <summary>
        /// P1 to P5 are five independent string slots with no length attribute.
        /// </summary>
        public string P1 { get; set; }

        public string P2 { get; set; }

        public string P3 { get; set; }

        public string P4 { get; set; }

        public string P5 { get; set; }

    }

}
