/*
 * The constructor runs InitializeComponent, which lays out two panels and a three-by-two tile
 * panel that hosts six components.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Galnelin.Bodega.AdminProductos
{
    public partial class frmFormularioPruebas : Form
    {
        public frmFormularioPruebas()
        {
            InitializeComponent();
        }

        private void ultraTile3_StateChanged(object sender, TileStateChangedEventArgs e)
        {
        }
    }
}
