// Galnelin.Core.Bodega.Base.OrdenCompraOriginal: an issued purchase order (public.ordencompra): read by id and voided.
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Bodega.Base
{
    public class OrdenCompraOriginal : OrdenCompraDatos
    {
        public OrdenCompraOriginal(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        protected override string Tabla
        {
            get { return "public.ordencompra"; }
        }

        public bool Nula { get { return bNula; } }

        public void RecuperarRegistro(int ordenCompraId)
        {
            Leer(ordenCompraId);
        }

        // Voids the order and the pro-forma it was generated from, recording who did it and when; an order already void or missing is refused (GalnelinException).
        public void Anular(int ordenCompraId, string codigoEmpleado)
        {
            if (Datos.Ejecutar(pscConnection, "UPDATE public.ordencompra SET nula = true, codigoempleado_anulo = :empleado, fecha_anulacion = now() " +
                "WHERE ordencompraid = :id AND NOT nula", "empleado", codigoEmpleado, "id", ordenCompraId) == 0)
                throw new GalnelinException("La orden de compra " + ordenCompraId + " no existe o ya esta anulada.");
            Datos.Ejecutar(pscConnection, "UPDATE public.ordencompra_p SET nula = true WHERE ordencompraid = " +
                "(SELECT ordencompraproformaid FROM public.ordencompra WHERE ordencompraid = :id)", "id", ordenCompraId);
            if (ordenCompraId == iOrdenCompraId)
                bNula = true;
        }
    }
}
