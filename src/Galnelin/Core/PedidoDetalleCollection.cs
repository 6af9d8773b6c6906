// Galnelin.Core.PedidoDetalleCollection: the lines of a purchase order (Pedido.Detalle), with the grid table and the order total.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Keeps a purchase order's lines, reloads them from public.pedidosdetalle, writes them back in
    /// order and turns each line into a row of the grid table.
    /// </summary>
    public class PedidoDetalleCollection : DetalleCollection<PedidoDetalle>
    {
        /// <summary>
        /// Text of the last save failure; only SalvarBaseDatos sets it, and a later successful save
        /// does not clear it.
        /// </summary>
        private string sMessage = "";

        public PedidoDetalleCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string Message { get { return sMessage; } }

        public decimal Total
        {
            get
            {
                // Lines staged as deleted or with no operation are left out of the sum; e.g. lines
                // of 10 and 5 with the second one deleted give a total of 10.
                decimal total = 0m;
                foreach (PedidoDetalle d in detalles)
                    if (d.Estado != Base.EstadoRegistro.Borrado && d.Estado != Base.EstadoRegistro.Ninguno)
                        total += d.Total;
                return total;
            }
        }

        internal void RecuperarRegistros(string codigoProveedor, string numeroPedido)
        {
            Clear();
            // Clear comes first, so a reload replaces the lines instead of adding to them; btrim
            // lets codes stored with padding match the arguments, and detalleid keeps the lines in
            // entry order.
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.pedidosdetalle WHERE btrim(codigoproveedor) = :proveedor " +
                "AND btrim(numeropedido) = :numero ORDER BY detalleid", "proveedor", codigoProveedor, "numero", numeroPedido).Rows)
            {
                // the order's Cantidad and Precio are its ordered quantity and price, as Escribir stores them (read so, the line is unchanged)
                fila["cantidad"] = fila["cantidadpedido"];
                fila["precio"] = fila["preciopedido"];
                Add(new PedidoDetalle(pscConnection, fila));
            }
        }

        /// <summary>
        /// The arguments come in the opposite order to AgregarRegistro's (number first here,
        /// supplier first there); the call swaps them.
        /// </summary>
        public PedidoDetalle NewDetalle(string numeroPedido, string codigoProveedor)
        {
            PedidoDetalle detalle = new PedidoDetalle(pscConnection);
            detalle.AgregarRegistro(codigoProveedor, numeroPedido);
            Add(detalle);
            return detalle;
        }

        /// <summary>
        /// Forwards to base.Add; because it is declared new, a call made through a
        /// DetalleCollection&lt;PedidoDetalle&gt; reference binds to the base method, not to this
        /// one.
        /// </summary>
        public new void Add(PedidoDetalle detalle)
        {
            base.Add(detalle);
        }

        // Saves every line in the connection's open transaction; false with Message on the first failure.
        public bool SalvarBaseDatos()
        {
            // Only a GalnelinException becomes false; any other exception leaves the method.
            // Passing null numbers makes each line keep its own number, supplier and ordered
            // values.
            try
            {
                Escribir(null, null);
                return true;
            }
            catch (GalnelinException e)
            {
                sMessage = e.Message;
                return false;
            }
        }

        internal void Escribir(string numeroPedido, string codigoProveedor)
        {
            // Lines staged for deletion are written before the live ones.
            foreach (PedidoDetalle detalle in borrados)
                detalle.Escribir();
            foreach (PedidoDetalle detalle in detalles)
            {
                // With a null number (the SalvarBaseDatos path) nothing is reassigned. With a
                // number, each line is moved to that order and supplier, and its Cantidad and
                // Precio are copied into the ordered fields.
                if (numeroPedido != null)
                {
                    detalle.NumeroPedido = numeroPedido;
                    detalle.CodigoProveedor = codigoProveedor;
                    // the order's own screen (Pedidos) types the ordered quantity and price as Cantidad and Precio
                    detalle.CantidadPedido = detalle.Cantidad;
                    detalle.PrecioPedido = detalle.Precio;
                }
                // A failing line throws with its own Message, which stops the loop, so the lines
                // after it are not written by this call.
                if (!detalle.SalvarBaseDatos(null))
                    throw new GalnelinException(detalle.Message);
            }
        }

        /// <summary>
        /// The nine columns must stay in the same order as the values Fila returns; cantidad holds
        /// Cantidad and cantidad_p holds CantidadPedido.
        /// </summary>
        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("numeropedido", typeof(string));
            tabla.Columns.Add("codigoproveedor", typeof(string));
            tabla.Columns.Add("oem", typeof(string));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("cantidad_p", typeof(int));
            tabla.Columns.Add("precio", typeof(decimal));
            tabla.Columns.Add("borrar", typeof(bool));
        }

        protected override object[] Fila(PedidoDetalle d)
        {
            // borrar is true only for a line staged as deleted.
            return new object[] { d.NumeroPedido, d.CodigoProveedor, d.Oem, d.CodigoProducto, d.Descripcion, d.Cantidad, d.CantidadPedido, d.Precio,
                d.Estado == Base.EstadoRegistro.Borrado };
        }
    }
}
