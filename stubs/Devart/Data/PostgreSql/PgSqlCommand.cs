// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): PgSqlCommand run through an Npgsql 4.1 command.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Threading;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlCommand : Component, IDbCommand
    {
        // Statements PostgreSQL runs without bind parameters: their parameters are written into the text.
        private static readonly HashSet<string> UtilityStatements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CREATE", "ALTER", "DROP", "GRANT", "REVOKE", "DO", "SET", "RESET", "COMMENT", "SECURITY", "REASSIGN"
        };

        private readonly PgSqlParameterCollection parameters = new PgSqlParameterCollection();
        private PgSqlTransaction transaction;
        private int? commandTimeout;

        public PgSqlCommand() : this(null, null, null) { }

        public PgSqlCommand(string commandText) : this(commandText, null, null) { }

        public PgSqlCommand(string commandText, PgSqlConnection connection) : this(commandText, connection, null) { }

        public PgSqlCommand(string commandText, PgSqlTransaction transaction) : this(commandText, transaction == null ? null : transaction.Connection, transaction) { }

        public PgSqlCommand(string commandText, PgSqlConnection connection, PgSqlTransaction transaction)
        {
            CommandText = commandText ?? "";
            Connection = connection;
            this.transaction = transaction;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public string CommandText { get; set; }

        public PgSqlConnection Connection { get; set; }

        public PgSqlTransaction Transaction { get { return transaction; } set { transaction = value; } }

        public PgSqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        // 0 waits without limit; unset, the connection's Default Command Timeout applies.
        public int CommandTimeout
        {
            get { return commandTimeout ?? (Connection == null ? 0 : Connection.DefaultCommandTimeout); }
            set { commandTimeout = value; }
        }

        public UpdateRowSource UpdatedRowSource { get; set; }

        public int ExecuteNonQuery()
        {
            using (NpgsqlCommand command = Build())
            {
                try
                {
                    using (CancelAfterTimeout(command))
                        return command.ExecuteNonQuery();
                }
                catch (Exception e) when (PgSqlException.IsProvider(e))
                {
                    throw PgSqlException.From(e);
                }
            }
        }

        public object ExecuteScalar()
        {
            using (NpgsqlCommand command = Build())
            {
                try
                {
                    using (CancelAfterTimeout(command))
                        return command.ExecuteScalar();
                }
                catch (Exception e) when (PgSqlException.IsProvider(e))
                {
                    throw PgSqlException.From(e);
                }
            }
        }

        public PgSqlDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        // The rows are read at once, so the connection is free again while the caller reads, whether or not it
        // closes the reader.
        private PgSqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            using (NpgsqlCommand command = Build())
            {
                try
                {
                    using (CancelAfterTimeout(command))
                    using (NpgsqlDataReader reader = command.ExecuteReader(behavior & ~CommandBehavior.CloseConnection))
                        return new PgSqlDataReader(reader);
                }
                catch (Exception e) when (PgSqlException.IsProvider(e))
                {
                    throw PgSqlException.From(e);
                }
                finally
                {
                    if ((behavior & CommandBehavior.CloseConnection) != 0)
                        Connection.Close();
                }
            }
        }

        // A statement still running after CommandTimeout seconds is cancelled on the server; it then fails with
        // PgSqlException and the connection stays usable.
        private IDisposable CancelAfterTimeout(NpgsqlCommand command)
        {
            int seconds = CommandTimeout;
            return seconds > 0 ? new CancelTimer(command, seconds) : null;
        }

        private sealed class CancelTimer : IDisposable
        {
            private readonly object gate = new object();
            private readonly Timer timer;
            private bool finished;

            public CancelTimer(NpgsqlCommand command, int seconds)
            {
                timer = new Timer(state =>
                {
                    lock (gate)
                        if (!finished)
                            try { command.Cancel(); } catch (Exception) { }
                }, null, seconds * 1000, Timeout.Infinite);
            }

            // Once the statement is over, a late timer must not cancel the connection's next one.
            public void Dispose()
            {
                lock (gate)
                    finished = true;
                timer.Dispose();
            }
        }

        private NpgsqlCommand Build()
        {
            if (Connection == null)
                throw new InvalidOperationException("Connection property has not been initialized.");
            NpgsqlConnection inner = Connection.Inner;
            if (inner == null || inner.State != ConnectionState.Open)
                throw new InvalidOperationException("Connection is not opened.");
            var command = new NpgsqlCommand("", inner);
            PgSqlTransaction active = transaction != null && !transaction.Completed ? transaction : Connection.ActiveTransaction;
            if (active != null && !active.Completed && active.Inner.Connection == inner)
                command.Transaction = active.Inner;
            foreach (PgSqlParameter parameter in parameters)
                if (command.Parameters.IndexOf(parameter.Name) < 0)
                    command.Parameters.Add(parameter.ToNpgsql());
            command.CommandText = RewritePlaceholders(CommandText ?? "", command.Parameters);
            return command;
        }

        // Placeholders as Devart's client-side substitution treats them: PostgreSQL refuses bind parameters in
        // utility statements (CREATE/ALTER USER ... PASSWORD :password), so there the values are written in as
        // literals; an untyped (text-like) parameter used again gets a parameter of its own, so that each use takes
        // its type from its own context, as a literal would. Quotes, comments and dollar quoting are skipped; "::" is
        // a cast.
        private string RewritePlaceholders(string sql, NpgsqlParameterCollection target)
        {
            if (parameters.Count == 0 || (sql.IndexOf(':') < 0 && sql.IndexOf('@') < 0))
                return sql;
            var used = new HashSet<PgSqlParameter>();
            var text = new StringBuilder(sql.Length);
            bool statementStart = true, utility = false;
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int end = i + 1;
                if (c == '\'')
                {
                    bool escapes = i > 0 && (sql[i - 1] == 'E' || sql[i - 1] == 'e') && (i < 2 || !IsIdentifierPart(sql[i - 2]));
                    while (end < n)
                    {
                        if (escapes && sql[end] == '\\') { end += 2; continue; }
                        if (sql[end] == '\'') { if (end + 1 < n && sql[end + 1] == '\'') { end += 2; continue; } end++; break; }
                        end++;
                    }
                }
                else if (c == '"')
                {
                    while (end < n && !(sql[end] == '"' && (end + 1 >= n || sql[end + 1] != '"')))
                        end += sql[end] == '"' ? 2 : 1;
                    end = Math.Min(end + 1, n);
                }
                else if (c == '-' && end < n && sql[end] == '-')
                {
                    while (end < n && sql[end] != '\n')
                        end++;
                    text.Append(sql, i, end - i);
                    i = end;
                    continue;
                }
                else if (c == '/' && end < n && sql[end] == '*')
                {
                    int depth = 1;
                    end++;
                    while (end < n && depth > 0)
                    {
                        if (sql[end] == '/' && end + 1 < n && sql[end + 1] == '*') { depth++; end += 2; }
                        else if (sql[end] == '*' && end + 1 < n && sql[end + 1] == '/') { depth--; end += 2; }
                        else end++;
                    }
                    text.Append(sql, i, end - i);
                    i = end;
                    continue;
                }
                else if (c == '$' && (i == 0 || !IsIdentifierPart(sql[i - 1])))
                {
                    while (end < n && IsIdentifierPart(sql[end]) && sql[end] != '$')
                        end++;
                    if (end < n && sql[end] == '$' && (end == i + 1 || !char.IsDigit(sql[i + 1])))
                    {
                        string tag = sql.Substring(i, end + 1 - i);
                        int close = sql.IndexOf(tag, end + 1, StringComparison.Ordinal);
                        end = close < 0 ? n : close + tag.Length;
                    }
                    else
                        end = i + 1;
                }
                else if (c == ';')
                {
                    text.Append(c);
                    i++;
                    statementStart = true;
                    utility = false;
                    continue;
                }
                else if (IsIdentifierStart(c))
                {
                    while (end < n && IsIdentifierPart(sql[end]))
                        end++;
                    if (statementStart)
                        utility = UtilityStatements.Contains(sql.Substring(i, end - i));
                }
                else if ((c == ':' || c == '@') && end < n && IsIdentifierStart(sql[end]) && (i == 0 || sql[i - 1] != ':'))
                {
                    while (end < n && IsIdentifierPart(sql[end]))
                        end++;
                    PgSqlParameter parameter = parameters.Find(sql.Substring(i + 1, end - i - 1));
                    if (parameter != null && utility)
                    {
                        text.Append(parameter.ToLiteral());
                        i = end;
                        statementStart = false;
                        continue;
                    }
                    if (parameter != null && parameter.Untyped && !used.Add(parameter))
                    {
                        NpgsqlParameter copy = parameter.ToNpgsql();
                        copy.ParameterName = "devartcopy" + target.Count;
                        target.Add(copy);
                        text.Append(':').Append(copy.ParameterName);
                        i = end;
                        statementStart = false;
                        continue;
                    }
                }
                if (!char.IsWhiteSpace(c))
                    statementStart = false;
                text.Append(sql, i, end - i);
                i = end;
            }
            return text.ToString();
        }

        private static bool IsIdentifierStart(char c)
        {
            return char.IsLetter(c) || c == '_';
        }

        private static bool IsIdentifierPart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$';
        }

        IDbConnection IDbCommand.Connection
        {
            get { return Connection; }
            set { Connection = (PgSqlConnection)value; }
        }

        IDbTransaction IDbCommand.Transaction
        {
            get { return transaction; }
            set { transaction = (PgSqlTransaction)value; }
        }

        CommandType IDbCommand.CommandType
        {
            get { return CommandType.Text; }
            // In this stub the getter always reports Text and any other value throws. Devart's
            // command also accepts CommandType.StoredProcedure and runs the named procedure.
            set { if (value != CommandType.Text) throw new NotSupportedException("Only CommandType.Text is supported."); }
        }

        IDataParameterCollection IDbCommand.Parameters
        {
            get { return parameters; }
        }

        IDataReader IDbCommand.ExecuteReader()
        {
            return ExecuteReader();
        }

        IDataReader IDbCommand.ExecuteReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        IDbDataParameter IDbCommand.CreateParameter()
        {
            return new PgSqlParameter(null, PgSqlType.VarChar);
        }

        /// <summary>
        /// Cancel does nothing in this stub, while Devart's command cancels the statement running
        /// on the server. Here only the CommandTimeout timer cancels a statement.
        /// </summary>
        void IDbCommand.Cancel() { }

        /// <summary>
        /// Prepare does nothing in this stub, whereas Devart's command prepares the statement on
        /// the server before running it.
        /// </summary>
        void IDbCommand.Prepare() { }
    }
}
