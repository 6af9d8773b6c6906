// Entregas > Entregas (ventana anterior): a paid invoice scanned at the counter, its parts read and the document released as delivered.
using System;
using System.ComponentModel;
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
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, '01', current_date, 'Cliente mostrador', 300, false, true, false, false, false)", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Faja de tiempo', 2, 0)", factura, producto);
				main.Show();
				var form = new frmEntregas(cn, "01", Sesion.Admin(cn));
				Assert.False(form.V_DeshabilitarVentana);
				form.MdiParent = main;
				form.Show();

				using (var dialogs = new Dialogs())
				{
					foreach (string lectura in new[] { "FA$$" + factura, producto, producto })
						Escanear(form, lectura);
					Ui.Click(form, "cmdLiberarDocumento");
					Assert.Empty(dialogs.Said);
				}
				Assert.Equal("admin", Db.Scalar(cn, "select codigoempleadoentregas from facturas where numerofactura = :p0 and entregadocompletamente", factura));
			}
		}

		// What the scanner does: the code in the command box, then focus leaving it.
		private static void Escanear(Form form, string codigo)
		{
			Ui.Type(form, "txtComando", codigo);
			typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<Control>(form, "txtComando"), new object[] { new CancelEventArgs() });
		}
	}
}
