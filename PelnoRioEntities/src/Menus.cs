/*
 * Maps a record keyed by MnID through Key without AutoNumber, with MnName, MnCaption and a
 * non-nullable long ParentID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PelnoRio.Entities
{
    public class Menus : Entity
    {
        [Key]
        public long MnID { get; set; }

        public string MnName { get; set; }

        public string MnCaption { get; set; }

        public long ParentID { get; set; }
    }
}
