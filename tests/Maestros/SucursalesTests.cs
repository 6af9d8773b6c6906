// Maestros > Generales > Sucursales: a new branch saved with its city, type, currency and tax.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class SucursalesTests
	{
		[Fact]
		public void SavesANewBranch()
		{
			string codigo = "9" + Guid.NewGuid().ToString("N").Substring(0, 4);
			int ciudad = new Random().Next(100000, 999999);
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into ciudades (codigociudad, nombre, impuesto) values (:p0, 'La Ceiba', 0)", ciudad);
				using (var form = new frmMantenimientoSucursales(cn))
				{
					form.Show();
					Ui.Type(form, "txtCodigo", codigo);
					Ui.Key(form, "txtCodigo", Keys.Return);
					Ui.Type(form, "txtDescripcion", "Sucursal " + codigo);
					Ui.Type(form, "txtDireccion", "Barrio El Centro");
					Ui.Get<UltraCombo>(form, "cbxCiudad").Value = ciudad;
					Ui.Type(form, "cbxPais", "Honduras");
					Ui.Get<UltraComboEditor>(form, "cbxTipo").Value = "B";
					Ui.Get<UltraCombo>(form, "cbxMoneda").Value = 1;
					Ui.Get<UltraNumericEditor>(form, "txtImpuesto").Value = 15;
					// The logo the user picks with the file dialog (Mono's ImageConverter cannot convert a missing one).
					Ui.Get<PictureBox>(form, "pictureBox1").Image = new System.Drawing.Bitmap(8, 8);
					Ui.Click(form, "cmdSalvar");
					Assert.Equal(new[] { "La Sucursal no se ha encontrado, desea agregar esta como una sucursal nueva.", "La sucursal se ha salvado con exito." }, dialogs.Said);
					Assert.Equal("Sucursal " + codigo, Db.Scalar(cn, "select descripcion from localidades where sucursal = :p0", codigo));
					Assert.Equal("B", Db.Scalar(cn, "select tipo from localidades where sucursal = :p0", codigo));
					Assert.NotNull(Db.Scalar(cn, "select imagen_sucursal from localidades where sucursal = :p0", codigo));
					Assert.Equal(ciudad, Convert.ToInt32(Db.Scalar(cn, "select codigociudad from localidades where sucursal = :p0", codigo)));
					// Other tests list the active branches.
					Db.Scalar(cn, "update localidades set activa = false where sucursal = :p0", codigo);
				}
			}
		}
	}
}
