// Namespaces that the product-search, catalogue and V2.Base screens import with `using` but take no type from; declared so the imports resolve.
namespace Galnelin.Bodega.V2.Base.Controles { }
namespace Galnelin.Bodega.V2.Catalogos.Frms { }
namespace Galnelin.Bodega.V2.Utilidades { }
namespace Excepciones { }
namespace ArcSQL { }
