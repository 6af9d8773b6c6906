// Galnelin.Core.Transferencias: a stock transfer between branches (public.transferencias + lines); type 2 is the sending side, 1 the receiving side.
using System;
using System.Data;
using System.Linq;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A transfer record owned by one branch. Type 2 is the sending side and type 1 the receiving
    /// side, and origin and destination name the two ends. ConvertirTransferencia builds the
    /// receiving copy from a sending one. SalvarBaseDatos validates a new record, writes the lines
    /// through TransferenciasDetalleCollection, recomputes the totals and then writes the header.
    /// </summary>
    public class Transferencias : Entidad
    {
        /// <summary>
        /// sUsuario is set only through AgregarRegistro, and RecuperarRegistro does not read it
        /// back.
        /// </summary>
        private string sNumeroTransferencia = "", sSucursal, sOrigen = "", sDestino = "", sPiso = "", sUsuario = "";
        private int iTipo;
        private DateTime dtFecha = DateTime.Today;
        private int iCantidadTotal;
        private decimal dTotal;
        /// <summary>
        /// The fiscal fields are write-only and are not read back on load. Values never set are
        /// passed as null to the INSERT.
        /// </summary>
        private string sCai = "", sNumeroDocumento;
        private DateTime? dtFechaLimite;
        private int? iRangoInicio, iRangoFin;
        private readonly TransferenciasDetalleCollection tdcDetalle;

        public Transferencias(PgSqlConnection pConnection, int tipo, string sucursal)
            : base(pConnection)
        {
            iTipo = tipo;
            sSucursal = (sucursal ?? "").Trim();
            tdcDetalle = new TransferenciasDetalleCollection(pConnection);
        }

        public string NumeroTransferencia { get { return sNumeroTransferencia; } }
        public string Sucursal { get { return sSucursal; } set { sSucursal = (value ?? "").Trim(); } }
        public string Origen { get { return sOrigen; } set { sOrigen = (value ?? "").Trim(); } }
        public string Destino { get { return sDestino; } set { sDestino = (value ?? "").Trim(); } }
        public string Piso { get { return sPiso; } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public TransferenciasDetalleCollection Detalle { get { return tdcDetalle; } }
        public int CantidadTotal { get { return iCantidadTotal; } }
        public decimal Total { get { return dTotal; } }
        // Fiscal data of the transfer note (from Galnelin.Core.CambiosFiscales).
        public string cai { get { return sCai; } set { sCai = value ?? ""; } }
        public DateTime fecha_limite_autorizacion { set { dtFechaLimite = value; } }
        public int rango_autorizado_inicio { set { iRangoInicio = value; } }
        public int rango_autorizado_fin { set { iRangoFin = value; } }
        public string numero_documento { set { sNumeroDocumento = value; } }

        public bool RecuperarRegistro(string numeroTransferencia, string sucursal)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.transferencias WHERE numerotransferencia = :numero AND sucursal = :sucursal",
                "numero", (numeroTransferencia ?? "").Trim(), "sucursal", (sucursal ?? "").Trim());
            if (f == null)
            {
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            sNumeroTransferencia = Datos.Texto(f, "numerotransferencia");
            sSucursal = Datos.Texto(f, "sucursal");
            sOrigen = Datos.Texto(f, "origen");
            sDestino = Datos.Texto(f, "destino");
            sPiso = Datos.Texto(f, "piso");
            iTipo = Datos.Entero(f, "tipo");
            dtFecha = Datos.Fecha(f, "fecha");
            sCai = Datos.Texto(f, "cai");
            // The lines are loaded before CalcularTotal, so the totals match the stored lines.
            tdcDetalle.RecuperarRegistros(sNumeroTransferencia, sSucursal);
            CalcularTotal();
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        // A new transfer; the sending side (type 2) starts with this branch as origin, the receiving side with it as destination.
        public void AgregarRegistro(string numeroTransferencia, string sucursal, int tipo, string usuario)
        {
            sNumeroTransferencia = (numeroTransferencia ?? "").Trim();
            // The branch must not be null here, because Trim is called on it directly.
            sSucursal = sucursal.Trim();
            iTipo = tipo;
            sUsuario = usuario ?? "";
            // For branch "01", type 2 sets origen to "01" and type 1 sets destino to "01". The
            // other end keeps whatever value it had before.
            if (iTipo == 2)
                sOrigen = sSucursal;
            else
                sDestino = sSucursal;
            dtFecha = DateTime.Today;
            sCai = "";
            tdcDetalle.Clear();
            estado = EstadoRegistro.Nuevo;
        }

        // The receiving side of this (sending) transfer for the destination branch: same number and lines, not saved yet.
        public Transferencias ConvertirTransferencia(string sucursal)
        {
            // The copy is a separate object in state Nuevo and is written only when its own
            // SalvarBaseDatos runs.
            Transferencias entrada = new Transferencias(pscConnection, 1, sucursal);
            entrada.AgregarRegistro(sNumeroTransferencia, sucursal, 1, sUsuario);
            // When the sending record has no origin, its own branch is used as the origin.
            entrada.sOrigen = sOrigen == "" ? sSucursal : sOrigen;
            entrada.sDestino = sucursal.Trim();
            entrada.sPiso = sPiso;
            foreach (TransferenciasDetalle d in tdcDetalle.Items)
                entrada.tdcDetalle.NewDetalle(sNumeroTransferencia, entrada.sSucursal, 1).Copiar(d);
            entrada.CalcularTotal();
            return entrada;
        }

        public void CalcularTotal()
        {
            // The sums over every line: lines of 3 units worth 30.00 and 2 units worth 15.50 give
            // 5 and 45.50.
            iCantidadTotal = 0;
            dTotal = 0m;
            foreach (TransferenciasDetalle d in tdcDetalle.Items)
            {
                iCantidadTotal += d.Cantidad;
                dTotal += d.Total;
            }
        }

        // Writes header and lines (moving stock) in the connection's open transaction; a refused or failed save throws GalnelinException.
        public bool SalvarBaseDatos()
        {
            bool salvado = Salvar(delegate
            {
                // Only a new transfer is validated. A record in state Ninguno is refused, and any
                // other state goes on to save.
                if (estado == EstadoRegistro.Nuevo)
                {
                    if (sNumeroTransferencia == "")
                        throw new GalnelinException("Debe ingresar un numero de transferencia.");
                    // An empty end, or the same branch at both ends such as "01" to "01", is
                    // refused.
                    if (sDestino == "" || sOrigen == "" || sDestino == sOrigen)
                        throw new GalnelinException("El origen y el destino de la transferencia deben ser sucursales distintas.");
                    // This checks the other end of the transfer: the destination for the sending
                    // side and the origin for the receiving side.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.localidades WHERE sucursal = :destino", "destino", iTipo == 2 ? sDestino : sOrigen) == null)
                        throw new GalnelinException("La sucursal " + (iTipo == 2 ? sDestino : sOrigen) + " no existe.");
                    // At least one line must have a loaded product, and lines without one do not
                    // count.
                    if (!tdcDetalle.Items.Any(d => d.Producto.Recuperado))
                        throw new GalnelinException("La transferencia no tiene lineas de detalle.");
                    // Transfer numbers are unique per branch.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.transferencias WHERE numerotransferencia = :numero AND sucursal = :sucursal",
                        "numero", sNumeroTransferencia, "sucursal", sSucursal) != null)
                        throw new GalnelinException("La transferencia " + sNumeroTransferencia + " ya existe en la sucursal " + sSucursal + ".");
                }
                else if (estado == EstadoRegistro.Ninguno)
                    throw new GalnelinException("No hay una transferencia cargada para guardar.");
                // The lines are written before the header, and the totals are recomputed
                // afterwards, so the header stores the totals of what was just written.
                tdcDetalle.Escribir(sNumeroTransferencia);
                CalcularTotal();
                // Fiscal values never set go into the statement as null.
                object[] parametros = { "numero", sNumeroTransferencia, "sucursal", sSucursal, "origen", sOrigen, "destino", sDestino, "fecha", dtFecha.Date,
                    "tipo", iTipo, "piso", sPiso, "cantidad", iCantidadTotal, "total", dTotal, "cai", sCai, "limite", dtFechaLimite,
                    "inicio", iRangoInicio, "fin", iRangoFin, "documento", sNumeroDocumento, "usuario", sUsuario };
                // Recuperado and Modificado both take the UPDATE branch. There an empty cai
                // becomes null through nullif, so coalesce keeps the stored value, while a
                // non-empty cai replaces it.
                if (estado == EstadoRegistro.Nuevo)
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo, piso, " +
                        "cantidadtotal, total, cai, fecha_limite_autorizacion, rango_autorizado_inicio, rango_autorizado_fin, numero_documento, usuario) VALUES " +
                        "(:numero, :sucursal, :origen, :destino, :fecha, :tipo, :piso, :cantidad, :total, :cai, :limite, :inicio, :fin, :documento, :usuario)", parametros);
                else if (estado == EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.transferencias WHERE numerotransferencia = :numero AND sucursal = :sucursal", parametros);
                else
                    Datos.Ejecutar(pscConnection, "UPDATE public.transferencias SET origen = :origen, destino = :destino, fecha = :fecha, cantidadtotal = :cantidad, " +
                        "total = :total, cai = coalesce(nullif(:cai, ''), cai) WHERE numerotransferencia = :numero AND sucursal = :sucursal", parametros);
            });
            // A false result from Salvar becomes a GalnelinException carrying sMessage, so callers
            // either get true or an exception.
            if (!salvado)
                throw new GalnelinException(sMessage);
            return true;
        }
    }
}
