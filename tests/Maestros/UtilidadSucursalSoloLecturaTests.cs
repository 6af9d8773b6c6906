// Maestros > Por sucursal > Utilidad y descuento por sucursal: the listed product's code and description (read-only columns of the screen's
// table) take no typing, so Tab shows no data error (issue 54, item 7).
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class UtilidadSucursalSoloLecturaTests
	{
		[Fact]
		public void AReadOnlyColumnTakesNoTyping()
		{
			string codigo = "UR" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Faro')", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_UtilidadSucursal");
				var form = main.MdiChildren.OfType<frmUtilidadSucursal>().Single();
				Ui.Type(form, "txtProducto", codigo);
				Ui.Key(form, "txtProducto", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdProductos");
				DataGridView view = Teclado.View(grid);
				grid.ActiveCell = grid.Rows[0].Cells["codigoproducto"];
				Teclado.Press(view, Keys.X);
				Assert.False(view.IsCurrentCellInEditMode);
				Teclado.PressDelivered(Keys.Tab);
				Assert.Empty(dialogs.Said);
				Assert.Equal(codigo, grid.Rows[0].Cells["codigoproducto"].Value);
			}
		}
	}
}
