// Galnelin.Core.NotaCredito: a credit note (public.notascredito): its fiscal concept and the exchange/return it came from.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A read-only view of one credit note. Only its fiscal concept and its associated document
    /// number are loaded, and nothing here writes them back.
    /// </summary>
    public class NotaCredito : Entidad
    {
        private int iConceptoId;
        private string sNumeroCDAsociado = "";

        public NotaCredito(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public int DEI_ConceptoID { get { return iConceptoId; } }
        public string NumeroCD_Asociado { get { return sNumeroCDAsociado; } }

        public bool RecuperarRegistro(string numeroNotaCredito)
        {
            // Both sides are trimmed so that padded stored numbers match. A null argument searches
            // for the empty string. With duplicate numbers, LIMIT 1 without ORDER BY returns any
            // one of them.
            DataRow f = Datos.Fila(pscConnection, "SELECT dei_conceptoid, numerocd_asociado FROM public.notascredito WHERE btrim(numeronotacredito) = :numero LIMIT 1",
                "numero", (numeroNotaCredito ?? "").Trim());
            // On a miss the method returns false and leaves the fields and state as they were.
            if (f == null)
                return false;
            iConceptoId = Datos.Entero(f, "dei_conceptoid");
            sNumeroCDAsociado = Datos.Texto(f, "numerocd_asociado");
            estado = EstadoRegistro.Recuperado;
            return true;
        }
    }
}
