// Galnelin.Core.ConnectionPool: one pool of open PgSqlConnections per connection string.
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class ConnectionPool
    {
        /// <summary>
        /// The pool registry is shared by all callers and guarded by locking on the dictionary
        /// itself. Keys are compared exactly, so two strings that differ in any character get
        /// separate pools.
        /// </summary>
        private static readonly Dictionary<string, ConnectionPool> pools = new Dictionary<string, ConnectionPool>();

        private readonly string connectionString;
        /// <summary>
        /// Idle connections are kept in a stack, so the most recently returned one is reused first.
        /// Nothing limits how many stay idle.
        /// </summary>
        private readonly Stack<PgSqlConnection> libres = new Stack<PgSqlConnection>();
        /// <summary>
        /// This set records what was handed out, and `Close` accepts back only connections recorded
        /// here.
        /// </summary>
        private readonly HashSet<PgSqlConnection> prestadas = new HashSet<PgSqlConnection>();

        private ConnectionPool(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public static ConnectionPool InstanceOf(string connectionString)
        {
            lock (pools)
            {
                ConnectionPool pool;
                if (!pools.TryGetValue(connectionString, out pool))
                {
                    pool = new ConnectionPool(connectionString);
                    pools.Add(connectionString, pool);
                }
                return pool;
            }
        }

        // Hands out an idle connection that is still open, or opens a new one.
        public PgSqlConnection Open()
        {
            lock (this)
            {
                // Idle connections found closed are disposed and skipped until an open one turns
                // up or the stack is empty.
                while (libres.Count > 0)
                {
                    PgSqlConnection libre = libres.Pop();
                    if (libre.State == ConnectionState.Open)
                    {
                        prestadas.Add(libre);
                        return libre;
                    }
                    libre.Dispose();
                }
            }

            // The new connection is opened outside the lock, so other threads are not blocked
            // while it connects. If `Open` throws, nothing is recorded.
            PgSqlConnection conexion = new PgSqlConnection(connectionString);
            conexion.Open();
            lock (this)
            {
                prestadas.Add(conexion);
            }
            return conexion;
        }

        // Takes a connection back for reuse; one that is closed or was not handed out here is closed for good.
        public void Close(PgSqlConnection connection)
        {
            if (connection == null)
                return;
            lock (this)
            {
                // A connection is pooled only if it was registered as lent and is still open.
                // Anything else falls through and is closed, including a connection handed back a
                // second time.
                if (prestadas.Remove(connection) && connection.State == ConnectionState.Open)
                {
                    libres.Push(connection);
                    return;
                }
            }
            connection.Close();
        }
    }
}
