// Stand-in for the DevExpress.Utils.Win pop-up window enums (commercial, not available here): the values src uses.
namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { TopRight, Center, Top, Manual, Right, Control }
    public enum PopupToolWindowAnimation { None, Fade }
}
