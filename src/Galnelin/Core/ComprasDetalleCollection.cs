// Galnelin.Core.ComprasDetalleCollection: the lines of a purchase (Compras.Detalle), with the grid table of frmIngresoFactura.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// The lines live in the base list detalles in the order they were added, and both the grid
    /// table and the index loop of GetTable(bool) rely on that order.
    /// </summary>
    public class ComprasDetalleCollection : DetalleCollection<ComprasDetalle>
    {
        private readonly string sSucursal;

        public ComprasDetalleCollection(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            sSucursal = (sucursal ?? "").Trim();
        }

        internal void RecuperarRegistros(string numeroCompra)
        {
            // The list is cleared first so that a reload never keeps lines of another purchase;
            // the integer cast sorts numerically, so "10" comes after "9" instead of before it as
            // text.
            Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.comprasdetalle WHERE numerocompra = :numero AND sucursal = :sucursal " +
                "ORDER BY numerotransaccion::integer", "numero", numeroCompra, "sucursal", sSucursal).Rows)
                Add(new ComprasDetalle(pscConnection, fila));
        }

        public ComprasDetalle NewDetalle(string numeroCompra)
        {
            // The new line takes this collection's branch and is already in the list, so it is
            // saved along with the others.
            ComprasDetalle detalle = new ComprasDetalle(pscConnection, numeroCompra, sSucursal);
            Add(detalle);
            return detalle;
        }

        internal void Escribir(string numeroCompra)
        {
            // Each line is given the final number and written in list order; a line that fails
            // throws, and the lines after it are left unwritten.
            foreach (ComprasDetalle detalle in detalles)
            {
                detalle.NumeroCompra = numeroCompra;
                detalle.Escribir();
            }
        }

        // With conPedido the table also has the order's quantity and price columns (cantidad_p, precio_p).
        public DataTable GetTable(bool conPedido)
        {
            DataTable tabla = GetTable();
            // Row i of the base table matches line i of detalles; AcceptChanges afterwards marks
            // the added values as unchanged, so they do not count as edits.
            if (conPedido)
            {
                tabla.Columns.Add("cantidad_p", typeof(int));
                tabla.Columns.Add("precio_p", typeof(decimal));
                for (int i = 0; i < detalles.Count; i++)
                {
                    tabla.Rows[i]["cantidad_p"] = detalles[i].iCantidadPedido;
                    tabla.Rows[i]["precio_p"] = detalles[i].dPrecioPedido;
                }
                tabla.AcceptChanges();
            }
            return tabla;
        }

        /// <summary>
        /// The column order must match the value order of Fila, twelve each: preciocosto is the
        /// supplier's cost, costolista the new list cost and costoactual the product's present
        /// cost.
        /// </summary>
        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("numerocompra", typeof(string));
            tabla.Columns.Add("sucursal", typeof(string));
            tabla.Columns.Add("numerotransaccion", typeof(string));
            tabla.Columns.Add("oem", typeof(string));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("preciocosto", typeof(decimal));
            tabla.Columns.Add("total", typeof(decimal));
            tabla.Columns.Add("costolista", typeof(decimal));
            tabla.Columns.Add("costoactual", typeof(decimal));
            tabla.Columns.Add("inventario", typeof(int));
        }

        protected override object[] Fila(ComprasDetalle d)
        {
            return new object[] { d.NumeroCompra, d.Sucursal, d.NumeroTransaccion, d.Oem, d.Producto.CodigoProducto, d.Producto.Descripcion, d.Cantidad,
                d.CostoProveedor, d.Total, d.CostoProducto, d.Producto.Costo, d.iInventario };
        }

        internal int TotalArticulos()
        {
            int total = 0;
            foreach (ComprasDetalle d in detalles)
                total += d.Cantidad;
            return total;
        }

        internal decimal TotalCosto()
        {
            decimal total = 0m;
            foreach (ComprasDetalle d in detalles)
            {
                // Each line's total is recomputed first, so edits to quantity or cost made since
                // the last calculation are counted.
                d.CalcularTotal();
                total += d.Total;
            }
            return total;
        }
    }
}
