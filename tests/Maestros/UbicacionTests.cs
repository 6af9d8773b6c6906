// Maestros > Productos > Ubicación / datos de inventario: a product's branch location, quantity, margin and offer (its end picked in the calendar opened by Alt+Down, F9) saved; margin and offer locked without permission.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Each test seeds a product with a random "UB" code and an inventory row for branch '01', then
	/// opens the location screen from the main window's menu, except the F9 test, which seeds
	/// nothing.
	/// </summary>
	public class UbicacionTests
	{
		[Fact]
		public void SavesTheLocationAndOfferOfAProduct()
		{
			string codigo = "UB" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Amortiguador')", codigo);
				// The starting values (quantity 2, margin 30, B1 and E1) differ from the ones set
				// later, so each read-back proves the save changed that column.
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, utilidad, bodega, estante) values (:p0, '01', 2, 30, 'B1', 'E1')", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_ModificarUbicacion");
				var form = main.MdiChildren.OfType<frmMantenimientoUbicacion>().Single();
				Ui.Type(form, "txtCodigoProducto", codigo);
				// E1 in txtEstante right after validation shows the inventory row was loaded
				// before any field is edited.
				Ui.Validated(form, "txtCodigoProducto");
				Assert.Equal("E1", Ui.Get<Control>(form, "txtEstante").Text);
				Ui.Type(form, "txtBodega", "B7");
				Ui.Type(form, "txtEstante", "E12");
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 9;
				Ui.Get<UltraNumericEditor>(form, "txtUtilidad").Value = 32;
				Ui.Get<UltraNumericEditor>(form, "txtDescuento").Value = 5;
				// The offer's end picked in its calendar, opened by Alt+Down through the running message loop with the focus kept in the field:
				// the 28th clicked where it shows, then F9 through the loop (which ends once the screen has had the key, or after 5 s).
				var finOferta = Ui.Get<UltraDateTimeEditor>(form, "txtFinOferta");
				// A value is set first so the calendar opens on that month and the day clicked
				// later is on screen.
				finOferta.Value = new DateTime(2026, 7, 1);
				finOferta.Controls[0].Focus();
				Ui.Press(Keys.Alt | Keys.Down);
				// BeginInvoke posts ExitThread behind the messages already queued, so
				// Application.Run handles those, the Alt+Down among them, and then returns.
				var abrir = new ApplicationContext();
				form.BeginInvoke(new Action(abrir.ExitThread));
				Application.Run(abrir);
				Assert.True(finOferta.ContainsFocus);
				// Application's non-public static KeyboardCapture property is read by reflection
				// and cast to ToolStripDropDown; here it is the open calendar that holds the
				// keyboard.
				var calendario = (ToolStripDropDown)typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
				// The drop-down's first item hosts a control that must contain exactly one
				// MonthCalendar; Single() fails otherwise.
				MonthCalendar mes = ((ToolStripControlHost)calendario.Items[0]).Control.Controls.OfType<MonthCalendar>().Single();
				// Every pixel is scanned row by row, index i giving x = i % Width and y = i /
				// Width (for a 200-pixel-wide calendar i = 450 is point 50, 2), until HitTest
				// reports a Date area for the wanted day.
				Point dia = Enumerable.Range(0, mes.Width * mes.Height).Select(i => new Point(i % mes.Width, i / mes.Width))
					.First(p => mes.HitTest(p).HitArea == MonthCalendar.HitArea.Date && mes.HitTest(p).Time == new DateTime(2026, 7, 28));
				// The point is turned into screen coordinates because the click is aimed at the
				// drop-down rather than at the calendar control.
				Teclado.ClickShown(calendario, mes.PointToScreen(dia));
				// The editor must already hold the clicked day before F9 is pressed, so the save
				// writes that day.
				Assert.Equal(new DateTime(2026, 7, 28), finOferta.Value);
				Ui.Press(Keys.F9);
				var loop = new ApplicationContext();
				// The loop ends on the form's KeyDown, that is once the F9 has reached the form.
				form.KeyDown += (s, e) => loop.ExitThread();
				// The five-second timer ends the loop if KeyDown never fires, so a lost key fails
				// the asserts instead of hanging the test.
				using (var plazo = new Timer { Interval = 5000, Enabled = true })
				{
					plazo.Tick += (s, e) => loop.ExitThread();
					Application.Run(loop);
				}
				Assert.Equal(new[] { "Los cambios en el inventario se realizaron con exito." }, dialogs.Said);
				string where = " from inventario where sucursal = '01' and codigoproducto = :p0";
				// bodega and estante are joined with '/' in SQL, so one read checks both location
				// fields.
				Assert.Equal("B7/E12", Db.Scalar(cn, "select bodega || '/' || estante" + where, codigo));
				Assert.Equal(9, Convert.ToInt32(Db.Scalar(cn, "select cantidad" + where, codigo)));
				Assert.Equal(32m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad" + where, codigo)));
				Assert.Equal(5m, Convert.ToDecimal(Db.Scalar(cn, "select oferta" + where, codigo)));
				Assert.Equal(new DateTime(2026, 7, 28), Convert.ToDateTime(Db.Scalar(cn, "select finpreciooferta" + where, codigo)));
			}
		}

		[Fact]
		public void APurchasingUserOnlyChangesTheLocation()
		{
			// One Guid fragment builds both the product code and the user login, tying both to
			// this run.
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), codigo = "UB" + s, usuario = "bod" + s;
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs())
			{
				// This user gets its own permission string and type, unlike the admin login the
				// other tests use.
				Db.Scalar(cn, "insert into users (login, numeropermiso, tipo) values (:p0, '00010000', 1)", usuario);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Amortiguador')", codigo);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, utilidad, bodega, estante) values (:p0, '01', 2, 30, 'B1', 'E1')", codigo);
				using (var main = new frmPrincipal(cn, usuario, "01"))
				{
					main.Show();
					Ui.Menu(main, "mMaestros_ModificarUbicacion");
					var form = main.MdiChildren.OfType<frmMantenimientoUbicacion>().Single();
					Ui.Type(form, "txtCodigoProducto", codigo);
					Ui.Validated(form, "txtCodigoProducto");
					// Margin and offer are checked off right after the product loads, before
					// anything is typed.
					Assert.False(Ui.Get<Control>(form, "txtUtilidad").Enabled);
					Assert.False(Ui.Get<Control>(form, "txtDescuento").Enabled);
					Ui.Type(form, "txtEstante", "E3");
					Ui.Click(form, "cmdSalvar");
					Assert.Equal(new[] { "Los cambios en el inventario se realizaron con exito." }, dialogs.Said);
					Assert.Equal("E3", Db.Scalar(cn, "select estante from inventario where sucursal = '01' and codigoproducto = :p0", codigo));
					// The margin is still 30, the inserted value, while the shelf changed, so the
					// save kept the locked field as it was.
					Assert.Equal(30m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
				}
			}
		}

		// F9 before any product is loaded (Salvar off) saves nothing.
		[Fact]
		public void F9WithNothingLoadedSavesNothing()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestros_ModificarUbicacion");
				var form = main.MdiChildren.OfType<frmMantenimientoUbicacion>().Single();
				// OnKeyDown is protected, so it is called by reflection to hand F9 straight to the
				// form; an empty message list shows no save ran, since a save ends with its
				// success message.
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(Keys.F9) });
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
