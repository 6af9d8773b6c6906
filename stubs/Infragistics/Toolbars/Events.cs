// Stand-in for the Infragistics.Win.UltraWinToolbars.Events namespace (commercial, not available here): src only imports it, so it holds one marker type.
namespace Infragistics.Win.UltraWinToolbars.Events
{
    public static class NamespaceMarker
    {
    }
}
