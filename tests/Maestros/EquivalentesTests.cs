// Maestros > Productos > Combos de productos: unknown codes refused, then a combo of a base product with two units of another saved; Tab from
// the last line's Descuento leaves the grid in one press, so F12 closes the screen.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Tests for the combo screen opened from the menu. Each inserts a base product (KT) and a
	/// piece (PZ) sharing one random suffix, so the saved line can be found by both codes with tipo
	/// 'C'.
	/// </summary>
	public class EquivalentesTests
	{
		[Fact]
		public void SavesAComboOfProducts()
		{
			// "NO" plus the same suffix later gives a code that was never inserted.
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), kit = "KT" + s, pieza = "PZ" + s;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Kit de frenos', 'K-1')", kit);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Pastilla', 'P-1')", pieza);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Combos");
				var form = main.MdiChildren.OfType<frmMantenimientoEquivalentes>().Single();
				Ui.Click(form, "cmdNuevo");
				// an unknown code is refused, as the base product and in a line
				Ui.Type(form, "txtCodigo", "NO" + s);
				// For the unknown code the test expects true and exactly one refusal message; for
				// the real code below it expects false.
				Assert.True(Ui.Validate(form, "txtCodigo"));
				Assert.Equal(new[] { "El codigo ingresado no es valido." }, dialogs.Said);
				// Said is cleared so the next assertions see only messages raised after this
				// point.
				dialogs.Said.Clear();
				Ui.Type(form, "txtCodigo", kit);
				Assert.False(Ui.Validate(form, "txtCodigo"));
				Ui.Validated(form, "txtCodigo");
				Ui.Exit(form, "txtCodigo");
				// After these steps the grid must have an active row, since the next lines write
				// straight into it.
				Ui.Key(form, "txtCodigo", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				// An unknown code in a line raises its own message, different from the one for the
				// base product.
				grid.ActiveRow.Cells["codigoproducto_r"].Value = "NO" + s;
				Assert.Equal(new[] { "El codigo de producto ingresado no es correcto." }, dialogs.Said);
				dialogs.Said.Clear();
				grid.ActiveRow.Cells["codigoproducto_r"].Value = pieza;
				grid.ActiveRow.Cells["cantidad"].Value = 2;
				grid.ActiveRow.Cells["descuento"].Value = 0m;
				// Setting a valid piece code fills in its description in the same row.
				Assert.Equal("Pastilla", grid.ActiveRow.Cells["descripcion_r"].Value);
				Ui.Exit(form, "grdDetalle");
				Ui.Click(form, "cmdGuardar");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				// The quantity set in the line, 2, is the value stored for the kit and piece pair.
				Assert.Equal(2, Convert.ToInt32(Db.Scalar(cn, "select cantidad from t_producto_producto where codigoproducto_b = :p0 and codigoproducto_r = :p1 and tipo = 'C'", kit, pieza)));
			}
		}

		// A line whose Descuento is left blank: the combo is saved, with no discount.
		[Fact]
		public void SavesAComboLineWithNoDiscountTyped()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), kit = "KT" + s, pieza = "PZ" + s;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Kit de frenos', 'K-1')", kit);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Pastilla', 'P-1')", pieza);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Combos");
				var form = main.MdiChildren.OfType<frmMantenimientoEquivalentes>().Single();
				Ui.Click(form, "cmdNuevo");
				Ui.Type(form, "txtCodigo", kit);
				Assert.False(Ui.Validate(form, "txtCodigo"));
				Ui.Validated(form, "txtCodigo");
				Ui.Exit(form, "txtCodigo");
				Ui.Key(form, "txtCodigo", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				grid.ActiveRow.Cells["codigoproducto_r"].Value = pieza;
				grid.ActiveRow.Cells["cantidad"].Value = 2;
				Ui.Exit(form, "grdDetalle");
				Ui.Click(form, "cmdGuardar");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				// coalesce turns a null discount into 0, so the check passes whether a blank
				// Descuento is stored as null or as zero.
				Assert.Equal(0m, Convert.ToDecimal(Db.Scalar(cn, "select coalesce(descuento, 0) from t_producto_producto where codigoproducto_b = :p0 and codigoproducto_r = :p1 and tipo = 'C'", kit, pieza)));
			}
		}

		/// <summary>
		/// The line is entered from the keyboard: piece code and quantity each confirmed with
		/// Return, then a discount followed by Tab.
		/// </summary>
		[Fact]
		public void TabFromTheLastCellLeavesTheGridAndF12Closes()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), kit = "KT" + s, pieza = "PZ" + s;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Kit de frenos', 'K-1')", kit);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Pastilla', 'P-1')", pieza);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Combos");
				var form = main.MdiChildren.OfType<frmMantenimientoEquivalentes>().Single();
				Ui.Click(form, "cmdNuevo");
				Ui.Type(form, "txtCodigo", kit);
				Ui.Key(form, "txtCodigo", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, pieza, Keys.Return);
				Teclado.Type(grid, "2", Keys.Return);
				// Descuento is made active directly before its value is typed.
				grid.ActiveCell = grid.ActiveRow.Cells["descuento"];
				Teclado.Type(grid, "5", Keys.Tab);
				// A single Tab from the last line's discount must take focus out of the grid but
				// keep it within the form.
				Assert.False(grid.ContainsFocus);
				Assert.True(form.ContainsFocus);
				// F12 is expected to close the screen, which is seen as the form being disposed.
				Teclado.PressDelivered(Keys.F12);
				Assert.True(form.IsDisposed);
			}
		}
	}
}
