/*
 * Holds one row of report data as auto-properties with no logic, so callers set every value and
 * nothing checks the totals against each other.
 */
using System;

namespace PelnoRio.Entities.Reporting
{
    public class BieuDoDiem
    {
        public String ToChuc { get; set; }
        public String Truong { get; set; }
        public String TenKyThi { get; set; }
        public String TenMonThi { get; set; }
        public String GhiChu { get; set; }
        public String Footer { get; set; }

        /// <summary>
        /// DiemSTR is a string kept beside the float Diem, and no code ties the two together.
        /// </summary>
        public String DiemSTR { get; set; }
        public float Diem { get; set; }
        public float TiLe { get; set; }
        public int SoLuong { get; set; }

        public int TongSoThiSinh { get; set; }
        public int TongSoThiSinhCoDiem { get; set; }
        /// <summary>
        /// These counts and percentages are strings, unlike the int totals above, so any formatting
        /// happens before assignment.
        /// </summary>
        public String SoTSGioi { get; set; }
        public String SoTSKha { get; set; }
        public String SoTSTB { get; set; }
        public String SoTSYeu { get; set; }
        public String SoTSKem { get; set; }
        public String PTGioi { get; set; }
        public String PTKha { get; set; }
        public String PTTB { get; set; }
        public String PTYeu { get; set; }
        public String PTKem { get; set; }
        public String DiemTB { get; set; }
        
    }
}
