// Galnelin.Core.Factura: a sales invoice (public.facturas) as the delivery counter reads it: payment, voiding, re-invoicing and loyalty data.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Loads one invoice row into read-only fields through Cargar, looking it up by number alone
    /// (the latest issue date across branches) or by number and branch, and derives cash or credit
    /// from the stored type columns. The flag checks and the re-invoice lookup query the database
    /// each time instead of using the loaded fields, and they are limited to the loaded branch once
    /// one is set. VerificaPagoFactura combines the loaded type with a fresh release check. The
    /// class only reads, and estado records whether a row was loaded.
    /// </summary>
    public class Factura : Entidad
    {
        /// <summary>
        /// The values 1 and 2 are what Tipo_Documento returns, since that field is set by casting
        /// this enum.
        /// </summary>
        public enum Tipo_Factura_
        {
            _Contado = 1,
            _Credito = 2
        }

        // The tele-sales ticket an invoice was made from.
        public class TicketTeleventas
        {
            /// <summary>
            /// Only this assembly creates tickets, from the ticketid of a loaded invoice.
            /// </summary>
            internal TicketTeleventas(int ticketId)
            {
                TicketID = ticketId;
            }

            public int TicketID { get; private set; }
        }

        /// <summary>
        /// Strings start as "", so the getters never return null before a load.
        /// </summary>
        private string sNumeroFactura = "", sSucursal = "", sEmpleadoPreanulo = "", sCajero = "";
        private int iOrdenTrabajo, iClienteExclusivo, iTicketId, iTipoDocumento;
        private decimal dSubTotal, dDescuento, dFactorPuntos;
        private bool bEntregado, bRefactura, bRefacturaCerrada, bRefacturaDevolucion, bPreanulada, bPreanuladaRecibida, bLiberada, bAutoservicio, bDomicilio, bRequisicion;
        /// <summary>
        /// Cash is the default until a loaded row says credit.
        /// </summary>
        private Tipo_Factura_ tTipoFactura = Tipo_Factura_._Contado;

        /// <summary>
        /// The connection is taken by ref but is only passed on to the base constructor.
        /// </summary>
        public Factura(ref PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string NumeroFactura { get { return sNumeroFactura; } }
        public string Sucursal { get { return sSucursal; } }
        public int OrdenTrabajoId { get { return iOrdenTrabajo; } }
        public int Cliente_Exclusivo_ID { get { return iClienteExclusivo; } }
        public decimal Factor_Multiplicador_Puntos { get { return dFactorPuntos; } }
        public int TicketID { get { return iTicketId; } }
        /// <summary>
        /// Each call builds a new wrapper; a ticketid of 0 or NULL (NULL reads as 0 through
        /// Datos.Entero) gives null.
        /// </summary>
        public TicketTeleventas TicketTeleventasAsociado { get { return iTicketId > 0 ? new TicketTeleventas(iTicketId) : null; } }
        // 1: cash invoice, 2: credit invoice (the delivery screens' TiposDocumentos).
        public int Tipo_Documento { get { return iTipoDocumento; } }
        public Tipo_Factura_ Tipo_Factura { get { return tTipoFactura; } }
        public decimal SubTotal { get { return dSubTotal; } }
        public decimal Descuento { get { return dDescuento; } }
        public string cajeroid { get { return sCajero; } }
        public string CodigoEmpleado_Preanulado_Factura { get { return sEmpleadoPreanulo; } }
        public bool EntregadoCompletamente { get { return bEntregado; } }
        public bool Es_Refactura { get { return bRefactura; } }
        public bool RefacturaCerrada { get { return bRefacturaCerrada; } }
        public bool RefacturaDevolucionCompletada { get { return bRefacturaDevolucion; } }
        public bool FacturaPreAnulada { get { return bPreanulada; } }
        public bool FacturaPreAnuladaRecibida { get { return bPreanuladaRecibida; } }
        public bool EsAutoservicio { get { return bAutoservicio; } }
        public bool EsDomicilio { get { return bDomicilio; } }
        public bool Pro_TieneRequisicionAsociada { get { return bRequisicion; } }

        // The invoice in any branch (the most recent when the number repeats).
        public bool RecuperarRegistro(string numeroFactura)
        {
            // btrim on the column and Trim on the argument let padded numbers match. NULLS LAST
            // puts undated rows behind dated ones, so LIMIT 1 picks the most recent dated invoice.
            return Cargar(Datos.Fila(pscConnection, "SELECT * FROM public.facturas WHERE btrim(numerofactura) = :numero ORDER BY fechaemision DESC NULLS LAST LIMIT 1",
                "numero", (numeroFactura ?? "").Trim()));
        }

        public bool RecuperarRegistro(string numeroFactura, string sucursal)
        {
            // The sucursal column is compared without btrim against the trimmed argument. If the
            // pair repeats, Fila keeps whichever row the database returns first.
            return Cargar(Datos.Fila(pscConnection, "SELECT * FROM public.facturas WHERE btrim(numerofactura) = :numero AND sucursal = :sucursal",
                "numero", (numeroFactura ?? "").Trim(), "sucursal", (sucursal ?? "").Trim()));
        }

        private bool Cargar(DataRow f)
        {
            if (f == null)
            {
                // A failed lookup marks the record as not loaded but keeps the field values from
                // any earlier load, so the getters still return old data.
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            // Every field is overwritten from the row, and NULL columns become "", 0 or false
            // through the Datos readers.
            sNumeroFactura = Datos.Texto(f, "numerofactura");
            sSucursal = Datos.Texto(f, "sucursal");
            sEmpleadoPreanulo = Datos.Texto(f, "codigoempleado_preanulado");
            sCajero = Datos.Texto(f, "codigocajero");
            iOrdenTrabajo = Datos.Entero(f, "ordentrabajoid");
            iClienteExclusivo = Datos.Entero(f, "cliente_exclusivo_id");
            dFactorPuntos = Datos.Numero(f, "factor_multiplicador_puntos");
            iTicketId = Datos.Entero(f, "ticketid");
            dSubTotal = Datos.Numero(f, "subtotal");
            dDescuento = Datos.Numero(f, "descuento");
            bEntregado = Datos.Logico(f, "entregadocompletamente");
            bRefactura = Datos.Logico(f, "es_refactura");
            bRefacturaCerrada = Datos.Logico(f, "refactura_cerrada");
            bRefacturaDevolucion = Datos.Logico(f, "refactura_devolucion_completada");
            bPreanulada = Datos.Logico(f, "preanulada");
            bPreanuladaRecibida = Datos.Logico(f, "preanulada_recibida");
            bLiberada = Datos.Logico(f, "liberadaencaja");
            bAutoservicio = Datos.Logico(f, "esautoservicio");
            bDomicilio = Datos.Logico(f, "esdomicilio");
            bRequisicion = Datos.Logico(f, "tiene_requisicion_asociada");
            // Both type columns are joined so either can carry the code. For example, "2" and ""
            // gives "2", which is credit; "" and "Credito" gives "CREDITO", which is credit; "1"
            // and "CR" gives "1 CR", which is cash, because only the start is tested.
            string tipo = (Datos.Texto(f, "tipo_documento") + " " + Datos.Texto(f, "tipofactura")).Trim().ToUpperInvariant();
            // The account column decides only when both type columns are empty: a non-empty
            // cuentacredito means credit.
            bool credito = tipo.StartsWith("2") || tipo.StartsWith("CR") || (tipo == "" && Datos.Texto(f, "cuentacredito") != "");
            tTipoFactura = credito ? Tipo_Factura_._Credito : Tipo_Factura_._Contado;
            // Tipo_Documento follows the enum, so it can only be 1 or 2, whatever the raw
            // tipo_documento column held.
            iTipoDocumento = (int)tTipoFactura;
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        // Marked to be voided (pre-annulled) by the cashier.
        public bool MarcadaParaAnular(string numeroFactura)
        {
            // coalesce makes a NULL preanulada count as unmarked, and an invoice already voided
            // (nula) is never reported as marked.
            return Bandera("coalesce(preanulada, false) AND NOT nula", numeroFactura);
        }

        public bool LiberadaEnCaja(string numeroFactura)
        {
            return Bandera("coalesce(liberadaencaja, false)", numeroFactura);
        }

        /// <summary>
        /// An empty sSucursal, as before any successful load, matches every branch; after a load
        /// only the loaded branch is searched. No row, or a NULL result, reads as false. Without
        /// ORDER BY, a number found in several branches gives whichever row comes first.
        /// </summary>
        private bool Bandera(string condicion, string numeroFactura)
        {
            object valor = Datos.Escalar(pscConnection, "SELECT " + condicion + " FROM public.facturas WHERE btrim(numerofactura) = :numero " +
                "AND (:sucursal = '' OR sucursal = :sucursal) LIMIT 1", "numero", (numeroFactura ?? "").Trim(), "sucursal", sSucursal);
            return valor != null && Convert.ToBoolean(valor);
        }

        // A credit invoice needs no payment at the cash desk; a cash one must have been released there.
        public bool VerificaPagoFactura()
        {
            // For a cash invoice this queries the database with the loaded number on each call, so
            // a release at the cash desk made after the load is seen.
            return tTipoFactura == Tipo_Factura_._Credito || LiberadaEnCaja(sNumeroFactura);
        }

        // The number of the invoice that replaced a re-invoiced one; "" when there is none yet.
        public string Refactura_Obtener_NuevoNumeroFactura(string numeroFactura)
        {
            // The branch filter works as in Bandera: any branch before a load, the loaded one
            // after.
            object valor = Datos.Escalar(pscConnection, "SELECT numerofactura_refactura FROM public.facturas WHERE btrim(numerofactura) = :numero " +
                "AND (:sucursal = '' OR sucursal = :sucursal) LIMIT 1", "numero", (numeroFactura ?? "").Trim(), "sucursal", sSucursal);
            // No row and a NULL column both give "".
            return valor == null ? "" : Convert.ToString(valor).Trim();
        }
    }
}
