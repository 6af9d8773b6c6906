// Maestros > Generales > Proveedores: the RTN typed into its box after a click in it.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ProveedoresTests
	{
		[Fact]
		public void TheRtnBoxTakesTheTypedRtn()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				// A click in the middle of the empty box, then the keys.
				Control rtn = Ui.Get<Control>(form, "txtRtn"), caja = rtn.Controls[0];
				caja.Focus();
				var flags = BindingFlags.Instance | BindingFlags.NonPublic;
				var clic = new MouseEventArgs(MouseButtons.Left, 1, caja.Width / 2, caja.Height / 2, 0);
				typeof(Control).GetMethod("OnMouseDown", flags).Invoke(caja, new object[] { clic });
				typeof(Control).GetMethod("OnMouseUp", flags).Invoke(caja, new object[] { clic });
				foreach (char c in "08011999123456")
					caja.GetType().GetMethod("OnKeyPress", flags).Invoke(caja, new object[] { new KeyPressEventArgs(c) });
				Assert.Equal("08011999123456", rtn.Text);
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
