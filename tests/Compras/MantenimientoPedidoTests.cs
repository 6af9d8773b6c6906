// Compras > Pedidos > Mantenimiento de pedidos: an order being created is loaded and sent to the supplier (status e -> p).
using System;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class MantenimientoPedidoTests
	{
		[Fact]
		public void SendsALoadedOrderToTheSupplier()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido(cn, "admin", Sesion.Admin(cn), "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				form.Show();
				var header = Ui.Get<Control>(form, "cPedido_Header1");
				Ui.Type(header, "txtCodigoProveedor", proveedor);
				Assert.False(Validacion.Validating(header, "txtCodigoProveedor"));
				Ui.Type(header, "txtNumeroPedido", pedido);
				Assert.False(Validacion.Validating(header, "txtNumeroPedido"));

				Ui.Click(form, "cmdConfirmar");
				Assert.Equal("p", Db.Scalar(cn, "select estado from pedidos where numeropedido = :p0", pedido));
				Assert.Equal(1L, Db.Scalar(cn, "select count(*) from pedidos where numeropedido = :p0 and fechapedido = current_date", pedido));
				Assert.Equal("", Ui.Get<Control>(header, "txtNumeroPedido").Text);
			}
		}
	}
}
