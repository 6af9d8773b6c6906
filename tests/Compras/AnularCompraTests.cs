// Compras > Compras > Anular compra: a purchase found by document and supplier is voided and its quantities leave the stock; a second void is refused.
using System;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class AnularCompraTests
	{
		[Fact]
		public void VoidsAPurchaseAndTakesItsStockBack()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmAnularCompra(cn, "01", "admin", Sesion.Admin(cn)))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5);
				string documento = Datos.Compra(cn, proveedor, producto, 4);
				form.Show();
				for (int vez = 0; vez < 2; vez++)
					using (var dialogs = new Dialogs(DialogResult.Yes))
					{
						Ui.Type(form, "txtnumdoc", documento);
						Ui.Type(form, "txtcodproveedor", proveedor);
						Ui.Key(form, "txtcodproveedor", Keys.Enter);
						Ui.Click(form, "cmdanular");
						Assert.Equal(vez == 0, dialogs.Said.Contains("Compra anulada satisfactoriamente!!"));
					}
				Assert.Equal(true, Db.Scalar(cn, "select nula from compras where numerodocumento = :p0", documento));
				Assert.Equal(6, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}
	}
}
