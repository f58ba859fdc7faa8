using System.ComponentModel.DataAnnotations;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    /// <summary>
    /// One right (a Menus row) granted to a user group.
    /// </summary>
    public class RGroup : Entity
    {
        [AutoNumber]
        [Key]
        public long Id { get; set; }

        public long GrpID { get; set; }

        public long MnID { get; set; }
    }
}
