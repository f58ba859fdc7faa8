using System;
using System.Data;

namespace PelnoRio.Entities.Reporting
{
    /// <summary>
    /// Typed data set of the printed candidate lists: the candidates, and one configuration row with
    /// the exam's name, the school and the footer.
    /// </summary>
    public class ThiSinhDataSet : DataSet
    {
        public ThiSinhDataSet()
        {
            DataSetName = "ThiSinhDataSet";
            Tables.Add(DSThiSinh = new DSThiSinhDataTable());
            Tables.Add(Configuration = new ConfigurationDataTable());
        }

        public DSThiSinhDataTable DSThiSinh { get; private set; }

        public ConfigurationDataTable Configuration { get; private set; }

        public class DSThiSinhDataTable : DataTable
        {
            public DSThiSinhDataTable() : base("DSThiSinh")
            {
                Columns.Add("SoPhong", typeof(int));
                foreach (string name in new[] { "SBD", "HoTen", "GioiTinh", "IdKyThiLon", "Nguon", "GhiChu", "NgaySinh" })
                    Columns.Add(name, typeof(string));
            }

            public DSThiSinhRow NewDSThiSinhRow() { return (DSThiSinhRow)NewRow(); }

            protected override Type GetRowType() { return typeof(DSThiSinhRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DSThiSinhRow(builder); }
        }

        public class DSThiSinhRow : DataRow
        {
            internal DSThiSinhRow(DataRowBuilder builder) : base(builder) { }

            public int SoPhong { get { return (int)this["SoPhong"]; } set { this["SoPhong"] = value; } }
            public string SBD { get { return Get("SBD"); } set { Set("SBD", value); } }
            public string HoTen { get { return Get("HoTen"); } set { Set("HoTen", value); } }
            public string GioiTinh { get { return Get("GioiTinh"); } set { Set("GioiTinh", value); } }
            public string IdKyThiLon { get { return Get("IdKyThiLon"); } set { Set("IdKyThiLon", value); } }
            public string Nguon { get { return Get("Nguon"); } set { Set("Nguon", value); } }
            public string GhiChu { get { return Get("GhiChu"); } set { Set("GhiChu", value); } }
            public string NgaySinh { get { return Get("NgaySinh"); } set { Set("NgaySinh", value); } }

            private string Get(string column) { return this[column] as string; }

            private void Set(string column, string value) { this[column] = (object)value ?? DBNull.Value; }
        }

        public class ConfigurationDataTable : DataTable
        {
            public ConfigurationDataTable() : base("Configuration")
            {
                foreach (string name in new[] { "Footer", "TenKyThi", "Truong" })
                    Columns.Add(name, typeof(string));
            }

            public ConfigurationRow NewConfigurationRow() { return (ConfigurationRow)NewRow(); }

            protected override Type GetRowType() { return typeof(ConfigurationRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfigurationRow(builder); }
        }

        public class ConfigurationRow : DataRow
        {
            internal ConfigurationRow(DataRowBuilder builder) : base(builder) { }

            public string Footer { get { return this["Footer"] as string; } set { this["Footer"] = (object)value ?? DBNull.Value; } }
            public string TenKyThi { get { return this["TenKyThi"] as string; } set { this["TenKyThi"] = (object)value ?? DBNull.Value; } }
            public string Truong { get { return this["Truong"] as string; } set { this["Truong"] = (object)value ?? DBNull.Value; } }
        }
    }
}
