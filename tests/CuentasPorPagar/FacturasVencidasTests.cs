// Cuentas por pagar > Facturas de proveedores: an overdue invoice, under VENCIDAS, given a bank account and saved as an authorised payment once the boss's password is accepted; loaded and saved again, still authorised once, for the part of its balance typed in Monto.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.CuentasPorPagar;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.CuentasPorPagar
{
	public class FacturasVencidasTests
	{
		[Fact]
		public void AuthorisesThePaymentFromTheChosenAccount()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.Yes))
			{
				string k = Filas.Clave(), proveedor = "PV" + k, factura = "F" + k, cuenta = "C" + k, jefe = "J" + k;
				int banco = new Random().Next(100000, 999999);
				Db.Scalar(cn, "insert into b_banco (codigobanco, bancodescripcion) values (:p0, 'Banco de prueba')", banco);
				Db.Scalar(cn, "insert into b_cuentasbancarias (codigobanco, numerocuenta, codigomoneda, inactiva, saldo) values (:p0, :p1, 1, false, 1000)", banco, cuenta);
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, moneda) values (:p0, 'Proveedor de prueba', 1)", proveedor);
				Db.Scalar(cn, "insert into movimientocxp (codigoproveedor, sucursal, numerodocumento, tipodocumento, fechaemision, fechavencimiento, cargo, credito) " +
					"values (:p0, '01', :p1, 'FAC', current_date - 40, current_date - 5, 300, 0)", proveedor, factura);
				Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, codigopublico, primernombre, primerapellido, sucursal, clave) values (:p0, :p0, 'Jefe', 'Pagos', '01', 'secreta')", jefe);
				Db.Scalar(cn, "insert into autorizaciones_sistema (username, sucursal, nivelautorizacion) values (:p0, '01', 6)", jefe);
				main.Show();
				Ui.Menu(main, "mCxP_FacturasVencidas");
				var form = main.MdiChildren.OfType<frmFacturasVencidas>().Single();
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbFecha").Value = DateTime.Today;
				Ui.Click(form, "cmdLoadData");
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");

				// The Right arrow activates the first due-date row, opens it, goes to its first supplier row and opens that.
				DataGridView view = Teclado.View(grid);
				for (int i = 0; i < 4; i++) Teclado.Press(view, Keys.Right);
				Assert.True(grid.Rows[0].ChildBands[0].Rows[0].Expanded);

				// The invoice's rows opened by clicks on their [+]; the account typed in its Nombre Banco cell ticks it.
				Ui.Click(form, "cmdLoadData");
				UltraGridRow fecha = grid.Rows.Single(t => t.ChildBands[0].Rows.Any(p => p.ChildBands[0].Rows.Any(r => r.Cells["numerodocumento"].Value.ToString() == factura)));
				Assert.Equal("VENCIDAS", fecha.Cells["descripcion"].Value);
				UltraGridRow tipo = fecha.ChildBands[0].Rows.Single(p => p.ChildBands[0].Rows.Any(r => r.Cells["numerodocumento"].Value.ToString() == factura));
				Teclado.Click(grid, fecha.Index, null);
				Teclado.Click(grid, fecha.Index + 2 + tipo.Index, null);
				UltraGridRow documento = tipo.ChildBands[0].Rows.Single(r => r.Cells["numerodocumento"].Value.ToString() == factura);
				grid.ActiveCell = documento.Cells["nombrebanco"];
				int fila = view.CurrentCell.RowIndex, columna = view.CurrentCell.ColumnIndex - 1;
				Teclado.Type(grid, cuenta, Keys.Return);
				Assert.Equal("true|" + banco + "|" + cuenta, Db.Scalar(cn, "select pagar || '|' || codigobanco || '|' || numerocuenta from movimientocxp where numerodocumento = :p0", factura));

				// Its Pagar box (left of Nombre Banco) clicked after the account's edit: the box unticks, the cell reads so and the row turns white;
				// once the cell is left the row holds no payment, and the account typed again ticks it again.
				System.Drawing.Rectangle pagar = view.GetCellDisplayRectangle(columna, fila, false);
				Teclado.Click(view, new System.Drawing.Point(pagar.X + pagar.Width / 2, pagar.Y + pagar.Height / 2));
				Assert.Equal("False|" + System.Drawing.Color.White, documento.Cells["pagar"].Text + "|" + documento.Appearance.BackColor);
				grid.ActiveCell = documento.Cells["nombrebanco"];
				Assert.Equal("false|", Db.Scalar(cn, "select pagar || '|' || coalesce(numerocuenta, '') from movimientocxp where numerodocumento = :p0", factura));
				Teclado.Type(grid, cuenta, Keys.Return);
				Assert.Equal("True|" + System.Drawing.Color.LightBlue, documento.Cells["pagar"].Text + "|" + documento.Appearance.BackColor);
				// Two clicks on Pagar: the second takes the first back, as Space does; the row keeps its account.
				for (int i = 0; i < 2; i++) Teclado.Click(view, new System.Drawing.Point(pagar.X + pagar.Width / 2, pagar.Y + pagar.Height / 2));
				Assert.Equal("True|" + cuenta, documento.Cells["pagar"].Text + "|" + documento.Cells["nombrebanco"].Text);
				// Only part of the balance authorised: 150 typed in its Monto.
				grid.ActiveCell = documento.Cells["monto"];
				Teclado.Type(grid, "150", Keys.Return);
				Action salvar = () =>
				{
					Ui.Get<UltraCombo>(form, "cmbAutorizado").Value = jefe;
					Ui.Type(form, "txtClave", "secreta");
					Ui.Key(form, "txtClave", Keys.Return);
					Ui.Click(form, "cmdEfectuarTransaccionPago");
				};
				salvar();

				Assert.Equal(new[] { "Esta seguro de guardar los siguientes cambios?", "Guardado Satisfactorio!" }, dialogs.Said);
				Assert.Equal(proveedor + "|150|" + cuenta + "|" + banco + "|" + jefe, Db.Scalar(cn, "select codigoproveedor || '|' || round(monto) || '|' || numerocuenta || '|' || codigobanco || '|' || autorizadopor " +
					"from b_pagosautorizados where numerodocumento = :p0 and fechaautorizado = current_date", factura));

				// Loaded again: the invoice comes back ticked with its account and its authorised 150 as Monto, taken off the account's balance once
				// (Monto Disponible, Monto Debitar, Nuevo Saldo); saved again, it is still authorised once.
				Ui.Click(form, "cmdLoadData");
				documento = grid.Rows.SelectMany(t => t.ChildBands[0].Rows).SelectMany(p => p.ChildBands[0].Rows).Single(r => r.Cells["numerodocumento"].Value.ToString() == factura);
				Assert.Equal("True|" + cuenta + "|150", documento.Cells["pagar"].Value + "|" + documento.Cells["nombrebanco"].Value + "|" + Convert.ToDecimal(documento.Cells["monto"].Value).ToString("0"));
				UltraGridRow saldo = Ui.Get<UltraGrid>(form, "grSaldos").Rows.Single(r => r.Cells["numerocuenta"].Value.ToString() == cuenta);
				Assert.Equal("1000|150|850", string.Join("|", new[] { "montodisponible", "montodebitar", "nuevosaldo" }.Select(n => Convert.ToDecimal(saldo.Cells[n].Value).ToString("0"))));
				salvar();
				Assert.Equal(4, dialogs.Said.Count);
				Assert.Equal("1|150", Db.Scalar(cn, "select count(*) || '|' || round(sum(monto)) from b_pagosautorizados where numerodocumento = :p0", factura));
			}
		}

		// More than the invoice's 300 typed in its Monto: the amount is refused with a message and the cell keeps 300.
		[Fact]
		public void RefusesAMontoAboveTheInvoice()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string k = Filas.Clave(), proveedor = "PV" + k, factura = "F" + k;
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, moneda) values (:p0, 'Proveedor de prueba', 1)", proveedor);
				Db.Scalar(cn, "insert into movimientocxp (codigoproveedor, sucursal, numerodocumento, tipodocumento, fechaemision, fechavencimiento, cargo, credito) " +
					"values (:p0, '01', :p1, 'FAC', current_date - 40, current_date - 5, 300, 0)", proveedor, factura);
				main.Show();
				Ui.Menu(main, "mCxP_FacturasVencidas");
				var form = main.MdiChildren.OfType<frmFacturasVencidas>().Single();
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbFecha").Value = DateTime.Today;
				Ui.Click(form, "cmdLoadData");
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				UltraGridRow fecha = grid.Rows.Single(t => t.ChildBands[0].Rows.Any(p => p.ChildBands[0].Rows.Any(r => r.Cells["numerodocumento"].Value.ToString() == factura)));
				UltraGridRow tipo = fecha.ChildBands[0].Rows.Single(p => p.ChildBands[0].Rows.Any(r => r.Cells["numerodocumento"].Value.ToString() == factura));
				Teclado.Click(grid, fecha.Index, null);
				Teclado.Click(grid, fecha.Index + 2 + tipo.Index, null);
				UltraGridRow documento = tipo.ChildBands[0].Rows.Single(r => r.Cells["numerodocumento"].Value.ToString() == factura);
				grid.ActiveCell = documento.Cells["monto"];
				Teclado.Type(grid, "400", Keys.Return);

				Assert.Equal(new[] { "No puede sobrepasarse del monto de la factura!" }, dialogs.Said);
				Assert.Equal("300", Convert.ToDecimal(documento.Cells["monto"].Value).ToString("0"));
			}
		}

	}
}
