using System;

namespace PelnoRio.Entities.Reporting
{
    /// <summary>
    /// One row of the error-statistics report: a sheet whose grading log is not OK, with the header
    /// fields printed above the list.
    /// </summary>
    public class BienBanSua
    {
        public String TTSauSBD { get; set; }
        public String HoTenThiSinh { get; set; }
        public String TenLop { get; set; }
        public String ThongBaoSua { get; set; }

        public String HeadOffice { get; set; }
        public String Office { get; set; }
        public String KyThi { get; set; }
        public String MonThi { get; set; }
        public String Footer { get; set; }
    }
}
