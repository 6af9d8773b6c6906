// Namespaces of the program that src/ imports with `using` but takes no type from; declared so the imports resolve.
// Galnelin.Bodega.Reportes, Galnelin.Bodega.Entregas.Entregas_V2.Core and Galnelin.Tools.Clases are not declared: they would
// capture `Reportes.X`, `Core.X` and `Tools.X` written inside namespace Galnelin.*; their unused imports were dropped instead.
namespace Galnelin.AccesoDatos { }
namespace Galnelin.Archivos { }
namespace Galnelin.Bodega.Entidades { }
namespace Galnelin.Bodega.Entregas.Devoluciones { }
namespace Galnelin.Bodega.Entregas.Entregas_V2.Clases { }
namespace Galnelin.Bodega.Entregas.Entregas_V2.Components { }
namespace Galnelin.Bodega.Entregas.Entregas_V2.Functions { }
namespace Galnelin.Bodega.Entregas.Entregas_V2.Propiedades { }
namespace Galnelin.Bodega.Entregas.Entregas_V2.Util { }
namespace Galnelin.Bodega.Entregas.Entregas_V2.Utils { }
namespace Galnelin.Bodega.Logica { }
namespace Galnelin.Bodega.Objetos { }
namespace Galnelin.Bodega.Taller.Repuestos { }
namespace Galnelin.Controles { }
namespace Galnelin.Correo.Dll.Entidades { }
namespace Galnelin.Func_Admin { }
namespace Galnelin.Global { }
namespace Galnelin.Seguridad.V2 { }
namespace Galnelin.Verificar { }
