// Galnelin.Core.ComprasP: a pro-forma purchase (public.compras_p + public.comprasdetalle_p): supplier document, currency and import costs.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Core
{
    public class ComprasP : Entidad
    {
        /// <summary>
        /// The purchase is identified by document number plus supplier code, both kept trimmed.
        /// `sSucursal` has no initializer because the constructor always sets it.
        /// </summary>
        private string sNumeroDocumento = "", sCodigoProveedor = "", sSucursal, sNumeroPedido = "";
        /// <summary>
        /// Currency codes default to 1. `RecuperarRegistro` uses the same fallback when the stored
        /// value is null or unreadable.
        /// </summary>
        private int iCodigoMoneda = 1, iMonedaSucursal = 1, iDiasPlazo, iTipoCompra;
        /// <summary>
        /// A rate of 1 is the default here and also the fallback for a null `tasa_cambio`.
        /// </summary>
        private decimal dCostoActual, dTasaCambio = 1m;
        private DateTime dtFecha = DateTime.Today, dtFechaContable = DateTime.Today;
        private readonly UsersLogin ulUsuario;
        private readonly ComprasDetallePCollection cdcDetalle;

        public ComprasP(PgSqlConnection pConnection, string sucursal, UsersLogin usuario)
            : base(pConnection)
        {
            sSucursal = (sucursal ?? "").Trim();
            ulUsuario = usuario;
            cdcDetalle = new ComprasDetallePCollection(pConnection);
        }

        public string NumeroDocumento { get { return sNumeroDocumento; } set { sNumeroDocumento = (value ?? "").Trim(); } }
        public string CodigoProveedor { get { return sCodigoProveedor; } set { sCodigoProveedor = (value ?? "").Trim(); } }
        public string Sucursal { get { return sSucursal; } set { sSucursal = (value ?? "").Trim(); } }
        /// <summary>
        /// Unlike the other text properties, the order number is not trimmed; only null becomes "".
        /// </summary>
        public string NumeroPedido { get { return sNumeroPedido; } set { sNumeroPedido = value ?? ""; } }
        public int CodigoMoneda { get { return iCodigoMoneda; } set { iCodigoMoneda = value; } }
        public int MonedaSucursal { get { return iMonedaSucursal; } set { iMonedaSucursal = value; } }
        public int DiasPlazo { get { return iDiasPlazo; } set { iDiasPlazo = value; } }
        public int TipoCompra { get { return iTipoCompra; } set { iTipoCompra = value; } }
        // Import costs (freight, handling) of the purchase, and the rate of the branch currency.
        public decimal CostoActual { get { return dCostoActual; } set { dCostoActual = value; } }
        public decimal TasaCambio { get { return dTasaCambio; } set { dTasaCambio = value; } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public DateTime FechaContable { get { return dtFechaContable; } set { dtFechaContable = value; } }
        public ComprasDetallePCollection Detalle { get { return cdcDetalle; } }

        /// <summary>
        /// The lookup trims the arguments and compares against trimmed columns. When nothing is
        /// found, the state becomes `Ninguno` and all fields keep their previous values.
        /// </summary>
        public bool RecuperarRegistro(string numeroDocumento, string codigoProveedor)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.compras_p WHERE btrim(numerodocumento) = :documento AND btrim(codigoproveedor) = :proveedor",
                "documento", (numeroDocumento ?? "").Trim(), "proveedor", (codigoProveedor ?? "").Trim());
            if (f == null)
            {
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            sNumeroDocumento = Datos.Texto(f, "numerodocumento");
            sCodigoProveedor = Datos.Texto(f, "codigoproveedor");
            sSucursal = Datos.Texto(f, "sucursal");
            sNumeroPedido = Datos.Texto(f, "numeropedido");
            iCodigoMoneda = f["codigomoneda"] == DBNull.Value ? 1 : Datos.Entero(f, "codigomoneda");
            int monedaSucursal;
            iMonedaSucursal = int.TryParse(Datos.Texto(f, "moneda_sucursal"), out monedaSucursal) ? monedaSucursal : 1;
            iDiasPlazo = Datos.Entero(f, "diasplazo");
            iTipoCompra = Datos.Entero(f, "tipocompra");
            dCostoActual = Datos.Numero(f, "costo_actual");
            dTasaCambio = f["tasa_cambio"] == DBNull.Value ? 1m : Datos.Numero(f, "tasa_cambio");
            dtFecha = Datos.Fecha(f, "fecha");
            // A missing accounting date falls back to the purchase date just read, not to today.
            dtFechaContable = f["fecha_contable"] == DBNull.Value ? dtFecha : Datos.Fecha(f, "fecha_contable");
            // The lines are loaded with the key values as read from the row, after the header
            // fields are set.
            cdcDetalle.RecuperarRegistros(sNumeroDocumento, sCodigoProveedor);
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        /// <summary>
        /// The document, branch, order number, dates and lines are reset. Supplier, currencies,
        /// rate, terms and costs keep whatever they held before, so the supplier must be set before
        /// saving a new purchase.
        /// </summary>
        public void AgregarRegistro(string numeroDocumento, string sucursal)
        {
            sNumeroDocumento = (numeroDocumento ?? "").Trim();
            sSucursal = (sucursal ?? "").Trim();
            sNumeroPedido = "";
            dtFecha = dtFechaContable = DateTime.Today;
            cdcDetalle.Clear();
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            // The work runs as a delegate handed to the base `Salvar`, and what `Salvar` returns
            // is the result.
            return Salvar(delegate
            {
                // One name/value list serves every statement, and each SQL text uses only the
                // names it needs. `usuario` goes only into the INSERT, so updates never change it.
                // Dates are stripped to their date part.
                object[] parametros = { "documento", sNumeroDocumento, "proveedor", sCodigoProveedor, "sucursal", sSucursal, "pedido", sNumeroPedido,
                    "moneda", iCodigoMoneda, "monedasucursal", iMonedaSucursal.ToString(), "dias", iDiasPlazo, "tipo", iTipoCompra, "costo", dCostoActual,
                    "tasa", dTasaCambio, "fecha", dtFecha.Date, "fechacontable", dtFechaContable.Date,
                    "usuario", ulUsuario == null ? null : ulUsuario.CodigoEmpleado };
                switch (estado)
                {
                    case EstadoRegistro.Nuevo:
                        // The checks run in this order before inserting: key present, supplier
                        // exists, then no purchase already stored with the same document and
                        // supplier.
                        if (sNumeroDocumento == "" || sCodigoProveedor == "")
                            throw new GalnelinException("Falta el numero de documento o el proveedor de la compra.");
                        if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.proveedores WHERE btrim(codigoproveedor) = :proveedor", parametros) == null)
                            throw new GalnelinException("El proveedor " + sCodigoProveedor + " no existe.");
                        if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.compras_p WHERE btrim(numerodocumento) = :documento AND btrim(codigoproveedor) = :proveedor", parametros) != null)
                            throw new GalnelinException("Ya existe la compra " + sNumeroDocumento + " del proveedor " + sCodigoProveedor + ".");
                        Datos.Ejecutar(pscConnection, "INSERT INTO public.compras_p (numerodocumento, codigoproveedor, sucursal, numeropedido, codigomoneda, moneda_sucursal, " +
                            "diasplazo, tipocompra, costo_actual, tasa_cambio, fecha, fecha_contable, usuario) VALUES (:documento, :proveedor, :sucursal, :pedido, :moneda, " +
                            ":monedasucursal, :dias, :tipo, :costo, :tasa, :fecha, :fechacontable, :usuario)", parametros);
                        break;
                    // The key columns are not in the SET clause. They only select the row, so
                    // changing `NumeroDocumento` or `CodigoProveedor` after loading targets a
                    // different row rather than renaming this one.
                    case EstadoRegistro.Recuperado:
                    case EstadoRegistro.Modificado:
                        Datos.Ejecutar(pscConnection, "UPDATE public.compras_p SET sucursal = :sucursal, numeropedido = :pedido, codigomoneda = :moneda, " +
                            "moneda_sucursal = :monedasucursal, diasplazo = :dias, tipocompra = :tipo, costo_actual = :costo, tasa_cambio = :tasa, fecha = :fecha, " +
                            "fecha_contable = :fechacontable WHERE btrim(numerodocumento) = :documento AND btrim(codigoproveedor) = :proveedor", parametros);
                        break;
                    // Lines are deleted before the header. The early return skips
                    // `cdcDetalle.Escribir`, so pending line changes are not written for a deleted
                    // purchase.
                    case EstadoRegistro.Borrado:
                        Datos.Ejecutar(pscConnection, "DELETE FROM public.comprasdetalle_p WHERE btrim(numerodocumento) = :documento AND btrim(codigoproveedor) = :proveedor", parametros);
                        Datos.Ejecutar(pscConnection, "DELETE FROM public.compras_p WHERE btrim(numerodocumento) = :documento AND btrim(codigoproveedor) = :proveedor", parametros);
                        return;
                    // Reached for `Ninguno`, for example after a failed `RecuperarRegistro`, or
                    // for any other state not listed above.
                    default:
                        throw new GalnelinException("No hay una compra cargada para guardar.");
                }
                // The header is written before its lines, so a new header row exists by the time
                // its detail rows are saved.
                cdcDetalle.Escribir();
            });
        }
    }
}
