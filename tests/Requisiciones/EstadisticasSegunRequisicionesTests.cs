// Requisiciones > Estadísticas según requisiciones: fill rates of the requisitions a branch served, for that branch and for all branches.
using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class EstadisticasSegunRequisicionesTests
	{
		[Fact]
		public void SumsUnitsAndLinesSentPerRequestingBranch()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string solicitante = Filas.Sucursal(cn);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 2, current_date from requisiciones returning numerorequisicion", solicitante));
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, cantidad, pendiente) values (:p0, 'A', 10, 4), (:p0, 'B', 5, 0)", numero);
				var form = new EstadisticasRequisiciones.frmEstadisticasSegunRequisiciones(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbDesde").Value = DateTime.Today;
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbHasta").Value = DateTime.Today;
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				foreach (object sucursal in new object[] { "01", DBNull.Value })
				{
					Ui.Get<UltraCombo>(form, "cmbSucursal").Value = sucursal;
					Ui.Click(form, "cmdCargarDatos");
					UltraGridRow row = grid.Rows.Single(r => r.Cells["sucursal"].Value.ToString() == solicitante);
					Assert.Equal("15|11|73.33%|2|1|50.00%|1|0", string.Join("|", new[] { "cantidad_unidades_pedidas", "cantidad_unidades_enviadas", "fillrateunidades",
						"cantidadlineas_pedidas", "cantidadlineas_completadas", "fillratelineas", "cantidadrequisiciones_pedidas", "cantidadrequisiciones_completadas" }
						.Select(c => row.Cells[c].Value)));
				}
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
