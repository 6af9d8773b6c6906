// Compras > Consulta > Lista de precios de proveedores: a supplier's price for a product typed into the list and saved.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class IngresoListaPreciosTests
	{
		[Fact]
		public void SavesASupplierPrice()
		{
			using (var cn = Db.Open())
			using (var form = new frmIngresoListaPrecios(cn, "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 0, 5);
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Exit(form, "txtCodigoProveedor");
				Assert.Equal("Proveedor " + proveedor, Ui.Get<Control>(form, "txtNombre").Text);
				var fila = Ui.Get<UltraGrid>(form, "grdDetalle").DisplayLayout.Bands[0].AddNew();
				fila.Cells["oem"].Value = "OEM-" + producto;
				fila.Cells["codigoproducto"].Value = producto;
				fila.Cells["precio"].Value = 41.5m;
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("Se ha salvado la lista de precios con exito.", dialogs.Said);
				Assert.Equal(41.5m, Convert.ToDecimal(Db.Scalar(cn, "select precio from listapreciosproveedor where codigoproveedor = :p0 and codigoproducto = :p1", proveedor, producto)));
			}
		}
	}
}
