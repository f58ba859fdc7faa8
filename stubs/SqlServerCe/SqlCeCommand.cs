// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe): commands and parameters. Text
// commands run on SQLite and accept SQL CE's dialect as the program writes it ("DELETE Table WHERE",
// parameter names given without '@').
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand, ICloneable
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { CommandType = CommandType.Text; }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        /// <summary>For CommandType.TableDirect: the table's index to seek on (its primary key).</summary>
        public string IndexName { get; set; }

        public new SqlCeConnection Connection { get; set; }

        public new SqlCeTransaction Transaction { get; set; }

        public new SqlCeParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlCeTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }

        /// <summary>
        /// Prepare does nothing in this stub, whereas SQL Server Compact compiles the command
        /// against the database.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        public override object ExecuteScalar() { return Run(c => c.ExecuteScalar()); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(c => c.ExecuteReader(behavior));
        }

        /// <summary>Opens the table named by CommandText for seeks, updates and inserts.</summary>
        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options)
        {
            // The options argument is ignored here, unlike SQL Server Compact, which makes the
            // result set updatable or scrollable only as the options ask.
            return new SqlCeResultSet(this);
        }

        public object Clone()
        {
            var c = new SqlCeCommand(CommandText, Connection)
            {
                CommandType = CommandType, CommandTimeout = CommandTimeout, IndexName = IndexName, Transaction = Transaction
            };
            foreach (SqlCeParameter p in parameters) c.parameters.Add(p.Clone());
            return c;
        }

        private static readonly Regex DeleteWithoutFrom = new Regex(@"^\s*DELETE\s+(?!FROM\b)", RegexOptions.IgnoreCase);

        internal SQLiteCommand ToSQLite(string sql)
        {
            var c = new SQLiteCommand(DeleteWithoutFrom.Replace(sql, "DELETE FROM "), Connection.Inner);
            if (Transaction != null) c.Transaction = Transaction.Inner;
            foreach (SqlCeParameter p in parameters)
            {
                string name = p.ParameterName ?? "";
                if (name.Length > 0 && "@:$".IndexOf(name[0]) < 0) name = "@" + name;
                c.Parameters.Add(new SQLiteParameter(name, p.DbType) { Value = p.Value ?? DBNull.Value, Direction = p.Direction });
            }
            return c;
        }

        /// <summary>
        /// CommandType is never consulted, so a TableDirect command runs its table name as SQL
        /// text, whereas SQL Server Compact reads the whole table.
        /// </summary>
        private T Run<T>(Func<SQLiteCommand, T> action)
        {
            try
            {
                using (var c = ToSQLite(CommandText))
                    return action(c);
            }
            catch (SQLiteException ex) { throw new SqlCeException(ex.Message, ex); }
        }
    }

    public sealed class SqlCeParameter : DbParameter, ICloneable
    {
        private DbType dbType = DbType.Object;
        private object value;

        public SqlCeParameter() { Direction = ParameterDirection.Input; }

        public SqlCeParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override DbType DbType
        {
            get { return dbType; }
            set { dbType = value; }
        }

        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }

        public override object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                // Only a DateTime value sets the type in this stub; SQL Server Compact infers the
                // type from a value of any kind.
                if (dbType == DbType.Object && value is DateTime)
                    dbType = DbType.DateTime;
            }
        }

        public override void ResetDbType() { dbType = DbType.Object; }

        public object Clone()
        {
            return new SqlCeParameter(ParameterName, value)
            {
                DbType = dbType, Direction = Direction, IsNullable = IsNullable, Size = Size, SourceColumn = SourceColumn
            };
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }

        public SqlCeParameter Add(SqlCeParameter p) { items.Add(p); return p; }

        public override int Add(object value) { items.Add((SqlCeParameter)value); return items.Count - 1; }

        public override void AddRange(Array values) { foreach (object v in values) Add(v); }

        public override void Clear() { items.Clear(); }

        public override bool Contains(object value) { return items.Contains((SqlCeParameter)value); }

        public override bool Contains(string value) { return IndexOf(value) >= 0; }

        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }

        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public override int IndexOf(object value) { return items.IndexOf((SqlCeParameter)value); }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { items.Insert(index, (SqlCeParameter)value); }

        public override void Remove(object value) { items.Remove((SqlCeParameter)value); }

        public override void RemoveAt(int index) { items.RemoveAt(index); }

        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }

        protected override DbParameter GetParameter(int index) { return items[index]; }

        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }

        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlCeParameter)value; }

        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }
}
