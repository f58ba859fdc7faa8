// Stand-in for EntityFramework.SqlServerCompact's migration SQL generator: turns the schema
// operations of Entity Framework's migrations into SQL that the SQLite file behind this stand-in
// runs. Identity keys become INTEGER PRIMARY KEY AUTOINCREMENT; columns keep the order EF gives.
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;

namespace System.Data.Entity.SqlServerCompact
{
    public class SqlCeMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var statements = new List<MigrationStatement>();
            // Only table creation, added columns, indexes, dropped tables and history rows become
            // SQL in this stub, and providerManifestToken is never read; any other step throws
            // NotSupportedException, though the real generator handles more kinds.
            foreach (MigrationOperation op in migrationOperations)
            {
                if (op is CreateTableOperation)
                    statements.Add(Sql(CreateTable((CreateTableOperation)op)));
                else if (op is AddColumnOperation)
                {
                    var a = (AddColumnOperation)op;
                    statements.Add(Sql("ALTER TABLE " + Name(a.Table) + " ADD COLUMN " + Column(a.Column, false)));
                }
                else if (op is CreateIndexOperation)
                {
                    var i = (CreateIndexOperation)op;
                    // The table name goes in front of the index name because SQLite index names
                    // share one namespace across the database: table ThiSinh with index IX_Ma
                    // gives [ThiSinh_IX_Ma].
                    statements.Add(Sql("CREATE " + (i.IsUnique ? "UNIQUE " : "") + "INDEX " + Name(i.Table + "_" + i.Name) + " ON "
                        + Name(i.Table) + " (" + string.Join(",", i.Columns.Select(Name)) + ")"));
                }
                else if (op is DropTableOperation)
                    statements.Add(Sql("DROP TABLE " + Name(((DropTableOperation)op).Name)));
                else if (op is HistoryOperation)
                    foreach (DbModificationCommandTree tree in ((HistoryOperation)op).CommandTrees)
                        statements.Add(Sql(History(tree)));
                else
                    throw new NotSupportedException("Migration step not supported: " + op.GetType().Name);
            }
            return statements;
        }

        private static MigrationStatement Sql(string sql) { return new MigrationStatement { Sql = sql }; }

        /// <summary>SQL CE has no schemas: "dbo.ThiSinh" is the table ThiSinh.</summary>
        private static string Name(string name) { return "[" + name.Substring(name.LastIndexOf('.') + 1) + "]"; }

        private static string CreateTable(CreateTableOperation t)
        {
            var key = t.PrimaryKey == null ? new List<string>() : t.PrimaryKey.Columns.ToList();
            bool identityKey = key.Count == 1 && t.Columns.Any(c => c.Name == key[0] && c.IsIdentity);
            var parts = t.Columns.Select(c => Column(c, identityKey && c.Name == key[0])).ToList();
            if (key.Count > 0 && !identityKey) parts.Add("PRIMARY KEY (" + string.Join(",", key.Select(Name)) + ")");
            return "CREATE TABLE " + Name(t.Name) + " (" + string.Join(", ", parts) + ")";
        }

        private static string Column(ColumnModel c, bool identityKey)
        {
            // SQLite allows AUTOINCREMENT only on INTEGER PRIMARY KEY, so any integer identity key
            // takes that type instead of SQL CE's IDENTITY, and its nullability and default are
            // dropped.
            if (identityKey) return Name(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
            string sql = Name(c.Name) + " " + (c.StoreType ?? StoreType(c));
            if (c.IsNullable == false) sql += " NOT NULL";
            if (c.DefaultValue != null) sql += " DEFAULT " + Literal(c.DefaultValue);
            return sql;
        }

        private static string StoreType(ColumnModel c)
        {
            switch (c.Type)
            {
                case PrimitiveTypeKind.Int64: return "bigint";
                case PrimitiveTypeKind.Int32: return "int";
                case PrimitiveTypeKind.Int16: return "smallint";
                case PrimitiveTypeKind.Byte: return "tinyint";
                case PrimitiveTypeKind.Boolean: return "bit";
                case PrimitiveTypeKind.Single: return "real";
                case PrimitiveTypeKind.Double: return "float";
                case PrimitiveTypeKind.Guid: return "uniqueidentifier";
                case PrimitiveTypeKind.DateTime: return "datetime";
                case PrimitiveTypeKind.Decimal: return "numeric(" + (c.Precision ?? 18) + "," + (c.Scale ?? 0) + ")";
                case PrimitiveTypeKind.String:
                    return c.MaxLength > 4000 ? "ntext" : (c.IsFixedLength == true ? "nchar(" : "nvarchar(") + (c.MaxLength ?? 4000) + ")";
                case PrimitiveTypeKind.Binary:
                    return c.MaxLength > 8000 ? "image" : "varbinary(" + (c.MaxLength ?? 8000) + ")";
            }
            throw new NotSupportedException("No SQL CE type for " + c.Type);
        }

        /// <summary>The migration history row, written out with literal values.</summary>
        private static string History(DbModificationCommandTree tree)
        {
            string table = Name(((DbScanExpression)tree.Target.Expression).Target.Table);
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + table + " (" + string.Join(",", sets.Select(s => Name(((DbPropertyExpression)s.Property).Property.Name)))
                    + ") VALUES (" + string.Join(",", sets.Select(s => Literal(((DbConstantExpression)s.Value).Value))) + ")";
            }
            return "DELETE FROM " + table + " WHERE " + Condition(((DbDeleteCommandTree)tree).Predicate);
        }

        private static string Condition(DbExpression e)
        {
            var and = e as DbAndExpression;
            if (and != null) return Condition(and.Left) + " AND " + Condition(and.Right);
            var eq = (DbComparisonExpression)e;
            return Name(((DbPropertyExpression)eq.Left).Property.Name) + " = " + Literal(((DbConstantExpression)eq.Right).Value);
        }

        private static string Literal(object v)
        {
            if (v == null) return "NULL";
            if (v is string) return "'" + ((string)v).Replace("'", "''") + "'";
            if (v is byte[]) return "X'" + BitConverter.ToString((byte[])v).Replace("-", "") + "'";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime) return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
