// Quantity dialog of the delivery counter: asks how many units a scan stands for; OK only with a whole number greater than zero in txtCantidad.
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    public partial class frmIngresoCantidadEntrega : Form
    {
        public frmIngresoCantidadEntrega(string pTitulo)
        {
            InitializeComponent();
            lblTitulo.Text = pTitulo;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            int cantidad;
            if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                txtCantidad.SelectAll();
                txtCantidad.Focus();
                return;
            }
            txtCantidad.Text = cantidad.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
