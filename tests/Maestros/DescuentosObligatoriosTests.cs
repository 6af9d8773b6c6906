// Maestros > Productos > Descuentos obligatorios: a family's mandatory cash discount and period added as an expression and executed.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using System.Linq;
using Galnelin.Bodega.AdminProductos;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Tests for the mandatory-discount screen. One builds a family expression from the form's
	/// fields and executes it; the other opens the screen from the menu and checks that a family is
	/// required.
	/// </summary>
	public class DescuentosObligatoriosTests
	{
		[Fact]
		public void AppliesAMandatoryFamilyDiscount()
		{
			// "0" plus five hex characters gives a six-character family code unique to this run.
			string familia = "0" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoProductosDescuentosObligatorios(cn, "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Motor')", familia);
				form.Show();
				Ui.Get<UltraCombo>(form, "cmbFamilia").Value = familia;
				// Entered as 5; the stored maximum asserted later is 0.05, that is 5 / 100.
				Ui.Get<UltraNumericEditor>(form, "txtDescuentoContado").Value = 5.0;
				Ui.Get<UltraCalendarCombo>(form, "cmbDesde").Value = new DateTime(2026, 8, 1);
				Ui.Get<UltraCalendarCombo>(form, "cmbFechahasta").Value = new DateTime(2026, 8, 31);
				Ui.Get<UltraCheckEditor>(form, "chkObligatorioContado").Checked = true;
				Ui.Click(form, "cmdAgregarexpresion");
				// Adding the expression must produce exactly one grid row.
				Assert.Equal(1, Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Count);
				// A click on the Obli box of the grid, which allows no updates, leaves it ticked on the screen.
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Click(grid, 0, "obligatoriocontado");
				var box = (System.Windows.Forms.DataGridViewCheckBoxCell)Teclado.View(grid).Rows[0].Cells["obligatoriocontado"];
				// While the cell is still being edited, its editing value is what the screen
				// shows; otherwise its committed value is read.
				Assert.Equal(true, box.EditingCellValueChanged ? box.EditingCellFormattedValue : box.Value);
				Ui.Click(form, "cmdEjecutar");
				// Exactly two messages appear, in order: the transaction question, answered Yes,
				// then the save confirmation.
				Assert.Equal(new[] { "¿Desea ejecutar el query bajo una transacción?", "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(0.05m, Convert.ToDecimal(Db.Scalar(cn, "select maximodescuento from familia where codigofamilia = :p0", familia)));
				Assert.Equal(true, Db.Scalar(cn, "select descuento_obligatorio_contado from familia where codigofamilia = :p0", familia));
				// The period's end date is stored as the family's final discount date.
				Assert.Equal(new DateTime(2026, 8, 31), Convert.ToDateTime(Db.Scalar(cn, "select f_final_descuento from familia where codigofamilia = :p0", familia)));
			}
		}

		// With no family picked the expression is refused for want of the family.
		[Fact]
		public void AnExpressionWithoutFamilyIsRefused()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_DescuentosObligatorios");
				var form = main.MdiChildren.OfType<frmMantenimientoProductosDescuentosObligatorios>().Single();
				Ui.Get<UltraNumericEditor>(form, "txtDescuentoContado").Value = 5.0;
				Ui.Click(form, "cmdAgregarexpresion");
				// Without a family the refusal is the only message, and the grid stays empty.
				Assert.Equal(new[] { "¡Debe seleccionar la familia!" }, dialogs.Said);
				Assert.Equal(0, Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Count);
			}
		}
	}
}
