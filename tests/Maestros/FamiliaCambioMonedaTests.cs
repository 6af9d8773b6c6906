// Maestros > Generales > Cambio de moneda por familia: an exchange factor added for a family and currency pair, saved when its row is left.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class FamiliaCambioMonedaTests
	{
		// A complete new row left by a click on the add row is saved.
		[Fact]
		public void SavesANewRowLeftByAClickOnTheAddRow()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Motor')", familia);
				main.Show();
				Ui.Menu(main, "mMaestrosG_CambioMonedaFamilia");
				var form = main.MdiChildren.OfType<frmMantenimientoFamiliaCambioMoneda>().Single();
				Ui.Click(form, "cmdAgregarNuevo");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				grid.DisplayLayout.Bands[0].AddNew();
				grid.ActiveRow.Cells["codigomonedaoriginal"].Value = 1;
				grid.ActiveRow.Cells["codigomonedacambio"].Value = 1;
				grid.ActiveRow.Cells["familia"].Value = familia;
				grid.ActiveRow.Cells["tasacambio"].Value = 1.35m;
				Teclado.Click(grid, grid.Rows.Count, "tasacambio");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(1.35m, Convert.ToDecimal(Db.Scalar(cn, "select tasacambio from monedastasacambio where familia = :p0 and codigomonedaoriginal = 1 and codigomonedacambio = 1", familia)));
			}
		}
	}
}
