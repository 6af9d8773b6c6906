// Maestros > Productos > Códigos de barra: a product's barcodes listed and one edited in the grid.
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
	}
}
