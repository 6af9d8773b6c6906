// Maestros > Códigos de producto > Código (alta rápida): a sub-class code created on its tab under an existing class.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class CodigoTests
	{
		[Fact]
		public void CreatesASubClassCode()
		{
			// Same family-code scheme as the other tests: "F" plus five GUID hex digits.
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// Only a clase row is seeded; the subclass is added under it.
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Frenos')", familia);
				main.Show();
				Ui.Menu(main, "mMaestros_Codigo");
				var form = main.MdiChildren.OfType<frmMantenimientoCodigo>().Single();
				var tabs = Ui.Get<UltraTabControl>(form, "utTab");
				// The subclass tab uses its own category and class boxes, the ones with the
				// _SubClase suffix.
				tabs.SelectedTab = tabs.Tabs["t_subclase"];
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCategoria_SubClase", "C1");
				Ui.Type(form, "txtClase_SubClase", "K1");
				Ui.Type(form, "txtCodigoSubClase", "S1");
				Ui.Exit(form, "txtCodigoSubClase");
				Ui.Type(form, "txtDescripcion", "Traseras");
				Ui.Click(form, "cmdSalvar");
				// Saving gives exactly one message, the subclass confirmation.
				Assert.Equal(new[] { "Se ha guardado la subclase con exito." }, dialogs.Said);
				Assert.Equal("Traseras", Db.Scalar(cn, "select descripcion from subclase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1' and codigosubclase = 'S1'", familia));
			}
		}

		// The category tab is the first one shown; leaving its code right after opening loads the category.
		[Fact]
		public void LeavingTheCategoryCodeLoadsTheCategory()
		{
			// This test picks no tab, so it types into the tab that is shown when the screen
			// opens.
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// An existing category is seeded for the lookup to find.
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, 'C1', 'Suspension')", familia);
				main.Show();
				Ui.Menu(main, "mMaestros_Codigo");
				var form = main.MdiChildren.OfType<frmMantenimientoCodigo>().Single();
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Exit(form, "txtCodigoCategoria");
				// Loading an existing category shows no message; the only sign of the load is its
				// description in the box.
				Assert.Empty(dialogs.Said);
				Assert.Equal("Suspension", Ui.Get<Control>(form, "txtDescripcion").Text);
			}
		}
	}
}
