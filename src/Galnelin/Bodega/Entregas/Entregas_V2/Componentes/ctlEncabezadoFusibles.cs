// Header of the delivery module (ctlContenedorPrincipal): one "fusible" button per delivery filter with the number of pending documents; a click raises OnSeleccionaFusibleFiltro.
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlEncabezadoFusibles : UserControl
    {
        // The numbers are stored (bitacora, documentos_liberados, recordatorios) and cast to
        // ctl_RecordatorioEntrega.tipo_recordatorio, so they must not change.
        public enum FILTROS_ENTREGA_REPUESTOS
        {
            DEFAULT = 0,
            TODO = 1,
            FACTURAS = 2,
            DOMICILIO = 3,
            AUTOSERVICIO = 4,
            ENTREGAR_MAS_TARDE = 5,
            PENDIENTE_PAGO = 6,
            TALLER = 7,
            RECIBIR_COMPRAS = 8,
            CANJE_PREMIO = 9,
            DEVOLUCIONES = 10,
            REFACTURAS = 11,
            RECIBIR_TRANSFERENCIA = 12,
            FACTURAS_NULAS = 13,
            FACTURAS_OTRAS_SUCURSALES = 14
        }

        public event EventHandler OnSeleccionaFusibleFiltro;

        private FILTROS_ENTREGA_REPUESTOS v_filtro = FILTROS_ENTREGA_REPUESTOS.TODO;

        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        public UsersLogin Pro_Usuario { get; set; }

        /// <summary>
        /// Setting this repaints the buttons, but it neither reloads the counts nor raises
        /// OnSeleccionaFusibleFiltro.
        /// </summary>
        public FILTROS_ENTREGA_REPUESTOS Pro_Filtro
        {
            get { return v_filtro; }
            set { v_filtro = value; MarcarFusible(); }
        }

        public ctlEncabezadoFusibles()
        {
            InitializeComponent();
            foreach (FILTROS_ENTREGA_REPUESTOS filtro in Enum.GetValues(typeof(FILTROS_ENTREGA_REPUESTOS)))
            {
                if (filtro == FILTROS_ENTREGA_REPUESTOS.DEFAULT) continue;
                Button boton = new Button();
                // The Tag holds the enum value, and the click, highlighting and counting code all
                // read the filter back from it.
                boton.Tag = filtro;
                boton.Size = new Size(112, 48);
                boton.FlatStyle = FlatStyle.Flat;
                boton.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold);
                // Until CargarConteos runs, the button shows the name with underscores turned into
                // spaces and no count.
                boton.Text = filtro.ToString().Replace('_', ' ');
                boton.Click += Fusible_Click;
                flowFusibles.Controls.Add(boton);
            }
            MarcarFusible();
        }

        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, UsersLogin pUsuario)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_Usuario = pUsuario;
            // A null user leaves the employee code null, and the label shows an empty string.
            Pro_CodigoEmpleado = pUsuario == null ? null : pUsuario.CodigoEmpleado;
            lblUsuario.Text = Pro_CodigoEmpleado ?? "";
            CargarConteos();
        }

        // Pending documents per filter, with the same query that fills the cards.
        private void CargarConteos()
        {
            // Without a connection the buttons keep the name-only text set in the constructor.
            if (Pro_Conexion == null) return;
            if (Pro_Conexion.State != System.Data.ConnectionState.Open) Pro_Conexion.Open();
            PgSqlCommand cmd = new PgSqlCommand("select filtro, count(*) from (" + ctlPanelTarjetas.ConsultaDocumentos(FILTROS_ENTREGA_REPUESTOS.TODO) + ") x group by filtro", Pro_Conexion);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            int[] conteos = new int[Enum.GetValues(typeof(FILTROS_ENTREGA_REPUESTOS)).Length];
            try
            {
                PgSqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    int filtro = Convert.ToInt32(dr.GetValue(0));
                    // A filter number outside the enum is ignored instead of indexing past the
                    // array.
                    if (filtro >= 0 && filtro < conteos.Length) conteos[filtro] = Convert.ToInt32(dr.GetValue(1));
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // On failure the employee label shows the error and the method returns before the
                // buttons are touched, so they keep their previous text.
                lblUsuario.Text = "Error: " + ex.Message;
                return;
            }
            int total = 0;
            foreach (int c in conteos) total += c;
            // The cast holds because the constructor only ever puts Buttons into flowFusibles.
            foreach (Button boton in flowFusibles.Controls)
            {
                var filtro = (FILTROS_ENTREGA_REPUESTOS)boton.Tag;
                // Each button becomes its name, a line break and its count, e.g. "ENTREGAR MAS
                // TARDE\n4".
                boton.Text = filtro.ToString().Replace('_', ' ') + "\n" + (filtro == FILTROS_ENTREGA_REPUESTOS.TODO ? total : conteos[(int)filtro]);
            }
        }

        private void MarcarFusible()
        {
            foreach (Button boton in flowFusibles.Controls)
            {
                bool activo = (FILTROS_ENTREGA_REPUESTOS)boton.Tag == v_filtro;
                boton.BackColor = activo ? Color.FromArgb(0, 122, 204) : Color.WhiteSmoke;
                boton.ForeColor = activo ? Color.White : Color.Black;
            }
        }

        private void Fusible_Click(object sender, EventArgs e)
        {
            // The setter repaints first, then the counts are refreshed, and only then is the host
            // told, so the new button is already highlighted when the host reacts.
            Pro_Filtro = (FILTROS_ENTREGA_REPUESTOS)((Button)sender).Tag;
            CargarConteos();
            // The host reads the filter from sender (boxed enum).
            OnSeleccionaFusibleFiltro?.Invoke(Pro_Filtro, e);
        }
    }
}
