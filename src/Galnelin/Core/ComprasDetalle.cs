// Galnelin.Core.ComprasDetalle: one line of a purchase (public.comprasdetalle); saving it puts the quantity into the branch's stock.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Each line holds its product as a Producto loaded by code; Escribir, called by
    /// ComprasDetalleCollection.Escribir, validates the line, inserts or updates it, and moves
    /// stock when it inserts.
    /// </summary>
    public class ComprasDetalle : Entidad
    {
        private string sNumeroTransaccion = "", sNumeroCompra = "", sSucursal = "", sOem = "";
        private int iCantidad;
        /// <summary>
        /// CalcularTotal derives dTotal from the quantity and the supplier's cost;
        /// dCostoProveedorLocal is neither loaded nor saved in this class.
        /// </summary>
        private decimal dCostoProveedor, dCostoProveedorLocal, dCostoProducto, dTotal;
        private readonly Producto pProducto;
        // The order's quantity and price and the product's stock, shown beside the line (set by ComprasDetallePCollection.GenerarCompra).
        internal int iCantidadPedido, iInventario;
        internal decimal dPrecioPedido;

        internal ComprasDetalle(PgSqlConnection pConnection, string numeroCompra, string sucursal)
            : base(pConnection)
        {
            // Each line owns its Producto, and the CodigoProducto setter reloads this same object
            // instead of replacing it.
            pProducto = new Producto(pConnection);
            sNumeroCompra = numeroCompra ?? "";
            sSucursal = (sucursal ?? "").Trim();
            // A line built from scratch starts as Nuevo, so the next Escribir inserts it.
            estado = EstadoRegistro.Nuevo;
        }

        /// <summary>
        /// A line built from a stored row gets its product reloaded by code and its total
        /// recomputed; estado is set to Recuperado last, overriding the Nuevo set by the other
        /// constructor.
        /// </summary>
        internal ComprasDetalle(PgSqlConnection pConnection, DataRow f)
            : this(pConnection, Datos.Texto(f, "numerocompra"), Datos.Texto(f, "sucursal"))
        {
            sNumeroTransaccion = Datos.Texto(f, "numerotransaccion");
            sOem = Datos.Texto(f, "oem");
            iCantidad = Datos.Entero(f, "cantidad");
            dCostoProveedor = Datos.Numero(f, "preciocosto");
            dCostoProducto = Datos.Numero(f, "costoproducto");
            pProducto.RecuperarRegistro(Datos.Texto(f, "codigoproducto"));
            CalcularTotal();
            estado = EstadoRegistro.Recuperado;
        }

        public string NumeroTransaccion { get { return sNumeroTransaccion; } }
        public string NumeroCompra { get { return sNumeroCompra; } set { sNumeroCompra = value ?? ""; } }
        public string Sucursal { get { return sSucursal; } set { sSucursal = (value ?? "").Trim(); } }
        public Producto Producto { get { return pProducto; } }
        /// <summary>
        /// Setting the code reloads the line's Producto by that code.
        /// </summary>
        public string CodigoProducto { get { return pProducto.CodigoProducto; } set { pProducto.RecuperarRegistro(value); } }
        public string Oem { get { return sOem; } set { sOem = value ?? ""; } }
        public int Cantidad { get { return iCantidad; } set { iCantidad = value; } }
        // The supplier's price in the purchase currency, and the same converted to the local currency.
        public decimal CostoProveedor { get { return dCostoProveedor; } set { dCostoProveedor = value; } }
        public decimal CostoProveedor_Local { get { return dCostoProveedorLocal; } set { dCostoProveedorLocal = value; } }
        // The new list cost of the product.
        public decimal CostoProducto { get { return dCostoProducto; } set { dCostoProducto = value; } }
        public decimal Total { get { return dTotal; } }

        // A line brought from the order (OperacionSql Ninguna) joins the purchase once it is edited.
        public override void ModificarRegistro()
        {
            // A line with state Ninguno and no transaction number has never been stored, so it
            // becomes Nuevo and is inserted; every other case follows the base class.
            if (estado == EstadoRegistro.Ninguno && sNumeroTransaccion == "")
                estado = EstadoRegistro.Nuevo;
            else
                base.ModificarRegistro();
        }

        public void CalcularTotal()
        {
            // For example, 3 units at 12.40 give 37.20; CostoProducto plays no part in the total.
            dTotal = iCantidad * dCostoProveedor;
        }

        internal void Escribir()
        {
            // The checks apply only to lines that will be written: the line needs a loaded product
            // and a quantity above zero.
            if (estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado)
            {
                if (!pProducto.Recuperado)
                    throw new GalnelinException("Hay una linea de la compra " + sNumeroCompra + " sin un producto valido.");
                if (iCantidad <= 0)
                    throw new GalnelinException("La cantidad del producto " + pProducto.CodigoProducto + " debe ser mayor que cero.");
            }
            // costoviejo takes the product's Costo as it stands when the line is written.
            object[] parametros = { "numero", sNumeroTransaccion, "compra", sNumeroCompra, "sucursal", sSucursal, "codigo", pProducto.CodigoProducto,
                "oem", sOem, "descripcion", pProducto.Descripcion, "marca", pProducto.Marca, "cantidad", iCantidad,
                "costoproducto", dCostoProducto, "preciocosto", dCostoProveedor, "costoviejo", pProducto.Costo };
            // Lines in state Recuperado, Ninguno or Borrado match no case and write nothing.
            switch (estado)
            {
                case EstadoRegistro.Nuevo:
                    // The transaction number comes from the shared sequence as text and stays on
                    // the line, so the line can later be updated by that number.
                    sNumeroTransaccion = Convert.ToString(Datos.Escalar(pscConnection, "INSERT INTO public.comprasdetalle (numerotransaccion, numerocompra, sucursal, " +
                        "codigoproducto, oem, descripcion, marca, cantidad, costoproducto, preciocosto, costoviejo) VALUES (nextval('public.core_numerotransaccion_seq')::varchar, " +
                        ":compra, :sucursal, :codigo, :oem, :descripcion, :marca, :cantidad, :costoproducto, :preciocosto, :costoviejo) RETURNING numerotransaccion", parametros));
                    // Stock moves only on insert, where the quantity is added for the product in
                    // the line's branch; an update changes the row but not the stock.
                    Datos.MoverInventario(pscConnection, pProducto.CodigoProducto, sSucursal, iCantidad);
                    break;
                case EstadoRegistro.Modificado:
                    Datos.Ejecutar(pscConnection, "UPDATE public.comprasdetalle SET codigoproducto = :codigo, oem = :oem, cantidad = :cantidad, " +
                        "costoproducto = :costoproducto, preciocosto = :preciocosto WHERE numerotransaccion = :numero AND sucursal = :sucursal", parametros);
                    break;
            }
        }
    }
}
