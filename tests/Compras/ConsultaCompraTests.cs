// Compras > Consulta > Consulta de producto (pedidos): a product looked up by code shows its tab and its stock per branch,
// and its order lines in transit.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class ConsultaCompraTests
	{
		[Fact]
		public void ShowsTheStockOfAProductFoundByCode()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompra(cn, "01", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 13, 5);
				form.Show();
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Key(form, "txtCodigoProducto", Keys.Return);
				Assert.Empty(dialogs.Said);
				Assert.Equal(producto, Ui.Get<UltraTabStripControl>(form, "utTab").SelectedTab.Text.Trim());
				var inventario = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsulta_Inventario1"), "grdData");
				var fila = inventario.Rows.Single(r => r.Cells["sucursal"].Value.ToString().Trim() == "01");
				Assert.Equal(13, Convert.ToInt32(fila.Cells["cantidadinventario"].Value));
			}
		}

		// A confirmed order line (ordered 12 x 56, confirmed 10 x 55.50) is in transit with the confirmed quantity and price.
		[Fact]
		public void ShowsTheConfirmedQuantityAndPriceOfAnOrderInTransit()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 13, 5), proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c");
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p0", producto);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, cantidadpedido, preciopedido, cantidad, precio) values (:p0, :p1, :p2, :p2, 12, 56, 10, 55.50)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_ConsultaCompra");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompra>().Single();
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Key(form, "txtCodigoProducto", Keys.Return);
				var transito = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsulta_Transito1"), "grDetalle").Rows.Single();
				Assert.Equal(pedido, transito.Cells["numeropedido"].Value.ToString().Trim());
				Assert.Equal(10, Convert.ToInt32(transito.Cells["cantidad"].Value));
				Assert.Equal(55.50m, Convert.ToDecimal(transito.Cells["precio"].Value));
			}
		}

		// A code no product has, typed in the product code box, and F4 there: the form's F4 searches once and says so once.
		[Fact]
		public void F4OnAnUnknownCodeSaysOnceItIsNotFound()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mCompras_ConsultaCompra");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompra>().Single();
				Ui.Get<Control>(form, "txtCodigoProducto").Focus();
				Ui.Write("ZZZ999");
				Teclado.PressDelivered(Keys.F4);
				Assert.StartsWith("No se encontro el producto ingresado", Assert.Single(dialogs.Said));
			}
		}
	}
}
