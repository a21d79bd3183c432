// Stand-in for System.Data.OleDb (the SQLOLEDB provider to SQL Server), which Mono lacks and whose
// server can't be had: the types the program calls, handing each command to PostgreSQL through
// Npgsql. The connection string "Provider=SQLOLEDB.1;Data Source=host,port;Initial Catalog=db;
// User ID=u;Password=p" is mapped to Npgsql; the SQL is adapted by SqlDialect.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string connectionString = "";
        internal NpgsqlConnection Npgsql;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>The SQL Server style pairs turned into an Npgsql connection string.</summary>
        public static string ToNpgsql(string oleDb)
        {
            DbConnectionStringBuilder src = new DbConnectionStringBuilder { ConnectionString = oleDb };
            NpgsqlConnectionStringBuilder dst = new NpgsqlConnectionStringBuilder();
            foreach (string key in src.Keys)
            {
                string v = Convert.ToString(src[key]);
                switch (key.ToLowerInvariant().Replace(" ", ""))
                {
                    case "datasource": case "server": case "address": case "addr": case "src": case "host":
                        string[] hp = v.Split(',', ':');
                        dst.Host = hp[0].Trim() == "." || hp[0].Trim().ToLowerInvariant() == "(local)" ? "127.0.0.1" : hp[0].Trim();
                        if (hp.Length > 1) dst.Port = int.Parse(hp[1].Trim());
                        break;
                    case "port": dst.Port = int.Parse(v); break;
                    case "initialcatalog": case "database": dst.Database = v; break;
                    case "userid": case "uid": case "user": case "username": dst.Username = v; break;
                    case "password": case "pwd": dst.Password = v; break;
                    case "connecttimeout": case "timeout": dst.Timeout = int.Parse(v); break;
                }
            }
            return dst.ConnectionString;
        }

        public override string Database { get { return Npgsql != null ? Npgsql.Database : new NpgsqlConnectionStringBuilder(ToNpgsql(connectionString)).Database; } }
        /// <summary>
        /// Only the host is given: "Data Source=db1,1433" gives "db1", where the real property
        /// gives "db1,1433".
        /// </summary>
        public override string DataSource { get { return new NpgsqlConnectionStringBuilder(ToNpgsql(connectionString)).Host; } }
        /// <summary>
        /// A closed connection gives "" here, where the real property throws
        /// InvalidOperationException.
        /// </summary>
        public override string ServerVersion { get { return Npgsql != null ? Npgsql.ServerVersion : ""; } }
        public override ConnectionState State { get { return Npgsql == null ? ConnectionState.Closed : Npgsql.State; } }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            Npgsql = new NpgsqlConnection(ToNpgsql(connectionString));
            Npgsql.Open();
        }

        public override void Close()
        {
            if (Npgsql != null) { Npgsql.Close(); Npgsql.Dispose(); Npgsql = null; }
        }

        // Disposing closes, as the real provider does (a using block hands the connection back).
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }

        // Base drops its connection without closing it when a command fails; this hands it back.
        ~OleDbConnection() { try { Close(); } catch (Exception) { } }

        public override void ChangeDatabase(string databaseName) { Npgsql.ChangeDatabase(databaseName); }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted); }
        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel) { return (OleDbTransaction)BeginDbTransaction(isolationLevel); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (isolationLevel == IsolationLevel.Unspecified) isolationLevel = IsolationLevel.ReadCommitted;
            return new OleDbTransaction(this, Npgsql.BeginTransaction(isolationLevel));
        }

        public new OleDbCommand CreateCommand() { return new OleDbCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        /// <summary>Tables (TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE) and Columns (.., COLUMN_NAME) of the public schema.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            string sql;
            // Only the public schema is read, and restriction slots 0 and 1 (catalog and schema)
            // are not applied. The real provider also returns columns such as TABLE_GUID and
            // DESCRIPTION, and it gives DATA_TYPE as an OLE DB type number rather than a
            // PostgreSQL type name.
            if (schema == OleDbSchemaGuid.Columns)
                sql = "select table_catalog, table_schema, table_name, column_name, ordinal_position, data_type from information_schema.columns where table_schema = 'public' and (@t is null or table_name = lower(@t)) order by table_name, ordinal_position";
            else
                sql = "select table_catalog, table_schema, table_name, case table_type when 'BASE TABLE' then 'TABLE' else table_type end as table_type from information_schema.tables where table_schema = 'public' and (@t is null or table_name = lower(@t)) order by table_name";
            DataTable dt = new DataTable(schema == OleDbSchemaGuid.Columns ? "Columns" : "Tables");
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, Npgsql))
            {
                object t = restrictions != null && restrictions.Length > 2 && restrictions[2] != null ? restrictions[2] : (object)DBNull.Value;
                cmd.Parameters.Add(new NpgsqlParameter("t", NpgsqlDbType.Text) { Value = t });
                using (NpgsqlDataReader r = cmd.ExecuteReader()) dt.Load(r);
            }
            foreach (DataColumn c in dt.Columns) c.ColumnName = c.ColumnName.ToUpperInvariant();
            if (schema != OleDbSchemaGuid.Columns && restrictions != null && restrictions.Length > 3 && restrictions[3] != null)
                foreach (DataRow r in dt.Select()) if (!string.Equals(r["TABLE_TYPE"].ToString(), restrictions[3].ToString(), StringComparison.OrdinalIgnoreCase)) r.Delete();
            dt.AcceptChanges();
            return dt;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        internal readonly NpgsqlTransaction Npgsql;
        internal OleDbTransaction(OleDbConnection connection, NpgsqlTransaction tx) { this.connection = connection; Npgsql = tx; }
        public new OleDbConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Npgsql.IsolationLevel; } }
        public override void Commit() { Npgsql.Commit(); }
        public override void Rollback() { Npgsql.Rollback(); }
    }

    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8, IDispatch = 9,
        Error = 10, Boolean = 11, Variant = 12, IUnknown = 13, Decimal = 14, TinyInt = 16, UnsignedTinyInt = 17,
        UnsignedSmallInt = 18, UnsignedInt = 19, BigInt = 20, UnsignedBigInt = 21, Filetime = 64, Guid = 72, Binary = 128,
        Char = 129, WChar = 130, Numeric = 131, DBDate = 133, DBTime = 134, DBTimeStamp = 135, PropVariant = 138,
        VarNumeric = 139, VarChar = 200, LongVarChar = 201, VarWChar = 202, LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205
    }

    public sealed class OleDbParameter : DbParameter
    {
        string name = "", sourceColumn = "";
        object value;
        public OleDbParameter() { Direction = ParameterDirection.Input; SourceVersion = DataRowVersion.Current; }
        public OleDbParameter(string name, object value) : this() { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) : this() { ParameterName = name; OleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }
        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, dataType, size) { SourceColumn = srcColumn; }
        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction; Precision = precision; Scale = scale; SourceVersion = sourceVersion;
            SourceColumnNullMapping = sourceColumnNullMapping; Value = value;
        }

        public OleDbType OleDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return name; } set { name = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get { return sourceColumn; } set { sourceColumn = value ?? ""; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get { return value; } set { this.value = value; } }
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }

        /// <summary>Docs that keep the added parameter in a SqlParameter variable (name and value only).</summary>
        public static implicit operator System.Data.SqlClient.SqlParameter(OleDbParameter p)
        {
            return new System.Data.SqlClient.SqlParameter(p.ParameterName, p.Value);
        }

        /// <summary>
        /// Sent to PostgreSQL as an untyped literal, so the server gives it the type its place in the
        /// statement needs (as SQL Server converts implicitly). True/False travel as 1/0.
        /// </summary>
        internal NpgsqlParameter ToNpgsql(string pgName)
        {
            // The OleDbType, Size, Precision and Scale set on the parameter are not read here;
            // only the value decides what is sent.
            NpgsqlParameter p = new NpgsqlParameter(pgName, NpgsqlDbType.Unknown);
            object v = value;
            if (v == null || v == DBNull.Value) { p.Value = DBNull.Value; return p; }
            if (v is byte[]) { p.NpgsqlDbType = NpgsqlDbType.Bytea; p.Value = v; return p; }
            if (v is bool) v = (bool)v ? 1 : 0;
            else if (v is Enum) v = Convert.ToInt64(v);
            if (v is DateTime) p.Value = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            else if (v is TimeSpan) p.Value = ((TimeSpan)v).ToString("c", CultureInfo.InvariantCulture);
            else p.Value = Convert.ToString(v, CultureInfo.InvariantCulture);
            return p;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value) { items.Add(value); return value; }
        public OleDbParameter Add(string name, OleDbType type) { return Add(new OleDbParameter(name, type)); }
        public OleDbParameter Add(string name, OleDbType type, int size) { return Add(new OleDbParameter(name, type, size)); }
        public OleDbParameter Add(string name, OleDbType type, int size, string sourceColumn) { return Add(new OleDbParameter(name, type, size, sourceColumn)); }
        public OleDbParameter AddWithValue(string name, object value) { return Add(new OleDbParameter(name, value)); }
        /// <summary>
        /// A null is stored as is, where the real collection throws ArgumentNullException.
        /// </summary>
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object o in values) Add(o); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < items.Count; i++)
                if (string.Equals(items[i].ParameterName.TrimStart('@'), (parameterName ?? "").TrimStart('@'), StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return items; } }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
        public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        /// <summary>
        /// A name that is not found reaches the list as index -1 and throws
        /// ArgumentOutOfRangeException, where the real collection throws IndexOutOfRangeException.
        /// </summary>
        public new OleDbParameter this[string name] { get { return items[IndexOf(name)]; } set { items[IndexOf(name)] = value; } }
    }

    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        OleDbConnection connection;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        string commandText = "";

        public OleDbCommand() { CommandType = CommandType.Text; CommandTimeout = 30; UpdatedRowSource = UpdateRowSource.Both; }
        public OleDbCommand(string cmdText) : this() { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText) { Connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public new OleDbTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        /// <summary>
        /// Does nothing, where the real command asks the provider to cancel a running command.
        /// </summary>
        public override void Cancel() { }
        /// <summary>
        /// Does nothing, where the real Prepare asks the provider to prepare the command.
        /// </summary>
        public override void Prepare() { }
        public new OleDbParameter CreateParameter() { return new OleDbParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }
        public object Clone()
        {
            OleDbCommand c = new OleDbCommand(commandText, connection, Transaction) { CommandType = CommandType, CommandTimeout = CommandTimeout };
            foreach (OleDbParameter p in parameters) c.Parameters.Add(new OleDbParameter(p.ParameterName, p.OleDbType, p.Size, p.Direction, p.Precision, p.Scale, p.SourceColumn, p.SourceVersion, p.SourceColumnNullMapping, p.Value));
            return c;
        }

        /// <summary>The PostgreSQL command for this one: adapted text with bound values, or the function standing for the procedure.</summary>
        NpgsqlCommand Build()
        {
            if (connection == null || connection.Npgsql == null) throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized or is not open.");
            NpgsqlCommand cmd = new NpgsqlCommand { Connection = connection.Npgsql, CommandTimeout = CommandTimeout };
            if (CommandType == CommandType.StoredProcedure || System.Text.RegularExpressions.Regex.IsMatch(commandText.Trim(), @"^[\w\[\]\u0080-\uFFFF]+(\.[\w\[\]\u0080-\uFFFF]+)*$"))
            {
                List<string> names = new List<string>();
                foreach (OleDbParameter p in parameters)
                {
                    // Output and ReturnValue parameters are not sent. SetOutput later fills them
                    // from result columns, where the real provider fills them from the procedure's
                    // own output.
                    if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.ReturnValue) continue;
                    cmd.Parameters.Add(p.ToNpgsql("p" + names.Count));
                    names.Add(p.ParameterName);
                }
                cmd.CommandText = SqlDialect.ProcCall(commandText, names);
            }
            else
            {
                List<string> names = new List<string>();
                foreach (OleDbParameter p in parameters) names.Add(p.ParameterName);
                List<int> map;
                cmd.CommandText = SqlDialect.BindParameters(SqlDialect.Translate(commandText), names, out map);
                for (int i = 0; i < map.Count; i++) cmd.Parameters.Add(parameters[map[i]].ToNpgsql("p" + i));
            }
            return cmd;
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return (OleDbDataReader)ExecuteDbDataReader(behavior); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            NpgsqlCommand cmd = Build();
            Queue<NpgsqlCommand> rest = new Queue<NpgsqlCommand>();
            if (CommandType != CommandType.StoredProcedure && cmd.CommandText.IndexOf("@@rowcount", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // a batch that reads @@ROWCOUNT runs one statement at a time (NextResult runs the next)
                foreach (string one in SqlDialect.Statements(cmd.CommandText))
                {
                    NpgsqlCommand c = new NpgsqlCommand(one, cmd.Connection) { CommandTimeout = cmd.CommandTimeout };
                    foreach (NpgsqlParameter p in cmd.Parameters) if (one.Contains("@" + p.ParameterName)) c.Parameters.Add(p.Clone());
                    rest.Enqueue(c);
                }
                cmd = rest.Dequeue();
            }
            return new OleDbDataReader(cmd.ExecuteReader(rest.Count > 0 ? behavior & ~CommandBehavior.CloseConnection : behavior), this, SqlDialect.Spellings(commandText), rest, behavior);
        }

        public override int ExecuteNonQuery()
        {
            if (CommandType != CommandType.StoredProcedure)
                using (NpgsqlCommand cmd = Build()) return cmd.ExecuteNonQuery();
            // a function standing for a procedure may answer its row count as one integer
            using (OleDbDataReader r = ExecuteReader())
            {
                if (!r.Read()) return -1;
                SetOutput(r);
                // A first row holding one integer column of 7 gives 7. A text column, a null or
                // more than one column gives -1, whereas the real provider reports the rows the
                // procedure changed.
                return r.FieldCount == 1 && (r.GetFieldType(0) == typeof(int) || r.GetFieldType(0) == typeof(long)) && !r.IsDBNull(0) ? Convert.ToInt32(r.GetValue(0)) : -1;
            }
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
            {
                do
                {
                    if (r.FieldCount > 0)
                    {
                        if (!r.Read()) return null;
                        if (CommandType == CommandType.StoredProcedure) SetOutput(r);
                        object v = r.GetValue(0);
                        return v;
                    }
                } while (r.NextResult());
                return null;
            }
        }

        // output parameters take the function's result column of the same name
        internal void SetOutput(DbDataReader r)
        {
            foreach (OleDbParameter p in parameters)
            {
                if (p.Direction == ParameterDirection.Input) continue;
                for (int i = 0; i < r.FieldCount; i++)
                    if (string.Equals(r.GetName(i), p.ParameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase)) p.Value = r.GetValue(i);
                // A ReturnValue parameter takes the first column, where the real provider gives
                // the procedure's RETURN code.
                if (p.Direction == ParameterDirection.ReturnValue && r.FieldCount > 0) p.Value = r.GetValue(0);
            }
        }
    }

    /// <summary>Reads PostgreSQL rows; column names take the case the command text wrote them in.</summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        NpgsqlDataReader r;
        readonly Dictionary<string, string> spellings;
        readonly Queue<NpgsqlCommand> rest;
        readonly CommandBehavior behavior;
        internal OleDbDataReader(NpgsqlDataReader reader, OleDbCommand command, Dictionary<string, string> spellings, Queue<NpgsqlCommand> rest, CommandBehavior behavior)
        {
            r = reader; this.spellings = spellings; this.rest = rest; this.behavior = behavior;
        }
        public override string GetName(int ordinal)
        {
            string n = r.GetName(ordinal), s;
            return spellings.TryGetValue(n, out s) ? s : n;
        }
        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < r.FieldCount; i++) if (string.Equals(r.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        /// <summary>
        /// These getters go through Convert, so an integer column holding 1 reads as true and "12"
        /// reads as 12. The real reader throws InvalidCastException when the column is not of the
        /// type asked for.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return r.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int ordinal) { return r.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return r.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override object GetValue(int ordinal) { return r.GetValue(ordinal); }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, r.FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
        public override bool NextResult()
        {
            if (r.NextResult()) return true;
            if (rest.Count == 0) return false;
            // the next statement of the batch; @@ROWCOUNT is the row count of the one before
            uint rows = r.Statements.Count > 0 ? r.Statements[r.Statements.Count - 1].Rows : 0;
            r.Close();
            NpgsqlCommand next = rest.Dequeue();
            next.CommandText = System.Text.RegularExpressions.Regex.Replace(next.CommandText, "@@rowcount", rows.ToString(CultureInfo.InvariantCulture), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            r = next.ExecuteReader(rest.Count > 0 ? behavior & ~CommandBehavior.CloseConnection : behavior);
            return true;
        }
        public override bool Read() { return r.Read(); }
        public override void Close() { r.Close(); }
        public override DataTable GetSchemaTable()
        {
            DataTable t = r.GetSchemaTable();
            if (t != null) foreach (DataRow row in t.Rows) row["ColumnName"] = GetName(Convert.ToInt32(row["ColumnOrdinal"]));
            return t;
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { SelectCommand = new OleDbCommand(selectCommandText, selectConnection); }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }
        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }
}
