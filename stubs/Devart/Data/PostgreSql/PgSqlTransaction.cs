// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): PgSqlTransaction over an Npgsql 4.1 transaction.
using System;
using System.Data;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlTransaction : IDbTransaction
    {
        internal readonly NpgsqlTransaction Inner;
        private readonly IsolationLevel isolationLevel;

        internal PgSqlTransaction(PgSqlConnection connection, NpgsqlTransaction inner)
        {
            Connection = connection;
            Inner = inner;
            isolationLevel = inner.IsolationLevel;
        }

        public PgSqlConnection Connection { get; private set; }

        internal bool Completed { get; private set; }

        public void Commit()
        {
            if (Completed)
                throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            try
            {
                Inner.Commit();
            }
            catch (Exception e) when (PgSqlException.IsProvider(e))
            {
                throw PgSqlException.From(e);
            }
            finally
            {
                Finish();
            }
        }

        // A transaction that already ended (committed, failed commit, closed connection) has nothing left to undo.
        public void Rollback()
        {
            if (Completed)
                return;
            try
            {
                if (Inner.Connection != null && Inner.Connection == Connection.Inner && Connection.Inner.State == ConnectionState.Open)
                    Inner.Rollback();
            }
            catch (Exception e) when (PgSqlException.IsProvider(e))
            {
                throw PgSqlException.From(e);
            }
            finally
            {
                Finish();
            }
        }

        public void Dispose()
        {
            try
            {
                Rollback();
            }
            catch (PgSqlException)
            {
            }
        }

        private void Finish()
        {
            Completed = true;
            if (Connection.ActiveTransaction == this)
                Connection.ActiveTransaction = null;
        }

        IDbConnection IDbTransaction.Connection
        {
            get { return Connection; }
        }

        IsolationLevel IDbTransaction.IsolationLevel
        {
            get { return isolationLevel; }
        }
    }
}
