// Transferencias > Reportes: a transfer printed as the receiver's copy.
using Infragistics.Win.UltraWinEditors;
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
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Amortiguador')", numero + "P");
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, piso) values (:p0, '01', '01', '02', current_date, 'Piso 2')", numero);
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransferencia, sucursal, numerotransaccion, codigoproducto, cantidad, costo, total) values (:p0, '01', '1', :p1, 6, 25, 150)", numero, numero + "P");
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransferencia, sucursal, numerotransaccion, codigoproducto, cantidad, costo) values (:p0, '01', '2', :p1, 2, 30)", numero, numero + "Q");

				var form = Visor.Abrir(main, new frmRptTransferencias(cn, "01"));
				Ui.Type(form, "txtNumeroTransferencia", numero);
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
				Assert.Contains("8\n" + 210m.ToString("N2"), textos);
			}
		}
	}
}
