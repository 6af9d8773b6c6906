// Transferencias > Etiquetas de cajas de transferencia: boxes created for a transfer this branch sent, numbered in order;
// "Imprimir Todas" prints each box's label with its box id in the barcode and its order as the box number.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	public class ImprimirEtiquetaEmpaqueTransferenciaTests
	{
		[Fact]
		public void CreatesNumberedBoxesForTheTransfer()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
			{
				string destino = Filas.Sucursal(cn);
				string numero = "T" + Filas.Clave();
				// The only transferencias row is filed at branch '01', with origin '01' and tipo
				// 2, and has a new branch as its destination.
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo) values (:p0, '01', '01', :p1, current_date, 2)", numero, destino);
				var form = new V2.Forms.frmImprimirEtiquetaEmpaqueTransferencia(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroTransferencia", numero);
				// Return runs the box's KeyDown handlers, which load the transfer before any box
				// is added.
				Ui.Key(form, "txtNumeroTransferencia", Keys.Return);
				Ui.Click(form, "cmdAgregarCaja");
				Ui.Click(form, "cmdAgregarCaja");

				Assert.Equal(new[] { "¿Desea crear Nueva Caja?", "¿Desea crear Nueva Caja?" }, dialogs.Said);
				// Read in cajaid order, the order numbers must run 1 then 2, so each new box takes
				// the next number for this transfer at '01'.
				Assert.Equal("1|2", Db.Scalar(cn, "select string_agg(orden_numerico_caja::varchar, '|' order by cajaid) from pocketpc.cajas_transferencia where transferencia = :p0 and sucursal = '01'", numero));
				// The grid must show both boxes with the same numbers, so it is refreshed after
				// each addition.
				Assert.Equal(new[] { 1, 2 }, Ui.Get<UltraGrid>(form, "ultraGrid1").Rows.Select(r => Convert.ToInt32(r.Cells["orden_numerico_caja"].Value)));
			}
		}

		[Fact]
		public void PrintsEveryBoxLabelWithItsIdAndOrder()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
			{
				string destino = Filas.Sucursal(cn);
				string numero = "T" + Filas.Clave();
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo) values (:p0, '01', '01', :p1, current_date, 2)", numero, destino);
				// A second row with the same number is filed under the destination branch with
				// tipo 1; the box queries below still filter on sucursal '01'.
				Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo) values (:p0, :p1, '01', :p1, current_date, 1)", numero, destino);
				main.Show();
				Ui.Menu(main, "mTransferencias_EtiquetasCajas");
				var form = main.MdiChildren.OfType<V2.Forms.frmImprimirEtiquetaEmpaqueTransferencia>().Single();
				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Key(form, "txtNumeroTransferencia", Keys.Return);
				Ui.Click(form, "cmdAgregarCaja");
				Ui.Click(form, "cmdAgregarCaja");
				// The start is taken one second before the click, so a printout stamped within
				// that second still counts.
				DateTime inicio = DateTime.Now.AddSeconds(-1);
				Ui.Click(form, "cmdImprimirTodos");

				// Last is used because the two box-creation confirmations come before this
				// message.
				Assert.Equal("Impresion Exitosa!", dialogs.Said.Last());
				// Each entry reads cajaid then order, for example 57|1, and is split into those
				// two parts in the loop below.
				var cajas = Db.Scalar(cn, "select string_agg(cajaid || '|' || orden_numerico_caja, ',' order by cajaid) from pocketpc.cajas_transferencia where transferencia = :p0 and sucursal = '01'", numero).ToString().Split(',');
				// Only this transfer's labels: a printout of the test before may fall within the same second.
				var etiquetas = Reportes.Visor.Impresos(inicio).Where(textos => textos.Contains(destino + " Sucursal " + destino)).ToList();
				// Exactly two labels show the destination's name text, one for each box.
				Assert.Equal(2, etiquetas.Count);
				foreach (string[] caja in cajas.Select(c => c.Split('|')))
					Assert.Contains(etiquetas, textos => textos.Contains(caja[0]) && textos.Contains(caja[1]));
			}
		}
	}
}
