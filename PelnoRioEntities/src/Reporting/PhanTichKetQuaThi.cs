using System;
using System.Data;

namespace PelnoRio.Entities.Reporting
{
    /// <summary>
    /// Typed data set of the A/B/C/D analysis: one Degoc_KetQua row per question of the base paper
    /// (who answered, who was right, how many chose each option) and one Config row with the
    /// header and footer.
    /// </summary>
    public class PhanTichKetQuaThi : DataSet
    {
        public PhanTichKetQuaThi()
        {
            DataSetName = "PhanTichKetQuaThi";
            Degoc_KetQua = new DataTable("Degoc_KetQua");
            foreach (string name in new[] { "Id", "MaKT", "MaCH", "MaCHN", "CauHoi", "SLTraLoi", "SLTraLoiDung", "SL_A", "SL_B", "SL_C", "SL_D", "SL_E" })
                Degoc_KetQua.Columns.Add(name, typeof(long));
            Degoc_KetQua.Columns.Add("DapAn", typeof(string));
            Config = new DataTable("Config");
            foreach (string name in new[] { "HeadOffice", "Office", "KyThi", "MonThi", "Footer" })
                Config.Columns.Add(name, typeof(string));
            Tables.Add(Degoc_KetQua);
            Tables.Add(Config);
        }

        public DataTable Degoc_KetQua { get; private set; }

        public DataTable Config { get; private set; }
    }
}
