// Note dialog (Galnelin.Bodega.V2.Catalogo.Formas.frmDescripcionAdicionalProductoEnVehiculo): asks for the additional description of a product fitted to a catalogue vehicle (position, side...); the caller reads txtDescripcionAdicional after OK.
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    public partial class frmDescripcionAdicionalProductoEnVehiculo : Form
    {
        public frmDescripcionAdicionalProductoEnVehiculo()
        {
            InitializeComponent();
            txtDescripcionAdicional.Value = "";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
