// Compras > Consulta > Compras (consola anterior): a product looked up by code is added with a quantity to an open order of a supplier.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	/// <summary>
	/// Drives the older purchases console on its own connection: a product is looked up by code, a
	/// supplier and an open order are picked, a quantity is set, and the order button must raise
	/// one confirmation and store that quantity in the order's detail.
	/// </summary>
	public class ComprasTests
	{
		[Fact]
		public void AddsAProductToAnOpenOrder()
		{
			using (var cn = Db.Open())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 3, 5);
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p0", producto);
				using (var form = new frmCompras(cn, "01"))
				using (var dialogs = new Dialogs())
				{
					form.Show();
					Ui.Type(form, "txtCodigoProducto", producto);
					Ui.Key(form, "txtCodigoProducto", Keys.Return);
					Assert.Equal("Producto " + producto, Ui.Get<Control>(form, "txtDescripcion").Text);
					Ui.Get<UltraCombo>(form, "cbxProveedor").Value = proveedor;
					Ui.Get<UltraCombo>(form, "cbxPedido").Value = pedido;
					Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 4;
					Ui.Click(form, "cmdPedido");
					// Assert.Single also fails if any other message was shown, so the click must
					// raise exactly one dialog, which begins with the product's confirmation.
					Assert.StartsWith("Se agrego el producto: " + producto + " al pedido.", Assert.Single(dialogs.Said));
				}
				Assert.Equal(4, Convert.ToInt32(Db.Scalar(cn, "select cantidad from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido, producto)));
			}
		}
	}
}
