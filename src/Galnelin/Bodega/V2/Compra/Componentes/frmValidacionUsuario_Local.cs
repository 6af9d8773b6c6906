// Galnelin.Bodega.V2.Compra.Componentes.frmValidacionUsuario_Local: authorisation of a restricted step by a manager (level
// Gerencia in public.autorizaciones_sistema, in force today, or as the employee's own level). ValidarUsuario throws when the
// given user is not one; the dialog returns OK when a manager types their code and key (planilla.empleados).
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public partial class frmValidacionUsuario_Local : Form
	{
		private readonly PgSqlConnection pscConnection;

		public frmValidacionUsuario_Local(PgSqlConnection pConnection)
		{
			InitializeComponent();
			pscConnection = pConnection;
		}

		// The key of the employee when it is a manager; null when it is not (or does not exist).
		private string ClaveGerente(string pUsuario)
		{
			PgSqlCommand cmd = new PgSqlCommand(
				@"SELECT coalesce(e.clave, '') FROM planilla.empleados e
				  WHERE (btrim(e.codigoempleado) = :usuario OR btrim(e.codigopublico) = :usuario) AND NOT e.inhabilitado
				    AND (e.nivelautorizacion = :nivel
				         OR EXISTS (SELECT 1 FROM public.autorizaciones_sistema a
				                    WHERE btrim(a.username) = btrim(e.codigoempleado) AND a.nivelautorizacion = :nivel
				                      AND coalesce(a.fechainicioautorizacion, current_date) <= current_date
				                      AND coalesce(a.fechacaducidadautorizacion, current_date) >= current_date))
				  LIMIT 1", pscConnection);
			cmd.Parameters.Add("usuario", PgSqlType.VarChar).Value = (pUsuario ?? "").Trim();
			cmd.Parameters.Add("nivel", PgSqlType.Int).Value = (int)UsersLogin.NivelesAutorizacion.Gerencia;
			object clave = cmd.ExecuteScalar();
			return clave == null || clave == DBNull.Value ? null : clave.ToString();
		}

		public void ValidarUsuario(string pUsuario)
		{
			if (ClaveGerente(pUsuario) == null)
				throw new UnauthorizedAccessException("El usuario " + pUsuario + " no tiene nivel de autorización de gerencia.");
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			string clave = ClaveGerente(txtUsuario.Text);
			if (clave == null || clave != txtClave.Text)
			{
				AlertasSistema.Error("Usuario o clave incorrectos, o el usuario no tiene nivel de autorización de gerencia.");
				txtClave.Text = "";
				txtUsuario.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
