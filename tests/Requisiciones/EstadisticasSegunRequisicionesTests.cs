// Requisiciones > Estadísticas según requisiciones: fill rates of the requisitions a branch served, for that branch and for all branches;
// the chart of the lines' observations, emptied by Nuevo.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
				// Line A asks for 10 with 4 still pending, and line B asks for 5 with none
				// pending; the figures checked below follow from these two lines.
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, cantidad, pendiente) values (:p0, 'A', 10, 4), (:p0, 'B', 5, 0)", numero);
				string observacion = "E" + Filas.Clave();
				Db.Scalar(cn, "insert into requisiciones_codigos_estadisiticos (codigoobservacion, descripcion) values (:p0, 'Agotado')", observacion);
				// The observation is tied to line A through its requisiciondetalleid, which gives
				// the chart a bar to draw.
				Db.Scalar(cn, "insert into requisiciones_detalle_estadisiticas (cantidad, codigoobservacion, requisiciondetalleid) " +
					"select 4, :p1, requisiciondetalleid from requisicionesdetalle where numerorequisicion = :p0 and codigoproducto = 'A'", numero, observacion);
				var form = new EstadisticasRequisiciones.frmEstadisticasSegunRequisiciones(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbDesde").Value = DateTime.Today;
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbHasta").Value = DateTime.Today;
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				var grafico = Ui.Get<Control>(form, "ucGraficoBarra");
				// Every pixel's ARGB value, row by row, is folded into a running value (previous
				// times 31 plus pixel), so two identical drawings give equal fingerprints.
				Func<long> dibujo = () =>
				{
					long huella = 0;
					using (var imagen = new Bitmap(grafico.Width, grafico.Height))
					{
						grafico.DrawToBitmap(imagen, new Rectangle(Point.Empty, grafico.Size));
						for (int y = 0; y < imagen.Height; y++)
							for (int x = 0; x < imagen.Width; x++)
								huella = huella * 31 + imagen.GetPixel(x, y).ToArgb();
					}
					return huella;
				};
				// Taken before any data is loaded, this is the empty chart's reference.
				long vacio = dibujo();
				// The same figures are expected with the branch filter set to "01" and with it
				// cleared by DBNull.
				foreach (object sucursal in new object[] { "01", DBNull.Value })
				{
					Ui.Get<UltraCombo>(form, "cmbSucursal").Value = sucursal;
					Ui.Click(form, "cmdCargarDatos");
					// The row is picked by the requesting branch's code, and Single fails if that
					// branch appears in no row or in more than one.
					UltraGridRow row = grid.Rows.Single(r => r.Cells["sucursal"].Value.ToString() == solicitante);
					// The expected values trace as follows: units asked 10+5=15, sent (10-4)+5=11,
					// and 11/15 is 73.33%. Lines asked 2, completed 1 (only B has nothing
					// pending), giving 50.00%. Requisitions asked 1, completed 0.
					Assert.Equal("15|11|73.33%|2|1|50.00%|1|0", string.Join("|", new[] { "cantidad_unidades_pedidas", "cantidad_unidades_enviadas", "fillrateunidades",
						"cantidadlineas_pedidas", "cantidadlineas_completadas", "fillratelineas", "cantidadrequisiciones_pedidas", "cantidadrequisiciones_completadas" }
						.Select(c => row.Cells[c].Value)));
				}
				// the chart follows its table: drawn with the loaded bars, empty again after Nuevo
				Assert.NotEqual(vacio, dibujo());
				Ui.Click(form, "cmdNuevo");
				// Nuevo must empty the grid.
				Assert.Equal(0, grid.Rows.Count);
				// It must also leave the chart pixel-identical to the first capture.
				Assert.Equal(vacio, dibujo());
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
