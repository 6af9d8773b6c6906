// Requisiciones > Cerrar requisiciones: a requisition made to this branch marked in the list and closed (estado 3), then gone from the list.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class CerrarRequisicionTests
	{
		[Fact]
		public void ClosesTheMarkedRequisition()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string destino = Filas.Sucursal(cn);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date from requisiciones returning numerorequisicion", destino));
				var form = new frmCerrarRequisicion(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				UltraGridRow row = grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero);
				Assert.Equal(destino, row.Cells["destino"].Value);
				row.Cells["quitar"].Value = true;
				Ui.Click(form, "cmdCancelarRequisiciones");

				Assert.StartsWith("La siguiente accion removera la requisicion", dialogs.Said.Single());
				Assert.Equal(3, Convert.ToInt32(Db.Scalar(cn, "select estado from requisiciones where numerorequisicion = :p0", numero)));
				Assert.DoesNotContain(grid.Rows, r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero);
			}
		}
	}
}
