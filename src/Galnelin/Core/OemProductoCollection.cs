// Galnelin.Core.OemProductoCollection: the OEM numbers of a product, its own and the secondary ones (public.oemsecundario).
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Lists the OEM numbers of one product as a table. The columns built in the constructor serve
    /// only until RecuperarRegistros replaces the table.
    /// </summary>
    public class OemProductoCollection
    {
        private readonly PgSqlConnection pscConnection;
        private DataTable tabla = new DataTable("oem");

        public OemProductoCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("oem", typeof(string));
            tabla.Columns.Add("marca", typeof(string));
            tabla.Columns.Add("borrar", typeof(bool));
        }

        /// <summary>
        /// A table obtained from GetTable before this call is not updated, because a new table
        /// takes its place.
        /// </summary>
        public void RecuperarRegistros(string codigoProducto)
        {
            // UNION drops duplicate rows, so an OEM stored both as the product's own and as a
            // secondary one with the same brand appears once. Blank OEMs are left out, borrar
            // starts false on every row, and the rows are sorted by OEM.
            tabla = Datos.Tabla(pscConnection, "SELECT codigoproducto, btrim(oem) AS oem, marca, false AS borrar FROM public.producto WHERE codigoproducto = :codigo AND coalesce(btrim(oem), '') <> '' " +
                "UNION SELECT codigoproducto, btrim(oem), marca, false FROM public.oemsecundario WHERE codigoproducto = :codigo AND coalesce(btrim(oem), '') <> '' ORDER BY 2",
                "codigo", (codigoProducto ?? "").Trim());
        }

        public DataTable GetTable()
        {
            return tabla;
        }
    }
}
