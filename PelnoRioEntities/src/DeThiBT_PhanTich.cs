using System.ComponentModel.DataAnnotations;

namespace PelnoRio.Entities
{
    /// <summary>
    /// Same statistics columns as DeGoc_KetQua but without MaCH and MaCHN; keep both classes in
    /// step when adding columns.
    /// </summary>
    public class DeThiBT_PhanTich : Entity
    {
        /// <summary>
        /// Id becomes the key by EF naming convention.
        /// </summary>
        public long Id { get; set; }

        public long MaKT { get; set; }

        public string MaDT { get; set; }

        public long CauHoi { get; set; }

        public string DapAn { get; set; }

        /// <summary>
        ///  Cac muc diem cua cac cau hoi va cau hoi nho. Ngan cach boi dau phay. Cau hoi nho nam sau cau hoi lon
        /// </summary>
        public string Diem { get; set; }

        public long SLTraLoi { get; set; }

        public long SLTraLoiDung { get; set; }

        public long SL_A { get; set; }

        public long SL_B { get; set; }

        public long SL_C { get; set; }

        public long SL_D { get; set; }

        public long SL_E { get; set; }

        public long A_H { get; set; }

        public long B_H { get; set; }

        public long C_H { get; set; }

        public long D_H { get; set; }

        public long E_H { get; set; }

        public long A_L { get; set; }

        public long B_L { get; set; }

        public long C_L { get; set; }

        public long D_L { get; set; }

        public long E_L { get; set; }      

    }
}
