using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    /// <summary>
    /// Boolean and bool are the same type, so mixing them here changes nothing in the mapping.
    /// </summary>
    public class KyThi : Entity
    {
        [Key]
        [AutoNumber]
        public long MaKT { get; set; }

        /// <summary>
        /// số thứ tự của kì thi, nếu rất lớn thì sẽ phải set lại số thứ tự. Sẽ hướng tới tần suất sử dụng, đếm số thứ tự và đánh lại số thứ tự các kì thi
        /// </summary>
        public byte STT { get; set; }

        /// <summary>
        /// Thời gian phai hoàn thành bài thi (phút)
        /// </summary>
        public int ThoiGian { get; set; }

        /// <summary>
        /// SoCau is a long, while DeThi.SoCH and SoDe are int, so comparisons need a cast.
        /// </summary>
        public long SoCau { get; set; }

        public float ThangDiem { get; set; }

        public int SoDe { get; set; }

        public int LoaiDe { get; set; }

        /// <summary>
        /// Môn thi cua kỳ thi
        /// </summary>
        public long MaMH { get; set; }

        public long T_ID { get; set; }

        public Boolean DaLapDTTG { get; set; }

        public Boolean DaLapDTTM { get; set; }

        public Boolean DaQuetBai { get; set; }

        public Boolean DaInPhieu { get; set; }

        public Boolean DaChamDiem { get; set; }

        public string ThuMucDL { get; set; }

        public Boolean MacDinh { get; set; }

        public float HSLTron { get; set; }

        public float HSNhan { get; set; }

        public float HSCong { get; set; }

        /// <summary>
        /// NgayLap must be set before saving. DateTime's default year 1 is below the 1753 minimum
        /// of a datetime column, and the insert fails.
        /// </summary>
        public DateTime NgayLap { get; set; }

        /// <summary>
        /// MauPhieu is a byte, so template numbers above 255 do not fit.
        /// </summary>
        public byte MauPhieu { get; set; }

        public Boolean Lock { get; set; }

        public Boolean demo { get; set; }

        public Boolean InMaKT { get; set; }

        public Boolean HVPA { get; set; } // Hoán vị phương án trả lời như thế nào.. Trong file HVT lưu lại Map để xếp. trong template có trường BT: có 1 là phiếu số 1, 2 là phiếu số 2

        public Boolean HVCH { get; set; } // Hoán vị vị trí câu hỏi trong đề thi

        public Boolean CoPB { get; set; } // ki thi có sử dụng chương trình phân bài hay không

        /// <summary>
        /// Sốngọn của nhóm
        /// </summary>
        public long ChungTo { get; set; }

        /// <summary>
        /// Phân bài dựa theo số báo danh, bắt đầu từ đây!
        /// </summary>
        public long PBFrom { get; set; }

        /// <summary>
        /// Phân bài dựa theo số báo danh, kết thúc ở đây!
        /// </summary>
        public long PBTo { get; set; }

        /// <summary>
        /// Phân bài dựa vào mã kí thi (MaKT), bắt đầu từ đây
        /// </summary>
        public long KPBFrom { get; set; }

        /// <summary>
        /// Phân bài dựa vào mã kí thi (MaKT), kết thúc ở đây
        /// </summary>
        public long KPBTo { get; set; }

        /// <summary>
        /// CoHVCD and bPhieuKhac are long even though bPhieuKhac's summary asks a yes or no
        /// question; the other flags here are Boolean.
        /// </summary>
        public long CoHVCD { get; set; }

        /// <summary>
        /// DiemTru is a float like ThangDiem, so score arithmetic with it can carry rounding error.
        /// </summary>
        public float DiemTru { get; set; }

        /// <summary>
        /// Phiếu trả lời bổ sung có nhiều hơn 1 phiếu không
        /// </summary>
        public long bPhieuKhac { get; set; }

        /// <summary>
        /// Số câu hỏi trên phiếu trả lời (của phiếu bổ sung)
        /// </summary>
        public long SoCauPhieuKhac { get; set; }

        /// <summary>
        /// Số thứ tự của phiếu trả lời mẫu. Số lượng các phiếu trả lời mẫu
        /// </summary>
        public long SoTSMau { get; set; }

        /// <summary>
        /// Phiếu trả lời mẫu
        /// </summary>
        public long PhieuInMau { get; set; }

        /// <summary>
        /// A plain bool, so a row that never sets it saves as false.
        /// </summary>
        public bool LaBaiThiDocLap { get; set; }
        public string TenBaiThi { get; set; }

        /// <summary>
        /// MaKTLon matches the key of KyThiLon.
        /// </summary>
        public long MaKTLon { get; set; }

        public long UserId { get; set; }      
    }
}
