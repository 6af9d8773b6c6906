// Wait form of the delivery module, shown by ctlContenedorPrincipal's splash screen manager while a document loads.
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class frmEspera : Form
    {
        public frmEspera()
        {
            InitializeComponent();
        }
    }
}
