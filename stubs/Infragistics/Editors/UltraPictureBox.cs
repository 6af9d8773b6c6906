// Stand-in for Infragistics.Win.UltraWinEditors.UltraPictureBox (commercial, not available here): shows Image (or DefaultImage when there is none), shrunk to fit when needed.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : Control
    {
        private object image;
        private Image shown;
        private Bitmap defaultImage;
        private Appearance appearance;

        public UltraPictureBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        // An Image, or the bytes of an image file.
        public object Image
        {
            get { return image; }
            set
            {
                image = value;
                shown = value as Image;
                if (shown == null && value is byte[] bytes && bytes.Length > 0)
                {
                    try
                    {
                        shown = System.Drawing.Image.FromStream(new MemoryStream(bytes));
                    }
                    catch (ArgumentException)
                    {
                        shown = null;
                    }
                }
                Invalidate();
            }
        }

        public Bitmap DefaultImage { get { return defaultImage; } set { defaultImage = value; Invalidate(); } }
        /// <summary>
        /// ScaleImage is stored but painting never reads it: an image larger than the box is always
        /// shrunk to fit and a smaller one is never enlarged, whereas in the library this setting
        /// chooses between never, only-when-needed and always scaling.
        /// </summary>
        public ScaleImage ScaleImage { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color BorderShadowColor { get; set; }
        public byte BorderShadowDepth { get; set; }
        public bool DrawBorderShadow { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            appearance?.PaintBackground(e.Graphics, r, Enabled);
            Image img = shown ?? defaultImage;
            if (img != null && r.Width > 2 && r.Height > 2)
            {
                Rectangle inner = Rectangle.Inflate(r, -1, -1);
                Size sz = img.Size;
                if (sz.Width > inner.Width || sz.Height > inner.Height)
                {
                    double k = Math.Min((double)inner.Width / sz.Width, (double)inner.Height / sz.Height);
                    sz = new Size(Math.Max(1, (int)(sz.Width * k)), Math.Max(1, (int)(sz.Height * k)));
                }
                HAlign h = appearance?.ImageHAlignSet ?? HAlign.Center;
                VAlign v = appearance?.ImageVAlignSet ?? VAlign.Middle;
                int x = h == HAlign.Left ? inner.X : h == HAlign.Right ? inner.Right - sz.Width : inner.X + (inner.Width - sz.Width) / 2;
                // Only Top is honoured vertically and Bottom is centred here, unlike the library,
                // which draws a Bottom image against the lower edge.
                int y = v == VAlign.Top ? inner.Y : inner.Y + (inner.Height - sz.Height) / 2;
                e.Graphics.DrawImage(img, new Rectangle(x, y, sz.Width, sz.Height));
            }
            if (BorderStyle != UIElementBorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, r, appearance != null && !appearance.BorderColor.IsEmpty ? appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }
    }
}
