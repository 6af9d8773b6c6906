// Galnelin.Core.AjustesPDetalle: one line of a pro-forma (draft) adjustment (public.ajustesdetalle_p); it moves no stock.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class AjustesPDetalle : AjustesDetalle
    {
        internal AjustesPDetalle(PgSqlConnection pConnection, string numeroAjuste, string sucursal)
            : base(pConnection, numeroAjuste, sucursal)
        {
        }

        internal AjustesPDetalle(PgSqlConnection pConnection, DataRow fila)
            : base(pConnection)
        {
            // Same result as the base DataRow constructor: Cargar fills the fields and marks the
            // line Recuperado.
            Cargar(fila);
        }

        protected override string Tabla
        {
            // Escribir uses this for its insert, update and delete, and, with "detalle" removed,
            // for the header totals in public.ajustes_p.
            get { return "public.ajustesdetalle_p"; }
        }

        protected override bool MueveInventario
        {
            // With false, Escribir skips both the reversal of the stored movement and the new
            // movement.
            get { return false; }
        }
    }
}
