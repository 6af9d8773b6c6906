// Requisiciones > Cerrar requisiciones: a requisition made to this branch marked in the list and closed (estado 3), then gone from the list.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class CerrarRequisicionTests
	{
		[Fact]
		public void ClosesTheMarkedRequisition()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string destino = Filas.Sucursal(cn);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date from requisiciones returning numerorequisicion", destino));
				var form = new frmCerrarRequisicion(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				UltraGridRow row = grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero);
				Assert.Equal(destino, row.Cells["destino"].Value);
				row.Cells["quitar"].Value = true;
				Ui.Click(form, "cmdCancelarRequisiciones");

				Assert.StartsWith("La siguiente accion removera la requisicion", dialogs.Said.Single());
				Assert.Equal(3, Convert.ToInt32(Db.Scalar(cn, "select estado from requisiciones where numerorequisicion = :p0", numero)));
				Assert.DoesNotContain(grid.Rows, r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero);
			}
		}

		// A requisition made by Crear Requisición with a line still pending opens the statistics dialog when marked.
		[Fact]
		public void MarkingARequisitionWithPendingsOpensItsStatistics()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var estadisticas = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 5, 3), pedido = new Random().Next(100000, 999999).ToString();
				main.Show();
				Ui.Menu(main, "mRequisiciones_Crear");
				var crear = main.MdiChildren.OfType<frmCrearRequisicion>().Single();
				Ui.Type(crear, "txtorigen", "01");
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(crear, "cbxFecha").Value = DateTime.Today;
				Ui.Type(crear, "txtnpedido", pedido);
				Ui.Type(crear, "cbxSolicitante", "admin");
				Ui.Type(crear, "cbxJefe", "admin");
				Ui.Type(crear, "txtClave", "admin");
				Ui.Key(crear, "txtClave", Keys.Return);
				Ui.Click(crear, "cmdSalvar");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				int numero = Convert.ToInt32(Db.Scalar(cn, "select numerorequisicion from requisiciones where numpedido = :p0 and sucursalsolicitada = '01'", pedido));
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente, pendiente_trans) values (:p0, :p1, 'Pieza', 3, 3, 0)", numero, producto);

				string leido = null;
				estadisticas.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<frmMantenimientoRequisicionesDetalle>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					leido = Ui.Get<Control>(dialogo, "txtNumeroRequisicion").Text + "|" + Convert.ToDateTime(Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(dialogo, "cmbFechaSolicitada").Value).ToString("yyyy-MM-dd");
					dialogo.Close();
				};
				estadisticas.Start();
				Ui.Menu(main, "mRequisiciones_Cerrar");
				var form = main.MdiChildren.OfType<frmCerrarRequisicion>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				grid.ActiveCell = grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero).Cells["quitar"];
				grid.ActiveCell.Value = true;
				// what ticking the box raises
				typeof(UltraGrid).GetMethod("RaiseCellChange", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, null);

				Assert.Equal(numero + "|" + DateTime.Today.ToString("yyyy-MM-dd"), leido);
				Assert.Equal(false, grid.ActiveCell.Value);
				Assert.Equal(1, Convert.ToInt32(Db.Scalar(cn, "select estado from requisiciones where numerorequisicion = :p0", numero)));
			}
		}
	}
}
