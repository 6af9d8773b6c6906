// Compras > Pedidos > Comparador de Cotizaciones: a quotation loaded and its Mega Ventana opened; the Comparador closes (and its connection).
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	/// <summary>
	/// Both tests seed a quotation straight into the bodega tables, load it in the Comparador by
	/// its number, and open the Mega Ventana from it.
	/// </summary>
	public class ComparadorCotizacionesTests
	{
		// The Mega Ventana fills its first product's tab and panels, and Ctrl+T on it stores the product worked with the employee.
		[Fact]
		public void TheMegaVentanaFillsItsFirstProductAndStoresCtrlT()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string producto = Filas.Producto(cn, "01", 4, 5);
				int cotizacion = Convert.ToInt32(Db.Scalar(cn, "insert into bodega.pedidos_cotizacion (sucursal, codigoempleado) values ('01', 'admin') returning cotizacion_id"));
				// The detail id is kept so the last assert can read back the Ctrl+T marks of this
				// product.
				int detalle = Convert.ToInt32(Db.Scalar(cn, "insert into bodega.pedidos_cotizacion_productos (cotizacion_id, codigoproducto, cantidad) values (:p0, :p1, 3) returning detalleid", cotizacion, producto));
				Db.Scalar(cn, "insert into bodega.pedidos_cotizacion_detalle (cotizacion_id, codigoproveedor, oem, marca, precio, cantidad, codigoproducto) values (:p0, 'PROV1', 'OEM1', 'ACME', 4.5, 3, :p1)", cotizacion, producto);
				main.Show();
				Ui.Menu(main, "mCompras_ComparadorCotizaciones");
				var comparador = main.MdiChildren.OfType<frmPedidos_Comparador_Cotizaciones>().Single();
				Ui.Type(comparador, "txtNumeroCotizacion", cotizacion.ToString());
				Ui.Trabajar(comparador, "cmdCargarCotizaciones", "Trabajador");
				// The matched row's Producto Relacionado cell opens the product's equivalents on Alt+Down (keys through a running
				// message loop); the one picked is stored by Abrir Mega Ventana.
				string equivalente = Filas.Producto(cn, "01", 1, 5);
				// Link type 'E' makes the second product an equivalent of the first, so the cell's
				// list offers both.
				Db.Scalar(cn, "insert into t_producto_producto (codigoproducto_b, codigoproducto_r, tipo) values (:p0, :p1, 'E')", producto, equivalente);
				// The key is sent, then a message loop runs until a 100 ms WinForms Timer ends it,
				// so the grid processes the key before the next step.
				Action<Keys> press = key =>
				{
					Ui.Press(key);
					var teclas = new ApplicationContext();
					using (var stop = new Timer { Interval = 100 })
					{
						stop.Tick += delegate { teclas.ExitThread(); };
						stop.Start();
						Application.Run(teclas);
					}
				};
				var grid = Ui.Get<UltraGrid>(comparador, "grdDetalle");
				// Clicking row 0's product cell puts it in edit mode, which Alt+Down needs to drop
				// the list.
				Teclado.Click(grid, 0, "codigoproducto");
				press(Keys.Alt | Keys.Down);
				var lista = (ComboBox)Teclado.View(grid).EditingControl;
				Assert.True(lista.DroppedDown);
				Assert.Equal(new[] { producto, equivalente }, lista.Items.Cast<object>().Select(i => i.ToString()));
				// Down moves from the quoted product to the equivalent, and Return picks it. The
				// assert on the detail row confirms the choice.
				press(Keys.Down);
				press(Keys.Return);
				Ui.Click(comparador, "cmdAbrirMegaVentana");
				// DoEvents lets the Comparador's closing be processed before IsDisposed is
				// checked.
				Application.DoEvents();
				Assert.True(comparador.IsDisposed);
				Assert.Equal(equivalente, Db.Scalar(cn, "select codigoproducto from bodega.pedidos_cotizacion_detalle where cotizacion_id = :p0", cotizacion));

				var mega = main.MdiChildren.OfType<frmPedidos_MegaVentana>().Single();
				// The first tab keeps the quotation's original product code, not the equivalent
				// picked.
				Assert.Equal(producto, Ui.Get<UltraTabControl>(mega, "uTabPrincipal").Tabs[0].Text);
				Assert.Equal(producto, Ui.Get<UltraGrid>(Ui.Get<Control>(mega, "cConsulta_DatosProducto1"), "grdData").Rows.Single().Cells["codigoproducto"].Text.Trim());
				// Ctrl+T through a running message loop, which hands it to the screen's ProcessCmdKey.
				Ui.Press(Keys.Control | Keys.T);
				var loop = new ApplicationContext();
				// ExitThread is queued on the screen's thread, so Application.Run returns once
				// that queued call is reached.
				mega.BeginInvoke(new Action(loop.ExitThread));
				Application.Run(loop);
				Assert.Equal(new[] { "¿Desea registrar los cambios?", "Cambios registrados correctamente." }, dialogs.Said);
				Assert.Equal("true|admin", Db.Scalar(cn, "select trabajado || '|' || codigoempleado_trabajado from bodega.pedidos_cotizacion_productos where detalleid = :p0", detalle));
			}
		}

		// Aport. por Sucursal ticked, a product with contributions in two branches: the panel sums its count columns, AP Total
		// the sum of its rows.
		[Fact]
		public void TheAportacionesPorSucursalPanelSumsAProductsContributions()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				// The first product opens the first tab. Only the second product gets contribution
				// rows.
				string primero = Filas.Producto(cn, "01", 4, 5), aportado = Filas.Producto(cn, "01", 2, 5);
				int cotizacion = Convert.ToInt32(Db.Scalar(cn, "insert into bodega.pedidos_cotizacion (sucursal, codigoempleado) values ('01', 'admin') returning cotizacion_id"));
				Db.Scalar(cn, "insert into bodega.pedidos_cotizacion_productos (cotizacion_id, codigoproducto, cantidad) values (:p0, :p1, 3), (:p0, :p2, 2)", cotizacion, primero, aportado);
				Db.Scalar(cn, "insert into bodega.pedidos_cotizacion_detalle (cotizacion_id, codigoproveedor, oem, marca, precio, cantidad, codigoproducto) " +
					"values (:p0, 'PROV1', 'OEM1', 'ACME', 4.5, 3, :p1), (:p0, 'PROV1', 'OEM2', 'ACME', 4.5, 2, :p2)", cotizacion, primero, aportado);
				// Two rows in branch 00 and three in 01 give the counts 2 and 3 asserted below.
				Db.Scalar(cn, "insert into aportaciones.aportaciones_registro (codigoproducto, sucursal) values (:p0, '00'), (:p0, '00'), (:p0, '01'), (:p0, '01'), (:p0, '01')", aportado);
				main.Show();
				Ui.Menu(main, "mCompras_ComparadorCotizaciones");
				var comparador = main.MdiChildren.OfType<frmPedidos_Comparador_Cotizaciones>().Single();
				Ui.Type(comparador, "txtNumeroCotizacion", cotizacion.ToString());
				Ui.Trabajar(comparador, "cmdCargarCotizaciones", "Trabajador");
				Ui.Click(comparador, "cmdAbrirMegaVentana");
				Application.DoEvents();
				var mega = main.MdiChildren.OfType<frmPedidos_MegaVentana>().Single();
				Ui.Get<CheckBox>(mega, "chkAportacionesPorSucursal").Checked = true;
				// Activating the contributing product's row loads its panel. DoEvents lets that
				// load finish.
				Ui.Get<UltraGrid>(mega, "grdListasProductos").Rows.Single(r => r.Cells["codigoproducto"].Text.Trim() == aportado).Activate();
				Application.DoEvents();

				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(mega, "cConsultaEstadisticasAportacionesVentaPerdida1"), "grdSucursal");
				// Branches with no contributions are filtered out, leaving only 00 and 01 in that
				// order.
				Assert.Equal(new[] { "00|2", "01|3" }, grid.Rows.Where(r => Convert.ToInt32(r.Cells["aportaciones_total"].Value) > 0)
					.Select(r => r.Cells["sucursal"].Text.Trim() + "|" + r.Cells["aportaciones_total"].Value));
				// the footer's sum under AP Total: the value its summary last computed, or computes as the footer draws it
				var flags = BindingFlags.Instance | BindingFlags.NonPublic;
				// Private members of the grid's summary objects (List, SourceColumn, LastValue,
				// Compute) are reached by reflection, so a change in those internals breaks this
				// lookup.
				var summaries = grid.DisplayLayout.Bands[0].Summaries;
				object summary = ((System.Collections.IList)summaries.GetType().GetField("List", flags).GetValue(summaries)).Cast<object>()
					.Single(s => ((UltraGridColumn)s.GetType().GetField("SourceColumn", flags).GetValue(s)).Key == "aportaciones_total");
				object suma = summary.GetType().GetField("LastValue", flags).GetValue(summary) ?? summary.GetType().GetMethod("Compute", flags).Invoke(summary, new object[] { grid.Rows.ToList() });
				// The sum over all rows is 2 + 3 = 5. Zero rows add nothing.
				Assert.Equal(grid.Rows.Sum(r => Convert.ToDecimal(r.Cells["aportaciones_total"].Value)), Convert.ToDecimal(suma));
			}
		}
	}
}
