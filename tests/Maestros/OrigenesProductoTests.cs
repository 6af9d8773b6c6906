// Maestros > Generales > Orígenes y aranceles: a customs tariff added for a country of origin.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class OrigenesProductoTests
	{
		[Fact]
		public void AddsATariffForACountry()
		{
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs())
			{
				// The new origin's id is one above the highest stored, or 1 on an empty table (max
				// 7 gives 8), and returning hands it back; the random suffix keeps each run's name
				// apart.
				int pais = Convert.ToInt32(Db.Scalar(cn, "insert into productopaisorigen (origenid, descripcion, nombrecorto) select coalesce(max(origenid), 0) + 1, :p0, 'JP' from productopaisorigen returning origenid", "Japon " + Guid.NewGuid().ToString("N").Substring(0, 6)));
				using (var form = new frmMantenimientoOrigenesProducto(cn))
				{
					form.Show();
					Ui.Click(form, "cmdAgregarNuevo");
					var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
					// AddNew on band 0 makes the added row the active one, so the next two lines
					// fill that row.
					grid.DisplayLayout.Bands[0].AddNew();
					grid.ActiveRow.Cells["origenid"].Value = pais;
					grid.ActiveRow.Cells["impuesto_arancelario"].Value = 12.5m;
					// No save button is pressed: the assertions expect leaving the grid to store
					// the row and show one message.
					Ui.Exit(form, "grdDetalle");
					Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
					Assert.Equal(12.5m, Convert.ToDecimal(Db.Scalar(cn, "select impuesto_arancelario from productosorigenes where origenid = :p0", pais)));
				}
			}
		}
	}
}
