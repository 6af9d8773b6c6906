// Maestros > Productos > Cambio de cantidad: products found by code prefix, a quantity edited in the grid and saved.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Tests for the quantity-change screen opened from the main window's menu. Each test inserts
	/// its own product, finds it through the search box and checks the quantity stored once the
	/// grid edit is finished.
	/// </summary>
	public class ConsultaCantidadProductoTests
	{
		[Fact]
		public void ChangesTheQuantityOfAProductFoundByPrefix()
		{
			// "CC" plus eight hex characters gives a ten-character code unique to this run, so the
			// nine-character prefix typed below still matches this product.
			string codigo = "CC" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, cantidadproducto) values (:p0, 'Filtro', 1)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_CambioCantidad");
				var form = main.MdiChildren.OfType<frmConsultaCantidadProducto>().Single();
				// Only the first nine of the ten characters are typed, so the product is reached
				// only if the search matches by prefix.
				Ui.Type(form, "ultraTextEditor1", codigo.Substring(0, 9));
				Ui.Key(form, "ultraTextEditor1", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(codigo, grid.Rows[0].Cells["CodigoProducto"].Value);
				// The cell value is set directly, not typed; leaving the grid on the next line is
				// what must carry it to the database.
				grid.Rows[0].Cells["CantPorVehiculo"].Value = "4";
				Ui.Exit(form, "grdDetalle");
				// No message box may appear while the change is saved.
				Assert.Empty(dialogs.Said);
				Assert.Equal(4, Convert.ToInt32(Db.Scalar(cn, "select cantidadproducto from producto where codigoproducto = :p0", codigo)));
			}
		}

		// The quantity typed and confirmed with Return, then the row left with the Down arrow: the row is committed and saved.
		[Fact]
		public void SavesAQuantityWhenItsRowIsLeftWithAnArrowKey()
		{
			string codigo = "CC" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// The second code is the first with "B" appended, so typing the first code in full
				// still lists both rows and Down has a row to move to.
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, cantidadproducto) values (:p0, 'Filtro', 1), (:p0 || 'B', 'Filtro', 1)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_CambioCantidad");
				var form = main.MdiChildren.OfType<frmConsultaCantidadProducto>().Single();
				Ui.Type(form, "ultraTextEditor1", codigo);
				Ui.Key(form, "ultraTextEditor1", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				grid.ActiveCell = grid.Rows[0].Cells["CantPorVehiculo"];
				// The quantity is typed into the first row's cell and confirmed with Return before
				// the row is left.
				Teclado.Type(grid, "4", Keys.Return);
				Teclado.Press(Teclado.View(grid), Keys.Down);
				// Down must land on the second row, at index 1.
				Assert.Equal(1, grid.ActiveRow.Index);
				Assert.Empty(dialogs.Said);
				Assert.Equal(4, Convert.ToInt32(Db.Scalar(cn, "select cantidadproducto from producto where codigoproducto = :p0", codigo)));
			}
		}
	}
}
