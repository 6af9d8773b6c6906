// Compras > Compras > Compra pro forma PVDT: a pro forma with sale prices generated into a purchase (Ingreso de compras)
// and saved there: the stock rises and the average cost is recalculated; a pro forma of an order loaded again closes with F12.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class CompraProFormaPVDTTests
	{
		// the pro forma opened from the main window's menu, its document and supplier typed and the supplier validated
		private static Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProFormaPVDT Abrir(frmPrincipal main, string documento, string proveedor)
		{
			main.Show();
			Ui.Menu(main, "mCompras_CompraProFormaPVDT");
			var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProFormaPVDT>().Single();
			Ui.Type(form, "txtNoDoc", documento);
			Ui.Type(form, "txtCodigoProveedor", proveedor);
			Assert.False(Validacion.Validating(form, "txtCodigoProveedor"));
			return form;
		}

		[Fact]
		public void GeneratesAPurchaseAndRecalculatesTheAverageCost()
		{
			using (var cn = Db.Open())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 10, 7m);
				using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProFormaPVDT(cn, "01", "admin", Sesion.Admin(cn)))
				using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.No))
				{
					form.Show();
					Ui.Type(form, "txtNoDoc", documento);
					Ui.Type(form, "txtCodigoProveedor", proveedor);
					Assert.False(Validacion.Validating(form, "txtCodigoProveedor"));
					Ui.Type(form, "txtGastosImportacion", "0");
					Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
					Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
					Ui.Click(form, "cmdSalvar");
					Assert.Equal(1, Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_DetallePVDT1"), "grdDetalle").Rows.Count);

					Ui.Click(form, "cmdGenerar");
					var factura = Application.OpenForms.OfType<frmIngresoFactura>().Single();
					Ui.Click(factura, "cmdSalvar");
					factura.Close();
					Assert.Contains("La compra se ha salvado con exito.", dialogs.Said);
				}
				Assert.Equal(20, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(6m, Convert.ToDecimal(Db.Scalar(cn, "select costo from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}

		// A line of 8.00 with no tariff of its own, of an origin whose tariff is 15 %: the screen shows F = 15, and Generar
		// costs the line with it, 8.00 × 1.15 = 9.20 (the cost took only the line's own tariff).
		[Fact]
		public void GenerarCostsTheTariffOfTheLinesOrigin()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes, DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 10, 8m);
				Db.Scalar(cn, "update productosorigenes set impuesto_arancelario = 15 where origenproductoid = (select paisorigenid from comprasdetalle_p where numerodocumento = :p0)", documento);
				var form = Abrir(main, documento, proveedor);
				Ui.Type(form, "txtGastosImportacion", "0");
				Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
				Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(15m, Convert.ToDecimal(Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_DetallePVDT1"), "grdDetalle").Rows.Single().Cells["flete_manejo_alanceles"].Value));

				Ui.Click(form, "cmdGenerar");
				Application.OpenForms.OfType<frmIngresoFactura>().Single().Close();
				Assert.Equal(9.2m, Convert.ToDecimal(Db.Scalar(cn, "select costo_actual from comprasdetalle_p where numerodocumento = :p0", documento)));
			}
		}

		// Two lines of their own PVDT, the cost check run (Verificador de costos saves every line): each line keeps its own PVDT
		// (every line was saved with the active line's PVDT, or none when no line was active).
		[Fact]
		public void TheCostCheckSavesEachLineWithItsOwnPvdt()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), uno = Filas.Producto(cn, "01", 10, 5), dos = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, uno, 10, 7m);
				Datos.LineaProForma(cn, documento, proveedor, dos, 10, 8m);
				Db.Scalar(cn, "update comprasdetalle_p set pvdt = case codigoproducto when :p1 then 9 else 20 end where numerodocumento = :p0", documento, uno);
				var form = Abrir(main, documento, proveedor);
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(2, Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_DetallePVDT1"), "grdDetalle").Rows.Count);

				Ui.Click(form, "cmdEjecutarVerificadorCostos");
				Assert.Equal(2, dialogs.Said.Count);
				Assert.Equal(uno + "|9," + dos + "|20", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || pvdt::float, ',' order by pvdt) from comprasdetalle_p where numerodocumento = :p0", documento));
			}
		}

		// A line of cost 7 with a PVDT of 200,000,000: its margin (over 2,800,000,000 %) overflows the whole number the margin update
		// reads, so the cost check's save of the line throws; the save is undone and no transaction is left open on the screen's
		// connection (every later command of the screen ran in it, uncommitted, and was lost when the screen closed).
		[Fact]
		public void AFailedSaveOfALineLeavesNoTransactionOpen()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 10, 7m);
				Db.Scalar(cn, "update comprasdetalle_p set pvdt = 200000000 where numerodocumento = :p0", documento);
				var form = Abrir(main, documento, proveedor);
				Ui.Click(form, "cmdSalvar");
				Record.Exception(() => Ui.Click(form, "cmdEjecutarVerificadorCostos"));
				Assert.Equal(true, Db.Scalar(Ui.Get<Devart.Data.PostgreSql.PgSqlConnection>(form, "pscConnection"), "select txid_current_if_assigned() is null"));
			}
		}

		// A line typed in the new-line row: every character raises the screen's CellChange, which reads the row's profit cells;
		// the OEM confirmed with Return fills the code, then the quantity and price are typed and the line left is stored.
		// A margin typed into UD Calculada stays and gives the line's PVDT from cost, freight factor and margin, stored with it.
		// A country picked in País is stored with the line and shown by name when the lines are loaded again.
		[Fact]
		public void TakesALineTypedInTheNewLineRow()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p0", producto);
				object origen = Db.Scalar(cn, "with pa as (insert into productopaisorigen (origenid, descripcion) select least(min(origenid), 1) - 1, :p0 from productopaisorigen returning origenid) " +
					"insert into productosorigenes (impuesto_arancelario, origenid) select 0, origenid from pa returning origenproductoid", "PAIS " + documento);
				var form = Abrir(main, documento, proveedor);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_DetallePVDT1"), "grdDetalle");

				Teclado.Click(grid, 0, "oem");
				Teclado.Type(grid, producto, Keys.Return);
				Teclado.Click(grid, 0, "cantidad");
				Teclado.Type(grid, "10", Keys.Return);
				Teclado.Click(grid, 0, "preciocosto");
				Teclado.Type(grid, "7", Keys.Return);
				Teclado.Click(grid, 0, "utilidad_detalle_calculada");
				Teclado.Type(grid, "30", Keys.Return);
				// País: the first country of the list picked by Alt+Down, Down and Return, each key through a running message loop
				Teclado.Click(grid, 0, "paisorigenid");
				Teclado.PressRunning(Keys.Alt | Keys.Down, Keys.Down, Keys.Return);
				Teclado.Click(grid, 1, "oem");

				Assert.Empty(dialogs.Said);
				UltraGridRow linea = grid.Rows.Single();
				Assert.Equal(new object[] { producto, "Producto " + producto, 10, 70m }, new[] { linea.Cells["codigoproducto"].Value, linea.Cells["descripcion"].Value, linea.Cells["cantidad"].Value, linea.Cells["subtotal"].Value });
				// PVDT: cost 7, no freight factor, margin 30 %.
				Assert.Equal(new[] { 7m, 30m, 9.1m }, new[] { "costoproducto", "utilidad_detalle_calculada", "pvdt" }.Select(c => Convert.ToDecimal(linea.Cells[c].Value)));
				Assert.Equal(producto + "|10|7|9.1", Db.Scalar(cn, "select codigoproducto || '|' || cantidad || '|' || round(preciocosto, 2)::float || '|' || pvdt::float from comprasdetalle_p where numerodocumento = :p0", documento));
				// the picked country stored as its origin and shown by name when the lines are loaded again
				Assert.Equal(origen, Db.Scalar(cn, "select paisorigenid from comprasdetalle_p where numerodocumento = :p0", documento));
				Ui.Click(Ui.Get<Control>(form, "cCompra_DetallePVDT1"), "cmdRecargar");
				Assert.Equal("PAIS " + documento, grid.Rows.Single().Cells["paisorigenid"].Text);
			}
		}

		// An order loaded, an unknown code typed into the new line's Código and Return: the box once; the refused line stays the
		// line being added, the first Escape ends its edit and the second takes the line out, and F9 saves the order's line.
		// Or a click on the order's line instead: the refused line, stamped as a new line when it was inserted, saves too.
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void EscapeTakesOutARefusedNewLineAndF9SavesTheOrder(bool escape)
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), pedido = Datos.Pedido(cn, proveedor, "C"), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, preciopedido, cantidad, precio) " +
					"values (:p0, :p1, :p2, :p2, 'Filtro', 4, 7, 4, 7)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_CompraProFormaPVDT");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProFormaPVDT>().Single();
				Ui.Write(documento);
				Teclado.Press(Ui.Get<Control>(form, "txtNoDoc").Controls[0], Keys.Tab);
				Ui.Write(proveedor);
				Teclado.Press(Ui.Get<Control>(form, "txtCodigoProveedor").Controls[0], Keys.Tab);
				Ui.Write(pedido);
				Teclado.PressDelivered(Keys.Tab);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_DetallePVDT1"), "grdDetalle");
				Assert.Equal(1, grid.Rows.Count);

				Teclado.Click(grid, 1, "codigoproducto");
				Teclado.Type(grid, "ZZZ999", Keys.Return);
				if (escape)
				{
					Teclado.PressDelivered(Keys.Escape);
					Teclado.PressDelivered(Keys.Escape);
					Assert.Equal(1, grid.Rows.Count);
				}
				else
					Teclado.Click(grid, 0, "oem");
				Teclado.PressDelivered(Keys.F9);

				Assert.Equal(new[] { "El producto ZZZ999 no existe.", "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(producto + "|4", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad, ',') from comprasdetalle_p where numerodocumento = :p0", documento));
			}
		}

		// An order loaded just after another pro forma's line was stored, then a line of another product typed in the new-line row
		// and left: it is stored as a line of its own, and the order's line stays (the order's line took the number the next stored
		// line then took too, and that line's save wrote itself over the order's line as well).
		[Fact]
		public void ALineTypedAfterTheOrderIsLoadedKeepsTheOrdersLine()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), otro = Filas.Producto(cn, "01", 10, 5), pedido = Datos.Pedido(cn, proveedor, "C"), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, preciopedido, cantidad, precio) " +
					"values (:p0, :p1, :p2, :p2, 'Filtro', 4, 7, 4, 7)", pedido, proveedor, producto);
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p0", otro);
				Datos.LineaProForma(cn, "F" + Filas.Clave(), Datos.Proveedor(cn), Filas.Producto(cn, "01", 1, 5), 1, 5m);
				main.Show();
				Ui.Menu(main, "mCompras_CompraProFormaPVDT");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProFormaPVDT>().Single();
				Ui.Write(documento);
				Teclado.Press(Ui.Get<Control>(form, "txtNoDoc").Controls[0], Keys.Tab);
				Ui.Write(proveedor);
				Teclado.Press(Ui.Get<Control>(form, "txtCodigoProveedor").Controls[0], Keys.Tab);
				Ui.Write(pedido);
				Teclado.PressDelivered(Keys.Tab);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_DetallePVDT1"), "grdDetalle");
				Assert.Equal(1, grid.Rows.Count);

				Teclado.Click(grid, 1, "oem");
				Teclado.Type(grid, otro, Keys.Return);
				Teclado.Click(grid, 1, "cantidad");
				Teclado.Type(grid, "10", Keys.Return);
				Teclado.Click(grid, 1, "preciocosto");
				Teclado.Type(grid, "7", Keys.Return);
				Teclado.Click(grid, 0, "oem");

				Assert.Empty(dialogs.Said);
				Assert.Equal(producto + "|4," + otro + "|10", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad, ',' order by cantidad) from comprasdetalle_p where numerodocumento = :p0", documento));
			}
		}

		// A saved pro forma made from an order, loaded again by typing its No. Doc and supplier and Tab: the supplier's check loads it
		// and disables No. Pedido, so the focus goes on past it; No. Pedido's check does not run and F12 closes the screen.
		[Fact]
		public void F12ClosesAProFormaOfAnOrderLoadedAgain()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "C"), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "insert into compras_p (numerodocumento, codigoproveedor, numeropedido, sucursal, codigomoneda, tipocompra, diasplazo, fecha, fecha_contable) " +
					"values (:p0, :p1, :p2, '01', 1, 1, 30, current_date, current_date)", documento, proveedor, pedido);
				main.Show();
				Ui.Menu(main, "mCompras_CompraProFormaPVDT");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProFormaPVDT>().Single();
				Ui.Write(documento);
				Teclado.Press(Ui.Get<Control>(form, "txtNoDoc").Controls[0], Keys.Tab);
				Ui.Write(proveedor);
				Teclado.Press(Ui.Get<Control>(form, "txtCodigoProveedor").Controls[0], Keys.Tab);
				Assert.False(Ui.Get<Control>(form, "cbxPedido").Enabled);
				Assert.True(Ui.Get<Control>(form, "cbxMoneda").ContainsFocus);
				Ui.Press(Keys.F12);
				Application.DoEvents();
				Assert.True(form.IsDisposed);
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
