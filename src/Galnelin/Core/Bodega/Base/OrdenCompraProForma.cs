// Galnelin.Core.Bodega.Base.OrdenCompraProForma: a pro-forma purchase order (public.ordencompra_p) being prepared and sent for authorisation.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Bodega.Base
{
    /// <summary>
    /// AgregarRegistro or ModificarRegistro fill the fields and set estado, then SalvarBaseDatos
    /// inserts or updates according to that estado and leaves the record Recuperado.
    /// </summary>
    public class OrdenCompraProForma : OrdenCompraDatos
    {
        /// <summary>
        /// These columns exist only on ordencompra_p; sCodigoEmpleado is written by the insert and
        /// never read back by RecuperarRegistro.
        /// </summary>
        private string sSucursal = "", sObservacionMotivo = "", sMotivoCompra = "", sCodigoEmpleado = "";
        private bool bListaParaAutorizar;

        public OrdenCompraProForma(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        protected override string Tabla
        {
            get { return "public.ordencompra_p"; }
        }

        public bool Pro_Orden_Nula { get { return bNula; } }
        /// <summary>
        /// Falls back to motivocompra when observacionmotivo is empty, e.g. observacionmotivo ""
        /// and motivocompra "Reposicion" gives "Reposicion".
        /// </summary>
        public string Pro_observacionMotivo { get { return sObservacionMotivo != "" ? sObservacionMotivo : sMotivoCompra; } }

        public void RecuperarRegistro(int ordenCompraId)
        {
            // When Leer finds no order, the extra fields below keep the values of any earlier
            // read.
            DataRow f = Leer(ordenCompraId);
            if (f == null)
                return;
            sSucursal = Datos.Texto(f, "sucursal");
            sObservacionMotivo = Datos.Texto(f, "observacionmotivo");
            sMotivoCompra = Datos.Texto(f, "motivocompra");
            bListaParaAutorizar = Datos.Logico(f, "lista_para_enviar_autorizacion");
        }

        /// <summary>
        /// The id is reset to 0 and estado set to Nuevo, so the next SalvarBaseDatos inserts a row
        /// and takes the id the database returns.
        /// </summary>
        public void AgregarRegistro(string codigoProveedor, object numeroPedido, object condicionPago, object diasPlazo, object moneda, object fechaElaboracion,
            object lugarEntrega, string sucursal, string observaciones, object impuestoSobreVentas, object monedaTasaCambio, string observacionMotivo,
            string motivoCompra, string codigoEmpleado, bool listaParaEnviarAutorizacion)
        {
            Asignar(codigoProveedor, numeroPedido, condicionPago, diasPlazo, moneda, fechaElaboracion, lugarEntrega, sucursal, observaciones,
                impuestoSobreVentas, monedaTasaCambio, observacionMotivo, motivoCompra, codigoEmpleado, listaParaEnviarAutorizacion);
            iOrdenCompraId = 0;
            estado = EstadoRegistro.Nuevo;
        }

        /// <summary>
        /// Unlike the parameterless Base.ModificarRegistro, this overload marks the record
        /// Modificado whatever its estado was, so SalvarBaseDatos updates the given id even if it
        /// was never read.
        /// </summary>
        public void ModificarRegistro(int ordenCompraId, string codigoProveedor, object numeroPedido, object condicionPago, object diasPlazo, object moneda,
            object fechaElaboracion, object lugarEntrega, string sucursal, string observaciones, object impuestoSobreVentas, object monedaTasaCambio,
            string observacionMotivo, string motivoCompra, string codigoEmpleado, bool listaParaEnviarAutorizacion)
        {
            Asignar(codigoProveedor, numeroPedido, condicionPago, diasPlazo, moneda, fechaElaboracion, lugarEntrega, sucursal, observaciones,
                impuestoSobreVentas, monedaTasaCambio, observacionMotivo, motivoCompra, codigoEmpleado, listaParaEnviarAutorizacion);
            iOrdenCompraId = ordenCompraId;
            estado = EstadoRegistro.Modificado;
        }

        private static string Texto(object valor)
        {
            // Null and DBNull both become "", other values their trimmed text; Asignar uses this
            // only to test for a blank value before converting the original object.
            return valor == null || valor == DBNull.Value ? "" : Convert.ToString(valor).Trim();
        }

        private void Asignar(string codigoProveedor, object numeroPedido, object condicionPago, object diasPlazo, object moneda, object fechaElaboracion,
            object lugarEntrega, string sucursal, string observaciones, object impuestoSobreVentas, object monedaTasaCambio, string observacionMotivo,
            string motivoCompra, string codigoEmpleado, bool listaParaEnviarAutorizacion)
        {
            sCodigoProveedor = (codigoProveedor ?? "").Trim();
            sNumeroPedido = Texto(numeroPedido);
            // A blank value gives the default, e.g. condicionPago "" or DBNull gives 0 and "30"
            // gives 30, while text that is not a number makes Convert.ToInt32 throw
            // FormatException.
            iCondicionPago = Texto(condicionPago) == "" ? 0 : Convert.ToInt32(condicionPago);
            iDiasPlazo = Texto(diasPlazo) == "" ? 0 : Convert.ToInt32(diasPlazo);
            iMoneda = Texto(moneda) == "" ? 1 : Convert.ToInt32(moneda);
            // A blank date becomes today; moneda and the exchange rate above and below default to
            // 1, matching the field defaults in OrdenCompraDatos.
            dtFechaElaboracion = Texto(fechaElaboracion) == "" ? DateTime.Today : Convert.ToDateTime(fechaElaboracion);
            sLugarEntrega = Texto(lugarEntrega);
            sSucursal = (sucursal ?? "").Trim();
            // The free-text fields are only null-guarded, not trimmed, unlike the codes.
            sObservaciones = observaciones ?? "";
            dImpuesto = Texto(impuestoSobreVentas) == "" ? 0m : Convert.ToDecimal(impuestoSobreVentas);
            dTasaCambio = Texto(monedaTasaCambio) == "" ? 1m : Convert.ToDecimal(monedaTasaCambio);
            sObservacionMotivo = observacionMotivo ?? "";
            sMotivoCompra = motivoCompra ?? "";
            sCodigoEmpleado = codigoEmpleado ?? "";
            bListaParaAutorizar = listaParaEnviarAutorizacion;
        }

        // Inserts (taking the new id) or updates the order in the open transaction; a refused or failed save throws.
        public void SalvarBaseDatos()
        {
            // The provider must be non-empty and match a stored code after btrim, checked before
            // anything is written, so a refused provider leaves the database untouched.
            if (sCodigoProveedor == "" || Datos.Escalar(pscConnection, "SELECT 1 FROM public.proveedores WHERE btrim(codigoproveedor) = :proveedor",
                "proveedor", sCodigoProveedor) == null)
                throw new GalnelinException("El proveedor " + sCodigoProveedor + " no existe.");
            // One alternating name/value array feeds both the INSERT and the UPDATE.
            object[] parametros = { "id", iOrdenCompraId, "proveedor", sCodigoProveedor, "pedido", sNumeroPedido, "condicion", iCondicionPago, "dias", iDiasPlazo,
                "moneda", iMoneda, "fecha", dtFechaElaboracion.Date, "lugar", sLugarEntrega, "sucursal", sSucursal, "observaciones", sObservaciones,
                "isv", dImpuesto, "tasa", dTasaCambio, "motivo", sObservacionMotivo, "motivocompra", sMotivoCompra, "empleado", sCodigoEmpleado,
                "lista", bListaParaAutorizar };
            // The insert stores fecha as the server's current_date and fechaelaboracion from the
            // field, puts the employee in both codigoempleado and usuario_creo, and keeps the id
            // from RETURNING.
            if (estado == EstadoRegistro.Nuevo)
                iOrdenCompraId = Convert.ToInt32(Datos.Escalar(pscConnection, "INSERT INTO public.ordencompra_p (codigoproveedor, numeropedido, condicionpago, " +
                    "diasplazo, moneda, fecha, fechaelaboracion, lugarentrega, sucursal, observaciones, impuestosobreventas, monedatasacambio, observacionmotivo, " +
                    "motivocompra, codigoempleado, usuario_creo, lista_para_enviar_autorizacion) VALUES (:proveedor, :pedido, :condicion, :dias, :moneda, current_date, :fecha, " +
                    ":lugar, :sucursal, :observaciones, :isv, :tasa, :motivo, :motivocompra, :empleado, :empleado, :lista) RETURNING ordencompraid", parametros));
            else if (estado == EstadoRegistro.Modificado)
            {
                // The NOT nula guard makes a voided or missing order change zero rows and throw;
                // the update leaves codigoempleado, usuario_creo and fecha as they were.
                if (Datos.Ejecutar(pscConnection, "UPDATE public.ordencompra_p SET codigoproveedor = :proveedor, numeropedido = :pedido, condicionpago = :condicion, " +
                    "diasplazo = :dias, moneda = :moneda, fechaelaboracion = :fecha, lugarentrega = :lugar, sucursal = :sucursal, observaciones = :observaciones, " +
                    "impuestosobreventas = :isv, monedatasacambio = :tasa, observacionmotivo = :motivo, motivocompra = :motivocompra, " +
                    "lista_para_enviar_autorizacion = :lista WHERE ordencompraid = :id AND NOT nula", parametros) == 0)
                    throw new GalnelinException("La orden de compra " + iOrdenCompraId + " no existe o esta anulada.");
            }
            else
                throw new GalnelinException("No hay una orden de compra para guardar.");
            // After a save, another SalvarBaseDatos throws unless a ModificarRegistro overload is
            // called first; Base.ModificarRegistro turns Recuperado into Modificado.
            estado = EstadoRegistro.Recuperado;
        }
    }
}
