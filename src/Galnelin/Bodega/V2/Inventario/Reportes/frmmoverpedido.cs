// Galnelin.Bodega.V2.Inventario.Reportes.frmmoverpedido: asks for the order number and supplier code the order screen moves its
// lines to; flag is true only when both were typed and Mover was pressed.
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Inventario.Reportes
{
	public partial class frmmoverpedido : Form
	{
		public frmmoverpedido()
		{
			InitializeComponent();
		}

		public bool flag { get; private set; }
		public string pedido { get { return txtPedido.Text.Trim(); } }
		public string proveedor { get { return txtProveedor.Text.Trim(); } }

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			if (pedido == "" || proveedor == "")
			{
				AlertasSistema.Error("Ingrese el número de pedido y el código de proveedor de destino.");
				(pedido == "" ? (Control)txtPedido : txtProveedor).Focus();
				return;
			}
			flag = true;
			DialogResult = DialogResult.OK;
		}
	}
}
