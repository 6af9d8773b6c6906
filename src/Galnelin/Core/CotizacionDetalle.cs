// Galnelin.Core.CotizacionDetalle: the product and quantity of the line being edited on the requisition screen.
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class CotizacionDetalle
    {
        private Producto pProducto;
        private int iCantidad;

        public CotizacionDetalle(PgSqlConnection pConnection)
        {
            pProducto = new Producto(pConnection);
        }

        // A product that was not found is refused (GalnelinException).
        public Producto Producto
        {
            get { return pProducto; }
            set
            {
                if (value == null || !value.Recuperado)
                    throw new GalnelinException("El producto no existe.");
                pProducto = value;
            }
        }

        public int Cantidad
        {
            get { return iCantidad; }
            set { iCantidad = value; }
        }
    }
}
