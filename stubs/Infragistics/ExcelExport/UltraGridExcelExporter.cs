// Stand-in for Infragistics UltraGridExcelExporter (commercial, not available here): writes a grid's visible columns and rows to a real .xls or .xlsx file through NPOI 2.7.2.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public enum FileLimitBehaviour { ThrowException }

    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }

        public UltraGridExcelExporter(IContainer container) : this()
        {
            container?.Add(this);
        }

        // What to do when the grid has more rows or columns than the file format holds.
        public FileLimitBehaviour FileLimitBehaviour { get; set; }

        // One sheet: a bold header row with the captions of the first band's visible columns (in their visible order), then the visible rows.
        public void Export(UltraGrid grid, string fileName)
        {
            if (grid == null)
                throw new ArgumentNullException(nameof(grid));
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException(nameof(fileName));
            bool xlsx = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase);
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            var version = book.SpreadsheetVersion;

            var columns = new List<UltraGridColumn>();
            // Only the first band's columns and the top-level rows are written, and group-by rows
            // are skipped, whereas the library's exporter also writes child bands and group-by
            // rows.
            if (grid.DisplayLayout.Bands.Count > 0)
            {
                foreach (UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns)
                {
                    if (!c.Hidden)
                        columns.Add(c);
                }
            }
            var declared = new List<UltraGridColumn>(columns);
            columns.Sort((a, b) =>
            {
                int x = a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition);
                return x != 0 ? x : declared.IndexOf(a).CompareTo(declared.IndexOf(b));
            });
            var rows = new List<UltraGridRow>();
            foreach (UltraGridRow r in grid.Rows)
            {
                if (!r.Hidden && !r.IsFilteredOut && !r.IsGroupByRow)
                    rows.Add(r);
            }
            // FileLimitBehaviour is never read, so an oversized grid always throws here; in the
            // library throwing is one choice beside truncating the data.
            if (columns.Count > version.MaxColumns || rows.Count + 1 > version.MaxRows)
                throw new InvalidOperationException("The grid has more rows or columns than a " + (xlsx ? ".xlsx" : ".xls") + " worksheet can hold.");

            ISheet sheet = book.CreateSheet("Sheet1");
            var headerStyle = book.CreateCellStyle();
            var bold = book.CreateFont();
            bold.IsBold = true;
            headerStyle.SetFont(bold);
            var dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy hh:mm");
            var widths = new int[columns.Count];

            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
            {
                var cell = header.CreateCell(i);
                string caption = columns[i].Header.Caption ?? columns[i].Key;
                cell.SetCellValue(caption);
                cell.CellStyle = headerStyle;
                widths[i] = caption.Length;
            }
            for (int r = 0; r < rows.Count; r++)
            {
                IRow xr = sheet.CreateRow(r + 1);
                for (int i = 0; i < columns.Count; i++)
                {
                    var gc = rows[r].Cells[columns[i].Key];
                    var cell = xr.CreateCell(i);
                    object value = gc.Value;
                    string text = gc.Text ?? string.Empty;
                    if (value == null || value is DBNull)
                        cell.SetCellValue(text);
                    else if (columns[i].ValueList == null && IsNumber(value))
                        cell.SetCellValue(Convert.ToDouble(value));
                    else if (columns[i].ValueList == null && value is DateTime d)
                    {
                        cell.SetCellValue(d);
                        cell.CellStyle = dateStyle;
                        text = d.ToString("dd/MM/yyyy HH:mm");
                    }
                    else if (columns[i].ValueList == null && value is bool b)
                        cell.SetCellValue(b);
                    else
                        cell.SetCellValue(text);
                    widths[i] = Math.Max(widths[i], text.Length);
                }
            }
            for (int i = 0; i < columns.Count; i++)
                sheet.SetColumnWidth(i, Math.Min(255, widths[i] + 2) * 256);

            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(fs);
            book.Close();
        }

        private static bool IsNumber(object v)
        {
            return v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal
                || v is sbyte || v is ushort || v is uint || v is ulong;
        }
    }
}
