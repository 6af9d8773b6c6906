// Namespace imported by frmMantenimientoProveedor.cs (the TableAdapters of a dsConfiguracionesProyecto DataSet); nothing in src uses a type from it.
namespace Galnelin.Bodega.DataSets.dsConfiguracionesProyectoTableAdapters {
}
