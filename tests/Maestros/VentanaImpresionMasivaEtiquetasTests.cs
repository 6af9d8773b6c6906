// Maestros > Productos > Impresión masiva de etiquetas: today's received products listed with their quantities (once again after Recargar
// Datos) and sent to the label report.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.ProductosCodigosBarra;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class VentanaImpresionMasivaEtiquetasTests
	{
		[Fact]
		public void ListsTodaysPurchasesAndPrintsTheirLabels()
		{
			// One Guid fragment makes both the product code and the purchase number.
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), codigo = "ET" + s, compra = "C" + s;
			var cn = Db.Open();
			// UsersLogin takes the connection by ref, so cn is opened as a local first and only
			// then put in the using block that disposes it.
			var usuario = new UsersLogin(ref cn);
			// BuscarPass("admin") runs before the form is built, since the form is given this user
			// object.
			usuario.BuscarPass("admin");
			using (cn)
			using (var form = new frmVentanaImpresionMasivaEtiquetas(cn, "01", usuario))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem, marca) values (:p0, 'Filtro de aire', 'FA-9', 'ACME')", codigo);
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, fecha) values (:p0, '01', current_date)", compra);
				// Two detail lines of the same product, 3 and 4, must show as one grid row with 7;
				// Single() fails if they are listed apart.
				Db.Scalar(cn, "insert into comprasdetalle (numerocompra, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 3), (:p0, '01', :p1, 4)", compra, codigo);
				form.Show();
				var fila = Ui.Get<UltraGrid>(form, "grdDetalleEtiquetas").Rows.Single(r => (string)r.Cells["codigoproducto"].Value == codigo);
				Assert.Equal(7, Convert.ToInt32(fila.Cells["cantidad"].Value));
				// a quantity edited, then Recargar Datos: each row once, with its stored figures
				fila.Cells["cantidad"].Value = 9;
				Ui.Click(form, "cmdRecargarDatos");
				fila = Ui.Get<UltraGrid>(form, "grdDetalleEtiquetas").Rows.Single(r => (string)r.Cells["codigoproducto"].Value == codigo);
				Assert.Equal(7, Convert.ToInt32(fila.Cells["cantidad"].Value));
				Ui.Click(form, "cmdImprimir");
				Assert.Empty(dialogs.Said);
				// The viewer is found by type name among all open forms; Single() fails if
				// printing opened none, and it is closed so it does not outlive the test.
				var visor = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmReporteador");
				visor.Close();
			}
		}
	}
}
