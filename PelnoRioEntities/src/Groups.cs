using PelnoRio.Common.Anotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelnoRio.Entities
{
    /// <summary>
    /// Maps a record keyed by GrpID, with GrpName and GrpDescript as string columns that have no
    /// length or required attribute.
    /// </summary>
    public class Groups:Entity
    {
        [AutoNumber]
        [Key]
        public long GrpID { get; set; }
       
        public string GrpName { get; set; }
       
        public string GrpDescript { get; set; }        
    }
}
