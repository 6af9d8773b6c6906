// Maestros > Productos > Combos de productos: Tab from the last line's Descuento (the grid's last tab stop) goes to the form's next control
// in one press, so F12 then closes the screen (issue 54, item 5).
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class EquivalentesTabTests
	{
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
				grid.ActiveCell = grid.ActiveRow.Cells["descuento"];
				Teclado.Type(grid, "5", Keys.Tab);
				Assert.False(grid.ContainsFocus);
				Assert.True(form.ContainsFocus);
				Teclado.PressDelivered(Keys.F12);
				Assert.True(form.IsDisposed);
			}
		}
	}
}
