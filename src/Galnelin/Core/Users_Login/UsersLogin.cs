// Galnelin.Core.Users_Login.UsersLogin: the employee acting at a screen, its key and its authorisation levels.
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Users_Login
{
    public class UsersLogin
    {
        // Levels of public.autorizaciones_sistema.nivelautorizacion that the code names.
        public enum NivelesAutorizacion
        {
            Gerencia = 3,
            ConsultaKardexSucursales = 5
        }

        private PgSqlConnection pscConnection;
        private EmpleadoD empleado;

        public UsersLogin(ref PgSqlConnection pConnection)
        {
            this.pscConnection = pConnection;
        }

        public PgSqlConnection psConnection
        {
            get { return pscConnection; }
        }

        public EmpleadoD EmpleadoObj
        {
            get { return empleado; }
        }

        public string CodigoEmpleado
        {
            get { return empleado == null ? "" : empleado.CodigoEmpleado; }
        }

        public string Pass
        {
            get { return empleado == null ? "" : empleado.Pass; }
        }

        // Loads the employee (by employee or badge code) and returns its stored key, "" when there is none.
        public string BuscarPass(string codigo)
        {
            EmpleadoD encontrado = new EmpleadoD(ref pscConnection);
            empleado = encontrado.RecuperarRegistro(codigo) ? encontrado : null;
            return Pass;
        }

        // planilla.empleados.clave holds the key as typed: the screens that read it directly
        // (frmValidarUsuario, frmCrearRequisicion, frmFacturasVencidas) compare it with the typed
        // text, so there is nothing to decode; the stored value is returned as is.
        public string DecryptPassword(string clave)
        {
            return clave ?? "";
        }

        // True when the employee holds the level at that branch and the authorisation is in force today.
        public bool TieneAutorizacionEnEsteNivel(string codigoEmpleado, int nivel, string sucursal)
        {
            PgSqlCommand command = new PgSqlCommand(
                "SELECT count(*) FROM public.autorizaciones_sistema aut " +
                "JOIN planilla.empleados emp ON btrim(emp.codigoempleado) = btrim(aut.username) " +
                "WHERE (btrim(emp.codigoempleado) = :codigoempleado OR btrim(emp.codigopublico) = :codigoempleado) " +
                "AND aut.nivelautorizacion = :nivelautorizacion AND btrim(aut.sucursal) = :sucursal " +
                "AND (aut.fechacaducidadautorizacion IS NULL OR current_date BETWEEN aut.fechainicioautorizacion AND aut.fechacaducidadautorizacion)",
                pscConnection);
            command.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = (codigoEmpleado ?? "").Trim();
            command.Parameters.Add("nivelautorizacion", PgSqlType.Int).Value = nivel;
            command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (sucursal ?? "").Trim();
            return Convert.ToInt64(command.ExecuteScalar()) > 0;
        }

        public bool TieneAutorizacionEnEsteNivel(string codigoEmpleado, Enum nivel, string sucursal)
        {
            return TieneAutorizacionEnEsteNivel(codigoEmpleado, Convert.ToInt32(nivel), sucursal);
        }
    }
}
