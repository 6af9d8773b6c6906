// Stand-in for the OLE DB Jet provider (Microsoft.Jet.OLEDB.4.0, Windows-only) as the Excel imports use it: reads the sheet of
// "SELECT * FROM [Sheet1$]" from the workbook in the connection string's Data Source with NPOI 2.7.2 (.xls and .xlsx).
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public delegate void OleDbInfoMessageEventHandler(object sender, OleDbInfoMessageEventArgs e);

    public sealed class OleDbInfoMessageEventArgs : EventArgs
    {
        private OleDbInfoMessageEventArgs()
        {
        }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }

    // The connection: Data Source names the workbook; Extended Properties' HDR (default YES) says whether the first row holds the column names.
    public sealed class OleDbConnection : Component
    {
        private readonly string dataSource;
        /// <summary>
        /// HDR defaults to true and turns false only when Extended Properties holds HDR=NO; any
        /// other word, such as HDR=YES or HDR=1, keeps the first row as the names.
        /// </summary>
        private readonly bool hdr = true;

        public OleDbConnection() : this("")
        {
        }

        public OleDbConnection(string connectionString)
        {
            // A null connection string is parsed as empty, so dataSource stays null and Open then
            // throws the missing Data Source error.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            if (builder.TryGetValue("Data Source", out object source))
                dataSource = Convert.ToString(source);
            if (builder.TryGetValue("Extended Properties", out object properties))
            {
                // For example "Excel 8.0;HDR=No;IMEX=1" captures "No", so hdr becomes false; only
                // the first HDR in the text is read.
                Match m = Regex.Match(Convert.ToString(properties), @"HDR\s*=\s*(\w+)", RegexOptions.IgnoreCase);
                if (m.Success)
                    hdr = !m.Groups[1].Value.Equals("NO", StringComparison.OrdinalIgnoreCase);
            }
        }

#pragma warning disable 0067 // the workbook reader has no provider warnings to report
        public event OleDbInfoMessageEventHandler InfoMessage;
#pragma warning restore 0067

        /// <summary>
        /// A non-null Workbook is what marks the connection as open; Fill tests it to decide
        /// whether it must open and close the connection itself.
        /// </summary>
        internal IWorkbook Workbook { get; private set; }
        internal bool FirstRowHasNames => hdr;

        public void Open()
        {
            if (Workbook != null)
                throw new InvalidOperationException("The connection is already open.");
            if (string.IsNullOrWhiteSpace(dataSource))
                throw new OleDbException("No se indicó el archivo (Data Source) de la conexión.");
            // On Unix a Windows path "C:\dir\file.xls" is read as "/dir/file.xls".
            string path = Path.DirectorySeparatorChar == '/' ? Regex.Replace(dataSource.Replace('\\', '/'), "^[A-Za-z]:/", "/") : dataSource;
            try
            {
                // FileShare.ReadWrite lets the workbook be read while another program holds it
                // open for writing; the stream is disposed as soon as the factory returns.
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    Workbook = WorkbookFactory.Create(stream);
            }
            catch (Exception ex)
            {
                // Any failure while opening is rethrown as OleDbException, with the original
                // exception kept as the inner one.
                throw new OleDbException("No se puede abrir el libro '" + dataSource + "': " + ex.Message, ex);
            }
        }

        public void Close()
        {
            // Close can be called on a connection that was never opened; it only clears Workbook.
            Workbook?.Close();
            Workbook = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    // Fill reads the sheet named in "SELECT * FROM [name$]" (opening and closing the connection when it is closed), with Jet's
    // conventions: column names from the first row (F1, F2, ... when HDR=NO or the header cell is blank), a column is Double,
    // DateTime or Boolean when all its values are, else String; blank cells are DBNull and entirely blank rows are skipped.
    public sealed class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        public int Fill(DataSet dataSet)
        {
            // The DataSet's table is always named "Table" and is reused if present, so a second
            // Fill adds its rows to the same table.
            DataTable table = dataSet.Tables.Contains("Table") ? dataSet.Tables["Table"] : dataSet.Tables.Add("Table");
            return Fill(table);
        }

        public int Fill(DataTable dataTable)
        {
            // For example "select * from [Datos$];" captures "Datos$", and TrimEnd leaves the
            // sheet name "Datos"; any WHERE, column list or unbracketed name fails the match.
            Match m = Regex.Match(selectCommandText ?? "", @"^\s*select\s+\*\s+from\s+\[([^\]]+)\]\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new OleDbException("Sólo se admite SELECT * FROM [hoja$]: " + selectCommandText);
            string sheetName = m.Groups[1].Value.TrimEnd('$');
            // Only a connection this call opened is closed in the finally block, so a connection
            // the caller opened stays open after Fill.
            bool opened = connection.Workbook == null;
            if (opened)
                connection.Open();
            try
            {
                ISheet sheet = connection.Workbook.GetSheet(sheetName);
                if (sheet == null)
                    throw new OleDbException("No se encontró la hoja '" + sheetName + "$' en el libro.");
                return Load(sheet, dataTable);
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }

        private int Load(ISheet sheet, DataTable table)
        {
            List<object[]> rows = new List<object[]>();
            // All rows are read before any column is created, because a column's type depends on
            // every value below its header.
            IFormulaEvaluator evaluator = sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
            int width = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // LastCellNum is one past the last cell index and -1 for a row without cells,
                // hence the clamp at zero; a missing row gives an empty array, which the blank
                // test below also skips.
                object[] values = new object[row == null ? 0 : Math.Max((int)row.LastCellNum, 0)];
                for (int c = 0; c < values.Length; c++)
                    values[c] = Value(row.GetCell(c), evaluator);
                // Blank rows are dropped before the header is chosen, so with HDR the names come
                // from the first non-blank row.
                if (Array.TrueForAll(values, v => v == null))
                    continue;
                rows.Add(values);
                // The table gets as many columns as the widest row; shorter rows are padded with
                // DBNull when loaded.
                width = Math.Max(width, values.Length);
            }

            object[] header = connection.FirstRowHasNames && rows.Count > 0 ? rows[0] : new object[0];
            int first = connection.FirstRowHasNames && rows.Count > 0 ? 1 : 0;
            DataColumn[] columns = new DataColumn[width];
            for (int c = 0; c < width; c++)
            {
                string name = c < header.Length && header[c] != null ? Text(header[c]) : "";
                // A blank name, or one that matches an earlier column ignoring case, becomes its
                // position: a second "Codigo" header in the third column is named "F3".
                if (name.Trim() == "" || Array.Exists(columns, x => x != null && string.Equals(x.ColumnName, name, StringComparison.OrdinalIgnoreCase)))
                    name = "F" + (c + 1);
                // A column that already exists keeps its type, and values are converted to it;
                // only a new column gets an inferred type.
                columns[c] = table.Columns.Contains(name) ? table.Columns[name] : table.Columns.Add(name, ColumnType(rows, first, c));
            }

            // BeginLoadData suspends notifications, index upkeep and constraint checks until
            // EndLoadData.
            table.BeginLoadData();
            for (int r = first; r < rows.Count; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < width; c++)
                    row[columns[c]] = ToColumnType(c < rows[r].Length ? rows[r][c] : null, columns[c].DataType);
                table.Rows.Add(row);
            }
            table.EndLoadData();
            // The header row is not counted: five non-blank rows with HDR give 4.
            return rows.Count - first;
        }

        // A cell's value as double, DateTime, bool or string (formulas evaluated); null when blank or an error.
        private static object Value(ICell cell, IFormulaEvaluator evaluator)
        {
            if (cell == null)
                return null;
            if (cell.CellType == CellType.Formula)
            {
                CellValue result;
                try
                {
                    // A formula that fails to evaluate reads as a blank cell rather than stopping
                    // the fill.
                    result = evaluator.Evaluate(cell);
                }
                catch (Exception)
                {
                    return null;
                }
                switch (result.CellType)
                {
                    case CellType.Numeric:
                        // A numeric result counts as a date only when the cell's own style has a
                        // date format; the Excel serial number is then converted to DateTime.
                        return DateUtil.IsADateFormat(cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString())
                            ? (object)DateUtil.GetJavaDate(result.NumberValue) : result.NumberValue;
                    case CellType.Boolean:
                        return result.BooleanValue;
                    case CellType.String:
                        // An empty string is returned as null so it counts as blank, both for
                        // skipping rows and for typing columns.
                        return string.IsNullOrEmpty(result.StringValue) ? null : result.StringValue;
                    default:
                        return null;
                }
            }
            switch (cell.CellType)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)DateUtil.GetJavaDate(cell.NumericCellValue) : cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.String:
                    return string.IsNullOrEmpty(cell.StringCellValue) ? null : cell.StringCellValue;
                default:
                    return null;
            }
        }

        private static Type ColumnType(List<object[]> rows, int first, int c)
        {
            Type type = null;
            // Nulls are ignored: values 3.0 and 4.5 give Double, while 3.0 followed by "x" gives
            // String at once, and a column with no values also gives String.
            for (int r = first; r < rows.Count; r++)
            {
                object v = c < rows[r].Length ? rows[r][c] : null;
                if (v == null)
                    continue;
                if (type == null)
                    type = v.GetType();
                else if (type != v.GetType())
                    return typeof(string);
            }
            return type ?? typeof(string);
        }

        private static string Text(object value)
        {
            // Numbers and dates are written in the current culture, so 1.5 becomes "1,5" where the
            // comma is the decimal separator.
            return value is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : System.Convert.ToString(value);
        }

        // Values that do not fit the column's type become DBNull, as with Jet.
        private static object ToColumnType(object value, Type type)
        {
            if (value == null)
                return DBNull.Value;
            if (type == typeof(string))
                return Text(value);
            try
            {
                // Conversion matters when a reused column's type differs from the cell's, such as
                // a DateTime cell in a Double column, which cannot be converted and becomes
                // DBNull.
                return System.Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return DBNull.Value;
            }
        }
    }
}
