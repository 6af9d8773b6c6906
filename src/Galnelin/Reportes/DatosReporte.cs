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

        // One row per label to print: each row of the list (codigoproducto, oem, cantidad, descripcion_oem) is repeated
        // cantidad times, with the product's description, brand and price. Type 2 labels print the OEM description given.
        public static DataTable Etiquetas(PgSqlConnection cn, DataTable lista, int tipo, string pie)
        {
            DataTable dt = new DataTable("etiquetas");
            foreach (string col in new[] { "codigoproducto", "oem", "descripcion", "marca", "precio", "pie" }) dt.Columns.Add(col, typeof(string));
            PgSqlCommand comm = new PgSqlCommand("select coalesce(descripcion, '') as descripcion, coalesce(marca, '') as marca, coalesce(oem, '') as oem, coalesce(precio, 0) as precio from producto where codigoproducto = :codigoproducto", cn);
            PgSqlParameter codigo = comm.Parameters.Add("codigoproducto", PgSqlType.VarChar);
            foreach (DataRow row in lista.Rows)
            {
                int cantidad = row["cantidad"] == DBNull.Value ? 0 : Convert.ToInt32(row["cantidad"]);
                if (cantidad <= 0) continue;
                codigo.Value = Convert.ToString(row["codigoproducto"]).Trim();
                DataTable producto = Llenar(comm);
                string oem = lista.Columns.Contains("oem") ? Convert.ToString(row["oem"]).Trim() : "";
                string descripcionOem = lista.Columns.Contains("descripcion_oem") ? Convert.ToString(row["descripcion_oem"]).Trim() : "";
                string descripcion = tipo == 2 && descripcionOem != "" ? descripcionOem : Valor(producto, "descripcion");
                string precio = producto.Rows.Count == 0 ? "" : "L. " + Convert.ToDecimal(producto.Rows[0]["precio"]).ToString("N2");
                for (int i = 0; i < cantidad; i++)
                    dt.Rows.Add(codigo.Value, oem != "" ? oem : Valor(producto, "oem"), descripcion, Valor(producto, "marca"), precio, pie);
            }
            return dt;
        }

        public static string Fecha(DateTime fecha)
        {
            return fecha.ToString("dd/MM/yyyy");
        }
    }
}
