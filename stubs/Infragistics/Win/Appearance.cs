// Stand-in for Infragistics.Win.Appearance / AppearanceBase / FontData (commercial, not available here): a property bag of colours, font, alignment and image, with helpers that paint it.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public abstract class AppearanceBase : KeyedSubObjectBase
    {
    }

    public class Appearance : AppearanceBase
    {
        private Color backColor, backColor2, foreColor, foreColorDisabled, borderColor, borderColor3DBase, backColorDisabled, backColorDisabled2;
        private object image;
        private HAlign? textHAlign, imageHAlign;
        private VAlign? textVAlign, imageVAlign;
        private GradientStyle backGradientStyle;
        private GradientAlignment backGradientAlignment;
        private TextTrimming? textTrimming;
        private Alpha? backColorAlpha;
        private short alphaLevel = 255;
        private Cursor cursor;
        private FontData fontData;

        public Appearance() { }

        public Color BackColor { get { return backColor; } set { backColor = value; NotifyPropChange(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; NotifyPropChange(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; NotifyPropChange(); } }
        public Color ForeColorDisabled { get { return foreColorDisabled; } set { foreColorDisabled = value; NotifyPropChange(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; NotifyPropChange(); } }
        public Color BorderColor3DBase { get { return borderColor3DBase; } set { borderColor3DBase = value; NotifyPropChange(); } }
        public Color BackColorDisabled { get { return backColorDisabled; } set { backColorDisabled = value; NotifyPropChange(); } }
        public Color BackColorDisabled2 { get { return backColorDisabled2; } set { backColorDisabled2 = value; NotifyPropChange(); } }
        public GradientStyle BackGradientStyle { get { return backGradientStyle; } set { backGradientStyle = value; NotifyPropChange(); } }
        public GradientAlignment BackGradientAlignment { get { return backGradientAlignment; } set { backGradientAlignment = value; NotifyPropChange(); } }
        public Alpha BackColorAlpha { get { return backColorAlpha ?? Alpha.UseAlphaLevel; } set { backColorAlpha = value; NotifyPropChange(); } }
        public short AlphaLevel { get { return alphaLevel; } set { alphaLevel = value; NotifyPropChange(); } }
        public Cursor Cursor { get { return cursor; } set { cursor = value; NotifyPropChange(); } }
        public TextTrimming TextTrimming { get { return textTrimming ?? TextTrimming.EllipsisCharacter; } set { textTrimming = value; NotifyPropChange(); } }

        // An Image, or an index / key into the owner's ImageList.
        public object Image { get { return image; } set { image = value; NotifyPropChange(); } }

        public HAlign TextHAlign { get { return textHAlign ?? HAlign.Left; } set { textHAlign = value; NotifyPropChange(); } }
        public VAlign TextVAlign { get { return textVAlign ?? VAlign.Middle; } set { textVAlign = value; NotifyPropChange(); } }
        public HAlign ImageHAlign { get { return imageHAlign ?? HAlign.Left; } set { imageHAlign = value; NotifyPropChange(); } }
        public VAlign ImageVAlign { get { return imageVAlign ?? VAlign.Middle; } set { imageVAlign = value; NotifyPropChange(); } }

        public string TextHAlignAsString
        {
            get { return textHAlign.HasValue ? textHAlign.Value.ToString() : "Default"; }
            set { textHAlign = ParseEnum<HAlign>(value); NotifyPropChange(); }
        }

        public string TextVAlignAsString
        {
            get { return textVAlign.HasValue ? textVAlign.Value.ToString() : "Default"; }
            set { textVAlign = ParseEnum<VAlign>(value); NotifyPropChange(); }
        }

        public FontData FontData
        {
            get
            {
                if (fontData == null)
                    fontData = new FontData(NotifyPropChange);
                return fontData;
            }
        }

        public void ResetBackColor()
        {
            backColor = Color.Empty;
            NotifyPropChange();
        }

        public void Reset()
        {
            backColor = backColor2 = foreColor = foreColorDisabled = borderColor = borderColor3DBase = backColorDisabled = backColorDisabled2 = Color.Empty;
            image = null;
            textHAlign = imageHAlign = null;
            textVAlign = imageVAlign = null;
            textTrimming = null;
            backColorAlpha = null;
            alphaLevel = 255;
            backGradientStyle = GradientStyle.None;
            cursor = null;
            fontData = null;
            NotifyPropChange();
        }

        private static T? ParseEnum<T>(string s) where T : struct
        {
            T v;
            if (!string.IsNullOrEmpty(s) && Enum.TryParse(s, true, out v))
                return v;
            return null;
        }

        // ---- helpers used by the controls of this library to honour the appearance ----

        internal HAlign? TextHAlignSet { get { return textHAlign; } }
        internal VAlign? TextVAlignSet { get { return textVAlign; } }
        internal HAlign? ImageHAlignSet { get { return imageHAlign; } }
        internal VAlign? ImageVAlignSet { get { return imageVAlign; } }
        internal bool HasFontData { get { return fontData != null && !fontData.IsEmpty; } }

        // The font to draw with: baseFont modified by FontData (null when nothing changes).
        internal Font ResolveFont(Font baseFont)
        {
            if (!HasFontData)
                return null;
            return fontData.CreateFont(baseFont);
        }

        // The image to draw: Image itself, or the ImageList entry for an int index / string key.
        internal Image ResolveImage(ImageList imageList)
        {
            if (image is Image img)
                return img;
            if (imageList == null || image == null)
                return null;
            if (image is int idx)
                return idx >= 0 && idx < imageList.Images.Count ? imageList.Images[idx] : null;
            if (image is string key)
                return imageList.Images.ContainsKey(key) ? imageList.Images[key] : null;
            return null;
        }

        internal Color EffectiveBackColor(bool enabled)
        {
            Color c = !enabled && !backColorDisabled.IsEmpty ? backColorDisabled : backColor;
            if (c.IsEmpty)
                return c;
            if (backColorAlpha == Alpha.Transparent)
                return Color.Transparent;
            if (alphaLevel < 255 && backColorAlpha == Alpha.UseAlphaLevel)
                return Color.FromArgb(Math.Max((short)0, alphaLevel), c);
            return c;
        }

        internal Color EffectiveForeColor(bool enabled)
        {
            return !enabled && !foreColorDisabled.IsEmpty ? foreColorDisabled : foreColor;
        }

        // Fills r with BackColor (and BackColor2 gradient); returns false when there is no back colour.
        internal bool PaintBackground(Graphics g, Rectangle r, bool enabled)
        {
            Color c1 = EffectiveBackColor(enabled);
            if (c1.IsEmpty || r.Width <= 0 || r.Height <= 0)
                return false;
            Color c2 = !enabled && !backColorDisabled2.IsEmpty ? backColorDisabled2 : backColor2;
            if (c2.IsEmpty || backGradientStyle == GradientStyle.None)
            {
                using (var b = new SolidBrush(c1))
                    g.FillRectangle(b, r);
                return true;
            }
            float angle;
            switch (backGradientStyle)
            {
                case GradientStyle.Horizontal: case GradientStyle.HorizontalBump: angle = 0f; break;
                case GradientStyle.ForwardDiagonal: case GradientStyle.DiagonalRight: angle = 45f; break;
                case GradientStyle.BackwardDiagonal: angle = 135f; break;
                // Elliptical, Rectangular, Vertical and VerticalBump all fall through to a plain
                // 90-degree linear gradient in this stub. HorizontalBump is drawn as a plain
                // horizontal gradient. Infragistics, unlike this stub, draws Elliptical and
                // Rectangular as gradients spreading outwards from the centre.
                default: angle = 90f; break;
            }
            using (var b = new LinearGradientBrush(r, c1, c2, angle))
                g.FillRectangle(b, r);
            return true;
        }

        internal void PaintBorder(Graphics g, Rectangle r)
        {
            if (borderColor.IsEmpty || r.Width <= 1 || r.Height <= 1)
                return;
            using (var p = new Pen(borderColor))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        internal static ContentAlignment ToContentAlignment(HAlign h, VAlign v)
        {
            if (v == VAlign.Top)
                return h == HAlign.Left ? ContentAlignment.TopLeft : h == HAlign.Center ? ContentAlignment.TopCenter : ContentAlignment.TopRight;
            return h == HAlign.Left ? ContentAlignment.MiddleLeft : h == HAlign.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleRight;
        }

        internal static HorizontalAlignment ToHorizontalAlignment(HAlign h)
        {
            return h == HAlign.Center ? HorizontalAlignment.Center : h == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        // Draws image and text into r the way labels and buttons show them.
        internal void PaintContent(Graphics g, Rectangle r, string text, Font font, Color foreDefault, bool enabled, ImageList imageList,
            HAlign defaultH, VAlign defaultV, bool wrap, bool mnemonics = false)
        {
            Image img = ResolveImage(imageList);
            HAlign th = textHAlign ?? defaultH;
            VAlign tv = textVAlign ?? defaultV;
            Rectangle textRect = r;
            if (img != null)
            {
                HAlign ih = imageHAlign ?? (string.IsNullOrEmpty(text) ? HAlign.Center : HAlign.Left);
                VAlign iv = imageVAlign ?? VAlign.Middle;
                Size isz = img.Size;
                if (isz.Height > r.Height && r.Height > 0)
                    isz = new Size(Math.Max(1, isz.Width * r.Height / isz.Height), r.Height);
                int x = ih == HAlign.Left ? r.X : ih == HAlign.Center ? r.X + (r.Width - isz.Width) / 2 : r.Right - isz.Width;
                int y = iv == VAlign.Top ? r.Y : r.Y + (r.Height - isz.Height) / 2;
                if (enabled)
                    g.DrawImage(img, new Rectangle(x, y, isz.Width, isz.Height));
                else
                    ControlPaint.DrawImageDisabled(g, img, x, y, Color.Transparent);
                if (!string.IsNullOrEmpty(text))
                {
                    if (ih == HAlign.Left)
                        textRect = new Rectangle(x + isz.Width + 2, r.Y, Math.Max(0, r.Right - x - isz.Width - 2), r.Height);
                    else if (ih == HAlign.Right)
                        textRect = new Rectangle(r.X, r.Y, Math.Max(0, x - r.X - 2), r.Height);
                }
            }
            if (string.IsNullOrEmpty(text))
                return;
            Color fore = EffectiveForeColor(enabled);
            if (fore.IsEmpty)
                fore = enabled ? foreDefault : SystemColors.GrayText;
            var flags = mnemonics ? TextFormatFlags.Default : TextFormatFlags.NoPrefix;
            flags |= th == HAlign.Center ? TextFormatFlags.HorizontalCenter : th == HAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= tv == VAlign.Top ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter;
            flags |= wrap ? TextFormatFlags.WordBreak : (TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            Font own = ResolveFont(font);
            try
            {
                TextRenderer.DrawText(g, text, own ?? font, textRect, fore, flags);
            }
            finally
            {
                own?.Dispose();
            }
        }
    }

    public class FontData
    {
        private readonly Action changed;
        private float sizeInPoints;
        private string name;
        private DefaultableBoolean bold, italic, strikeout, underline;

        internal FontData(Action changed)
        {
            this.changed = changed;
        }

        public float SizeInPoints { get { return sizeInPoints; } set { sizeInPoints = value; changed?.Invoke(); } }
        public string Name { get { return name; } set { name = value; changed?.Invoke(); } }
        public DefaultableBoolean Bold { get { return bold; } set { bold = value; changed?.Invoke(); } }
        public DefaultableBoolean Italic { get { return italic; } set { italic = value; changed?.Invoke(); } }
        public DefaultableBoolean Strikeout { get { return strikeout; } set { strikeout = value; changed?.Invoke(); } }
        public DefaultableBoolean Underline { get { return underline; } set { underline = value; changed?.Invoke(); } }
        public string BoldAsString { get { return bold.ToString(); } set { Bold = Parse(value); } }
        public string ItalicAsString { get { return italic.ToString(); } set { Italic = Parse(value); } }
        public string StrikeoutAsString { get { return strikeout.ToString(); } set { Strikeout = Parse(value); } }
        public string UnderlineAsString { get { return underline.ToString(); } set { Underline = Parse(value); } }

        private static DefaultableBoolean Parse(string s)
        {
            DefaultableBoolean v;
            return Enum.TryParse(s, true, out v) ? v : DefaultableBoolean.Default;
        }

        internal bool IsEmpty
        {
            get
            {
                return sizeInPoints <= 0 && string.IsNullOrEmpty(name) && bold == DefaultableBoolean.Default && italic == DefaultableBoolean.Default
                    && strikeout == DefaultableBoolean.Default && underline == DefaultableBoolean.Default;
            }
        }

        internal Font CreateFont(Font baseFont)
        {
            if (baseFont == null)
                baseFont = Control.DefaultFont;
            FontStyle style = baseFont.Style;
            style = Apply(style, FontStyle.Bold, bold);
            style = Apply(style, FontStyle.Italic, italic);
            style = Apply(style, FontStyle.Strikeout, strikeout);
            style = Apply(style, FontStyle.Underline, underline);
            float size = sizeInPoints > 0 ? sizeInPoints : baseFont.SizeInPoints;
            try
            {
                return new Font(string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name, size, style, GraphicsUnit.Point);
            }
            catch (ArgumentException)
            {
                return new Font(baseFont.FontFamily, size, style, GraphicsUnit.Point);
            }
        }

        private static FontStyle Apply(FontStyle style, FontStyle flag, DefaultableBoolean v)
        {
            if (v == DefaultableBoolean.True)
                return style | flag;
            if (v == DefaultableBoolean.False)
                return style & ~flag;
            return style;
        }
    }
}
