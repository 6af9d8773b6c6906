// Cuentas por pagar > Cuenta por pagar múltiple: one purchase split between two suppliers posted as two payables under one balanced accounting entry.
using System;
using System.Windows.Forms;
using Galnelin.Bodega.CuentasPorPagar.Formas;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.CuentasPorPagar
{
	public class MovimientoCuentaxPagarMultipleTests
	{
		[Fact]
		public void PostsBothSuppliersUnderOneEntry()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string k = Filas.Clave(), documento = "F" + k;
				// Same currency-1 rate as in the single payable test, added only when missing.
				Db.Scalar(cn, "insert into contabilidad.cambio (codigomoneda, cambiopxe) select 1, 1 where not exists (select 1 from contabilidad.cambio where codigomoneda = 1)");
				// Each tuple holds supplier code, subtotal, tax and other charges; PA totals 100 +
				// 15 + 0 = 115, PB 50 + 0 + 5 = 55, 170 together.
				var proveedores = new[] { Tuple.Create("PA" + k, 100m, 15m, 0m), Tuple.Create("PB" + k, 50m, 0m, 5m) };
				foreach (var p in proveedores)
					Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, moneda) values (:p0, 'Proveedor ' || :p0, 1)", p.Item1);
				var form = new frmMovimientoCuentaxPagarMultiple(cn, "01", "admin") { MdiParent = main };
				main.Show();
				form.Show();

				var grid = Ui.Get<UltraGrid>(form, "grProveedores");
				foreach (var p in proveedores)
				{
					// AddNew appends a row to the top band; it is made active so the cell edits go
					// through it.
					UltraGridRow row = grid.DisplayLayout.Bands[0].AddNew();
					grid.ActiveRow = row;
					// Pairs of column name and value, read two at a time; both rows share one
					// document number.
					var celdas = new object[] { "codigoproveedor", p.Item1, "numerodocumento", documento, "fechaemision", DateTime.Today, "diascredito", 30,
						"tipodocumento", "FACT", "subtotal", p.Item2, "impuesto", p.Item3, "otroscargos", p.Item4 };
					for (int i = 0; i < celdas.Length; i += 2)
					{
						// Each cell is activated before its value is set, as a user would move
						// into it.
						grid.ActiveCell = row.Cells[(string)celdas[i]];
						grid.ActiveCell.Value = celdas[i + 1];
					}
					// Update commits the row before the next one is added.
					row.Update();
				}
				Ui.Get<UltraCombo>(form, "cmbSucursalCompra").Value = "01";
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbFechaContabilizacion").Value = DateTime.Today;
				Ui.Click(form, "cmdGenerarPartida");
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("Desea guardar cambios?", dialogs.Said[0]);
				// The entry number is taken from PA's row; the queries below expect PB's row under
				// the same number.
				int partida = Convert.ToInt32(Db.Scalar(cn, "select numeropartida from movimientocxp where codigoproveedor = :p0 and numerodocumento = :p1", "PA" + k, documento));
				Assert.Equal("Guardado satisfactorio!\nSe ha creado la asiento contable No." + partida, dialogs.Said[1]);
				// string_agg ordered by code puts PA before PB; tipoposteo is 2 for both, where
				// the single-supplier form saves 1.
				Assert.Equal("PA" + k + "|115|2,PB" + k + "|55|2", Db.Scalar(cn, "select string_agg(codigoproveedor || '|' || round(cargo) || '|' || tipoposteo, ',' order by codigoproveedor) " +
					"from movimientocxp where numeropartida = :p0 and sucursal = '01'", partida));
				// Debe and haber both come to 115 + 55 = 170: one balanced entry for both
				// payables.
				Assert.Equal("170|170", Db.Scalar(cn, "select round(sum(debe)) || '|' || round(sum(haber)) from contabilidad.partidadetalle where numeropartida = :p0", partida));
			}
		}
	}
}
