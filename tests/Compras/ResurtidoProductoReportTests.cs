// Requisiciones > Requisición de resurtido: the restock list of a branch asks for what was sold since the date, up to the product's maximum.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class ResurtidoProductoReportTests
	{
		[Fact]
		public void ListsWhatWasSoldUpToTheMaximum()
		{
			using (var cn = Db.Open())
			using (var form = new frmResurtidoProductoReport(cn, "01", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs())
			{
				string vendido = Filas.Producto(cn, "01", 2, 5), topado = Filas.Producto(cn, "01", 8, 5), factura = "FA" + Filas.Clave();
				Db.Scalar(cn, "update inventario set maximo = 10 where codigoproducto in (:p0, :p1) and sucursal = '01'", vendido, topado);
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nula) values (:p0, '01', current_date, false)", factura);
				foreach (string producto in new[] { vendido, topado })
					Db.Scalar(cn, "insert into facturasdetalle (numerotransaccion, numerofactura, sucursal, codigoproducto, cantidad) values ((random() * 1000000000)::integer, :p0, '01', :p1, 5)", factura, producto);
				form.Show();
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = "01";
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbFecha").Value = DateTime.Today.AddDays(-1);
				Ui.Click(form, "cmdCargarResurtido");
				Assert.Empty(dialogs.Said);
				var filas = Ui.Get<UltraGrid>(form, "grdDetalleResurtido").Rows;
				Assert.Equal(5, Convert.ToInt32(filas.Single(r => r.Cells["codigoproducto"].Text.Trim() == vendido).Cells["cantidad"].Value));
				Assert.Equal(2, Convert.ToInt32(filas.Single(r => r.Cells["codigoproducto"].Text.Trim() == topado).Cells["cantidad"].Value));
			}
		}

		// A quantity typed and F5 while its cell is still in edit, Yes: the requisition is written with the chosen date and the list emptied, the edit going
		// with its row; the keys still reach the screen (F12 closes it).
		[Fact]
		public void F5WithAQuantityInEditThenF12Closes()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var si = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 2, 5), factura = "FA" + Filas.Clave();
				Db.Scalar(cn, "update inventario set maximo = 10 where codigoproducto = :p0 and sucursal = '01'", producto);
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nula) values (:p0, '01', current_date, false)", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerotransaccion, numerofactura, sucursal, codigoproducto, cantidad) values ((random() * 1000000000)::integer, :p0, '01', :p1, 5)", factura, producto);
				// on a floor of the branch: its requisition is written
				Db.Scalar(cn, "insert into pisos_sucursal (sucursal, piso, codigoproducto) values ('01', '1', :p0)", producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Resurtido");
				var form = main.MdiChildren.OfType<frmResurtidoProductoReport>().Single();
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = "01";
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbFecha").Value = DateTime.Today.AddDays(-1);
				Ui.Click(form, "cmdCargarResurtido");
				Ui.Type(form, "cbxSolicitante", "admin");
				Ui.Type(form, "cbxJefe", "admin");
				Ui.Type(form, "txtClaveSolicitante", "admin");
				Ui.Type(form, "txtClave", "admin");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalleResurtido");
				Teclado.Click(grid, grid.Rows.Single(r => r.Cells["codigoproducto"].Text.Trim() == producto).Index, "cantidad");
				Ui.Write("4");
				// the box's Yes chosen with the keyboard through the box's message loop, as the user's key comes (the loop then ends
				// before the main window gives the focus back); any other box is answered and counted
				Form pregunta = null;
				int otras = 0;
				si.Tick += delegate
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
					if (box == null || box == pregunta) return;
					if (pregunta != null) { otras++; box.DialogResult = DialogResult.OK; return; }
					pregunta = box;
					box.Controls.OfType<Button>().Single(b => b.Text == "Yes").Select();
					Ui.Press(Keys.Return);
				};
				si.Start();
				Teclado.Press(Teclado.View(grid).EditingControl, Keys.F5);
				Assert.Equal(DialogResult.Yes, pregunta.DialogResult);
				// one: the requisition's own (written, not mailed: the seed's branch 00 has no address)
				Assert.Equal(1, otras);
				Assert.Equal(1, Convert.ToInt32(Db.Scalar(cn, "select count(*) from requisicionesdetalle where codigoproducto = :p0", producto)));
				// dated with the restock's date chosen on the screen
				Assert.Equal(DateTime.Today.AddDays(-1), Convert.ToDateTime(Db.Scalar(cn, "select r.fechasolicitada from requisiciones r join requisicionesdetalle d on d.numerorequisicion = r.numerorequisicion where d.codigoproducto = :p0", producto)));
				Assert.Equal(0, grid.Rows.Count);
				Ui.Press(Keys.F12);
				Application.DoEvents();
				Assert.True(form.IsDisposed);
			}
		}
	}
}
