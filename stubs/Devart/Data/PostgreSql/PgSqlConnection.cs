// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): PgSqlConnection over an Npgsql 4.1 connection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    /// <summary>
    /// Derives from Component and implements IDbConnection, whereas Devart's PgSqlConnection
    /// derives from DbConnection. Here CreateCommand and ChangeDatabase are reached only through an
    /// IDbConnection reference, and the object cannot be passed where a DbConnection is expected.
    /// </summary>
    public class PgSqlConnection : Component, IDbConnection
    {
        // Devart keywords Npgsql does not know under that name (keys without spaces, lower case); null drops the keyword.
        private static readonly Dictionary<string, string> Translations = new Dictionary<string, string>
        {
            { "minpoolsize", "Minimum Pool Size" },
            { "maxpoolsize", "Maximum Pool Size" },
            { "connectiontimeout", "Timeout" },
            { "defaultcommandtimeout", null },
            { "commandtimeout", null },
            { "characterset", "Client Encoding" },
            { "schema", "Search Path" },
            { "connectionlifetime", null },
            { "unicode", null },
            { "protocol", null },
        };

        private string connectionString = "";
        private NpgsqlConnection inner;
        internal PgSqlTransaction ActiveTransaction;

        public PgSqlConnection() { }

        public PgSqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // Kept as given, so callers can read back and edit their own keywords.
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public string Host
        {
            get { return Get("Host", "Server", "Data Source"); }
            set { Set(value, "Host", "Server", "Data Source"); }
        }

        public int Port
        {
            get { int port; return int.TryParse(Get("Port"), out port) ? port : 5432; }
            set { Set(value.ToString(CultureInfo.InvariantCulture), "Port"); }
        }

        public string Database
        {
            get { return Get("Database", "Initial Catalog"); }
            set { Set(value, "Database", "Initial Catalog"); }
        }

        public string UserId
        {
            get { return Get("User Id", "UserId", "User", "User Name", "Username", "UID"); }
            set { Set(value, "User Id", "UserId", "User", "User Name", "Username", "UID"); }
        }

        public string Password
        {
            get { return Get("Password", "PWD"); }
            set { Set(value, "Password", "PWD"); }
        }

        public int ConnectionTimeout
        {
            get { int seconds; return int.TryParse(Get("Connection Timeout", "Timeout"), out seconds) ? seconds : 15; }
            set { Set(value.ToString(CultureInfo.InvariantCulture), "Connection Timeout", "Timeout"); }
        }

        // Npgsql has no commit timeout: kept only so the code can set it.
        public int CommitTimeout { get; set; }

        public ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        internal NpgsqlConnection Inner
        {
            get { return inner; }
        }

        public void Open()
        {
            if (inner != null && inner.State == ConnectionState.Open)
                return;
            string npgsqlConnectionString;
            try
            {
                npgsqlConnectionString = ToNpgsql(connectionString);
            }
            catch (ArgumentException e)
            {
                throw new PgSqlException(e.Message, e);
            }
            if (inner != null)
                inner.Dispose();
            ActiveTransaction = null;
            inner = new NpgsqlConnection(npgsqlConnectionString);
            try
            {
                inner.Open();
            }
            catch (Exception e) when (PgSqlException.IsProvider(e) || e is ArgumentException)
            {
                throw PgSqlException.From(e);
            }
        }

        public void Close()
        {
            ActiveTransaction = null;
            if (inner != null)
                inner.Close();
        }

        public PgSqlTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public PgSqlTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (inner == null || inner.State != ConnectionState.Open)
                throw new InvalidOperationException("Connection is not opened.");
            // A transaction begun while one is open joins it: its Commit or Rollback ends the work of both.
            if (ActiveTransaction != null)
                return ActiveTransaction;
            try
            {
                ActiveTransaction = new PgSqlTransaction(this, inner.BeginTransaction(isolationLevel));
                return ActiveTransaction;
            }
            catch (Exception e) when (PgSqlException.IsProvider(e))
            {
                throw PgSqlException.From(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && inner != null)
            {
                inner.Dispose();
                inner = null;
                ActiveTransaction = null;
            }
            base.Dispose(disposing);
        }

        private string Get(params string[] keys)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object value;
            foreach (string key in keys)
                if (builder.TryGetValue(key, out value))
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            return "";
        }

        // Replaces the keyword (under any of its names) and leaves the rest of the text as it was written.
        private void Set(string value, params string[] keys)
        {
            var text = new StringBuilder();
            foreach (Match part in Regex.Matches(connectionString, "(?:[^;\"']|\"[^\"]*\"|'[^']*')+"))
            {
                string segment = part.Value.Trim();
                int equals = segment.IndexOf('=');
                string key = equals < 0 ? segment : segment.Substring(0, equals).Trim();
                if (segment.Length == 0 || Array.Exists(keys, k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase)))
                    continue;
                text.Append(segment).Append(';');
            }
            if (value != null)
                DbConnectionStringBuilder.AppendKeyValuePair(text, keys[0], value);
            connectionString = text.ToString();
        }

        // Seconds a command may run before it is cancelled (Default Command Timeout); 0 waits without limit.
        internal int DefaultCommandTimeout
        {
            get { int seconds; return int.TryParse(Get("Default Command Timeout", "Command Timeout"), out seconds) ? seconds : 0; }
        }

        // Devart keywords become Npgsql ones; keywords or values Npgsql refuses are dropped. Npgsql's own command
        // timeout breaks the connection, so it stays off: PgSqlCommand cancels late statements itself.
        internal static string ToNpgsql(string devartConnectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = devartConnectionString };
            var target = new NpgsqlConnectionStringBuilder();
            foreach (string key in source.Keys)
            {
                string name = key;
                string normalized = key.Replace(" ", "").ToLowerInvariant();
                if (Translations.ContainsKey(normalized))
                    name = Translations[normalized];
                if (name == null)
                    continue;
                try
                {
                    target[name] = source[key];
                }
                catch (Exception)
                {
                }
            }
            target.CommandTimeout = 0;
            return target.ConnectionString;
        }

        IDbTransaction IDbConnection.BeginTransaction()
        {
            return BeginTransaction();
        }

        IDbTransaction IDbConnection.BeginTransaction(IsolationLevel il)
        {
            return BeginTransaction(il);
        }

        void IDbConnection.ChangeDatabase(string databaseName)
        {
            bool open = State == ConnectionState.Open;
            Close();
            Database = databaseName;
            if (open)
                Open();
        }

        IDbCommand IDbConnection.CreateCommand()
        {
            return new PgSqlCommand("", this);
        }
    }
}
