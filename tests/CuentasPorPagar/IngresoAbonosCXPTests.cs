// Cuentas por pagar > Abonos: a payment posted against a supplier's open invoice; a payment above the balance is refused.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.CuentasPorPagar.Formas;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.CuentasPorPagar
{
	public class IngresoAbonosCXPTests
	{
		[Fact]
		public void PostsAPaymentWithinTheInvoiceBalance()
		{
			// Dialogs is given OK then Yes: the first answers the over-balance message, the second
			// the confirmation before posting.
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes))
			{
				string proveedor = "PV" + Filas.Clave(), factura = "F" + Filas.Clave(), recibo = "R" + Filas.Clave();
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, moneda) values (:p0, 'Proveedor de prueba', 1)", proveedor);
				// Open invoice: cargo 100 and credito 0, due in 20 days, so its balance is 100,
				// the limit the abonos below are checked against.
				Db.Scalar(cn, "insert into movimientocxp (codigoproveedor, sucursal, numerodocumento, tipodocumento, fechaemision, fechavencimiento, cargo, credito) " +
					"values (:p0, '01', :p1, 'FAC', current_date - 10, current_date + 20, 100, 0)", proveedor, factura);
				var sucursal = new Galnelin.Core.Sucursal(cn);
				sucursal.RecuperarRegistro("01");
				// The branch record for 01 is loaded first and passed in; the main form is only
				// the MDI parent.
				var form = new frmIngresoAbonosCXP(cn, sucursal, "admin") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtCodigoProveedor", proveedor);
				// Leaving the supplier box loads its open invoices; Single holds only because this
				// new supplier has just the one.
				Ui.Exit(form, "txtCodigoProveedor");
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				UltraGridRow row = grid.Rows.Single();
				grid.ActiveRow = row;
				// 150 is above the balance of 100: the grid shows the refusal and puts abono back
				// to 0.
				row.Cells["abono"].Value = 150m;
				Assert.Equal(0m, Convert.ToDecimal(row.Cells["abono"].Value));
				// 40 fits, so nuevosaldo reads 100 - 40 = 60.
				row.Cells["abono"].Value = 40m;
				Assert.Equal(60m, Convert.ToDecimal(row.Cells["nuevosaldo"].Value));
				Ui.Type(form, "txtNumeroDocumento", recibo);
				Ui.Get<UltraComboEditor>(form, "cmbTipoDocumento").Value = "REC";
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbFechaEmision").Value = DateTime.Today;
				Ui.Click(form, "cmdRegistrarAbonos");

				Assert.Equal(new[] { "El monto del abono no puede ser mayor que el saldo de la factura", "Esta seguro de abonar estas cuentas?",
					"Transaccion Realizada Satisfactoriamente!\nMovimientos Registrados: 1" }, dialogs.Said);
				// The receipt row points back to the invoice and its type FAC, with credito 40.
				Assert.Equal(factura + "|FAC|40", Db.Scalar(cn, "select numerodocumentoref || '|' || tipodocumentoref || '|' || round(credito) from movimientocxp where codigoproveedor = :p0 and numerodocumento = :p1 and tipodocumento = 'REC'", proveedor, recibo));
				// Balance after posting, from sp_devuelve_saldos_cxp: 100 - 40 = 60.
				Assert.Equal(60m, Convert.ToDecimal(Db.Scalar(cn, "select saldo from sp_devuelve_saldos_cxp(:p0)", proveedor)));
			}
		}
	}
}
