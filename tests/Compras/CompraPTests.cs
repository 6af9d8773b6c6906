// Compras > Compras > Compra pro forma (anterior): a pro forma created from a confirmed order of the supplier, one line per order line;
// a price typed in a line costs it.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class CompraPTests
	{
		[Fact]
		public void CreatesAProFormaFromAConfirmedOrder()
		{
			using (var cn = Db.Open())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c"), producto = Filas.Producto(cn, "01", 2, 5), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidad, precio) values (:p0, :p1, :p2, 'OEM', 'Filtro', 6, 9)", pedido, proveedor, producto);
				using (var form = new Galnelin.Bodega.V2.Compra.frmCompraP(cn, "01", "admin", Sesion.Admin(cn)))
				using (var dialogs = new Dialogs(DialogResult.Yes))
				{
					form.Show();
					Ui.Type(form, "txtNoDoc", documento);
					Ui.Get<UltraCombo>(form, "cbxProveedor").Value = proveedor;
					Ui.Validated(form, "cbxProveedor");
					Ui.Get<UltraCombo>(form, "cbxPedido").Value = pedido;
					Ui.Exit(form, "cbxPedido");
					Assert.Single(dialogs.Said);
					var grid = Ui.Get<UltraGrid>(form, "grdCompra");
					Assert.Equal(1, grid.Rows.Count);
					// a price typed in the line before any currency is picked: the cost is the price in the branch's currency
					Teclado.Click(grid, 0, "preciocosto");
					Teclado.Type(grid, "12.5", Keys.Return);
					Assert.Equal(12.5m, Convert.ToDecimal(grid.Rows[0].Cells["costoproducto"].Value));
					Assert.Single(dialogs.Said);
				}
				Assert.Equal(proveedor, Db.Scalar(cn, "select codigoproveedor from compras_p where numerodocumento = :p0", documento));
				Assert.Equal(6, Convert.ToInt32(Db.Scalar(cn, "select cantidadpedido from comprasdetalle_p where numerodocumento = :p0 and codigoproducto = :p1", documento, producto)));
			}
		}

		// The header's Proveedor and Moneda lists offer the suppliers and currencies to pick.
		[Fact]
		public void TheHeaderListsOfferSuppliersAndCurrencies()
		{
			using (var cn = Db.Open())
			{
				string proveedor = Datos.Proveedor(cn);
				using (var form = new Galnelin.Bodega.V2.Compra.frmCompraP(cn, "01", "admin", Sesion.Admin(cn)))
				using (var dialogs = new Dialogs())
				{
					form.Show();
					Assert.Contains(Ui.Get<UltraCombo>(form, "cbxProveedor").Rows, r => r.Cells["codigoproveedor"].Value.ToString().Trim() == proveedor);
					Assert.NotEmpty(Ui.Get<UltraCombo>(form, "cbxMoneda").Rows);
				}
			}
		}
	}
}
