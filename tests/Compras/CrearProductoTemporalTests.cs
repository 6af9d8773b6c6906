// Crear Producto Temporal (a line's "OEM Se..." button in Compras > Pedidos > Pedidos - Aportaciones), its Combos / Equivalentes grid:
// a line typed in the add row is stored; Return on a line's Cantidad goes on to Tipo and opens its list.
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class CrearProductoTemporalTests
	{
		// An aportaciones order whose line has no product code, loaded (the line gets a temporary code), the line's OEM Se... button,
		// Modificar Producto and the Combos / Equivalentes tab.
		private static global::Bodega.frmCrearProductoTemporal Abrir(Devart.Data.PostgreSql.PgSqlConnection cn, frmPrincipal main, out string codigo)
		{
			string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
			// an OEM of its own: the load reuses a temporary product of the same OEM and brand
			Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, oem, descripcion, marca, cantidad) values (:p0, :p1, :p2, 'Empaque', 'MARCA', 2)", pedido, proveedor, "OEM-" + Filas.Clave());
			main.Show();
			Ui.Menu(main, "mCompras_PedidoAportaciones");
			var pedidos = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedidoAportaciones>().Single();
			Ui.Type(pedidos, "txtproveedor", proveedor);
			Ui.Type(pedidos, "txtpedido", pedido);
			Ui.Click(pedidos, "btncargar");
			codigo = (string)Db.Scalar(cn, "select btrim(codigoproducto) from pedidosdetalle where numeropedido = :p0", pedido);
			Teclado.Click(Ui.Get<UltraGrid>(pedidos, "grProductos"), 0, "oemsecundario");
			var form = Application.OpenForms.OfType<global::Bodega.frmCrearProductoTemporal>().Single();
			Ui.Click(form, "cmdGuardar");
			var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "utTabControl");
			tabs.SelectedTab = tabs.Tabs["COMBOS / EQUIVALENTES"];
			return form;
		}

		// In the add row an existing code and Return, Cantidad 3, Tipo Equivalencia, a click on the add row: the line
		// is stored with its code, quantities, type and discount, with no box, and shown again after the reload.
		[Fact]
		public void StoresACombosEquivalentesLine()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string otro = Filas.Producto(cn, "01", 0, 10), codigo;
				using (var form = Abrir(cn, main, out codigo))
				{
					var grid = Ui.Get<UltraGrid>(form, "grdEquivalencias");
					Teclado.Click(grid, 0, "codigoproducto_r");
					Teclado.Type(grid, otro, Keys.Return);
					Teclado.Write(Teclado.View(grid).EditingControl, "3");
					Teclado.Click(grid, 1, "tipo");
					Teclado.PressRunning(Keys.Down, Keys.Down, Keys.Return);
					Teclado.Click(grid, 0, "codigoproducto_r");

					Assert.Equal(new[] { "El sistema generará automáticamente los códigos temporales para los productos sin código de producto", "Se ha modficado el producto con exito." }, dialogs.Said);
					Assert.Equal(otro + "|3|0|0|E|Producto " + otro, Db.Scalar(cn, "select string_agg(concat_ws('|', codigoproducto_r, cantidad, cantidad_b, descuento, tipo, descripcion_r), ';') from t_producto_producto where codigoproducto_b = :p0", codigo));
					Assert.Equal(new[] { otro + "|3|Equivalencia" }, grid.Rows.Select(r => r.Cells["codigoproducto_r"].Text + "|" + r.Cells["cantidad"].Text + "|" + r.Cells["tipo"].Text));
				}
			}
		}

		// a code typed into the add row and Return, then 2 and Return in Cantidad: Tipo is active with its list open
		[Fact]
		public void ReturnOnCantidadGoesToTipo()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 10), codigo;
				using (var form = Abrir(cn, main, out codigo))
				{
					var grid = Ui.Get<UltraGrid>(form, "grdEquivalencias");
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
