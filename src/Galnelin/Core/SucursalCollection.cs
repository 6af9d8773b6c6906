// Galnelin.Core.SucursalCollection: the active branches (public.localidades) as a table for combos (code and description first, then the branch's other fields).
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class SucursalCollection
    {
        private readonly PgSqlConnection pscConnection;
        private DataTable tabla = new DataTable("localidades");

        public SucursalCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public void RecuperarRegistros()
        {
            tabla = Datos.Tabla(pscConnection, "SELECT btrim(sucursal) AS sucursal, descripcion, direccion, telefono, fax, pais, tipo, rtn, moneda AS monedalocal, ciudad, impuesto " +
                "FROM public.localidades WHERE activa ORDER BY sucursal");
        }

        public DataTable GetTable()
        {
            return tabla;
        }
    }
}
