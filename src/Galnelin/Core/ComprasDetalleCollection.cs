// Galnelin.Core.ComprasDetalleCollection: the lines of a purchase being entered, with the purchase grid table (and the order columns).
using Devart.Data.PostgreSql;
using System.Data;

namespace Galnelin.Core
{
    public class ComprasDetalleCollection : DetalleCollection<ComprasDetalle>
    {
        private readonly string sSucursal;
        private bool bConPedido;

        public ComprasDetalleCollection(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            sSucursal = (sucursal ?? "").Trim();
        }

        public ComprasDetalle NewDetalle(string numeroCompra)
        {
            ComprasDetalle detalle = new ComprasDetalle(pscConnection, numeroCompra, sSucursal);
            Add(detalle);
            return detalle;
        }

        // conPedido adds the order's quantity and price next to each line (cantidad_p, precio_p).
        public DataTable GetTable(bool conPedido)
        {
            bConPedido = conPedido;
            DataTable tabla = GetTable();
            bConPedido = false;
            return tabla;
        }

        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("numerocompra", typeof(string));
            tabla.Columns.Add("numerotransaccion", typeof(int));
            tabla.Columns.Add("sucursal", typeof(string));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("oem", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("preciocosto", typeof(decimal));
            tabla.Columns.Add("costolista", typeof(decimal));
            tabla.Columns.Add("costoactual", typeof(decimal));
            tabla.Columns.Add("inventario", typeof(int));
            tabla.Columns.Add("total", typeof(decimal));
            if (bConPedido)
            {
                tabla.Columns.Add("numeropedido", typeof(string));
                tabla.Columns.Add("cantidad_p", typeof(int));
                tabla.Columns.Add("precio_p", typeof(decimal));
            }
        }

        protected override object[] Fila(ComprasDetalle d)
        {
            object[] fila = { d.sNumeroCompra, detalles.IndexOf(d) + 1, d.sSucursal, d.Codigo, d.Oem, d.Producto.Descripcion, d.Cantidad, d.CostoProveedor,
                d.dCostoProducto, d.Producto.Costo, d.iInventario, d.Total };
            if (!bConPedido)
                return fila;
            object[] conPedido = new object[fila.Length + 3];
            fila.CopyTo(conPedido, 0);
            conPedido[fila.Length] = d.sNumeroPedido;
            conPedido[fila.Length + 1] = d.iCantidadPedido;
            conPedido[fila.Length + 2] = d.dPrecioPedido;
            return conPedido;
        }
    }
}
