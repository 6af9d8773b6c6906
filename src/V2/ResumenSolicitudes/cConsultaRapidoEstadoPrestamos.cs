/*
 * Shows a one-line dashboard of loan-request and transfer problem counts for a chosen date and
 * branch, read from PostgreSQL. Setting Conexion opens or keeps a connection and fills the branch
 * combo; ObtenerDatos then runs three queries and writes the counts into the labels, their colours
 * and tooltips. The public count fields are shared state: ObtenerDatos fills them and the label
 * click handlers read them to decide whether to open a detail form with the same date and branch.
 * Automatic refresh starts only after UsuarioValido approves a user, and then runs every 600000 ms
 * (ten minutes) through timer1_Tick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.ResumenSolicitudes
{
    public partial class cConsultaRapidoEstadoPrestamos : UserControl
    {

        #region propiedad Conexion

        public PgSqlConnection psConnection;

        /// <summary>
        /// Setting a non-null value loads the branch list each time. The first value is copied into
        /// a new connection (string plus password) and opened. A later value replaces the stored
        /// connection only when the stored one is not open; if it is open, the new value is
        /// ignored.
        /// </summary>
        public PgSqlConnection Conexion
        {
            set
            {
                if (value != null)
                {
                    if (psConnection == null)
                    {
                        psConnection = new PgSqlConnection(value.ConnectionString);
                        psConnection.Password = value.Password;
                        psConnection.Open();
                    }
                    else
                    {
                        if (psConnection.State != ConnectionState.Open)
                        {
                            psConnection = value;
                            if (psConnection.State != ConnectionState.Open)
                            {
                                psConnection.Open();
                            }
                        }
                    }
                    this.CargarSucursaleS();
                }
            }
            get
            {
                return psConnection;
            }
        }

        private void CargarSucursaleS()
        {
            // The union adds a row with a null branch and the text "(Todas)", so the combo can
            // select all branches; its null value reaches the queries as a null sucursal
            // parameter.
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(
                   @"select null as sucursal,
	                               '(Todas)' as descripcion
                            union
                            select loc.sucursal,
	                               loc.descripcion
                            from public.localidades loc
                            where loc.tipo = 'T' and
	                              loc.activa
                            order by sucursal	  ", this.psConnection);

            DataTable tbl = new DataTable("dt1");
            adapter.Fill(tbl);
            this.cmbSucursal.DataSource = tbl;
            this.cmbSucursal.ValueMember = "sucursal";
            this.cmbSucursal.DisplayMember = "descripcion";
            // Starts the combo on the null "(Todas)" row instead of a specific branch.
            cmbSucursal.Value = DBNull.Value;
        }

        #endregion

        /// <summary>
        /// These counts keep the last values read by ObtenerDatos; the click handlers open detail
        /// forms only while the matching count is above zero.
        /// </summary>
        public int Producto_No_Devuelto;
        public int Producto_No_Entregado;
        public int Cantidad_Solicitudes;

        public int Cantidad_Transferencias_NO_Recibidas = 0;
        public int Cantidad_Transferido_Recibido_Con_Problemas = 0;

        public String Sucursal = "";

        public cConsultaRapidoEstadoPrestamos()
        {
            
            InitializeComponent();
            //Mostrar todos los prestamos
            this.Sucursal = "";
            // Replaces the fixed date set in the designer with today, so the first query uses the
            // current day.
            cmbFecha.Value = DateTime.Now;
        }
        
        /// <summary>
        /// Returns false without doing anything when no connection has been set; otherwise reopens
        /// a closed connection, runs the three queries in order on the same connection, updates
        /// every label and returns true.
        /// </summary>
        public bool ObtenerDatos()
        {
            // Clears all tooltips, including the ones set in the designer; afterwards only the
            // ratio and the two transfer labels get new tooltips here.
            this.toolTip1.RemoveAll();
            if (psConnection != null)
            {
                if (psConnection.State != ConnectionState.Open) {psConnection.Open(); }
                PgSqlCommand command = new PgSqlCommand(@"select sum( producto_no_entregado ) as producto_no_entregado,
	                                  sum( producto_no_devuelto ) as producto_no_devuelto,
	                                  count(*) as cantidad_solicitudes
                                from pocketpc.sp_rpt_solicitudes_handhelds (  :fecha, :sucursal)", this.psConnection);
                command.Parameters.Add("fecha", PgSqlType.Date).Value = cmbFecha.Value;
                command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;

                PgSqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    // sum returns null when the function yields no rows, so nulls become 0;
                    // count(*) in column 2 is never null.
                    Producto_No_Entregado = reader.IsDBNull(0) ? 0 : reader.GetInt32(0);
                    Producto_No_Devuelto = reader.IsDBNull(1) ? 0 : reader.GetInt32(1);
                    Cantidad_Solicitudes = reader.GetInt32(2);
                }
                reader.Close();

                this.lblNoDevuelto.Text = Producto_No_Devuelto.ToString() + " NO DEVUELTO";
                this.lblNoEntregado.Text = Producto_No_Entregado.ToString() + " NO ENTREGADO";
                // Both labels are reset to black first, so a label that was red from an earlier
                // refresh turns black once its count drops to zero.
                this.lblNoEntregado.Appearance.ForeColor = this.lblNoDevuelto.Appearance.ForeColor = Color.Black;
                if (Producto_No_Devuelto > 0)
                    this.lblNoDevuelto.Appearance.ForeColor = Color.Red;
                if (Producto_No_Entregado > 0)
                    this.lblNoEntregado.Appearance.ForeColor = Color.Red;

                this.toolTip1.SetToolTip(this.lblRatio, Producto_No_Entregado + " No Entregados de " + Cantidad_Solicitudes + " Solicitudes.");
                // The ratio uses undelivered products over requests, rounded to one decimal: 3
                // undelivered of 40 requests gives 3 / 40 * 100 = 7.5, shown as "7.5%". With zero
                // requests it shows "0%" instead of dividing by zero.
                if (Cantidad_Solicitudes > 0)
                    this.lblRatio.Text = Math.Round(Convert.ToDecimal(Producto_No_Entregado) / Convert.ToDecimal(Cantidad_Solicitudes) * 100, 1).ToString() + "%";
                else
                    this.lblRatio.Text = "0%";

                this.lblTransferenciasNoRecibidas.Appearance.ForeColor = Color.Black;
                // This query takes only the branch, not the date.
                command = new PgSqlCommand(@"select count(*) from  public.sp_rpt_transferencias_pendientes_recibir ( :sucursal )", this.psConnection);
                command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
                reader = command.ExecuteReader();
                if (reader.Read())
                {
                    // If no row is read, the count keeps its value from the previous refresh.
                    Cantidad_Transferencias_NO_Recibidas = reader.GetInt32(0);
                }
                reader.Close();
                if (Cantidad_Transferencias_NO_Recibidas > 0)
                {
                    this.lblTransferenciasNoRecibidas.Appearance.ForeColor = Color.Red;
                }
                this.lblTransferenciasNoRecibidas.Text = Cantidad_Transferencias_NO_Recibidas.ToString() + " TNR";
                this.toolTip1.SetToolTip(this.lblTransferenciasNoRecibidas, Cantidad_Transferencias_NO_Recibidas.ToString() + " Transferencias aun No Recibidas en Destino.");

                this.lblTranferenciaRecibidaConProblemas.Appearance.ForeColor = Color.Black;
                this.lblTranferenciaRecibidaConProblemas.Text = "0 TRCP";
                // Counts distinct transfer numbers, so a transfer with several problem products
                // counts once.
                command = new PgSqlCommand(@"select count(*)
                        from
                                (select distinct numerotransferencia
                                 from public.sp_devuelve_resumen_productos_transferidos_recibidos ( :sucursal, :fecha ) ) x ", this.psConnection);
                command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
                command.Parameters.Add("fecha", PgSqlType.Date).Value = cmbFecha.Value;

                reader = command.ExecuteReader();
                if (reader.Read())
                {
                    Cantidad_Transferido_Recibido_Con_Problemas = reader.GetInt32(0);
                }
                reader.Close();
                if (Cantidad_Transferido_Recibido_Con_Problemas > 0)
                {
                    this.lblTranferenciaRecibidaConProblemas.Appearance.ForeColor = Color.Red;
                }
                this.lblTranferenciaRecibidaConProblemas.Text = Cantidad_Transferido_Recibido_Con_Problemas.ToString() + " TRCP";
                this.toolTip1.SetToolTip(this.lblTranferenciaRecibidaConProblemas, Cantidad_Transferido_Recibido_Con_Problemas.ToString() + " Transferencias Recibidas con Problema.");
                
                return true;
            }
            return false;
        }

        private void cmdConsultar_Click(object sender, EventArgs e)
        {
           this.ObtenerDatos();

        }

        #region Valida Usuario Autorizado

        /// <summary>
        /// Checks the user through a database function and starts the refresh timer only when the
        /// result converts to true; returns false without a query when no connection is set.
        /// </summary>
        public bool UsuarioValido(string pUser)
        {
            if (psConnection != null)
            {
                if (psConnection.State != ConnectionState.Open)
                { psConnection.Open(); }

                PgSqlCommand command = new PgSqlCommand("select * from pocketpc.sp_usuario_consutlta_solicitudes_es_valido ( :user )", psConnection);
                command.Parameters.Add("user", PgSqlType.VarChar).Value =  pUser;

                bool TieneAcceso = Convert.ToBoolean(command.ExecuteScalar());
                if (TieneAcceso)
                {
                    timer1.Start();
                }
                return TieneAcceso;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Each tick repeats the same query as the refresh button, using whatever date and branch
        /// are currently selected.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.ObtenerDatos();
        }

        private void lblNoEntregado_Click(object sender, EventArgs e)
        {
            if (Producto_No_Entregado > 0)
            {
                // The last argument tells the shared detail form which case to show; the other
                // label handlers pass different texts. Setting MdiParent to the hosting form opens
                // it as an MDI child of that form.
                frmConsultaQuerySolicitudesNoDevueltasNoEntregadas frmConsulta = new frmConsultaQuerySolicitudesNoDevueltasNoEntregadas(psConnection, (DateTime)cmbFecha.Value, cmbSucursal.Value.ToString(), "ENTREGADO");
                frmConsulta.MdiParent = this.ParentForm;
                frmConsulta.Show();
            }
        }

        private void lblNoDevuelto_Click(object sender, EventArgs e)
        {
            if (Producto_No_Devuelto > 0)
            {
                frmConsultaQuerySolicitudesNoDevueltasNoEntregadas frmConsulta = new frmConsultaQuerySolicitudesNoDevueltasNoEntregadas(psConnection, (DateTime)cmbFecha.Value, cmbSucursal.Value.ToString(), "DEVUELTO");
                frmConsulta.MdiParent = this.ParentForm;
                frmConsulta.Show();
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Opens the request grid for the selected date only, without the branch filter,
            // centred on screen.
            frmConsultaGridSolicitudes frmConsulta = new frmConsultaGridSolicitudes(psConnection, (DateTime)cmbFecha.Value); 
            frmConsulta.MdiParent = this.ParentForm;
            frmConsulta.StartPosition = FormStartPosition.CenterScreen;
            frmConsulta.Show();
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void lblTransferenciasNoRecibidas_Click(object sender, EventArgs e)
        {
            // Uses the count from the last refresh, so the form opens only if that refresh found
            // pending transfers.
            if (this.Cantidad_Transferencias_NO_Recibidas > 0)
            {
                frmConsultaQuerySolicitudesNoDevueltasNoEntregadas frmConsulta = new frmConsultaQuerySolicitudesNoDevueltasNoEntregadas(psConnection, (DateTime)cmbFecha.Value, cmbSucursal.Value.ToString(), "TRANSFERENCIAS NO RECIBIDAS");
                frmConsulta.MdiParent = this.ParentForm;
                frmConsulta.Show();
            }
        }

        private void lblTranferenciaRecibidaConProblemas_Click(object sender, EventArgs e)
        {
            // Same pattern as the other labels, opened only when the last refresh found transfers
            // received with problems.
            if (this.Cantidad_Transferido_Recibido_Con_Problemas > 0)
            {
                frmConsultaQuerySolicitudesNoDevueltasNoEntregadas frmConsulta = new frmConsultaQuerySolicitudesNoDevueltasNoEntregadas(psConnection, (DateTime)cmbFecha.Value, cmbSucursal.Value.ToString(), "TRANSFERENCIAS CON PROBLEMAS DE RECIBO");
                frmConsulta.MdiParent = this.ParentForm;
                frmConsulta.Show();
            }
        }

    }
}
