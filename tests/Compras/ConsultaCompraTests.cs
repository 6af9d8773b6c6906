// Compras > Consulta > Consulta de producto (pedidos): a product looked up by code shows its tab and its stock per branch.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class ConsultaCompraTests
	{
		[Fact]
		public void ShowsTheStockOfAProductFoundByCode()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompra(cn, "01", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 13, 5);
				form.Show();
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Key(form, "txtCodigoProducto", Keys.Return);
				Assert.Empty(dialogs.Said);
				Assert.Equal(producto, Ui.Get<UltraTabStripControl>(form, "utTab").SelectedTab.Text.Trim());
				var inventario = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsulta_Inventario1"), "grdData");
				var fila = inventario.Rows.Single(r => r.Cells["sucursal"].Value.ToString().Trim() == "01");
				Assert.Equal(13, Convert.ToInt32(fila.Cells["cantidadinventario"].Value));
			}
		}
	}
}
