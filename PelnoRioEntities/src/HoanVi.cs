/*
 * Maps a row with a long Id and no Key attribute, holding long references and positions, a DapAn
 * string and five string slots named like those in ChiTietDT.
 */
using System.ComponentModel.DataAnnotations;

namespace PelnoRio.Entities
{
    public class HoanVi : Entity
    {
        public long Id { get; set; }

        public long MaKT { get; set; }

        public long STTMaDT { get; set; }

        /// <summary>
        /// MaDT is a long here but an int in DeThi and ChiTietDT, so copying from here to there
        /// needs an explicit cast.
        /// </summary>
        public long MaDT { get; set; }

        public long CauHoi { get; set; }

        public long CauTron { get; set; }

        public string DapAn { get; set; }

        public string P1 { get; set; }

        public string P2 { get; set; }

        public string P3 { get; set; }

        public string P4 { get; set; }

        public string P5 { get; set; }        
    }
}
