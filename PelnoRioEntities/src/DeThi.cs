/*
 * Maps a record whose int key MaDT is marked Key and AutoNumber, while ValueofMaDT is a separate
 * string column, so the two can differ.
 */
using System.ComponentModel.DataAnnotations;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class DeThi : Entity
    {
        [AutoNumber]
        [Key]
        public int MaDT { get; set; }

        public string ValueofMaDT { get; set; }

        public long MaKT { get; set; }

        public int SoCH { get; set; }

        public string DapAn { get; set; }

        /// <summary>
        /// KieuIn is a plain int and TypeQues a long, and neither is restricted to named values
        /// here.
        /// </summary>
        public int KieuIn { get; set; }

        public long NguoiCapNhat { get; set; }

        public long TypeQues { get; set; }
    }

}
