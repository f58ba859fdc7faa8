// PLACEHOLDER (compile only) - to be written
using System;
using System.Data;

namespace PelnoRio.Entities.Reporting
{
    public class BangDiemDataset : DataSet
    {
        public ConfigurationDataTable Configuration { get; private set; } = new ConfigurationDataTable();

        public class ConfigurationDataTable : DataTable
        {
            public int Count { get { return Rows.Count; } }
            public ConfigurationRow this[int index] { get { return (ConfigurationRow)Rows[index]; } }
            protected override Type GetRowType() { return typeof(ConfigurationRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfigurationRow(builder); }
        }

        public class ConfigurationRow : DataRow
        {
            internal ConfigurationRow(DataRowBuilder builder) : base(builder) { }
            public string Header1 { get; set; }
        }
    }
}
