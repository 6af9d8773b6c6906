// Stand-in for ActiveReports printing (GrapeCity.ActiveReports.Printer, PrintExtension; commercial, not available here): sends a run document's pages through System.Drawing.Printing to the named printer, or, where that printer is not installed, writes them as a PDF into the folder named by the app setting CarpetaImpresiones.
using System;
using System.Configuration;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Pdf.Section;

namespace GrapeCity.ActiveReports
{
    public class Printer
    {
        public ReportPrinterSettings PrinterSettings { get; } = new ReportPrinterSettings();

        public string PrinterName
        {
            get => PrinterSettings.PrinterName;
            set => PrinterSettings.PrinterName = value;
        }
    }

    // Keeps the printer name even where System.Drawing refuses one that is not installed (Mono throws).
    public class ReportPrinterSettings : PrinterSettings
    {
        private string name;

        public new string PrinterName
        {
            get => name ?? base.PrinterName;
            set
            {
                name = value ?? "";
                try { base.PrinterName = name; } catch (Exception) { }
            }
        }
    }

    public static class PrintExtension
    {
        /// <summary>
        /// showProgressDialog and usePrintingThread are ignored, and printing runs on the calling
        /// thread, while ActiveReports shows a progress dialog and prints on a separate thread when
        /// these are true.
        /// </summary>
        public static void Print(this SectionDocument document, bool showPrintDialog, bool showProgressDialog, bool usePrintingThread = true)
        {
            Spooler.Print(document, showPrintDialog);
        }
    }

    internal static class Spooler
    {
        // Returns the file written when the printer is not installed, otherwise null.
        public static string Print(SectionDocument document, bool showPrintDialog)
        {
            if (document.Pages.Count == 0) return null;
            ReportPrinterSettings settings = document.Printer.PrinterSettings;
            if (IsInstalled(settings.PrinterName))
            {
                using (var pd = new PrintDocument { PrinterSettings = settings, DocumentName = document.Name })
                {
                    pd.DefaultPageSettings.Landscape = document.Pages[0].Width > document.Pages[0].Height;
                    if (showPrintDialog)
                        using (var dialog = new PrintDialog { Document = pd, UseEXDialog = true })
                            if (dialog.ShowDialog() != DialogResult.OK) return null;
                    int next = 0;
                    pd.PrintPage += (s, e) =>
                    {
                        e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
                        document.Pages[next++].Draw(e.Graphics, e.Graphics.DpiX);
                        e.HasMorePages = next < document.Pages.Count;
                    };
                    pd.Print();
                }
                return null;
            }
            string file = Path.Combine(OutputFolder(), FileName(document.Name) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".pdf");
            new PdfExport().Export(document, file);
            System.Diagnostics.Trace.WriteLine("Impresora '" + settings.PrinterName + "' no instalada; páginas guardadas en " + file);
            return file;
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

        internal static string OutputFolder()
        {
            string folder = ConfigurationManager.AppSettings["CarpetaImpresiones"];
            if (string.IsNullOrWhiteSpace(folder)) folder = Path.Combine(Path.GetTempPath(), "Galnelin.Impresiones");
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string FileName(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) name = "Reporte";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return name.Replace('\\', '_');
        }

        // Paths written for Windows ("dir\\file") become "dir/file" on Unix, and the folder is created.
        internal static string LocalPath(string path)
        {
            if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            return path;
        }
    }
}
