// Maestros > Por sucursal > Utilidad y descuento por sucursal: margin and offer applied to the listed products in the listed branch; the
// product's code and description (read-only columns of the screen's table) take no typing; Alt+Down in Articulo keeps the focus there.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Products are made under fresh Guid codes in each test, so the rows read back belong to that
	/// run.
	/// </summary>
	public class UtilidadSucursalTests
	{
		[Fact]
		public void AppliesMarginAndOfferToListedProducts()
		{
			// Both codes share the suffix s and differ only in the UA or UB prefix, giving two
			// distinct products from one run.
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), primero = "UA" + s, segundo = "UB" + s;
			using (var cn = Db.Open())
			using (var form = new frmUtilidadSucursal(cn))
			using (var dialogs = new Dialogs())
			{
				foreach (string codigo in new[] { primero, segundo })
				{
					Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Faro')", codigo);
					// Each product starts at margin 30 in branch '01', so reading 45 afterwards
					// proves the apply reached both rows.
					Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, utilidad) values (:p0, '01', 30)", codigo);
				}
				form.Show();
				// Each code is typed and confirmed with Return before the next, so both products
				// end up in the list.
				foreach (string codigo in new[] { primero, segundo })
				{
					Ui.Type(form, "txtProducto", codigo);
					Ui.Key(form, "txtProducto", Keys.Return);
				}
				Ui.Type(form, "txtSucursal", "01");
				// Branch '01' is confirmed the same way and matches the branch of the inserted
				// inventory rows.
				Ui.Key(form, "txtSucursal", Keys.Return);
				Ui.Type(form, "txtUtilidad", "45");
				Ui.Type(form, "txtDescuento", "10");
				// The start date is set as well as the end, since an empty start or end date is
				// refused with a message.
				Ui.Get<UltraDateTimeEditor>(form, "cbxFechaInicioDescuento").Value = new DateTime(2026, 5, 1);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = new DateTime(2026, 5, 15);
				Ui.Click(form, "cmdAplicar");
				Assert.Equal(new[] { "Se han actualizado los inventarios." }, dialogs.Said);
				// All three columns are checked on both products, so an apply that stopped after
				// the first row fails.
				foreach (string codigo in new[] { primero, segundo })
				{
					Assert.Equal(45m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
					Assert.Equal(10m, Convert.ToDecimal(Db.Scalar(cn, "select oferta from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
					Assert.Equal(new DateTime(2026, 5, 15), Convert.ToDateTime(Db.Scalar(cn, "select finpreciooferta from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
				}
			}
		}

		[Fact]
		public void AReadOnlyColumnTakesNoTyping()
		{
			string codigo = "UR" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// No inventory row is inserted; the product only has to appear in the grid for the
				// typing check.
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Faro')", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_UtilidadSucursal");
				var form = main.MdiChildren.OfType<frmUtilidadSucursal>().Single();
				// Alt+Down in Articulo (a box without a list) through the running message loop leaves the focus there
				Ui.Get<Control>(form, "txtProducto").Controls[0].Focus();
				Ui.Press(Keys.Alt | Keys.Down);
				// The same posted ExitThread lets Application.Run handle the queued Alt+Down and
				// return before the focus is checked.
				var bucle = new ApplicationContext();
				form.BeginInvoke(new Action(bucle.ExitThread));
				Application.Run(bucle);
				Assert.True(Ui.Get<Control>(form, "txtProducto").ContainsFocus);
				Ui.Type(form, "txtProducto", codigo);
				Ui.Key(form, "txtProducto", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdProductos");
				// The keys are sent to the DataGridView returned for the grid, and its edit state
				// is read afterwards.
				DataGridView view = Teclado.View(grid);
				// The code cell is made active so that the X lands in a read-only column.
				grid.ActiveCell = grid.Rows[0].Cells["codigoproducto"];
				Teclado.Press(view, Keys.X);
				// Not being in edit mode after the X shows the key opened no edit.
				Assert.False(view.IsCurrentCellInEditMode);
				// Tab moves on from the cell; no message and the unchanged code afterwards show
				// the X changed nothing.
				Teclado.PressDelivered(Keys.Tab);
				Assert.Empty(dialogs.Said);
				Assert.Equal(codigo, grid.Rows[0].Cells["codigoproducto"].Value);
			}
		}

		// Aplicar with the offer's end date left empty gives a message, as an empty margin does.
		[Fact]
		public void AnEmptyOfferDateIsRefusedWithAMessage()
		{
			using (var cn = Db.Open())
			using (var form = new frmUtilidadSucursal(cn))
			using (var dialogs = new Dialogs())
			{
				form.Show();
				// Only the end date is cleared; the expected text speaks of start or end, so
				// either empty date gives the same message.
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = null;
				Ui.Click(form, "cmdAplicar");
				Assert.Equal(new[] { "El campo de fecha de inicio o fin de descuento esta vacio." }, dialogs.Said);
			}
		}
	}
}
