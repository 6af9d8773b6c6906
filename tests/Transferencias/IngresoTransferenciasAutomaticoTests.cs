// Transferencias > Transferencia - entrada: a transfer another branch sent to this one received, its lines entered into this branch's stock; it cannot be received twice.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	/// <summary>
	/// One test: a transfer sent to 01 is inserted directly, then received through the screen
	/// twice.
	/// </summary>
	public class IngresoTransferenciasAutomaticoTests
	{
		[Fact]
		public void ReceivesTheSentTransferIntoStock()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				string origen = Filas.Sucursal(cn);
				string producto = Filas.Producto(cn, "01", 2, 10);
				string numero = "T" + Filas.Clave();
				// The sender's header is stored under the sending branch, with tipo 2, destination
				// 01, 5 units and a total of 50.
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo, cantidadtotal, total) values (:p0, :p1, :p1, '01', current_date, 2, 5, 50)", numero, origen);
				// The sender's only line: 5 units at 10 each, with its transaction number taken
				// from the sequence.
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransaccion, numerotransferencia, sucursal, tipotransferencia, codigoproducto, cantidad, costo, total) " +
					"values (nextval('public.core_numerotransaccion_seq')::varchar, :p0, :p1, 2, :p2, 5, 10, 50)", numero, origen, producto);
				var form = new frmIngresoTransferenciasAutomatico(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Key(form, "txtNumeroTransferencia", Keys.Return);
				Ui.Type(form, "txtOrigen", origen);
				Ui.Validated(form, "txtOrigen");
				Ui.Get<Control>(form, "cmdGuardar").Focus();
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("La transferencia se ha guardado con exito, Desea imprimir el reporte?", dialogs.Said[0]);
				// The same number entered again, after a successful save, must be refused as
				// already received.
				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Key(form, "txtNumeroTransferencia", Keys.Return);
				Assert.Equal("Ya existe una transferencia de Entrada con el Numero de Transferencia: " + numero, dialogs.Said.Last());
				// The received header is stored under 01 with tipo 1, the same origin and
				// destination and the same totals, and its cai equals that of the active book 2 of
				// branch 01.
				Assert.Equal(origen + "|01|1|5|50|true", Db.Scalar(cn, "select origen || '|' || destino || '|' || tipo || '|' || cantidadtotal || '|' || round(total) || '|' || (cai = (select cai from talonarios_fiscales where sucursal = '01' and talonario = 2 and activo limit 1)) " +
					"from transferencias where numerotransferencia = :p0 and sucursal = '01'", numero));
				Assert.Equal("5|1", Db.Scalar(cn, "select cantidad || '|' || tipotransferencia from transferenciasdetalle where numerotransferencia = :p0 and sucursal = '01' and codigoproducto = :p1", numero, producto));
				// The product started with 2 in 01, and the 5 received make 7.
				Assert.Equal(7, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}
	}
}
