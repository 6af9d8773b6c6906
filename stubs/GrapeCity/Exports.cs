// Stand-in for the ActiveReports exports (GrapeCity.ActiveReports.Export.*.Section; commercial, not available here): PdfExport writes a PDF with PDFsharp 6.2.4, XlsExport an Excel .xls/.xlsx sheet with NPOI 2.7.2, TiffExport a multi-page TIFF with BitMiracle.LibTiff.NET 2.4.660 and RtfExport an RTF file, all from the texts, images, lines and barcodes of a run report's pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.Document;
using BitMiracle.LibTiff.Classic;
using NPOI.SS.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    [Flags]
    public enum PdfPermissions
    {
        None = 0,
        AllowPrint = 1,
        AllowModify = 2,
        AllowCopy = 4,
        AllowModifyAnnotations = 8,
        AllowFillIn = 16,
        AllowAccessibleReaders = 32,
        AllowAssembly = 64
    }

    public class PdfSecurity
    {
        public PdfPermissions Permissions { get; set; } = (PdfPermissions)127;
    }

    public class PdfExport : Component
    {
        static PdfExport()
        {
            try
            {
                GlobalFontSettings.FontResolver = new FileFontResolver();
                GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// ConvertMetaToPng is never read in this stub, so it changes nothing in the PDF, unlike
        /// ActiveReports, where it turns metafile images into PNG images.
        /// </summary>
        public bool ConvertMetaToPng { get; set; }
        public PdfSecurity Security { get; } = new PdfSecurity();

        public void Export(SectionDocument document, string filePath)
        {
            filePath = Spooler.LocalPath(filePath);
            using (var pdf = new PdfDocument())
            {
                pdf.Info.Title = document.Name;
                foreach (Page page in document.Pages) AddPage(pdf, page);
                if (pdf.PageCount == 0) pdf.AddPage();
                PdfPermissions p = Security.Permissions;
                if (p != (PdfPermissions)127)
                {
                    var s = pdf.SecuritySettings;
                    s.OwnerPassword = Guid.NewGuid().ToString("N");
                    s.PermitPrint = s.PermitFullQualityPrint = p.HasFlag(PdfPermissions.AllowPrint);
                    s.PermitModifyDocument = p.HasFlag(PdfPermissions.AllowModify);
                    s.PermitExtractContent = p.HasFlag(PdfPermissions.AllowCopy);
                    s.PermitAnnotations = p.HasFlag(PdfPermissions.AllowModifyAnnotations);
                    s.PermitFormsFill = p.HasFlag(PdfPermissions.AllowFillIn);
                    s.PermitAssembleDocument = p.HasFlag(PdfPermissions.AllowAssembly);
                }
                pdf.Save(filePath);
            }
        }

        private static void AddPage(PdfDocument pdf, Page page)
        {
            PdfPage p = pdf.AddPage();
            p.Width = XUnit.FromInch(page.Width);
            p.Height = XUnit.FromInch(page.Height);
            using (XGraphics gfx = XGraphics.FromPdfPage(p))
            {
                var canvas = new PdfCanvas(gfx);
                foreach (PageItem item in page.Items) item.Draw(canvas);
            }
        }

        private class PdfCanvas : ICanvas
        {
            private readonly XGraphics g;

            public PdfCanvas(XGraphics g) { this.g = g; }

            private static double Pt(float inches) => inches * 72.0;

            public void FillRect(RectangleF r, Color color)
            {
                g.DrawRectangle(new XSolidBrush(XColor.FromArgb(color.ToArgb())), Pt(r.X), Pt(r.Y), Pt(r.Width), Pt(r.Height));
            }

            public void DrawLine(PointF a, PointF b, Color color, float widthPt)
            {
                g.DrawLine(new XPen(XColor.FromArgb(color.ToArgb()), Math.Max(0.5, widthPt)), Pt(a.X), Pt(a.Y), Pt(b.X), Pt(b.Y));
            }

            public void DrawText(string text, RectangleF r, string family, float sizePt, FontStyle style, Color color, StringAlignment h, StringAlignment v)
            {
                XFontStyleEx fs = (style.HasFlag(FontStyle.Bold) ? XFontStyleEx.Bold : 0) | (style.HasFlag(FontStyle.Italic) ? XFontStyleEx.Italic : 0) | (style.HasFlag(FontStyle.Underline) ? XFontStyleEx.Underline : 0);
                var font = new XFont(family, sizePt, fs);
                var brush = new XSolidBrush(XColor.FromArgb(color.ToArgb()));
                double width = Pt(r.Width), lineHeight = font.GetHeight();
                var lines = new List<string>();
                foreach (string para in text.Replace("\r\n", "\n").Split('\n'))
                {
                    string line = "";
                    foreach (string word in para.Split(' '))
                    {
                        string trial = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && g.MeasureString(trial, font).Width > width) { lines.Add(line); line = word; }
                        else line = trial;
                    }
                    lines.Add(line);
                }
                double top = Pt(r.Y);
                double total = lines.Count * lineHeight;
                if (v == StringAlignment.Center) top += (Pt(r.Height) - total) / 2;
                else if (v == StringAlignment.Far) top += Pt(r.Height) - total;
                var format = new XStringFormat { Alignment = h == StringAlignment.Center ? XStringAlignment.Center : h == StringAlignment.Far ? XStringAlignment.Far : XStringAlignment.Near, LineAlignment = XLineAlignment.Near };
                foreach (string line in lines)
                {
                    g.DrawString(line, font, brush, new XRect(Pt(r.X), top, width, lineHeight), format);
                    top += lineHeight;
                }
            }

            public void DrawImage(System.Drawing.Image image, RectangleF r)
            {
                var ms = new MemoryStream();
                image.Save(ms, ImageFormat.Png);
                ms.Position = 0;
                using (XImage x = XImage.FromStream(ms)) g.DrawImage(x, Pt(r.X), Pt(r.Y), Pt(r.Width), Pt(r.Height));
            }
        }

        // Finds TrueType files for PDFsharp: the Windows fonts folder, or the usual Unix folders
        // (DejaVu/Liberation stand in for Arial, Courier New and Times New Roman).
        private class FileFontResolver : IFontResolver
        {
            private readonly Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public FileFontResolver()
            {
                var dirs = new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
                foreach (string dir in dirs.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)))
                    foreach (string f in Directory.EnumerateFiles(dir, "*.ttf", SearchOption.AllDirectories))
                        if (!files.ContainsKey(Path.GetFileNameWithoutExtension(f))) files[Path.GetFileNameWithoutExtension(f)] = f;
            }

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                string f = (familyName ?? "").ToLowerInvariant();
                string[] bases = f.Contains("courier") || f.Contains("mono") || f.Contains("consol") ? new[] { "cour", "LiberationMono", "DejaVuSansMono" }
                    : f.Contains("times") || f.Contains("serif") && !f.Contains("sans") || f.Contains("georgia") ? new[] { "times", "LiberationSerif", "DejaVuSerif" }
                    : new[] { f.Replace(" ", ""), "arial", "LiberationSans", "DejaVuSans" };
                foreach (string b in bases)
                {
                    string exact = Find(b, bold, italic);
                    if (exact != null) return new FontResolverInfo(exact);
                    string regular = Find(b, false, false);
                    if (regular != null) return new FontResolverInfo(regular, bold, italic);
                }
                return null;
            }

            private string Find(string baseName, bool bold, bool italic)
            {
                string[] suffixes = bold && italic ? new[] { "bi", "z", "-BoldItalic", "-BoldOblique" } : bold ? new[] { "bd", "b", "-Bold" } : italic ? new[] { "i", "-Italic", "-Oblique" } : new[] { "", "-Regular" };
                foreach (string s in suffixes)
                    if (files.ContainsKey(baseName + s)) return baseName + s;
                return null;
            }

            public byte[] GetFont(string faceName) => File.ReadAllBytes(files[faceName]);
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
    public class XlsExport : Component
    {
        /// <summary>
        /// Tweak, RemoveVerticalSpace, UseCellMerging, AutoRowHeight, MinColumnWidth and Pagination
        /// are never read by Export in this stub, so they change nothing in the sheet, unlike
        /// ActiveReports, where they shape its rows, columns and cells; only MultiSheet has an
        /// effect here.
        /// </summary>
        public int Tweak { get; set; }
        public bool RemoveVerticalSpace { get; set; }
        public bool UseCellMerging { get; set; }
        public bool AutoRowHeight { get; set; }
        public float MinColumnWidth { get; set; }
        public bool MultiSheet { get; set; }
        public bool Pagination { get; set; }

        // Texts become cells: one row per line of text on a page, one column per distinct left edge.
        public void Export(SectionDocument document, string filePath)
        {
            filePath = Spooler.LocalPath(filePath);
            IWorkbook book = filePath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new NPOI.XSSF.UserModel.XSSFWorkbook() : new NPOI.HSSF.UserModel.HSSFWorkbook();
            var lefts = document.Pages.SelectMany(p => p.TextItems()).Select(t => (float)Math.Round(t.Rect.Left, 1)).Distinct().OrderBy(l => l).ToList();
            ISheet sheet = null;
            int rowIndex = 0;
            for (int pi = 0; pi < document.Pages.Count; pi++)
            {
                if (sheet == null || MultiSheet)
                {
                    sheet = book.CreateSheet("Hoja" + (pi + 1));
                    rowIndex = 0;
                }
                Page page = document.Pages[pi];
                foreach (var line in page.TextItems().GroupBy(t => Math.Round(t.Rect.Top, 1)))
                {
                    IRow row = sheet.CreateRow(rowIndex++);
                    foreach (TextItem t in line)
                    {
                        int col = lefts.IndexOf((float)Math.Round(t.Rect.Left, 1));
                        ICell cell = row.GetCell(col) ?? row.CreateCell(col);
                        string text = cell.CellType == CellType.String && cell.StringCellValue.Length > 0 ? cell.StringCellValue + " " + t.Text : t.Text;
                        if (text == t.Text && double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out double number)) cell.SetCellValue(number);
                        else cell.SetCellValue(text);
                    }
                }
                int firstImageRow = rowIndex;
                foreach (ImageItem img in page.Items.OfType<ImageItem>().Where(i => i.Image != null))
                {
                    var ms = new MemoryStream();
                    img.Image.Save(ms, ImageFormat.Png);
                    int pictureIndex = book.AddPicture(ms.ToArray(), PictureType.PNG);
                    IDrawing drawing = sheet.DrawingPatriarch ?? sheet.CreateDrawingPatriarch();
                    IClientAnchor anchor = book.GetCreationHelper().CreateClientAnchor();
                    anchor.Col1 = Math.Max(0, lefts.FindLastIndex(l => l <= img.Rect.Left));
                    anchor.Row1 = firstImageRow;
                    drawing.CreatePicture(anchor, pictureIndex).Resize();
                }
            }
            if (sheet == null) book.CreateSheet("Hoja1");
            for (int s = 0; s < book.NumberOfSheets; s++)
                for (int c = 0; c < lefts.Count; c++) book.GetSheetAt(s).AutoSizeColumn(c);
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Image.Tiff.Section
{
    public class TiffExport : Component
    {
        /// <summary>
        /// Dither is never read in this stub, so it changes nothing in the TIFF, unlike
        /// ActiveReports, where it controls dithering of the page images.
        /// </summary>
        public bool Dither { get; set; }

        public void Export(SectionDocument document, string filePath)
        {
            filePath = Spooler.LocalPath(filePath);
            IList<GrapeCity.ActiveReports.Document.Page> pages = document.Pages.Count > 0 ? document.Pages : new[] { new GrapeCity.ActiveReports.Document.Page(8.5f, 11f) };
            using (BitMiracle.LibTiff.Classic.Tiff tif = BitMiracle.LibTiff.Classic.Tiff.Open(filePath, "w"))
            {
                for (int pi = 0; pi < pages.Count; pi++)
                    using (Bitmap bmp = pages[pi].ToBitmap(150f))
                        WritePage(tif, bmp, pi, pages.Count);
            }
        }

        private static void WritePage(BitMiracle.LibTiff.Classic.Tiff tif, Bitmap bmp, int index, int count)
        {
            int w = bmp.Width, h = bmp.Height;
            tif.SetField(TiffTag.IMAGEWIDTH, w);
            tif.SetField(TiffTag.IMAGELENGTH, h);
            tif.SetField(TiffTag.SAMPLESPERPIXEL, 3);
            tif.SetField(TiffTag.BITSPERSAMPLE, 8);
            tif.SetField(TiffTag.ORIENTATION, Orientation.TOPLEFT);
            tif.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            tif.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
            tif.SetField(TiffTag.COMPRESSION, Compression.DEFLATE);
            tif.SetField(TiffTag.ROWSPERSTRIP, 32);
            tif.SetField(TiffTag.XRESOLUTION, 150.0);
            tif.SetField(TiffTag.YRESOLUTION, 150.0);
            tif.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
            tif.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            tif.SetField(TiffTag.PAGENUMBER, index, count);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                var bgr = new byte[data.Stride];
                var rgb = new byte[w * 3];
                for (int y = 0; y < h; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, bgr, 0, data.Stride);
                    for (int x = 0; x < w; x++) { rgb[x * 3] = bgr[x * 3 + 2]; rgb[x * 3 + 1] = bgr[x * 3 + 1]; rgb[x * 3 + 2] = bgr[x * 3]; }
                    tif.WriteScanline(rgb, y);
                }
            }
            finally { bmp.UnlockBits(data); }
            tif.WriteDirectory();
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Word.Section
{
    public class RtfExport : Component
    {
        /// <summary>
        /// EnableShapes is never read in this stub, and line items are not written to the RTF at
        /// all, unlike ActiveReports, where it controls whether shapes and lines are exported.
        /// </summary>
        public bool EnableShapes { get; set; }

        // One paragraph per line of text, pictures as PNG, a page break between pages.
        public void Export(SectionDocument document, string filePath)
        {
            filePath = Spooler.LocalPath(filePath);
            var rtf = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fswiss Arial;}}\f0\fs20" + "\n");
            for (int pi = 0; pi < document.Pages.Count; pi++)
            {
                if (pi > 0) rtf.Append(@"\page" + "\n");
                Page page = document.Pages[pi];
                foreach (ImageItem img in page.Items.OfType<ImageItem>().Where(i => i.Image != null))
                {
                    var ms = new MemoryStream();
                    img.Image.Save(ms, ImageFormat.Png);
                    rtf.Append(@"{\pict\pngblip\picw").Append(img.Image.Width).Append(@"\pich").Append(img.Image.Height)
                        .Append(@"\picwgoal").Append((int)(img.Rect.Width * 1440)).Append(@"\pichgoal").Append((int)(img.Rect.Height * 1440)).Append("\n");
                    foreach (byte b in ms.ToArray()) rtf.Append(b.ToString("x2"));
                    rtf.Append("}\\par\n");
                }
                foreach (var line in page.TextItems().GroupBy(t => Math.Round(t.Rect.Top, 1)))
                {
                    rtf.Append(@"\pard");
                    bool firstCell = true;
                    foreach (TextItem t in line)
                    {
                        if (!firstCell) rtf.Append(@"\tab");
                        firstCell = false;
                        rtf.Append(@" {\fs").Append((int)Math.Round(t.Size * 2)).Append(t.Style.HasFlag(FontStyle.Bold) ? @"\b " : " ").Append(Escape(t.Text)).Append("}");
                    }
                    rtf.Append(@"\par" + "\n");
                }
            }
            rtf.Append("}");
            File.WriteAllText(filePath, rtf.ToString(), Encoding.ASCII);
        }

        private static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\line ");
                else if (c == '\r') continue;
                else if (c > 127) sb.Append(@"\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
