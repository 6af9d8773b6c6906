// Aportaciones > Trabajar aportaciones: a contribution assigned to the user classified (category, vehicle class, part sub-class) and marked processed.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Aportaciones
{
	public class TrabajarAportacionesTests
	{
		[Fact]
		public void ClassifiesTheContributionAndMarksItProcessed()
		{
			string k = Filas.Clave(), oem = "OEM-" + k, marca = "MARCA-" + k;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			using (var subclases = new Timer { Interval = 50 })
			{
				// A catalog chain of family, category, class and sub-class is seeded with every
				// code equal to k, so the final select can be compared with "true|k|k|k". It is
				// inserted before the form is created, so the category grid and combo the form
				// fills can hold the k rows.
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Familia ' || :p0)", k);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, :p0, 'Categoria ' || :p0)", k);
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, :p0, :p0, 'Clase ' || :p0)", k);
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, :p0, :p0, :p0, 'Subclase ' || :p0)", k);
				// The contribution is unprocessed, in branch 01 and assigned to admin, the user
				// the screens run as. The returning clause gives its id, which is used to find the
				// grid row because other contributions may be listed too.
				int id = Convert.ToInt32(Db.Scalar(cn, "insert into aportaciones.aportaciones_registro (tipoaportacion, oem, marca, descripcion, cantidad, sucursal, codigoempleado_asignado, procesada, fecha) " +
					"values (1, :p0, :p1, 'Pieza pedida', 1, '01', 'admin', false, now()) returning aportacionid", oem, marca));
				var form = new frmTrabajarAportaciones(cn, Sesion.Admin(cn)) { MdiParent = main };
				main.Show();
				form.Show();
				// Lets the pending show and load messages run before the grids are read.
				Application.DoEvents();
				// the part sub-class is picked in its own dialog
				subclases.Tick += delegate
				{
					// Ticks that find no visible sub-class dialog do nothing, so the timer can run
					// for the whole test.
					var dialogo = Application.OpenForms.OfType<frmConsultaSubClase>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					var lista = Ui.Get<UltraGrid>(dialogo, "grdDetalle");
					// Rows.Single expects exactly one row, the one sub-class seeded for k. Any
					// other count throws inside the Tick.
					lista.ActiveRow = lista.Rows.Single();
					Ui.Click(dialogo, "cmdAceptar");
				};
				subclases.Start();

				var aportaciones = Ui.Get<UltraGrid>(form, "grdAportaciones");
				aportaciones.ActiveRow = aportaciones.Rows.Single(r => Convert.ToInt32(r.Cells["aportacionid"].Value) == id);
				var categorias = Ui.Get<UltraGrid>(form, "grdCategorias");
				categorias.ActiveRow = categorias.Rows.Single(r => r.Cells["codigocategoria"].Value.ToString() == k);
				// Vehicle class k matches the clase row seeded for k, which becomes the
				// codigoclase checked at the end.
				Ui.Get<UltraCombo>(form, "cmbMarcarVehiculo").Value = k;
				// Opens the sub-class dialog, which the timer accepts with its one row.
				Ui.Click(form, "cmdBuscarProducto");
				Ui.Type(form, "txtOEM", oem);
				Ui.Type(form, "cmbMarca", marca);
				Ui.Click(form, "cmdRegistrar");

				// Exactly one dialog was shown, and it was the registration question, so no error
				// message came up.
				Assert.EndsWith("¿Desea registrar esta aportación para compras?", Assert.Single(dialogs.Said));
				// The row was marked processed and carries the category, class and sub-class codes
				// picked on screen.
				Assert.Equal("true|" + k + "|" + k + "|" + k, Db.Scalar(cn, "select procesada || '|' || codigocategoria || '|' || codigoclase || '|' || codigosubclase " +
					"from aportaciones.aportaciones_registro where aportacionid = :p0", id));
				// After registering, the contribution stays in the grid but is hidden.
				Assert.True(aportaciones.Rows.Single(r => Convert.ToInt32(r.Cells["aportacionid"].Value) == id).Hidden);
			}
		}

		// A second search under another category whose part dialog is cancelled keeps the first search's codes with its part,
		// so the contribution is not classified under the new category with the old part.
		[Fact]
		public void CancellingASecondPartSearchKeepsTheFirstClassification()
		{
			// otra is a second category and class under the same family k. It has no sub-class, so
			// only k can supply a part.
			string k = Filas.Clave(), otra = Filas.Clave(), oem = "OEM-" + k, marca = "MARCA-" + k;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			using (var subclases = new Timer { Interval = 50 })
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Familia ' || :p0)", k);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, :p0, 'Categoria ' || :p0), (:p0, :p1, 'Categoria ' || :p1)", k, otra);
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, :p0, :p0, 'Clase ' || :p0), (:p0, :p1, :p1, 'Clase ' || :p1)", k, otra);
				// Only category k gets a sub-class, so only the first dialog has a row to accept.
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, :p0, :p0, :p0, 'Subclase ' || :p0)", k);
				int id = Convert.ToInt32(Db.Scalar(cn, "insert into aportaciones.aportaciones_registro (tipoaportacion, oem, marca, descripcion, cantidad, sucursal, codigoempleado_asignado, procesada, fecha) " +
					"values (1, :p0, :p1, 'Pieza pedida', 1, '01', 'admin', false, now()) returning aportacionid", oem, marca));
				var form = new frmTrabajarAportaciones(cn, Sesion.Admin(cn)) { MdiParent = main };
				main.Show();
				form.Show();
				Application.DoEvents();
				// the first part dialog is accepted with its one part, the second one is cancelled
				int abiertos = 0;
				subclases.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<frmConsultaSubClase>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					if (++abiertos == 1)
					{
						var lista = Ui.Get<UltraGrid>(dialogo, "grdDetalle");
						lista.ActiveRow = lista.Rows.Single();
						Ui.Click(dialogo, "cmdAceptar");
					}
					else Ui.Click(dialogo, "cmdCancelar");
				};
				subclases.Start();

				var aportaciones = Ui.Get<UltraGrid>(form, "grdAportaciones");
				aportaciones.ActiveRow = aportaciones.Rows.Single(r => Convert.ToInt32(r.Cells["aportacionid"].Value) == id);
				var categorias = Ui.Get<UltraGrid>(form, "grdCategorias");
				// Searches under k first, then under otra. The second search is the one whose
				// dialog is cancelled.
				foreach (string categoria in new[] { k, otra })
				{
					categorias.ActiveRow = categorias.Rows.Single(r => r.Cells["codigocategoria"].Value.ToString() == categoria);
					Ui.Get<UltraCombo>(form, "cmbMarcarVehiculo").Value = categoria;
					Ui.Click(form, "cmdBuscarProducto");
				}
				// Both searches opened a dialog, so the cancellation really happened before
				// registering.
				Assert.Equal(2, abiertos);
				Ui.Type(form, "txtOEM", oem);
				Ui.Type(form, "cmbMarca", marca);
				Ui.Click(form, "cmdRegistrar");

				// The codes are still k's and not otra's, even though otra was the category active
				// when Registrar was clicked.
				Assert.Equal("true|" + k + "|" + k + "|" + k, Db.Scalar(cn, "select procesada || '|' || codigocategoria || '|' || codigoclase || '|' || codigosubclase " +
					"from aportaciones.aportaciones_registro where aportacionid = :p0", id));
			}
		}
	}
}
