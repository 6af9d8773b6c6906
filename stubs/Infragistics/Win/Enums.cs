// Stand-in for the Infragistics.Win enumerations used by src (commercial, not available here).
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    /// <summary>
    /// HAlign and VAlign have no Default member here, and VAlign has no Bottom, unlike
    /// Infragistics. Bottom alignment cannot be set, and "unset" is tracked by nullable fields in
    /// Appearance instead.
    /// </summary>
    public enum HAlign { Left, Center, Right }
    public enum VAlign { Top, Middle }
    public enum EmbeddableElementDisplayStyle
    {
        Standard, Flat, FlatBorder, FlatBorderless, FlatThin, FixedSingle, OfficeXP, Office2003, Office2007, Office2010,
        Require3DBorder, HighlightAlways, HighlightText, WindowsVista, VisualStudio2005, ScenicRibbon
    }
    public enum GradientStyle
    {
        None, Vertical, Horizontal, Elliptical, DiagonalRight, HorizontalBump, ForwardDiagonal, BackwardDiagonal, VerticalBump, Rectangular
    }
    public enum GradientAlignment { Element }
    public enum UIElementBorderStyle { None, Solid, Dotted, Etched, RaisedSoft, Rounded1, Rounded4 }
    public enum UIElementButtonStyle
    {
        Flat, FlatBorderless, Borderless, ButtonSoft, ButtonStateFocused, RoundedFlat,
        Office2003Button, Office2003ToolbarButton, Office2007RibbonButton, Office2007DropDownToolButton, Office2013Button,
        OfficeXPToolbar, OfficeXPToolbarButton, VisualStudio2005Button, VisualStudio2005GroupBoxButton,
        WindowsVista, WindowsVistaCommandButton, WindowsVistaToolbarButton, WindowsXPCommandButton
    }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter }
    public enum HeaderStyle { Standard, WindowsXPCommand }
    public enum TextTrimming { EllipsisCharacter }
    public enum AutoCompleteMode { Suggest, Append }
    public enum DropDownStyle { DropDown, DropDownList }
    public enum ValueListDisplayStyle { DisplayText, DisplayTextAndPicture, DataValue }
    public enum ScaleImage { OnlyWhenNeeded }
    public enum Alpha { UseAlphaLevel, Transparent }
    public enum ToolTipImage { Info, Representative }
    public enum TextFlowDirection { Horizontal }
    public enum SystemColor { Window, Control }
    public enum CheckStyle { CheckBox }
    public enum EditorWithComboValueSource { CheckedItems }
    public enum TextRenderingMode { GDI }
}
