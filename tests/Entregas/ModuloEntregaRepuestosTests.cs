// Entregas > Módulo de entrega de repuestos: a paid invoice scanned at the counter, refused for release while parts are unread, then released as delivered.
using System;
using System.Windows.Forms;
using Galnelin.Bodega.Entregas.Entregas_V2.Componentes;
using Galnelin.Bodega.Entregas.Entregas_V2.Pantallas;
using Xunit;

namespace Galnelin.Bodega.Tests.Entregas
{
	public class ModuloEntregaRepuestosTests
	{
		[Fact]
		public void DeliversAPaidInvoiceAtTheCounter()
		{
			string clave = Filas.Clave(), producto = "CE" + clave, factura = "FE" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia')", producto);
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, '01', current_date, 'Cliente mostrador', 300, false, true, false, false, false)", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, '01', :p1, 'Bujia', 2, 0)", factura, producto);
				main.Show();
				var form = new frmModuloEntregaRepuestos(Db.Open(), "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();
				var lecturas = Ui.Get<ctlContenedorPrincipal>(form, "ctlContenedorPrincipal1").ctlLecturas_Notificaciones1;

				using (var dialogs = new Dialogs())
				{
					foreach (string lectura in new[] { "FA$$" + factura, producto, "CX9999" })
						Escanear(lecturas, lectura);
					Assert.Equal("Aun existen lecturas pendientes en el documento. ", Ui.Get<Control>(lecturas, "lblMensajeNotificacion").Text);
					Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select cantidadentregada from facturasdetalle where numerofactura = :p0", factura)));

					Escanear(lecturas, producto);
					Escanear(lecturas, "CX9999");
					Assert.Empty(dialogs.Said);
				}
				Assert.Equal(2, Convert.ToInt32(Db.Scalar(cn, "select cantidadentregada from facturasdetalle where numerofactura = :p0", factura)));
				Assert.True(Convert.ToBoolean(Db.Scalar(cn, "select entregadocompletamente from facturas where numerofactura = :p0", factura)));
				form.Close();
			}
		}

		// What the scanner does: the code typed into the reading box, then Enter.
		private static void Escanear(ctlLecturas_Notificaciones lecturas, string codigo)
		{
			Ui.Type(lecturas, "txtCodigoBarra", codigo);
			Ui.Key(lecturas, "txtCodigoBarra", Keys.Enter);
		}
	}
}
