// Stand-in for DevExpress.Utils appearances, formats and shared enums (commercial, not available here): the members src uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    /// <summary>
    /// Default is the only member here; DevExpress's ToolTipAnchor also has Object and Cursor.
    /// </summary>
    public enum ToolTipAnchor { Default }
    /// <summary>
    /// Only None and DateTime exist in this stub; DevExpress's FormatType also has Numeric and
    /// Custom, and there DateTime does not come right after None, so its number differs.
    /// </summary>
    public enum FormatType { None, DateTime }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useFont, useTextOptions, useBackColor, useForeColor, useBorderColor;
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.Options.UseTextOptions = true; } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.Options.UseTextOptions = true; } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.Options.UseTextOptions = true; } }
    }

    // Setting a value also turns on its Use* option, as the designer code expects.
    public class AppearanceObject
    {
        private Font font;
        private Color backColor, foreColor, backColor2, borderColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; } }

        internal Font GetFont(Font fallback) { return Options.UseFont && font != null ? font : fallback; }
        internal Color GetBackColor(Color fallback) { return Options.UseBackColor && !backColor.IsEmpty ? backColor : fallback; }
        internal Color GetForeColor(Color fallback) { return Options.UseForeColor && !foreColor.IsEmpty ? foreColor : fallback; }
        internal HorzAlignment GetHAlignment(HorzAlignment fallback) { return Options.UseTextOptions && TextOptions.HAlignment != HorzAlignment.Default ? TextOptions.HAlignment : fallback; }
        internal VertAlignment GetVAlignment(VertAlignment fallback) { return Options.UseTextOptions && TextOptions.VAlignment != VertAlignment.Default ? TextOptions.VAlignment : fallback; }
        internal bool Wraps { get { return Options.UseTextOptions && TextOptions.WordWrap == WordWrap.Wrap; } }

        internal TextFormatFlags GetTextFlags(HorzAlignment h, VertAlignment v)
        {
            TextFormatFlags f = TextFormatFlags.NoPrefix;
            h = GetHAlignment(h);
            v = GetVAlignment(v);
            if (h == HorzAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (h == HorzAlignment.Far) f |= TextFormatFlags.Right;
            if (v == VertAlignment.Center) f |= TextFormatFlags.VerticalCenter;
            else if (v == VertAlignment.Bottom) f |= TextFormatFlags.Bottom;
            f |= Wraps ? TextFormatFlags.WordBreak : TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            return f;
        }

        internal DataGridViewContentAlignment GetGridAlignment(DataGridViewContentAlignment fallback)
        {
            if (!Options.UseTextOptions) return fallback;
            int col = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (DataGridViewContentAlignment)(1 << (row * 4 + col));
        }

        // Copies the values this appearance uses onto a grid cell style.
        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (Options.UseFont && font != null) style.Font = font;
            if (Options.UseBackColor && !backColor.IsEmpty) style.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) style.ForeColor = foreColor;
            if (Options.UseTextOptions)
            {
                style.Alignment = GetGridAlignment(style.Alignment);
                if (TextOptions.WordWrap != WordWrap.Default) style.WrapMode = Wraps ? DataGridViewTriState.True : DataGridViewTriState.False;
            }
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        // Formats a cell value as the grid shows it ("{0:...}" composite strings or plain format strings).
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (string.IsNullOrEmpty(FormatString)) return null;
            if (FormatString.Contains("{0")) return string.Format(FormatString, value);
            IFormattable f = value as IFormattable;
            return f != null ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored in this stub and the object keeps nothing, unlike DevExpress, whose
        /// KeyShortcut stores the key it is given and reports it back.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }
}
