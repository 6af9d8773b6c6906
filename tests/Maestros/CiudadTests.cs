// Maestros > Generales > Ciudades: a new city code accepted and saved.
using System;
using System.Windows.Forms;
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
			using (var form = new frmMantenimientoCiudad(cn))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				form.Show();
				Ui.Type(form, "txtCodigo", codigo.ToString());
				Ui.Exit(form, "txtCodigo");
				Ui.Type(form, "txtNombre", "Ciudad " + codigo);
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("La ciudad se ha guardado con exito.", dialogs.Said);
				Assert.Equal(1, Convert.ToInt32(Db.Scalar(cn, "select count(*) from ciudades where codigociudad = :p0", codigo)));
			}
		}
	}
}
