// Inventario > Modificar ajustes: a surplus line turned into a smaller shortage, the stock moved back and forth accordingly and the adjustment's totals brought up to date.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	/// <summary>
	/// Each test seeds its own adjustment under a number built from Filas.Clave, with one detail
	/// line, and reads the rows back by that number or by the transaction key.
	/// </summary>
	public class ModificacionAjustesTests
	{
		[Fact]
		public void TurnsASurplusIntoAShortage()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// The seeded numbers fit stock 13 at cost 8: the surplus of 3 already moved stock
				// from 10 to 13 (inventarionuevo 13). Making it a shortage of 2 takes back the 3
				// and removes 2, so 13 − 3 − 2 = 8 is the stock expected after the save.
				string producto = Filas.Producto(cn, "01", 13, 8);
				string numero = "A" + Filas.Clave();
				// The header totals match the single line (3 units × 8 = 24 surplus), so after the
				// change they can be checked as exactly that line's new figures.
				Db.Scalar(cn, "insert into ajustes (numeroajuste, sucursal, fecha, cantidadfaltante, cantidadsobrante, totalfaltante, totalsobrante) values (:p0, '01', current_date, 0, 3, 0, 24)", numero);
				// tipoajuste 1 is the surplus line that the test turns into type 0. The RETURNING
				// clause hands back the generated transaction number, which the screen is opened
				// by.
				int transaccion = Convert.ToInt32(Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, cantidad, costo, tipoajuste, total, inventario, inventarioactual, inventarionuevo) " +
					"values (:p0, '01', :p1, 3, 8, 1, 24, 10, 10, 13) returning numerotransaccion", numero, producto));
				main.Show();
				Ui.Menu(main, "mInventario_ModificarAjustes");
				var form = main.MdiChildren.OfType<frmModificacionAjustes>().Single();

				// Return on the transaction number loads the line; the adjustment number shown
				// proves the lookup found the seeded row.
				Ui.Type(form, "txtNumeroTransaccion", transaccion.ToString());
				Ui.Key(form, "txtNumeroTransaccion", Keys.Return);
				Assert.Equal(numero, Ui.Get<Control>(form, "txtNumeroAjuste").Text);
				// Tipo by the keys, each through a running message loop (which pre-processes it): Alt+Down opens the list as F4 does,
				// with the focus kept in the combo; Down and Return pick Faltante and go on to the product's code.
				var tipo = Ui.Get<UltraCombo>(form, "cbxTipoAjuste");
				// ExitThread is queued behind the key just sent, so Application.Run handles the
				// key's messages and then returns, giving one pass of the loop per key.
				Action<Keys> press = key =>
				{
					Ui.Press(key);
					var loop = new ApplicationContext();
					form.BeginInvoke(new Action(loop.ExitThread));
					Application.Run(loop);
				};
				// A click on the combo's inner editor puts the focus there, so the key presses
				// that follow reach the combo.
				Teclado.Click(tipo.Controls[0], new System.Drawing.Point(5, 5));
				press(Keys.Alt | Keys.Down);
				Assert.True(tipo.IsDroppedDown);
				press(Keys.Down);
				press(Keys.Return);
				Assert.True(Ui.Get<Control>(form, "txtCodigoProducto").ContainsFocus);
				// The quantity is set on the editor's Value directly, not typed.
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 2;
				Ui.Click(form, "cmdModificar");

				// Type 0 with 2 units at the cost of 8 gives the total 16.
				Assert.Equal("0|2|16", Db.Scalar(cn, "select tipoajuste || '|' || cantidad || '|' || round(total) from ajustesdetalle where numerotransaccion = :p0", transaccion));
				Assert.Equal(8, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				// The old surplus of 3 and 24 is gone from the header entirely, and the shortage
				// of 2 and 16 stands alone.
				Assert.Equal("2|0|16|0", Db.Scalar(cn, "select cantidadfaltante || '|' || cantidadsobrante || '|' || round(totalfaltante) || '|' || round(totalsobrante) from ajustes where numeroajuste = :p0", numero));
				Assert.Equal(8, Convert.ToInt32(Ui.Get<UltraNumericEditor>(form, "txtInvNuevo").Value));
				Assert.Empty(dialogs.Said);
			}
		}

		/// <summary>
		/// Both saves are refused before anything is written, and each refusal adds one box to
		/// dialogs.Said.
		/// </summary>
		[Fact]
		public void ReportsWhatItCannotSave()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 13, 8);
				string numero = "A" + Filas.Clave();
				Db.Scalar(cn, "insert into ajustes (numeroajuste, sucursal, fecha, cantidadfaltante, cantidadsobrante, totalfaltante, totalsobrante) values (:p0, '01', current_date, 0, 3, 0, 24)", numero);
				int transaccion = Convert.ToInt32(Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, cantidad, costo, tipoajuste, total, inventario, inventarioactual, inventarionuevo) " +
					"values (:p0, '01', :p1, 3, 8, 1, 24, 10, 10, 13) returning numerotransaccion", numero, producto));
				main.Show();
				Ui.Menu(main, "mInventario_ModificarAjustes");
				var form = main.MdiChildren.OfType<frmModificacionAjustes>().Single();

				// nothing loaded yet: no type of adjustment to save
				Ui.Click(form, "cmdModificar");
				Assert.Equal("No se ha seleccionado el tipo de ajuste.", Assert.Single(dialogs.Said));

				Ui.Type(form, "txtNumeroTransaccion", transaccion.ToString());
				Ui.Key(form, "txtNumeroTransaccion", Keys.Return);
				// With the line loaded, a quantity of 0 leaves only the quantity rule to refuse
				// the save.
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 0;
				Ui.Click(form, "cmdModificar");
				Assert.Equal(2, dialogs.Said.Count);
				Assert.Contains("debe ser mayor que cero", dialogs.Said[1]);
				// The line still reads type 1 with 3 units, so the refused save changed nothing in
				// the database.
				Assert.Equal("1|3", Db.Scalar(cn, "select tipoajuste || '|' || cantidad from ajustesdetalle where numerotransaccion = :p0", transaccion));
			}
		}
	}
}
