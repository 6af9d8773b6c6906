// Maestros > Generales > Sucursales: a new branch saved with its city, type, currency, tax and typed ISR withholding, without a picture, its type picked with Return from its open list.
using System;
using System.Linq;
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
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into ciudades (codigociudad, nombre, impuesto) values (:p0, 'La Ceiba', 0)", ciudad);
				using (var main = new frmPrincipal(cn, "admin", "01"))
				{
					main.Show();
					Ui.Menu(main, "mMaestrosG_Sucursales");
					var form = main.MdiChildren.OfType<frmMantenimientoSucursales>().Single();
					Ui.Type(form, "txtCodigo", codigo);
					Ui.Key(form, "txtCodigo", Keys.Return);
					Ui.Type(form, "txtDescripcion", "Sucursal " + codigo);
					Ui.Type(form, "txtDireccion", "Barrio El Centro");
					Ui.Get<UltraCombo>(form, "cbxCiudad").Value = ciudad;
					Ui.Type(form, "cbxPais", "Honduras");
					// Tipo picked from its open list with Down, Down and Return (the key and its character, as the keyboard sends them).
					var tipo = (ComboBox)Ui.Get<Control>(form, "cbxTipo").Controls[0];
					tipo.Focus();
					tipo.DroppedDown = true;
					Teclado.Press(tipo, Keys.Down);
					Teclado.Press(tipo, Keys.Down);
					Teclado.Press(tipo, Keys.Return);
					Teclado.Write(tipo, "\r");
					Ui.Get<UltraCombo>(form, "cbxMoneda").Value = 1;
					Ui.Get<UltraNumericEditor>(form, "txtImpuesto").Value = 15;
					// The withholding typed into its box, which the focus enters with its text selected (its mask is "{double:8.1}").
					Ui.Get<Control>(form, "txtPorcentajeRetencionISR").Focus();
					Ui.Write("2.5");
					Ui.Click(form, "cmdSalvar");
					Assert.Contains("La sucursal se ha salvado con exito.", dialogs.Said);
					Assert.Equal("Sucursal " + codigo, Db.Scalar(cn, "select descripcion from localidades where sucursal = :p0", codigo));
					Assert.Equal("B", Db.Scalar(cn, "select tipo from localidades where sucursal = :p0", codigo));
					Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select length(imagen_sucursal) from localidades where sucursal = :p0", codigo)));
					Assert.Equal(ciudad, Convert.ToInt32(Db.Scalar(cn, "select codigociudad from localidades where sucursal = :p0", codigo)));
					Assert.Equal(2.5m, Convert.ToDecimal(Db.Scalar(cn, "select porcentaje_retencion_isr_proveedores from localidades where sucursal = :p0", codigo)));
					// Other tests list the active branches.
					Db.Scalar(cn, "update localidades set activa = false where sucursal = :p0", codigo);
				}
			}
		}

		// A press on Cerrar while the empty code's check shows its message (the release goes to the message box), then a
		// click in Descripción: the form stays open.
		[Fact]
		public void AClickAfterTheCodeCheckDoesNotClose()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Sucursales");
				var form = main.MdiChildren.OfType<frmMantenimientoSucursales>().Single();
				Teclado.MouseDown(Ui.Get<Control>(form, "cmdCerrar"), new System.Drawing.Point(10, 10));
				Assert.Equal(new[] { "No ha ingresado ningun codigo de sucursal, ingrese uno para continuar." }, dialogs.Said);
				Teclado.ClickDelivered(Ui.Get<Control>(form, "txtDescripcion").Controls[0], new System.Drawing.Point(5, 5));
				Assert.False(form.IsDisposed);
			}
		}

		// The lists filled again (as after each save) hold each type once.
		[Fact]
		public void TheListsFilledAgainHoldEachTypeOnce()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Sucursales");
				var form = main.MdiChildren.OfType<frmMantenimientoSucursales>().Single();
				form.CargarCombos();
				Assert.Equal(2, Ui.Get<UltraComboEditor>(form, "cbxTipo").Items.Count);
			}
		}
	}
}
