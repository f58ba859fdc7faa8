/*
 * Five string auto-properties with no logic, matching the first five of clsGTDiem, though neither
 * class derives from the other.
 */
using System;

namespace PelnoRio.Entities.Reporting
{
    public class clsGiaiTrinhDiem
    {
        public String CauHoi { get; set; }
        public String PhuongAnDung { get; set; }
        public String DiemPhuongAnDung { get; set; }
        public String PhuongTraLoi { get; set; }
        public String DiemDatDuoc { get; set; }
    }
}
