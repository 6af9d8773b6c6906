// Taller > Recibo de carretilla: a trolley back from the workshop scanned, its readings checked, then closed with what returns.
using System;
using System.Windows.Forms;
using Galnelin.WorkShop.EntregasCarretilla;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Entregas
{
	/// <summary>
	/// Each test seeds its own rows with SQL and the taller procedures, opens frmReciboCarretilla
	/// for branch "01" as an MDI child of frmPrincipal, drives it by typing into txtCommando and
	/// raising Validated, and reads the messages it shows from dialogs.Said.
	/// </summary>
	public class ReciboCarretillaTests
	{
		[Fact]
		public void ReceivesATrolleyOnlyOnceItsReadingsMatch()
		{
			// One key suffixes the product, mechanic and cone codes, so every row this test seeds
			// is built from the same value.
			string clave = Filas.Clave(), producto = "CR" + clave, mecanico = "M" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Filtro de aceite')", producto);
				Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, primernombre, primerapellido, sucursal) values (:p0, 'Mecanico', :p0, '01')", mecanico);
				int orden = Convert.ToInt32(Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono) values ('01', :p0) returning ordentrabajoid", "C" + clave));
				// The procedure returns the trolley id, which is later scanned after the "CART$$"
				// prefix to load the trolley.
				int carretilla = Convert.ToInt32(Db.Scalar(cn, "select taller.sp_crear_nueva_carretilla('01', :p0, 'admin')", mecanico));
				Db.Scalar(cn, "select taller.v2_sp_agrega_producto_carretilla(:p0, :p1, 3, :p2, '01')", carretilla, producto, orden);
				// Worked case: 3 units go on the trolley and 2 are recorded as received by the
				// workshop. The row needs two Sumar scans before Guardar closes it, and
				// cantidad_devuelta is expected to be 1 afterwards.
				Db.Scalar(cn, "select taller.sp_update_entregada_taller_carretilla(:p0, :p1, 2, :p2, 'SUMAR')", carretilla, producto, orden);
				main.Show();
				var form = new frmReciboCarretilla(cn, "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();

				using (var dialogs = new Dialogs())
				{
					// The trolley is scanned and validated first; the operation and the product
					// scans only come after it is loaded.
					Ui.Type(form, "txtCommando", "CART$$" + carretilla);
					Ui.Validated(form, "txtCommando");
					Ui.Get<UltraOptionSet>(form, "opOperacion").CheckedIndex = 0;  // Sumar
					Ui.Type(form, "txtCommando", producto);
					Ui.Validated(form, "txtCommando");
					Ui.Click(form, "cmdGuardar");
					// After one of the two scans, Guardar refuses with a single message.
					Assert.Equal(new[] { "Hay lectura pendientes!" }, dialogs.Said);

					Ui.Type(form, "txtCommando", producto);
					Ui.Validated(form, "txtCommando");
					Ui.Click(form, "cmdGuardar");
					// Contains, not Equal, because the list still holds the earlier refusal.
					Assert.Contains("Carretilla Recibida con exito!", dialogs.Said);
				}
				// Once closed, the trolley's estado reads 0 and its detail row stores 1 as the
				// returned quantity.
				Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select estado from taller.entregas_carretilla where carretillaid = :p0", carretilla)));
				Assert.Equal(1, Convert.ToInt32(Db.Scalar(cn, "select cantidad_devuelta from taller.entregas_carretilla_detalle where carretillaid = :p0", carretilla)));
			}
		}

		// A unit scanned past what the workshop received stays on the row as an over-read, so Guardar waits for it to be taken off.
		[Fact]
		public void AScanPastTheReceivedQuantityIsPendingUntilTakenOff()
		{
			string clave = Filas.Clave(), producto = "CR" + clave, mecanico = "M" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Filtro de aceite')", producto);
				Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, primernombre, primerapellido, sucursal) values (:p0, 'Mecanico', :p0, '01')", mecanico);
				int orden = Convert.ToInt32(Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono) values ('01', :p0) returning ordentrabajoid", "C" + clave));
				int carretilla = Convert.ToInt32(Db.Scalar(cn, "select taller.sp_crear_nueva_carretilla('01', :p0, 'admin')", mecanico));
				Db.Scalar(cn, "select taller.v2_sp_agrega_producto_carretilla(:p0, :p1, 3, :p2, '01')", carretilla, producto, orden);
				// Here only 1 unit is recorded as received, so the two scans in the loop below
				// read one unit too many.
				Db.Scalar(cn, "select taller.sp_update_entregada_taller_carretilla(:p0, :p1, 1, :p2, 'SUMAR')", carretilla, producto, orden);
				main.Show();
				var form = new frmReciboCarretilla(cn, "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();

				using (var dialogs = new Dialogs())
				{
					Ui.Type(form, "txtCommando", "CART$$" + carretilla);
					Ui.Validated(form, "txtCommando");
					Ui.Get<UltraOptionSet>(form, "opOperacion").CheckedIndex = 0;  // Sumar
					for (int i = 0; i < 2; i++)
					{
						Ui.Type(form, "txtCommando", producto);
						Ui.Validated(form, "txtCommando");
					}
					Ui.Click(form, "cmdGuardar");
					// The over-read keeps the row pending just as a missing read does, with the
					// same single message.
					Assert.Equal(new[] { "Hay lectura pendientes!" }, dialogs.Said);

					// Switching to Restar and scanning once more takes one reading off. That
					// leaves 1 against the 1 received, so the next Guardar succeeds.
					Ui.Get<UltraOptionSet>(form, "opOperacion").CheckedIndex = 1;  // Restar
					Ui.Type(form, "txtCommando", producto);
					Ui.Validated(form, "txtCommando");
					Ui.Click(form, "cmdGuardar");
					Assert.Contains("Carretilla Recibida con exito!", dialogs.Said);
				}
			}
		}

		// A trolley of another branch scanned is refused; Guardar then has no trolley to close.
		[Fact]
		public void GuardarDoesNotCloseARefusedTrolley()
		{
			string mecanico = "M" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				// The mechanic and the trolley belong to branch "80", while the form is opened for
				// branch "01".
				Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, primernombre, primerapellido, sucursal) values (:p0, 'Mecanico', :p0, '80')", mecanico);
				int carretilla = Convert.ToInt32(Db.Scalar(cn, "select taller.sp_crear_nueva_carretilla('80', :p0, 'admin')", mecanico));
				main.Show();
				var form = new frmReciboCarretilla(cn, "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();

				using (var dialogs = new Dialogs())
				{
					Ui.Type(form, "txtCommando", "CART$$" + carretilla);
					Ui.Validated(form, "txtCommando");
					// Assert.Single also checks that the refusal is the only message so far; its
					// text is matched by its start only.
					Assert.StartsWith("No esta permitido recibir esta carretilla", Assert.Single(dialogs.Said));
					Ui.Click(form, "cmdGuardar");
					// The second message comes from Guardar, so the refused trolley was never kept
					// as the loaded one.
					Assert.Equal("¡No hay ninguna carretilla cargada actualmente!", dialogs.Said[1]);
				}
				// The estado reads 2, unlike the 0 a received trolley gets in the first test.
				Assert.Equal(2, Convert.ToInt32(Db.Scalar(cn, "select estado from taller.entregas_carretilla where carretillaid = :p0", carretilla)));
			}
		}
	}
}
