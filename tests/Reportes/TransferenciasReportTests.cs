// Transferencias > Reportes: a transfer printed as the receiver's copy; the lines a branch received with a difference (no resueltas).
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using GrapeCity.ActiveReports;
using Galnelin.Reportes;
using Xunit;

namespace Galnelin.Bodega.Tests.Reportes
{
	public class TransferenciasReportTests
	{
		[Fact]
		public void TransferenciaPrintsTheReceiverCopyWithItsLines()
		{
			string numero = Visor.Nuevo("TR");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				// Only the P line's product has a producto row, so only it has a description.
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Amortiguador')", numero + "P");
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, piso) values (:p0, '01', '01', '02', current_date, 'Piso 2')", numero);
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransferencia, sucursal, numerotransaccion, codigoproducto, cantidad, costo, total) values (:p0, '01', '1', :p1, 6, 25, 150)", numero, numero + "P");
				// No total is stored for the Q line, yet a total of 60 = 2 × 30 is expected on its
				// row.
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransferencia, sucursal, numerotransaccion, codigoproducto, cantidad, costo) values (:p0, '01', '2', :p1, 2, 30)", numero, numero + "Q");

				var form = Visor.Abrir(main, new frmRptTransferencias(cn, "01"));
				Ui.Type(form, "txtNumeroTransferencia", numero);
				// Index 1 of the print-type options gives the receiver's copy.
				Ui.Get<UltraOptionSet>(form, "opTipoImpresion").CheckedIndex = 1;
				Ui.Click(form, "cmdImprimir");

				string textos = Visor.Textos(main);
				Assert.Contains("ENTRADA POR TRANSFERENCIA", textos);
				Assert.Contains("COPIA DESTINATARIO", textos);
				Assert.Contains("Transferencia No. " + numero, textos);
				Assert.Contains("Piso 2", textos);
				Assert.Contains(numero + "P", textos);
				Assert.Contains("Amortiguador", textos);
				Assert.Contains("6\n" + 25m.ToString("N2") + "\n" + 150m.ToString("N2"), textos);
				Assert.Contains("2\n" + 30m.ToString("N2") + "\n" + 60m.ToString("N2"), textos);
				// Totals: 8 = 6 + 2 units and 210 = 150 + 60.
				Assert.Contains("8\n" + 210m.ToString("N2"), textos);
			}
		}

		// A transfer printed as the issuer's copy and as the receiver's: each shows the document number, CAI, deadline and authorised range
		// stored with its own side, the receiving branch's own note on the receiver's copy.
		[Fact]
		public void EachCopyShowsTheFiscalDataOfItsSide()
		{
			string numero = Visor.Nuevo("TR");
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				string destino = Filas.Sucursal(cn);
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo, cai, numero_documento, rango_autorizado_inicio, rango_autorizado_fin, fecha_limite_autorizacion) " +
					"values (:p0, '01', '01', :p1, current_date, 2, 'CAI-S', 'S0000007', 1, 50, '2030-06-30'), (:p0, :p1, '01', :p1, current_date, 1, 'CAI-E', 'E0000003', 1, 20, '2031-01-31')", numero, destino);
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransferencia, sucursal, numerotransaccion, codigoproducto, cantidad, costo) values (:p0, '01', '1', :p0 || 'P', 6, 25)", numero);

				var form = Visor.Abrir(main, new frmRptTransferencias(cn, "01"));
				Ui.Type(form, "txtNumeroTransferencia", numero);
				// With the print-type option left as it is, the issuer's copy is printed.
				Ui.Click(form, "cmdImprimir");
				Assert.Contains("COPIA EMISOR", Visor.Textos(main));
				Assert.Contains("S0000007\nCAI:\nCAI-S\nFecha Límite:\n30/06/2030\nRango Autorizado:\n1 al 50", Visor.Textos(main));
				// The first viewer is closed so that Visor.Textos finds one viewer again.
				main.MdiChildren.OfType<frmReporteador>().Single().Close();
				Ui.Get<UltraOptionSet>(form, "opTipoImpresion").CheckedIndex = 1;
				Ui.Click(form, "cmdImprimir");
				Assert.Contains("COPIA DESTINATARIO", Visor.Textos(main));
				Assert.Contains("E0000003\nCAI:\nCAI-E\nFecha Límite:\n31/01/2031\nRango Autorizado:\n1 al 20", Visor.Textos(main));
			}
		}

		// The three copies Ingreso de Compras' transfer print opens at once: each one's page can be seen when it comes to the front,
		// after Cerrar on the one above.
		[Fact]
		public void ViewersOpenedTogetherEachShowTheirPageOnTop()
		{
			string numero = Visor.Nuevo("TR");
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha) values (:p0, '01', '01', '80', current_date)", numero);
				main.Show();
				// Three viewers of the same transfer, in the mix of types the comment above names,
				// all shown as MDI children of the main window.
				var viewers = new[] { rptTransferencias.TipoImpresion.Presentacion, rptTransferencias.TipoImpresion.Presentacion, rptTransferencias.TipoImpresion.Original }
					.Select(tipo => new frmReporteador(new rptTransferencias(cn, numero, "01", tipo)) { MdiParent = main }).ToList();
				viewers.ForEach(viewer => viewer.Show());
				// They are walked from the last shown, which is on top, down to the first.
				foreach (frmReporteador viewer in Enumerable.Reverse(viewers))
				{
					// Lets the top viewer paint before the screen is read.
					Application.DoEvents();
					Control pagina = Ui.Get<Panel>(viewer, "pnlPaginas").Controls[0];
					using (var pixel = new Bitmap(1, 1))
					{
						using (Graphics g = Graphics.FromImage(pixel))
							g.CopyFromScreen(pagina.PointToScreen(new Point(20, 5)), Point.Empty, pixel.Size);
						Assert.Equal(Color.White.ToArgb(), pixel.GetPixel(0, 0).ToArgb());
					}
					// Closing the top viewer brings the next one to the front for the following
					// pass.
					Ui.Click(viewer, "cmdCerrar");
				}
			}
		}

		// Lines of 3 and 1 units sent, 2 and 0 received, and a line of 4 received in full: one row per line with a difference.
		[Fact]
		public void TransferenciasNoResueltasShowsEachLineWithADifferenceOnce()
		{
			string numero = Visor.Nuevo("TR");
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				string destino = Filas.Sucursal(cn);
				// Like the fiscal test, one row for the sender (tipo 2) and one for the receiver
				// (tipo 1) under the same number.
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo) values (:p0, '01', '01', :p1, current_date, 2), (:p0, :p1, '01', :p1, current_date, 1)", numero, destino);
				foreach (string sucursal in new[] { "01", destino })
					Db.Scalar(cn, "insert into transferenciasdetalle (numerotransferencia, sucursal, numerotransaccion, codigoproducto, cantidad) values (:p0, :p1, :p2, :p0 || 'A', 3), (:p0, :p1, :p2 || 'B', :p0 || 'B', 1), (:p0, :p1, :p2 || 'C', :p0 || 'C', 4)", numero, sucursal, sucursal + numero);
				// reciboid is the table's max + 1, or 1 when it is empty, and the receipt belongs
				// to the receiving branch.
				Db.Scalar(cn, "insert into pocketpc.recibo_mercaderias (reciboid, numerotransferencia, sucursal) select coalesce(max(reciboid), 0) + 1, :p0, :p1 from pocketpc.recibo_mercaderias", numero, destino);
				// Receipt lines: A 3 sent and 2 received, C 4 and 4; B gets no received line.
				Db.Scalar(cn, "insert into pocketpc.recibo_detalle_mercaderias (reciboid, codigoproducto, cantidad_transferida, cantidad_recibida) select reciboid, :p0 || x.c, x.t, x.r from pocketpc.recibo_mercaderias, (values ('A', 3, 2), ('C', 4, 4)) x(c, t, r) where numerotransferencia = :p0", numero);

				main.Show();
				Ui.Menu(main, "mTransferencias_RptResolver");
				var form = main.MdiChildren.OfType<frmRptTransferenciasResolver>().Single();
				Ui.Type(form, "txtSucursal", destino);
				Ui.Click(form, "cmdImprimir");

				// The report's rows are read from its DataTable rather than from the page texts.
				var filas = (DataTable)Ui.Get<SectionReport>(main.MdiChildren.OfType<frmReporteador>().Single(), "rptReporte").DataSource;
				// A shows 3/2/1, B counts as 0 received and shows 1/0/1, and C with no difference
				// is left out; each appears once although both branches hold the lines.
				Assert.Equal(new[] { numero + "A 3/2/1", numero + "B 1/0/1" }, filas.Rows.Cast<DataRow>().Select(f => f["codigoproducto"] + " " + f["transferido"] + "/" + f["recibido"] + "/" + f["diferencia"]));
			}
		}
	}
}
