/*
 * Defines an Entity-derived record whose primary key is MaQuyen, marked Key and AutoNumber, with
 * three further long values: MaKT, UserID and Quyen.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class QuyenKT : Entity
    {
        [Key]
        [AutoNumber]
        public long MaQuyen { get; set; }
        public long MaKT { get; set; }
        public long UserID { get; set; }
        public long Quyen { get; set; }
    }
}
