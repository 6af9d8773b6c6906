// Requisiciones > Crear requisición: a requisition header saved once the approving boss's password is accepted.
using System;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class CrearRequisicionTests
	{
		[Fact]
		public void SavesTheHeaderAfterTheBossPassword()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string origen = Filas.Sucursal(cn);
				// The form is built directly as an MDI child of the main form, not opened through
				// the menu.
				var form = new frmCrearRequisicion(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();
				Ui.Type(form, "txtorigen", origen);
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today;
				Ui.Type(form, "txtnpedido", "77");
				Ui.Type(form, "cbxSolicitante", "admin");
				Ui.Type(form, "cbxJefe", "admin");
				// A wrong password with Return must be refused: it gives the first expected
				// message below, and Salvar stays disabled.
				Ui.Type(form, "txtClave", "otra");
				Ui.Key(form, "txtClave", Keys.Return);
				Assert.False(Ui.Get<Control>(form, "cmdSalvar").Enabled);
				// The password "admin" for the boss "admin" is accepted, which must enable Salvar.
				Ui.Type(form, "txtClave", "admin");
				Ui.Key(form, "txtClave", Keys.Return);
				Ui.Click(form, "cmdSalvar");

				Assert.Equal(new[] { "La clave introducida no coincide con el usuario", "Los cambios se han guardado." }, dialogs.Said);
				// The row is found by the branch typed in txtorigen, stored as sucursalsolicitada,
				// and today's date; one concatenation checks boss, requester, requesting branch
				// "01", order number 77 and estado 1.
				Assert.Equal("admin|admin|01|77|1", Db.Scalar(cn, "select codigojefe || '|' || codigosolicitante || '|' || sucursalsolicitante || '|' || numpedido || '|' || estado " +
					"from requisiciones where sucursalsolicitada = :p0 and fechasolicitada = current_date", origen));
			}
		}
	}
}
