/*
 * Maps a user account keyed by UserID and placed in a group by GrpID; MaKT ties the account to one
 * exam, and Remark is free text.
 */
using System.ComponentModel.DataAnnotations;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class Users : Entity
    {
        [AutoNumber]
        [Key]
        public long UserID { get; set; }

        public string UserName { get; set; }

        public string RealName { get; set; }

        public string Password { get; set; }

        public long GrpID { get; set; }

        public long MaKT { get; set; }

        public string Remark { get; set; }
    }
}
