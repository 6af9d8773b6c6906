// Maestros > Por sucursal > Familia por sucursal: a family's branch margins saved, then loaded back and modified.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Test of the branch family screen, built directly for branch "01", that saves and then
	/// modifies the same family.
	/// </summary>
	public class FamiliaSucursalTests
	{
		[Fact]
		public void SavesThenModifiesTheBranchMargins()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoFamiliaSucursal(cn, "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Motor')", familia);
				form.Show();
				Ui.Type(form, "txtfamilia", familia);
				// Leaving the code box is what puts the family into the form.
				Ui.Exit(form, "txtfamilia");
				Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value = 20;
				Ui.Get<UltraNumericEditor>(form, "txtdescuentodetallecontado").Value = 3;
				Ui.Click(form, "cmdguardar");
				Assert.Equal("Familia Motor Registrada Satisfactoriamente!!!", dialogs.Said[1]);
				// The discount typed into txtdescuentodetallecontado is stored in column dd.
				Assert.Equal(3m, Convert.ToDecimal(Db.Scalar(cn, "select dd from familiasucursal where sucursal = '01' and familia = :p0", familia)));

				Ui.Type(form, "txtfamilia", familia);
				Ui.Exit(form, "txtfamilia");
				// Typing the code again and leaving the box reloads the saved margin of 20.
				Assert.Equal(20m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value));
				Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value = 22;
				Ui.Click(form, "cmdmodificar");
				Assert.Equal("Familia Motor Modificada Satisfactoriamente!!!", dialogs.Said[3]);
				Assert.Equal(22m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from familiasucursal where sucursal = '01' and familia = :p0", familia)));
				// Modify changes only the margin; dd keeps the 3 saved earlier.
				Assert.Equal(3m, Convert.ToDecimal(Db.Scalar(cn, "select dd from familiasucursal where sucursal = '01' and familia = :p0", familia)));
			}
		}
	}
}
