// Inventario > Reportes: an adjustment, the stock issues of a date range and a product's kardex, printed from the rows inserted.
using System;
using System.Configuration;
using System.IO;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Reportes
{
	public class InventarioReportTests
	{
		private static string Nuevo(string prefijo)
		{
			return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		[Fact]
		public void AjusteShowsItsLinesAndTotals()
		{
			string numero = Nuevo("AJ"), producto = Nuevo("PA");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "Filtro " + producto);
				Db.Scalar(cn, "insert into ajustes (numeroajuste, sucursal, fecha, observaciones, cantidadfaltante, cantidadsobrante, totalfaltante, totalsobrante) values (:p0, '01', current_date, :p1, :p2, :p3, :p4, :p5)", numero, "Conteo anual", 3, 2, 30, 24);
				Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, tipoajuste, inventarioactual, cantidad, inventarionuevo, costo, total) values (:p0, '01', :p1, 1, 10, 3, 7, 10, 30)", numero, producto);
				Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, tipoajuste, inventarioactual, cantidad, inventarionuevo, costo, total) values (:p0, '01', :p1, 2, 7, 2, 9, 12, 24)", numero, producto + "X");

				var form = Visor.Abrir(main, new frmRptAjustes(cn, "01"));
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains("Ajuste No. " + numero, textos);
				Assert.Contains("Filtro " + producto + "\nFaltante\n10\n3\n7", textos);
				Assert.Contains(producto + "X\nSobrante\n7\n2\n9", textos);
				Assert.Contains("Conteo anual", textos);
				Assert.Contains(54m.ToString("N2"), textos);
			}
		}
			[Fact]
		public void SalidasShowOnlyTheIssuesOfTheRangeWithTheirTotals()
		{
			string dentro = Nuevo("SA"), fuera = Nuevo("SA"), producto = Nuevo("PS");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "Bujia " + producto);
				foreach (var salida in new[] { new { Numero = dentro, Dias = 0, Cantidad = 4 }, new { Numero = fuera, Dias = 10, Cantidad = 9 } })
				{
					Db.Scalar(cn, "insert into salidas (numerosalida, sucursal, fecha) values (:p0, '01', current_date - :p1)", salida.Numero, salida.Dias);
					Db.Scalar(cn, "insert into salidasdetalle (numerosalida, sucursal, codigoproducto, cantidad, costo, total) values (:p0, '01', :p1, :p2, 15, :p3)", salida.Numero, producto, salida.Cantidad, salida.Cantidad * 15);
				}

				var form = Visor.Abrir(main, new frmRptSalidas(cn));
				Ui.Type(form, "txtSucursal", "01");
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today.AddDays(-2);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha1").Value = DateTime.Today;
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains(dentro + "\n" + producto + "\nBujia " + producto + "\n4\n" + 15m.ToString("N2") + "\n" + 60m.ToString("N2"), textos);
				Assert.DoesNotContain(fuera, textos);
				Assert.Contains("Registros:\n1", textos);
			}
		}

		[Fact]
		public void KardexShowsTheRunningBalanceAndPrintsToThePrinter()
		{
			string producto = Nuevo("PK"), compra = Nuevo("CK"), salida = Nuevo("SK");
			DateTime inicio = DateTime.Now.AddSeconds(-1);
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				PgSqlConnection conexion = cn;
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "Rotula " + producto);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad) values (:p0, '01', 16)", producto);
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, fecha) values (:p0, '01', current_date - 1)", compra);
				Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 10)", compra, producto);
				Db.Scalar(cn, "insert into salidas (numerosalida, sucursal, fecha) values (:p0, '01', current_date)", salida);
				Db.Scalar(cn, "insert into salidasdetalle (numerosalida, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 4)", salida, producto);

				var form = Visor.Abrir(main, new frmRptHojaKardex(cn, new UsersLogin(ref conexion)));
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today.AddDays(-3);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha1").Value = DateTime.Today;
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains("Compra\n" + compra + "\n10\n0\n20", textos);
				Assert.Contains("Salida\n" + salida + "\n0\n4\n16", textos);

				string carpeta = ConfigurationManager.AppSettings["CarpetaImpresiones"];
				Ui.Click(form, "cmdPrint");
				Assert.Contains(Directory.GetFiles(carpeta, "*.pdf"), f => File.GetLastWriteTime(f) >= inicio);
			}
		}
	}
}
