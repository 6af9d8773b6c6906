// Compras > Pedidos > Pedidos (anterior): lines typed into an existing order, saved, read back by loading the order again, shown by its printout
// and totalled as ordered by Mantenimiento de Pedidos; a local order opens with its ordered quantities; F4 on the Oem cell confirms it; F12 closes the print dialog after its viewer;
// a secondary Oem gives its product's code; F4 on a line's Oem not in edit drops that line's own list.
using System;
using System.Linq;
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
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c");
				string producto = Filas.Producto(cn, "01", 0, 10);
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				Cargar(form, proveedor, pedido);
				var fila = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
				fila.Cells["oem"].Value = "OEM-" + producto;
				fila.Cells["codigoproducto"].Value = producto;
				fila.Cells["cantidad"].Value = 7;
				fila.Cells["precio"].Value = 12m;
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("El pedido se guardo con exito.", dialogs.Said);
				Assert.Equal(7, Convert.ToInt32(Db.Scalar(cn, "select cantidad from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido, producto)));

				Cargar(form, proveedor, pedido);
				fila = Ui.Get<UltraGrid>(form, "grdDetalle").Rows[0];
				Assert.Equal(producto, fila.Cells["codigoproducto"].Text.Trim());
				Assert.Equal(7, Convert.ToInt32(fila.Cells["cantidad"].Value));
				Assert.Equal(84m, Convert.ToDecimal(Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "txtTotal").Value));

				// the order's printout shows the quantity and price typed
				Ui.Menu(main, "mCompras_RptPedido");
				var reporte = main.MdiChildren.OfType<frmRptPedido>().Single();
				Ui.Type(reporte, "txtPedido", pedido);
				Ui.Type(reporte, "txtCodigoProveedor", proveedor);
				Ui.Click(reporte, "cmdImprimir");
				Assert.Contains("7\n" + 12m.ToString("N2") + "\n" + 84m.ToString("N2"), Reportes.Visor.Textos(main));

				// Mantenimiento de Pedidos totals it as ordered
				Ui.Menu(main, "mCompras_MantenimientoPedido");
				var mantenimiento = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido>().Single();
				var header = Ui.Get<Control>(mantenimiento, "cPedido_Header1");
				Ui.Type(header, "txtCodigoProveedor", proveedor);
				Assert.False(Validacion.Validating(header, "txtCodigoProveedor"));
				Ui.Type(header, "txtNumeroPedido", pedido);
				Assert.False(Validacion.Validating(header, "txtNumeroPedido"));
				var detalle = Ui.Get<Control>(mantenimiento, "cPedido_Detalle1");
				Assert.Equal(7, Convert.ToInt32(Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(detalle, "txtCantidad").Value));
				Assert.Equal(84m, Convert.ToDecimal(Ui.Get<Infragistics.Win.UltraWinEditors.UltraCurrencyEditor>(detalle, "txtTotal").Value));
			}
		}

		// A local order (Pedidos Locales stores only the ordered quantity, cantidad 0) opens with its ordered quantities.
		[Fact]
		public void OpensALocalOrderWithItsOrderedQuantities()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				string uno = Filas.Producto(cn, "01", 0, 10), dos = Filas.Producto(cn, "01", 0, 10);
				foreach (var linea in new[] { new object[] { uno, 19 }, new object[] { dos, 4 } })
					Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo) " +
						"values (:p0, :p1, :p2, 'OEM-' || :p2, 'LOCAL', '', 0, :p3, 0, 0, false)", pedido, proveedor, linea[0], linea[1]);
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				Cargar(form, proveedor, pedido);
				var filas = Ui.Get<UltraGrid>(form, "grdDetalle").Rows;
				Assert.Equal(19, Convert.ToInt32(filas[0].Cells["cantidad"].Value));
				Assert.Equal(4, Convert.ToInt32(filas[1].Cells["cantidad"].Value));
			}
		}

		// Right after the save box the second line's Oem (a drop-down cell) is active, not in edit: F4 is the screen's (Conf. Pedido),
		// which asks and marks the order as waiting for confirmation; that second save keeps both lines (the Oem's editor leaves the value it shows).
		[Fact]
		public void F4OnTheOemCellConfirmsTheOrder()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				foreach (string producto in new[] { Filas.Producto(cn, "01", 0, 10), Filas.Producto(cn, "01", 0, 10) })
					Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo) " +
						"values (:p0, :p1, :p2, 'OEM-' || :p2, 'Pieza', '', 3, 3, 0, 0, false)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				Cargar(form, proveedor, pedido);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "El pedido se guardo con exito." }, dialogs.Said);
				Assert.Equal(grid.Rows[1].Cells["oem"], grid.ActiveCell);
				Teclado.Press(Teclado.View(grid), Keys.F4);
				Assert.Equal(new[] { "El pedido se guardo con exito.", "Este procedimiento marcara el pedido como en espera de confirmacion, Desea Continuar?", "El pedido se guardo con exito." }, dialogs.Said);
				Assert.Equal("p", Db.Scalar(cn, "select estado from pedidos where numeropedido = :p0", pedido));
				Assert.Equal(2L, Db.Scalar(cn, "select count(*) from pedidosdetalle where numeropedido = :p0", pedido));
			}
		}

		// A line ticked Borrar and saved is deleted while the grid keeps its row: a change on the row below it is stored on that row's line,
		// and the second save does not write the deleted line again.
		[Fact]
		public void AChangeAfterALineIsDeletedIsStoredOnItsRowsLine()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				string uno = Filas.Producto(cn, "01", 0, 10), dos = Filas.Producto(cn, "01", 0, 10);
				foreach (string producto in new[] { uno, dos })
					Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo) " +
						"values (:p0, :p1, :p2, 'OEM-' || :p2, 'Pieza', '', 3, 3, 5, 5, false)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				Cargar(form, proveedor, pedido);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				grid.Rows[0].Cells["borrar"].Value = true;
				Ui.Click(form, "cmdSalvar");
				grid.Rows[1].Cells["cantidad"].Value = 9;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "El pedido se guardo con exito.", "El pedido se guardo con exito." }, dialogs.Said);
				Assert.Equal(dos + "|9", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad, ',') from pedidosdetalle where numeropedido = :p0", pedido));
				Assert.Equal(45m, Convert.ToDecimal(Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "txtTotal").Value));
			}
		}

		// Imprimir opens the modal "Imprimir Pedido" dialog; its Imprimir shows the order in a viewer of its own (the dialog is no
		// MDI child). After the viewer's Cerrar the keys go back to the dialog: F12 closes it.
		[Fact]
		public void F12ClosesThePrintDialogAfterItsViewer()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c");
				bool impreso = false, cerradoAMano = false;
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				Cargar(form, proveedor, pedido);
				// In the dialog's modal loop: its Imprimir, the viewer's Cerrar, F12; a dialog still open on a later tick is closed here.
				timer.Tick += delegate
				{
					frmRptPedido dialogo = Application.OpenForms.OfType<frmRptPedido>().SingleOrDefault(f => f.Modal);
					if (dialogo == null)
						return;
					if (impreso)
					{
						cerradoAMano = true;
						dialogo.Close();
						return;
					}
					impreso = true;
					Ui.Click(dialogo, "cmdImprimir");
					Ui.Click(Application.OpenForms.OfType<Galnelin.Reportes.frmReporteador>().Single(), "cmdCerrar");
					Ui.Press(Keys.F12);
				};
				timer.Start();
				Ui.Click(form, "cmdImprimir");
				Assert.False(cerradoAMano);
				Assert.Empty(dialogs.Said);
			}
		}

		// An Oem only oemsecundario holds, for one product, typed into the Oem cell and Tab: Codigo Producto takes that product.
		[Fact]
		public void ASecondaryOemFillsItsProductsCode()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c");
				string producto = Filas.Producto(cn, "01", 0, 10), oem = "SEC" + Filas.Clave();
				Db.Scalar(cn, "insert into oemsecundario (codigoproducto, oem, marca) values (:p0, :p1, '')", producto, oem);
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				Cargar(form, proveedor, pedido);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Click(grid, 0, "oem");
				Teclado.Type(grid, oem, Keys.Tab);
				Assert.Equal(producto, grid.Rows[0].Cells["codigoproducto"].Text.Trim());
				Assert.Empty(dialogs.Said);
			}
		}

		// Borrar on an order without lines, whose grid holds only the empty line added on load: the order is deleted.
		[Fact]
		public void BorrarDeletesAnOrderWithoutLines()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				main.Show();
				Ui.Menu(main, "mCompras_IngresoPedidos");
				var form = main.MdiChildren.OfType<frmIngresoPedidos>().Single();
				Cargar(form, proveedor, pedido);
				Ui.Click(form, "cmdBorrar");
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from pedidos where numeropedido = :p0", pedido));
			}
		}

		private static void Cargar(Form form, string proveedor, string pedido)
		{
			form.Show();
			Ui.Type(form, "txtCodigoProveedor", proveedor);
			Ui.Type(form, "txtNumeroPedido", pedido);
			Ui.Key(form, "txtNumeroPedido", Keys.Return);
		}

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
