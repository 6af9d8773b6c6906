// Galnelin.Core.PreTransferencias: a pre-transfer (public.transferencias_p + lines): a transfer being prepared, later turned into Transferencias.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Header of a pre-transfer. SalvarBaseDatos writes the header row and then has the line
    /// collection store the lines again under the same number.
    /// </summary>
    public class PreTransferencias : Entidad
    {
        /// <summary>
        /// sSucursal is the branch the object works for. sOrigen starts equal to it and is the
        /// value stored as origen.
        /// </summary>
        private string sNumeroTransferencia = "", sSucursal, sOrigen = "", sDestino = "";
        private DateTime dtFecha = DateTime.Today;
        private readonly PreTransferenciasDetalleCollection pdcDetalle;

        public PreTransferencias(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            // A null branch becomes "", and the origin defaults to that branch.
            sSucursal = (sucursal ?? "").Trim();
            sOrigen = sSucursal;
            pdcDetalle = new PreTransferenciasDetalleCollection(pConnection);
        }

        public string NumeroTransferencia { get { return sNumeroTransferencia; } }
        public string Origen { get { return sOrigen; } set { sOrigen = (value ?? "").Trim(); } }
        public string Destino { get { return sDestino; } set { sDestino = (value ?? "").Trim(); } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public PreTransferenciasDetalleCollection Detalle { get { return pdcDetalle; } }

        public bool RecuperarRegistro(string numeroTransferencia, string sucursal)
        {
            // Both the number and the origin must match, so the same number under another origin
            // is not found.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.transferencias_p WHERE numerotransferencia = :numero AND origen = :sucursal",
                "numero", (numeroTransferencia ?? "").Trim(), "sucursal", (sucursal ?? "").Trim());
            // When nothing matches, the state becomes Ninguno, and SalvarBaseDatos then writes
            // nothing.
            if (f == null)
            {
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            sNumeroTransferencia = Datos.Texto(f, "numerotransferencia");
            sOrigen = Datos.Texto(f, "origen");
            sDestino = Datos.Texto(f, "destino");
            dtFecha = Datos.Fecha(f, "fecha");
            // The lines are loaded with sSucursal, the branch given to the constructor or to
            // AgregarRegistro, not with the sucursal argument of this call.
            pdcDetalle.RecuperarRegistros(sNumeroTransferencia, sSucursal);
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        // Refused (GalnelinException) when the number is taken by another pre-transfer or by a transfer of the branch.
        public void AgregarRegistro(string numeroTransferencia, string sucursal)
        {
            string numero = (numeroTransferencia ?? "").Trim();
            // The first query looks at pre-transfers of every origin; the second looks only at
            // transfers of this branch. LIMIT 1 applies to the whole union, so any single row
            // found refuses the number.
            if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.transferencias_p WHERE numerotransferencia = :numero UNION ALL " +
                "SELECT 1 FROM public.transferencias WHERE numerotransferencia = :numero AND sucursal = :sucursal LIMIT 1",
                "numero", numero, "sucursal", (sucursal ?? "").Trim()) != null)
                throw new GalnelinException("El numero de transferencia " + numero + " ya esta en uso.");
            sNumeroTransferencia = numero;
            sSucursal = (sucursal ?? "").Trim();
            sOrigen = sSucursal;
            dtFecha = DateTime.Today;
            // A new pre-transfer starts with no lines and with today's date.
            pdcDetalle.Clear();
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            // Recuperado is written with an UPDATE, like Modificado, so a loaded pre-transfer is
            // stored again on every save.
            return Salvar(delegate
            {
                object[] parametros = { "numero", sNumeroTransferencia, "origen", sOrigen, "destino", sDestino, "fecha", dtFecha.Date };
                switch (estado)
                {
                    case EstadoRegistro.Nuevo:
                    case EstadoRegistro.Modificado:
                    case EstadoRegistro.Recuperado:
                        // This check runs before any write. For example, origin "01" with a
                        // destination of "01" or "" is refused, and nothing reaches the database.
                        if (sDestino == "" || sDestino == sOrigen)
                            throw new GalnelinException("El destino debe ser una sucursal distinta del origen.");
                        // Only Nuevo inserts the header. The insert happens before Escribir, so
                        // the header row exists before its lines are written.
                        if (estado == EstadoRegistro.Nuevo)
                            Datos.Ejecutar(pscConnection, "INSERT INTO public.transferencias_p (numerotransferencia, origen, destino, fecha) VALUES (:numero, :origen, :destino, :fecha)", parametros);
                        else
                            Datos.Ejecutar(pscConnection, "UPDATE public.transferencias_p SET origen = :origen, destino = :destino, fecha = :fecha WHERE numerotransferencia = :numero", parametros);
                        // Runs for all three write states, so a plain header update also deletes
                        // and reinserts every line.
                        pdcDetalle.Escribir(sNumeroTransferencia);
                        break;
                    case EstadoRegistro.Borrado:
                        // The lines are removed before the header they belong to.
                        Datos.Ejecutar(pscConnection, "DELETE FROM public.transferenciasdetalle_p WHERE numerotransferencia = :numero", parametros);
                        Datos.Ejecutar(pscConnection, "DELETE FROM public.transferencias_p WHERE numerotransferencia = :numero", parametros);
                        break;
                    default:
                        // nothing loaded (e.g. a transfer typed without a pre-transfer): nothing to write
                        break;
                }
            });
        }
    }
}
