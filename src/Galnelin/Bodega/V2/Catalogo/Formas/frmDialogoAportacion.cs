// Contribution type dialog (Galnelin.Bodega.V2.Catalogo.Formas.frmDialogoAportacion): asks whether a part not found is contributed from the LaserCat catalogue or entered by hand; OK leaves the choice in TipoAportacionSeleccionada.
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    public partial class frmDialogoAportacion : Form
    {
        public enum TipoAportacion
        {
            LaserCat = 1,
            Manual = 2
        }

        public TipoAportacion TipoAportacionSeleccionada { get; private set; } = TipoAportacion.Manual;

        public frmDialogoAportacion()
        {
            InitializeComponent();
        }

        private void cmdLaserCat_Click(object sender, EventArgs e)
        {
            TipoAportacionSeleccionada = TipoAportacion.LaserCat;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdManual_Click(object sender, EventArgs e)
        {
            TipoAportacionSeleccionada = TipoAportacion.Manual;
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
