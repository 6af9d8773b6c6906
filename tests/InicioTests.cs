// The program's start: login through frmValidarUsuario, then the main window's menus.
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests
{
	public class InicioTests
	{
		[Fact]
		public void LoginRefusesWrongPasswordThenAcceptsTheSeedUser()
		{
			using (var cn = Db.Open())
			using (var login = new frmValidarUsuario(cn))
			using (var dialogs = new Dialogs())
			{
				login.Show();
				Ui.Type(login, "txtUsuario", "admin");
				Ui.Type(login, "txtPassword", "otra");
				Ui.Click(login, "cmdValidar");
				Assert.NotEqual(DialogResult.OK, login.DialogResult);
				Assert.Contains("no se encuentra en la base de datos", dialogs.Said.Single());
				Assert.Equal("2", Ui.Get<Control>(login, "lblRetries").Text);

				Ui.Type(login, "txtPassword", "admin");
				Ui.Click(login, "cmdValidar");
				Assert.Equal(DialogResult.OK, login.DialogResult);
				Assert.Equal("admin", login.User);
			}
		}
	}
}
