// The program's start: reads the connection settings, logs in through frmValidarUsuario and opens
// the main window.
using System;
using System.Configuration;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	public static class Program
	{
		public static PgSqlConnection Conectar()
		{
			PgSqlConnection pscConnection = new PgSqlConnection();
			pscConnection.UserId = ConfigurationManager.AppSettings["UserLogin"];
			pscConnection.Password = ConfigurationManager.AppSettings["UserPassword"];
			pscConnection.Host = ConfigurationManager.AppSettings["ServerIp"];
			pscConnection.Port = 5432;
			pscConnection.Database = ConfigurationManager.AppSettings["DataBaseName"];
			return pscConnection;
		}

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			// A refused permission or a failed query reaches the user as a message, not a crash.
			Application.ThreadException += (sender, e) => Galnelin.Core.AlertasSistema.Error(e.Exception.Message);
			PgSqlConnection pscConnection = Conectar();
			pscConnection.Open();
			string sUser;
			using (frmValidarUsuario login = new frmValidarUsuario(pscConnection))
			{
				if (login.ShowDialog() != DialogResult.OK)
				{
					pscConnection.Close();
					return;
				}
				sUser = login.User;
			}
			Application.Run(new frmPrincipal(pscConnection, sUser, ConfigurationManager.AppSettings["sucursal"]));
			pscConnection.Close();
		}
	}
}
