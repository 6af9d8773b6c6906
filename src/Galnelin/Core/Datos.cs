// Galnelin.Core.Datos: small helpers the business classes use to run parameterized SQL (":name" parameters, typed from the value).
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Builds each SQL call as a fresh parameterized PgSqlCommand in Comando, which opens the
    /// connection if needed and types every parameter from its runtime value through Tipo.
    /// Ejecutar, Escalar and Tabla run that command as a non-query, a scalar or a full read, and
    /// Fila keeps the first row of Tabla. The typed readers (Texto, Entero, Numero, Logico, Fecha)
    /// turn DBNull into "", 0, 0m, false or DateTime.MinValue, and FechaONulo maps MinValue back to
    /// NULL for writing. MoverInventario builds a stock upsert out of two Ejecutar calls.
    /// </summary>
    internal static class Datos
    {
        // parametros alternates name and value: "codigo", "A1", "sucursal", "01", ...
        internal static PgSqlCommand Comando(PgSqlConnection pConnection, string sql, object[] parametros)
        {
            // A closed connection is opened here, so callers may pass either state; an already
            // open one, such as one carrying a transaction, is used as it is.
            if (pConnection.State != ConnectionState.Open) pConnection.Open();
            PgSqlCommand command = new PgSqlCommand(sql, pConnection);
            // Pairs are read two at a time, and a trailing name with no value is skipped. For
            // example, with length 5 the pairs start at 0 and 2, and index 4 is ignored because 5
            // is not less than 5.
            for (int i = 0; i + 1 < parametros.Length; i += 2)
            {
                object valor = parametros[i + 1];
                // A null value is sent as DBNull, and since Tipo(null) falls through to VarChar, a
                // null parameter is typed as text.
                command.Parameters.Add((string)parametros[i], Tipo(valor)).Value = valor ?? DBNull.Value;
            }
            return command;
        }

        /// <summary>
        /// The first matching test wins; string, char, Guid, null and any type not listed all
        /// become VarChar.
        /// </summary>
        private static PgSqlType Tipo(object valor)
        {
            if (valor is int || valor is short) return PgSqlType.Int;
            if (valor is long) return PgSqlType.BigInt;
            if (valor is decimal || valor is double || valor is float) return PgSqlType.Numeric;
            if (valor is DateTime) return PgSqlType.TimeStamp;
            if (valor is bool) return PgSqlType.Boolean;
            if (valor is byte[]) return PgSqlType.ByteA;
            return PgSqlType.VarChar;
        }

        internal static int Ejecutar(PgSqlConnection pConnection, string sql, params object[] parametros)
        {
            return Comando(pConnection, sql, parametros).ExecuteNonQuery();
        }

        internal static object Escalar(PgSqlConnection pConnection, string sql, params object[] parametros)
        {
            // ExecuteScalar gives null for no row and DBNull for a NULL column; both come back as
            // null, so callers need one check.
            object valor = Comando(pConnection, sql, parametros).ExecuteScalar();
            return valor == DBNull.Value ? null : valor;
        }

        internal static DataTable Tabla(PgSqlConnection pConnection, string sql, params object[] parametros)
        {
            DataTable tabla = new DataTable();
            using (PgSqlDataReader reader = Comando(pConnection, sql, parametros).ExecuteReader())
            {
                // Columns take the reader's names and .NET types, so the result's column names
                // must be unique, as DataTable refuses a repeated name.
                for (int i = 0; i < reader.FieldCount; i++)
                    tabla.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                // One buffer serves every row; Rows.Add copies its values into the new row, so
                // reusing it does not alias rows.
                object[] valores = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(valores);
                    tabla.Rows.Add(valores);
                }
            }
            // Every row is left Unchanged, so later edits show as changes against the values read.
            tabla.AcceptChanges();
            return tabla;
        }

        // The first row, or null when there is none.
        internal static DataRow Fila(PgSqlConnection pConnection, string sql, params object[] parametros)
        {
            DataTable tabla = Tabla(pConnection, sql, parametros);
            // Any rows after the first are read and dropped; which row comes first depends on the
            // SQL's ORDER BY.
            return tabla.Rows.Count == 0 ? null : tabla.Rows[0];
        }

        internal static string Texto(DataRow fila, string columna)
        {
            object v = fila[columna];
            // Trimming strips the padding of fixed-width char columns, and NULL reads as "".
            return v == DBNull.Value ? "" : Convert.ToString(v).Trim();
        }

        internal static int Entero(DataRow fila, string columna)
        {
            object v = fila[columna];
            // Convert.ToInt32 throws when the value is out of int range, for example a bigint
            // above 2147483647.
            return v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        internal static decimal Numero(DataRow fila, string columna)
        {
            object v = fila[columna];
            return v == DBNull.Value ? 0m : Convert.ToDecimal(v);
        }

        internal static bool Logico(DataRow fila, string columna)
        {
            object v = fila[columna];
            return v != DBNull.Value && Convert.ToBoolean(v);
        }

        internal static DateTime Fecha(DataRow fila, string columna)
        {
            object v = fila[columna];
            // MinValue is the "no date" marker that FechaONulo turns back into NULL.
            return v == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(v);
        }

        // Null for DateTime.MinValue, so an unset date is stored as NULL.
        internal static object FechaONulo(DateTime fecha)
        {
            return fecha == DateTime.MinValue ? null : (object)fecha;
        }

        // Adds cantidad (negative takes away) to the stock of a product in a branch, creating the stock row when missing.
        internal static void MoverInventario(PgSqlConnection pConnection, string codigoProducto, string sucursal, int cantidad)
        {
            // A zero move returns before any query, so no stock row is created for nothing.
            if (cantidad == 0)
                return;
            // The update runs first; a count of 0 means the product has no stock row in that
            // branch yet.
            if (Ejecutar(pConnection, "UPDATE public.inventario SET cantidad = cantidad + :cantidad WHERE codigoproducto = :codigo AND sucursal = :sucursal",
                "cantidad", cantidad, "codigo", codigoProducto, "sucursal", sucursal) == 0)
            {
                // The new row starts at cantidad and copies the product's costo. For example, -3
                // for a product with no stock row inserts cantidad -3. If the product does not
                // exist, the SELECT yields no row and nothing is inserted.
                Ejecutar(pConnection, "INSERT INTO public.inventario (codigoproducto, sucursal, cantidad, costo) " +
                    "SELECT :codigo, :sucursal, :cantidad, costo FROM public.producto WHERE codigoproducto = :codigo",
                    "cantidad", cantidad, "codigo", codigoProducto, "sucursal", sucursal);
            }
        }
    }
}
