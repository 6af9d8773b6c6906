// Galnelin.Core.Users_Login.EmpleadoD: an employee's login data (planilla.empleados), found by employee or badge code.
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Users_Login
{
    /// <summary>
    /// The properties stay null until RecuperarRegistro finds a row; a failed lookup does not
    /// change them.
    /// </summary>
    public class EmpleadoD
    {
        private readonly PgSqlConnection pscConnection;

        public EmpleadoD(ref PgSqlConnection pConnection)
        {
            this.pscConnection = pConnection;
        }

        public string CodigoEmpleado { get; private set; }
        public string UserDB { get; private set; }
        public string NombreCompleto { get; private set; }
        public string CodigoVendedor { get; private set; }
        public string Alias { get; private set; }
        public byte[] FirmaDigital { get; private set; }
        public string Pass { get; private set; }

        // codigo is the employee code (also the database login) or the badge code typed by users.
        public bool RecuperarRegistro(string codigo)
        {
            // The same value may match one employee's code and another employee's badge code. The
            // ORDER BY puts the exact employee-code match first, and LIMIT 1 keeps only that row.
            PgSqlCommand command = new PgSqlCommand(
                "SELECT codigoempleado, primernombre, primerapellido, codigovendedor, alias, firmadigital, clave " +
                "FROM planilla.empleados WHERE btrim(codigoempleado) = :codigo OR btrim(codigopublico) = :codigo " +
                "ORDER BY (btrim(codigoempleado) = :codigo) DESC LIMIT 1", pscConnection);
            // A null code is searched as an empty string.
            command.Parameters.Add("codigo", PgSqlType.VarChar).Value = (codigo ?? "").Trim();
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return false;
                CodigoEmpleado = Texto(reader, 0);
                // UserDB is always the same as the employee code.
                UserDB = CodigoEmpleado;
                // The trim removes the gap left when first name or surname is missing.
                NombreCompleto = (Texto(reader, 1) + " " + Texto(reader, 2)).Trim();
                CodigoVendedor = Texto(reader, 3);
                Alias = Texto(reader, 4);
                // FirmaDigital is null when the column is null; it is the only property that can
                // stay null after a successful lookup.
                FirmaDigital = reader.IsDBNull(5) ? null : (byte[])reader.GetValue(5);
                Pass = Texto(reader, 6);
                return true;
            }
        }

        private static string Texto(PgSqlDataReader reader, int i)
        {
            // A database NULL becomes "", and other values are converted to text and trimmed.
            return reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i)).Trim();
        }
    }
}
