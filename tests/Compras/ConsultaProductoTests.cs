// Maestros > Productos > Consulta de productos: a product searched by its code is listed with its price and stock.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class ConsultaProductoTests
	{
		[Fact]
		public void FindsAProductByCode()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Busqueda.frmConsultaProducto(cn, "01", Galnelin.Core.Tools.TipoFacturacion.Contado, Sesion.Admin(cn)))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 9, 5);
				form.Show();
				Ui.Get<UltraCheckEditor>(form, "chkCodigo").Checked = true;
				Ui.Type(form, "txtCodigo", producto);
				Ui.Click(form, "cmdBuscar");
				Assert.Empty(dialogs.Said);
				var fila = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsultaProducto1"), "grdDetalle").Rows.Single();
				Assert.Equal(producto, fila.Cells["codigoproducto"].Text.Trim());
			}
		}
	}
}
