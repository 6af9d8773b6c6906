// Maestros > Códigos de producto > Clases: a new class of a family/category saved with its description, margin and cash discount, and
// opened again; one made by Código opened.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Both tests open the Clases screen from the main menu and look a class up by family, category
	/// and class code.
	/// </summary>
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
				// Return in the class code box runs the lookup. Because the class is new, the
				// lookup's not-found question is the first entry in dialogs.Said.
				Ui.Key(form, "txtCodigoClase", Keys.Return);
				Ui.Type(form, "txtDescripcion", "Frenos");
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 30;
				Ui.Get<UltraNumericEditor>(form, "txtdd").Value = 4;
				Ui.Click(form, "cmdSalvar");
				// There are exactly two messages, in this order: the question from the lookup,
				// then the save confirmation.
				Assert.Equal(new[] { "La Clase no se ha encontrado, desea agregar esta como una clase nueva.", "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(30m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from clase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1'", familia)));
				// btrim drops any surrounding spaces, so a padded stored description still equals
				// Frenos.
				Assert.Equal("Frenos", Db.Scalar(cn, "select btrim(descripcion) from clase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1'", familia));
				Assert.Equal(4m, Convert.ToDecimal(Db.Scalar(cn, "select dd from clase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1'", familia)));

				// Saved without discount dates, the class opens again (the screen reads both dates).
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				// The lookup is run again on a class saved with no discount dates.
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Key(form, "txtCodigoClase", Keys.Return);
				Assert.Equal(30m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value));
				// The end date shows today even though none was saved.
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Ui.Get<UltraCalendarCombo>(form, "cmbfechafinal").Value));
			}
		}

		// A class made by Código (alta rápida) opens here with no margins or discounts and today's dates.
		[Fact]
		public void OpensAClassMadeByCodigo()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// Only the category is seeded; the class itself is created through the Código
				// screen.
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, 'C1', 'Discos')", familia);
				main.Show();
				Ui.Menu(main, "mMaestros_Codigo");
				var codigo = main.MdiChildren.OfType<frmMantenimientoCodigo>().Single();
				var tabs = Ui.Get<UltraTabControl>(codigo, "utTab");
				// The class tab has its own category box, txtCategoria_Clase, which differs from
				// txtCodigoCategoria on the Clases screen.
				tabs.SelectedTab = tabs.Tabs["t_clase"];
				Ui.Type(codigo, "txtCodigoFamilia", familia);
				Ui.Type(codigo, "txtCategoria_Clase", "C1");
				Ui.Type(codigo, "txtCodigoClase", "K1");
				Ui.Exit(codigo, "txtCodigoClase");
				Ui.Type(codigo, "txtDescripcion", "Frenos");
				Ui.Click(codigo, "cmdSalvar");
				// Saving from Código gives exactly one message.
				Assert.Equal(new[] { "Se ha guardado la clase con exito." }, dialogs.Said);

				// The Clases screen is opened afterwards from the same main window.
				Ui.Menu(main, "mMaestrosG_Clases");
				var form = main.MdiChildren.OfType<frmMantenimientoClase>().Single();
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Key(form, "txtCodigoClase", Keys.Return);
				// The lookup adds no message, so the class is found and nothing is asked.
				Assert.Single(dialogs.Said);
				// Once the class is loaded, its code box is disabled.
				Assert.False(Ui.Get<Control>(form, "txtCodigoClase").Enabled);
				// The class was created with a description only, so the margin reads 0.
				Assert.Equal(0m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Ui.Get<UltraCalendarCombo>(form, "cmbfechafinal").Value));
			}
		}
	}
}
