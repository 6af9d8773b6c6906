// Namespaces of the report library that src/ imports with `using` but takes no type from; declared so the imports resolve. (Galnelin.Reportes.Bodega is left out on purpose: it would capture `Bodega.X` written inside Galnelin.Reportes.)
namespace Galnelin.Reportes.Das { }
namespace Galnelin.Reportes.TallerMecanico.OrdenesDeTrabajo { }
