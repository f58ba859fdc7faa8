/*
 * Builds in code the typed data set behind the printed candidate lists. It holds a DSThiSinh table
 * with one row per candidate and a Configuration table for the header fields, each with a row
 * class whose properties read and write the named columns. The constructor fixes the column order:
 * SoPhong first, then the seven text columns. Rows come from the New...Row methods and still have
 * to be added to Rows by the caller. Every field but SoPhong is a string, so dates such as
 * NgaySinh and values such as GioiTinh must be turned into text before they are stored.
 */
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
            // Each table is added as it is assigned, so the property and the Tables entry are one
            // object, also reachable by the names DSThiSinh and Configuration.
            Tables.Add(DSThiSinh = new DSThiSinhDataTable());
            Tables.Add(Configuration = new ConfigurationDataTable());
        }

        public DSThiSinhDataTable DSThiSinh { get; private set; }

        public ConfigurationDataTable Configuration { get; private set; }

        public class DSThiSinhDataTable : DataTable
        {
            public DSThiSinhDataTable() : base("DSThiSinh")
            {
                // SoPhong is int here, while BangDiemDataset and ThiSinh hold it as long, so
                // moving a value between them needs a conversion.
                Columns.Add("SoPhong", typeof(int));
                foreach (string name in new[] { "SBD", "HoTen", "GioiTinh", "IdKyThiLon", "Nguon", "GhiChu", "NgaySinh" })
                    Columns.Add(name, typeof(string));
            }

            public DSThiSinhRow NewDSThiSinhRow() { return (DSThiSinhRow)NewRow(); }

            /// <summary>
            /// With NewRowFromBuilder, makes every row of this table a DSThiSinhRow, which the cast
            /// in NewDSThiSinhRow relies on.
            /// </summary>
            protected override Type GetRowType() { return typeof(DSThiSinhRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DSThiSinhRow(builder); }
        }

        public class DSThiSinhRow : DataRow
        {
            internal DSThiSinhRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Direct cast: reading SoPhong before it is set throws on DBNull rather than giving
            /// zero.
            /// </summary>
            public int SoPhong { get { return (int)this["SoPhong"]; } set { this["SoPhong"] = value; } }
            /// <summary>
            /// The string properties go through Field and SetField, so DBNull reads as null and
            /// null is written as DBNull.
            /// </summary>
            public string SBD { get { return this.Field<string>("SBD"); } set { this.SetField("SBD", value); } }
            public string HoTen { get { return this.Field<string>("HoTen"); } set { this.SetField("HoTen", value); } }
            public string GioiTinh { get { return this.Field<string>("GioiTinh"); } set { this.SetField("GioiTinh", value); } }
            public string IdKyThiLon { get { return this.Field<string>("IdKyThiLon"); } set { this.SetField("IdKyThiLon", value); } }
            public string Nguon { get { return this.Field<string>("Nguon"); } set { this.SetField("Nguon", value); } }
            public string GhiChu { get { return this.Field<string>("GhiChu"); } set { this.SetField("GhiChu", value); } }
            public string NgaySinh { get { return this.Field<string>("NgaySinh"); } set { this.SetField("NgaySinh", value); } }
        }

        public class ConfigurationDataTable : DataTable
        {
            public ConfigurationDataTable() : base("Configuration")
            {
                // Unlike BangDiemDataset's Configuration, this one has no ToChuc or header columns
                // and no typed indexer, so its row is reached through Rows.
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

            public string Footer { get { return this.Field<string>("Footer"); } set { this.SetField("Footer", value); } }
            public string TenKyThi { get { return this.Field<string>("TenKyThi"); } set { this.SetField("TenKyThi", value); } }
            public string Truong { get { return this.Field<string>("Truong"); } set { this.SetField("Truong", value); } }
        }
    }
}
