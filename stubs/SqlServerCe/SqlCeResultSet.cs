// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe): table-direct result sets. A result
// set opens one table, seeks rows by its primary key and updates, deletes or inserts them, all in
// one SQLite transaction that ends when it is disposed.
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace System.Data.SqlServerCe
{
    [Flags]
    public enum ResultSetOptions { None = 0, Updatable = 1, Scrollable = 2 }

    public enum DbSeekOptions { FirstEqual = 0 }

    /// <summary>Column values by ordinal, as the Set* calls give them.</summary>
    public class SqlCeUpdatableRecord
    {
        internal readonly SortedDictionary<int, object> Values = new SortedDictionary<int, object>();

        public void SetString(int ordinal, string value) { Values[ordinal] = value; }
        public void SetInt64(int ordinal, long value) { Values[ordinal] = value; }
        public void SetInt32(int ordinal, int value) { Values[ordinal] = value; }
        public void SetByte(int ordinal, byte value) { Values[ordinal] = value; }
        public void SetBoolean(int ordinal, bool value) { Values[ordinal] = value; }
        public void SetFloat(int ordinal, float value) { Values[ordinal] = value; }
        public void SetDateTime(int ordinal, DateTime value) { Values[ordinal] = value; }
    }

    public sealed class SqlCeResultSet : SqlCeUpdatableRecord, IDisposable
    {
        private readonly SqlCeCommand command;
        private readonly string table;
        private readonly List<string> columns;
        private readonly string key;
        private readonly SQLiteTransaction transaction;
        private object position;

        internal SqlCeResultSet(SqlCeCommand command)
        {
            this.command = command;
            table = command.CommandText;
            bool identity;
            columns = command.Connection.Columns(table, out key, out identity);
            if (columns.Count == 0) throw new SqlCeException("The table " + table + " does not exist.", null);
            transaction = command.Connection.Inner.BeginTransaction();
        }

        /// <summary>Positions on the row whose key equals the first index value.</summary>
        public bool Seek(DbSeekOptions dbSeekOptions, params object[] index)
        {
            // dbSeekOptions is ignored and only the table's primary key is searched, while the
            // real Seek uses the index named on the command.
            position = null;
            using (var c = Command("SELECT COUNT(*) FROM [" + table + "] WHERE [" + key + "]=@k", index[0]))
                if (Convert.ToInt64(c.ExecuteScalar()) > 0) position = index[0];
            return position != null;
        }

        /// <summary>
        /// Read never advances here: it stays true on the sought row until Delete or a failed Seek,
        /// whereas the real Read moves on to the next row with each call.
        /// </summary>
        public bool Read() { return position != null; }

        public void Update()
        {
            string set = string.Join(",", Values.Keys.Select(i => "[" + columns[i] + "]=@v" + i));
            using (var c = Command("UPDATE [" + table + "] SET " + set + " WHERE [" + key + "]=@k", position))
                c.ExecuteNonQuery();
            Values.Clear();
        }

        public void Delete()
        {
            using (var c = Command("DELETE FROM [" + table + "] WHERE [" + key + "]=@k", position))
                c.ExecuteNonQuery();
            position = null;
        }

        public SqlCeUpdatableRecord CreateRecord() { return new SqlCeUpdatableRecord(); }

        public void Insert(SqlCeUpdatableRecord record)
        {
            string names = string.Join(",", record.Values.Keys.Select(i => "[" + columns[i] + "]"));
            string values = string.Join(",", record.Values.Keys.Select(i => "@v" + i));
            using (var c = Command("INSERT INTO [" + table + "] (" + names + ") VALUES (" + values + ")", null, record))
                c.ExecuteNonQuery();
        }

        private SQLiteCommand Command(string sql, object keyValue, SqlCeUpdatableRecord record = null)
        {
            var c = new SQLiteCommand(sql, command.Connection.Inner, transaction);
            c.Parameters.AddWithValue("@k", keyValue);
            foreach (var v in (record ?? this).Values)
                c.Parameters.AddWithValue("@v" + v.Key, v.Value);
            return c;
        }

        public void Dispose()
        {
            transaction.Commit();
            transaction.Dispose();
        }
    }
}
