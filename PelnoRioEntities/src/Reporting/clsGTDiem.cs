/*
 * Plain holder of string auto-properties with no logic; its first five fields match
 * clsGiaiTrinhDiem, and the rest are further text fields.
 */
using System;

namespace PelnoRio.Entities.Reporting
{
    public class clsGTDiem
    {
        public String CauHoi { get; set; }
        public String PhuongAnDung { get; set; }
        public String DiemPhuongAnDung { get; set; }
        public String PhuongTraLoi { get; set; }
        public String DiemDatDuoc { get; set; }
        
        public String HeadOffice { get; set; }
        public String Office { get; set; }
        public String KyThi { get; set; }
        public String MonThi { get; set; }
        public String HoTen { get; set; }
        public String NgaySinh { get; set; }
        public String SBD { get; set; }
        /// <summary>
        /// Diem is a string here, unlike the float Diem in BieuDoDiem.
        /// </summary>
        public String Diem { get; set; }
        public String Footer { get; set; }
    }
}
