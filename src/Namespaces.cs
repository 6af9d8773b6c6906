// Namespaces outside Galnelin that src/ imports with `using` but takes no type from; declared so the imports resolve.
namespace AccesoDatos { }
namespace AlertasSistemaNetSpanish { }
namespace dbGalnelin.DataSets { }
namespace dGlobales { }
namespace EDI.Constantes { }
namespace Permisos { }
namespace Security { }
namespace Sop.Win.Forms { }
namespace Sop.Win.Support { }
namespace Utilitario { }
