// Cuentas por pagar > Reportes: the supplier payments authorised on a day.
using System;
using Galnelin.Bodega.CuentasPorPagar.Formas;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace Galnelin.Bodega.Tests.Reportes
{
	public class CuentasPorPagarReportTests
	{
		[Fact]
		public void PagosAutorizadosShowsThePaymentsOfTheDayAndTheirTotal()
		{
			string proveedor = Visor.Nuevo("PR");
			// A random offset of 1000 to 19999 days sets the test's day apart from other runs'
			// rows; the SQL adds the same number to date '1960-01-01', so the rows' date and the
			// date picked on the screen are the same day.
			int dias = new Random().Next(1000, 20000);
			DateTime dia = new DateTime(1960, 1, 1).AddDays(dias);
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre) values (:p0, :p1)", proveedor, "Lubricantes " + proveedor);
				// F-1 is authorised on the day with an account and an authoriser, and no pagado
				// value is given.
				Db.Scalar(cn, "insert into b_pagosautorizados (codigoproveedor, numerodocumento, fechaautorizado, monto, numerocuenta, autorizadopor) values (:p0, 'F-1', date '1960-01-01' + :p1, 1200, 'CTA-9', 'admin')", proveedor, dias);
				// F-2 is on the same day but already paid, so the report is expected to list it
				// and count it in the total.
				Db.Scalar(cn, "insert into b_pagosautorizados (codigoproveedor, numerodocumento, fechaautorizado, monto, pagado) values (:p0, 'F-2', date '1960-01-01' + :p1, 300, true)", proveedor, dias);
				// F-3 is dated the next day (dias + 1), so it falls outside the chosen day.
				Db.Scalar(cn, "insert into b_pagosautorizados (codigoproveedor, numerodocumento, fechaautorizado, monto) values (:p0, 'F-3', date '1960-01-01' + :p1, 77)", proveedor, dias + 1);

				// The screen gets the open connection and branch "01".
				var form = Visor.Abrir(main, new frmPagosAutorizadosProveedores(cn, "01"));
				Ui.Get<UltraCalendarCombo>(form, "cmbFecha").Value = dia;
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains("Autorizadas el " + dia.ToString("dd/MM/yyyy"), textos);
				Assert.Contains("Lubricantes " + proveedor + "\nF-1", textos);
				// The F-1 row reads account, amount 1200 in N2, authoriser, then No, since F-1 was
				// inserted without pagado.
				Assert.Contains("CTA-9\n" + 1200m.ToString("N2") + "\nadmin\nNo", textos);
				Assert.Contains("F-2", textos);
				Assert.DoesNotContain("F-3", textos);
				// 1500 is 1200 + 300: the paid F-2 counts and F-3's 77 does not.
				Assert.Contains(1500m.ToString("N2"), textos);
			}
		}
	}
}
