// Stand-in for the Oracle database: an ADO.NET provider over a SQLite file that runs the project's Oracle SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace OracleLite
{
    /// <summary>Provider factory; OracleDataAccess finds it by the name "OracleLite.OracleLiteFactory, OracleLite".</summary>
    public sealed class OracleLiteFactory : DbProviderFactory
    {
        public static readonly OracleLiteFactory Instance = new OracleLiteFactory();
        private OracleLiteFactory() { }
        public override DbConnection CreateConnection() => new OracleLiteConnection();
        public override DbCommand CreateCommand() => new OracleLiteCommand();
        public override DbParameter CreateParameter() => new OracleLiteParameter();
        public override DbDataAdapter CreateDataAdapter() => new OracleLiteDataAdapter();
    }

    /// <summary>Connection string "Data Source=/path/his.db"; other keys (User Id, Password...) are ignored.</summary>
    public sealed class OracleLiteConnection : DbConnection
    {
        private string connectionString = "";
        internal readonly SQLiteConnection Inner = new SQLiteConnection();

        public OracleLiteConnection() { }
        public OracleLiteConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value ?? "";
                var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object file = null;
                foreach (string key in new[] { "Data Source", "DataSource", "FullUri", "Filename" })
                    if (given.TryGetValue(key, out file)) break;
                var b = new SQLiteConnectionStringBuilder();
                b.DataSource = Convert.ToString(file);
                b.DefaultTimeout = 30; // waits on a file locked by the other process (business-server stand-in)
                b.BusyTimeout = 30000;
                Inner.ConnectionString = b.ConnectionString;
            }
        }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => "OracleLite over SQLite " + SQLiteConnection.SQLiteVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }

        public override void Open()
        {
            Inner.Open();
            OracleLiteFunctions.Bind(Inner);
            using (var c = Inner.CreateCommand())
            {
                // Opening also creates the ORA_SEQUENCE table in the file; an Oracle connection
                // only logs on.
                c.CommandText = "CREATE TABLE IF NOT EXISTS ORA_SEQUENCE(NAME TEXT PRIMARY KEY, VALUE INTEGER)";
                c.ExecuteNonQuery();
                // The hospital database's schema SD_ZS (tables named SD_ZS.X) is the same file under that name.
                c.CommandText = "ATTACH DATABASE @file AS SD_ZS";
                c.Parameters.AddWithValue("@file", Inner.FileName);
                c.ExecuteNonQuery();
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            bool known = isolationLevel == IsolationLevel.ReadCommitted || isolationLevel == IsolationLevel.Serializable;
            return new OracleLiteTransaction(this, known ? Inner.BeginTransaction(isolationLevel) : Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand() { return new OracleLiteCommand { Connection = this }; }

        /// <summary>NEXTVAL (next = true) or CURRVAL of a sequence kept in ORA_SEQUENCE; a new sequence starts at 1.</summary>
        internal long Sequence(string name, bool next)
        {
            using (var c = Inner.CreateCommand())
            {
                c.Parameters.AddWithValue("@n", name.ToUpperInvariant());
                if (next)
                {
                    // A name never seen before starts at 1 with no CREATE SEQUENCE, where Oracle
                    // rejects a sequence that was never created.
                    c.CommandText = "INSERT INTO ORA_SEQUENCE(NAME, VALUE) VALUES(@n, 1) ON CONFLICT(NAME) DO UPDATE SET VALUE = VALUE + 1";
                    c.ExecuteNonQuery();
                }
                // The stored value is shared by every connection to the file, so CURRVAL gives the
                // last NEXTVAL from any connection; in Oracle, CURRVAL belongs to the session and
                // fails until that session has called NEXTVAL.
                c.CommandText = "SELECT VALUE FROM ORA_SEQUENCE WHERE NAME = @n";
                object v = c.ExecuteScalar();
                if (v == null || v is DBNull)
                    throw new InvalidOperationException("ORA-08002: 序列 " + name + ".CURRVAL 尚未在此会话中定义");
                return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OracleLiteTransaction : DbTransaction
    {
        private readonly OracleLiteConnection connection;
        internal readonly SQLiteTransaction Inner;
        internal OracleLiteTransaction(OracleLiteConnection connection, SQLiteTransaction inner) { this.connection = connection; Inner = inner; }
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Keeps the Oracle text; translates it (and takes sequence values) right before each execution.</summary>
    public sealed class OracleLiteCommand : DbCommand
    {
        private readonly SQLiteCommand inner = new SQLiteCommand();
        private readonly OracleLiteParameterCollection parameters = new OracleLiteParameterCollection();
        private OracleLiteConnection connection;
        private OracleLiteTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameters;

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                if (value != null && !(value is OracleLiteConnection))
                    throw new ArgumentException("OracleLiteCommand needs an OracleLiteConnection");
                connection = (OracleLiteConnection)value;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set { transaction = (OracleLiteTransaction)value; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OracleLiteParameter();

        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);

        /// <summary>The SQLite command as it runs now: translated text, parameters by name.</summary>
        private SQLiteCommand Ready()
        {
            if (connection == null) throw new InvalidOperationException("Connection 未设置");
            // Only SQL text runs here, unlike Oracle, which also calls stored procedures.
            if (CommandType != CommandType.Text) throw new NotSupportedException("OracleLite 只执行 SQL 文本");
            inner.Connection = connection.Inner;
            inner.Transaction = transaction?.Inner.Connection != null ? transaction.Inner : null; // none once committed
            inner.CommandText = OracleLiteSql.Translate(CommandText, connection.Sequence);
            inner.Parameters.Clear();
            // Oracle matches bind names in any case, SQLite exactly: bind under the spelling the SQL uses.
            string unquoted = Regex.Replace(inner.CommandText, "'(?:[^']|'')*'", "''");
            foreach (DbParameter p in parameters)
            {
                string key = (p.ParameterName ?? "").Trim().TrimStart(':', '@', '$');
                var used = Regex.Matches(unquoted, @"[:@$]" + Regex.Escape(key) + @"(?![\w$#])", RegexOptions.IgnoreCase);
                foreach (string name in used.Cast<Match>().Select(m => m.Value).Distinct())
                    inner.Parameters.Add(new SQLiteParameter(name, BindValue(p.Value)));
            }
            return inner;
        }

        /// <summary>Oracle keeps '' as NULL; dates are ISO text; decimals become integers or doubles.</summary>
        private static object BindValue(object v)
        {
            if (v == null || v is DBNull || (v is string s && s.Length == 0)) return DBNull.Value;
            if (v is DateTime d) return d.ToString(OracleLiteFunctions.DateFormat, CultureInfo.InvariantCulture);
            if (v is decimal m) return decimal.Truncate(m) == m && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
            if (v is char[] chars) return new string(chars);
            if (v is bool b) return b ? 1L : 0L;
            return v;
        }

        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OracleLiteParameter : DbParameter
    {
        public override DbType DbType { get; set; } = DbType.String;
        /// <summary>
        /// Direction is not used: output and return parameters are bound as inputs, and their Value
        /// is not filled after execution as Oracle would fill it. DbType and Size are not used
        /// either.
        /// </summary>
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    /// <summary>Holds any DbParameter (also OracleParameter); names match with or without the leading ':'.</summary>
    public sealed class OracleLiteParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> items = new List<DbParameter>();

        private static string Key(string name) => (name ?? "").Trim().TrimStart(':', '@', '$');
        private static DbParameter Check(object value) => value as DbParameter ?? throw new ArgumentException("参数必须是 DbParameter", nameof(value));

        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;
        public override int Add(object value) { items.Add(Check(value)); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) => items.Contains(value as DbParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as DbParameter);
        public override int IndexOf(string parameterName) =>
            items.FindIndex(p => string.Equals(Key(p.ParameterName), Key(parameterName), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) { items.Insert(index, Check(value)); }
        public override void Remove(object value) { items.Remove(value as DbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(Found(parameterName)); }
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[Found(parameterName)];
        protected override void SetParameter(int index, DbParameter value) { items[index] = Check(value); }
        protected override void SetParameter(string parameterName, DbParameter value) { items[Found(parameterName)] = Check(value); }

        private int Found(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("没有参数 " + parameterName);
            return i;
        }
    }

    /// <summary>Fill runs the SelectCommand (an OracleLiteCommand), so the SQL is translated as for a reader.</summary>
    public sealed class OracleLiteDataAdapter : DbDataAdapter
    {
        public OracleLiteDataAdapter() { }
        public OracleLiteDataAdapter(DbCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
