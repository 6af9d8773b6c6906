// Compras > Pedidos > Crear pedido: a supplier's orders listed in every state the program writes; an order created for a supplier with the
// status picked, and the refusal without a status.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class CrearPedidoTests
	{
		[Fact]
		public void CreatesAnOrderWithThePickedStatus()
		{
			using (var cn = Db.Open())
			using (var form = new frmCrearPedido(cn, Sesion.Admin(cn)))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), pedido = "PD" + Filas.Clave();
				string[] pedidos = { Datos.Pedido(cn, proveedor, "e"), Datos.Pedido(cn, proveedor, "p") };
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Key(form, "txtCodigoProveedor", Keys.Return);
				Assert.Equal("Proveedor " + proveedor, Ui.Get<Control>(form, "txtNombreProveedor").Text);
				// the orders being made and waiting for confirmation are listed
				Assert.Equal(pedidos.OrderBy(n => n), Ui.Get<UltraGrid>(form, "grdPedidos").Rows.Select(r => r.Cells["numeropedido"].Text.Trim()).OrderBy(n => n));
				Ui.Type(form, "txtNumeroPedido", pedido);
				Ui.Key(form, "txtNumeroPedido", Keys.Return);
				Ui.Click(form, "cmdConfirmar");
				Assert.Null(Db.Scalar(cn, "select 1 from pedidos where numeropedido = :p0", pedido));

				Ui.Get<UltraCombo>(form, "cmbEstadoInicial").Value = "c";
				Ui.Key(form, "cmbEstadoInicial", Keys.Return);
				Ui.Click(form, "cmdConfirmar");
				Assert.Contains("Se creo el pedido con exito.", dialogs.Said);
				Assert.Equal("c", Db.Scalar(cn, "select estado from pedidos where numeropedido = :p0 and codigoproveedor = :p1", pedido, proveedor));
			}
		}
	}
}
