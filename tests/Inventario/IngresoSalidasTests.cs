// Inventario > Salidas: an issue of goods with one line saved, the product's stock lowered by its quantity; after the saved box F12 closes the screen.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	public class IngresoSalidasTests
	{
		[Fact]
		public void SavesTheIssueAndLowersStock()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 10, 8);
				string numero = "S" + Filas.Clave();
				main.Show();
				Ui.Menu(main, "mInventario_Salidas");
				var form = main.MdiChildren.OfType<frmIngresoSalidas>().Single();

				Ui.Type(form, "txtNumeroSalida", numero);
				Ui.Key(form, "txtNumeroSalida", Keys.Return);
				UltraGridRow row = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
				row.Cells["codigoproducto"].Value = producto;
				row.Cells["cantidad"].Value = 4;
				Assert.Equal(32m, Convert.ToDecimal(row.Cells["subtotal"].Value));
				Teclado.Click(Ui.Get<Control>(form, "cmdGuardar"), new System.Drawing.Point(10, 10));

				Assert.Equal("La salida se ha guardado con exito.", Assert.Single(dialogs.Said));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Db.Scalar(cn, "select fecha from salidas where numerosalida = :p0 and sucursal = '01'", numero)));
				Assert.Equal(producto + "|4|32", Db.Scalar(cn, "select codigoproducto || '|' || cantidad || '|' || round(total) from salidasdetalle where numerosalida = :p0 and sucursal = '01'", numero));
				Assert.Equal(6, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				// The screen disabled Guardar (and the fields) before its box; after the box the keys reach the screen: F12 closes it.
				Ui.Press(Keys.F12);
				Application.DoEvents();
				Assert.True(form.IsDisposed);
			}
		}

		// A line's quantity cleared counts as none: the line's subtotal goes to 0 with no error.
		[Fact]
		public void AClearedQuantityCountsAsZero()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 10, 8);
				main.Show();
				Ui.Menu(main, "mInventario_Salidas");
				var form = main.MdiChildren.OfType<frmIngresoSalidas>().Single();
				Ui.Type(form, "txtNumeroSalida", "S" + Filas.Clave());
				Ui.Key(form, "txtNumeroSalida", Keys.Return);
				UltraGridRow row = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
				row.Cells["codigoproducto"].Value = producto;
				row.Cells["cantidad"].Value = 4;
				row.Cells["cantidad"].Value = DBNull.Value;

				Assert.Equal(0m, Convert.ToDecimal(row.Cells["subtotal"].Value));
				Assert.Empty(dialogs.Said);
			}
		}

		// F9 while a line's quantity is still in edit: the save is refused with the screen's box, and the screen rebinds its grid
		// (the cell editor that had the focus is gone); after OK the keys go on to the grid: F12 there closes the screen.
		[Fact]
		public void AfterTheRefusedSaveF12Closes()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 10, 8);
				main.Show();
				Ui.Menu(main, "mInventario_Salidas");
				var form = main.MdiChildren.OfType<frmIngresoSalidas>().Single();
				Ui.Type(form, "txtNumeroSalida", "S" + Filas.Clave());
				Ui.Key(form, "txtNumeroSalida", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				grid.Rows[0].Cells["codigoproducto"].Value = producto;
				grid.ActiveCell = grid.Rows[0].Cells["cantidad"];
				DataGridView view = Teclado.View(grid);
				grid.PerformAction(UltraGridAction.EnterEditMode);
				view.BeginEdit(true);
				Teclado.Write(view.EditingControl, "4");
				Teclado.Press(view.EditingControl, Keys.F9);
				for (int i = 0; i < 10; i++)
					Application.DoEvents();
				Assert.StartsWith("Se ha producido un error al intentar guardar la salida.", Assert.Single(dialogs.Said));
				Assert.True(grid.ContainsFocus);
				Teclado.Press(grid.Controls[0], Keys.F12);
				Assert.True(form.IsDisposed);
			}
		}

		// A new line taken out with Escape twice leaves a cell active in its column, the line above's, with the keyboard in the grid:
		// a code typed and Return go on to Cantidad with no error, and Return there starts the next line.
		[Fact]
		public void AfterANewLineIsTakenOutACodeAndReturnGoOn()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 10, 8), otro = Filas.Producto(cn, "01", 10, 8);
				main.Show();
				Ui.Menu(main, "mInventario_Salidas");
				var form = main.MdiChildren.OfType<frmIngresoSalidas>().Single();
				Ui.Type(form, "txtNumeroSalida", "S" + Filas.Clave());
				Ui.Key(form, "txtNumeroSalida", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				Teclado.Type(grid, "2", Keys.Return);
				Assert.Equal(2, grid.Rows.Count);
				Teclado.PressDelivered(Keys.Escape);
				Teclado.PressDelivered(Keys.Escape);
				Assert.Equal(1, grid.Rows.Count);
				Teclado.PressDelivered(Keys.D9);
				Teclado.Write(Teclado.View(grid).EditingControl, otro);
				Teclado.PressDelivered(Keys.Return);
				Assert.Equal("cantidad", grid.ActiveCell.Column.Key);
				Teclado.PressDelivered(Keys.Return);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
