// Maestros > Generales > Cambio de moneda por familia: an exchange factor added for a family and currency pair, saved when its row is left;
// a rate changed and kept when the screen is left with Salir.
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

		// A rate typed into a saved row's cell and the focus moved to Salir: the grid is left once (its Enter, which moves to the key
		// column, is not raised again), so the row is saved with the rate and its keys as they were.
		[Fact]
		public void KeepsARateTypedBeforeSalir()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Motor')", familia);
				Db.Scalar(cn, "insert into monedastasacambio (codigomonedaoriginal, codigomonedacambio, familia, tasacambio) values (2, 1, :p0, 1)", familia);
				main.Show();
				Ui.Menu(main, "mMaestrosG_CambioMonedaFamilia");
				var form = main.MdiChildren.OfType<frmMantenimientoFamiliaCambioMoneda>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Click(grid, grid.Rows.Single(r => r.Cells["familia"].Text == familia).Index, "tasacambio");
				Teclado.Write(Teclado.View(grid).EditingControl, "3.75");
				Ui.Get<Control>(form, "cmdSalir").Focus();
				Ui.Click(form, "cmdSalir");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal("2|1|3.75", Db.Scalar(cn, "select string_agg(codigomonedaoriginal || '|' || codigomonedacambio || '|' || tasacambio, ',') from monedastasacambio where familia = :p0", familia));
			}
		}
	}
}
