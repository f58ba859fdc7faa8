// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe): the connection, transaction,
// provider factory and exception, backed by a SQLite file at the path of the .sdf data source.
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal SQLiteConnection Inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>
        /// The file of "Data Source=...": |DataDirectory| is the AppDomain's "DataDirectory" or the
        /// program's folder, and Windows separators become '/'.
        /// </summary>
        public override string DataSource
        {
            get
            {
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object v;
                string file = b.TryGetValue("Data Source", out v) ? (string)v : "";
                if (file.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                    if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                    file = dir.TrimEnd('/', '\\') + "/" + file.Substring("|DataDirectory|".Length).TrimStart('/', '\\');
                }
                return Path.GetFullPath(file.Replace('\\', '/'));
            }
        }

        public override string Database { get { return ""; } }

        public override string ServerVersion { get { return "4.0"; } }

        public override ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) return;
            string file = DataSource;
            // SQLite creates a missing file when it opens, so with this directory step a
            // connection to a new path succeeds, whereas SQL Server Compact throws when the .sdf
            // file does not exist and needs it created first.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            Inner = new SQLiteConnection("Data Source=" + file + ";Journal Mode=WAL;");
            try { Inner.Open(); }
            catch (SQLiteException ex) { throw new SqlCeException(ex.Message, ex); }
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (Inner == null) return;
            Inner.Dispose();
            Inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        /// <summary>
        /// The columns of an open connection's table in their order, its primary key column, and
        /// whether that key is an identity (INTEGER PRIMARY KEY) the database fills.
        /// </summary>
        internal System.Collections.Generic.List<string> Columns(string table, out string key, out bool identity)
        {
            var columns = new System.Collections.Generic.List<string>();
            key = null;
            identity = false;
            using (var c = new SQLiteCommand("PRAGMA table_info([" + table + "])", Inner))
            using (var r = c.ExecuteReader())
                while (r.Read())
                {
                    columns.Add(r.GetString(1));
                    if (Convert.ToInt32(r.GetValue(5)) != 1) continue;
                    key = r.GetString(1);
                    identity = r.GetString(2) == "INTEGER";
                }
            return columns;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level is ignored here, while SQL Server Compact applies the level
            // asked for.
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }

        protected override DbProviderFactory DbProviderFactory { get { return SqlCeProviderFactory.Instance; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly SQLiteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SQLiteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit() { Inner.Commit(); }

        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }

        public override DbCommand CreateCommand() { return new SqlCeCommand(); }

        public override DbParameter CreateParameter() { return new SqlCeParameter(); }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    [Serializable]
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner) : base(message, inner) { }
    }
}
