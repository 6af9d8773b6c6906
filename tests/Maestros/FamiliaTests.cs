// Maestros > Códigos de producto > Familias: a new family saved with its tax and margins, then found again.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class FamiliaTests
	{
		[Fact]
		public void SavesANewFamilyAndLoadsItBack()
		{
			string codigo = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				main.Show();
				Ui.Menu(main, "mmMaestros_Familia");
				var form = main.MdiChildren.OfType<frmMantenimientoFamilia>().Single();
				Ui.Type(form, "txtCodigoFamilia", codigo);
				Ui.Leave(form, "txtCodigoFamilia");
				Ui.Type(form, "txtDescripcion", "Frenos " + codigo);
				Ui.Get<UltraNumericEditor>(form, "txtImpuesto").Value = 15;
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 40;
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("Se guardo la familia con exito y se actualizaron los inventarios.", dialogs.Said);
				Assert.Equal("Frenos " + codigo, Db.Scalar(cn, "select descripcion from familia where codigofamilia = :p0", codigo));
				Assert.Equal(40m, Convert.ToDecimal(Db.Scalar(cn, "select porcentajedetalle from familia where codigofamilia = :p0", codigo)));

				Ui.Type(form, "txtCodigoFamilia", codigo);
				Ui.Leave(form, "txtCodigoFamilia");
				Assert.Equal("Frenos " + codigo, Ui.Get<Control>(form, "txtDescripcion").Text);
			}
		}
	}
}
