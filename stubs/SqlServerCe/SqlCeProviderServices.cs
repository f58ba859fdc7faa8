// Stand-in for EntityFramework.SqlServerCompact (the EF6 provider of SQL Server Compact 4.0): it
// knows SQL CE's store types, hands SQL generation to SQLite's EF6 provider and runs the commands
// through the SqlCe* classes of this stand-in.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.Migrations.Sql;
using System.Data.SQLite.EF6;
using System.Data.SqlServerCe;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace System.Data.Entity.SqlServerCompact
{
    public sealed class SqlCeProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "System.Data.SqlServerCe.4.0";

        public static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        private static readonly DbProviderServices SQLite =
            (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        private static readonly DbProviderManifest SQLiteManifest = SQLite.GetProviderManifest("ISO8601");

        private SqlCeProviderServices()
        {
            AddDependencyResolver(new SingletonDependencyResolver<Func<MigrationSqlGenerator>>(
                () => new SqlCeMigrationSqlGenerator(), ProviderInvariantName));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) { return "4.0"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return new SqlCeProviderManifest(); }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand prototype = SQLite.CreateCommandDefinition(SQLiteManifest, commandTree).CreateCommand();
            // SQLite's generator leaves the LongCount aggregate as BigCount, which SQLite calls COUNT.
            string sql = Regex.Replace(prototype.CommandText, @"\bBigCount\(", "COUNT(");
            // Its Contains/IndexOf become CHARINDEX, whose SQLite version finds no empty string (Contains("") is true); instr finds it.
            sql = Regex.Replace(sql, @"\bCHARINDEX\(([^,()]+), ([^,()]+)\)", "instr($2, $1)");
            var command = new SqlCeCommand { CommandText = sql, CommandType = prototype.CommandType };
            foreach (DbParameter p in prototype.Parameters)
                command.Parameters.Add(new SqlCeParameter(p.ParameterName, p.Value)
                {
                    DbType = p.DbType, Direction = p.Direction, Size = p.Size, IsNullable = p.IsNullable
                });
            return CreateCommandDefinition(command);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var file = new FileInfo(connection.DataSource);
            return file.Exists && file.Length > 0;
        }

        /// <summary>
        /// The store item collection and command timeout are ignored here, so no tables are made,
        /// whereas EF6's DbCreateDatabase is meant to create the schema objects that collection
        /// describes.
        /// </summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            using (var c = new SqlCeConnection(connection.ConnectionString))
            {
                c.Open();
                new SqlCeCommand("PRAGMA user_version=1", c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>SQL Server Compact's store types and how the model's types map onto them.</summary>
    internal sealed class SqlCeProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Only these store types are listed, so lookups of SQL Server Compact's binary, money and
        /// rowversion types find nothing in this stub, unlike the real manifest, which has them.
        /// </summary>
        private const string Xml = @"<ProviderManifest Namespace='SqlServerCe' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>
<Type Name='bigint' PrimitiveTypeKind='Int64'/><Type Name='int' PrimitiveTypeKind='Int32'/><Type Name='smallint' PrimitiveTypeKind='Int16'/>
<Type Name='tinyint' PrimitiveTypeKind='Byte'/><Type Name='bit' PrimitiveTypeKind='Boolean'/><Type Name='real' PrimitiveTypeKind='Single'/>
<Type Name='float' PrimitiveTypeKind='Double'/><Type Name='uniqueidentifier' PrimitiveTypeKind='Guid'/>
<Type Name='datetime' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision DefaultValue='3' Constant='true'/></FacetDescriptions></Type>
<Type Name='numeric' PrimitiveTypeKind='Decimal'><FacetDescriptions><Precision Minimum='1' Maximum='38' DefaultValue='18' Constant='false'/><Scale Minimum='0' Maximum='38' DefaultValue='0' Constant='false'/></FacetDescriptions></Type>
<Type Name='nvarchar' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength Minimum='1' Maximum='4000' DefaultValue='4000' Constant='false'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='nchar' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength Minimum='1' Maximum='4000' DefaultValue='4000' Constant='false'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='true' Constant='true'/></FacetDescriptions></Type>
<Type Name='ntext' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='1073741823' Constant='true'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='varbinary' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength Minimum='1' Maximum='8000' DefaultValue='8000' Constant='false'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='image' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength DefaultValue='1073741823' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
</Types></ProviderManifest>";

        public SqlCeProviderManifest() : base(XmlReader.Create(new StringReader(Xml))) { }

        /// <summary>
        /// Every information type throws here, whereas the real manifest returns readers for the
        /// store schema definition and mapping that are used to read a database's schema.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType) { throw new NotSupportedException(informationType); }

        private PrimitiveType Store(string name) { return StoreTypeNameToStorePrimitiveType[name]; }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            Facet f;
            bool fixedLength = edmType.Facets.TryGetValue("FixedLength", false, out f) && f.Value is bool && (bool)f.Value;
            int? maxLength = edmType.Facets.TryGetValue("MaxLength", false, out f) && !f.IsUnbounded && f.Value is int ? (int?)(int)f.Value : null;
            bool isMax = edmType.Facets.TryGetValue("MaxLength", false, out f) && f.IsUnbounded;
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int64: return TypeUsage.CreateDefaultTypeUsage(Store("bigint"));
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(Store("int"));
                case PrimitiveTypeKind.Int16: return TypeUsage.CreateDefaultTypeUsage(Store("smallint"));
                case PrimitiveTypeKind.Byte: return TypeUsage.CreateDefaultTypeUsage(Store("tinyint"));
                case PrimitiveTypeKind.Boolean: return TypeUsage.CreateDefaultTypeUsage(Store("bit"));
                case PrimitiveTypeKind.Single: return TypeUsage.CreateDefaultTypeUsage(Store("real"));
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(Store("float"));
                case PrimitiveTypeKind.Guid: return TypeUsage.CreateDefaultTypeUsage(Store("uniqueidentifier"));
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDefaultTypeUsage(Store("datetime"));
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(Store("numeric"), Byte(edmType, "Precision", 18), Byte(edmType, "Scale", 0));
                case PrimitiveTypeKind.String:
                    if (isMax || maxLength > 4000) return TypeUsage.CreateStringTypeUsage(Store("ntext"), true, false);
                    return TypeUsage.CreateStringTypeUsage(Store(fixedLength ? "nchar" : "nvarchar"), true, fixedLength, maxLength ?? 4000);
                case PrimitiveTypeKind.Binary:
                    if (isMax || maxLength > 8000) return TypeUsage.CreateBinaryTypeUsage(Store("image"), false);
                    return TypeUsage.CreateBinaryTypeUsage(Store("varbinary"), false, maxLength ?? 8000);
            }
            throw new NotSupportedException("No SQL CE type for " + edmType);
        }

        private static byte Byte(TypeUsage type, string facet, byte otherwise)
        {
            Facet f;
            return type.Facets.TryGetValue(facet, false, out f) && f.Value is byte ? (byte)f.Value : otherwise;
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            string name = storeType.EdmType.Name.ToLowerInvariant();
            Facet f;
            int? maxLength = storeType.Facets.TryGetValue("MaxLength", false, out f) && !f.IsUnbounded && f.Value is int ? (int?)(int)f.Value : null;
            switch (name)
            {
                case "nvarchar": return TypeUsage.CreateStringTypeUsage(edm, true, false, maxLength ?? 4000);
                case "nchar": return TypeUsage.CreateStringTypeUsage(edm, true, true, maxLength ?? 4000);
                case "ntext": return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "varbinary": return TypeUsage.CreateBinaryTypeUsage(edm, false, maxLength ?? 8000);
                case "image": return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "numeric":
                    return TypeUsage.CreateDecimalTypeUsage(edm, Byte(storeType, "Precision", 18), Byte(storeType, "Scale", 0));
                case "datetime": return TypeUsage.CreateDateTimeTypeUsage(edm, null);
            }
            return TypeUsage.CreateDefaultTypeUsage(edm);
        }
    }
}
