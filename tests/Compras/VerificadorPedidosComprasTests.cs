// Compras > Pedidos > Verificador de pedidos: an order's lines loaded, a line's ordered quantity (Pe.) corrected, saved and loaded again.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	/// <summary>
	/// Each test opens its own connection and main window and drives the Verificador de pedidos
	/// screen through its menu entry, checking results both in the grids and in pedidosdetalle.
	/// </summary>
	public class VerificadorPedidosComprasTests
	{
		[Fact]
		public void SavesTheCorrectedQuantityOfAnOrderLine()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c"), producto = Filas.Producto(cn, "01", 0, 5);
				// The single line starts with cantidadpedido and cantidad both at 5; the first
				// part edits cantidadpedido (Pe.), and the Transito part later changes only
				// cantidad.
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, cantidad, precio) values (:p0, :p1, :p2, 'OEM', 'Filtro', 5, 5, 10)", pedido, proveedor, producto);
				main.Show();
				Ui.Menu(main, "mCompras_VerificadorPedidos");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmVerificadorPedidosCompras>().Single();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Type(form, "txtPedido", pedido);
				Ui.Click(form, "cmdCargarDetallePedido");
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				Assert.Equal(5, Convert.ToInt32(grid.Rows[0].Cells["cant_pedido"].Value));
				Teclado.Click(grid, 0, "cant_pedido");
				// Return commits the cell edit, so the typed 8 is in the grid's data before
				// Guardar reads it.
				Teclado.Type(grid, "8", Keys.Return);
				Ui.Click(form, "cmdGuardar");
				Assert.Contains("¡Se guardaron los cambios con exito!", dialogs.Said);
				// Loading again re-reads the order from the database, so seeing 8 both in the grid
				// and in the table shows that the save was stored.
				Ui.Click(form, "cmdCargarDetallePedido");
				Assert.Equal(8, Convert.ToInt32(grid.Rows[0].Cells["cant_pedido"].Value));
				Assert.Equal(8, Convert.ToInt32(Db.Scalar(cn, "select cantidadpedido from pedidosdetalle where numeropedido = :p0", pedido)));

				// the Transito panel's input box (a double-click on Cantidad) used after a refused value, then collected: the program goes on
				// and the box is used again
				var transito = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsulta_Transito1"), "grDetalle");
				// Counts the boxes answered: each box gets 7 + veces as its valid value, so the
				// three double-clicks store 7, 8 and 9 in turn, matching the loop's expected
				// values.
				int veces = 0;
				using (var timer = new Timer { Interval = 50 })
				{
					// The tick runs on the screen's thread while the double-click's input box is
					// open, and it fills and accepts the box from there.
					timer.Tick += delegate
					{
						var caja = Application.OpenForms.OfType<Galnelin.Core.InputBoxD.frmInputBoxD>().FirstOrDefault(f => f.Visible);
						// Tag marks a box this handler has already filled, so a box still visible
						// on a later tick is not answered twice.
						if (caja == null || caja.Tag != null) return;
						caja.Tag = "usada";
						// "abc" comes first so every box shows one refusal before it takes the
						// number; three boxes therefore give the three messages checked at the
						// end.
						foreach (string valor in new[] { "abc", (7 + veces).ToString() })
						{
							Ui.Get<TextBox>(caja, "txtValor").Text = valor;
							Ui.Get<Button>(caja, "cmdAceptar").PerformClick();
						}
						veces++;
					};
					timer.Start();
					foreach (int cantidad in new[] { 7, 8, 9 })
					{
						DataGridView vista = Teclado.View(transito);
						// OnCellDoubleClick is protected, so it is reached by reflection; it
						// raises the cell double-click on row 0 of the panel's Cantidad column as
						// a user's double-click would.
						typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
							.Invoke(vista, new object[] { new DataGridViewCellEventArgs(vista.Columns["cantidad"].Index, 0) });
						// Collecting and running finalizers between uses makes the next
						// double-click come after the previous box has been collected.
						GC.Collect();
						GC.WaitForPendingFinalizers();
						Assert.Equal(cantidad, Convert.ToInt32(Db.Scalar(cn, "select cantidad from pedidosdetalle where numeropedido = :p0", pedido)));
					}
				}
				// One "Debe ingresar un número entero." for each of the three boxes, one per
				// refused "abc".
				Assert.Equal(3, dialogs.Said.Count(d => d == "Debe ingresar un número entero."));
			}
		}

		// The Transito panel lists another product's order line of the same OEM: a double-click on its Cantidad stores the quantity
		// typed on that line, not on the shown product's.
		[Fact]
		public void TheTransitQuantityIsStoredOnTheClickedLinesProduct()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c"), otroPedido = Datos.Pedido(cn, proveedor, "c");
				string producto = Filas.Producto(cn, "01", 0, 5), otro = Filas.Producto(cn, "01", 0, 5), oem = "OEM" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, cantidad, precio) values (:p0, :p1, :p2, :p3, 'Filtro', 5, 5, 10)", pedido, proveedor, producto, oem);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, cantidad, precio) values (:p0, :p1, :p2, :p3, 'Filtro', 5, 5, 10)", otroPedido, proveedor, otro, oem);
				main.Show();
				Ui.Menu(main, "mCompras_VerificadorPedidos");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmVerificadorPedidosCompras>().Single();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Type(form, "txtPedido", pedido);
				Ui.Click(form, "cmdCargarDetallePedido");
				var transito = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsulta_Transito1"), "grDetalle");
				// The row is found by product code rather than assumed to be row 0, because the
				// panel lists the line of the other order.
				int fila = transito.Rows.Single(r => r.Cells["codigoproducto"].Value.ToString().Trim() == otro).Index;
				timer.Tick += delegate
				{
					var caja = Application.OpenForms.OfType<Galnelin.Core.InputBoxD.frmInputBoxD>().FirstOrDefault(f => f.Visible);
					// With no Tag guard, every visible box is given 9 and accepted.
					if (caja == null) return;
					Ui.Get<TextBox>(caja, "txtValor").Text = "9";
					Ui.Get<Button>(caja, "cmdAceptar").PerformClick();
				};
				timer.Start();
				DataGridView vista = Teclado.View(transito);
				typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
					.Invoke(vista, new object[] { new DataGridViewCellEventArgs(vista.Columns["cantidad"].Index, fila) });
				// string_agg is ordered by the boolean numeropedido = otroPedido, and false sorts
				// before true, so the shown order's line comes first: "5|9" means that line kept 5
				// and the clicked line got 9.
				Assert.Equal("5|9", Db.Scalar(cn, "select string_agg(cantidad::varchar, '|' order by numeropedido = :p1) from pedidosdetalle where numeropedido in (:p0, :p1)", pedido, otroPedido));
			}
		}

		// The analyser waits on the database for an order's line while the user loads another order: the line's result is not
		// written on the other order's line (which a new analysis then analyses itself), the analysis ends, and the lines are
		// written on the screen's thread only.
		[Fact]
		public void TheAnalysisIsNotWrittenOnTheLineOfAnOrderLoadedMeanwhile()
		{
			// bloqueo is a second connection; it holds the lock on facturas while cn keeps running
			// the test's queries.
			using (var cn = Db.Open())
			using (var bloqueo = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c"), otroPedido = Datos.Pedido(cn, proveedor, "c");
				string producto = Filas.Producto(cn, "01", 0, 5), otro = Filas.Producto(cn, "01", 0, 5);
				// Different maximums (10 and 20) make cant_sistema show which product a result was
				// computed for.
				Db.Scalar(cn, "update inventario set maximo = case when codigoproducto = :p0 then 10 else 20 end where codigoproducto in (:p0, :p1)", producto, otro);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, cantidad, precio) values (:p0, :p1, :p2, 'OEM', 'Filtro', 5, 5, 10), (:p3, :p1, :p4, 'OEM', 'Filtro', 5, 5, 10)", pedido, proveedor, producto, otroPedido, otro);
				main.Show();
				Ui.Menu(main, "mCompras_VerificadorPedidos");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmVerificadorPedidosCompras>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				var analizador = Ui.Get<System.ComponentModel.BackgroundWorker>(form, "bgEjecutaAnalizadordePedido");
				int pantalla = System.Threading.Thread.CurrentThread.ManagedThreadId, escritoDesdeOtroHilo = 0;
				// Counts every change to detalle_pedido that is made on a thread other than the
				// screen's.
				Ui.Get<System.Data.DataSet>(form, "dsVerificadorDePedido1").Tables["detalle_pedido"].RowChanged += (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != pantalla) escritoDesdeOtroHilo++; };
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Type(form, "txtPedido", pedido);
				Ui.Click(form, "cmdCargarDetallePedido");
				// the sales the analyser reads are locked until the other order is loaded
				var transaccion = bloqueo.BeginTransaction();
				// An access exclusive lock blocks every read of facturas, so the analyser stalls
				// until the rollback.
				Db.Scalar(bloqueo, "lock table facturas in access exclusive mode");
				Ui.Click(form, "cmdAnalizarPedido");
				// Waits up to one minute until some session in this database waits on a lock,
				// meaning the analyser is blocked; DoEvents keeps the screen's messages flowing
				// meanwhile.
				for (DateTime limite = DateTime.Now.AddMinutes(1); Convert.ToInt32(Db.Scalar(cn, "select count(*) from pg_stat_activity where wait_event_type = 'Lock' and datname = current_database()")) == 0 && DateTime.Now < limite; )
					Application.DoEvents();
				Ui.Type(form, "txtPedido", otroPedido);
				Ui.Click(form, "cmdCargarDetallePedido");
				// Rolling back releases the lock only after the other order is loaded, so the
				// stalled result arrives against that order's grid.
				transaccion.Rollback();
				for (DateTime limite = DateTime.Now.AddMinutes(1); analizador.IsBusy && DateTime.Now < limite; )
					Application.DoEvents();
				// Row 0 now holds the other order's line, and its cant_sistema is still 0: the
				// stalled result was not written on it.
				Assert.Equal(0, Convert.ToInt32(grid.Rows[0].Cells["cant_sistema"].Value));
				// The label being visible shows that the first analysis still ran to its end.
				Assert.True(Ui.Get<Control>(form, "lblAnalisisCompleto").Visible);
				Ui.Click(form, "cmdAnalizarPedido");
				for (DateTime limite = DateTime.Now.AddMinutes(1); analizador.IsBusy && DateTime.Now < limite; )
					Application.DoEvents();
				Assert.Equal(otro, grid.Rows[0].Cells["codigoproducto"].Value.ToString().Trim());
				// The fresh analysis computes 20 from the other product's maximum, confirming it
				// worked on the line now shown.
				Assert.Equal(20, Convert.ToInt32(grid.Rows[0].Cells["cant_sistema"].Value));
				Assert.Equal(0, escritoDesdeOtroHilo);
			}
		}
	}
}
