// Galnelin.Core.ComprasDetalle: one line of a purchase being entered (public.comprasdetalle): product, quantity and costs.
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class ComprasDetalle : Entidad
    {
        internal string sNumeroCompra = "", sSucursal = "", sCodigoProducto = "", sOem = "", sNumeroPedido = "";
        internal int iCantidad, iCantidadPedido, iInventario;
        internal decimal dCostoProveedor, dCostoProveedorLocal, dCostoProducto, dPrecioPedido, dTotal;
        private readonly Producto pProducto;

        internal ComprasDetalle(PgSqlConnection pConnection, string numeroCompra, string sucursal)
            : base(pConnection)
        {
            pProducto = new Producto(pConnection);
            sNumeroCompra = numeroCompra;
            sSucursal = sucursal;
            estado = EstadoRegistro.Nuevo;
        }

        public Producto Producto { get { return pProducto; } }
        public string Sucursal { set { sSucursal = (value ?? "").Trim(); } }
        public string Oem { get { return sOem; } set { sOem = (value ?? "").Trim(); } }
        public int Cantidad { get { return iCantidad; } set { iCantidad = value; } }
        // Supplier cost in the purchase currency, and the same in local currency.
        public decimal CostoProveedor { get { return dCostoProveedor; } set { dCostoProveedor = value; } }
        public decimal CostoProveedor_Local { set { dCostoProveedorLocal = value; } }
        // The product's list cost in base currency.
        public decimal CostoProducto { set { dCostoProducto = value; } }
        public decimal Total { get { return dTotal; } }

        // Setting the code loads the product (its description and cost show on the grid).
        public string CodigoProducto
        {
            set
            {
                sCodigoProducto = (value ?? "").Trim();
                if (sCodigoProducto != "" && pProducto.RecuperarRegistro(sCodigoProducto) && sOem == "")
                    sOem = pProducto.Oem;
            }
        }

        internal string Codigo { get { return sCodigoProducto; } }

        public void CalcularTotal()
        {
            dTotal = iCantidad * dCostoProveedor;
        }
    }
}
