// Compras > Pedidos > Orden de compra pro forma: the supplier code typed key by key loads its orders; the "Correos PARA" list shows the recipients.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Galnelin.Bodega.V2.OrdenCompra;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class OrdenCompraProFormaTests
	{
		[Fact]
		public void TypedSupplierLoadsItsOrdersAndRecipients()
		{
			string proveedor = "P" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombreempresa, moneda) values (:p0, 'Repuestos del Norte', 1)", proveedor);
				Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha) values (:p0, 'PD1', current_date), (:p0, 'PD2', current_date)", proveedor);
				main.Show();
				Ui.Menu(main, "mCompras_OrdenCompraProForma");
				var form = main.MdiChildren.OfType<frmOrdenCompraProForma>().Single();
				Ui.Validate(form, "txtNumeroOrdenCompra");
				for (int i = 1; i <= proveedor.Length; i++)
					Ui.Type(form, "txtCodigoProveedor", proveedor.Substring(0, i));
				Assert.Equal("Repuestos del Norte", Ui.Get<Control>(form, "txtNombreProveedor").Text);
				Assert.Equal(2, Ui.Get<UltraCombo>(form, "cmbNumeroPedido").Rows.Count);

				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<Control>(form, "ctlConteoCorreoPara"), new object[] { EventArgs.Empty });
				var para = Ui.Get<GridView>(form, "gridView1");
				Assert.Equal(Db.Scalar(cn, "select string_agg(correo, ',' order by correo) from ft_devuelve_correos_administrativos(:p0, '', '01')", proveedor),
					string.Join(",", Enumerable.Range(0, para.DataRowCount).Select(i => para.GetRowCellValue(i, "correo"))));
			}
		}
	}
}
