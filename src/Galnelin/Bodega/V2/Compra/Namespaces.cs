// Namespaces that the purchasing, order and purchase-order screens import with `using` but take no type from; declared so the imports resolve.
namespace Galnelin.Bodega.V2.Inventario.DataSets { }
namespace Galnelin.Bodega.V2.Renglon.ObservacionRenglon { }
namespace Galnelin.Bodega.V2.Compra.Frms { }
namespace Galnelin.Bodega.Clases.Clases_Varias { }
namespace Galnelin.Bodega.V2.ImportacionFacturasSolicitud { }
namespace Galnelin.Bodega.V2.Script { }
namespace Galnelin.Bodega.V2.Gestion { }
