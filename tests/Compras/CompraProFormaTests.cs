// Compras > Compras > Compra pro forma: a supplier's invoice entered as a pro forma (a product with no country of origin, a supplier
// as Proveedores makes it), its costs and margins updated, generated into a purchase (Ingreso de compras) and saved there: the stock rises
// and the average cost is recalculated from the previous average; Imprimir Etiquetas with no line ticked gives the screen's message;
// Nuevo and then a stored pro forma loads it as a fresh screen does, in both pro forma screens; Cerrar in the purchase Generar opened
// leaves the main window's connection open; Salvar there closes the pro forma's own connection.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class CompraProFormaTests
	{
		// the pro forma opened from the main window's menu, its document and supplier typed and the supplier validated
		private static Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProForma Abrir(frmPrincipal main, string documento, string proveedor)
		{
			main.Show();
			Ui.Menu(main, "mCompras_CompraProForma");
			var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProForma>().Single();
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
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 11, 99), otro = Filas.Producto(cn, "01", 12, 40), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 12, 95.50m, false);
				Datos.LineaProForma(cn, documento, proveedor, otro, 24, 38.25m, false);
				using (var main = new frmPrincipal(cn, "admin", "01"))
				using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.No))
				{
					var form = Abrir(main, documento, proveedor);
					Ui.Type(form, "txtGastosImportacion", "0");
					Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
					Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
					Ui.Click(form, "cmdSalvar");
					Assert.Equal(2, Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_Detalle1"), "grdDetalle").Rows.Count);
					Ui.Click(form, "cmdActualizarCostosMargenes");
					// Imprimir Etiquetas with no line ticked (the lines operated now): the screen's own message
					Ui.Click(Ui.Get<Control>(form, "cCompra_Detalle1"), "cmdEtiquetas");
					Assert.Equal("No hay etiquetas que imprimir!\nFavor confirme orden de impresion y la cantidad de etiquetas!", dialogs.Said.Last());

					Ui.Click(form, "cmdGenerar");
					var factura = main.MdiChildren.OfType<frmIngresoFactura>().Single();
					Ui.Click(factura, "cmdSalvar");
					factura.Close();
					Assert.Contains("La compra se ha salvado con exito.", dialogs.Said);
				}
				Assert.Equal(23, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(97.17m, Convert.ToDecimal(Db.Scalar(cn, "select round(costo, 2) from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(38.83m, Convert.ToDecimal(Db.Scalar(cn, "select round(costo, 2) from inventario where codigoproducto = :p0 and sucursal = '01'", otro)));
			}
		}

		// The purchase generated and saved in Ingreso de Compras with "Transferir Compra" to another branch: the transfer keeps the
		// number it draws and its range in the columns Transferencia - Salida stores them in.
		[Fact]
		public void TransfersThePurchaseWithItsFiscalNumber()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.No, DialogResult.No))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 0, 10), documento = "F" + Filas.Clave(), numero = "T" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 7, 10m);
				int libro = Convert.ToInt32(Db.Scalar(cn, "select correlativo_actual from talonarios_fiscales where sucursal = '01' and talonario = 1"));
				var form = Abrir(main, documento, proveedor);
				Ui.Type(form, "txtGastosImportacion", "0");
				Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
				Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
				Ui.Click(form, "cmdSalvar");
				Ui.Click(form, "cmdActualizarCostosMargenes");
				Ui.Click(form, "cmdGenerar");
				var factura = main.MdiChildren.OfType<frmIngresoFactura>().Single();
				Ui.Get<CheckBox>(factura, "chbxTransferir").Checked = true;
				Ui.Type(factura, "txtNumeroTransferencia", numero);
				Ui.Type(factura, "txtDestino", Filas.Sucursal(cn));
				Ui.Key(factura, "txtDestino", Keys.Return);
				Ui.Click(factura, "cmdSalvar");

				Assert.Contains("La compra se ha salvado con exito.", dialogs.Said);
				Assert.Equal((libro + 1).ToString("00000000") + "|1|99999999", Db.Scalar(cn,
					"select numero_documento || '|' || rango_autorizado_inicio || '|' || rango_autorizado_fin from transferencias where numerotransferencia = :p0 and tipo = 2", numero));
			}
		}

		// Generar, then Cerrar (F12) in Ingreso de Compras, which closes the connection it was handed: the pro forma had one of its own,
		// so the main window's stays open and Anular Compra then opens from the menu.
		[Fact]
		public void CerrarAfterGenerarLeavesTheMainConnectionOpen()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.OK))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 0, 10), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 7, 10m);
				var form = Abrir(main, documento, proveedor);
				Ui.Type(form, "txtGastosImportacion", "0");
				Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
				Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
				Ui.Click(form, "cmdSalvar");
				Ui.Click(form, "cmdActualizarCostosMargenes");
				Ui.Click(form, "cmdGenerar");
				Ui.Click(main.MdiChildren.OfType<frmIngresoFactura>().Single(), "cmdCerrar");
				Ui.Menu(main, "mCompras_AnularCompra");

				Assert.Equal(System.Data.ConnectionState.Open, cn.State);
				Assert.Single(main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmAnularCompra>());
			}
		}

		// Generar, then Salvar in Ingreso de Compras with its reports, which closes it: the connection the menu opened for the pro forma
		// is closed with it, and the main window's stays open.
		[Fact]
		public void SalvarAfterGenerarClosesTheProFormaConnection()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 0, 10), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 7, 10m);
				var form = Abrir(main, documento, proveedor);
				var propia = Ui.Get<Devart.Data.PostgreSql.PgSqlConnection>(form, "pscConnection");
				Ui.Type(form, "txtGastosImportacion", "0");
				Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
				Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
				Ui.Click(form, "cmdSalvar");
				Ui.Click(form, "cmdActualizarCostosMargenes");
				Ui.Click(form, "cmdGenerar");
				Ui.Click(main.MdiChildren.OfType<frmIngresoFactura>().Single(), "cmdSalvar");

				Assert.Contains("La compra se ha salvado con exito.", dialogs.Said);
				Assert.Equal(2, main.MdiChildren.OfType<Galnelin.Reportes.frmReporteador>().Count());
				Assert.DoesNotContain(dialogs.Said, s => s.StartsWith("No se pudo generar el reporte"));
				Assert.Empty(main.MdiChildren.OfType<frmIngresoFactura>());
				Assert.Equal(System.Data.ConnectionState.Closed, propia.State);
				Assert.Equal(System.Data.ConnectionState.Open, cn.State);
			}
		}

		// A code typed in the new-line row and confirmed with Return fills the line (the boxes the screen then shows for its zero
		// quantity and cost are answered), the price and quantity typed, the line saved as it is left, and the pro forma saved.
		// The click into the detail saved the new header first.
		[Fact]
		public void SavesALineTypedInTheNewLineRow()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p0", producto);
				var form = Abrir(main, documento, proveedor);
				Db.Scalar(cn, "insert into producto_marcas (marca) values (:p0)", "M" + documento);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_Detalle1"), "grdDetalle");

				Teclado.Click(grid, 0, "codigoproducto");
				// Entering the detail saved the new header once and filled the Marca list.
				Assert.Equal(1L, Db.Scalar(cn, "select count(*) from compras_p where numerodocumento = :p0", documento));
				Assert.True(Ui.Get<Control>(form, "cmdImprimir").Enabled);
				Assert.Contains(Ui.Get<UltraCombo>(Ui.Get<Control>(form, "cCompra_Detalle1"), "cmbMarca").Rows, r => r.Cells["marca"].Value.ToString() == "M" + documento);
				Teclado.Type(grid, producto, Keys.Return);
				Assert.Equal(new[] { "La cantidad no puede ser vacio o cero.", "El Costo no puede ser vacio o cero." }, dialogs.Said);
				// Return let go: the screen goes to the cell its check refused
				Teclado.Release(Teclado.View(grid), Keys.Return);
				Assert.Equal("Producto " + producto, grid.Rows[0].Cells["descripcion"].Value);
				Teclado.Type(grid, "7", Keys.Return);
				Teclado.Click(grid, 1, "cantidad");
				Teclado.Type(grid, "10", Keys.Return);
				Teclado.Click(grid, 0, "codigoproducto");
				Ui.Click(form, "cmdSalvar");

				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal(producto + "|10|7", Db.Scalar(cn, "select codigoproducto || '|' || cantidad || '|' || round(preciocosto, 2)::float from comprasdetalle_p where numerodocumento = :p0", documento));
			}
		}

		// A code of a product with no stock row in any branch typed in the new-line row: the line shows stock 0.
		[Fact]
		public void ALineOfAProductWithNoStockShowsStockZero()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 0, 5), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p0; delete from inventario where codigoproducto = :p0", producto);
				var form = Abrir(main, documento, proveedor);
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_Detalle1"), "grdDetalle");
				Teclado.Click(grid, 0, "codigoproducto");
				Teclado.Type(grid, producto, Keys.Return);
				Assert.Equal(new[] { "La cantidad no puede ser vacio o cero.", "El Costo no puede ser vacio o cero." }, dialogs.Said);
				Assert.Equal(0, grid.Rows[0].Cells["inventario"].Value);
			}
		}

		// A line whose own brand is of the colour Bajó (the product's brand is not): Apl. Incremento with Bajó ticked stores the margin on it;
		// the Margen dialog opens on the line of a pro forma not generated yet and stores the margin typed there;
		// a price changed then and saved from the grid keeps that margin and the line's PVDT.
		[Fact]
		public void MarginsAppliedToALineAreStoredAndKept()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 20), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 20, 28m);
				Db.Scalar(cn, "insert into producto_clasificacion_calidad (clasificacion_calidad, color) values (:p1, 'Red'), (:p2, 'Green'); " +
					"insert into producto_marcas (marca, clasificacion_calidad) values (:p0 || 'L', :p1), (:p0 || 'P', :p2)", documento, "Bajó " + documento, "Subió " + documento);
				Db.Scalar(cn, "update producto set marca = :p0 || 'P' where codigoproducto = :p1", documento, producto);
				Db.Scalar(cn, "update comprasdetalle_p set marca = :p0 || 'L', pvdt = 50, cantidadpedido = 20, costopedido = 28 where numerodocumento = :p0", documento);
				var form = Abrir(main, documento, proveedor);
				Ui.Click(form, "cmdSalvar");
				var detalle = Ui.Get<Control>(form, "cCompra_Detalle1");
				var grid = Ui.Get<UltraGrid>(detalle, "grdDetalle");
				Assert.Equal("Red", grid.Rows.Single().Cells["color"].Value);

				Ui.Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(detalle, "comboFiltros").Value = "ValueListItem1";
				Ui.Type(detalle, "txtIncrementoMargen", "3");
				Ui.Click(detalle, "cmdAplicarIncrementoMargen");
				Assert.Equal(3m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad_adicional from comprasdetalle_p where numerodocumento = :p0", documento)));

				timer.Tick += delegate
				{
					foreach (var margen in Application.OpenForms.OfType<Galnelin.Core.UtilidadAdicional.frmConfiguracionUA>().ToList())
					{
						timer.Stop();
						margen.txtUtilidadAdicional.Text = "8";
						margen.AcceptButton.PerformClick();
					}
				};
				timer.Start();
				// the line is the grid's second row, under the new-line row
				Teclado.Click(grid, 1, "utilidad_adicional");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(8m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad_adicional from comprasdetalle_p where numerodocumento = :p0", documento)));

				Teclado.Click(grid, 1, "preciocosto");
				Teclado.Type(grid, "35", Keys.Return);
				Teclado.Click(grid, 0, "codigoproducto");
				Assert.Equal("35|8|50", Db.Scalar(cn, "select round(preciocosto, 2)::float || '|' || utilidad_adicional::float || '|' || pvdt::float from comprasdetalle_p where numerodocumento = :p0", documento));
			}
		}

		// A line's Ar. cell opens its list of origins' tariffs by Alt+Down (keys through a running message loop); the line's own tariff,
		// which is an origin's, is listed once per origin that has it. Down, Return picks the next: another country's
		// origin, which the line keeps with its tariff when the row is left.
		[Fact]
		public void TheArCellListsEachOriginOnce()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 2, 9m);
				int arancel = new Random().Next(1000, 9999);
				Db.Scalar(cn, "insert into productosorigenes (impuesto_arancelario, origenid) select :p0, o.origenid from comprasdetalle_p d join productosorigenes o on o.origenproductoid = d.paisorigenid " +
					"where d.numerodocumento = :p1; update comprasdetalle_p set impuesto_arancelario = :p0 where numerodocumento = :p1; update productopaisorigen set descripcion = :p1 " +
					"where origenid = (select o.origenid from comprasdetalle_p d join productosorigenes o on o.origenproductoid = d.paisorigenid where d.numerodocumento = :p1); " +
					"with pa as (insert into productopaisorigen (origenid, descripcion, nombrecorto) select max(origenid) + 1, :p1 || 'B', 'PB' from productopaisorigen returning origenid) " +
					"insert into productosorigenes (impuesto_arancelario, origenid) select :p0 + 1, origenid from pa", arancel, documento);
				var form = Abrir(main, documento, proveedor);
				Ui.Type(form, "txtGastosImportacion", "0");
				Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
				Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
				Ui.Click(form, "cmdSalvar");
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_Detalle1"), "grdDetalle");
				// A click at the cell's left end (at its right end the click itself drops the list).
				var view = Teclado.View(grid);
				var celda = view.GetCellDisplayRectangle(view.Columns["impuesto_arancelario"].Index, 1, false);
				Teclado.Click(view, new System.Drawing.Point(celda.X + 4, celda.Y + celda.Height / 2));
				Ui.Press(Keys.Alt | Keys.Down);
				var loop = new ApplicationContext();
				using (var stop = new Timer { Interval = 100 })
				{
					stop.Tick += delegate { loop.ExitThread(); };
					stop.Start();
					Application.Run(loop);
				}
				var lista = (ComboBox)view.EditingControl;
				Assert.True(lista.DroppedDown);
				Assert.Equal(Convert.ToInt32(Db.Scalar(cn, "select count(*) from productosorigenes where impuesto_arancelario = :p0", arancel)),
					lista.Items.Cast<object>().Count(i => i.ToString() == arancel.ToString()));
				Ui.Press(Keys.Down);
				Ui.Press(Keys.Return);
				using (var stop = new Timer { Interval = 100 })
				{
					stop.Tick += delegate { loop.ExitThread(); };
					stop.Start();
					Application.Run(loop = new ApplicationContext());
				}
				Teclado.Click(grid, 0, "codigoproducto");
				Assert.Equal(documento + "B|" + (arancel + 1), Db.Scalar(cn, "select pa.descripcion || '|' || d.impuesto_arancelario::float from comprasdetalle_p d join productosorigenes o " +
					"on o.origenproductoid = d.paisorigenid join productopaisorigen pa on pa.origenid = o.origenid where d.numerodocumento = :p0", documento));
			}
		}

		// Código Proveedor empty, a click on No. Doc: the supplier's check refuses the move with its box, shown once, and the keys
		// then go on into Código Proveedor.
		[Fact]
		public void TheSupplierBoxOfAClickOnNoDocIsShownOnce()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mCompras_CompraProForma");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProForma>().Single();
				Control proveedor = Ui.Get<Control>(form, "txtCodigoProveedor");
				Teclado.Click(proveedor.Controls[0], new System.Drawing.Point(5, 5));
				Teclado.Click(Ui.Get<Control>(form, "txtNoDoc").Controls[0], new System.Drawing.Point(5, 5));
				for (int i = 0; i < 10; i++)
					Application.DoEvents();
				Assert.Equal(new[] { "El codigo de proveedor no es valido, debe corregir este valor para continuar." }, dialogs.Said);
				Ui.Write("X");
				Assert.Equal("X", proveedor.Text);
			}
		}

		// Nuevo (F8) and then a stored pro forma's No. Doc and supplier: its lines and totals load as in a freshly opened screen, in both
		// pro forma screens; the detail grid, bound again by Nuevo, makes its add row active as at its first bind.
		[Theory]
		[InlineData("mCompras_CompraProForma", "cCompra_Detalle1")]
		[InlineData("mCompras_CompraProFormaPVDT", "cCompra_DetallePVDT1")]
		public void LoadsAStoredProFormaAfterNuevo(string menu, string detalle)
		{
			using (var cn = Db.Open())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 1, 50), otro = Filas.Producto(cn, "01", 1, 60), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "insert into compras_p (numerodocumento, codigoproveedor, sucursal, codigomoneda, tipocompra, diasplazo, fecha, fecha_contable) " +
					"values (:p0, :p1, '01', 1, 1, 30, current_date, current_date)", documento, proveedor);
				Datos.LineaProForma(cn, documento, proveedor, producto, 3, 70m);
				Datos.LineaProForma(cn, documento, proveedor, otro, 4, 80m);
				using (var main = new frmPrincipal(cn, "admin", "01"))
				using (var dialogs = new Dialogs())
				{
					main.Show();
					Ui.Menu(main, menu);
					var form = main.MdiChildren.Single();
					Ui.Click(form, "cmdNuevo");
					Ui.Type(form, "txtNoDoc", documento);
					Ui.Type(form, "txtCodigoProveedor", proveedor);
					Assert.False(Validacion.Validating(form, "txtCodigoProveedor"));
					Assert.Empty(dialogs.Said);
					Assert.Equal(530m, Convert.ToDecimal(Ui.Get<Control>(form, detalle).GetType().GetProperty("TxtTotal").GetValue(Ui.Get<Control>(form, detalle))));
					Assert.True(Ui.Get<Control>(form, "cmdImprimir").Enabled);
				}
			}
		}
	}
}
