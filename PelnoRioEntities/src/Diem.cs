/*
 * Maps a score row with a long Id and no Key attribute, holding references, SBD, MaDT, BaiLam,
 * three float scores, FileBT and a status.
 */
using System.ComponentModel.DataAnnotations;

namespace PelnoRio.Entities
{
    public class Diem : Entity
    {
        public long Id { get; set; }

        /// <summary>
        /// STT is a byte, so it holds only 0 to 255.
        /// </summary>
        public byte STT { get; set; }

        public long MaKTLon { get; set; }

        public long MaKT { get; set; }

        public long MaTS { get; set; }

        public string SBD { get; set; }

        public string MaDT { get; set; }

        public string BaiLam { get; set; }

        /// <summary>
        /// The three scores are single-precision floats, so a value like 8.1 is stored
        /// approximately, and comparisons need a tolerance rather than ==.
        /// </summary>
        public float DiemTong { get; set; }

        public float DiemQD { get; set; }

        public float DiemDC { get; set; }

        public string FileBT { get; set; }

        /// <summary>
        /// Trạng thái của bài thi là OK, còn lỗi hay vừa sửa lỗi
        /// </summary>
        public int TrangThai { get; set; }

        public long NguoiCapNhat { get; set; }     
      
    }
}
