// Inventario > Modificar ajustes: a surplus line turned into a smaller shortage, the stock moved back and forth accordingly.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	public class ModificacionAjustesTests
	{
		[Fact]
		public void TurnsASurplusIntoAShortage()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 13, 8);
				string numero = "A" + Filas.Clave();
				Db.Scalar(cn, "insert into ajustes (numeroajuste, sucursal, fecha) values (:p0, '01', current_date)", numero);
				int transaccion = Convert.ToInt32(Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, cantidad, costo, tipoajuste, total, inventario, inventarioactual, inventarionuevo) " +
					"values (:p0, '01', :p1, 3, 8, 1, 24, 10, 10, 13) returning numerotransaccion", numero, producto));
				var form = new frmModificacionAjustes(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroTransaccion", transaccion.ToString());
				Ui.Key(form, "txtNumeroTransaccion", Keys.Return);
				Assert.Equal(numero, Ui.Get<Control>(form, "txtNumeroAjuste").Text);
				Ui.Get<UltraCombo>(form, "cbxTipoAjuste").Value = false;
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 2;
				Ui.Click(form, "cmdModificar");

				Assert.Equal("0|2|16", Db.Scalar(cn, "select tipoajuste || '|' || cantidad || '|' || round(total) from ajustesdetalle where numerotransaccion = :p0", transaccion));
				Assert.Equal(8, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(8, Convert.ToInt32(Ui.Get<UltraNumericEditor>(form, "txtInvNuevo").Value));
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
