// Report namespace that src/V2/Compra/frmCompraP.cs imports with `using` but takes no type from; declared so the import resolves.
namespace Galnelin.Bodega.V2.Reportes { }
