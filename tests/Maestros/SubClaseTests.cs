// Maestros > Códigos de producto > Subclases: a new sub-class saved with its margin, discount and customs tariff; a sub-class not found, declined; one made by Código opened.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Each test gets its family code from a new Guid, so the sub-class rows it creates and reads
	/// back belong to this run only and cannot clash with rows left by earlier runs.
	/// </summary>
	public class SubClaseTests
	{
		[Fact]
		public void SavesANewSubClassWithItsTariff()
		{
			// "F" plus the first five hex digits of a Guid gives a six-character family code; it
			// is bound as :p0 in each query below, so every assert reads only this test's row.
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoSubClase(cn))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				form.Show();
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Type(form, "txtSubClase", "S1");
				// Return in the sub-class box comes only after all four code parts are typed, so
				// the lookup sees the whole key; with a new family nothing matches, which brings
				// up the not-found question expected first in the list below.
				Ui.Key(form, "txtSubClase", Keys.Return);
				Ui.Type(form, "txtDescripcion", "Delanteras");
				// txtDetalle is the box whose value comes back from the utilidad column, so the
				// 25.5 set here is the margin checked after the save.
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 25.5;
				// The 3 set here is read back from the ddc column; it differs from the other
				// figures, so a value saved into the wrong column shows up.
				Ui.Get<UltraNumericEditor>(form, "txtddc").Value = 3;
				Ui.Type(form, "txtCodigoArancelario", "8708.30");
				Ui.Get<UltraNumericEditor>(form, "txtPorcentajePartidaArancelaria").Value = 10;
				Ui.Click(form, "cmdSalvar");
				// The expected list has the not-found question before the saved notice; in the
				// next test, built with No instead of Yes, only the question appears and nothing
				// is saved.
				Assert.Equal(new[] { "La Clase no se ha encontrado, desea agregar esta como una clase nueva.", "Los cambios se han guardado." }, dialogs.Said);
				// The shared where clause fixes category, class and sub-class as literals and
				// binds only the family, so the same clause serves all five reads.
				string where = " from subclase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1' and codigosubclase = 'S1'";
				Assert.Equal("Delanteras", Db.Scalar(cn, "select descripcion" + where, familia));
				// Numeric columns go through Convert.ToDecimal, so 25.5 read back as either a
				// double or a decimal compares equal to 25.5m.
				Assert.Equal(25.5m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad" + where, familia)));
				Assert.Equal(3m, Convert.ToDecimal(Db.Scalar(cn, "select ddc" + where, familia)));
				Assert.Equal("8708.30", Db.Scalar(cn, "select codigo_arancelario" + where, familia));
				Assert.Equal(10m, Convert.ToDecimal(Db.Scalar(cn, "select porcentaje_partida_arancelaria" + where, familia)));
			}
		}

		// A sub-class not found and No: only the family code is cleared; Salvar and Borrar stay off as Nuevo left them.
		[Fact]
		public void DecliningANewSubClassLeavesSaveAndDeleteOff()
		{
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoSubClase(cn))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				form.Show();
				// Nuevo is clicked before any code is typed, which gives the button state that the
				// last two asserts check once the question is declined.
				Ui.Click(form, "cmdNuevo");
				Ui.Type(form, "txtCodigoFamilia", "F" + Guid.NewGuid().ToString("N").Substring(0, 5));
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Type(form, "txtSubClase", "S1");
				Ui.Key(form, "txtSubClase", Keys.Return);
				Assert.Equal(new[] { "La Clase no se ha encontrado, desea agregar esta como una clase nueva." }, dialogs.Said);
				// An empty family box after the declined question is the sign the form cleared it;
				// the other three code boxes are not checked.
				Assert.Equal("", Ui.Get<Control>(form, "txtCodigoFamilia").Text);
				Assert.False(Ui.Get<Control>(form, "cmdSalvar").Enabled);
				Assert.False(Ui.Get<Control>(form, "cmdBorrar").Enabled);
			}
		}

		// A sub-class made in Códigos (codes and description only) opens in Subclases with a margin of 0.
		[Fact]
		public void OpensASubClassMadeByCodigo()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// Only the class row is inserted here, so the sub-class itself has to be made
				// through the Códigos screen below.
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Frenos')", familia);
				main.Show();
				Ui.Menu(main, "mMaestros_Codigo");
				// Single() fails the test if the menu opened no Códigos window or more than one.
				var codigo = main.MdiChildren.OfType<frmMantenimientoCodigo>().Single();
				var tabs = Ui.Get<UltraTabControl>(codigo, "utTab");
				// The sub-class fields are on the t_subclase tab, which is selected before any of
				// them is typed into.
				tabs.SelectedTab = tabs.Tabs["t_subclase"];
				Ui.Type(codigo, "txtCodigoFamilia", familia);
				Ui.Type(codigo, "txtCategoria_SubClase", "C1");
				Ui.Type(codigo, "txtClase_SubClase", "K1");
				Ui.Type(codigo, "txtCodigoSubClase", "S1");
				Ui.Exit(codigo, "txtCodigoSubClase");
				Ui.Type(codigo, "txtDescripcion", "Delanteras");
				Ui.Click(codigo, "cmdSalvar");
				// Exactly one message is expected: the Códigos screen's success notice.
				Assert.Equal(new[] { "Se ha guardado la subclase con exito." }, dialogs.Said);

				Ui.Menu(main, "mMaestrosG_SubClases");
				var form = main.MdiChildren.OfType<frmMantenimientoSubClase>().Single();
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Type(form, "txtSubClase", "S1");
				Ui.Key(form, "txtSubClase", Keys.Return);
				// The list still holds one entry, the Códigos notice, so opening the existing
				// sub-class added no not-found question.
				Assert.Single(dialogs.Said);
				Assert.Equal("Delanteras", Ui.Get<Control>(form, "txtDescripcion").Text);
				// Zero is expected because the Códigos save wrote only the codes and the
				// description.
				Assert.Equal(0m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value));
			}
		}
	}
}
