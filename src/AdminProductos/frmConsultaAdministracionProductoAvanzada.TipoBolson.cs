/*
 * Declares an int-backed enum nested in the partial form class, so callers qualify it with the
 * form's type name.
 */
namespace Galnelin.Bodega.AdminProductos
{
    public partial class frmConsultaAdministracionProductoAvanzada : System.Windows.Forms.Form
    {
        public enum TipoBolson : int
        {
            /// <summary>
            /// As the zero value, this is what an uninitialized field of this type holds.
            /// </summary>
            NINGUNO = 0,
            CANTIDAD_INSUFICIENTE = 1,
            SOBRE_INVENTARIO_MAXIMO = 2,
            CAMBIO_UNIDAD_VENTA = 3,
            EXHIBICION = 4,
            DEVOLUVION_VENTA = 5,
            RESURTIDO_CANCELADO = 6
        }
    }
}
