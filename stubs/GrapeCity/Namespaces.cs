// Stand-in for GrapeCity ActiveReports namespaces that src only names in using lines (commercial, not available here); each needs one type to exist.
namespace GrapeCity.ActiveReports.Export.Excel.Section.Original { internal static class NamespaceMarker { } }
namespace GrapeCity.ActiveReports.Export.Image.Page { internal static class NamespaceMarker { } }
namespace GrapeCity.ActiveReports.Export.Image.Section { internal static class NamespaceMarker { } }
namespace GrapeCity.ActiveReports.Export.Pdf { internal static class NamespaceMarker { } }
namespace GrapeCity.ActiveReports.Export.Word { internal static class NamespaceMarker { } }
namespace GrapeCity.ActiveReports.Extensibility { internal static class NamespaceMarker { } }
