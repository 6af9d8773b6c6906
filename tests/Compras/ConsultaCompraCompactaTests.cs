// Compras > Consulta > Consulta de producto compacta: a product looked up by its OEM shows its tab and its stock per branch.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class ConsultaCompraCompactaTests
	{
		[Fact]
		public void ShowsTheStockOfAProductFoundByOem()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompraCompacta(cn, "01", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 11, 5), oem = "OEM" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				form.Show();
				Ui.Type(form, "txtOem", oem);
				Ui.Key(form, "txtOem", Keys.Return);
				Assert.Empty(dialogs.Said);
				Assert.Equal(producto, Ui.Get<UltraTabStripControl>(form, "utTab").SelectedTab.Text.Trim());
				var inventario = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsulta_Inventario1"), "grdData");
				Assert.Equal(11, Convert.ToInt32(inventario.Rows.Single(r => r.Cells["sucursal"].Value.ToString().Trim() == "01").Cells["cantidadinventario"].Value));
			}
		}
	}
}
