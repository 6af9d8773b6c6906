// Galnelin.Core.OemProductoCollection: the OEM numbers of a product, its own and the secondary ones (public.oemsecundario).
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class OemProductoCollection
    {
        private readonly PgSqlConnection pscConnection;
        private DataTable tabla = new DataTable("oem");

        public OemProductoCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            tabla.Columns.Add("oem", typeof(string));
            tabla.Columns.Add("marca", typeof(string));
        }

        public void RecuperarRegistros(string codigoProducto)
        {
            tabla = Datos.Tabla(pscConnection, "SELECT btrim(oem) AS oem, marca FROM public.producto WHERE codigoproducto = :codigo AND coalesce(btrim(oem), '') <> '' " +
                "UNION SELECT btrim(oem), marca FROM public.oemsecundario WHERE codigoproducto = :codigo AND coalesce(btrim(oem), '') <> '' ORDER BY 1",
                "codigo", (codigoProducto ?? "").Trim());
        }

        public DataTable GetTable()
        {
            return tabla;
        }
    }
}
