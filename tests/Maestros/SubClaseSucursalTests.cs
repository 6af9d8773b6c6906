// Maestros > Por sucursal > Subclase por sucursal: a sub-class's branch margins saved, loaded back and modified.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using System.Linq;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Each test inserts its own parent sub-class under a random family code, then drives the
	/// screen through Ui and reads the branch row back with Db.
	/// </summary>
	public class SubClaseSucursalTests
	{
		[Fact]
		public void SavesThenModifiesTheBranchMargins()
		{
			// "F" plus five hex digits of a new Guid gives a fresh six-character family on each
			// run, so the insert below cannot clash with rows left by earlier runs.
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoSubClaseSucursal(cn, "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, 'C1', 'K1', 'S1', 'Discos')", familia);
				form.Show();
				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				Ui.Type(form, "txtsubclase", "S1");
				// All four codes are typed before txtsubclase is left, so the key is complete when
				// the box loses the focus.
				Ui.Exit(form, "txtsubclase");
				Ui.Get<UltraCalendarCombo>(form, "cmbfechainiciodescuento").Value = new DateTime(2026, 3, 1);
				Ui.Get<UltraCalendarCombo>(form, "cmbfechafinaldescuento").Value = new DateTime(2026, 3, 31);
				Ui.Get<UltraNumericEditor>(form, "txtutilidadmayorista").Value = 12;
				Ui.Get<UltraNumericEditor>(form, "txtdescuentoflotacontado").Value = 6;
				Ui.Click(form, "cmdguardar");
				Assert.Equal("SubClase Discos Registrada Satisfactoriamente!!!", dialogs.Said[1]);

				// Typing the same key again reloads the row just saved, so the 6 read back below
				// comes from storage and not from the editor's earlier value.
				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				Ui.Type(form, "txtsubclase", "S1");
				Ui.Exit(form, "txtsubclase");
				Assert.Equal(6m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtdescuentoflotacontado").Value));
				Ui.Get<UltraNumericEditor>(form, "txtutilidadmayorista").Value = 14;
				Ui.Click(form, "cmdmodificar");
				Assert.Equal("SubClase Discos Modificada Satisfactoriamente!!!", dialogs.Said[3]);
				string where = " from subclasesucursal where sucursal = '01' and familia = :p0 and categoria = 'C1' and clase = 'K1' and subclase = 'S1'";
				// Only the wholesale margin changed before Modificar, from 12 to 14, while df must
				// still hold the 6 given on the first save.
				Assert.Equal(14m, Convert.ToDecimal(Db.Scalar(cn, "select utilidadmayorista" + where, familia)));
				Assert.Equal(6m, Convert.ToDecimal(Db.Scalar(cn, "select df" + where, familia)));
			}
		}

		// Saved without discount dates, the branch's sub-class opens again (the screen reads both dates).
		[Fact]
		public void ReopensABranchSubClassSavedWithoutDates()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, 'C1', 'K1', 'S1', 'Discos')", familia);
				main.Show();
				Ui.Menu(main, "mMaestrosG_SubClaseSucursal");
				var form = main.MdiChildren.OfType<frmMantenimientoSubClaseSucursal>().Single();
				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				Ui.Type(form, "txtsubclase", "S1");
				Ui.Exit(form, "txtsubclase");
				// Only the margin is set before Guardar; neither discount date is given.
				Ui.Get<UltraNumericEditor>(form, "txtutilidadmayorista").Value = 12;
				Ui.Click(form, "cmdguardar");
				Assert.Contains("SubClase Discos Registrada Satisfactoriamente!!!", dialogs.Said);

				Ui.Type(form, "txtfamilia", familia);
				Ui.Type(form, "txtcategoria", "C1");
				Ui.Type(form, "txtclase", "K1");
				Ui.Type(form, "txtsubclase", "S1");
				Ui.Exit(form, "txtsubclase");
				Assert.Equal(12m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtutilidadmayorista").Value));
				// With no dates given, the reloaded end date shows today, and the stored start
				// date is today as well.
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Ui.Get<UltraCalendarCombo>(form, "cmbfechafinaldescuento").Value));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Db.Scalar(cn, "select f_inicio_descuento from subclasesucursal where sucursal = '01' and familia = :p0 and categoria = 'C1' and clase = 'K1' and subclase = 'S1'", familia)));
			}
		}
	}
}
