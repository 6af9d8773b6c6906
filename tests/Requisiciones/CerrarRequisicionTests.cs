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
				// The next number is max + 1 (1 on an empty table), and returning hands it back;
				// requested from 01 by another branch with estado 1.
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date from requisiciones returning numerorequisicion", destino));
				var form = new frmCerrarRequisicion(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				UltraGridRow row = grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero);
				// The destino column shows the requesting branch.
				Assert.Equal(destino, row.Cells["destino"].Value);
				// The quitar cell marks the row for closing.
				row.Cells["quitar"].Value = true;
				Ui.Click(form, "cmdCancelarRequisiciones");

				Assert.StartsWith("La siguiente accion removera la requisicion", dialogs.Said.Single());
				// estado 3 after the confirmation, and the row is no longer in the grid.
				Assert.Equal(3, Convert.ToInt32(Db.Scalar(cn, "select estado from requisiciones where numerorequisicion = :p0", numero)));
				Assert.DoesNotContain(grid.Rows, r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero);
			}
		}

		// Statistics dialog of a marked requisition with a pending line: an observation's quantity typed with the keys (the
		// screen's KeyDown handles every key) and Return, which starts the next observation, is stored.
		[Fact]
		public void StoresAQuantityTypedInTheObservations()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var estadisticas = new Timer { Interval = 50 })
			{
				string destino = Filas.Sucursal(cn), producto = Filas.Producto(cn, "01", 5, 3), codigo = "O" + Filas.Clave();
				Db.Scalar(cn, "insert into requisiciones_codigos_estadisiticos (codigoobservacion, descripcion) values (:p0, :p0)", codigo);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada, numpedido) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date, '1' from requisiciones returning numerorequisicion", destino));
				// A line with 5 pending, whose id is returned so its observations can be queried.
				int linea = Convert.ToInt32(Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente, pendiente_trans) values (:p0, :p1, 'Pieza', 5, 5, 0) returning requisiciondetalleid", numero, producto));
				// One observation already stored with quantity 1.
				Db.Scalar(cn, "insert into requisiciones_detalle_estadisiticas (requisiciondetalleid, codigoobservacion, cantidad) values (:p0, :p1, 1)", linea, codigo);

				// paso counts the dialog's steps; filas keeps the row count before the dialog
				// closes.
				int paso = 0, filas = 0;
				estadisticas.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<frmMantenimientoRequisicionesDetalle>().FirstOrDefault(f => f.Visible);
					// Ticks before the dialog is visible do nothing, so the steps start only once
					// it is up.
					if (dialogo == null) return;
					var observaciones = Ui.Get<UltraGrid>(dialogo, "grdObservaciones");
					// one key a tick, through the dialog's message loop as the keyboard sends it
					switch (paso++)
					{
						// Row 1 is the stored observation, so typing 3 changes its quantity from 1
						// to 3.
						case 0: observaciones.Focus(); Teclado.Click(observaciones, 1, "cantidad"); break;
						case 1: Ui.Press(Keys.D3); break;
						case 2: Ui.Press(Keys.Return); break;
						// Rows are counted after Return, then closing the dialog ends the steps so
						// the asserts can run.
						default: filas = observaciones.Rows.Count; dialogo.Close(); break;
					}
				};
				estadisticas.Start();
				main.Show();
				Ui.Menu(main, "mRequisiciones_Cerrar");
				var form = main.MdiChildren.OfType<frmCerrarRequisicion>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				grid.ActiveCell = grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero).Cells["quitar"];
				grid.ActiveCell.Value = true;
				// The grid's non-public RaiseCellChange is called by reflection, so the screen's
				// cell-change handling runs as it does on a tick.
				typeof(UltraGrid).GetMethod("RaiseCellChange", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, null);

				// Two rows are expected after Return started the next observation.
				Assert.Equal(2, filas);
				// Only the stored observation remains, now with 3.
				Assert.Equal(codigo + "|3", Db.Scalar(cn, "select string_agg(codigoobservacion || '|' || cantidad, ',') from requisiciones_detalle_estadisiticas where requisiciondetalleid = :p0", linea));
			}
		}

		// Statistics dialog of a marked requisition with a pending line: a quantity typed in the add row with no observation and
		// Ctrl+Enter stores nothing; the focus goes to the lines and the observation stored before stays.
		[Fact]
		public void StoresNothingForAnObservationWithoutItsCodeOnCtrlEnter()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var estadisticas = new Timer { Interval = 50 })
			{
				string destino = Filas.Sucursal(cn), producto = Filas.Producto(cn, "01", 5, 3), codigo = "O" + Filas.Clave();
				Db.Scalar(cn, "insert into requisiciones_codigos_estadisiticos (codigoobservacion, descripcion) values (:p0, :p0)", codigo);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada, numpedido) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date, '1' from requisiciones returning numerorequisicion", destino));
				int linea = Convert.ToInt32(Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente, pendiente_trans) values (:p0, :p1, 'Pieza', 5, 5, 0) returning requisiciondetalleid", numero, producto));
				Db.Scalar(cn, "insert into requisiciones_detalle_estadisiticas (requisiciondetalleid, codigoobservacion, cantidad) values (:p0, :p1, 1)", linea, codigo);

				// ediciones counts edit-mode entries for the guard below; enLineas records where
				// the focus ended.
				int paso = 0, ediciones = 0;
				bool enLineas = false;
				estadisticas.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<frmMantenimientoRequisicionesDetalle>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					var observaciones = Ui.Get<UltraGrid>(dialogo, "grdObservaciones");
					// one key or click a tick, through the dialog's message loop (the add row is row 0)
					switch (paso++)
					{
						case 0:
							// edits that keep taking the focus back into the observations are stopped, so the run ends rather than overflowing the stack
							observaciones.BeforeEnterEditMode += (s, e) => e.Cancel = ++ediciones > 50;
							// Row 0 is the add row, with no observation code picked.
							observaciones.Focus(); Teclado.Click(observaciones, 0, "cantidad"); break;
						case 1: Ui.Press(Keys.D3); break;
						case 2: Ui.Press(Keys.Control | Keys.Return); break;
						// An idle tick before the focus is read.
						case 3: break;
						default: enLineas = Ui.Get<UltraGrid>(dialogo, "grdRequisicionDetalle").ContainsFocus; dialogo.Close(); break;
					}
				};
				estadisticas.Start();
				main.Show();
				Ui.Menu(main, "mRequisiciones_Cerrar");
				var form = main.MdiChildren.OfType<frmCerrarRequisicion>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				// The row is ticked with a click on its quitar cell rather than by setting the
				// value.
				Teclado.Click(grid, grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero).Index, "quitar");

				// The focus ended in the lines grid, no message was shown, and the observation
				// keeps its 1.
				Assert.True(enLineas);
				Assert.Empty(dialogs.Said);
				Assert.Equal(codigo + "|1", Db.Scalar(cn, "select string_agg(codigoobservacion || '|' || cantidad, ',') from requisiciones_detalle_estadisiticas where requisiciondetalleid = :p0", linea));
			}
		}

		// Statistics dialog of a marked requisition with a pending line: a first observation picked and typed in the add row and
		// Return, then a second in the row that Return opens and Return: both are stored for the line.
		[Fact]
		public void StoresEachObservationTypedInOneDialog()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var estadisticas = new Timer { Interval = 50 })
			{
				string destino = Filas.Sucursal(cn), producto = Filas.Producto(cn, "01", 5, 3), clave = Filas.Clave();
				// codes picked by their first letter typed in the list, so earlier runs' ones are dropped
				Db.Scalar(cn, "delete from requisiciones_codigos_estadisiticos where descripcion ~ '^[XY]'");
				// Both codes share this run's clave, so their descriptions start with X or Y.
				foreach (string letra in new[] { "X", "Y" })
					Db.Scalar(cn, "insert into requisiciones_codigos_estadisiticos (codigoobservacion, descripcion) values (:p0, :p0)", letra + clave);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada, numpedido) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date, '1' from requisiciones returning numerorequisicion", destino));
				int linea = Convert.ToInt32(Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente, pendiente_trans) values (:p0, :p1, 'Pieza', 5, 5, 0) returning requisiciondetalleid", numero, producto));

				int paso = 0;
				estadisticas.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<frmMantenimientoRequisicionesDetalle>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					var observaciones = Ui.Get<UltraGrid>(dialogo, "grdObservaciones");
					// one key or click a tick, through the dialog's message loop as the user gives them (the add row is row 0)
					switch (paso++)
					{
						case 0: observaciones.Focus(); break;
						// Typing X picks the X code in the add row.
						case 1: Ui.Write("X"); break;
						case 2: Teclado.Click(observaciones, 0, "cantidad"); break;
						// After X is picked, its quantity is entered in row 1.
						case 3: Teclado.Click(observaciones, 1, "cantidad"); break;
						case 4: Ui.Press(Keys.D2); break;
						case 5: Ui.Press(Keys.Return); break;
						// Return opened row 2, where the Y code is picked and its quantity typed.
						case 6: Teclado.Click(observaciones, 2, "codigoobservacion"); break;
						case 7: Ui.Write("Y"); break;
						case 8: Teclado.Click(observaciones, 2, "cantidad"); break;
						case 9: Ui.Press(Keys.D1); break;
						case 10: Ui.Press(Keys.Return); break;
						default: dialogo.Close(); break;
					}
				};
				estadisticas.Start();
				main.Show();
				Ui.Menu(main, "mRequisiciones_Cerrar");
				var form = main.MdiChildren.OfType<frmCerrarRequisicion>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				Teclado.Click(grid, grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero).Index, "quitar");

				// Ordered by code, X with 2 comes before Y with 1.
				Assert.Equal("X" + clave + "|2,Y" + clave + "|1", Db.Scalar(cn, "select string_agg(codigoobservacion || '|' || cantidad, ',' order by codigoobservacion) from requisiciones_detalle_estadisiticas where requisiciondetalleid = :p0", linea));
			}
		}

		// A requisition with a pending line ticked with a click: its statistics dialog closed with Salir, the tick is taken back,
		// so Cancelar leaves it open with its pending quantity.
		[Fact]
		public void LeavesARequisitionWithPendingsOpenAfterItsStatisticsAreLeft()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			using (var estadisticas = new Timer { Interval = 50 })
			{
				string destino = Filas.Sucursal(cn), producto = Filas.Producto(cn, "01", 5, 3);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (numerorequisicion, sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada, numpedido) " +
					"select coalesce(max(numerorequisicion), 0) + 1, :p0, '01', 1, current_date, '1' from requisiciones returning numerorequisicion", destino));
				// A line with 5 pending, so ticking the row opens the statistics dialog.
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente, pendiente_trans) values (:p0, :p1, 'Pieza', 5, 5, 0)", numero, producto);
				bool salio = false;
				estadisticas.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<frmMantenimientoRequisicionesDetalle>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					// Salir closes the dialog without storing, and salio shows the dialog was
					// reached.
					Ui.Click(dialogo, "cmdSalir");
					salio = true;
				};
				estadisticas.Start();
				main.Show();
				Ui.Menu(main, "mRequisiciones_Cerrar");
				var form = main.MdiChildren.OfType<frmCerrarRequisicion>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grDetalle");
				Teclado.Click(grid, grid.Rows.Single(r => Convert.ToInt32(r.Cells["numerorequisicion"].Value) == numero).Index, "quitar");
				Assert.True(salio);
				// The button gets the focus before it is clicked, as a user's click would give it.
				Ui.Get<Control>(form, "cmdCancelarRequisiciones").Focus();
				Ui.Click(form, "cmdCancelarRequisiciones");

				// estado 1 and 5 pending: the requisition stays open and its line untouched.
				Assert.Equal("1|5", Db.Scalar(cn, "select r.estado || '|' || d.pendiente from requisiciones r join requisicionesdetalle d using (numerorequisicion) where numerorequisicion = :p0", numero));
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
				// A random six-digit order number finds the new requisition afterwards.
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
				// Return in the password box comes before saving.
				Ui.Key(crear, "txtClave", Keys.Return);
				Ui.Click(crear, "cmdSalvar");
				// Saving must show only the saved message.
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				int numero = Convert.ToInt32(Db.Scalar(cn, "select numerorequisicion from requisiciones where numpedido = :p0 and sucursalsolicitada = '01'", pedido));
				// A line with 3 pending is added after saving, so marking the requisition opens
				// the statistics dialog.
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente, pendiente_trans) values (:p0, :p1, 'Pieza', 3, 3, 0)", numero, producto);

				string leido = null;
				estadisticas.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<frmMantenimientoRequisicionesDetalle>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					// leido keeps the number and requested date the dialog shows, read before it
					// is closed.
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

				// The dialog shows this requisition and today's date, which was set on Crear
				// Requisición.
				Assert.Equal(numero + "|" + DateTime.Today.ToString("yyyy-MM-dd"), leido);
				// After the dialog is closed, the mark is cleared.
				Assert.Equal(false, grid.ActiveCell.Value);
				// The requisition stays open with estado 1.
				Assert.Equal(1, Convert.ToInt32(Db.Scalar(cn, "select estado from requisiciones where numerorequisicion = :p0", numero)));
			}
		}
	}
}
