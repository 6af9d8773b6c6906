// Galnelin.Core.ClienteCredito: a credit customer (public.clientecredito): name and special price list.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// This is a read-only view of the customer: there is no save, and the name and price list
    /// change only through RecuperarRegistro.
    /// </summary>
    public class ClienteCredito : Entidad
    {
        private string sNombre = "";
        private int iListaPrecioEspecial;

        public ClienteCredito(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string Nombre { get { return sNombre; } }
        // 0 when the customer buys at the normal prices.
        public int ListaPrecioEspecial { get { return iListaPrecioEspecial; } }

        public bool RecuperarRegistro(string codigoCliente)
        {
            // btrim on the stored code lets padded codes match, and a null input is searched as
            // "".
            DataRow f = Datos.Fila(pscConnection, "SELECT nombre, listaprecioespecial FROM public.clientecredito WHERE btrim(codigocliente) = :codigo",
                "codigo", (codigoCliente ?? "").Trim());
            if (f == null)
            {
                // A miss sets estado to Ninguno, so an earlier load no longer counts as recovered,
                // though Nombre and ListaPrecioEspecial keep their earlier values.
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            sNombre = Datos.Texto(f, "nombre");
            iListaPrecioEspecial = Datos.Entero(f, "listaprecioespecial");
            estado = EstadoRegistro.Recuperado;
            return true;
        }
    }
}
