// Compras > Pedidos > Mantenimiento de pedidos: an order being created is loaded and sent to the supplier (status e -> p); Importar Factura
// stores a workbook's lines; an order made by Mover opens; a row chosen by its selector is deleted; an order exported to Excel; confirming all lines; a line edited after Salvar.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class MantenimientoPedidoTests
	{
		// the order header: the supplier and the order typed and validated, as the user loads an order
		private static void Cargar(Control header, string proveedor, string pedido)
		{
			Ui.Type(header, "txtCodigoProveedor", proveedor);
			Assert.False(Validacion.Validating(header, "txtCodigoProveedor"));
			Ui.Type(header, "txtNumeroPedido", pedido);
			Assert.False(Validacion.Validating(header, "txtNumeroPedido"));
		}

		// the screen opened from the main window's menu and the order loaded
		private static Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido Abrir(frmPrincipal main, string proveedor, string pedido)
		{
			main.Show();
			Ui.Menu(main, "mCompras_MantenimientoPedido");
			var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido>().Single();
			Cargar(Ui.Get<Control>(form, "cPedido_Header1"), proveedor, pedido);
			return form;
		}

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
				Cargar(header, proveedor, pedido);

				Ui.Click(form, "cmdConfirmar");
				Assert.Equal("p", Db.Scalar(cn, "select estado from pedidos where numeropedido = :p0", pedido));
				Assert.Equal(1L, Db.Scalar(cn, "select count(*) from pedidos where numeropedido = :p0 and fechapedido = current_date", pedido));
				Assert.Equal("", Ui.Get<Control>(header, "txtNumeroPedido").Text);
			}
		}

		// An unknown supplier code left, then the right one: the order number can be typed again and the order loads.
		[Fact]
		public void TheOrderNumberOpensAgainWhenAnUnknownSupplierIsCorrected()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				main.Show();
				Ui.Menu(main, "mCompras_MantenimientoPedido");
				var header = Ui.Get<Control>(main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido>().Single(), "cPedido_Header1");
				Ui.Type(header, "txtCodigoProveedor", "X" + Filas.Clave());
				Validacion.Validating(header, "txtCodigoProveedor");
				Ui.Type(header, "txtCodigoProveedor", proveedor);
				Assert.False(Validacion.Validating(header, "txtCodigoProveedor"));
				Assert.True(Ui.Get<Control>(header, "txtNumeroPedido").Enabled);
				Ui.Type(header, "txtNumeroPedido", pedido);
				Assert.False(Validacion.Validating(header, "txtNumeroPedido"));
				// loaded: the keys stay locked to the order
				Assert.False(Ui.Get<Control>(header, "txtCodigoProveedor").Enabled);
			}
		}

		// With the first line active, a click on the second line's row selector and Delete remove the second line, on the screen
		// and in the database.
		[Fact]
		public void DeleteRemovesTheLineChosenByItsRowSelector()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				foreach (string oem in new[] { "A100", "A200" })
					Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, preciopedido, cantidad, precio) " +
						"values (:p0, :p1, :p2, :p3, :p3, 2, 5, 0, 0)", pedido, proveedor, Filas.Producto(cn, "01", 1, 5), oem);
				var form = Abrir(main, proveedor, pedido);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cPedido_Detalle1"), "grdDetalle");
				Teclado.Click(grid, 1, "descripcion");
				Teclado.Click(grid, 2, null);
				Teclado.Press(Teclado.View(grid), Keys.Delete);
				Assert.Equal(new[] { "Desea borrar la fila seleccionada" }, dialogs.Said);
				Assert.Equal("A100", Db.Scalar(cn, "select string_agg(oem, ',') from pedidosdetalle where numeropedido = :p0", pedido));
				Assert.Equal("A100", grid.Rows.Single().Cells["oem"].Value);
			}
		}

		// The first line active, "Cambiar Todo el Pedido a Confirmado" clicked and the line left: it stores its own ordered quantity and price as
		// confirmed; the same with "Aplicar Cuadre" and its loaded ones.
		[Fact]
		public void ConfirmingAllStoresTheActiveLinesOwnValues()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, preciopedido, cantidad, precio) " +
					"values (:p0, :p1, :p2, 'A100', 'A100', 2, 5, 1, 3), (:p0, :p1, :p2, 'A200', 'A200', 7, 9, 6, 8)", pedido, proveedor, Filas.Producto(cn, "01", 0, 10));
				const string lineas = "select string_agg(oem || '|' || cantidad || '|' || precio::numeric(10,2), ',' order by oem) from pedidosdetalle where numeropedido = :p0";
				var form = Abrir(main, proveedor, pedido);
				var detalle = Ui.Get<Control>(form, "cPedido_Detalle1");
				var grid = Ui.Get<UltraGrid>(detalle, "grdDetalle");
				Teclado.Click(grid, 1, "descripcion");
				Ui.Click(detalle, "cmdPedidoConfirmado");
				Teclado.Click(grid, 2, "descripcion");
				Assert.Equal("A100|2|5.00,A200|6|8.00", Db.Scalar(cn, lineas, pedido));
				Teclado.Click(grid, 1, "descripcion");
				Ui.Click(detalle, "cmdAplicarCuadre");
				Teclado.Click(grid, 2, "descripcion");
				Assert.Equal("A100|1|3.00,A200|7|9.00", Db.Scalar(cn, lineas, pedido));
				Assert.Empty(dialogs.Said);
			}
		}

		// The second line's confirmed quantity typed and Salvar clicked, then typed again and the line left: the line stores the new quantity,
		// the first line keeps its own.
		[Fact]
		public void ALineEditedAgainAfterSalvarStoresItsOwnValue()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, preciopedido, cantidad, precio) " +
					"values (:p0, :p1, :p2, 'A100', 'A100', 3, 20, 3, 20), (:p0, :p1, :p2, 'A200', 'A200', 3, 20, 3, 20)", pedido, proveedor, Filas.Producto(cn, "01", 0, 10));
				const string lineas = "select string_agg(oem || '|' || cantidad, ',' order by oem) from pedidosdetalle where numeropedido = :p0";
				var form = Abrir(main, proveedor, pedido);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cPedido_Detalle1"), "grdDetalle");
				Teclado.Click(grid, 2, "cantidad");
				Teclado.Type(grid, "5", Keys.Tab);
				Ui.Click(form, "cmdSalvar");
				Assert.Equal("A100|3,A200|5", Db.Scalar(cn, lineas, pedido));
				Teclado.Click(grid, 2, "cantidad");
				Teclado.Type(grid, "6", Keys.Tab);
				Teclado.Click(grid, 1, "descripcion");
				Assert.Equal("A100|3,A200|6", Db.Scalar(cn, lineas, pedido));
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
			}
		}

		// Origen: a line's country picked by Alt+Down, Down and Return (the list's first), Salvar, the order loaded again: the line stores the
		// country's id and shows its name.
		[Fact]
		public void StoresAPickedCountryAndShowsItByName()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), pais = "PAIS " + pedido;
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo) " +
					"values (:p0, :p1, :p2, 'OEM-P', 'Pieza', '', 3, 3, 20, 20, false)", pedido, proveedor, Filas.Producto(cn, "01", 0, 10));
				object id = Db.Scalar(cn, "insert into productopaisorigen (origenid, descripcion) select least(min(origenid), 1) - 1, :p0 from productopaisorigen returning origenid", pais);
				main.Show();
				Ui.Menu(main, "mCompras_MantenimientoPedido");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido>().Single();
				var header = Ui.Get<Control>(form, "cPedido_Header1");
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cPedido_Detalle1"), "grdDetalle");
				Action cargar = () =>
				{
					Cargar(header, proveedor, pedido);
				};
				cargar();
				Teclado.Click(grid, 1, "paisorigenid");
				Teclado.PressRunning(Keys.Alt | Keys.Down, Keys.Down, Keys.Return);
				Teclado.Click(grid, 1, "descripcion");
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(id, Db.Scalar(cn, "select paisorigenid from pedidosdetalle where numeropedido = :p0", pedido));
				cargar();
				Assert.Equal(pais, grid.Rows.Single().Cells["paisorigenid"].Text);
			}
		}

		// A line typed in the add row (its OEM fills the product, 3 ordered) and Salvar clicked without leaving the row: the line is stored once,
		// and a second Salvar keeps it once.
		[Fact]
		public void SalvarStoresALineTypedInTheAddRowOnce()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 0, 10), oem = "N" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				var form = Abrir(main, proveedor, pedido);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cPedido_Detalle1"), "grdDetalle");
				Teclado.Click(grid, 0, "oem");
				Teclado.Type(grid, oem, Keys.Tab);
				Assert.Equal(producto, grid.Rows[0].Cells["codigoproducto"].Text.Trim());
				Teclado.Click(grid, 1, "cantidadpedido"); // the same row, now shown under the add row (on top)
				Teclado.Type(grid, "3", Keys.Tab);
				Ui.Get<Control>(form, "cmdSalvar").Focus();
				const string lineas = "select string_agg(oem || '|' || codigoproducto || '|' || cantidadpedido, ',') from pedidosdetalle where numeropedido = :p0";
				for (int vez = 1; vez <= 2; vez++)
				{
					Ui.Click(form, "cmdSalvar");
					Assert.Equal(Enumerable.Repeat("Los cambios se han guardado.", vez), dialogs.Said);
					Assert.Equal(oem + "|" + producto + "|3", Db.Scalar(cn, lineas, pedido));
				}
			}
		}

		// A stored line's confirmed quantity typed as -2, Salvar: refused with the message, nothing stored; the line activated again and corrected
		// to 5, Salvar stores it in place, once.
		[Fact]
		public void ANegativeQuantityIsRefusedBySalvarAndCanBeCorrected()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				foreach (string oem in new[] { "A100", "A200" })
					Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, preciopedido, cantidad, precio) " +
						"values (:p0, :p1, :p2, :p3, :p3, 3, 20, 3, 20)", pedido, proveedor, Filas.Producto(cn, "01", 0, 10), oem);
				const string lineas = "select string_agg(oem || '|' || cantidad, ',' order by detalleid) from pedidosdetalle where numeropedido = :p0";
				object id = Db.Scalar(cn, "select min(detalleid) from pedidosdetalle where numeropedido = :p0", pedido);
				var form = Abrir(main, proveedor, pedido);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cPedido_Detalle1"), "grdDetalle");
				Teclado.Click(grid, 1, "cantidad");
				Teclado.Type(grid, "-2", Keys.Tab);
				Ui.Click(form, "cmdSalvar");
				Assert.Equal("No se pudo almacenar el pedido.\nLa cantidad no puede ser negativa.", dialogs.Said.First());
				Assert.Equal("A100|3,A200|3", Db.Scalar(cn, lineas, pedido));
				Teclado.Click(grid, 2, "descripcion");
				Teclado.Click(grid, 1, "cantidad");
				Teclado.Type(grid, "5", Keys.Tab);
				Ui.Click(form, "cmdSalvar");
				Assert.Equal("Los cambios se han guardado.", dialogs.Said.Last());
				Assert.Equal("A100|5,A200|3", Db.Scalar(cn, lineas, pedido));
				Assert.Equal(id, Db.Scalar(cn, "select detalleid from pedidosdetalle where numeropedido = :p0 and oem = 'A100'", pedido));
			}
		}

		// Importar Factura on an order being created, a workbook with an OEM of the order (9 @ 46.5) and a new one (4 @ 33): the existing line is
		// updated, the new one added; the line active before it is edited and left, and a Salvar after it stores.
		[Fact]
		public void ImportsAnInvoiceWorkbookIntoTheOrder()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var archivo = new Timer { Interval = 50 })
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 0, 10), clave = Filas.Clave();
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo) " +
					"values (:p0, :p1, :p2, :p3, 'Pieza', '', 6, 6, 40, 40, false)", pedido, proveedor, producto, "A" + clave);
				string libro = Path.Combine(Path.GetTempPath(), "factura" + clave + ".xls");
				var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
				var sheet = book.CreateSheet("Sheet1");
				object[][] filas = { new object[] { "oem", "cantidad", "precio" }, new object[] { "A" + clave, 9, 46.5 }, new object[] { "B" + clave, 4, 33 } };
				for (int f = 0; f < filas.Length; f++)
				{
					var fila = sheet.CreateRow(f);
					for (int c = 0; c < 3; c++)
						if (filas[f][c] is string) fila.CreateCell(c).SetCellValue((string)filas[f][c]); else fila.CreateCell(c).SetCellValue(Convert.ToDouble(filas[f][c]));
				}
				using (var file = File.Create(libro)) book.Write(file);
				var form = Abrir(main, proveedor, pedido);
				var detalle = Ui.Get<Control>(form, "cPedido_Detalle1");
				// the open-file dialog: the workbook's name and Open
				var dialogo = Ui.Get<OpenFileDialog>(detalle, "ofDialog");
				dialogo.InitialDirectory = Path.GetDirectoryName(libro); // the folder the user goes to (the dialog would open on the last one it used, which may be gone)
				archivo.Tick += delegate
				{
					var ventana = (Form)typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
					if (ventana == null || !ventana.Visible)
						return;
					archivo.Stop();
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = libro;
					((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).PerformClick();
				};
				archivo.Start();
				var grid = Ui.Get<UltraGrid>(detalle, "grdDetalle");
				Teclado.Click(grid, 1, "descripcion");
				Ui.Click(detalle, "cmdImportar");
				Assert.Empty(dialogs.Said);
				const string lineas = "select string_agg(oem || '|' || cantidadpedido || '|' || preciopedido::numeric(10,2), ',' order by oem) from pedidosdetalle where numeropedido = :p0";
				Assert.Equal("A" + clave + "|9|46.50,B" + clave + "|4|33.00", Db.Scalar(cn, lineas, pedido));
				// the line that was active before the import, its ordered quantity typed and the line left
				Teclado.Click(grid, 1, "cantidadpedido");
				Teclado.Type(grid, "7", Keys.Tab);
				Teclado.Click(grid, 2, "descripcion");
				Assert.Equal("A" + clave + "|7|46.50,B" + clave + "|4|33.00", Db.Scalar(cn, lineas, pedido));
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal("A" + clave + "|7|46.50,B" + clave + "|4|33.00", Db.Scalar(cn, lineas, pedido));
			}
		}

		// Mover: an order's line ticked and moved to a new order of the supplier; that order, which Mover creates, opens with the line.
		[Fact]
		public void OpensTheOrderMoverCreates()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var destino = new Timer { Interval = 50 })
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e"), producto = Filas.Producto(cn, "01", 0, 10), nuevo = "PM" + Filas.Clave();
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo) " +
					"values (:p0, :p1, :p2, 'OEM-M', 'Pieza', '', 3, 3, 20, 20, false)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_MantenimientoPedido");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido>().Single();
				var header = Ui.Get<Control>(form, "cPedido_Header1");
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cPedido_Detalle1"), "grdDetalle");
				Action<string> cargar = numero =>
				{
					Cargar(header, proveedor, numero);
				};
				cargar(pedido);
				grid.Rows.Single().Cells["Mover"].Value = true;
				// the destination dialog: the new order's number and the supplier, Mover
				destino.Tick += delegate
				{
					foreach (Form f in Application.OpenForms.OfType<Galnelin.Bodega.V2.Inventario.Reportes.frmmoverpedido>().ToList())
					{
						Ui.Type(f, "txtPedido", nuevo);
						Ui.Type(f, "txtProveedor", proveedor);
						Ui.Click(f, "cmdAceptar");
					}
				};
				destino.Start();
				Ui.Click(form, "ultraButton3");
				Ui.Click(form, "cmdNuevo");
				cargar(nuevo);
				Assert.Empty(dialogs.Said);
				Assert.Equal("OEM-M", grid.Rows.Single().Cells["oem"].Text.Trim());
			}
		}

		// An order with a line made by Pedidos locales is sent, loaded again, saved and exported.
		[Fact]
		public void LoadsAndSavesAnOrderWithLinesMadeByPedidosLocales()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(Enumerable.Repeat(DialogResult.Yes, 6).Concat(new[] { DialogResult.No }).ToArray()))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 2, 5), pedido = "PL" + Filas.Clave();
				Db.Scalar(cn, "update producto set codigoproveedor = :p0, oem = 'OEM' where codigoproducto = :p1", proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_PedidosLocales");
				var locales = main.MdiChildren.OfType<frmIngresoPedidosLocales>().Single();
				Ui.Type(locales, "txtCodigoProveedor", proveedor);
				Ui.Type(locales, "txtNumeroPedido", pedido);
				Ui.Click(locales, "cmdCargarDatos");
				var fila = Ui.Get<UltraGrid>(locales, "grdDetalle").Rows.Single();
				fila.Cells["p01"].Value = 5;
				fila.Cells["pedido_total"].Value = 5;
				Ui.Click(locales, "cmdGuardar");
				Assert.Contains("Pedidos Creados Satisfactoriamente!!!", dialogs.Said);

				Ui.Menu(main, "mCompras_MantenimientoPedido");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Pedidos.Pantallas.frmMantenimientoPedido>().Single();
				var header = Ui.Get<Control>(form, "cPedido_Header1");
				for (int vez = 0; vez < 2; vez++)
				{
					Cargar(header, proveedor, pedido);
					if (vez == 0)
						Ui.Click(form, "cmdConfirmar");
				}
				Assert.Equal(5, Convert.ToInt32(Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cPedido_Detalle1"), "grdDetalle").Rows.Single().Cells["cantidadpedido"].Value));
				Ui.Click(form, "cmdSalvar");
				Assert.Equal("Los cambios se han guardado.", dialogs.Said.Last());
				Assert.Equal("p|1800-01-01|false", Db.Scalar(cn, "select p.estado || '|' || p.fechaingresado || '|' || d.ingresado from pedidos p join pedidosdetalle d using (numeropedido, codigoproveedor) " +
					"where p.numeropedido = :p0 and p.codigoproveedor = :p1", pedido, proveedor));

				// Exportar Pedido a Excel, saved where the file dialog is told: the sheet holds the grid's shown columns only (the export's)
				string archivo = Path.Combine(Path.GetTempPath(), "pedido" + Filas.Clave() + ".xls");
				var guardar = Ui.Get<SaveFileDialog>(header, "saveFileDialog1");
				guardar.InitialDirectory = Path.GetTempPath();
				var aceptar = new Timer { Interval = 50 };
				aceptar.Tick += delegate
				{
					var ventana = (Form)typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guardar);
					if (ventana == null || !ventana.Visible) return;
					aceptar.Stop();
					((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guardar)).Text = archivo;
					((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guardar)).PerformClick();
				};
				aceptar.Start();
				Ui.Click(header, "cmdExportarPedidosBasadoEnQuery");
				aceptar.Dispose();
				using (var libro = File.OpenRead(archivo))
					Assert.Equal(new[] { "arancel", "numeroparte", "descripcion", "marca", "cantidad", "precio", "total", "origen", "columna", "codigogalnelin", "aplicacion" },
						new HSSFWorkbook(libro).GetSheetAt(0).GetRow(0).Cells.Select(c => c.StringCellValue));
			}
		}
	}
}
