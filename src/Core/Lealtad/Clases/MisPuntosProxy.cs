// Core.Lealtad.Clases.MisPuntosProxy: client of the loyalty-points ("Mis Puntos") web service; the service address is
// the App.config setting MisPuntosUrl, and a credit is an HTTP form POST to <MisPuntosUrl>/acreditar.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using Devart.Data.PostgreSql;
using Galnelin.Core.Posteo_Puntos_Lealtad_Local;

namespace Core.Lealtad.Clases
{
    public class MisPuntosProxy
    {
        // The connection is the caller's (its transaction waits on the answer); the service is reached over HTTP.
        public MisPuntosProxy(PgSqlConnection pConnection, string sucursal)
        {
            sSucursal = sucursal;
        }

        public string sSucursal { get; set; }

        // True when the service accepted the credit (HTTP 2xx); false when it refused it or could not be reached.
        public bool AcreditarPuntos(string numeroDocumento, string puntos, object cajeroId, string clienteId,
            MisPuntosLocal.TipoDocumento tipoDocumento, MisPuntosLocal.ConceptoAcreditacionPuntos concepto)
        {
            string url = ConfigurationManager.AppSettings["MisPuntosUrl"];
            if (string.IsNullOrEmpty(url))
                return false;

            NameValueCollection datos = new NameValueCollection
            {
                { "documento", numeroDocumento ?? "" },
                { "puntos", puntos ?? "" },
                { "cajero", Convert.ToString(cajeroId) },
                { "cliente", clienteId ?? "" },
                { "sucursal", (sSucursal ?? "").Trim() },
                { "tipodocumento", ((int)tipoDocumento).ToString() },
                { "concepto", ((int)concepto).ToString() }
            };
            try
            {
                using (WebClient cliente = new WebClient())
                {
                    cliente.UploadValues(url.TrimEnd('/') + "/acreditar", "POST", datos);
                }
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
