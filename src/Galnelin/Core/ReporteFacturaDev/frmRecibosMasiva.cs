// Galnelin.Core.ReporteFacturaDev.frmRecibosMasiva: the mass receipt-printing window of the core library. src only imports its
// static members (using static in ctlDetalleDocumentos.EventosYLealtad.cs) and uses none, so nothing beyond the form itself is needed.
using System.Windows.Forms;

namespace Galnelin.Core.ReporteFacturaDev
{
	public class frmRecibosMasiva : Form
	{
		public frmRecibosMasiva()
		{
			Text = "Impresión masiva de recibos";
		}
	}
}
