// Planillass.Clases.Empleado: a payroll employee (planilla.empleados), found by employee or badge code,
// and its mechanic record (taller.mecanico).
using System;
using Devart.Data.PostgreSql;

namespace Planillass.Clases
{
    /// <summary>
    /// Reads one employee from planilla.empleados into its properties and checks codes and mechanic
    /// records, all on the connection given to the constructor.
    /// </summary>
    public class Empleado
    {
        private readonly PgSqlConnection pscConnection;

        public Empleado(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            // Starts empty, not null, so an employee that was never loaded reads as empty text.
            Codigoempleado = "";
            Primernombre = "";
            Primerapellido = "";
        }

        public bool Recuperado { get; private set; }
        public string Codigoempleado { get; private set; }
        public string Primernombre { get; private set; }
        public string Primerapellido { get; private set; }
        public bool Inhabilitado { get; private set; }

        public void CargarDatosEmpleado(string codigo)
        {
            // Reset first, so a miss leaves it false; the other properties then keep whatever they
            // held.
            Recuperado = false;
            // A code can match one employee's own code and another's badge code; the ORDER BY puts
            // the own-code match first, e.g. for 123, employee A with code 123 wins over B whose
            // badge is 123.
            PgSqlCommand command = new PgSqlCommand(
                "SELECT codigoempleado, primernombre, primerapellido, coalesce(inhabilitado, false) FROM planilla.empleados " +
                "WHERE btrim(codigoempleado) = :codigo OR btrim(codigopublico) = :codigo " +
                "ORDER BY (btrim(codigoempleado) = :codigo) DESC LIMIT 1", pscConnection);
            // Null becomes empty and spaces are trimmed, matching btrim on the columns: ' 123 '
            // looks up 123.
            command.Parameters.Add("codigo", PgSqlType.VarChar).Value = (codigo ?? "").Trim();
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return;
                Codigoempleado = reader.GetString(0).Trim();
                Primernombre = reader.IsDBNull(1) ? "" : reader.GetString(1).Trim();
                Primerapellido = reader.IsDBNull(2) ? "" : reader.GetString(2).Trim();
                // coalesce in the query turns a null inhabilitado into false, so this read never
                // meets a null.
                Inhabilitado = reader.GetBoolean(3);
                Recuperado = true;
            }
        }

        // True when the scanned text is the employee or badge code of an employee.
        public bool Es_CodigoEmpleado(string codigo)
        {
            PgSqlCommand command = new PgSqlCommand(
                "SELECT count(*) FROM planilla.empleados WHERE btrim(codigoempleado) = :codigo OR btrim(codigopublico) = :codigo", pscConnection);
            command.Parameters.Add("codigo", PgSqlType.VarChar).Value = (codigo ?? "").Trim();
            // count(*) comes back as a 64-bit count; any match at all gives true.
            return Convert.ToInt64(command.ExecuteScalar()) > 0;
        }

        public bool Es_Mecanico()
        {
            // Uses the code loaded by CargarDatosEmpleado; before a load it looks up an empty
            // code.
            return RecuperarCodigoMecanico(Codigoempleado) != null;
        }

        // The active mechanic id of the employee, or null when the employee is not a mechanic.
        public object RecuperarCodigoMecanico(string codigoEmpleado)
        {
            // Inactive mechanics are skipped, a null inactivo counts as active, and with several
            // rows the lowest mecanicoid is returned.
            PgSqlCommand command = new PgSqlCommand(
                "SELECT mecanicoid FROM taller.mecanico WHERE btrim(codigoempleado) = :codigoempleado AND NOT coalesce(inactivo, false) " +
                "ORDER BY mecanicoid LIMIT 1", pscConnection);
            command.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = (codigoEmpleado ?? "").Trim();
            object valor = command.ExecuteScalar();
            // With no row ExecuteScalar returns null, and a null column returns DBNull; both come
            // back as null.
            return valor == DBNull.Value ? null : valor;
        }
    }
}
