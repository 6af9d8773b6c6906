// Stand-in for the Infragistics.Excel and Infragistics.Documents.Excel namespaces (commercial, not available here): src only imports them next to the grid Excel exporter, so each holds one marker type.
namespace Infragistics.Excel
{
    public static class ExcelNamespaceMarker
    {
    }
}

namespace Infragistics.Documents.Excel
{
    public static class DocumentsExcelNamespaceMarker
    {
    }
}
