// Tile of one home-delivery address of the transport guide (ctlGuiaDeTransporte): customer, address, carrier and number of boxes; when selectable a click raises OnSeleccionarDireccion with the address id as sender.
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlClienteDireccionEnvioDomicilio : UserControl
    {
        public event EventHandler OnSeleccionarDireccion;

        public int Pro_id_direccion { get; set; }
        private bool v_seleccionable;

        public ctlClienteDireccionEnvioDomicilio()
        {
            InitializeComponent();
            foreach (Control c in Controls) c.Click += Direccion_Click;
            Click += Direccion_Click;
        }

        public void construirControl(string pNombreCliente, string pDireccion, string pProveedorTransporte, int pCantidadCajas, int pIdDireccion, bool pSeleccionable)
        {
            lblCliente.Text = pNombreCliente;
            lblDireccion.Text = pDireccion;
            lblProveedor.Text = pProveedorTransporte;
            lblCajas.Text = pCantidadCajas + (pCantidadCajas == 1 ? " CAJA" : " CAJAS");
            Pro_id_direccion = pIdDireccion;
            v_seleccionable = pSeleccionable;
            Cursor = pSeleccionable ? Cursors.Hand : Cursors.Default;
        }

        private void Direccion_Click(object sender, EventArgs e)
        {
            if (v_seleccionable) OnSeleccionarDireccion?.Invoke(Pro_id_direccion, e);
        }
    }
}
