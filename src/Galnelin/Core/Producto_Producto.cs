// Galnelin.Core.Producto_Producto: one link between a base product and a related one (public.t_producto_producto): combo part or equivalent.
namespace Galnelin.Core
{
    public class Producto_Producto
    {
        internal string sCodigoProductoB = "", sCodigoProductoR = "", sTipo = "";
        internal int iCantidad, iCantidadB;
        internal decimal dDescuento;

        public string CodigoProducto_b { set { sCodigoProductoB = (value ?? "").Trim(); } }
        public string CodigoProducto_r { set { sCodigoProductoR = (value ?? "").Trim(); } }
        // "C" combo part, "E" equivalent.
        public string Tipo { set { sTipo = value; } }
        public int Cantidad { set { iCantidad = value; } }
        public int Cantidad_b { set { iCantidadB = value; } }
        public decimal Descuento { set { dDescuento = value; } }
    }
}
