/*
 * Base of the record classes: Ordinal and Checked are NotMapped, so they exist only in memory and
 * never in a table.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace PelnoRio.Entities
{
    public class Entity
    {
        [NotMapped]
        public int Ordinal { get; set; }

        [NotMapped]
        public bool Checked { get; set; }

    }

}
