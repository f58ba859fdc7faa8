/*
 * Maps one record keyed by MaBB through Key and AutoNumber, holding long references, string
 * fields, an int TrangThai and three Loi strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class BienBan : Entity
    {
        [AutoNumber]
        [Key]
        public long MaBB { get; set; }

        public long MaKTLon { get; set; }

        public long MaKT { get; set; }
     
        public string SBD { get; set; }

        public string MaDT { get; set; }

        public string BaiLam { get; set; }
  
        /// <summary>
        /// The _Origin members are separate string columns beside MaDT, SBD and BaiLam, so each
        /// pair can be stored with different values.
        /// </summary>
        public string MaDT_Origin { get; set; }
       
        public string SBD_Origin { get; set; }
       
        public string BaiLam_origin { get; set; }
       
        public string FileBT { get; set; }
        
        /// <summary>
        /// TrangThai is a plain int with no enum, so its allowed values are not enforced here.
        /// </summary>
        public int TrangThai { get; set; }

        public string MoTa { get; set; }

        public long LanCham { get; set; }

        public string LoiSBD { get; set; }

        public string LoiDT { get; set; }

        public string LoiAnh { get; set; }
   

    }

}
