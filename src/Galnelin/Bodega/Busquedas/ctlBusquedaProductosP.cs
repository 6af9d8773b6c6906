// Product search control (Galnelin.Bodega.Busquedas.ctlBusquedaProductosP): src only imports its static members (ctl_EntregaTaller.Eventos.cs, `using static`) and calls none, so it carries no members.
using System.Windows.Forms;

namespace Galnelin.Bodega.Busquedas
{
    public class ctlBusquedaProductosP : UserControl
    {
    }
}
