// Stand-in for the Infragistics.Win.Layout and Infragistics.Win.SupportDialogs namespaces (commercial, not available here): src only imports them, so each holds one marker type.
namespace Infragistics.Win.Layout
{
    public static class LayoutNamespaceMarker
    {
    }
}

namespace Infragistics.Win.SupportDialogs
{
    public static class SupportDialogsNamespaceMarker
    {
    }
}
