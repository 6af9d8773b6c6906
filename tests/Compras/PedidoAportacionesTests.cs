// Compras > Pedidos > Pedidos - Aportaciones: an order's line without a product code gets a temporary code when the order is loaded;
// the quick search keeps the line that holds the typed text; the Lista de Empaque counts and stores the rows typed.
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
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), oem = "OEM-" + Filas.Clave(), producto = Filas.Producto(cn, "01", 0, 10);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, oem, descripcion, marca, cantidad) values (:p0, :p1, :p2, 'Empaque', 'MARCA', 2)", pedido, proveedor, oem);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidad) values (:p0, :p1, :p2, 'OEM-R', 'RADIADOR', 1)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_PedidoAportaciones");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedidoAportaciones>().Single();
				Ui.Type(form, "txtproveedor", proveedor);
				Ui.Type(form, "txtpedido", pedido);
				Ui.Click(form, "btncargar");

				Assert.Equal(new[] { "El sistema generará automáticamente los códigos temporales para los productos sin código de producto" }, dialogs.Said);
				string codigo = (string)Db.Scalar(cn, "select codigoproducto from pedidosdetalle where numeropedido = :p0 and oem = :p1", pedido, oem);
				Assert.StartsWith("99-999999-", codigo);
				var filas = Ui.Get<UltraGrid>(form, "grProductos").Rows;
				Assert.Equal(codigo, filas.Single(f => f.Cells["oem"].Text == oem).Cells["codigoproducto"].Text.Trim());

				// Busqueda Rápida: RADIA keeps the RADIADOR line (no secondary OEM, no brand) and hides the other
				Ui.Type(form, "txtFiltros", "RADIA");
				Assert.Equal(new[] { "OEM-R" }, filas.Where(f => !f.IsFilteredOut).Select(f => f.Cells["oem"].Text));
			}
		}

		// A line whose product code is shorter than the nine characters of the temporary prefix loads without a box.
		[Fact]
		public void LoadTakesALineWithAShortProductCode()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), codigo = "C" + Filas.Clave();
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidad) values (:p0, :p1, :p2, 'OEM-C', 'CORTO', 1)", pedido, proveedor, codigo);
				main.Show();
				Ui.Menu(main, "mCompras_PedidoAportaciones");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedidoAportaciones>().Single();
				Ui.Type(form, "txtproveedor", proveedor);
				Ui.Type(form, "txtpedido", pedido);
				Ui.Click(form, "btncargar");
				Assert.Empty(dialogs.Said);
				Assert.Equal(codigo, Ui.Get<UltraGrid>(form, "grProductos").Rows.Single().Cells["codigoproducto"].Text.Trim());
			}
		}

		// Procesar of a loaded order stores the line under its assigned code; the progress, the cursor, the message and the reload
		// are changed on the screen's own thread only, while the worker writes the lines.
		[Fact]
		public void ProcessStoresTheLinesAndShowsItOnTheScreensThread()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 0, 10);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidad) values (:p0, :p1, :p2, 'OEM-P', 'PIEZA', 1)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_PedidoAportaciones");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedidoAportaciones>().Single();
				Ui.Type(form, "txtproveedor", proveedor);
				Ui.Type(form, "txtpedido", pedido);
				Ui.Click(form, "btncargar");
				int pantalla = System.Threading.Thread.CurrentThread.ManagedThreadId, escritoDesdeOtroHilo = 0;
				EventHandler otroHilo = (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != pantalla) escritoDesdeOtroHilo++; };
				Ui.Get<Control>(form, "lblProcesando").TextChanged += otroHilo;
				Ui.Get<Control>(form, "btnProcesar").EnabledChanged += otroHilo;
				form.CursorChanged += otroHilo;
				Ui.Get<System.Data.DataSet>(form, "dsMantenimientoProductoAportaciones1").Tables["mantenimientoproductosaportaciones"].TableCleared += (s, e) => otroHilo(s, e);

				Ui.Trabajar(form, "btnProcesar", "ProcesoSegundoPlano");
				Assert.Equal(new[] { "¿Realmente desea ejecutar esta acción?", "Datos actualizados con exito" }, dialogs.Said);
				Assert.Equal(producto, Db.Scalar(cn, "select codigoasignado from pedidosdetalle where numeropedido = :p0 and codigoproveedor = :p1", pedido, proveedor));
				Assert.Equal(0, escritoDesdeOtroHilo);
			}
		}

		// Lista de Empaque of an order: a line's quantity changed and a row typed in box 2 with a product code; the footer counts every row
		// as typed, and Guardar stores the typed row with its product's OEM and description.
		[Fact]
		public void PackingListCountsAndStoresATypedRow()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 0, 10);
				Db.Scalar(cn, "update producto set oem = 'OEM-E' where codigoproducto = :p0", producto);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidad, cantidadpedido) values (:p0, :p1, :p2, 'OEM-E', 'Pieza', 6, 6)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_PedidoAportaciones");
				Ui.Click(main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedidoAportaciones>().Single(), "ultraButton1");
				using (var lista = Application.OpenForms.OfType<Galnelin.Bodega.V2.Listas_de_Empaque.frmListasDeEmpaque>().Single())
				{
					Ui.Type(lista, "txtCodigoProveedor", proveedor);
					Ui.Type(lista, "txtNumeroPedido", pedido);
					Ui.Click(lista, "cmdCargar");
					var grid = Ui.Get<UltraGrid>(lista, "grdLista");
					grid.Rows[0].Cells["cantidad"].Value = 4;
					Teclado.Click(grid, 1, "caja");
					Teclado.Type(grid, "2", Keys.Tab);
					Teclado.Type(grid, producto, Keys.Tab);
					Teclado.Press(Teclado.View(grid), Keys.Tab);
					Teclado.Press(Teclado.View(grid), Keys.Tab);
					Teclado.Type(grid, "2", Keys.Tab);
					Assert.Equal("Unidades empacadas: 6     Unidades pedidas: 6", Ui.Get<Control>(lista, "lblResumen").Text);
					Ui.Click(lista, "cmdGuardar");
					Assert.Equal("OEM-E|Producto " + producto + "|2", Db.Scalar(cn, "select oem || '|' || descripcion || '|' || cantidad from listas_empaque where numeropedido = :p0 and caja = '2'", pedido));
				}
			}
		}
	}
}
