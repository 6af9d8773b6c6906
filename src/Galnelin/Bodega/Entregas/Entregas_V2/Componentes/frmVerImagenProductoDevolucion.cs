// Product photo viewer as named by the Entregas_V2 controls: the same window as Galnelin.Bodega.Entregas.frmVerImagenProductoDevolucion, opened on one product.
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public class frmVerImagenProductoDevolucion : Galnelin.Bodega.Entregas.frmVerImagenProductoDevolucion
    {
        public frmVerImagenProductoDevolucion(PgSqlConnection pConexion, string pCodigoProducto) : base(pConexion, pCodigoProducto)
        {
        }
    }
}
