// Stand-in for Infragistics.Win.Misc.UltraLabel (commercial, not available here): a label that draws its Appearance (colours, gradient, font, alignment, image) and outer/inner borders.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Control
    {
        private Appearance appearance;
        private UIElementBorderStyle borderStyleOuter, borderStyleInner;

        public UltraLabel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null)
                    appearance.SubObjectPropChanged -= AppearanceChanged;
                appearance = value;
                if (appearance != null)
                    appearance.SubObjectPropChanged += AppearanceChanged;
                AppearanceChanged(this, EventArgs.Empty);
            }
        }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public UIElementBorderStyle BorderStyleOuter { get { return borderStyleOuter; } set { borderStyleOuter = value; Invalidate(); } }
        public UIElementBorderStyle BorderStyleInner { get { return borderStyleInner; } set { borderStyleInner = value; Invalidate(); } }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            FitSize();
            Invalidate();
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; FitSize(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitSize();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitSize();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Font own = appearance?.ResolveFont(Font);
            Size s = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, own ?? Font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix);
            own?.Dispose();
            Image img = appearance?.ResolveImage(null);
            if (img != null)
                s = new Size(s.Width + img.Width + 2, Math.Max(s.Height, img.Height));
            int b = BorderWidth(borderStyleOuter) + BorderWidth(borderStyleInner);
            return new Size(s.Width + 2 * b + 2, s.Height + 2 * b);
        }

        private void FitSize()
        {
            if (AutoSize && IsHandleCreated || AutoSize && Parent != null)
                Size = GetPreferredSize(Size.Empty);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            FitSize();
        }

        internal static int BorderWidth(UIElementBorderStyle s)
        {
            return s == UIElementBorderStyle.None ? 0 : s == UIElementBorderStyle.Etched ? 2 : 1;
        }

        /// <summary>
        /// Only None, Etched, RaisedSoft and Dotted get their own drawing in this stub, and every
        /// other style becomes a solid one-pixel line in BorderColor or ControlDark. Infragistics
        /// draws each border style with its own look.
        /// </summary>
        internal static void DrawBorder(Graphics g, Rectangle r, UIElementBorderStyle style, Color color)
        {
            if (style == UIElementBorderStyle.None || r.Width < 2 || r.Height < 2)
                return;
            if (color.IsEmpty)
                color = SystemColors.ControlDark;
            switch (style)
            {
                case UIElementBorderStyle.Etched:
                    ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched);
                    break;
                case UIElementBorderStyle.RaisedSoft:
                    ControlPaint.DrawBorder3D(g, r, Border3DStyle.RaisedInner);
                    break;
                case UIElementBorderStyle.Dotted:
                    ControlPaint.DrawBorder(g, r, color, ButtonBorderStyle.Dotted);
                    break;
                default:
                    ControlPaint.DrawBorder(g, r, color, ButtonBorderStyle.Solid);
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (appearance == null || !appearance.PaintBackground(e.Graphics, r, Enabled))
            {
                if (BackColor.A == 255)
                    using (var b = new SolidBrush(BackColor))
                        e.Graphics.FillRectangle(b, r);
            }
            Color bc = appearance?.BorderColor ?? Color.Empty;
            DrawBorder(e.Graphics, r, borderStyleOuter, bc);
            int w = BorderWidth(borderStyleOuter);
            Rectangle inner = Rectangle.Inflate(r, -w, -w);
            DrawBorder(e.Graphics, inner, borderStyleInner, bc);
            w = BorderWidth(borderStyleInner);
            inner = Rectangle.Inflate(inner, -w - 1, -w);
            var ap = appearance ?? new Appearance();
            ap.PaintContent(e.Graphics, inner, Text, Font, ForeColor, Enabled, null, HAlign.Left, VAlign.Top, true);
            base.OnPaint(e);
        }
    }
}
