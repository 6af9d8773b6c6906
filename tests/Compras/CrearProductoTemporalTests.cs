// Crear Producto Temporal (a line's "OEM Se..." button in Compras > Pedidos > Pedidos - Aportaciones): in the Combos / Equivalentes
// grid, Return on a line's Cantidad goes on to Tipo and opens its list.
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class CrearProductoTemporalTests
	{
		// a code typed into the add row and Return, then 2 and Return in Cantidad: Tipo is active with its list open (issue 125, item 2)
		[Fact]
		public void ReturnOnCantidadGoesToTipo()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 0, 10);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, oem, descripcion, marca, cantidad) values (:p0, :p1, 'OEM-T', 'Empaque', 'MARCA', 2)", pedido, proveedor);
				main.Show();
				Ui.Menu(main, "mCompras_PedidoAportaciones");
				var pedidos = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedidoAportaciones>().Single();
				Ui.Type(pedidos, "txtproveedor", proveedor);
				Ui.Type(pedidos, "txtpedido", pedido);
				Ui.Click(pedidos, "btncargar");
				Teclado.Click(Ui.Get<UltraGrid>(pedidos, "grProductos"), 0, "oemsecundario");
				using (var form = Application.OpenForms.OfType<global::Bodega.frmCrearProductoTemporal>().Single())
				{
					var grid = Ui.Get<UltraGrid>(form, "grdEquivalencias");
					var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "utTabControl");
					tabs.SelectedTab = tabs.Tabs["COMBOS / EQUIVALENTES"];
					Teclado.Type(grid, producto, Keys.Return);
					Assert.Equal("cantidad", grid.ActiveCell.Column.Key);
					Teclado.Type(grid, "2", Keys.Return);

					Assert.Equal("tipo", grid.ActiveCell.Column.Key);
					Assert.True(((ComboBox)Teclado.View(grid).EditingControl).DroppedDown);
				}
			}
		}
	}
}
