// Inventario > Salidas: an issue of goods with one line saved, the product's stock lowered by its quantity.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	public class IngresoSalidasTests
	{
		[Fact]
		public void SavesTheIssueAndLowersStock()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 10, 8);
				string numero = "S" + Filas.Clave();
				var form = new frmIngresoSalidas(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroSalida", numero);
				Ui.Key(form, "txtNumeroSalida", Keys.Return);
				UltraGridRow row = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
				row.Cells["codigoproducto"].Value = producto;
				row.Cells["cantidad"].Value = 4;
				Assert.Equal(32m, Convert.ToDecimal(row.Cells["subtotal"].Value));
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("La salida se ha guardado con exito.", Assert.Single(dialogs.Said));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Db.Scalar(cn, "select fecha from salidas where numerosalida = :p0 and sucursal = '01'", numero)));
				Assert.Equal(producto + "|4|32", Db.Scalar(cn, "select codigoproducto || '|' || cantidad || '|' || round(total) from salidasdetalle where numerosalida = :p0 and sucursal = '01'", numero));
				Assert.Equal(6, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}
	}
}
