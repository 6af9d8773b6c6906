// Maestros > Códigos de producto > Familias: a new family saved with its tax and margins, then found again; Borrar refuses it once it has a product.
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
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
			{
				main.Show();
				Ui.Menu(main, "mmMaestros_Familia");
				var form = main.MdiChildren.OfType<frmMantenimientoFamilia>().Single();
				Ui.Type(form, "txtCodigoFamilia", codigo);
				Ui.Validated(form, "txtCodigoFamilia");
				Ui.Type(form, "txtDescripcion", "Frenos " + codigo);
				Ui.Get<UltraNumericEditor>(form, "txtImpuesto").Value = 15;
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 40;
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("Se guardo la familia con exito y se actualizaron los inventarios.", dialogs.Said);
				Assert.Equal("Frenos " + codigo, Db.Scalar(cn, "select descripcion from familia where codigofamilia = :p0", codigo));
				Assert.Equal(40m, Convert.ToDecimal(Db.Scalar(cn, "select porcentajedetalle from familia where codigofamilia = :p0", codigo)));

				Ui.Type(form, "txtCodigoFamilia", codigo);
				Ui.Validated(form, "txtCodigoFamilia");
				Assert.Equal("Frenos " + codigo, Ui.Get<Control>(form, "txtDescripcion").Text);

				// Borrar, Yes, on the family with a product: refused, with the reason
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, descripcion) values (:p0 || '-C1K1S1-0001', :p0, 'Disco')", codigo);
				Ui.Click(form, "cmdBorrar");
				Assert.Contains("La familia " + codigo + " tiene productos; no se puede borrar.", dialogs.Said);
				Assert.Equal(1L, Db.Scalar(cn, "select count(*) from familia where codigofamilia = :p0", codigo));
			}
		}

		// A two-character code typed key by key where its first character is another family's code: the box stays open after the first key and the family typed is loaded.
		[Fact]
		public void TypingACodeLoadsTheFamilyTyped()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values ('q', 'Una letra'), ('qz', 'Dos letras') on conflict do nothing");
				main.Show();
				Ui.Menu(main, "mmMaestros_Familia");
				var form = main.MdiChildren.OfType<frmMantenimientoFamilia>().Single();
				Control caja = Ui.Get<Control>(form, "txtCodigoFamilia");
				Teclado.Click(caja.Controls[0], new System.Drawing.Point(5, 5));
				Ui.Write("q");
				Assert.True(caja.Enabled);
				Ui.Write("z");
				Assert.Equal("qz", caja.Text);
				Assert.Equal("Dos letras", Ui.Get<Control>(form, "txtDescripcion").Text);
			}
		}
	}
}
