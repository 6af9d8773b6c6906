// Galnelin.Core.Compras: a purchase of a branch entered from a supplier's invoice (public.compras + public.comprasdetalle), used by frmIngresoFactura.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Core
{
    /// <summary>
    /// The header keeps the branch and a ComprasDetalleCollection bound to that branch; lines are
    /// added through Detalle, CalcularTotal derives the totals, SalvarBaseDatos writes the header
    /// and then the lines, and Commit runs on the header and then on the lines.
    /// </summary>
    public class Compras : Entidad
    {
        private string sNumeroCompra = "", sSucursal, sCodigoProveedor = "", sNumeroDocumento = "", sNumeroPedido = "";
        private int iCodigoMoneda, iDiasPlazo, iTipoCompra, iMonedaSucursal, iTotalArticulos;
        /// <summary>
        /// dTasaCambio, dCostoActualTMP and iMonedaSucursal change only through their setters, and
        /// dTasaCambio also through RecuperarRegistro; AgregarRegistro leaves them as they were.
        /// </summary>
        private decimal dTasaCambio, dCostoActualTMP, dTotalCosto;
        private DateTime dtFecha = DateTime.Today, dtFechaContable = DateTime.Today;
        private ComprasDetalleCollection cdcDetalle;

        public Compras(PgSqlConnection pConnection, string sucursal, UsersLogin usuario)
            : base(pConnection)
        {
            // The branch is trimmed once here and then serves as the key of every lookup and as
            // the branch of each line.
            sSucursal = (sucursal ?? "").Trim();
            cdcDetalle = new ComprasDetalleCollection(pConnection, sSucursal);
        }

        public string NumeroCompra { get { return sNumeroCompra; } set { sNumeroCompra = (value ?? "").Trim(); } }
        public string CodigoProveedor { get { return sCodigoProveedor; } set { sCodigoProveedor = value ?? ""; } }
        public string NumeroDocumento { get { return sNumeroDocumento; } set { sNumeroDocumento = value ?? ""; } }
        public string NumeroPedido { get { return sNumeroPedido; } set { sNumeroPedido = value ?? ""; } }
        public int CodigoMoneda { get { return iCodigoMoneda; } set { iCodigoMoneda = value; } }
        public int DiasPlazo { get { return iDiasPlazo; } set { iDiasPlazo = value; } }
        public int TipoCompra { get { return iTipoCompra; } set { iTipoCompra = value; } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public DateTime FechaContable { get { return dtFechaContable; } set { dtFechaContable = value; } }
        public int MonedaSucursal { get { return iMonedaSucursal; } set { iMonedaSucursal = value; } }
        public decimal TasaCambio { get { return dTasaCambio; } set { dTasaCambio = value; } }
        public decimal CostoActualTMP { get { return dCostoActualTMP; } set { dCostoActualTMP = value; } }
        public int TotalArticulos { get { return iTotalArticulos; } }
        public decimal TotalCosto { get { return dTotalCosto; } }
        /// <summary>
        /// Assigning null gives a new empty collection for the same branch, so Detalle is never
        /// null.
        /// </summary>
        public ComprasDetalleCollection Detalle { get { return cdcDetalle; } set { cdcDetalle = value ?? new ComprasDetalleCollection(pscConnection, sSucursal); } }

        public void CalcularTotal()
        {
            // The totals are cached in fields and are stale after the lines change until this runs
            // again, which SalvarBaseDatos does before writing.
            iTotalArticulos = cdcDetalle.TotalArticulos();
            dTotalCosto = cdcDetalle.TotalCosto();
        }

        // Starts a new purchase of the branch; the number is set before saving (NumeroCompra).
        public void AgregarRegistro(string numeroCompra, string sucursal)
        {
            sNumeroCompra = (numeroCompra ?? "").Trim();
            sSucursal = (sucursal ?? "").Trim();
            sCodigoProveedor = sNumeroDocumento = sNumeroPedido = "";
            iCodigoMoneda = iDiasPlazo = iTipoCompra = 0;
            // Both dates come from Tools.Now on the connection, and a new empty line collection
            // replaces the lines of any previous purchase.
            dtFecha = dtFechaContable = Tools.Now(pscConnection);
            cdcDetalle = new ComprasDetalleCollection(pscConnection, sSucursal);
            estado = EstadoRegistro.Nuevo;
        }

        public bool RecuperarRegistro(string numeroCompra)
        {
            // The lookup is by number within this object's branch, so the same number in another
            // branch is not found.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.compras WHERE numerocompra = :numero AND sucursal = :sucursal",
                "numero", (numeroCompra ?? "").Trim(), "sucursal", sSucursal);
            if (f == null)
                return false;
            sNumeroCompra = Datos.Texto(f, "numerocompra");
            sCodigoProveedor = Datos.Texto(f, "codigoproveedor");
            sNumeroDocumento = Datos.Texto(f, "numerodocumento");
            sNumeroPedido = Datos.Texto(f, "numeropedido");
            iCodigoMoneda = Datos.Entero(f, "codigomoneda");
            iDiasPlazo = Datos.Entero(f, "diasplazo");
            iTipoCompra = Datos.Entero(f, "tipocompra");
            dtFecha = Datos.Fecha(f, "fecha");
            dtFechaContable = Datos.Fecha(f, "fecha_contable");
            dTasaCambio = Datos.Numero(f, "tasa_cambio");
            // The lines are reloaded for the same number and branch, replacing any lines already
            // in the collection.
            cdcDetalle.RecuperarRegistros(sNumeroCompra);
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        // Writes the purchase and its lines (each line adds its quantity to the branch's stock) inside the caller's transaction.
        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            return Salvar(delegate
            {
                // Only new purchases are written, and the checks run in this order: a number, at
                // least one line, and no stored purchase with that number in the branch; each one
                // fails with GalnelinException before anything is written.
                if (estado != EstadoRegistro.Nuevo)
                    throw new GalnelinException("Solo se pueden ingresar compras nuevas.");
                if (sNumeroCompra == "")
                    throw new GalnelinException("La compra no tiene numero.");
                if (cdcDetalle.Count == 0)
                    throw new GalnelinException("La compra no tiene lineas de detalle.");
                if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.compras WHERE numerocompra = :numero AND sucursal = :sucursal",
                    "numero", sNumeroCompra, "sucursal", sSucursal) != null)
                    throw new GalnelinException("La compra " + sNumeroCompra + " ya existe.");
                // The totals are recomputed from the lines so that the header matches them; for
                // example, lines of 2 × 10.50 and 3 × 4.00 give 5 articles and 33.00.
                CalcularTotal();
                // The purchase is stored with completa true, dates without their time, and
                // moneda_sucursal as the text of the number.
                Datos.Ejecutar(pscConnection, "INSERT INTO public.compras (numerocompra, sucursal, codigoproveedor, completa, fecha, numerodocumento, numeropedido, " +
                    "codigomoneda, tasa_cambio, moneda_sucursal, diasplazo, tipocompra, fecha_contable, totalarticulos, totalcosto) VALUES (:numero, :sucursal, " +
                    ":proveedor, true, :fecha, :documento, :pedido, :moneda, :tasa, :monedasucursal, :dias, :tipo, :fechacontable, :articulos, :costo)",
                    "numero", sNumeroCompra, "sucursal", sSucursal, "proveedor", sCodigoProveedor.Trim(), "fecha", dtFecha.Date, "documento", sNumeroDocumento.Trim(),
                    "pedido", sNumeroPedido.Trim(), "moneda", iCodigoMoneda, "tasa", dTasaCambio, "monedasucursal", iMonedaSucursal.ToString(), "dias", iDiasPlazo,
                    "tipo", iTipoCompra, "fechacontable", dtFechaContable.Date, "articulos", iTotalArticulos, "costo", dTotalCosto);
                // The lines are written after the header and take its number, because lines
                // created before the number was set may carry another one.
                cdcDetalle.Escribir(sNumeroCompra);
            });
        }

        public override void Commit()
        {
            // The header is committed first, then every line through the collection.
            base.Commit();
            cdcDetalle.Commit();
        }
    }
}
