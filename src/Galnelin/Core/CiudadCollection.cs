// Galnelin.Core.CiudadCollection: all cities (public.ciudades) as a table for combos (codigociudad, nombre, impuesto).
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class CiudadCollection
    {
        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// Starts as an empty table, so GetTable can be called before RecuperarRegistros; loading
        /// replaces the instance, so a table returned earlier is not refreshed.
        /// </summary>
        private DataTable tabla = new DataTable("ciudades");

        public CiudadCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public void RecuperarRegistros()
        {
            tabla = Datos.Tabla(pscConnection, "SELECT codigociudad, nombre, impuesto FROM public.ciudades ORDER BY nombre");
        }

        public DataTable GetTable()
        {
            return tabla;
        }
    }
}
