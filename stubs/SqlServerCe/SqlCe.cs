// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe): the members that GaldeNor
// calls, on a SQLite file through Mono.Data.Sqlite. SqlCeTranslator rewrites the SQL Server
// idioms of the program's SQL into SQLite's.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal SqliteConnection inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        public void Open()
        {
            if (inner == null)
                inner = new SqliteConnection("Data Source=" + DataSource(ConnectionString) + ";Version=3;");
            inner.Open();
        }

        public void Close()
        {
            if (inner != null) inner.Close();
        }

        public void Dispose()
        {
            if (inner != null) inner.Dispose();
            inner = null;
        }

        // Only "Data Source" is read; the other keys of a SQL Server Compact string are ignored.
        internal static string DataSource(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim();
            }
            throw new ArgumentException("Data Source missing");
        }
    }

    public sealed class SqlCeParameterCollection
    {
        internal readonly Collections.Generic.List<SqliteParameter> items = new Collections.Generic.List<SqliteParameter>();

        /// <summary>
        /// Returns nothing here, while SQL Server Compact's AddWithValue returns the SqlCeParameter
        /// it adds.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            // Dates are kept as text in the form that SQLite's date functions read.
            if (value is DateTime) value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            items.Add(new SqliteParameter(parameterName, value ?? DBNull.Value));
        }

        public void Clear() { items.Clear(); }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        public SqlCeCommand() { Parameters = new SqlCeParameterCollection(); }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlCeConnection Connection { get; set; }
        public string CommandText { get; set; }
        public int CommandTimeout { get; set; }
        public SqlCeParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Empty in this stub, while SQL Server Compact's Prepare creates a compiled version of the
        /// command on the data source.
        /// </summary>
        public void Prepare() { }

        private SqliteCommand build()
        {
            if (Connection == null || Connection.inner == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            SqliteCommand cmd = Connection.inner.CreateCommand();
            cmd.CommandText = SqlCeTranslator.Translate(CommandText);
            foreach (SqliteParameter p in Parameters.items)
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
            return cmd;
        }

        public SqlCeDataReader ExecuteReader()
        {
            return new SqlCeDataReader(build().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = build())
                return cmd.ExecuteNonQuery();
        }

        public void Dispose() { }
    }

    public sealed class SqlCeDataReader : IDisposable
    {
        private readonly DbDataReader inner;

        internal SqlCeDataReader(DbDataReader inner) { this.inner = inner; }

        public int FieldCount { get { return inner.FieldCount; } }

        public bool Read() { return inner.Read(); }

        public object GetValue(int ordinal) { return inner.GetValue(ordinal); }

        public void Close() { inner.Close(); }

        public void Dispose() { inner.Dispose(); }
    }

    public enum RepairOption { DeleteCorruptedRows, RecoverCorruptedRows }

    // Maintenance of the database file; it must not be open elsewhere while these run.
    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        private void run(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + SqlCeConnection.DataSource(connectionString) + ";Version=3;"))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Shrink() { run("VACUUM"); }

        /// <summary>
        /// Both arguments are ignored here, and the engine's own connection string is used instead.
        /// SQL Server Compact's Repair works on the given connection string and follows the chosen
        /// option.
        /// </summary>
        public void Repair(string connectionString, RepairOption options) { run("REINDEX; VACUUM"); }

        public void Dispose() { }
    }
}
