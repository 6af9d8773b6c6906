// Compras > Pedidos > Comparador de Cotizaciones: a quotation loaded and its Mega Ventana opened; the Comparador closes (and its connection).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class ComparadorCotizacionesTests
	{
		// The Mega Ventana fills its first product's tab and panels, and Ctrl+T on it stores the product worked with the employee.
		[Fact]
		public void TheMegaVentanaFillsItsFirstProductAndStoresCtrlT()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string producto = Filas.Producto(cn, "01", 4, 5);
				int cotizacion = Convert.ToInt32(Db.Scalar(cn, "insert into bodega.pedidos_cotizacion (sucursal, codigoempleado) values ('01', 'admin') returning cotizacion_id"));
				int detalle = Convert.ToInt32(Db.Scalar(cn, "insert into bodega.pedidos_cotizacion_productos (cotizacion_id, codigoproducto, cantidad) values (:p0, :p1, 3) returning detalleid", cotizacion, producto));
				Db.Scalar(cn, "insert into bodega.pedidos_cotizacion_detalle (cotizacion_id, codigoproveedor, oem, marca, precio, cantidad, codigoproducto) values (:p0, 'PROV1', 'OEM1', 'ACME', 4.5, 3, :p1)", cotizacion, producto);
				main.Show();
				Ui.Menu(main, "mCompras_ComparadorCotizaciones");
				var comparador = main.MdiChildren.OfType<frmPedidos_Comparador_Cotizaciones>().Single();
				Ui.Type(comparador, "txtNumeroCotizacion", cotizacion.ToString());
				Ui.Click(comparador, "cmdCargarCotizaciones");
				while (Ui.Get<BackgroundWorker>(comparador, "Trabajador").IsBusy) Application.DoEvents();
				Ui.Click(comparador, "cmdAbrirMegaVentana");
				Application.DoEvents();
				Assert.True(comparador.IsDisposed);

				var mega = main.MdiChildren.OfType<frmPedidos_MegaVentana>().Single();
				Assert.Equal(producto, Ui.Get<UltraTabControl>(mega, "uTabPrincipal").Tabs[0].Text);
				Assert.Equal(producto, Ui.Get<UltraGrid>(Ui.Get<Control>(mega, "cConsulta_DatosProducto1"), "grdData").Rows.Single().Cells["codigoproducto"].Text.Trim());
				// Ctrl+T through a running message loop, which hands it to the screen's ProcessCmdKey.
				Ui.Press(Keys.Control | Keys.T);
				var loop = new ApplicationContext();
				mega.BeginInvoke(new Action(loop.ExitThread));
				Application.Run(loop);
				Assert.Equal(new[] { "¿Desea registrar los cambios?", "Cambios registrados correctamente." }, dialogs.Said);
				Assert.Equal("true|admin", Db.Scalar(cn, "select trabajado || '|' || codigoempleado_trabajado from bodega.pedidos_cotizacion_productos where detalleid = :p0", detalle));
			}
		}
	}
}
