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
	}
}
