// Requisiciones > Nueva requisición (V2): a header saved through funciones.header_requisicion_sp2 with requester, boss and order number.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	/// <summary>
	/// Branch and employee codes get a fresh random suffix from Filas, so reruns against the same
	/// database never collide with rows left by earlier runs.
	/// </summary>
	public class NuevaRequisicionTests
	{
		[Fact]
		public void SavesTheHeaderToTheChosenBranch()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// A new branch is the requested branch, so the final query, keyed by this
				// requester and this branch, can only match the row this run saves.
				string origen = Filas.Sucursal(cn);
				string solicitante = "S" + Filas.Clave(), jefe = "J" + Filas.Clave();
				// Each tuple pairs an employee code with the nivelautorizacion written for it: 2
				// for the requester, 1 for the boss, both employees of branch '01'.
				foreach (var empleado in new[] { Tuple.Create(solicitante, 2), Tuple.Create(jefe, 1) })
				{
					Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, codigopublico, primernombre, primerapellido, sucursal) values (:p0, :p0, 'Nombre', 'Apellido', '01')", empleado.Item1);
					Db.Scalar(cn, "insert into autorizaciones_sistema (username, sucursal, nivelautorizacion) values (:p0, '01', :p1)", empleado.Item1, empleado.Item2);
				}
				var form = new V2.Compra.Pantallas.frmNuevaRequisicion(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "cbxorigen", origen);
				Ui.Get<UltraDateTimeEditor>(form, "cbxFecha").Value = DateTime.Today;
				Ui.Type(form, "cbxSolicitante", solicitante);
				Ui.Type(form, "cbxJefe", jefe);
				Ui.Type(form, "ultraTextEditor1", "P-55");
				Ui.Click(form, "ultraButton1");

				// No answers were queued, so Dialogs closes every box with OK; Single proves the
				// save opened exactly one box.
				Assert.Equal("Los cambios se han guardado.", Assert.Single(dialogs.Said));
				Assert.True(form.IsDisposed);
				// All five columns are joined into one pipe-separated string and checked with one
				// assert, for example boss code, '01', 'P-55', estado 1 and today as yyyy-MM-dd.
				Assert.Equal(jefe + "|01|P-55|1|" + DateTime.Today.ToString("yyyy-MM-dd"), Db.Scalar(cn, "select codigojefe || '|' || sucursalsolicitante || '|' || numpedido || '|' || estado || '|' || fechasolicitada " +
					"from requisiciones where codigosolicitante = :p0 and sucursalsolicitada = :p1", solicitante, origen));
			}
		}
	}
}
