// Requisiciones > Consulta de requisiciones: a requisition looked up; the pro-forma transfer made from it opened by a click on the
// row's [+], and the transfer's lines by the + key.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class ConsultaRequisicionesTests
	{
		[Fact]
		public void FindsTheRequisitionAndOpensItsProFormaTransferByClickAndKey()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string destino = Filas.Sucursal(cn);
				string producto = Filas.Producto(cn, "01", 10, 5);
				// The requisition number is the table's current maximum plus one (1 on an empty
				// table), returned by the insert itself so it can be typed into the search below;
				// the requested branch is '01', the one the main form was opened with.
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date from requisiciones returning numerorequisicion", destino));
				string transferencia = "TP" + Filas.Clave();
				Db.Scalar(cn, "insert into transferencias_p (numerotransferencia, origen, destino, fecha, numerorequisicion) values (:p0, '01', :p1, current_date, :p2)", transferencia, destino, numero);
				// The transfer's only detail line, 4 units, is the line the + key must show at the
				// end.
				Db.Scalar(cn, "insert into transferenciasdetalle_p (numerotransferencia, codigoproducto, cantidad, costo) values (:p0, :p1, 4, 5)", transferencia, producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Consulta");
				var form = main.MdiChildren.OfType<frmConsultaRequisiciones>().Single();
				Ui.Type(form, "txtNumeroRequisicion", numero.ToString());
				Ui.Click(form, "cmbBuscar");

				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				// Single fails the test unless the search returns exactly one row.
				UltraGridRow requisicion = grid.Rows.Single();
				Assert.Equal("01", requisicion.Cells["origen"].Value);
				Assert.Equal(destino, requisicion.Cells["destino"].Value);
				// Row 0 is clicked with no column given, and the next assertion requires that this
				// click expands the requisition.
				Teclado.Click(grid, 0, null);
				Assert.True(requisicion.Expanded);
				UltraGridRow hecha = requisicion.ChildBands[0].Rows.Single();
				// The number and tipo are joined with "|" so one assertion checks both; the child
				// row must be of tipo "P".
				Assert.Equal(transferencia + "|P", hecha.Cells["numerotransferencia"].Value + "|" + hecha.Cells["tipo"].Value);
				// The transfer row is made active so the + key pressed on the grid's view acts on
				// it and not on the requisition.
				grid.ActiveRow = hecha;
				Teclado.Press(Teclado.View(grid), Keys.Add);
				Assert.True(hecha.Expanded);
				UltraGridRow linea = hecha.ChildBands[0].Rows.Single();
				Assert.Equal(producto + "|4", linea.Cells["codigoproducto"].Value + "|" + linea.Cells["cantidad"].Value);
				// A dialog box shown at any step fails the test.
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
