// Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales: recognises the barcode printed on a fiscal
// document (its fiscal number, with or without dashes) and finds the document it belongs to (public.documentos_fiscales).
using System;
using System.Linq;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.CambiosFiscales
{
    /// <summary>
    /// Each RecuperarRegistro call overwrites NumeroDocumento and TipoDocumento, so they always
    /// describe the last lookup made on the connection given here.
    /// </summary>
    public class LectorCodigoBarraDocumentosFiscales
    {
        // Document type codes of the fiscal number (its 7th and 8th digits).
        public enum TipoDocumentos
        {
            Ninguno = 0,
            Factura = 1,
            /// <summary>
            /// FACTURA and NOTA_CREDITO_CD share the values of Factura and NotaCredito, so
            /// comparisons with either name agree, but ToString of such a value may give either
            /// name; a stored code with no name, such as 2, still casts and shows as its number.
            /// </summary>
            FACTURA = 1,
            NotaCredito = 3,
            NOTA_CREDITO_CD = 3
        }

        private readonly PgSqlConnection pscConnection;

        public LectorCodigoBarraDocumentosFiscales(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string NumeroDocumento { get; private set; }

        public TipoDocumentos TipoDocumento { get; private set; }

        public bool EsCodigoDeBarraDeProducto(string codigo)
        {
            // btrim on the stored barcode lets padded values match the trimmed input, and a null
            // input is searched as "".
            PgSqlCommand command = new PgSqlCommand("SELECT count(*) FROM public.productos_codigobarra WHERE btrim(codigobarra) = :codigo", pscConnection);
            command.Parameters.Add("codigo", PgSqlType.VarChar).Value = (codigo ?? "").Trim();
            return Convert.ToInt64(command.ExecuteScalar()) > 0;
        }

        public bool RecuperarRegistro(string codigo)
        {
            // The results are cleared first, so a failed lookup never leaves the previous document
            // behind.
            NumeroDocumento = null;
            TipoDocumento = TipoDocumentos.Ninguno;
            // Only the digits are kept, so "001-002-01-00000123" and "0010020100000123" give the
            // same 16 digits; any other digit count returns false before the query runs.
            string numero = new string((codigo ?? "").Where(char.IsDigit).ToArray());
            if (numero.Length != 16)
                return false;

            PgSqlCommand command = new PgSqlCommand(
                "SELECT tipo_documento, numerodocumento FROM public.documentos_fiscales " +
                "WHERE regexp_replace(numero_fiscal, '[^0-9]', '', 'g') = :numero", pscConnection);
            command.Parameters.Add("numero", PgSqlType.VarChar).Value = numero;
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                // Only the first matching row is read.
                if (!reader.Read())
                    return false;
                TipoDocumento = (TipoDocumentos)reader.GetInt32(0);
                NumeroDocumento = reader.GetString(1).Trim();
                return true;
            }
        }
    }
}
