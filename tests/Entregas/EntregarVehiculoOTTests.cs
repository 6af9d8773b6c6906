// Taller > Entregar vehículo: the work order's released invoice scanned, then the keys handed over and the order closed.
using System;
using System.Windows.Forms;
using Galnelin.WorkShop;
using Xunit;

namespace Galnelin.Bodega.Tests.Entregas
{
	public class EntregarVehiculoOTTests
	{
		[Fact]
		public void DeliversTheVehicleOnceItsInvoiceIsScanned()
		{
			// One key for the part, the invoice and the cone.
			string clave = Filas.Clave(), producto = "CV" + clave, factura = "FV" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Amortiguador')", producto);
				int orden = Convert.ToInt32(Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono) values ('01', :p0) returning ordentrabajoid", "C" + clave));
				// The part line is fully delivered, 1 of 1.
				Db.Scalar(cn, "insert into taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, cantidad, cantidadentregada, sucursal) values (:p0, :p1, 1, 1, '01')", orden, producto);
				// Invoice linked to the order, not void, with liberadaencaja true.
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, ordentrabajoid, fechaemision, nombrecliente, total, nula, liberadaencaja, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, '01', :p1, current_date, 'Cliente taller', 500, false, true, false, false)", factura, orden);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, cantidad, cantidadentregada) values (:p0, '01', :p1, 1, 1)", factura, producto);
				main.Show();
				// Shown standalone, not as an MDI child; its DialogResult is checked after it
				// finishes.
				var form = new frmEntregarVehiculoOT(cn, orden, "01", Sesion.Admin(cn));
				form.Show();

				using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes))
				{
					// Before any invoice is read the click only warns, and OK answers it.
					Ui.Click(form, "cmdEntregarVehiculo");
					Assert.Equal(new[] { "¡Aún no se ha completado la lectura de facturas!" }, dialogs.Said);
					// The scan is FA$$ plus the invoice number, ended with Return.
					Ui.Type(form, "txtLeerFacturas", "FA$$" + factura);
					Ui.Key(form, "txtLeerFacturas", Keys.Return);
					// The second click asks one more question, answered Yes, and carries out the
					// hand-over: two messages in all.
					Ui.Click(form, "cmdEntregarVehiculo");
					Assert.Equal(2, dialogs.Said.Count);
				}
				Assert.Equal(DialogResult.OK, form.DialogResult);
				// Closed, with admin recorded as the employee who freed the cone.
				Assert.True(Convert.ToBoolean(Db.Scalar(cn, "select cerrada and codigoempleado_libera_cono = 'admin' from taller.ordentrabajo where ordentrabajoid = :p0", orden)));
			}
		}
	}
}
