// Top-level report namespaces that some files of src/ import with `using` outside their namespace block but take no type from; declared so the imports resolve.
namespace Reportes { }
namespace Reportes.Bodega { }
