// Compras > Pedidos > Orden de compra pro forma: the supplier code typed key by key loads its orders; the "Correos PARA" list shows the recipients;
// a new order from a pedido is stored with who made it and the branch of the pedido's suffix, and loads again; a final order's printout shows
// its tax and total, and a per-unit discount's line and totals as the screen does; F2's search lists an order with its payment terms; an
// order's line keeps its per-unit discount when loaded; an annulled order loads as annulled; a recipient left unticked stays so, stored once;
// Nuevo clears the footer's sum of a changed order, and a deleted line leaves the footer's sum of the lines left; two stored orders, the
// second generated first, each print their own supplier and total and the first can still be generated; a code taken by F2 into the add
// row fills its line, and the add row is empty once the line is made; an OEM typed into the add row fills its line with the product's code;
// a save that fails sends no authorisation request.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Galnelin.Bodega.V2.OrdenCompra;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class OrdenCompraProFormaTests
	{
		// a final order of 15% tax with one line (quantity, price, discount a unit) loaded from the menu by its number and printed
		private static frmOrdenCompraProForma ImprimirOrdenFinal(Devart.Data.PostgreSql.PgSqlConnection cn, frmPrincipal main, int cantidad, decimal precio, decimal descuento)
		{
			int id = Convert.ToInt32(Db.Scalar(cn, "insert into ordencompra (ordencompraid, codigoproveedor, fecha, fechaelaboracion, impuestosobreventas, moneda) " +
				"values ((select greatest(max(o.ordencompraid), (select max(p.ordencompraid) from ordencompra_p p), 0) + 1000 from ordencompra o), 'P1', current_date, current_date, 15, 1) returning ordencompraid"));
			Db.Scalar(cn, "insert into ordencompradetalle (ordencompraid, codigoproducto, cantidad, preciounitario, descuento) values (:p0, 'X', :p1, :p2, :p3)", id, cantidad, precio, descuento);
			main.Show();
			Ui.Menu(main, "mCompras_OrdenCompraProForma");
			var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
			Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = id;
			Ui.Validate(form, "txtNumeroOrdenCompra");
			Ui.Click(form, "cmdImprimirOC");
			return form;
		}

		// a supplier with a mail contact and a confirmed pedido PED-01 of two lines, stored from the screen as a new order with Guardar; its number
		private static int GuardarProForma(Devart.Data.PostgreSql.PgSqlConnection cn, frmOrdenCompraProForma form, string proveedor, string nombre, int cantidad, int precio)
		{
			Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, moneda) values (:p0, :p1, :p1, 1)", proveedor, nombre);
			Db.Scalar(cn, "insert into contactosproveedores (codigoproveedor, nombrecontacto, email, tiene_email) values (:p0, 'uno', 'uno@' || :p0, true)", proveedor);
			Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha, estado) values (:p0, 'PED-01', current_date, 'c')", proveedor);
			Db.Scalar(cn, "insert into pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, cantidad, precio) values (:p0, 'PED-01', :p1, :p2, :p3), (:p0, 'PED-01', :p4, 2, 300)",
				proveedor, Filas.Producto(cn, "01", 0, 10), cantidad, precio, Filas.Producto(cn, "01", 0, 12));
			Ui.Get<Control>(form, "txtCodigoProveedor").Focus();
			Ui.Type(form, "txtCodigoProveedor", proveedor);
			Ui.Key(form, "txtCodigoProveedor", Keys.Return);
			Ui.Get<UltraCombo>(form, "cmbNumeroPedido").Value = "PED-01";
			Ui.Get<UltraComboEditor>(form, "cmbCondicionPago").Value = 1;
			Ui.Type(form, "txtMotivoCompra", "Reponer existencias");
			Ui.Click(form, "cmdGuardar");
			return Convert.ToInt32(Db.Scalar(cn, "select ordencompraid from ordencompra_p where codigoproveedor = :p0", proveedor));
		}

		// an order loaded by its number and sent for authorisation (the password window answered by the test's timer); authorised with the
		// chief's password, Generar OC
		private static void Generar(frmOrdenCompraProForma form, int id)
		{
			Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = id;
			Ui.Validate(form, "txtNumeroOrdenCompra");
			Ui.Click(form, "cmdEnviarAutorizacion");
			Ui.Get<UltraCombo>(form, "cmbJefe").Value = "admin";
			Ui.Get<Control>(form, "txtClave").Focus();
			Ui.Type(form, "txtClave", "admin");
			Ui.Key(form, "txtClave", Keys.Return);
			Ui.Click(form, "cmdGenerarOrdenCompra");
		}

		// an order loaded by its number and printed: the printout's texts, its viewer closed
		private static string Imprimir(frmPrincipal main, frmOrdenCompraProForma form, int id)
		{
			Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = id;
			Ui.Validate(form, "txtNumeroOrdenCompra");
			Ui.Click(form, "cmdImprimirOC");
			string textos = Reportes.Visor.Textos(main);
			main.MdiChildren.OfType<Galnelin.Reportes.frmReporteador>().Single().Close();
			return textos;
		}

		[Fact]
		public void TypedSupplierLoadsItsOrdersAndRecipients()
		{
			string proveedor = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombreempresa, moneda) values (:p0, 'Repuestos del Norte', 1)", proveedor);
				Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha) values (:p0, 'PD1', current_date), (:p0, 'PD2', current_date)", proveedor);
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Validate(form, "txtNumeroOrdenCompra");
				for (int i = 1; i <= proveedor.Length; i++)
					Ui.Type(form, "txtCodigoProveedor", proveedor.Substring(0, i));
				Assert.Equal("Repuestos del Norte", Ui.Get<Control>(form, "txtNombreProveedor").Text);
				Assert.Equal(2, Ui.Get<UltraCombo>(form, "cmbNumeroPedido").Rows.Count);

				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<Control>(form, "ctlConteoCorreoPara"), new object[] { EventArgs.Empty });
				var para = Ui.Get<GridView>(form, "gridView1");
				Assert.Equal(Db.Scalar(cn, "select string_agg(correo, ',' order by correo) from ft_devuelve_correos_administrativos(:p0, '', '01')", proveedor),
					string.Join(",", Enumerable.Range(0, para.DataRowCount).Select(i => para.GetRowCellValue(i, "correo"))));
			}
		}

		[Fact]
		public void NewOrderFromAPedidoStoresItsCreatorAndDeliveryBranchAndLoadsAgain()
		{
			string proveedor = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
			{
				string sucursal = Filas.Sucursal(cn), pedido = "PED-" + sucursal, producto = Filas.Producto(cn, "01", 0, 10);
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombreempresa, moneda) values (:p0, 'Repuestos del Norte', 1)", proveedor);
				Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha, estado) values (:p0, :p1, current_date, 'c')", proveedor, pedido);
				Db.Scalar(cn, "insert into pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, cantidad, precio) values (:p0, :p1, :p2, 3, 12.5)", proveedor, pedido, producto);
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Get<Control>(form, "txtCodigoProveedor").Focus();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Key(form, "txtCodigoProveedor", Keys.Return);
				Ui.Get<UltraCombo>(form, "cmbNumeroPedido").Value = pedido;
				Ui.Get<UltraComboEditor>(form, "cmbCondicionPago").Value = 1;
				Ui.Type(form, "txtMotivoCompra", "Reponer existencias");
				Ui.Click(form, "cmdGuardar");

				object id = Db.Scalar(cn, "select ordencompraid from ordencompra_p where codigoproveedor = :p0", proveedor);
				Assert.True(id != null, string.Join(" | ", dialogs.Said));
				Assert.Equal(sucursal, Db.Scalar(cn, "select lugarentrega from ordencompra_p where ordencompraid = :p0", id));
				Assert.Equal(Sesion.Admin(cn).CodigoEmpleado, Db.Scalar(cn, "select usuario_creo from ordencompra_p where ordencompraid = :p0", id));

				Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = Convert.ToInt32(id);
				Ui.Validate(form, "txtNumeroOrdenCompra");
				Assert.Equal(1, Ui.Get<UltraComboEditor>(form, "cmbCondicionPago").Value);
				Assert.DoesNotContain(dialogs.Said, s => s.StartsWith("Ocurri"));
			}
		}

		// A line's quantity changed, the footer sums the changed line; Nuevo, which Guardar runs after storing, clears the grid and the footer's
		// sum with it.
		[Fact]
		public void NuevoClearsTheFooterSumOfAChangedOrder()
		{
			string proveedor = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombreempresa, moneda) values (:p0, 'Repuestos del Norte', 1)", proveedor);
				Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha, estado) values (:p0, 'PED-01', current_date, 'c')", proveedor);
				Db.Scalar(cn, "insert into pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, cantidad, precio) values (:p0, 'PED-01', :p1, 4, 70), (:p0, 'PED-01', :p2, 2, 200)",
					proveedor, Filas.Producto(cn, "01", 0, 10), Filas.Producto(cn, "01", 0, 12));
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Get<Control>(form, "txtCodigoProveedor").Focus();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Key(form, "txtCodigoProveedor", Keys.Return);
				Ui.Get<UltraCombo>(form, "cmbNumeroPedido").Value = "PED-01";
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				grid.Rows.Single(r => Convert.ToInt32(r.Cells["cantidad"].Value) == 2).Cells["cantidad"].Value = 3;
				// the footer's sum: the value its Sub total summary last computed
				var summaries = grid.DisplayLayout.Bands[0].Summaries;
				object summary = ((System.Collections.IList)summaries.GetType().GetField("List", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(summaries))[0];
				FieldInfo suma = summary.GetType().GetField("LastValue", BindingFlags.Instance | BindingFlags.NonPublic);
				Assert.Equal(880m, Convert.ToDecimal(suma.GetValue(summary)));

				Ui.Click(form, "cmdNuevo");
				Application.DoEvents();
				Assert.Equal(0, grid.Rows.Count);
				Assert.Equal(0m, Convert.ToDecimal(suma.GetValue(summary)));
			}
		}

		// A stored order of three lines loaded, the line of 1 x 100 chosen by its row selector, Delete and Yes to "Eliminar las Filas
		// Seleccionadas?": the footer sums the two lines left, not the three.
		[Fact]
		public void DeletingALineLeavesTheFooterSumOfTheLinesLeft()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				int id = Convert.ToInt32(Db.Scalar(cn, "insert into ordencompra_p (ordencompraid, codigoproveedor, fecha, fechaelaboracion, impuestosobreventas, moneda, condicionpago) " +
					"values ((select greatest(max(o.ordencompraid), (select max(p.ordencompraid) from ordencompra_p p), 0) + 1000 from ordencompra o), 'P1', current_date, current_date, 15, 1, 1) returning ordencompraid"));
				Db.Scalar(cn, "insert into ordencompradetalle_p (ordencompraid, codigoproducto, cantidad, preciounitario, descuento) values (:p0, 'X1', 3, 100, 0), (:p0, 'X2', 2, 172, 0), (:p0, 'X3', 1, 100, 0)", id);
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = id;
				Ui.Validate(form, "txtNumeroOrdenCompra");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(3, grid.Rows.Count);

				int x3 = grid.Rows.Single(r => r.Cells["codigoproducto"].Value.ToString().Trim() == "X3").Index;
				Teclado.Click(grid, x3, "cantidad");
				Teclado.Click(grid, x3, null);
				Teclado.Press(Teclado.View(grid), Keys.Delete);
				Assert.Equal(new[] { "Eliminar las Filas Seleccionadas?" }, dialogs.Said);
				Assert.Equal(new[] { "X1", "X2" }, grid.Rows.Select(r => r.Cells["codigoproducto"].Value.ToString().Trim()).OrderBy(c => c));
				// the footer's sum: the value its Sub total summary last computed
				var summaries = grid.DisplayLayout.Bands[0].Summaries;
				object summary = ((System.Collections.IList)summaries.GetType().GetField("List", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(summaries))[0];
				Assert.Equal(644m, Convert.ToDecimal(summary.GetType().GetField("LastValue", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(summary)));
			}
		}

		// Two orders stored, the second authorised and generated first: each one's printout shows its own supplier and total (the first's,
		// not generated yet, from its own lines), and the first can still be generated, as the final order of its number.
		[Fact]
		public void OrdersGeneratedOutOfTurnPrintTheirOwnAndTheFirstCanBeGenerated()
		{
			string norte = "P" + Filas.Clave(), sur = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(Enumerable.Repeat(DialogResult.Yes, 20).ToArray()))
			using (var timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					foreach (var clave in Application.OpenForms.OfType<Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave>().ToList())
					{
						Ui.Type(clave, "txtClave", "admin");
						clave.AcceptButton.PerformClick();
					}
					foreach (var correo in Application.OpenForms.OfType<frmEnviarPorCorreo>().ToList())
						Ui.Click(correo, "cmdCancelar");
				};
				timer.Start();
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				int primera = GuardarProForma(cn, form, norte, "Repuestos del Norte", 4, 72), segunda = GuardarProForma(cn, form, sur, "Repuestos del Sur", 5, 52);
				Generar(form, segunda);
				Assert.Contains("¡Se ha generado la Orden de Compra Satisfactoriamente!\nOrden de Compra No." + segunda, dialogs.Said);

				string textos = Imprimir(main, form, primera);
				Assert.Contains(norte + " Repuestos del Norte", textos);
				Assert.Contains("Total: 1,021.20", textos);
				textos = Imprimir(main, form, segunda);
				Assert.Contains(sur + " Repuestos del Sur", textos);
				Assert.Contains("Total: 989.00", textos);

				Generar(form, primera);
				Assert.DoesNotContain(dialogs.Said, s => s.Contains("ya fué Generada"));
				Assert.Equal(primera, Db.Scalar(cn, "select ordencompraproformaid from ordencompra where ordencompraid = :p0", primera));
			}
		}

		// Contacts uno and dos take mail by default, tres not: a new order saved with uno unticked and tres ticked loads again with those
		// ticks, and saved again keeps one row per address and kind.
		[Fact]
		public void UntickedRecipientStaysUntickedAndIsStoredOnce()
		{
			string proveedor = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombreempresa, moneda) values (:p0, 'Repuestos del Norte', 1)", proveedor);
				Db.Scalar(cn, "insert into contactosproveedores (codigoproveedor, nombrecontacto, email, tiene_email) values " +
					"(:p0, 'uno', 'uno@' || :p0, true), (:p0, 'dos', 'dos@' || :p0, true), (:p0, 'tres', 'tres@' || :p0, false)", proveedor);
				Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha, estado) values (:p0, 'PED-01', current_date, 'c')", proveedor);
				Db.Scalar(cn, "insert into pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, cantidad, precio) values (:p0, 'PED-01', :p1, 3, 12.5)", proveedor, Filas.Producto(cn, "01", 0, 10));
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Get<Control>(form, "txtCodigoProveedor").Focus();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Key(form, "txtCodigoProveedor", Keys.Return);
				var para = Ui.Get<GridView>(form, "gridView1");
				Func<string> ticks = () => string.Join(",", Enumerable.Range(0, para.DataRowCount).Select(i => para.GetRowCellValue(i, "correo").ToString().Split('@')[0] + "=" + para.GetRowCellValue(i, "agregar")).OrderBy(t => t));
				for (int i = 0; i < para.DataRowCount; i++)
					para.SetRowCellValue(i, para.Columns["agregar"], para.GetRowCellValue(i, "correo").ToString() != "uno@" + proveedor);
				Ui.Get<UltraCombo>(form, "cmbNumeroPedido").Value = "PED-01";
				Ui.Get<UltraComboEditor>(form, "cmbCondicionPago").Value = 1;
				Ui.Type(form, "txtMotivoCompra", "Reponer existencias");
				Ui.Click(form, "cmdGuardar");

				object id = Db.Scalar(cn, "select ordencompraid from ordencompra_p where codigoproveedor = :p0", proveedor);
				Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = Convert.ToInt32(id);
				Ui.Validate(form, "txtNumeroOrdenCompra");
				Assert.Equal("dos=True,tres=True,uno=False", ticks());
				Ui.Click(form, "cmdGuardar");
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) - count(distinct (correo, tipo)) from ordencompra_correos where ordencompraid = :p0", Convert.ToInt32(id)));
			}
		}

		[Fact]
		public void FinalOrderPrintoutShowsItsTaxAndTotal()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				ImprimirOrdenFinal(cn, main, 2, 50, 0);
				string textos = Reportes.Visor.Textos(main);
				Assert.Contains("ISV: 15.00", textos);
				Assert.Contains("Total: 115.00", textos);
			}
		}

		// A final order's line of 20 x 28.00 with a discount of 2.80 a unit: the printout's line, ISV and total are the screen's.
		[Fact]
		public void FinalOrderPrintoutTakesTheDiscountPerUnitAsTheScreen()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				var form = ImprimirOrdenFinal(cn, main, 20, 28, 2.80m);
				string textos = Reportes.Visor.Textos(main);
				Assert.Contains(Convert.ToDecimal(Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Single().Cells["subtotal"].Value).ToString("N2"), textos.Split('\n'));
				Assert.Contains("ISV: " + Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtTotalISV").Value).ToString("N2"), textos);
				Assert.Contains("Total: " + Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtTotal").Value).ToString("N2"), textos);
			}
		}

		// An authorised pro forma with its order generated (same number), a line of 20 x 28.00 with a discount of 2.80 a unit: loaded, the line's
		// Sub total and ISV take the discount off each unit; Anular OC, Yes, Yes and the password window: loaded again,
		// the order shows as annulled, with no action offered.
		[Fact]
		public void AnAnnulledOrderLoadsAsAnnulledAndItsDiscountCountsPerUnit()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
			using (var timer = new Timer { Interval = 50 })
			{
				int id = Convert.ToInt32(Db.Scalar(cn, "insert into ordencompra_p (ordencompraid, codigoproveedor, fecha, fechaelaboracion, impuestosobreventas, moneda, condicionpago, autorizada) " +
					"values ((select greatest(max(o.ordencompraid), (select max(p.ordencompraid) from ordencompra_p p), 0) + 1000 from ordencompra o), 'P1', current_date, current_date, 15, 1, 1, true) returning ordencompraid"));
				Db.Scalar(cn, "insert into ordencompra (ordencompraid, codigoproveedor, fecha, fechaelaboracion, impuestosobreventas, moneda, condicionpago, ordencompraproformaid) " +
					"values (:p0, 'P1', current_date, current_date, 15, 1, 1, :p0)", id);
				Db.Scalar(cn, "insert into ordencompradetalle_p (ordencompraid, codigoproducto, cantidad, preciounitario, descuento) values (:p0, 'X', 20, 28, 2.80); " +
					"insert into ordencompradetalle (ordencompraid, codigoproducto, cantidad, preciounitario, descuento) values (:p0, 'X', 20, 28, 2.80)", id);
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = id;
				Ui.Validate(form, "txtNumeroOrdenCompra");
				UltraGridRow linea = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Single();
				Assert.Equal(new[] { 504m, 75.60m }, new[] { Convert.ToDecimal(linea.Cells["subtotal"].Value), Convert.ToDecimal(linea.Cells["impuesto"].Value) });

				timer.Tick += delegate
				{
					foreach (var clave in Application.OpenForms.OfType<Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave>().ToList())
					{
						timer.Stop();
						Ui.Type(clave, "txtClave", "admin");
						clave.AcceptButton.PerformClick();
					}
				};
				timer.Start();
				Ui.Click(form, "cmdAnularOC");
				Assert.Contains(dialogs.Said, s => s.StartsWith("¡Orden de compra anulada satisfactoriamente!"));
				form.Close();

				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single(f => !f.IsDisposed);
				Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = id;
				Ui.Validate(form, "txtNumeroOrdenCompra");
				Assert.True(Ui.Get<Control>(form, "lblNula").Visible);
				Assert.DoesNotContain(new[] { "cmdAnularOC", "cmdImprimirOC", "cmdGuardar", "cmdGenerarOrdenCompra" }, b => Ui.Get<Control>(form, b).Visible);
			}
		}

		[Fact]
		public void SearchListsAnOrderWithItsPaymentTerms()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string proveedor = "P" + Filas.Clave(), condicion = null;
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, moneda) values (:p0, 'Repuestos del Sur', 1)", proveedor);
				object id = Db.Scalar(cn, "insert into ordencompra_p (codigoproveedor, fecha, condicionpago) values (:p0, current_date, 2) returning ordencompraid", proveedor);
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				timer.Tick += delegate
				{
					foreach (frmBuscarOrdenCompra buscar in Application.OpenForms.OfType<frmBuscarOrdenCompra>().ToList())
					{
						timer.Stop();
						Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(buscar, "cmbDesde").Value = DateTime.Today;
						Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(buscar, "cmbHasta").Value = DateTime.Today;
						Ui.Click(buscar, "cmdBuscar");
						condicion = Ui.Get<UltraGrid>(buscar, "grdDetalle").Rows.Where(r => r.Cells["tipo"].Value.ToString() == "PROFORMA" && r.Cells["ordencompraid"].Value.ToString() == id.ToString())
							.Select(r => r.Cells["condicionpago"].Value.ToString()).SingleOrDefault();
						buscar.Close();
					}
				};
				timer.Start();
				Ui.Key(form, "txtNumeroOrdenCompra", Keys.F2);
				Assert.Equal("CREDITO", condicion);
				Assert.Empty(dialogs.Said);
			}
		}

		// A new order: a click in the add row's Código, F2, the code searched (F4) and taken with Return: the line shows the product's OEM
		// and description, as a typed code does; its quantity and price typed and the line left, the add row is empty.
		[Fact]
		public void ACodeTakenByF2IntoTheAddRowFillsItsLineAndLeavesTheAddRowEmpty()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			using (var timer = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 5, 40), oem = "OEM-" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				// the number left empty: a new order
				Ui.Get<Control>(form, "txtCodigoProveedor").Focus();
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				// In the search's modal loop: the code, F4 and Return.
				timer.Tick += delegate
				{
					var consulta = Application.OpenForms.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().SingleOrDefault(f => f.Modal);
					if (consulta == null) return;
					timer.Stop();
					Ui.Type(consulta, "txtCodigo", producto);
					Teclado.PressDelivered(Keys.F4);
					Teclado.PressDelivered(Keys.Return);
				};
				timer.Start();
				// the add row stands on top
				Teclado.Click(grid, 0, "codigoproducto");
				Teclado.PressDelivered(Keys.F2);

				// Return, from OEM to Descripción and Cantidad; the quantity and the price typed; the add row clicked
				Teclado.PressDelivered(Keys.Return);
				Teclado.PressDelivered(Keys.Return);
				Teclado.Type(grid, "2", Keys.Return);
				Teclado.Type(grid, "50", Keys.Return);
				Teclado.Click(grid, 0, "codigoproducto");

				UltraGridRow linea = grid.Rows.Single();
				Assert.Equal(new object[] { producto, oem, "Producto " + producto, 2m, 50m }, new object[] { linea.Cells["codigoproducto"].Value, linea.Cells["oem"].Value, linea.Cells["descripcion"].Value,
					Convert.ToDecimal(linea.Cells["cantidad"].Value), Convert.ToDecimal(linea.Cells["preciounitario"].Value) });
				UltraGridRow agregar = grid.Rows.TemplateAddRow;
				Assert.All(new[] { "codigoproducto", "oem", "descripcion", "cantidad", "preciounitario", "descuento", "subtotal" },
					c => Assert.True(agregar.Cells[c].Value == null || agregar.Cells[c].Value is DBNull, c + ": " + agregar.Cells[c].Value));
			}
		}

		// An order from a pedido: an OEM typed into the add row's OEM fills the line with the product's code and description.
		[Fact]
		public void AnOemTypedIntoTheAddRowFillsItsLineWithTheProductsCode()
		{
			string proveedor = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string producto = Filas.Producto(cn, "01", 5, 30), oem = "OEM-" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombreempresa, moneda) values (:p0, 'Repuestos del Norte', 1)", proveedor);
				Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha, estado) values (:p0, 'PED-01', current_date, 'c')", proveedor);
				Db.Scalar(cn, "insert into pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, cantidad, precio) values (:p0, 'PED-01', :p1, 2, 50)", proveedor, Filas.Producto(cn, "01", 0, 50));
				main.Show();
				// maximised as a window manager would show it (Xvfb has none), so the grid has room for its lines
				main.Size = Screen.PrimaryScreen.Bounds.Size;
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Get<Control>(form, "txtCodigoProveedor").Focus();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Key(form, "txtCodigoProveedor", Keys.Return);
				Ui.Get<UltraCombo>(form, "cmbNumeroPedido").Value = "PED-01";
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(1, grid.Rows.Count);

				// the add row stands under the pedido's line
				Teclado.Click(grid, 1, "oem");
				Teclado.Type(grid, oem, Keys.Return);

				Assert.Equal(2, grid.Rows.Count);
				UltraGridRow linea = grid.Rows[1];
				Assert.Equal(new object[] { producto, oem, "Producto " + producto }, new[] { linea.Cells["codigoproducto"].Value, linea.Cells["oem"].Value, linea.Cells["descripcion"].Value });
			}
		}

		// A stored order loaded, its supplier code changed to one that does not exist, Enviar autorización: the save's error, and no
		// request is offered for the order as stored.
		[Fact]
		public void AFailedSaveSendsNoAuthorisationRequest()
		{
			string proveedor = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				int id;
				using (new Dialogs(DialogResult.Yes, DialogResult.Yes))
					id = GuardarProForma(cn, form, proveedor, "Repuestos del Norte", 4, 72);
				using (var dialogs = new Dialogs())
				{
					Ui.Get<UltraNumericEditor>(form, "txtNumeroOrdenCompra").Value = id;
					Ui.Validate(form, "txtNumeroOrdenCompra");
					Ui.Type(form, "txtCodigoProveedor", "X" + proveedor);
					Ui.Click(form, "cmdEnviarAutorizacion");
					Assert.Equal(new[] { "Error al Guardar La Orden de Compra\nEl proveedor X" + proveedor + " no existe." }, dialogs.Said);
				}
			}
		}
	}
}
