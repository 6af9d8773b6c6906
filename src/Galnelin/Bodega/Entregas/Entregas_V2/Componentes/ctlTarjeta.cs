// One card of ctlPanelTarjetas: a pending document (number, customer, date) of one delivery filter; a click anywhere on it raises OnClickTarjeta.
using System;
using System.Drawing;
using System.Windows.Forms;
using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlTarjeta : UserControl
    {
        /// <summary>
        /// Raised with the card itself as sender, whether the click lands on the card background or
        /// on any of its labels.
        /// </summary>
        public event EventHandler OnClickTarjeta;

        public FILTROS_ENTREGA_REPUESTOS Pro_Filtro { get; private set; }
        public string Pro_NumeroDocumentoUnico { get; private set; }

        public ctlTarjeta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The header shows the filter name with underscores turned into spaces, so a value named
        /// A_B reads "A B". A null date leaves the date label empty.
        /// </summary>
        public ctlTarjeta(FILTROS_ENTREGA_REPUESTOS pFiltro, string pNumeroDocumento, string pNombre, DateTime? pFecha) : this()
        {
            Pro_Filtro = pFiltro;
            Pro_NumeroDocumentoUnico = pNumeroDocumento;
            lblTipo.Text = pFiltro.ToString().Replace('_', ' ');
            lblNumero.Text = pNumeroDocumento;
            lblNombre.Text = pNombre;
            lblFecha.Text = pFecha.HasValue ? pFecha.Value.ToString("dd/MM/yyyy") : "";
            // A click on a label is not raised as a click on the UserControl, so each child
            // forwards its own. Only the controls present now, the four labels built by
            // InitializeComponent through this(), get the handler.
            foreach (Control c in Controls) c.Click += (s, e) => OnClickTarjeta?.Invoke(this, e);
            Click += (s, e) => OnClickTarjeta?.Invoke(this, e);
        }
    }
}
