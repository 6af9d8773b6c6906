// Galnelin.Core.Taller.OrdenTrabajoDetalle: a line of a workshop work order (taller.ordentrabajodetalle), read by id.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// A read-only view of one work-order line: its product, order id and branch. It has no save
    /// method.
    /// </summary>
    public class OrdenTrabajoDetalle : Entidad
    {
        private string sCodigoProducto = "", sSucursal = "";
        private int iOrdenTrabajo;

        public OrdenTrabajoDetalle(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string CodigoProducto { get { return sCodigoProducto; } }
        public int OrdenTrabajo { get { return iOrdenTrabajo; } }
        public string Sucursal { get { return sSucursal; } }

        public bool RecuperarRegistro(int ordenTrabajoDetalleId)
        {
            // The LEFT JOIN keeps the line even when no order row matches. The branch is the
            // line's own, and falls back to the order's when the line has none.
            DataRow f = Datos.Fila(pscConnection, "SELECT d.codigoproducto, d.ordentrabajoid, coalesce(d.sucursal, o.sucursal) AS sucursal " +
                "FROM taller.ordentrabajodetalle d LEFT JOIN taller.ordentrabajo o ON o.ordentrabajoid = d.ordentrabajoid WHERE d.ordentrabajodetalleid = :id",
                "id", ordenTrabajoDetalleId);
            // Returns false for an unknown id, and then the fields keep their previous values.
            if (f == null)
                return false;
            sCodigoProducto = Datos.Texto(f, "codigoproducto");
            iOrdenTrabajo = Datos.Entero(f, "ordentrabajoid");
            sSucursal = Datos.Texto(f, "sucursal");
            estado = EstadoRegistro.Recuperado;
            return true;
        }
    }
}
