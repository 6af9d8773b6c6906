// Compras > Ingreso de Compras opened from the menu: a purchase typed in and saved.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class IngresoFacturaTests
	{
		// A cash purchase of one line typed into the screen the menu opens (no pro forma behind it) is saved.
		[Fact]
		public void SavesAPurchaseTypedIntoTheMenusScreen()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.No))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), numero = "C" + Filas.Clave();
				main.Show();
				Ui.Menu(main, "mCompras_IngresoFactura");
				var form = main.MdiChildren.OfType<frmIngresoFactura>().Single();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Exit(form, "txtCodigoProveedor");
				Ui.Get<UltraComboEditor>(form, "cbxPago").Value = 1;
				Ui.Get<UltraCombo>(form, "cbxMoneda").Value = 1;
				Ui.Type(form, "txtNoDoc", "F" + numero);
				Ui.Type(form, "txtNumeroCompra", numero);
				Ui.Exit(form, "txtNumeroCompra");
				UltraGridRow row = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
				row.Cells["codigoproducto"].Value = producto;
				row.Cells["cantidad"].Value = 2;
				row.Cells["preciocosto"].Value = 5m;
				Ui.Click(form, "cmdSalvar");

				Assert.Contains("La compra se ha salvado con exito.", dialogs.Said);
				Assert.Equal(proveedor + "|" + producto + "|2", Db.Scalar(cn, "select c.codigoproveedor || '|' || d.codigoproducto || '|' || d.cantidad from compras c join comprasdetalle d using (numerocompra, sucursal) where c.numerocompra = :p0 and c.sucursal = '01'", numero));
			}
		}
	}
}
