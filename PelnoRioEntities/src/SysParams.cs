using System.ComponentModel.DataAnnotations;

namespace PelnoRio.Entities
{
    /// <summary>
    /// A named system setting, such as a print footer or the office name.
    /// </summary>
    public class SysParams : Entity
    {
        [Key]
        public string ParName { get; set; }

        public string ParValue { get; set; }
    }
}
