// Stand-in for DevExpress XtraPrinting (commercial, not available here): PointFloat, PaddingInfo and the alignment enums of report controls, the Code 128 barcode generator, the pages an XtraReport builds, and printing them through System.Drawing.Printing (or, where the printer is not installed, to PNG files in the folder of the app setting CarpetaImpresiones).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }

        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Export.Pdf { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Native.Properties { internal static class NamespaceMarker { } }

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
        // Bar/space modules of the symbol, or null when the text cannot be encoded.
        internal abstract bool[] Encode(string text);
    }

    // Code 128 with code sets B and C, checksum and stop.
    public class Code128Generator : BarCodeGeneratorBase
    {
        private static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };

        internal override bool[] Encode(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            // Any character outside the printable ASCII range gives null here. DevExpress's Code
            // 128 generator can encode control characters by switching to code set A.
            foreach (char ch in text) if (ch < 32 || ch > 126) return null;
            var codes = new List<int>();
            bool setC = false;
            int i = 0;
            while (i < text.Length)
            {
                int digits = 0;
                while (i + digits < text.Length && char.IsDigit(text[i + digits])) digits++;
                if (setC ? digits >= 2 : digits >= 4)
                {
                    if (codes.Count == 0) codes.Add(105); else if (!setC) codes.Add(99);
                    setC = true;
                    for (int n = 0; n < digits / 2; n++, i += 2) codes.Add((text[i] - '0') * 10 + (text[i + 1] - '0'));
                }
                else
                {
                    if (codes.Count == 0) codes.Add(104); else if (setC) codes.Add(100);
                    setC = false;
                    codes.Add(text[i++] - 32);
                }
            }
            int sum = codes[0];
            for (int k = 1; k < codes.Count; k++) sum += codes[k] * k;
            codes.Add(sum % 103);
            codes.Add(106);
            var modules = new List<bool>();
            foreach (int code in codes)
            {
                string p = Patterns[code];
                for (int k = 0; k < p.Length; k++)
                    for (int w = 0; w < p[k] - '0'; w++) modules.Add(k % 2 == 0);
            }
            return modules.ToArray();
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft = 1, TopCenter = 2, TopRight = 4,
        MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64,
        BottomLeft = 256, BottomCenter = 512, BottomRight = 1024
    }

    public enum ImageAlignment { Default = 0, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public enum ImageSizeMode { Normal = 0, StretchImage = 1, AutoSize = 2, CenterImage = 3, ZoomImage = 4, Squeeze = 5 }

    // Padding in hundredths of an inch (the dpi argument says which unit the values are in).
    public class PaddingInfo
    {
        /// <summary>
        /// The sides are converted to hundredths of an inch and stored as floats. For example, left
        /// 10 at dpi 96 becomes 10 × 100 / 96 ≈ 10.42, while a dpi of 0 or less leaves the values
        /// as given. DevExpress keeps whole numbers in the given dpi and exposes that dpi as a
        /// property, which this stub lacks.
        /// </summary>
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            float k = dpi > 0 ? 100f / dpi : 1f;
            Left = left * k; Right = right * k; Top = top * k; Bottom = bottom * k;
        }

        public float Left { get; }
        public float Right { get; }
        public float Top { get; }
        public float Bottom { get; }
    }

    internal static class Align
    {
        public static StringAlignment H(TextAlignment a) =>
            (a & (TextAlignment.TopCenter | TextAlignment.MiddleCenter | TextAlignment.BottomCenter)) != 0 ? StringAlignment.Center
            : (a & (TextAlignment.TopRight | TextAlignment.MiddleRight | TextAlignment.BottomRight)) != 0 ? StringAlignment.Far : StringAlignment.Near;

        public static StringAlignment V(TextAlignment a) =>
            (a & (TextAlignment.MiddleLeft | TextAlignment.MiddleCenter | TextAlignment.MiddleRight)) != 0 ? StringAlignment.Center
            : (a & (TextAlignment.BottomLeft | TextAlignment.BottomCenter | TextAlignment.BottomRight)) != 0 ? StringAlignment.Far : StringAlignment.Near;
    }

    // Draws in hundredths of an inch on a Graphics measured in pixels at the given dpi.
    internal class Canvas
    {
        public readonly Graphics G;
        private readonly float k;

        public Canvas(Graphics g, float dpi)
        {
            G = g;
            k = dpi / 100f;
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        }

        public RectangleF ToPixels(RectangleF r) => new RectangleF(r.X * k, r.Y * k, r.Width * k, r.Height * k);

        public Font ToPixels(Font f) => new Font(f.FontFamily, Math.Max(1f, f.SizeInPoints * k * 100f / 72f), f.Style, GraphicsUnit.Pixel);

        public void Fill(RectangleF r, Brush b) { G.FillRectangle(b, ToPixels(r)); }

        public void Line(float x1, float y1, float x2, float y2, float width)
        {
            using (var pen = new Pen(Color.Black, Math.Max(1f, width * k))) G.DrawLine(pen, x1 * k, y1 * k, x2 * k, y2 * k);
        }

        public void Text(string text, Font font, RectangleF r, StringAlignment h, StringAlignment v, StringTrimming trimming)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (Font f = ToPixels(font))
            using (var fmt = new StringFormat { Alignment = h, LineAlignment = v, Trimming = trimming })
                G.DrawString(text, f, Brushes.Black, ToPixels(r), fmt);
        }
    }

    // A built page; sizes and positions in hundredths of an inch.
    public class ReportPage
    {
        internal readonly List<Action<Canvas>> Items = new List<Action<Canvas>>();
        internal readonly List<Tuple<float, float, string>> TextItems = new List<Tuple<float, float, string>>();

        internal ReportPage(float width, float height) { Width = width; Height = height; }

        public float Width { get; internal set; }
        public float Height { get; internal set; }

        // The page's texts from top to bottom, left to right.
        public IList<string> Texts
        {
            get
            {
                var list = new List<Tuple<float, float, string>>(TextItems);
                list.Sort((a, b) => a.Item1 != b.Item1 ? a.Item1.CompareTo(b.Item1) : a.Item2.CompareTo(b.Item2));
                return list.ConvertAll(t => t.Item3);
            }
        }

        public void Draw(Graphics g, float dpi)
        {
            var canvas = new Canvas(g, dpi);
            canvas.Fill(new RectangleF(0, 0, Width, Height), Brushes.White);
            foreach (Action<Canvas> item in Items) item(canvas);
        }

        public Bitmap ToBitmap(float dpi)
        {
            var bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(Width * dpi / 100f)), Math.Max(1, (int)Math.Ceiling(Height * dpi / 100f)));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp)) Draw(g, dpi);
            return bmp;
        }
    }

    internal static class Spooler
    {
        // Prints the pages on the named printer; where it is not installed, writes one PNG per page
        // and returns the first file written.
        public static string Print(IList<ReportPage> pages, string printerName, string documentName)
        {
            if (pages.Count == 0) return null;
            if (IsInstalled(printerName))
            {
                using (var pd = new PrintDocument { DocumentName = documentName })
                {
                    if (!string.IsNullOrEmpty(printerName)) pd.PrinterSettings.PrinterName = printerName;
                    pd.DefaultPageSettings.PaperSize = new PaperSize("Reporte", (int)Math.Round(pages[0].Width), (int)Math.Round(pages[0].Height));
                    pd.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                    int next = 0;
                    pd.PrintPage += (s, e) =>
                    {
                        e.Graphics.PageUnit = GraphicsUnit.Pixel;
                        pages[next++].Draw(e.Graphics, e.Graphics.DpiX);
                        e.HasMorePages = next < pages.Count;
                    };
                    pd.Print();
                }
                return null;
            }
            string folder = System.Configuration.ConfigurationSettings.AppSettings["CarpetaImpresiones"];
            if (string.IsNullOrWhiteSpace(folder)) folder = Path.Combine(Path.GetTempPath(), "Galnelin.Impresiones");
            Directory.CreateDirectory(folder);
            string name = string.IsNullOrWhiteSpace(documentName) ? "Reporte" : documentName;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
            string first = null;
            for (int i = 0; i < pages.Count; i++)
            {
                string file = Path.Combine(folder, name + "_" + stamp + "_p" + (i + 1) + ".png");
                using (Bitmap bmp = pages[i].ToBitmap(200f)) bmp.Save(file, ImageFormat.Png);
                first = first ?? file;
            }
            System.Diagnostics.Trace.WriteLine("Impresora '" + printerName + "' no instalada; páginas guardadas en " + first);
            return first;
        }

        private static bool IsInstalled(string printerName)
        {
            try
            {
                PrinterSettings.StringCollection installed = PrinterSettings.InstalledPrinters;
                if (installed.Count == 0) return false;
                if (string.IsNullOrEmpty(printerName)) return true;
                foreach (string name in installed) if (string.Equals(name, printerName, StringComparison.OrdinalIgnoreCase)) return true;
                return false;
            }
            catch (Exception) { return false; }
        }
    }
}
