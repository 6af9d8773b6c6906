// Cuentas por pagar > Cuenta por pagar: a supplier's credit invoice posted as a payable falling due after its credit days, with its balanced accounting entry.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace Galnelin.Bodega.Tests.CuentasPorPagar
{
	public class MovimientoCuentasxPagarTests
	{
		[Fact]
		public void PostsTheInvoiceWithItsEntry()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string k = Filas.Clave(), proveedor = "PV" + k, factura = "F" + k;
				// Currency 1 gets a rate of 1 only if it has none, so reruns add no second row;
				// the supplier below uses currency 1.
				Db.Scalar(cn, "insert into contabilidad.cambio (codigomoneda, cambiopxe) select 1, 1 where not exists (select 1 from contabilidad.cambio where codigomoneda = 1)");
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, moneda) values (:p0, 'Proveedor de prueba', 1)", proveedor);
				var form = new frmMovimientoCuentasxPagar(cn, "", "", 1, "admin") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtCodigoProveedor", proveedor);
				// Leaving the code box looks the supplier up and fills its name, checked next.
				Ui.Exit(form, "txtCodigoProveedor");
				Assert.Equal("Proveedor de prueba", Ui.Get<Control>(form, "txtNombreProveedor").Text);
				Ui.Type(form, "txtNumeroDocumento", factura);
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = "01";
				Ui.Get<UltraCalendarCombo>(form, "cmbFechaEmision").Value = DateTime.Today;
				Ui.Get<UltraCalendarCombo>(form, "cmbFechaPartida").Value = DateTime.Today;
				// 30 credit days: the saved due date is the emission date plus 30.
				Ui.Get<UltraNumericEditor>(form, "txtDiasCredito").Value = 30;
				Ui.Get<UltraNumericEditor>(form, "txtSubTotal").Value = 200m;
				Ui.Get<UltraNumericEditor>(form, "txtImpuesto").Value = 30m;
				// The form totals 200 + 30 = 230 itself.
				Assert.Equal(230m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtTotalFactura").Value));
				// The entry is generated before Guardar, and Guardar's first dialog, the save
				// question, is answered Yes.
				Ui.Click(form, "cmdGenerarPartida");
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("Desea guardar cambios?", dialogs.Said[0]);
				// The entry number is read back from the saved payable so the success message can
				// be matched exactly.
				int partida = Convert.ToInt32(Db.Scalar(cn, "select numeropartida from movimientocxp where codigoproveedor = :p0 and numerodocumento = :p1", proveedor, factura));
				Assert.Equal("Guardado satisfactorio!\nSe ha creado la asiento contable No." + partida, dialogs.Said[1]);
				// Due date today + 30 in yyyy-MM-dd, as PostgreSQL writes a date as text by
				// default; tipoposteo is 1 for this form.
				Assert.Equal("01|FACT|230|1|" + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), Db.Scalar(cn, "select sucursal || '|' || tipodocumento || '|' || round(cargo) || '|' || tipoposteo || '|' || fechavencimiento " +
					"from movimientocxp where numeropartida = :p0", partida));
				// Debits and credits both total 230, the invoice total: the entry balances.
				Assert.Equal("230|230", Db.Scalar(cn, "select round(sum(debe)) || '|' || round(sum(haber)) from contabilidad.partidadetalle where numeropartida = :p0", partida));
			}
		}
	}
}
