using System.ComponentModel.DataAnnotations;

namespace PelnoRio.Entities
{
    public class DeGoc_KetQua:Entity
    {
        /// <summary>
        /// Id has no Key attribute; EF takes it as the key by its naming convention.
        /// </summary>
        public long Id { get; set; }

        public long MaKT { get; set; }

        /// <summary>
        /// MaDT is a string here, unlike the int key of DeThi, so joins between them need a
        /// conversion.
        /// </summary>
        public string MaDT { get; set; }     

        public long MaCH { get; set; }      

        public long MaCHN { get; set; }

        public long CauHoi { get; set; }

        public string DapAn { get; set; }  

        /// <summary>
        ///  Cac muc diem cua cac cau hoi va cau hoi nho. Ngan cach boi dau phay. Cau hoi nho nam sau cau hoi lon
        /// </summary>
        public string Diem { get; set; }     

        public long SLTraLoi { get; set; }

        public long SLTraLoiDung { get; set; }

        /// <summary>
        /// The SL_, _H and _L sets each hold one count per option A to E; a sixth option would need
        /// a column in all three sets.
        /// </summary>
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
