// Compras > Pedidos > Crear pedido: an order created for a supplier with the status picked, and the refusal without a status.
using System;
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
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Key(form, "txtCodigoProveedor", Keys.Return);
				Assert.Equal("Proveedor " + proveedor, Ui.Get<Control>(form, "txtNombreProveedor").Text);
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
