// Stand-in for the ActiveReports document model (GrapeCity.ActiveReports.Document; commercial, not available here): the pages that SectionReport.Run() builds, each a list of positioned texts, images, lines and barcodes that can be drawn on any Graphics.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Border = GrapeCity.ActiveReports.SectionReportModel.Border;

namespace GrapeCity.ActiveReports.Document.Section
{
    public class Margins
    {
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
    }

    public enum PageOrientation
    {
        Default = 0,
        Portrait = 1,
        Landscape = 2
    }
}

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument
    {
        private readonly List<Page> pages = new List<Page>();

        public string Name { get; set; } = "Reporte";
        public Printer Printer { get; private set; } = new Printer();
        public IList<Page> Pages => pages;

        /// <summary>
        /// The showProgressDialog argument is ignored in this stub, unlike ActiveReports, which
        /// shows a print progress dialog when it is true.
        /// </summary>
        public void Print(bool showPrintDialog, bool showProgressDialog) { Spooler.Print(this, showPrintDialog); }

        public void ResetPrinter() { Printer = new Printer(); }
    }

    // One generated page; sizes and positions are in inches.
    public class Page
    {
        internal readonly List<PageItem> Items = new List<PageItem>();

        internal Page(float width, float height) { Width = width; Height = height; }

        public float Width { get; }
        public float Height { get; }

        // The page's texts in reading order (top to bottom, left to right).
        public IList<string> Texts => TextItems().Select(t => t.Text).ToList();

        internal IEnumerable<TextItem> TextItems()
        {
            return Items.OfType<TextItem>().Where(t => !string.IsNullOrEmpty(t.Text)).OrderBy(t => Math.Round(t.Rect.Top, 2)).ThenBy(t => t.Rect.Left);
        }

        public void Draw(Graphics g, float dpi)
        {
            var canvas = new GdiCanvas(g, dpi);
            canvas.FillRect(new RectangleF(0, 0, Width, Height), Color.White);
            foreach (PageItem item in Items) item.Draw(canvas);
        }

        public Bitmap ToBitmap(float dpi)
        {
            var bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(Width * dpi)), Math.Max(1, (int)Math.Ceiling(Height * dpi)));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp)) Draw(g, dpi);
            return bmp;
        }
    }

    // Drawing surface in inches; implemented for GDI+ (screen, printer, images) and for PDF.
    internal interface ICanvas
    {
        void FillRect(RectangleF r, Color color);
        void DrawLine(PointF a, PointF b, Color color, float widthPt);
        void DrawText(string text, RectangleF r, string family, float sizePt, FontStyle style, Color color, StringAlignment h, StringAlignment v);
        void DrawImage(Image image, RectangleF r);
    }

    internal class GdiCanvas : ICanvas
    {
        private readonly Graphics g;
        private readonly float dpi;

        public GdiCanvas(Graphics g, float dpi)
        {
            this.g = g;
            this.dpi = dpi;
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        }

        private RectangleF Px(RectangleF r) => new RectangleF(r.X * dpi, r.Y * dpi, r.Width * dpi, r.Height * dpi);

        public void FillRect(RectangleF r, Color color)
        {
            using (var b = new SolidBrush(color)) g.FillRectangle(b, Px(r));
        }

        public void DrawLine(PointF a, PointF b, Color color, float widthPt)
        {
            using (var p = new Pen(color, Math.Max(1f, widthPt * dpi / 72f))) g.DrawLine(p, a.X * dpi, a.Y * dpi, b.X * dpi, b.Y * dpi);
        }

        public void DrawText(string text, RectangleF r, string family, float sizePt, FontStyle style, Color color, StringAlignment h, StringAlignment v)
        {
            using (var font = Fonts.Create(family, sizePt * dpi / 72f, style, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(color))
            using (var fmt = new StringFormat { Alignment = h, LineAlignment = v, Trimming = StringTrimming.Word })
                g.DrawString(text, font, brush, Px(r), fmt);
        }

        public void DrawImage(Image image, RectangleF r) { g.DrawImage(image, Px(r)); }
    }

    internal static class Fonts
    {
        public static Font Create(string family, float size, FontStyle style, GraphicsUnit unit)
        {
            try { return new Font(family, size, style, unit); }
            catch (ArgumentException) { return new Font(FontFamily.GenericSansSerif, size, style, unit); }
        }

        private static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));

        // Height in inches that text needs when wrapped in the given width (inches).
        public static float MeasureHeight(string text, string family, float sizePt, FontStyle style, float width)
        {
            if (string.IsNullOrEmpty(text)) return 0f;
            lock (measure)
            {
                measure.PageUnit = GraphicsUnit.Pixel;
                using (var font = Create(family, sizePt * 96f / 72f, style, GraphicsUnit.Pixel))
                    return measure.MeasureString(text, font, Math.Max(1, (int)(width * 96f))).Height / 96f;
            }
        }
    }

    internal abstract class PageItem
    {
        public RectangleF Rect;
        public abstract void Draw(ICanvas c);
    }

    internal class TextItem : PageItem
    {
        public string Text, Family = "Arial";
        public float Size = 10f;
        public FontStyle Style;
        public Color Color = Color.Black, BackColor = Color.Empty;
        public StringAlignment HAlign, VAlign;
        public Border Border;

        public override void Draw(ICanvas c)
        {
            if (!BackColor.IsEmpty && BackColor.A > 0) c.FillRect(Rect, BackColor);
            if (!string.IsNullOrEmpty(Text)) c.DrawText(Text, Rect, Family, Size, Style, Color, HAlign, VAlign);
            Border?.Draw(c, Rect);
        }
    }

    internal class ImageItem : PageItem
    {
        public Image Image;
        public SectionReportModel.SizeModes SizeMode;
        public Border Border;

        public override void Draw(ICanvas c)
        {
            if (Image != null)
            {
                RectangleF r = Rect;
                if (SizeMode != SectionReportModel.SizeModes.Stretch)
                {
                    float iw = Image.Width / Math.Max(1f, Image.HorizontalResolution), ih = Image.Height / Math.Max(1f, Image.VerticalResolution);
                    float scale = SizeMode == SectionReportModel.SizeModes.Zoom ? Math.Min(Rect.Width / iw, Rect.Height / ih) : Math.Min(1f, Math.Min(Rect.Width / iw, Rect.Height / ih));
                    r = new RectangleF(Rect.X + (Rect.Width - iw * scale) / 2, Rect.Y + (Rect.Height - ih * scale) / 2, iw * scale, ih * scale);
                }
                c.DrawImage(Image, r);
            }
            Border?.Draw(c, Rect);
        }
    }

    internal class LineItem : PageItem
    {
        public PointF A, B;
        public float Weight = 1f;
        public Color Color = Color.Black;

        public override void Draw(ICanvas c) { c.DrawLine(A, B, Color, Weight); }
    }

    internal class BarcodeItem : PageItem
    {
        public bool[] Modules;
        public string Caption, Family = "Courier New";
        public float Size = 8f;
        public FontStyle Style;
        public bool CaptionAbove;

        public override void Draw(ICanvas c)
        {
            RectangleF bars = Rect;
            if (!string.IsNullOrEmpty(Caption))
            {
                float th = Math.Min(Rect.Height / 2, Size * 1.3f / 72f);
                var tr = CaptionAbove ? new RectangleF(Rect.X, Rect.Y, Rect.Width, th) : new RectangleF(Rect.X, Rect.Bottom - th, Rect.Width, th);
                c.DrawText(Caption, tr, Family, Size, Style, Color.Black, StringAlignment.Center, StringAlignment.Center);
                bars = new RectangleF(Rect.X, CaptionAbove ? Rect.Y + th : Rect.Y, Rect.Width, Rect.Height - th);
            }
            if (Modules == null || Modules.Length == 0) return;
            float w = bars.Width / Modules.Length;
            for (int i = 0; i < Modules.Length; i++)
            {
                if (!Modules[i]) continue;
                int run = 1;
                while (i + run < Modules.Length && Modules[i + run]) run++;
                c.FillRect(new RectangleF(bars.X + i * w, bars.Y, run * w, bars.Height), Color.Black);
                i += run - 1;
            }
        }
    }
}
