// Galnelin.Core.ProductoBitacora: a change-log entry of a product's description, brand and units (public.producto_bitacora).
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Collects one product's before and after values through write-only setters, and
    /// SalvarBitacora then writes them as one row. Any value that is never set stays "" or 0 and is
    /// logged that way.
    /// </summary>
    public class ProductoBitacora
    {
        private readonly PgSqlConnection pscConnection;
        private string sCodigoProducto = "", sCodigoEmpleado = "", sDescripcionOld = "", sDescripcionNew = "", sMarcaOld = "", sMarcaNew = "";
        private int iUvOld, iUvNew, iCantOld, iCantNew;

        public ProductoBitacora(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string CodigoProducto { set { sCodigoProducto = value; } }
        public string CodigoEmpleado { set { sCodigoEmpleado = value; } }
        public string DescripcionOld { set { sDescripcionOld = value; } }
        public string DescripcionNew { set { sDescripcionNew = value; } }
        public string MarcaOld { set { sMarcaOld = value; } }
        public string MarcaNew { set { sMarcaNew = value; } }
        public int UV_Old { set { iUvOld = value; } }
        public int UV_New { set { iUvNew = value; } }
        public int Cant_por_vehiculo_Old { set { iCantOld = value; } }
        public int Cant_por_vehiculo_New { set { iCantNew = value; } }

        // Logs the entry only when something changed.
        public void SalvarBitacora()
        {
            // Text is compared trimmed, with null read as "", so "ACME " against "ACME", or null
            // against "", counts as unchanged, while both integer pairs must match exactly. If
            // only UV goes from 10 to 12, this check fails and a row is written.
            if ((sDescripcionOld ?? "").Trim() == (sDescripcionNew ?? "").Trim() && (sMarcaOld ?? "").Trim() == (sMarcaNew ?? "").Trim()
                && iUvOld == iUvNew && iCantOld == iCantNew)
                return;
            // Each value follows its parameter name in pairs. Every column is written, including
            // unchanged ones, and the texts go in untrimmed as they were set.
            Datos.Ejecutar(pscConnection, "INSERT INTO public.producto_bitacora (codigoproducto, codigoempleado, descripcion_old, descripcion_new, marca_old, " +
                "marca_new, uv_old, uv_new, cant_por_vehiculo_old, cant_por_vehiculo_new) VALUES (:codigo, :empleado, :dold, :dnew, :mold, :mnew, :uvold, :uvnew, " +
                ":cold, :cnew)", "codigo", sCodigoProducto, "empleado", sCodigoEmpleado, "dold", sDescripcionOld, "dnew", sDescripcionNew, "mold", sMarcaOld,
                "mnew", sMarcaNew, "uvold", iUvOld, "uvnew", iUvNew, "cold", iCantOld, "cnew", iCantNew);
        }
    }
}
