using PelnoRio.Common.Anotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelnoRio.Entities
{
    /// <summary>
    /// NoiDung is an ntext column with no length cap; ntext values cannot be used to sort or group
    /// in a query.
    /// </summary>
    public class CauHoi : Entity
    {
        [Key]
        [AutoNumber]
        public long MaCH { get; set; }

        /// <summary>
        /// MaHP and MaCD are both stored here, and ChuDe also carries MaHP, so a change to one must
        /// be matched in the other.
        /// </summary>
        public long MaHP { get; set; }

        public long MaCD { get; set; }

        /// <summary>
        /// câu hỏi dùng để hiển thị. Câu hỏi này cũng sẽ là câu hỏi thay đổi sau những lần hoán vị
        /// </summary>
        [MaxLength]
        [Column(TypeName = "ntext")]
        public string NoiDung { get; set; }

        public int Loai { get; set; }

        /// <summary>
        /// Diem is float, so sums of question scores can carry rounding error; compare them with a
        /// tolerance.
        /// </summary>
        public float Diem { get; set; }

        public int TuyChonCham { get; set; }

        // Thời gian trả lời câu hỏi
        public int ThoiGian { get; set; }

        public int DoKho { get; set; }

        public byte CoCHN { get; set; }

        public long CoHVPA { get; set; }

        public byte CoHVi { get; set; }

        public long NguoiCapNhat { get; set; }

        public long UserID { get; set; }     
    }
}
