// Compras > Pedidos > Verificador de pedidos: an order's lines loaded, a line's ordered quantity corrected and saved.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class VerificadorPedidosComprasTests
	{
		[Fact]
		public void SavesTheCorrectedQuantityOfAnOrderLine()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmVerificadorPedidosCompras(cn, "01", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 0, 5);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, precio) values (:p0, :p1, :p2, 'OEM', 'Filtro', 5, 10)", pedido, proveedor, producto);
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Type(form, "txtPedido", pedido);
				Ui.Click(form, "cmdCargarDetallePedido");
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				Assert.Equal(5, Convert.ToInt32(grid.Rows[0].Cells["cant_pedido"].Value));
				grid.Rows[0].Cells["cant_pedido"].Value = 8;
				Ui.Click(form, "cmdGuardar");
				Assert.Contains("¡Se guardaron los cambios con exito!", dialogs.Said);
				Assert.Equal(8, Convert.ToInt32(Db.Scalar(cn, "select cantidadpedido from pedidosdetalle where numeropedido = :p0", pedido)));
			}
		}
	}
}
