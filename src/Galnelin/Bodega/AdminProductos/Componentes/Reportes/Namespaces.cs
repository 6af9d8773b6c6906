// Report namespace that src/AdminProductos/Componentes/cListadoProductosSolicitados.cs imports with `using` but takes no type from; declared so the import resolves.
namespace Galnelin.Bodega.AdminProductos.Componentes.Reportes { }
