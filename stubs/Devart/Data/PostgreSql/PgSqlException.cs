// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): every provider error of the Npgsql calls, with the server's message.
using System;
using System.Data.Common;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlException : DbException
    {
        internal PgSqlException(string message, Exception inner) : base(message, inner) { }

        internal static bool IsProvider(Exception e)
        {
            return e is NpgsqlException || e is System.IO.IOException || e is System.Net.Sockets.SocketException || e is TimeoutException;
        }

        internal static PgSqlException From(Exception e)
        {
            if (e is PostgresException pe)
                return new PgSqlException(pe.MessageText, e);
            string message = e.Message;
            if (e.InnerException != null && !message.Contains(e.InnerException.Message))
                message += ": " + e.InnerException.Message;
            return new PgSqlException(message, e);
        }
    }
}
