// Inventario > Reportes: an adjustment, the stock issues of a date range, a product's kardex (refused for a branch without authorisation, asked for its dates when one is empty) and the consolidated pro-forma adjustments, from the rows inserted.
using System;
using System.Linq;
using Galnelin.Reportes;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Reportes
{
	public class InventarioReportTests
	{
		[Fact]
		public void AjusteShowsItsLinesAndTotals()
		{
			string numero = Visor.Nuevo("AJ"), producto = Visor.Nuevo("PA");
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "Filtro " + producto);
				// The header holds 3 units short and 2 over, worth 30 and 24.
				Db.Scalar(cn, "insert into ajustes (numeroajuste, sucursal, fecha, observaciones, cantidadfaltante, cantidadsobrante, totalfaltante, totalsobrante) values (:p0, '01', current_date, :p1, :p2, :p3, :p4, :p5)", numero, "Conteo anual", 3, 2, 30, 24);
				// tipoajuste 0 is shown as Faltante: stock 10 less 3 gives 7, at cost 10 for 30.
				Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, tipoajuste, inventarioactual, cantidad, inventarionuevo, costo, total) values (:p0, '01', :p1, 0, 10, 3, 7, 10, 30)", numero, producto);
				// tipoajuste 1 is shown as Sobrante: 7 plus 2 gives 9, at cost 12 for 24; the code
				// producto + "X" has no producto row, and its report row is expected to start with
				// that code.
				Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, tipoajuste, inventarioactual, cantidad, inventarionuevo, costo, total) values (:p0, '01', :p1, 1, 7, 2, 9, 12, 24)", numero, producto + "X");

				// The main window is shown before its menu is used, and the report screen is then
				// found among its MDI children; Single fails if none or several are open.
				main.Show();
				Ui.Menu(main, "mInventario_RptAjustes");
				var form = main.MdiChildren.OfType<frmRptAjustes>().Single();
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains("Ajuste No. " + numero, textos);
				Assert.Contains("Filtro " + producto + "\nFaltante\n10\n3\n7", textos);
				Assert.Contains(producto + "X\nSobrante\n7\n2\n9", textos);
				Assert.Contains("Conteo anual", textos);
				// 54 is 30 + 24, the short and the over totals together.
				Assert.Contains(54m.ToString("N2"), textos);
			}
		}
			[Fact]
		public void SalidasShowOnlyTheIssuesOfTheRangeWithTheirTotals()
		{
			string dentro = Visor.Nuevo("SA"), fuera = Visor.Nuevo("SA"), producto = Visor.Nuevo("PS");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "Bujia " + producto);
				// dentro is dated today with 4 units, and fuera 10 days back with 9; the range of
				// two days ago to today keeps only dentro.
				foreach (var salida in new[] { new { Numero = dentro, Dias = 0, Cantidad = 4 }, new { Numero = fuera, Dias = 10, Cantidad = 9 } })
				{
					Db.Scalar(cn, "insert into salidas (numerosalida, sucursal, fecha) values (:p0, '01', current_date - :p1)", salida.Numero, salida.Dias);
					// Each line's total is quantity × 15: 4 gives 60, and 9 gives 135.
					Db.Scalar(cn, "insert into salidasdetalle (numerosalida, sucursal, codigoproducto, cantidad, costo, total) values (:p0, '01', :p1, :p2, 15, :p3)", salida.Numero, producto, salida.Cantidad, salida.Cantidad * 15);
				}

				var form = Visor.Abrir(main, new frmRptSalidas(cn));
				// Branch and product are both filtered, and the product is new in this run, so one
				// record is expected: the dentro line.
				Ui.Type(form, "txtSucursal", "01");
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today.AddDays(-2);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha1").Value = DateTime.Today;
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				// The row reads issue number, code, description, 4 units, cost 15 and total 60,
				// each on its own text line.
				Assert.Contains(dentro + "\n" + producto + "\nBujia " + producto + "\n4\n" + 15m.ToString("N2") + "\n" + 60m.ToString("N2"), textos);
				Assert.DoesNotContain(fuera, textos);
				Assert.Contains("Registros:\n1", textos);
			}
		}

		// Resumen checked, then Resumen Detallado: the detailed one stays checked and the plain one clears; then the other way round.
		[Fact]
		public void SalidasSummaryBoxCheckedClearsTheOtherOnly()
		{
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				var form = Visor.Abrir(main, new frmRptSalidas(cn));
				var resumen = Ui.Get<UltraCheckEditor>(form, "chkResumen");
				var detallado = Ui.Get<UltraCheckEditor>(form, "chkDetallado");
				resumen.Checked = true;
				detallado.Checked = true;
				// Both boxes are read into one string, so a single Equal checks the pair.
				Assert.Equal("False|True", resumen.Checked + "|" + detallado.Checked);
				resumen.Checked = true;
				Assert.Equal("True|False", resumen.Checked + "|" + detallado.Checked);
			}
		}

		[Fact]
		public void KardexOfTheOwnBranchShowsTheRunningBalanceAndPrintsToThePrinter()
		{
			string producto = Visor.Nuevo("PK"), compra = Visor.Nuevo("CK"), salida = Visor.Nuevo("SK");
			// One second back, so a file written in the same second still passes the
			// GetLastWriteTime >= inicio check in Visor.Impreso.
			DateTime inicio = DateTime.Now.AddSeconds(-1);
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "Rotula " + producto);
				// 16 in stock now: yesterday's purchase of 10 and today's issue of 4 are already
				// in it.
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad) values (:p0, '01', 16)", producto);
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, fecha) values (:p0, '01', current_date - 1)", compra);
				Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 10)", compra, producto);
				Db.Scalar(cn, "insert into salidas (numerosalida, sucursal, fecha) values (:p0, '01', current_date)", salida);
				Db.Scalar(cn, "insert into salidasdetalle (numerosalida, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 4)", salida, producto);

				// Visor.Admin gives the UsersLogin of the seed user admin, found with BuscarPass.
				var form = Visor.Abrir(main, new frmRptHojaKardex(cn, Visor.Admin(cn)));
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today.AddDays(-3);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha1").Value = DateTime.Today;
				using (var dialogs = new Dialogs())
				{
					// Branch ZZ must be refused by name for that user, and no viewer may open.
					Ui.Type(form, "txtSucursal", "ZZ");
					Ui.Click(form, "cmdImprimir");
					Assert.Contains("Administrador Sistema no tiene autorización para revisar el kardex en la sucursal ZZ", dialogs.Said.Single());
					Assert.Empty(main.MdiChildren.OfType<frmReporteador>());
				}
				// The same form then asks for its own branch, which is allowed.
				Ui.Type(form, "txtSucursal", "01");
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				// Purchase row: 10 in, 0 out, balance 10 + 10 = 20.
				Assert.Contains("Compra\n" + compra + "\n10\n0\n20", textos);
				// Issue row: 0 in, 4 out, balance 20 − 4 = 16, today's stock.
				Assert.Contains("Salida\n" + salida + "\n0\n4\n16", textos);
				// Opening balance 10 = 16 now − 10 bought + 4 issued.
				Assert.Contains("Saldo inicial:\n10\n", textos);

				// cmdPrint must leave a PDF written since inicio in the CarpetaImpresiones folder.
				Ui.Click(form, "cmdPrint");
				Assert.True(Visor.Impreso(inicio));
			}
		}

		// A product without movements in the range opens with its stock at the range's start: 25 now, less a later purchase of 10.
		[Fact]
		public void KardexWithoutMovementsInTheRangeShowsTheOpeningBalance()
		{
			string producto = Visor.Nuevo("PK"), compra = Visor.Nuevo("CK");
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "Rotula " + producto);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad) values (:p0, '01', 25)", producto);
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, fecha) values (:p0, '01', current_date)", compra);
				Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 10)", compra, producto);

				main.Show();
				Ui.Menu(main, "mInventario_RptHojaKardex");
				var form = main.MdiChildren.OfType<frmRptHojaKardex>().Single();
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today.AddDays(-9);
				// The range ends two days ago, before today's purchase, so the purchase is only
				// taken off the current 25 to reach the opening balance.
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha1").Value = DateTime.Today.AddDays(-2);
				Ui.Type(form, "txtSucursal", "01");
				Ui.Click(form, "cmdImprimir");
				Assert.Contains("Saldo inicial:\n15\n", Visor.Textos(main));
			}
		}

		// Hasta left empty: the preview (F11) and the print (F7) both ask for the dates, and no report is made.
		[Fact]
		public void KardexWithoutAnEndDateAsksForTheDates()
		{
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			using (var dialogs = new Dialogs())
			{
				var form = Visor.Abrir(main, new frmRptHojaKardex(cn, Visor.Admin(cn)));
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today;
				// A null value leaves the Hasta date empty.
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha1").Value = null;
				Ui.Click(form, "cmdImprimir");
				Ui.Click(form, "cmdPrint");
				// One message per click, both the same text.
				Assert.Equal(new[] { "Debe ingresar las fechas Desde y Hasta.", "Debe ingresar las fechas Desde y Hasta." }, dialogs.Said);
				Assert.Empty(main.MdiChildren.OfType<frmReporteador>());
			}
		}
			[Fact]
		public void AjustesProFormaConsolidadoAddsTheBranchesAdjustmentsPerProduct()
		{
			string ajuste01 = Visor.Nuevo("AP"), ajuste02 = Visor.Nuevo("AP"), producto = Visor.Nuevo("PC");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				foreach (var ajuste in new[] { new { Numero = ajuste01, Sucursal = "01", Cantidad = 5 }, new { Numero = ajuste02, Sucursal = "02", Cantidad = 3 } })
				{
					Db.Scalar(cn, "insert into ajustes_p (numeroajuste, sucursal, fecha) values (:p0, :p1, current_date)", ajuste.Numero, ajuste.Sucursal);
					// Each branch's adjustment holds the product at 20 each: 5 in 01 for 100, and
					// 3 in 02 for 60.
					Db.Scalar(cn, "insert into ajustesdetalle_p (numeroajuste, sucursal, codigoproducto, cantidad, total) values (:p0, :p1, :p2, :p3, :p4)", ajuste.Numero, ajuste.Sucursal, producto, ajuste.Cantidad, ajuste.Cantidad * 20);
				}
				// producto + "B" appears only in branch 02's adjustment, with 4 units for 40.
				Db.Scalar(cn, "insert into ajustesdetalle_p (numeroajuste, sucursal, codigoproducto, cantidad, total) values (:p0, '02', :p1, 4, 40)", ajuste02, producto + "B");

				var form = Visor.Abrir(main, new frmRptAjustesPConsolidado(cn, "01"));
				// Each branch's combo is given that branch's adjustment number, which picks what
				// is consolidated.
				Ui.Get<UltraCombo>(form, "cbxAjustes01").Value = ajuste01;
				Ui.Get<UltraCombo>(form, "cbxAjustes02").Value = ajuste02;
				Ui.Type(form, "txtNumeroInv", "T-77");
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains("Toma de inventario No. T-77", textos);
				// The product's 5 and 3 appear in their branch columns, with 8 = 5 + 3 and 160 =
				// 100 + 60.
				Assert.Contains(producto + "\n0\n5\n3\n0\n8\n" + 160m.ToString("N2"), textos);
				Assert.Contains(producto + "B\n0\n0\n4\n0\n4\n" + 40m.ToString("N2"), textos);
				// Totals row: 5 for 01, 7 = 3 + 4 for 02, 12 units and 200 = 160 + 40.
				Assert.Contains("0\n5\n7\n0\n12\n" + 200m.ToString("N2"), textos);
			}
		}
	}
}
