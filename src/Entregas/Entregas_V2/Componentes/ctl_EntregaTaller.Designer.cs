using System.Windows.Forms;
using System.IO.Ports;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    using Galnelin.Bodega.Objetos;
    using Galnelin.Bodega.Logica;
    public partial class ctl_EntregaTaller
    {
    }
}
