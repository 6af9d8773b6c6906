// Compras > Pedidos > Pedidos (anterior): lines typed into an existing order, saved, and read back by loading the order again.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class IngresoPedidosTests
	{
		[Fact]
		public void SavesTheLinesOfAnOrderAndReadsThemBack()
		{
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c");
				string producto = Filas.Producto(cn, "01", 0, 10);
				using (var form = new frmIngresoPedidos(cn))
				{
					Cargar(form, proveedor, pedido);
					var fila = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
					fila.Cells["oem"].Value = "OEM-" + producto;
					fila.Cells["codigoproducto"].Value = producto;
					fila.Cells["cantidad"].Value = 7;
					fila.Cells["precio"].Value = 12m;
					Ui.Click(form, "cmdSalvar");
				}
				Assert.Contains("El pedido se guardo con exito.", dialogs.Said);
				Assert.Equal(7, Convert.ToInt32(Db.Scalar(cn, "select cantidad from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido, producto)));

				using (var form = new frmIngresoPedidos(cn))
				{
					Cargar(form, proveedor, pedido);
					var fila = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
					Assert.Equal(producto, fila.Cells["codigoproducto"].Text.Trim());
					Assert.Equal(7, Convert.ToInt32(fila.Cells["cantidad"].Value));
					Assert.Equal(84m, Convert.ToDecimal(Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "txtTotal").Value));
				}
			}
		}

		private static void Cargar(Form form, string proveedor, string pedido)
		{
			form.Show();
			Ui.Type(form, "txtCodigoProveedor", proveedor);
			Ui.Type(form, "txtNumeroPedido", pedido);
			Ui.Key(form, "txtNumeroPedido", Keys.Return);
		}
	}
}
