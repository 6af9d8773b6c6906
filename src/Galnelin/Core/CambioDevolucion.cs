// Galnelin.Core.CambioDevolucion: an exchange/return document (public.cambiosdevoluciones) as the delivery counter reads it.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A document is loaded with RecuperarRegistro or RecuperarRegistro2, and LiberadoEnCaja then
    /// asks about the cashier release in the branch of the loaded document.
    /// </summary>
    public class CambioDevolucion : Entidad
    {
        private string sNumeroDocumento = "", sSucursal = "";
        private bool bEntregado, bNulo;

        public CambioDevolucion(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string NumeroDocumento { get { return sNumeroDocumento; } }
        public bool EntregadoCompletamente { get { return bEntregado; } }
        public bool Nulo { get { return bNulo; } }

        public void RecuperarRegistro(string numeroDocumento, string sucursal)
        {
            // Both the given number and the stored one are trimmed, but the branch is compared
            // exactly against the trimmed argument.
            Cargar(Datos.Fila(pscConnection, "SELECT * FROM public.cambiosdevoluciones WHERE btrim(numerodocumento) = :numero AND sucursal = :sucursal",
                "numero", (numeroDocumento ?? "").Trim(), "sucursal", (sucursal ?? "").Trim()));
        }

        // The same document looked up in any branch when it is not in the given one (documents read by barcode).
        public void RecuperarRegistro2(string numeroDocumento, string sucursal)
        {
            RecuperarRegistro(numeroDocumento, sucursal);
            // The fallback runs only when the branch lookup found nothing, and picks the most
            // recent document by fecha.
            if (!Recuperado)
                Cargar(Datos.Fila(pscConnection, "SELECT * FROM public.cambiosdevoluciones WHERE btrim(numerodocumento) = :numero ORDER BY fecha DESC LIMIT 1",
                    "numero", (numeroDocumento ?? "").Trim()));
        }

        private void Cargar(DataRow f)
        {
            // A missing document only resets estado to Ninguno; the fields keep what an earlier
            // load left.
            if (f == null)
            {
                estado = EstadoRegistro.Ninguno;
                return;
            }
            sNumeroDocumento = Datos.Texto(f, "numerodocumento");
            sSucursal = Datos.Texto(f, "sucursal");
            bEntregado = Datos.Logico(f, "entregadocompletamente");
            bNulo = Datos.Logico(f, "nulo");
            estado = EstadoRegistro.Recuperado;
        }

        // Whether the cashier has released the document (it was paid/settled) in the loaded branch.
        public bool LiberadoEnCaja(string numeroDocumento)
        {
            // When nothing was loaded the branch is "", which matches every branch; the query has
            // no ORDER BY, so with several matches any one row answers.
            object valor = Datos.Escalar(pscConnection, "SELECT liberadoencaja FROM public.cambiosdevoluciones WHERE btrim(numerodocumento) = :numero " +
                "AND (:sucursal = '' OR sucursal = :sucursal) LIMIT 1", "numero", (numeroDocumento ?? "").Trim(), "sucursal", sSucursal);
            // A number with no matching row counts as not released.
            return valor != null && System.Convert.ToBoolean(valor);
        }
    }
}
