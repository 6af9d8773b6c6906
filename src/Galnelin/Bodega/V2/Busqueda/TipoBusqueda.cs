// Kind of code search frmBusquedaCodigo runs (Galnelin.Bodega.V2.Busqueda.TipoBusqueda); callers pass it as an int.
namespace Galnelin.Bodega.V2.Busqueda
{
    public enum TipoBusqueda
    {
        BUSQUEDA_PROVEEDORES = 4
    }
}
