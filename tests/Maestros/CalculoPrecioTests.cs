// Maestros > Productos > Cálculo de precio: a product's branch price built from its cost and the margin of the level that configures it;
// the family's Dollar rate beside its Euro rate.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class CalculoPrecioTests
	{
		// The family has a Dollar rate and a Euro rate to the Lempira: the cost is changed with the Dollar rate.
		[Fact]
		public void ShowsThePriceFromTheFamilyBranchMargin()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 6), familia = "F" + s, codigo = "CP" + s;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Motor')", familia);
				Db.Scalar(cn, "insert into familiasucursal (sucursal, familia, utilidad) values ('01', :p0, 40)", familia);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, codigofamilia, oem) values (:p0, 'Empaque', :p1, 'OEM-1')", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, costo) values (:p0, '01', 100)", codigo);
				int euro = Convert.ToInt32(Db.Scalar(cn, "insert into monedas (codigomoneda, descripcion) select max(codigomoneda) + 1, :p0 from monedas returning codigomoneda", "Euro " + s));
				Db.Scalar(cn, "insert into monedastasacambio (codigomonedaoriginal, codigomonedacambio, familia, tasacambio) " +
					"values ((select codigomoneda from monedas where descripcion = 'Dolar'), 1, :p0, 25.75), (:p1, 1, :p0, 29.40)", familia, euro);
				main.Show();
				Ui.Menu(main, "mMaestrosG_CalculoPrecio");
				var form = main.MdiChildren.OfType<frmCalculoPrecio>().Single();

				Ui.Type(form, "txtCodigoProducto", "NO" + s);
				Assert.True(Ui.Validate(form, "txtCodigoProducto"));
				Assert.Equal(new[] { "Este producto no existe" }, dialogs.Said);

				Ui.Type(form, "txtCodigoProducto", codigo);
				Assert.False(Ui.Validate(form, "txtCodigoProducto"));
				Assert.Equal("Empaque", Ui.Get<Control>(form, "txtDescripcion").Text);
				Assert.Equal("FAMILIA SUCURSAL", Ui.Get<Control>(form, "txtPrecioConfiguradoEn").Text);
				Assert.Equal(25.75m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtFactorCambio").Value));
				Assert.Equal(2575m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtCostoLempiras").Value));
				Assert.Equal(3605m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtPrecioVentaDetalle").Value));

				// The code typed away leaves the box without a lookup or an alert.
				Ui.Type(form, "txtCodigoProducto", "");
				Assert.False(Ui.Validate(form, "txtCodigoProducto"));
				Assert.Equal(new[] { "Este producto no existe" }, dialogs.Said);
			}
		}
	}
}
