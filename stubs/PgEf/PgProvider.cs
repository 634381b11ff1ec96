// Stand-in for EF6's SQL Server provider (System.Data.SqlClient + EntityFramework.SqlServer), which
// cannot run here: an EF6 provider for PostgreSQL over Npgsql. Only what the project's queries need.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Npgsql;

namespace PgEf
{
    public sealed class PgProviderServices : DbProviderServices
    {
        public static readonly PgProviderServices Instance = new PgProviderServices();
        static readonly PgManifest Manifest = new PgManifest();

        /// <summary>
        /// Fixed token whatever the connection, unlike EF6's SQL Server provider, which reads the
        /// server's version to choose its token.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return "15"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return Manifest; }

        /// <summary>
        /// Reports every database as existing without asking the server, whereas the SQL Server
        /// provider checks whether the database is there.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) { return true; }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(SqlGen.Generate(commandTree));
        }
    }

    public sealed class PgManifest : DbXmlEnabledProviderManifest
    {
        public PgManifest() : base(XmlReader.Create(typeof(PgManifest).Assembly.GetManifestResourceStream("PgEf.Manifest.xml"))) { }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            Facet f;
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    if (storeType.EdmType.Name == "varchar" && storeType.Facets.TryGetValue("MaxLength", false, out f) && f.Value is int)
                        return TypeUsage.CreateStringTypeUsage(edm, true, false, (int)f.Value);
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(edm, Facet(storeType, "Precision", 18), Facet(storeType, "Scale", 2));
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            Facet f;
            switch (kind)
            {
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["numeric"], Facet(edmType, "Precision", 18), Facet(edmType, "Scale", 2));
                case PrimitiveTypeKind.String:
                    if (edmType.Facets.TryGetValue("MaxLength", false, out f) && f.Value is int)
                        return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, (int)f.Value);
                    return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["text"], true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["bytea"], false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[StoreTypeName(kind)]);
            }
        }

        internal static string StoreTypeName(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                // Int16 and Byte both map to int4 here, where SQL Server's manifest stores them as
                // smallint and tinyint.
                case PrimitiveTypeKind.Int32: case PrimitiveTypeKind.Int16: case PrimitiveTypeKind.Byte: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.Binary: return "bytea";
                default: throw new NotSupportedException("PgEf: no store type for " + kind);
            }
        }

        static byte Facet(TypeUsage t, string name, byte def)
        {
            Facet f;
            return t.Facets.TryGetValue(name, false, out f) && f.Value is byte ? (byte)f.Value : def;
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Throws for every information type, where SQL Server's manifest returns its store
            // schema definition and mapping.
            throw new NotSupportedException("PgEf: " + informationType);
        }
    }

    public sealed class PgFactory : DbProviderFactory
    {
        public static readonly PgFactory Instance = new PgFactory();
        public override DbConnection CreateConnection() { return new PgConnection(); }
        public override DbCommand CreateCommand() { return new PgCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new NpgsqlConnectionStringBuilder(); }
    }

    /// <summary>Npgsql's connection, handing out commands that take any DbParameter.</summary>
    public sealed class PgConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        public PgConnection() { Inner.StateChange += (sender, e) => OnStateChange(e); }
        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return PgFactory.Instance; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }
        public override void Open() { Inner.Open(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new PgTransaction(this, Inner.BeginTransaction(isolationLevel)); }
        protected override DbCommand CreateDbCommand() { return new PgCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class PgTransaction : DbTransaction
    {
        readonly PgConnection connection;
        internal readonly NpgsqlTransaction Inner;
        public PgTransaction(PgConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// A command that accepts any DbParameter (SqlParameter included) and runs SQL Server's forms
    /// as PostgreSQL: [x] identifiers, "Name @a, @b" procedure calls, structured parameters.
    /// </summary>
    public sealed class PgCommand : DbCommand, ICloneable
    {
        readonly PgParameters parameters = new PgParameters();
        PgConnection connection;
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (PgConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Cancel and Prepare do nothing here, while SqlCommand.Cancel tries to stop a command that
        /// is running.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }

        public object Clone()
        {
            var c = new PgCommand { CommandText = CommandText, CommandTimeout = CommandTimeout, CommandType = CommandType, connection = connection, DbTransaction = DbTransaction };
            foreach (DbParameter p in parameters) c.parameters.Add(p is ICloneable ? ((ICloneable)p).Clone() : p);
            return c;
        }

        static readonly Regex ProcCall = new Regex(@"^\s*(\w+)\s+(@\w+(\s*,\s*@\w+)*)\s*$");
        static readonly Regex Bracketed = new Regex(@"\[(\w+)\]");

        NpgsqlCommand Build()
        {
            var sql = CommandText;
            var m = ProcCall.Match(sql);
            // For example "GetItems @id, @n" runs as SELECT * FROM "GetItems"(@id, @n), where SQL
            // Server runs the text itself as a procedure call.
            if (m.Success) sql = "SELECT * FROM \"" + m.Groups[1].Value + "\"(" + m.Groups[2].Value + ")";
            sql = Bracketed.Replace(sql, "\"$1\"");
            var cmd = new NpgsqlCommand(sql, connection.Inner);
            var tx = DbTransaction as PgTransaction;
            if (tx != null) cmd.Transaction = tx.Inner;
            // A timeout of 0 is not passed on, so Npgsql keeps its own default, whereas SqlCommand
            // reads 0 as no time limit.
            if (CommandTimeout > 0) cmd.CommandTimeout = CommandTimeout;
            foreach (DbParameter p in parameters)
            {
                var np = p as NpgsqlParameter;
                if (np == null)
                {
                    // A DataTable value sends only the first column of each row, converted to int,
                    // as an int array, where SqlClient sends the whole table as a table-valued
                    // parameter.
                    var table = p.Value as DataTable;
                    np = new NpgsqlParameter(p.ParameterName.TrimStart('@'),
                        table != null ? (object)table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray() : p.Value ?? DBNull.Value);
                }
                cmd.Parameters.Add(np.Clone());
            }
            return cmd;
        }

        public override int ExecuteNonQuery() { using (var c = Build()) return c.ExecuteNonQuery(); }
        public override object ExecuteScalar() { using (var c = Build()) return c.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Build().ExecuteReader(behavior); }
    }

    sealed class PgParameters : DbParameterCollection
    {
        readonly System.Collections.Generic.List<DbParameter> list = new System.Collections.Generic.List<DbParameter>();
        public override int Count { get { return list.Count; } }
        public override object SyncRoot { get { return list; } }
        public override int Add(object value) { list.Add((DbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((System.Collections.ICollection)list).CopyTo(array, index); }
        public override System.Collections.IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => p.ParameterName.TrimStart('@') == parameterName.TrimStart('@')); }
        public override void Insert(int index, object value) { list.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { list.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = value; }
    }
}
