// Entregas > Entregas (ventana anterior): a paid invoice scanned at the counter, its parts read and the document released as delivered, one the
// commercial head pre-voided kept undelivered; a re-invoice
// read and released the same way;
// the workshop tab lists the branch's cones with their order's client, vehicle and salesperson, and a cone's order handed over
// shows its cone in the hand-over dialog.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galnelin.Bodega.Entregas;
using Xunit;

namespace Galnelin.Bodega.Tests.Entregas
{
	public class EntregasTests
	{
		[Fact]
		public void ReleasesAnInvoiceOnceItsPartsAreRead()
		{
			string clave = Filas.Clave(), producto = "CA" + clave, factura = "FA" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Faja de tiempo')", producto);
				// Paid invoice: not void, released at the cash desk, not yet fully delivered.
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, '01', current_date, 'Cliente mostrador', 300, false, true, false, false, false)", factura);
				// 2 units, none delivered, hence the two part scans below.
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Faja de tiempo', 2, 0)", factura, producto);
				main.Show();
				var form = new frmEntregas(cn, "01", Sesion.Admin(cn));
				// Checked right after construction, before the form is shown.
				Assert.False(form.V_DeshabilitarVentana);
				form.MdiParent = main;
				form.Show();

				using (var dialogs = new Dialogs())
				{
					// The invoice is read with its FA$$ prefix first, then the part once per unit.
					foreach (string lectura in new[] { "FA$$" + factura, producto, producto })
						Escanear(form, lectura);
					Ui.Click(form, "cmdLiberarDocumento");
					// No message at any step: the reads and the release go through without a
					// dialog.
					Assert.Empty(dialogs.Said);
				}
				// The query returns a row only once entregadocompletamente is true; it then reads
				// the delivering employee, admin.
				Assert.Equal("admin", Db.Scalar(cn, "select codigoempleadoentregas from facturas where numerofactura = :p0 and entregadocompletamente", factura));
			}
		}

		// An invoice the commercial head pre-voided: its parts read, Liberar documento leaves it undelivered.
		[Fact]
		public void KeepsAnInvoicePreVoidedByTheCommercialHeadUndelivered()
		{
			string clave = Filas.Clave(), producto = "CV" + clave, factura = "FV" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Faja de tiempo')", producto);
				// Same invoice as before but with codigoempleado_preanulado set, which marks it
				// pre-voided.
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados, codigoempleado_preanulado) values (:p0, '01', current_date, 'Cliente mostrador', 300, false, true, false, false, false, 'admin')", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Faja de tiempo', 2, 0)", factura, producto);
				main.Show();
				var form = new frmEntregas(cn, "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();

				using (var dialogs = new Dialogs())
				{
					foreach (string lectura in new[] { "FA$$" + factura, producto, producto })
						Escanear(form, lectura);
					Ui.Click(form, "cmdLiberarDocumento");
					// No dialog here either; the refusal shows only in lblMensaje.
					Assert.Empty(dialogs.Said);
				}
				Assert.Equal("¡La Factura fúe Anulada por Jefe Comercial!", Ui.Get<Control>(form, "lblMensaje").Text);
				// All units read, yet the invoice stays undelivered.
				Assert.False(Convert.ToBoolean(Db.Scalar(cn, "select entregadocompletamente from facturas where numerofactura = :p0", factura)));
			}
		}

		// A re-invoice: each read is recorded on it (the screen takes its lines' one-letter transaction type), and once read Liberar refactura closes it.
		[Fact]
		public void ReleasesARefacturaOnceItsPartsAreRead()
		{
			string clave = Filas.Clave(), producto = "CR" + clave, factura = "FR" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Faja de tiempo')", producto);
				// es_refactura true makes this a re-invoice.
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados, es_refactura) values (:p0, '01', current_date, 'Cliente refactura', 300, false, true, false, false, false, true)", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Faja de tiempo', 2, 0)", factura, producto);
				main.Show();
				// Opened through the menu, then found as the only frmEntregas child.
				Ui.Menu(main, "mEntregas_Entregas");
				var form = main.MdiChildren.OfType<frmEntregas>().Single();

				using (var dialogs = new Dialogs())
				{
					foreach (string lectura in new[] { "FA$$" + factura, producto, producto })
						Escanear(form, lectura);
					// Each part read is stored as a reading of the re-invoice; two reads sum to 2.
					Assert.Equal(2, Convert.ToInt32(Db.Scalar(cn, "select sum(cantidad) from facturas_refactura_lecturas where numerofactura = :p0", factura)));
					Ui.Click(form, "cmdLiberarRefactura");
					Assert.Empty(dialogs.Said);
				}
				// Liberar refactura leaves it marked refactura_cerrada.
				Assert.True(Convert.ToBoolean(Db.Scalar(cn, "select refactura_cerrada from facturas where numerofactura = :p0", factura)));
			}
		}

		// A branch of its own (its code a number, as the window's permission check takes it) with one open work order on a cone, its mechanic
		// assigned and the control tower's approval for the hand-over.
		[Fact]
		public void WorkshopTabListsTheConesAndTheHandOverShowsTheCone()
		{
			// sucursal is assigned in the loop below.
			string clave = Filas.Clave(), sucursal, vendedor = "V" + clave;
			using (var cn = Db.Open())
			{
				// A random code from 71000 to 79998 is tried until one is free: on a taken code
				// the insert returns no row and the loop draws again.
				do sucursal = "7" + new Random().Next(1000, 9999);
				while (Db.Scalar(cn, "insert into localidades (sucursal, descripcion, nombrecorto, moneda) values (:p0, :p0, :p0, 1) on conflict do nothing returning sucursal", sucursal) == null);
				// admin is authorised on the new branch, level 1, before the main form opens on
				// it.
				Db.Scalar(cn, "insert into autorizaciones_sistema (username, sucursal, nivelautorizacion) values ('admin', :p0, 1)", sucursal);
				Db.Scalar(cn, "insert into vendedores (codigovendedor, nombre) values (:p0, 'Vendedor ' || :p0)", vendedor);
				int cliente = Convert.ToInt32(Db.Scalar(cn, "insert into taller.cliente (nombre1, nombre2, apellido1, apellido2) values ('Ana', 'Maria', 'Lopez', 'Diaz') returning clienteid"));
				int vehiculo = Convert.ToInt32(Db.Scalar(cn, "insert into taller.vehiculo (full_espec) values ('Pickup 2.4') returning vehiculoid"));
				int mecanico = Convert.ToInt32(Db.Scalar(cn, "insert into taller.mecanico (nombre, sucursal) values ('Mecanico', :p0) returning mecanicoid", sucursal));
				// visto_bueno_torre true is the tower's approval; clienteid, vehiculoid and
				// vendedorid feed the cone's tooltip checked below.
				int orden = Convert.ToInt32(Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono, clienteid, vehiculoid, vendedorid, mecanicoid, visto_bueno_torre) values (:p0, :p1, :p2, :p3, :p4, :p5, true) returning ordentrabajoid",
					sucursal, "C" + clave, cliente, vehiculo, vendedor, mecanico));

				// The main form opens on the new branch, whose only cone is this order's;
				// Assert.Single below relies on it.
				using (var main = new frmPrincipal(cn, "admin", sucursal))
				using (var dialogs = new Dialogs())
				{
					main.Show();
					Ui.Menu(main, "mEntregas_Entregas");
					var form = main.MdiChildren.OfType<frmEntregas>().Single();
					var uTab = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "uTab");
					// The work-order tab is selected before the cone list is read, and no message
					// may show on the way.
					uTab.SelectedTab = uTab.Tabs["ORDENES DE TRABAJO"];

					Assert.Empty(dialogs.Said);
					// The cones are the items of the first group of ExplorerTaller, inside the
					// cBarraTallerListadoConos1 user control.
					var conos = Ui.Get<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>(Ui.Get<cBarraTallerListadoConos>(form, "cBarraTallerListadoConos1"), "ExplorerTaller").Groups[0].Items;
					var cono = Assert.Single(conos.Cast<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem>());
					Assert.Equal("C" + clave, cono.Text);
					// Tooltip tail: the client's four names, the vehicle's full_espec, and the
					// salesperson's stored name in upper case.
					Assert.EndsWith("\nCliente: Ana Maria Lopez Diaz\nVehiculo: Pickup 2.4\nVendedor: VENDEDOR " + vendedor, cono.ToolTipText);

					// the order scanned and Entregar vehículo: the hand-over dialog shows its cone
					string visto = null;
					// A WinForms timer ticks on the UI thread every 50 ms, also while a dialog's
					// own message loop is running; each tick takes the cone shown by any open
					// frmEntregarVehiculoOT and closes it, and disposing the timer at the end of
					// the block stops it.
					using (var entrega = new Timer { Interval = 50 })
					{
						entrega.Tick += delegate
						{
							// ToList copies the open forms first, since Close changes
							// Application.OpenForms while it is being walked.
							foreach (Form dialogo in Application.OpenForms.OfType<Galnelin.WorkShop.frmEntregarVehiculoOT>().ToList())
							{
								visto = Ui.Get<Control>(dialogo, "txtCono").Text;
								dialogo.Close();
							}
						};
						entrega.Start();
						// The order is read as OT$$ plus its id, then Entregar vehículo opens the
						// hand-over dialog.
						Escanear(form, "OT$$" + orden);
						Ui.Click(form, "cmdEntregarVehiculo");
					}
					// visto stays null if no hand-over dialog opened while the timer ran.
					Assert.Equal("C" + clave, visto);
				}
			}
		}

		// A cone whose order has no salesperson yet: the detail query finds no row, and the cone is still listed, its salesperson blank.
		[Fact]
		public void WorkshopTabListsAConeWhoseOrderHasNoSalesperson()
		{
			string clave = Filas.Clave(), sucursal;
			using (var cn = Db.Open())
			{
				do sucursal = "7" + new Random().Next(1000, 9999);
				while (Db.Scalar(cn, "insert into localidades (sucursal, descripcion, nombrecorto, moneda) values (:p0, :p0, :p0, 1) on conflict do nothing returning sucursal", sucursal) == null);
				Db.Scalar(cn, "insert into autorizaciones_sistema (username, sucursal, nivelautorizacion) values ('admin', :p0, 1)", sucursal);
				int cliente = Convert.ToInt32(Db.Scalar(cn, "insert into taller.cliente (nombre1, nombre2, apellido1, apellido2) values ('Ana', 'Maria', 'Lopez', 'Diaz') returning clienteid"));
				int vehiculo = Convert.ToInt32(Db.Scalar(cn, "insert into taller.vehiculo (full_espec) values ('Pickup 2.4') returning vehiculoid"));
				// No vendedorid on this order, nor mechanic or tower approval.
				Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono, clienteid, vehiculoid) values (:p0, :p1, :p2, :p3)", sucursal, "C" + clave, cliente, vehiculo);

				using (var main = new frmPrincipal(cn, "admin", sucursal))
				using (var dialogs = new Dialogs())
				{
					main.Show();
					Ui.Menu(main, "mEntregas_Entregas");
					var form = main.MdiChildren.OfType<frmEntregas>().Single();
					var uTab = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "uTab");
					uTab.SelectedTab = uTab.Tabs["ORDENES DE TRABAJO"];

					// No message either, though the salesperson lookup finds nothing.
					Assert.Empty(dialogs.Said);
					var conos = Ui.Get<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>(Ui.Get<cBarraTallerListadoConos>(form, "cBarraTallerListadoConos1"), "ExplorerTaller").Groups[0].Items;
					var cono = Assert.Single(conos.Cast<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem>());
					Assert.Equal("C" + clave, cono.Text);
					// The tooltip still ends with the Vendedor label, followed by nothing.
					Assert.EndsWith("\nVendedor: ", cono.ToolTipText);
				}
			}
		}

		// What the scanner does: the code in the command box, then focus leaving it.
		private static void Escanear(Form form, string codigo)
		{
			// txtComando here; the trolley screen's box is named txtCommando.
			Ui.Type(form, "txtComando", codigo);
			// OnValidating is protected on Control, so reflection calls it with a fresh
			// CancelEventArgs; this raises Validating as focus leaving would, without moving
			// focus.
			typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<Control>(form, "txtComando"), new object[] { new CancelEventArgs() });
		}
	}
}
