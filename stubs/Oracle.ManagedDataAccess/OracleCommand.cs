// Stand-in for the Oracle managed client's command, parameters, reader and adapter, handed on to
// Npgsql (see OracleConnection.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType { Clob, Int32, Varchar2, XmlType }

    public sealed class OracleCommand : DbCommand
    {
        private OracleConnection connection;
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();

        public OracleCommand() : this("", null) { }
        public OracleCommand(string commandText) : this(commandText, null) { }

        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
            CommandType = CommandType.Text;
        }

        /// <summary>Oracle binds by position unless this is set.</summary>
        public bool BindByName { get; set; }
        /// <summary>
        /// Stored but never read, so unlike in Oracle's client it changes nothing that is fetched.
        /// </summary>
        public int InitialLONGFetchSize { get; set; }

        public override string CommandText { get; set; }
        /// <summary>
        /// Defaults to 30 seconds here, where Oracle's client defaults to 0, meaning no limit.
        /// Either value goes to Npgsql unchanged.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OracleConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OracleConnection)value; }
        }

        public new OracleParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        public new OracleTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OracleTransaction)value; }
        }

        /// <summary>
        /// Does nothing here; Oracle's client tries to stop the running command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OracleParameter();

        public override int ExecuteNonQuery()
        {
            using (NpgsqlCommand cmd = Build())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (NpgsqlCommand cmd = Build())
            {
                return OracleDataReader.AsOracleValue(cmd.ExecuteScalar());
            }
        }

        public new OracleDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            NpgsqlCommand cmd = Build();
            // KeyInfo is dropped, so the schema table never reports keys, even when they are asked
            // for.
            return new OracleDataReader(cmd, cmd.ExecuteReader(behavior & ~CommandBehavior.KeyInfo));
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        private NpgsqlCommand Build()
        {
            List<string> names;
            string sql = OracleSql.Rewrite(CommandText, out names);
            NpgsqlCommand cmd = new NpgsqlCommand(sql, connection.Inner);
            cmd.CommandTimeout = CommandTimeout;
            List<OracleParameter> given = parameters.Items;
            // Oracle's client binds by position whenever BindByName is false. Here, a parameter
            // count that differs from the placeholder count falls back to matching by name.
            bool positional = !BindByName && given.Count == names.Count;
            for (int i = 0; i < names.Count; i++)
            {
                OracleParameter p = positional ? given[i]
                    : given.FirstOrDefault(g => string.Equals(g.ParameterName.TrimStart(':'), names[i], StringComparison.OrdinalIgnoreCase));
                if (p == null)
                {
                    throw new InvalidOperationException("ORA-01008: not all variables bound (" + names[i] + ")");
                }
                cmd.Parameters.Add(p.ToNpgsql("p" + i));
            }
            return cmd;
        }
    }

    public sealed class OracleParameter : DbParameter
    {
        public OracleParameter() { }

        public OracleParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public OracleParameter(string parameterName, OracleDbType type)
        {
            ParameterName = parameterName;
            OracleDbType = type;
        }

        public OracleParameter(string parameterName, OracleDbType type, object value, ParameterDirection direction)
            : this(parameterName, type)
        {
            Value = value;
            Direction = direction;
        }

        public OracleDbType? OracleDbType { get; set; }
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }

        /// <summary>
        /// Values go as untyped text, so PostgreSQL converts them to the column's type the way
        /// Oracle converts implicitly; binary data goes as bytea.
        /// </summary>
        internal NpgsqlParameter ToNpgsql(string name)
        {
            // OracleDbType, Size and Direction are not passed on, so output parameters get no
            // value back. Oracle's client fills them after execution.
            object v = Value;
            if (v == null || v is DBNull)
            {
                return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = DBNull.Value };
            }
            if (v is byte[])
            {
                return new NpgsqlParameter(name, NpgsqlDbType.Bytea) { Value = v };
            }
            string text;
            if (v is DateTime)
            {
                text = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            }
            else if (v is bool)
            {
                text = (bool)v ? "1" : "0";
            }
            else
            {
                text = Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = text };
        }
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        internal readonly List<OracleParameter> Items = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter parameter)
        {
            Items.Add(parameter);
            return parameter;
        }

        public OracleParameter Add(string name, OracleDbType type) => Add(new OracleParameter(name, type));

        public OracleParameter Add(string name, OracleDbType type, object value, ParameterDirection direction)
            => Add(new OracleParameter(name, type, value, direction));

        public new OracleParameter this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public override int Count => Items.Count;
        public override object SyncRoot => Items;
        public override int Add(object value) { Items.Add((OracleParameter)value); return Items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => Items.Clear();
        public override bool Contains(object value) => Items.Contains(value as OracleParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => Items.GetEnumerator();
        public override int IndexOf(object value) => Items.IndexOf(value as OracleParameter);
        public override int IndexOf(string parameterName) => Items.FindIndex(p => string.Equals(p.ParameterName.TrimStart(':'), parameterName.TrimStart(':'), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => Items.Insert(index, (OracleParameter)value);
        public override void Remove(object value) => Items.Remove(value as OracleParameter);
        public override void RemoveAt(int index) => Items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => Items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => Items[index];
        protected override DbParameter GetParameter(string parameterName) => Items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => Items[index] = (OracleParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => Items[IndexOf(parameterName)] = (OracleParameter)value;
    }

    /// <summary>
    /// Reads as Oracle's reader does: unquoted names in upper case, every number as decimal.
    /// </summary>
    public sealed class OracleDataReader : DbDataReader
    {
        private readonly NpgsqlCommand command;
        private readonly NpgsqlDataReader inner;

        internal OracleDataReader(NpgsqlCommand command, NpgsqlDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        internal static object AsOracleValue(object value)
        {
            if (value is short || value is int || value is long || value is float || value is double)
            {
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            return value;
        }

        private static Type AsOracleType(Type type)
        {
            return type == typeof(short) || type == typeof(int) || type == typeof(long) || type == typeof(float) || type == typeof(double)
                ? typeof(decimal) : type;
        }

        private static string AsOracleName(string name) => name == name.ToLowerInvariant() ? name.ToUpperInvariant() : name;

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal));
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal));
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int ordinal) => AsOracleType(inner.GetFieldType(ordinal));
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
        public override string GetName(int ordinal) => AsOracleName(inner.GetName(ordinal));
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override object GetValue(int ordinal) => AsOracleValue(inner.GetValue(ordinal));
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++)
            {
                if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            throw new IndexOutOfRangeException(name);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
            {
                values[i] = GetValue(i);
            }
            return n;
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            if (schema == null)
            {
                return null;
            }
            for (int i = 0; i < schema.Rows.Count; i++)
            {
                DataRow row = schema.Rows[i];
                row["ColumnName"] = GetName(i);
                row["DataType"] = GetFieldType(i);
                // These are fixed values here; Oracle's reader reports each column's nullability
                // and, with KeyInfo, its keys.
                row["IsKey"] = false;
                row["IsUnique"] = false;
                row["AllowDBNull"] = true;
            }
            return schema;
        }

        public override void Close() => inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
                command.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter() { }

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OracleDataAdapter(string selectCommandText, OracleConnection selectConnection)
        {
            SelectCommand = new OracleCommand(selectCommandText, selectConnection);
        }

        public OracleDataAdapter(string selectCommandText, string selectConnectionString)
        {
            SelectCommand = new OracleCommand(selectCommandText, new OracleConnection(selectConnectionString));
        }

        public new OracleCommand SelectCommand
        {
            get { return (OracleCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
