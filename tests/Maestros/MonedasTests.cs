// Maestros > Maestros Generados > Monedas: a currency added, then its first exchange rate typed into the grid's add row and edited.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class MonedasTests
	{
		[Fact]
		public void AddsACurrencyAndEditsItsRate()
		{
			string nombre = "Dolar " + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				main.Show();
				Ui.Menu(main, "mmMaestros_Monedas");
				var form = main.MdiChildren.OfType<frmMantenimientoMonedas>().Single();

				using (var dialogs = new Dialogs(DialogResult.Yes))
				{
					Ui.Type(form, "cbxCodigo", nombre);
					Ui.Validated(form, "cbxCodigo");
					Assert.Contains("Se han salvado los cambios en moneda.", dialogs.Said);
				}
				int codigo = Convert.ToInt32(Db.Scalar(cn, "select codigomoneda from monedas where descripcion = :p0", nombre));

				using (var dialogs = new Dialogs())
				{
					var combo = Ui.Get<UltraCombo>(form, "cbxCodigo");
					combo.Value = codigo;
					Ui.Validated(form, "cbxCodigo");
					var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
					Teclear(grid, grid.Rows.TemplateAddRow.Cells["codigomonedacambio"], Convert.ToString(Db.Scalar(cn, "select descripcion from monedas where codigomoneda = 1")));
					Teclear(grid, grid.Rows[0].Cells["tasacambio"], "24.5");
					Ui.Click(form, "cmdGuardar");
					Assert.Equal(24.5m, Convert.ToDecimal(Db.Scalar(cn, "select tasacambio from monedascambio where codigomonedaoriginal = :p0 and codigomonedacambio = 1", codigo)));

					combo.Value = codigo;
					Ui.Validated(form, "cbxCodigo");
					grid.Rows[0].Cells["tasacambio"].Value = 25.75m;
					Ui.Click(form, "cmdGuardar");
					Assert.Equal(25.75m, Convert.ToDecimal(Db.Scalar(cn, "select tasacambio from monedascambio where codigomonedaoriginal = :p0 and codigomonedacambio = 1", codigo)));
					Assert.Equal(2, dialogs.Said.Count(t => t == "Se han salvado los cambios en moneda."));
				}
			}
		}

		// A new currency after a gap in the codes (one left by a deleted currency): it gets the code after the highest and is saved.
		[Fact]
		public void ANewCurrencyAfterAGapInTheCodesIsSaved()
		{
			string nombre = "Yen " + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into monedas (codigomoneda, descripcion) select count(*) + 2, :p0 from monedas on conflict do nothing", "Hueco " + nombre);
				main.Show();
				Ui.Menu(main, "mmMaestros_Monedas");
				var form = main.MdiChildren.OfType<frmMantenimientoMonedas>().Single();
				Ui.Type(form, "cbxCodigo", nombre);
				Ui.Validated(form, "cbxCodigo");
				Assert.Equal(new[] { "La moneda: " + nombre + ", no se ha encontrado, Desea agregar una nueva moneda?", "Se han salvado los cambios en moneda." }, dialogs.Said);
				Assert.Equal(1L, Db.Scalar(cn, "select count(*) from monedas where descripcion = :p0", nombre));
			}
		}

		// A new currency's name typed in Moneda and Tab: its question, No; the question is shown once and the typing goes into
		// Moneda, where the screen put the focus after the box, in place of its text, selected as it gets the focus.
		[Fact]
		public void NoToTheNewCurrencyQuestionKeepsMoneda()
		{
			string nombre = "Peso " + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				main.Show();
				Ui.Menu(main, "mmMaestros_Monedas");
				var form = main.MdiChildren.OfType<frmMantenimientoMonedas>().Single();
				Control moneda = Ui.Get<Control>(form, "cbxCodigo");
				Teclado.Click(moneda.Controls[0], new System.Drawing.Point(5, 5));
				Ui.Write(nombre);
				Teclado.Press(moneda.Controls[0], Keys.Tab);
				for (int i = 0; i < 10; i++)
					Application.DoEvents();
				Assert.Equal(new[] { "La moneda: " + nombre + ", no se ha encontrado, Desea agregar una nueva moneda?" }, dialogs.Said);
				Ui.Write("X");
				Assert.Equal("X", moneda.Text);
			}
		}

		// "abc" typed as the rate of the last line and Tab: the data error is shown once, the cell stays in edit and no line is added.
		[Fact]
		public void TextInTheLastRateShowsTheDataErrorOnce()
		{
			string nombre = "Euro " + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				main.Show();
				Ui.Menu(main, "mmMaestros_Monedas");
				var form = main.MdiChildren.OfType<frmMantenimientoMonedas>().Single();
				using (var dialogs = new Dialogs(DialogResult.Yes))
				{
					Ui.Type(form, "cbxCodigo", nombre);
					Ui.Validated(form, "cbxCodigo");
				}
				using (var dialogs = new Dialogs())
				{
					Ui.Get<UltraCombo>(form, "cbxCodigo").Value = Convert.ToInt32(Db.Scalar(cn, "select codigomoneda from monedas where descripcion = :p0", nombre));
					Ui.Validated(form, "cbxCodigo");
					var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
					Teclear(grid, grid.Rows.TemplateAddRow.Cells["codigomonedacambio"], "Lempira");
					grid.ActiveCell = grid.Rows[0].Cells["tasacambio"];
					Teclado.Type(grid, "abc", Keys.Tab);
					for (int i = 0; i < 10; i++)
						Application.DoEvents();
					Assert.Single(dialogs.Said, t => t.StartsWith("Unable to update the data value:"));
					Assert.Equal(1, grid.Rows.Count);
					Assert.True(grid.Rows[0].Cells["tasacambio"].IsInEditMode);
				}
			}
		}

		// The user clicking a cell of the grid, typing its text and leaving it.
		private static void Teclear(UltraGrid grid, UltraGridCell cell, string texto)
		{
			grid.Focus();
			grid.ActiveCell = cell;
			grid.PerformAction(UltraGridAction.EnterEditMode);
			var view = Ui.Get<DataGridView>(grid, "view");
			view.EditingControl.Text = texto;
			view.NotifyCurrentCellDirty(true);
			grid.PerformAction(UltraGridAction.ExitEditMode);
		}
	}
}
