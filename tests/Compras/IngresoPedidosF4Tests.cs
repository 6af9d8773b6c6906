// Compras > Pedidos > Pedidos (anterior): F4 on the first line's Oem (not in edit) after an edit of the second line's, No to the screen's
// question: the first line's Oem goes into edit with its own list dropped, not the second line's editor (issue 54, item 6).
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class IngresoPedidosF4Tests
	{
		[Fact]
		public void F4DropsTheListOfTheActiveCell()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				foreach (string producto in new[] { Filas.Producto(cn, "01", 0, 10), Filas.Producto(cn, "01", 0, 10) })
					Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo) " +
						"values (:p0, :p1, :p2, 'OEM-' || :p2, 'Pieza', '', 3, 3, 0, 0, false)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Type(form, "txtNumeroPedido", pedido);
				Ui.Key(form, "txtNumeroPedido", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				DataGridView view = Teclado.View(grid);
				Teclado.Click(grid, 1, "oem");
				Teclado.PressDelivered(Keys.Escape);
				Teclado.PressDelivered(Keys.Up);
				Assert.Equal(grid.Rows[0].Cells["oem"], grid.ActiveCell);
				Teclado.PressDelivered(Keys.F4);
				Assert.Equal(new[] { "Este procedimiento marcara el pedido como en espera de confirmacion, Desea Continuar?" }, dialogs.Said);
				Assert.True(view.IsCurrentCellInEditMode);
				Assert.Equal(0, view.CurrentCell.RowIndex);
				var lista = (ComboBox)view.EditingControl;
				Assert.True(lista.DroppedDown);
				Assert.Equal(view.GetCellDisplayRectangle(0, 0, false).Top, lista.Top);
			}
		}
	}
}
