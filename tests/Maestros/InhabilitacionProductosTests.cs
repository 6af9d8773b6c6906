// Maestros > Productos > Inhabilitar / Habilitar Productos: after the box a click on Ejecutar shows, Desde takes typing.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Tests for the enable/disable screen opened from the menu. Each works on a product returned
	/// by Filas.Producto for branch "01".
	/// </summary>
	public class InhabilitacionProductosTests
	{
		[Fact]
		public void DesdeTakesTypingAfterTheSavedBox()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string codigo = Filas.Producto(cn, "01", 1, 10);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Inhabilitar");
				var form = main.MdiChildren.OfType<frmInhabilitacionProductos>().Single();
				Ui.Type(form, "txtCodigoInferior", codigo);
				Ui.Type(form, "cbxOpcion", "Inhabilitar");
				// Ejecutar is clicked through Teclado at a point inside the button, as a mouse
				// click would be.
				Teclado.Click(Ui.Get<Control>(form, "cmdInhabilitar"), new Point(10, 10));
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				// A click in Desde, then the keys.
				Control desde = Ui.Get<Control>(form, "txtCodigoInferior");
				// The box is emptied first, so the text checked below comes only from the keys
				// written.
				Ui.Type(form, "txtCodigoInferior", "");
				// A click on the inner control of Desde gives it the focus before typing.
				Teclado.Click(desde.Controls[0], new Point(5, 5));
				Ui.Write(codigo);
				Assert.Equal(codigo, desde.Text);
			}
		}

		// Ejecutar with no option chosen leaves a disabled product disabled.
		[Fact]
		public void NoOptionChangesNothing()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string codigo = Filas.Producto(cn, "01", 1, 10);
				// The product starts disabled, so any re-enabling by Ejecutar would show.
				Db.Scalar(cn, "update producto set inhabilitado = true where codigoproducto = :p0", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Inhabilitar");
				var form = main.MdiChildren.OfType<frmInhabilitacionProductos>().Single();
				Ui.Type(form, "txtCodigoInferior", codigo);
				Ui.Click(form, "cmdInhabilitar");
				// With no option chosen there is no message and no change.
				Assert.Empty(dialogs.Said);
				Assert.True((bool)Db.Scalar(cn, "select inhabilitado from producto where codigoproducto = :p0", codigo));
			}
		}
	}
}
