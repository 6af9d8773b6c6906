// Galnelin.Core.MonedaCollection: all currencies of public.monedas, as objects and as a table for combos.
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Holds every row of public.monedas in two parallel forms filled in one pass: Moneda objects,
    /// reached through Iterator and Count, and a two-column table for GetTable. Both forms keep the
    /// same rows in currency-code order.
    /// </summary>
    public class MonedaCollection
    {
        private readonly PgSqlConnection pscConnection;
        private readonly List<Moneda> monedas = new List<Moneda>();
        private readonly DataTable tabla;

        public MonedaCollection(PgSqlConnection pConnection)
        {
            this.pscConnection = pConnection;
            tabla = new DataTable("monedas");
            tabla.Columns.Add("codigomoneda", typeof(int));
            tabla.Columns.Add("descripcion", typeof(string));
        }

        public int Count
        {
            get { return monedas.Count; }
        }

        /// <summary>
        /// Clears both forms before reading, so calling it again replaces the rows rather than
        /// appending to them. A null description becomes an empty string, and other descriptions
        /// are trimmed.
        /// </summary>
        public void RecuperarRegistros()
        {
            monedas.Clear();
            tabla.Clear();
            PgSqlCommand command = new PgSqlCommand("SELECT codigomoneda, descripcion FROM public.monedas ORDER BY codigomoneda", pscConnection);
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    int codigo = reader.GetInt32(0);
                    string descripcion = reader.IsDBNull(1) ? "" : reader.GetString(1).Trim();
                    monedas.Add(new Moneda(pscConnection, codigo, descripcion));
                    tabla.Rows.Add(codigo, descripcion);
                }
            }
            // Marks the loaded rows Unchanged rather than Added, so the table starts with no
            // pending edits.
            tabla.AcceptChanges();
        }

        public DataTable GetTable()
        {
            return tabla;
        }

        public Iterator Iterator()
        {
            return new Iterator(monedas);
        }
    }
}
