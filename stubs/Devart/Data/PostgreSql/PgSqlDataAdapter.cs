// Stand-in for Devart dotConnect for PostgreSQL (commercial, not available here): PgSqlDataAdapter, the ADO.NET adapter over PgSqlCommand.
using System.Data;
using System.Data.Common;

namespace Devart.Data.PostgreSql
{
    public class PgSqlDataAdapter : DbDataAdapter
    {
        public PgSqlDataAdapter() { }

        public PgSqlDataAdapter(PgSqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public PgSqlDataAdapter(string selectCommandText, PgSqlConnection connection) : this(new PgSqlCommand(selectCommandText, connection)) { }

        public new PgSqlCommand SelectCommand
        {
            get { return (PgSqlCommand)((IDbDataAdapter)this).SelectCommand; }
            set { ((IDbDataAdapter)this).SelectCommand = value; }
        }

        public new PgSqlCommand InsertCommand
        {
            get { return (PgSqlCommand)((IDbDataAdapter)this).InsertCommand; }
            set { ((IDbDataAdapter)this).InsertCommand = value; }
        }

        public new PgSqlCommand UpdateCommand
        {
            get { return (PgSqlCommand)((IDbDataAdapter)this).UpdateCommand; }
            set { ((IDbDataAdapter)this).UpdateCommand = value; }
        }

        public new PgSqlCommand DeleteCommand
        {
            get { return (PgSqlCommand)((IDbDataAdapter)this).DeleteCommand; }
            set { ((IDbDataAdapter)this).DeleteCommand = value; }
        }

        // Designer adapters give only the select command a connection; the others use that one.
        protected override int Update(DataRow[] dataRows, DataTableMapping tableMapping)
        {
            PgSqlConnection connection = SelectCommand == null ? null : SelectCommand.Connection;
            // The base DbDataAdapter.Update throws InvalidOperationException when a command it
            // must run has a null Connection, so each missing connection is first copied from
            // SelectCommand; a null SelectCommand leaves them null.
            foreach (PgSqlCommand command in new[] { InsertCommand, UpdateCommand, DeleteCommand })
                if (command != null && command.Connection == null)
                    command.Connection = connection;
            return base.Update(dataRows, tableMapping);
        }
    }
}
