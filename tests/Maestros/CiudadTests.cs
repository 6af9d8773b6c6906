// Maestros > Generales > Ciudades: a new city code accepted and saved with its name and tax; loaded again, Nuevo and F9 leave it as stored.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class CiudadTests
	{
		[Fact]
		public void SavesANewCity()
		{
			int codigo = new Random().Next(100000, 999999);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Ciudades");
				var form = main.MdiChildren.OfType<frmMantenimientoCiudad>().Single();
				Ui.Type(form, "txtCodigo", codigo.ToString());
				Ui.Exit(form, "txtCodigo");
				Ui.Type(form, "txtNombre", "Ciudad " + codigo);
				Ui.Get<UltraNumericEditor>(form, "txtImpuesto").Value = 15m;
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("La ciudad se ha guardado con exito.", dialogs.Said);
				Assert.Equal("Ciudad " + codigo + "|15", Db.Scalar(cn, "select btrim(nombre) || '|' || impuesto::float8 from ciudades where codigociudad = :p0", codigo));

				// the city loaded again (the focus moving on from its code), Nuevo and F9: the stored city stays as it is
				Ui.Type(form, "txtCodigo", codigo.ToString());
				Ui.Get<Control>(form, "txtNombre").Focus();
				Assert.Equal("Ciudad " + codigo, Ui.Get<Control>(form, "txtNombre").Text);
				Ui.Click(form, "cmdNuevo");
				typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(Keys.F9) });
				Assert.Equal("Ciudad " + codigo + "|15", Db.Scalar(cn, "select btrim(nombre) || '|' || impuesto::float8 from ciudades where codigociudad = :p0", codigo));
			}
		}
	}
}
