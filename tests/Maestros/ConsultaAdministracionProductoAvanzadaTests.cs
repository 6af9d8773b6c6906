// Maestros > Productos > Administración avanzada de productos: the products of a code range listed with their branch stock and disabled state.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.AdminProductos;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ConsultaAdministracionProductoAvanzadaTests
	{
		[Fact]
		public void ListsTheProductsOfACodeRange()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 8);
			var cn = Db.Open();
			var ul = new UsersLogin(ref cn);
			ul.BuscarPass("admin");
			using (cn)
			using (var form = new frmConsultaAdministracionProductoAvanzada(cn, "01", "admin", ul))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, inhabilitado) values (:p0, 'Uno', false), (:p1, 'Dos', true), (:p2, 'Tres', false)", "RA" + s + "1", "RA" + s + "2", "RA" + s + "3");
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad) values (:p0, '01', 6)", "RA" + s + "1");
				form.Show();
				var tabs = Ui.Get<UltraTabControl>(form, "uTabArriba");
				tabs.SelectedTab = tabs.Tabs["Rango de Productos"];
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = "01";
				Ui.Type(form, "txtCodigoproductoDesde", "RA" + s + "1");
				Ui.Type(form, "txtCodigoProductoHasta", "RA" + s + "2");
				Ui.Click(form, "cmdRealizarBusqueda");
				Assert.Empty(dialogs.Said);
				var filas = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Cast<UltraGridRow>().ToDictionary(r => (string)r.Cells["codigoproducto"].Value);
				Assert.Equal(new[] { "RA" + s + "1", "RA" + s + "2" }, filas.Keys.OrderBy(k => k));
				Assert.Equal(6, Convert.ToInt32(filas["RA" + s + "1"].Cells["cantidad"].Value));
				Assert.Equal("INHABILITADO", filas["RA" + s + "2"].Cells["estado_inhabilitacion"].Value);
			}
		}

		// An empty code range is refused before any search.
		[Fact]
		public void AnEmptyRangeIsRefused()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_AdministracionAvanzada");
				var form = main.MdiChildren.OfType<frmConsultaAdministracionProductoAvanzada>().Single();
				var tabs = Ui.Get<UltraTabControl>(form, "uTabArriba");
				tabs.SelectedTab = tabs.Tabs["Rango de Productos"];
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = "01";
				Ui.Click(form, "cmdRealizarBusqueda");
				Assert.Equal(new[] { "Debe de ingresar un codigo de producto desde y un hasta" }, dialogs.Said);
				Assert.Equal(0, Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Count);
			}
		}
	}
}
