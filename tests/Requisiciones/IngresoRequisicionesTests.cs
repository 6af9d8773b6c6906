// Requisiciones > Ingreso de requisiciones: the screen opens without a box and Return in "Tipo Requisición" starts the first line,
// into which the first code typed goes: the code fills the line and its cell is left.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class IngresoRequisicionesTests
	{
		[Fact]
		public void ReturnInTheRequisitionTypeStartsTheFirstLine()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("codigoproducto", grid.ActiveCell.Column.Key);
				Teclado.Type(grid, producto, Keys.Return);
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("Producto " + producto, grid.Rows[0].Cells["descripcion"].Text);
				// the code's cell was left for the next one
				Assert.Equal("descripcion", grid.ActiveCell.Column.Key);
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
