// Maestros > Códigos de producto > Clases: a new class of a family/category saved with its description, margin and cash discount, and
// opened again.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ClaseTests
	{
		[Fact]
		public void SavesANewClassWithItsMarginAndDiscount()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Clases");
				var form = main.MdiChildren.OfType<frmMantenimientoClase>().Single();
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Key(form, "txtCodigoClase", Keys.Return);
				Ui.Type(form, "txtDescripcion", "Frenos");
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 30;
				Ui.Get<UltraNumericEditor>(form, "txtdd").Value = 4;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "La Clase no se ha encontrado, desea agregar esta como una clase nueva.", "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(30m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from clase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1'", familia)));
				Assert.Equal("Frenos", Db.Scalar(cn, "select btrim(descripcion) from clase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1'", familia));
				Assert.Equal(4m, Convert.ToDecimal(Db.Scalar(cn, "select dd from clase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1'", familia)));

				// Saved without discount dates, the class opens again (the screen reads both dates).
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Key(form, "txtCodigoClase", Keys.Return);
				Assert.Equal(30m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Ui.Get<UltraCalendarCombo>(form, "cmbfechafinal").Value));
			}
		}
	}
}
