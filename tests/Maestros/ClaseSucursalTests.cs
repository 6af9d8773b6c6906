// Maestros > Por sucursal > Clase por sucursal: a class's branch margin and discount period saved.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using System.Linq;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// A random family code separates each test's rows from those of other runs, so the where
	/// clauses below only meet rows the test seeded itself.
	/// </summary>
	public class ClaseSucursalTests
	{
		[Fact]
		public void SavesTheBranchMarginAndDiscountPeriod()
		{
			// "F" plus the first five hex digits of a new GUID, for example "F3a9c1", gives a
			// six-character family code.
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoClaseSucursal(cn, "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				// The class has to exist before the screen opens it, and its description Frenos is
				// the name the saved message repeats.
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Frenos')", familia);
				form.Show();
				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				// All three codes are typed before the class box is left, and the margin and dates
				// are set only after that.
				Ui.Exit(form, "txtclase");
				Ui.Get<UltraCalendarCombo>(form, "cmbfechainiciodescuento").Value = new DateTime(2026, 3, 1);
				Ui.Get<UltraCalendarCombo>(form, "cmbfechafinaldescuento").Value = new DateTime(2026, 3, 31);
				Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value = 28;
				Ui.Get<UltraNumericEditor>(form, "txtdescuentodetallecredito").Value = 2;
				Ui.Click(form, "cmdguardar");
				// The check uses index 1, so one message comes before the saved one in
				// dialogs.Said.
				Assert.Equal("Clase Frenos Registrada Satisfactoriamente!!!", dialogs.Said[1]);
				// Branch 01 is the one the form was built with, and the rest of the key is the
				// seeded class.
				string where = " from clasesucursal where sucursal = '01' and familia = :p0 and categoria = 'C1' and clase = 'K1'";
				Assert.Equal(28m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad" + where, familia)));
				Assert.Equal(2m, Convert.ToDecimal(Db.Scalar(cn, "select ddc" + where, familia)));
				// Of the two discount dates, only the end date is read back from the table.
				Assert.Equal(new DateTime(2026, 3, 31), Convert.ToDateTime(Db.Scalar(cn, "select f_final_descuento" + where, familia)));
			}
		}

		// Saved without discount dates, the branch's class opens again (the screen reads both dates).
		[Fact]
		public void ReopensABranchClassSavedWithoutDates()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				// The same seed as the first test, but here the screen is reached through the main
				// menu.
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Frenos')", familia);
				main.Show();
				Ui.Menu(main, "mMaestrosG_ClaseSucursal");
				// Opened from the menu, the screen is an MDI child of the main window and is found
				// by its type.
				var form = main.MdiChildren.OfType<frmMantenimientoClaseSucursal>().Single();
				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				Ui.Exit(form, "txtclase");
				Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value = 28;
				// The save goes through with no discount dates typed.
				Ui.Click(form, "cmdguardar");
				Assert.Contains("Clase Frenos Registrada Satisfactoriamente!!!", dialogs.Said);

				// Typing the same codes again on the same screen and leaving the class box reloads
				// the row that was just saved.
				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				Ui.Exit(form, "txtclase");
				Assert.Equal(28m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value));
				// No end date was ever typed, yet the box shows today. The next check finds today
				// stored as the start date as well, so the save filled the blank dates with today.
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Ui.Get<UltraCalendarCombo>(form, "cmbfechafinaldescuento").Value));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Db.Scalar(cn, "select f_inicio_descuento from clasesucursal where sucursal = '01' and familia = :p0 and categoria = 'C1' and clase = 'K1'", familia)));
			}
		}

		// A branch's class stored without discount dates (NULL) opens, and Modificar is offered.
		[Fact]
		public void OpensABranchClassStoredWithoutDates()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoClaseSucursal(cn, "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Frenos')", familia);
				// Only utilidad is given among the value columns, so the row has no discount
				// dates.
				Db.Scalar(cn, "insert into clasesucursal (sucursal, familia, categoria, clase, utilidad) values ('01', :p0, 'C1', 'K1', 28)", familia);
				form.Show();
				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				Ui.Exit(form, "txtclase");
				Assert.Equal(28m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value));
				// An enabled Modificar shows that the screen loaded the stored row as an existing
				// branch class.
				Assert.True(Ui.Get<Control>(form, "cmdmodificar").Enabled);
			}
		}
	}
}
