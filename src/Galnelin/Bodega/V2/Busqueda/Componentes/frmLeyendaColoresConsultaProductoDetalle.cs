// Colour legend of the product lookup (Galnelin.Bodega.V2.Busqueda.Componentes.frmLeyendaColoresConsultaProductoDetalle): a small window shown while the mouse is over the legend button; the lookup also paints combo rows with its lblColorCombo colour.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    public partial class frmLeyendaColoresConsultaProductoDetalle : Form
    {
        public frmLeyendaColoresConsultaProductoDetalle()
        {
            InitializeComponent();
        }

        public Label lblColorCombo
        {
            get { return cPanelColoresConsultaProducto1.lblColorCombo; }
        }

        // Shown on hover: it must not take the focus from the lookup.
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void frmLeyendaColoresConsultaProductoDetalle_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                Location = new Point(Cursor.Position.X + 16, Cursor.Position.Y + 16);
        }
    }
}
