// Compras > Pedidos > Mantenimiento de pedidos: an order being created is loaded and sent to the supplier (status e -> p); an order
// exported to Excel.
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
					Ui.Type(header, "txtCodigoProveedor", proveedor);
					Assert.False(Validacion.Validating(header, "txtCodigoProveedor"));
					Ui.Type(header, "txtNumeroPedido", pedido);
					Assert.False(Validacion.Validating(header, "txtNumeroPedido"));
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
