// The program's start: reads the connection settings, logs in through frmValidarUsuario and opens
// the main window.
using System;
using System.Configuration;
using System.Reflection;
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
			Application.AddMessageFilter(new TeclasPreprocesadas());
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

		// Mono pre-processes a key (ProcessCmdKey, ProcessDialogKey/Char and the focus moves they make) in its message
		// loop outside the part that raises Application.ThreadException, so an error there ended the program. The key is
		// pre-processed here first, where its error gets the same message; the loop then dispatches the key as it came.
		private class TeclasPreprocesadas : IMessageFilter
		{
			// While a menu holds the keyboard, Mono hands the keys to that menu: they are left to it.
			private static readonly PropertyInfo Captura = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic);

			public bool PreFilterMessage(ref Message m)
			{
				const int WM_NULL = 0, WM_KEYDOWN = 0x100, WM_SYSCHAR = 0x106;
				Control control = m.Msg < WM_KEYDOWN || m.Msg > WM_SYSCHAR ? null : Control.FromHandle(m.HWnd);
				if (control == null || Captura.GetValue(null) != null)
					return false;
				try
				{
					if (control.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed)
						return true;
				}
				catch (Exception e)
				{
					Galnelin.Core.AlertasSistema.Error(e.Message);
					return true;
				}
				// The loop's own pre-processing passes a WM_NULL by; the key it dispatches is the one that came.
				m.Msg = WM_NULL;
				return false;
			}
		}
	}
}
