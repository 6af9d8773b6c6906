// Compras > Pedidos > Pedidos - Aportaciones: an order's line without a product code gets a temporary code when the order is loaded.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class PedidoAportacionesTests
	{
		[Fact]
		public void LoadGivesALineWithoutProductATemporaryCode()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), oem = "OEM-" + Filas.Clave();
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, oem, descripcion, marca, cantidad) values (:p0, :p1, :p2, 'Empaque', 'MARCA', 2)", pedido, proveedor, oem);
				main.Show();
				Ui.Menu(main, "mCompras_PedidoAportaciones");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedidoAportaciones>().Single();
				Ui.Type(form, "txtproveedor", proveedor);
				Ui.Type(form, "txtpedido", pedido);
				Ui.Click(form, "btncargar");

				Assert.Equal(new[] { "El sistema generará automáticamente los códigos temporales para los productos sin código de producto" }, dialogs.Said);
				string codigo = (string)Db.Scalar(cn, "select codigoproducto from pedidosdetalle where numeropedido = :p0 and oem = :p1", pedido, oem);
				Assert.StartsWith("99-999999-", codigo);
				Assert.Equal(codigo, Ui.Get<UltraGrid>(form, "grProductos").Rows.Single().Cells["codigoproducto"].Text.Trim());
			}
		}
	}
}
