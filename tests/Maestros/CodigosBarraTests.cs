// Maestros > Productos > Códigos de barra: a product's barcodes listed and one edited in the grid; Nueva Consulta after the update box.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class CodigosBarraTests
	{
		[Fact]
		public void UpdatesABarcodeOfTheProduct()
		{
			string codigo = "CB" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoCodigosBarra(cn))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into productos_codigobarra (codigoproducto, codigobarraoriginal, codigobarragenerado, cantidaditems, marca) values (:p0, 7501, 1001, 1, 'ACME')", codigo);
				form.Show();
				Ui.Type(form, "txtCodigoProducto", codigo);
				Ui.Click(form, "cmdCargarDatos");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("ACME", grid.Rows[0].Cells["marca"].Value);
				grid.ActiveCell = grid.Rows[0].Cells["cantidaditems"];
				grid.ActiveCell.Value = 12;
				Ui.Exit(form, "grdDetalle");
				Assert.Equal(new[] { "Codigo de Barra Actualizado Satisfactoriamente!!!" }, dialogs.Said);
				Assert.Equal(12, Convert.ToInt32(Db.Scalar(cn, "select cantidaditems from productos_codigobarra where codigoproducto = :p0", codigo)));
			}
		}

		// A new barcode typed into the add row, cell by cell with Tab: the row is saved once, with all four values, when the grid is left.
		[Fact]
		public void InsertsABarcodeTypedIntoTheAddRow()
		{
			string codigo = "CB" + Guid.NewGuid().ToString("N").Substring(0, 8);
			int original = new Random().Next(100000, 999999999);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into productos_codigobarra (codigoproducto, codigobarraoriginal, codigobarragenerado, cantidaditems, marca) values (:p0, 7501, 1001, 1, 'ACME')", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_CodigosBarra");
				var form = main.MdiChildren.OfType<frmMantenimientoCodigosBarra>().Single();
				Ui.Type(form, "txtCodigoProducto", codigo);
				Ui.Click(form, "cmdCargarDatos");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Click(grid, 0, "codigobarraoriginal");
				Teclado.Type(grid, original.ToString(), Keys.Tab);
				Assert.Equal("codigobarragenerado", grid.ActiveCell.Column.Key);
				Assert.Empty(dialogs.Said);
				Teclado.Type(grid, "1002", Keys.Tab);
				Teclado.Type(grid, "3", Keys.Tab);
				Teclado.Type(grid, "ZETA", Keys.Return);
				Ui.Exit(form, "grdDetalle");
				Assert.Equal(new[] { "Codigo de Barra Insertado Satisfactoriamente!!!" }, dialogs.Said);
				Assert.Equal("1002|3|ZETA", Db.Scalar(cn, "select codigobarragenerado || '|' || cantidaditems || '|' || marca from productos_codigobarra where codigobarraoriginal = :p0", original));
			}
		}

		// A barcode added in the add row is stored under the product, and a change to it made afterwards is stored in that row.
		[Fact]
		public void ABarcodeAddedBelongsToTheProductAndTakesLaterChanges()
		{
			string codigo = "CB" + Guid.NewGuid().ToString("N").Substring(0, 8);
			int original = new Random().Next(100000, 999999999);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoCodigosBarra(cn))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into productos_codigobarra (codigoproducto, codigobarraoriginal, codigobarragenerado, cantidaditems, marca) values (:p0, 7501, 1001, 1, 'ACME')", codigo);
				form.Show();
				Ui.Type(form, "txtCodigoProducto", codigo);
				Ui.Click(form, "cmdCargarDatos");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Click(grid, 0, "codigobarraoriginal");
				Teclado.Type(grid, original.ToString(), Keys.Tab);
				Teclado.Type(grid, "1002", Keys.Tab);
				Teclado.Type(grid, "3", Keys.Tab);
				Teclado.Type(grid, "ZETA", Keys.Return);
				Ui.Exit(form, "grdDetalle");
				Assert.Equal(codigo, Db.Scalar(cn, "select codigoproducto from productos_codigobarra where codigobarraoriginal = :p0", original));
				grid.ActiveCell = grid.Rows.Single(r => Convert.ToInt32(r.Cells["codigobarraoriginal"].Value) == original).Cells["cantidaditems"];
				grid.ActiveCell.Value = 8;
				Ui.Exit(form, "grdDetalle");
				Assert.Equal(new[] { "Codigo de Barra Insertado Satisfactoriamente!!!", "Codigo de Barra Actualizado Satisfactoriamente!!!" }, dialogs.Said);
				Assert.Equal(8, Convert.ToInt32(Db.Scalar(cn, "select cantidaditems from productos_codigobarra where codigobarraoriginal = :p0", original)));
			}
		}

		// A line changed while the focus is in the product code box; a press on another line makes the screen commit it
		// ("Codigo de Barra Actualizado...", the box takes the release); then a click on Nueva Consulta clears the screen and the
		// typing goes to the code box: line 1's barcode stays.
		[Fact]
		public void NuevaConsultaAfterTheUpdateBoxClearsTheScreen()
		{
			string codigo = "CB" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into productos_codigobarra (codigoproducto, codigobarraoriginal, codigobarragenerado, cantidaditems, marca) values (:p0, 7501, 1001, 1, 'ACME'), (:p0, 7502, 1002, 1, 'ACME')", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_CodigosBarra");
				var form = main.MdiChildren.OfType<frmMantenimientoCodigosBarra>().Single();
				Control caja = Ui.Get<Control>(form, "txtCodigoProducto");
				Ui.Type(form, "txtCodigoProducto", codigo);
				Ui.Click(form, "cmdCargarDatos");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Click(caja.Controls[0], new System.Drawing.Point(5, 5));
				grid.ActiveCell = grid.Rows[0].Cells["cantidaditems"];
				grid.ActiveCell.Value = 12;
				DataGridView view = (DataGridView)grid.Controls[0];
				System.Drawing.Rectangle r = view.GetCellDisplayRectangle(view.Columns["marca"].Index, 2, false);
				Teclado.MouseDown(view, new System.Drawing.Point(r.X + 5, r.Y + 5));
				Assert.Equal(new[] { "Codigo de Barra Actualizado Satisfactoriamente!!!" }, dialogs.Said);
				Teclado.ClickDelivered(Ui.Get<Control>(form, "cmdLimpiar"), new System.Drawing.Point(10, 10));
				Ui.Write("99");

				Assert.Equal(0, grid.Rows.Count);
				Assert.Equal("99", caja.Text);
				Assert.Equal("7501,7502", Db.Scalar(cn, "select string_agg(codigobarraoriginal::text, ',' order by codigobarraoriginal) from productos_codigobarra where codigoproducto = :p0", codigo));
			}
		}
	}
}
