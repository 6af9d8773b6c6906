// Shared helpers of the program's report classes: fills a report's rows from its command and formats header values and totals.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    internal static class DatosReporte
    {
        public static DataTable Llenar(PgSqlCommand comm)
        {
            DataTable dt = new DataTable("datos");
            new PgSqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        // Value of a column in the first row, as text ("" when there are no rows).
        public static string Valor(DataTable dt, string columna)
        {
            if (dt.Rows.Count == 0 || !dt.Columns.Contains(columna) || dt.Rows[0][columna] == DBNull.Value) return "";
            object valor = dt.Rows[0][columna];
            return valor is DateTime ? ((DateTime)valor).ToString("dd/MM/yyyy") : Convert.ToString(valor).Trim();
        }

        public static string Suma(DataTable dt, string columna)
        {
            decimal total = 0m;
            foreach (DataRow row in dt.Rows)
                if (row[columna] != DBNull.Value) total += Convert.ToDecimal(row[columna]);
            Type tipo = dt.Columns[columna].DataType;
            return tipo == typeof(int) || tipo == typeof(long) || tipo == typeof(short) ? total.ToString("N0") : total.ToString("N2");
        }

        public static string Fecha(DateTime fecha)
        {
            return fecha.ToString("dd/MM/yyyy");
        }
    }
}
