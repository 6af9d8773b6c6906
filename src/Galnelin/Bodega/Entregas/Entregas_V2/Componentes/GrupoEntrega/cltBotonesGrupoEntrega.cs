// Button of one delivery group of a document (entregas.ft_devuelve_botones_grupo_entrega) in ctlDetalleDocumentos: availability, transport and delivery form; clicking selects the group (OnClick).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes.GrupoEntrega
{
    public partial class cltBotonesGrupoEntrega : UserControl
    {
        /// <summary>
        /// new hides the inherited OnClick member. Callers subscribe to this event and not to
        /// Click, and the button's click raises it.
        /// </summary>
        public new event EventHandler OnClick;

        public int Pro_tipoDisponibilidad { get; private set; }
        public string Pro_DescripcionTransporte { get; private set; }
        public string Pro_DescripcionForma { get; private set; }
        public bool pro_EntregarVentanilla { get; private set; }
        public int pro_idGrupoEntrega { get; private set; }
        public string pro_sucursal_origen_requision { get; private set; }
        public int Pro_idFormaEntrega { get; private set; }

        /// <summary>
        /// The selection state lives only in the button's back colour. Reading it compares against
        /// that exact colour, so any other code that changes the colour also changes what this
        /// returns.
        /// </summary>
        public bool pro_EstaSeleccionado
        {
            get { return cmdDisponibilidad.BackColor == Color.FromArgb(0, 122, 204); }
            set
            {
                cmdDisponibilidad.BackColor = value ? Color.FromArgb(0, 122, 204) : Color.White;
                cmdDisponibilidad.ForeColor = value ? Color.White : Color.Black;
            }
        }

        public cltBotonesGrupoEntrega(int p_id_tipo_disponibilidad, string p_descripcion_disponibilidad, string p_descripcion_transporte,
                                      string p_descripcion_forma, bool p_es_primero, bool p_entregar_ventanilla, int p_id_grupo_entrega,
                                      string p_sucursal_origen_requision, string p_sucursal_destino_requision, int p_id_forma_entrega)
        {
            InitializeComponent();
            Pro_tipoDisponibilidad = p_id_tipo_disponibilidad;
            Pro_DescripcionTransporte = p_descripcion_transporte;
            Pro_DescripcionForma = p_descripcion_forma;
            pro_EntregarVentanilla = p_entregar_ventanilla;
            pro_idGrupoEntrega = p_id_grupo_entrega;
            pro_sucursal_origen_requision = p_sucursal_origen_requision;
            Pro_idFormaEntrega = p_id_forma_entrega;
            // The origin branch is added in parentheses when there is one: "Disponible" with
            // branch "S1" becomes "Disponible (S1)". A null or empty branch leaves the text as it
            // is.
            cmdDisponibilidad.Text = p_descripcion_disponibilidad
                + (string.IsNullOrEmpty(p_sucursal_origen_requision) ? "" : " (" + p_sucursal_origen_requision + ")");
            toolTip1.SetToolTip(cmdDisponibilidad, p_descripcion_forma + " / " + p_descripcion_transporte);
            // Only the first group starts selected. The control does not clear other groups'
            // buttons when one is selected, so that is left to the code that holds them.
            pro_EstaSeleccionado = p_es_primero;
        }

        /// <summary>
        /// The event is raised with this control as the sender, not the inner button, so handlers
        /// can read the group's properties. When nothing is subscribed, the click has no effect.
        /// </summary>
        public void cmdDisponibilidad_Click(object sender, EventArgs e)
        {
            OnClick?.Invoke(this, e);
        }
    }
}
