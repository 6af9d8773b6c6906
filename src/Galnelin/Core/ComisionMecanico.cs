// Galnelin.Core.ComisionMecanico: the commission rate of the mechanic of an invoice's work order (taller.comisionmecanico).
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class ComisionMecanico : Entidad
    {
        private decimal dComision;

        public ComisionMecanico(ref PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public decimal Comision { get { return dComision; } }

        public void RecuperarRegistro(string numeroFactura)
        {
            // The query follows the invoice to its work order and then to that order's mechanic,
            // comparing invoice numbers trimmed; LIMIT 1 keeps a single row when several match.
            object valor = Datos.Escalar(pscConnection, "SELECT cm.comision FROM public.facturas f JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = f.ordentrabajoid " +
                "JOIN taller.comisionmecanico cm ON cm.mecanicoid = ot.mecanicoid WHERE btrim(f.numerofactura) = :factura LIMIT 1", "factura", (numeroFactura ?? "").Trim());
            // With no row, the commission is 0 and estado is Ninguno, so the state is what tells a
            // missing rate apart from a real rate of 0.
            dComision = valor == null ? 0m : System.Convert.ToDecimal(valor);
            estado = valor == null ? EstadoRegistro.Ninguno : EstadoRegistro.Recuperado;
        }
    }
}
