/*
 * Builds in code the typed data set that the score sheets bind to. The constructor adds a BangDiem
 * table and a Configuration table, and each table's row class exposes the columns as typed
 * properties. The constructors fix the column order: STT, the six text fields, SoPhong, then D1 to
 * D30; and Footer, TenKyThi, Truong, ToChuc, then Header1 to Header30. So score column i and
 * header column i pair up by the same index. Rows come from the New...Row methods and still have
 * to be added to the table's Rows by the caller.
 */
using System;
using System.Data;

namespace PelnoRio.Entities.Reporting
{
    /// <summary>
    /// Typed data set of the printed score sheets: one BangDiem row per candidate with a score
    /// column per exam (D1.., as many as DiemTongHop has slots), and one Configuration row with the
    /// session's name, the school, the organisation, the footer and each score column's header.
    /// </summary>
    public class BangDiemDataset : DataSet
    {
        /// <summary>
        /// Both tables always carry this many score and header columns. A session with fewer exams
        /// leaves the extra columns null, and Diem, SetDiem, Header or SetHeader with i above this
        /// names a column that does not exist, so the lookup throws.
        /// </summary>
        public const int SoCotDiem = 30;

        public BangDiemDataset()
        {
            DataSetName = "BangDiemDataset";
            // The property is assigned inside the Tables.Add call, so the typed property and the
            // entry in Tables are the same object.
            Tables.Add(BangDiem = new BangDiemDataTable());
            Tables.Add(Configuration = new ConfigurationDataTable());
        }

        public BangDiemDataTable BangDiem { get; private set; }

        public ConfigurationDataTable Configuration { get; private set; }

        public class BangDiemDataTable : DataTable
        {
            public BangDiemDataTable() : base("BangDiem")
            {
                Columns.Add("STT", typeof(int));
                foreach (string name in new[] { "SBD", "HoTen", "NgaySinh", "GioiTinh", "NoiSinh", "TenNguon" })
                    Columns.Add(name, typeof(string));
                Columns.Add("SoPhong", typeof(long));
                for (int i = 1; i <= SoCotDiem; i++)
                    Columns.Add("D" + i, typeof(float));
            }

            public BangDiemRow NewBangDiemRow() { return (BangDiemRow)NewRow(); }

            /// <summary>
            /// Together with NewRowFromBuilder, makes NewRow build a BangDiemRow, which is what
            /// lets NewBangDiemRow cast without failing.
            /// </summary>
            protected override Type GetRowType() { return typeof(BangDiemRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BangDiemRow(builder); }
        }

        public class BangDiemRow : DataRow
        {
            internal BangDiemRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Read with a direct cast, so an STT still holding DBNull throws here instead of
            /// giving zero; SoPhong behaves the same way.
            /// </summary>
            public int STT { get { return (int)this["STT"]; } set { this["STT"] = value; } }
            /// <summary>
            /// Field and SetField map DBNull to null and back, so unset text columns read as null.
            /// </summary>
            public string SBD { get { return this.Field<string>("SBD"); } set { this.SetField("SBD", value); } }
            public string HoTen { get { return this.Field<string>("HoTen"); } set { this.SetField("HoTen", value); } }
            public string NgaySinh { get { return this.Field<string>("NgaySinh"); } set { this.SetField("NgaySinh", value); } }
            public string GioiTinh { get { return this.Field<string>("GioiTinh"); } set { this.SetField("GioiTinh", value); } }
            public string NoiSinh { get { return this.Field<string>("NoiSinh"); } set { this.SetField("NoiSinh", value); } }
            public string TenNguon { get { return this.Field<string>("TenNguon"); } set { this.SetField("TenNguon", value); } }
            public long SoPhong { get { return (long)this["SoPhong"]; } set { this["SoPhong"] = value; } }

            /// <summary>Score column i (1-based); null when that exam has no score here.</summary>
            public float? Diem(int i) { return this.Field<float?>("D" + i); }

            /// <summary>
            /// Passing null stores DBNull, which Diem reads back as null; for example SetDiem(3,
            /// 7.5f) fills D3.
            /// </summary>
            public void SetDiem(int i, float? value) { this.SetField("D" + i, value); }
        }

        public class ConfigurationDataTable : DataTable
        {
            public ConfigurationDataTable() : base("Configuration")
            {
                foreach (string name in new[] { "Footer", "TenKyThi", "Truong", "ToChuc" })
                    Columns.Add(name, typeof(string));
                for (int i = 1; i <= SoCotDiem; i++)
                    Columns.Add("Header" + i, typeof(string));
            }

            /// <summary>
            /// Count and the indexer let callers write Configuration[0] as a typed row; indexing a
            /// table with no rows throws.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public ConfigurationRow this[int index] { get { return (ConfigurationRow)Rows[index]; } }

            public ConfigurationRow NewConfigurationRow() { return (ConfigurationRow)NewRow(); }

            protected override Type GetRowType() { return typeof(ConfigurationRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfigurationRow(builder); }
        }

        public class ConfigurationRow : DataRow
        {
            internal ConfigurationRow(DataRowBuilder builder) : base(builder) { }

            public string Footer { get { return this.Field<string>("Footer"); } set { this.SetField("Footer", value); } }
            public string TenKyThi { get { return this.Field<string>("TenKyThi"); } set { this.SetField("TenKyThi", value); } }
            public string Truong { get { return this.Field<string>("Truong"); } set { this.SetField("Truong", value); } }
            public string ToChuc { get { return this.Field<string>("ToChuc"); } set { this.SetField("ToChuc", value); } }
            /// <summary>
            /// Reads and writes the same column as Header(1) and SetHeader(1, ...).
            /// </summary>
            public string Header1 { get { return this.Field<string>("Header1"); } set { this.SetField("Header1", value); } }

            /// <summary>Header of score column i (1-based).</summary>
            public string Header(int i) { return this.Field<string>("Header" + i); }

            /// <summary>
            /// Header i labels score column Di, so a score and its header must be set with the same
            /// i.
            /// </summary>
            public void SetHeader(int i, string value) { this.SetField("Header" + i, value); }
        }
    }
}
