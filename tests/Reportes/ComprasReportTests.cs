// Compras > Reportes: a purchase found by supplier document, its verification against its order, the day's purchases of a branch without an annulled one,
// a purchase order shown, sent to its printer and exported, and the products on offer.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galnelin.Reportes;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Reportes
{
	/// <summary>
	/// The tests seed purchases, orders or products under codes from Visor.Nuevo and look in the
	/// report texts for values joined with newlines, in the order they sit on a line.
	/// </summary>
	public class ComprasReportTests
	{
		[Fact]
		public void CompraFoundByDocumentAndSupplierShowsItsLinesOfTheBranch()
		{
			string compra = Visor.Nuevo("CO"), otra = Visor.Nuevo("CO"), documento = Visor.Nuevo("FA"), proveedor = Visor.Nuevo("PR");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre) values (:p0, :p1)", proveedor, "Repuestos " + proveedor);
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, codigoproveedor, numerodocumento, fecha) values (:p0, '01', :p1, :p2, current_date)", compra, proveedor, documento);
				// Lines of 5 at 12 and 2 at 40 give line totals 60 and 80, and overall 7 units
				// worth 140.
				Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, numerotransaccion, codigoproducto, descripcion, cantidad, costoproducto) values (:p0, '01', '1', :p1, 'Faja', 5, 12)", compra, compra + "A");
				Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, numerotransaccion, codigoproducto, descripcion, cantidad, costoproducto) values (:p0, '01', '2', :p1, 'Polea', 2, 40)", compra, compra + "B");
				// The other purchase shares supplier and document but belongs to branch '02', so
				// the report opened for '01' must leave out its Manguera line.
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, codigoproveedor, numerodocumento, fecha) values (:p0, '02', :p1, :p2, current_date)", otra, proveedor, documento);
				Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, numerotransaccion, codigoproducto, descripcion, cantidad, costoproducto) values (:p0, '02', '1', :p1, 'Manguera', 1, 9)", otra, otra + "C");

				var form = Visor.Abrir(main, new frmRptCompras(cn, "01"));
				using (var dialogs = new Dialogs())
				{
					// The '02' purchase number typed into a screen opened for '01' is refused as
					// invalid, and no viewer opens.
					Ui.Type(form, "txtNumeroCompra", otra);
					Ui.Click(form, "cmdImprimir");
					Assert.Contains("Debe ingresar un numero de compra valido", dialogs.Said.Single());
					Assert.Empty(main.MdiChildren.OfType<frmReporteador>());
				}

				// The number box is emptied so the search goes by document and supplier alone.
				Ui.Type(form, "txtNumeroCompra", "");
				Ui.Type(form, "txtNumeroDoc", documento);
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains(compra, textos);
				Assert.Contains("Repuestos " + proveedor, textos);
				Assert.Contains(compra + "A\nFaja", textos);
				// ToString("N2") uses the current culture, so the expected text matches whatever
				// separators the machine prints.
				Assert.Contains("5\n" + 12m.ToString("N2") + "\n" + 60m.ToString("N2"), textos);
				Assert.Contains("2\n" + 40m.ToString("N2") + "\n" + 80m.ToString("N2"), textos);
				Assert.DoesNotContain("Manguera", textos);
				// The totals line: 5 + 2 = 7 units and 60 + 80 = 140.
				Assert.Contains("7\n" + 140m.ToString("N2"), textos);
			}
		}

		// Compras > Reportes > Compras por Fecha: an annulled purchase of the day is not an entry.
		[Fact]
		public void ComprasPorFechaLeavesOutAnAnnulledPurchase()
		{
			string compra = Visor.Nuevo("CO"), nula = Visor.Nuevo("CN"), proveedor = Visor.Nuevo("PR");
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				string sucursal = Filas.Sucursal(cn);
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre) values (:p0, :p1)", proveedor, "Repuestos " + proveedor);
				foreach (string numero in new[] { compra, nula })
				{
					// Each purchase uses its own number as document number, and its single detail
					// line uses it as product code with 5 at 12.
					Db.Scalar(cn, "insert into compras (numerocompra, sucursal, codigoproveedor, numerodocumento, fecha) values (:p0, :p1, :p2, :p0, current_date)", numero, sucursal, proveedor);
					Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, numerotransaccion, codigoproducto, cantidad, costoproducto) values (:p0, :p1, '1', :p0, 5, 12)", numero, sucursal);
				}
				// The database function borrar_compra is run on the second purchase only, before
				// the report is printed.
				Db.Scalar(cn, "select borrar_compra(:p0, :p1)", nula, sucursal);
				main.Show();
				Ui.Menu(main, "mCompras_RptComprasFecha");
				var form = main.MdiChildren.OfType<frmRptComprasFecha>().Single();
				Ui.Type(form, "txtSucursal", sucursal);
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today;
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "cbxFecha1").Value = DateTime.Today;
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains(compra, textos);
				Assert.DoesNotContain(nula, textos);
				// One record with 5 units and 60 = 5 × 12 shows that only the purchase left
				// standing was counted.
				Assert.Contains("Registros:\n1\n5\n" + 60m.ToString("N2"), textos);
			}
		}

		// Compras > Reportes > Compras por Fecha: the screen opens on the session's branch, and F11 prints.
		[Fact]
		public void ComprasPorFechaF11PrintsTheSessionBranch()
		{
			string compra = Visor.Nuevo("CO");
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				// The purchase is in branch '01', the branch frmPrincipal was opened with, and no
				// branch is typed later.
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, codigoproveedor, numerodocumento, fecha) values (:p0, '01', 'PR', :p0, current_date)", compra);
				main.Show();
				Ui.Menu(main, "mCompras_RptComprasFecha");
				var form = main.MdiChildren.OfType<frmRptComprasFecha>().Single();
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today;
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "cbxFecha1").Value = DateTime.Today;
				Ui.Press(Keys.F11);
				// DoEvents handles pending messages, so the F11 has produced the report before its
				// texts are read.
				Application.DoEvents();
				Assert.Contains(compra, Visor.Textos(main));
			}
		}

		// Compras > Reportes > Compra, Imprimir Reporte Validador de Compra (the report Ingreso de Compras prints with a purchase): each line's invoice
		// price against its ordered cost, not the new average cost; a line invoiced at the ordered price shows no difference, and the differing lines come first.
		[Fact]
		public void VerificacionDeCompraComparesTheInvoicePriceWithTheOrderedCost()
		{
			string documento = Visor.Nuevo("FA"), proveedor = Visor.Nuevo("PR");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into compras_p (numerodocumento, codigoproveedor, sucursal, fecha) values (:p0, :p1, '01', current_date)", documento, proveedor);
				// Line A was ordered at 9 and invoiced at 9, a difference of 0; line B was ordered
				// at 18 and invoiced at 20, a difference of 2; the costoproducto figures 86.35 and
				// 38.57 match neither, so a report that used them would fail.
				Db.Scalar(cn, "insert into comprasdetalle_p (numerodocumento, codigoproveedor, sucursal, numerotransaccion, codigoproducto, descripcion, cantidadpedido, cantidad, costopedido, preciocosto, costoproducto) values (:p0, :p1, '01', '1', 'A', 'Faja', 3, 3, 9, 9, 86.35), (:p0, :p1, '01', '2', 'B', 'Polea', 2, 2, 18, 20, 38.57)", documento, proveedor);

				var form = Visor.Abrir(main, new frmRptCompras(cn, "01"));
				Ui.Type(form, "txtNumeroDoc", documento);
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Click(form, "cmdImprimirVerificador");

				string textos = Visor.Textos(main);
				// The equal line reads 3 ordered, 3 received, 0, then 9 and 9 with a difference of
				// 0.
				string igual = "3\n3\n0\n" + 9m.ToString("N2") + "\n" + 9m.ToString("N2") + "\n" + 0m.ToString("N2");
				string distinto = "2\n2\n0\n" + 18m.ToString("N2") + "\n" + 20m.ToString("N2") + "\n" + 2m.ToString("N2");
				Assert.Contains(igual, textos);
				Assert.Contains(distinto, textos);
				// The differing line must sit above the equal one in the report text.
				Assert.True(textos.IndexOf(distinto) < textos.IndexOf(igual));
			}
		}

		[Fact]
		public void PedidoShowsItsLinesAndItsPrintGoesToThePrinter()
		{
			string pedido = Visor.Nuevo("PE"), proveedor = Visor.Nuevo("PR");
			// inicio is taken before anything is printed and is later handed to Visor.Impreso.
			DateTime inicio = DateTime.Now.AddSeconds(-1);
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre) values (:p0, :p1)", proveedor, "Importadora " + proveedor);
				Db.Scalar(cn, "insert into pedidos (numeropedido, codigoproveedor, fecha) values (:p0, :p1, current_date)", pedido, proveedor);
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, descripcion, cantidadpedido, preciopedido) values (:p0, :p1, :p2, 'Radiador', 3, 150)", pedido, proveedor, pedido + "R");
				// This line has borrar set to true, and the report must leave it out.
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, descripcion, cantidadpedido, preciopedido, borrar) values (:p0, :p1, :p2, 'Borrado', 1, 99, true)", pedido, proveedor, pedido + "X");

				var form = Visor.Abrir(main, new frmRptPedido(cn));
				Ui.Type(form, "txtPedido", pedido);
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains("Pedido No. " + pedido, textos);
				Assert.Contains("Radiador", textos);
				// 3 × 150 gives the line total of 450.
				Assert.Contains("3\n" + 150m.ToString("N2") + "\n" + 450m.ToString("N2"), textos);
				Assert.DoesNotContain("Borrado", textos);

				var visor = main.MdiChildren.OfType<frmReporteador>().Single();
				Ui.Click(visor, "cmdImprimir");
				Assert.True(Visor.Impreso(inicio));
			}
		}

		// Exportar with PDF chosen and the suggested name kept (no extension typed): the dialog's file type follows the choice, so the file is a .pdf.
		[Fact]
		public void PedidoExportedAsPdfGetsThePdfExtension()
		{
			// The folder is named after the order under the temp path, so it holds only this
			// test's export, and the last assert lists every file in it.
			string pedido = Visor.Nuevo("PE"), proveedor = Visor.Nuevo("PR"), carpeta = Path.Combine(Path.GetTempPath(), pedido);
			Directory.CreateDirectory(carpeta);
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into pedidos (numeropedido, codigoproveedor, fecha) values (:p0, :p1, current_date)", pedido, proveedor);
				var form = Visor.Abrir(main, new frmRptPedido(cn));
				Ui.Type(form, "txtPedido", pedido);
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				// CheckedIndex 2 selects the third option, the PDF choice.
				Ui.Get<UltraOptionSet>(form, "osOption").CheckedIndex = 2;
				var guardar = Ui.Get<SaveFileDialog>(form, "sfDialog");
				guardar.InitialDirectory = carpeta;
				// The timer fires every 50 ms because the save dialog blocks inside the Exportar
				// click; the Tick handler presses the dialog's save button from within that wait,
				// so the suggested name is kept.
				var aceptar = new Timer { Interval = 50 };
				aceptar.Tick += delegate
				{
					var ventana = (Form)typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guardar);
					// Ticks before the dialog shows do nothing; Stop comes before the click so the
					// button is pressed only once.
					if (ventana == null || !ventana.Visible) return;
					aceptar.Stop();
					((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guardar)).PerformClick();
				};
				aceptar.Start();
				Ui.Click(form, "cmdExportar");
				aceptar.Dispose();
				Assert.Equal("El archivo ha sido exportado.", dialogs.Said.Single());
				// The one file is the suggested name, built from supplier and order, with the .pdf
				// extension the chosen type added.
				Assert.Equal(new[] { "Pedido_" + proveedor + "-" + pedido + ".pdf" }, Directory.GetFiles(carpeta).Select(Path.GetFileName));
			}
		}
			[Fact]
		public void ProductosOfertaShowsOnlyTheOffersInForce()
		{
			string producto = Visor.Nuevo("OF");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				// A has an offer of 50 ending in 5 days, B an offer of 40 that ended a day ago,
				// and C a zero offer with a future end; only A is in force.
				foreach (var oferta in new[] { new { Sufijo = "A", Oferta = 50, Dias = 5 }, new { Sufijo = "B", Oferta = 40, Dias = -1 }, new { Sufijo = "C", Oferta = 0, Dias = 5 } })
				{
					Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, precio) values (:p0, :p1, 70)", producto + oferta.Sufijo, "Oferta " + producto + oferta.Sufijo);
					// current_date + :p2 shifts today by the given number of days, so B's end date
					// is already past.
					Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, oferta, finpreciooferta) values (:p0, '01', 8, :p1, current_date + :p2)", producto + oferta.Sufijo, oferta.Oferta, oferta.Dias);
				}

				var form = Visor.Abrir(main, new frmRptProductosOferta(cn));
				// The code typed is the part all three product codes share.
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Type(form, "txtSucursal", "01");
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				// A's line shows code, description, price 70 and offer 50 in that order.
				Assert.Contains(producto + "A\nOferta " + producto + "A\n" + 70m.ToString("N2") + "\n" + 50m.ToString("N2"), textos);
				Assert.DoesNotContain(producto + "B", textos);
				Assert.DoesNotContain(producto + "C", textos);
			}
		}
	}
}
