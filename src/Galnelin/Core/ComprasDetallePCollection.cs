// Galnelin.Core.ComprasDetallePCollection: the lines of a pro-forma purchase (ComprasP.Detalle), turned into the lines of the real purchase.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Lines are held in the base collection's `detalles` and `borrados` lists. `Escribir` and
    /// `GenerarCompra` walk `detalles` in list order, which after `RecuperarRegistros` is the order
    /// of `numerotransaccion`.
    /// </summary>
    public class ComprasDetallePCollection : DetalleCollection<ComprasDetalleP>
    {
        public ComprasDetallePCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// Callers pass the key values as they want them matched. The SQL trims only the stored
        /// columns, so a parameter with leading or trailing spaces finds no rows.
        /// </summary>
        internal void RecuperarRegistros(string numeroDocumento, string codigoProveedor)
        {
            Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.comprasdetalle_p WHERE btrim(numerodocumento) = :documento " +
                "AND btrim(codigoproveedor) = :proveedor ORDER BY numerotransaccion", "documento", numeroDocumento, "proveedor", codigoProveedor).Rows)
            {
                ComprasDetalleP detalle = new ComprasDetalleP(pscConnection);
                detalle.Cargar(fila);
                Add(detalle);
            }
        }

        /// <summary>
        /// The argument order is supplier then document, the reverse of `RecuperarRegistros`, so
        /// swapping them silently creates a line keyed to the wrong purchase.
        /// </summary>
        public ComprasDetalleP NewDetalle(string codigoProveedor, string numeroDocumento)
        {
            ComprasDetalleP detalle = new ComprasDetalleP(pscConnection);
            detalle.AgregarRegistro(codigoProveedor, numeroDocumento);
            Add(detalle);
            return detalle;
        }

        /// <summary>
        /// Deleted lines are written before the remaining ones. The first line whose
        /// `SalvarBaseDatos` returns false stops the loop with its `Message`, so later lines are
        /// not saved and the exception leaves `ComprasP.SalvarBaseDatos`.
        /// </summary>
        internal void Escribir()
        {
            foreach (ComprasDetalleP detalle in borrados)
                detalle.Escribir();
            foreach (ComprasDetalleP detalle in detalles)
                if (!detalle.SalvarBaseDatos())
                    throw new GalnelinException(detalle.Message);
        }

        // The purchase lines for purchase numeroCompra: supplier cost in the purchase currency and in local currency, list cost in base currency.
        public ComprasDetalleCollection GenerarCompra(string numeroCompra, MonedaCambio cambioBase, MonedaCambio cambioLocal)
        {
            ComprasDetalleCollection compra = null;
            foreach (ComprasDetalleP detalleP in detalles)
            {
                if (compra == null)
                    compra = new ComprasDetalleCollection(pscConnection, detalleP.sSucursal);
                ComprasDetalle detalle = compra.NewDetalle(numeroCompra);
                detalle.Sucursal = detalleP.sSucursal;
                detalle.CodigoProducto = detalleP.sCodigoProducto;
                detalle.Oem = detalleP.sOem;
                detalle.Cantidad = detalleP.iCantidad;
                detalle.CostoProveedor = detalleP.dPrecioCosto;
                // This value is the price passed through `cambioBase.CambioBaseLocal` and then
                // `cambioLocal.CambioLocalBase`, and it is not rounded. `CostoProducto` below is
                // rounded, and `decimal.Round` rounds half to even, so 12.345 gives 12.34 and
                // 12.355 gives 12.36.
                detalle.CostoProveedor_Local = cambioLocal.CambioLocalBase(cambioBase.CambioBaseLocal(detalleP.dPrecioCosto));
                detalle.CostoProducto = decimal.Round(cambioBase.CambioLocalBase(detalleP.dPrecioCosto), 2);
                detalle.iCantidadPedido = detalleP.iCantidadPedido;
                detalle.dPrecioPedido = detalleP.dCostoPedido;
                // One query runs per line, summing stock over all rows for the product code. The
                // code is matched exactly, without `btrim`.
                object existencia = Datos.Escalar(pscConnection, "SELECT sum(cantidad) FROM public.inventario WHERE codigoproducto = :codigo", "codigo", detalleP.sCodigoProducto);
                // A null result is taken as zero stock.
                detalle.iInventario = existencia == null ? 0 : System.Convert.ToInt32(existencia);
                detalle.CalcularTotal();
            }
            return compra ?? new ComprasDetalleCollection(pscConnection, "");
        }

        /// <summary>
        /// `Columnas` and `Fila` must list the same fields in the same order. Adding a column to
        /// one without the other misaligns every row.
        /// </summary>
        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("numerotransaccion", typeof(int));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("oem", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("preciocosto", typeof(decimal));
        }

        protected override object[] Fila(ComprasDetalleP d)
        {
            return new object[] { d.iNumeroTransaccion, d.sCodigoProducto, d.sOem, d.iCantidad, d.dPrecioCosto };
        }
    }
}
