/*
 * Declares members for opening and closing a file, loading it, reading values by column index or
 * name, and stepping through rows with Next, ActualIndex and Actual.
 */
using System;
using System.Data;

namespace Galnelin.Bodega.V2.ExcelTable
{
    public interface IExcelTable
    {
        bool Open(string sFileName);
        void Close();
        void Load();
        object Get(int iIndex);
        object Get(String sColumn);
        Boolean Valid();
        DataRowCollection Rows { get; }
        Int32 Count { get; }

        // record Method
        bool Next();
        Int32 ActualIndex { get; }
        DataRow Actual { get; }
    }
}
