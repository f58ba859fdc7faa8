// Stand-in for ErikEJ.SqlCe's SqlCeBulkCopy (bulk insert into a SQL Server Compact table): each
// item's public properties are written to the columns of the same name; the identity column is
// left to the database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;

namespace ErikEJ.SqlCe
{
    public class SqlCeBulkCopy
    {
        private readonly string connectionString;

        public SqlCeBulkCopy(string connectionString) { this.connectionString = connectionString; }

        public string DestinationTableName { get; set; }

        public void WriteToServer(IEnumerable collection)
        {
            using (var cn = new SqlCeConnection(connectionString))
            {
                cn.Open();
                string key;
                bool identity;
                List<string> columns = cn.Columns(DestinationTableName, out key, out identity);
                if (identity) columns.Remove(key);
                using (var tx = cn.Inner.BeginTransaction())
                {
                    Type type = null;
                    List<PropertyInfo> props = null;
                    string sql = null;
                    foreach (object item in collection)
                    {
                        if (item.GetType() != type)
                        {
                            type = item.GetType();
                            props = type.GetProperties().Where(p => columns.Contains(p.Name)).ToList();
                            sql = "INSERT INTO [" + DestinationTableName + "] (" + string.Join(",", props.Select(p => "[" + p.Name + "]"))
                                + ") VALUES (" + string.Join(",", props.Select(p => "@" + p.Name)) + ")";
                        }
                        using (var c = new SQLiteCommand(sql, cn.Inner, tx))
                        {
                            foreach (var p in props) c.Parameters.AddWithValue("@" + p.Name, p.GetValue(item, null) ?? DBNull.Value);
                            c.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
            }
        }
    }
}
