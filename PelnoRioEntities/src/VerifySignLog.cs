/*
 * Maps a log row keyed by MaBB that links the file name FileBT and the text MoTa to exam MaKT.
 */
using System.ComponentModel.DataAnnotations;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class VerifySignLog : Entity
    {
        [AutoNumber]
        [Key]
        public long MaBB { get; set; }

        public long MaKT { get; set; }

        public string FileBT { get; set; }

        public string MoTa { get; set; }
    }
}
