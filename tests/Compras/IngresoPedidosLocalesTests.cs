// Compras > Pedidos > Pedidos locales: the supplier's products loaded, quantities typed for a branch, and the total order and the branch's order created.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class IngresoPedidosLocalesTests
	{
		[Fact]
		public void CreatesTheTotalOrderAndTheBranchOrder()
		{
			using (var cn = Db.Open())
			using (var form = new frmIngresoPedidosLocales(cn))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 2, 5), pedido = "PL" + Filas.Clave();
				Db.Scalar(cn, "update producto set codigoproveedor = :p0, oem = 'OEM' where codigoproducto = :p1", proveedor, producto);
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Type(form, "txtNumeroPedido", pedido);
				Ui.Click(form, "cmdCargarDatos");
				var fila = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Single();
				Assert.Equal(2, Convert.ToInt32(fila.Cells["i01"].Value));
				fila.Cells["p01"].Value = 5;
				fila.Cells["pedido_total"].Value = 5;
				Ui.Click(form, "cmdGuardar");
				Assert.Contains("Pedidos Creados Satisfactoriamente!!!", dialogs.Said);
				Assert.Equal(5, Convert.ToInt32(Db.Scalar(cn, "select cantidadpedido from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido + "-01", producto)));
				Assert.Equal(5, Convert.ToInt32(Db.Scalar(cn, "select cantidadpedido from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido, producto)));
			}
		}

		// Opened from the menu, the screen waits in the supplier code without a message; the code is typed in the window's text colour.
		[Fact]
		public void OpensReadyForTheSupplierCode()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mCompras_PedidosLocales");
				var form = main.MdiChildren.OfType<frmIngresoPedidosLocales>().Single();
				Application.DoEvents();
				Assert.Empty(dialogs.Said);
				Control codigo = Ui.Get<Control>(form, "txtCodigoProveedor");
				Assert.True(codigo.ContainsFocus);
				Assert.Equal(SystemColors.WindowText, codigo.Controls[0].ForeColor);
			}
		}

		// An unknown code in Prov. and the window's X: once the screen is gone its Prov. is never checked again, so neither the close
		// nor the next screen's opening shows "El codigo de proveedor ingresado no existe!".
		[Fact]
		public void AfterClosingWithAnUnknownSupplierTheNextScreenOpensWithoutTheBox()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mCompras_PedidosLocales");
				var form = main.MdiChildren.OfType<frmIngresoPedidosLocales>().Single();
				Teclado.Click(Ui.Get<Control>(form, "txtCodigoProveedor").Controls[0], new Point(5, 5));
				Ui.Write("Q");
				form.Close();
				for (int i = 0; i < 10; i++)
					Application.DoEvents();
				Assert.True(form.IsDisposed);
				Ui.Menu(main, "mCompras_CrearPedido");
				for (int i = 0; i < 10; i++)
					Application.DoEvents();
				Assert.Single(main.MdiChildren.OfType<frmCrearPedido>());
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
