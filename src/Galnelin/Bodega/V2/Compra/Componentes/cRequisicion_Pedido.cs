// Galnelin.Bodega.V2.Compra.Componentes.cRequisicion_Pedido: the order number (requisiciones.numpedido) and quantity
// the purchasing screen adds the shown product with; Enter on the quantity raises the keydown flag the host polls.
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public partial class cRequisicion_Pedido : UserControl
	{
		public cRequisicion_Pedido()
		{
			InitializeComponent();
		}

		public bool keydown { get; set; }

		private void ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtCantidad.Focus();
		}

		private void txtCantidad_Enter(object sender, EventArgs e)
		{
			txtCantidad.SelectAll();
		}

		private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				keydown = true;
		}
	}
}
