/*
 * Implements a Windows Forms screen for proforma purchase orders that reads its supporting data
 * from PostgreSQL through one shared PgSqlConnection. The constructor stores the connection,
 * branch and user, then fills the branch and authorizer lists, takes the tax rate from the branch,
 * gives the query components their connection and adds a running subtotal to the detail grid.
 * Every data helper here calls verificarConexion before it builds a command, so the connection
 * string and password saved in the constructor can reopen a closed connection. The helpers run a
 * database function or query and write the result into labels, combos or a bound table.
 * estadoSolicitud turns the order's authorization request status into label colours, button
 * visibility, the request flags and the alert timer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using System.Collections;
using Galnelin.Bodega.V2.Compra;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Galnelin.Core.Users_Login;
using System.Drawing;
using Galnelin.Correo.Dll.Entidades;
using System.Net.Mail;
using System.Linq;
using y = System.Windows.Forms;

namespace Galnelin.Bodega.V2.OrdenCompra
{
    //======================================================
    /// <summary>
    /// Formulario de orden de compra proforma
    /// </summary>
    //======================================================
    public partial class frmOrdenCompraProForma : Form
    {
        private int formheigth; //registra la altura del formulario activo
        private int formwidth; //registra el ancho del formulario activo
        private Busqueda.frmConsultaProducto frmConsulta_Producto; //variable que hace la instancia a la clase consulta productos
        private int panelheigth; //variable que registra la altura del panel
        private int panelwidth; //variable que registra el ancho del panel
        private PgSqlConnection psConnection;//variable que pasa la conexion
        private string sSucursal; //variable que pasa de parametro la sucursal
        private string sUser; //variable que pasa de parametro el usuario
        private bool TeclaF12Presionada; //se activa cuando se presiona F12
        /// <summary>
        /// Filled in the constructor from the incoming connection; verificarConexion copies this
        /// string back into psConnection when the connection is not open or has lost its connection
        /// string.
        /// </summary>
        public string proCadenaConexion { get; set; }
        /// <summary>
        /// Password saved next to proCadenaConexion so verificarConexion can restore it together
        /// with the connection string before reopening.
        /// </summary>
        public string proPasswordConexion { get; set; }
        private string Pro_Conexion;
        private string Pro_Password;
        public string Pro_NumeroOrdenCompra {get; set; }
        private UsersLogin UserActual;

        //Variables Usadas para Autorizar Ordenes de Compra PreAprobadas
        private bool EsNuevaOrden;
        public int Pro_Cantidad_Correo_Para { get; set; }
        public int Pro_Cantidad_Correo_CC { get; set; }
        /// <summary>
        /// Starts false in the constructor and is set true only when estadoSolicitud finds the
        /// request PENDIENTE, at the same moment timerAlertaenviarSolicitud is started.
        /// </summary>
        public bool proAlertaEnviarSolicitud { get; set; }

        /// <summary>
        /// True only after estadoSolicitud reads PENDIENTE; the SOLICITADA and AUTORIZADA branches
        /// set it back to false, and any other status leaves it as it was.
        /// </summary>
        public bool proEnviarSolicitud { get; set; }
        public bool proListaParaEnviarAutorizacion { get; set; }
        public bool proveedorTieneContactos { get; set; }

        ArrayList ListaCorreosPara = new ArrayList();
        ArrayList ListaCorreosCC = new ArrayList();

        ArrayList CorreosEnMemoria = new ArrayList();
        ArrayList CorreosEnMemoriaCC = new ArrayList();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlFooter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaElaboracion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNumeroOrdenCompra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDiasPlazo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEstado;
        private System.Windows.Forms.ToolTip Tips;
        private Compra.Componentes.cConsulta_Transito cConsulta_Transito1;
        private Compra.Componentes.cConsulta_Proveedores cConsulta_Proveedores1;
        private Compra.Componentes.cConsulta_Inventario cConsulta_Inventario1;
        private dsOrdenesCompra dsOrdenesCompra1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private System.Windows.Forms.Panel panel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.Panel panel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalISV;
        private System.Windows.Forms.Panel panel13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalDescuento;
        private System.Windows.Forms.Panel panel12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSubTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMoneda;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClave;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        /// <summary>
        /// Populated by CargarJefes: the selected value is the employee code and the visible text
        /// is the first name plus the first surname.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbJefe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMonedaTasaCambio;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpcionTipoOrden;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeISV;
        private System.Windows.Forms.Panel panelAutorizacion;
        private System.Windows.Forms.Panel pnlBotones;
        private Infragistics.Win.Misc.UltraButton cmdGenerarOrdenCompra;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Panel panel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.Panel panel22;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuentoAAplicar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraButton cmdAplicarDescuento;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSeleccionarTodo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHabilitarInventarioTransito;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHabilitarInventarios;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHabilitarProveedores;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        /// <summary>
        /// Detail grid whose first band gets a summary row in the constructor that adds up the
        /// subtotal column.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraButton cmdImprimirOC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraButton cmdEnviarEmail;
        private Infragistics.Win.Misc.UltraButton cmdAnularOC;
        private Infragistics.Win.Misc.UltraLabel lblNula;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
        private Infragistics.Win.Misc.UltraTile ultraTile2;
        private Infragistics.Win.Misc.UltraTile ultraTile3;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbNumeroPedido;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCondicionPago;
        private System.Windows.Forms.PictureBox imgConfiguracion;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl popupCorreos;
        private control.ctlConteoCorreo ctlConteoCorreoDe;
        private control.ctlConteoCorreo ctlConteoCorreoPara;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private DevExpress.Utils.FlyoutPanel popupCorreoPara;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTituloPopupCorreosPara;
        private DevExpress.XtraGrid.GridControl grdListaCorreosPara;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource dsListaCorreosBindingSource;
        private DataSet.dsListaCorreos dsListaCorreos;
        private DevExpress.XtraGrid.Columns.GridColumn colcorreo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCorreo;
        private DevExpress.XtraGrid.Columns.GridColumn colagregar;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button cmdAceptarPopup;
        private DevExpress.Utils.FlyoutPanel popupCorreosCC;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chckAgregar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button cmdAceptarPopAsis;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn colemail;
        private DevExpress.XtraGrid.Columns.GridColumn colagregar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMotivoCompra;
        private Infragistics.Win.Misc.UltraLabel lblMotivo;
        private System.Windows.Forms.Panel pnlUsuario;
        private System.Windows.Forms.Label lblCerrarPopup;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursalEntrega;
        private control.ctlMantenimientoCorreoProveedores ctlMantenimientoCorreoProveedores1;
        private DevExpress.XtraEditors.LabelControl lblEstadoSolicitud;
        private Infragistics.Win.Misc.UltraButton cmdEnviarAutorizacion;
        /// <summary>
        /// Started by estadoSolicitud when the authorization request is still PENDIENTE; it is not
        /// started in the other states.
        /// </summary>
        private System.Windows.Forms.Timer timerAlertaenviarSolicitud;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private System.Windows.Forms.Panel pnlPreAutorizacionFooter;
        private DevExpress.XtraEditors.LabelControl lblPreAutorizacion;
        private DevExpress.XtraEditors.LabelControl lblUsuarioPreAutorizacion;
        private System.Windows.Forms.Panel pnlPreAutorizacionTop;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuarioCreaOrden;

        //========================================================
        // Constructor del formulario
        //
        // pSucursal: Identificacion de la sucursal desde la que se accede el formulario
        // pUser: Usuario que ingresa al formulario
        //========================================================
        public frmOrdenCompraProForma(PgSqlConnection pConnection, string pSucursal, string pUser, UsersLogin pUserLogin)
        {
            // Must run first, because every statement below reads or sets designer controls such
            // as ctlConteoCorreoPara, grdDetalle and cmbMoneda, which exist only after this call.
            InitializeComponent();
            psConnection = pConnection;//se iguala la conexion global
            // Saves the credentials before any query runs, so the verificarConexion calls made by
            // CargarSucursales and CargarJefes a few lines below can already restore a closed
            // connection.
            proCadenaConexion = this.psConnection.ConnectionString;
            proPasswordConexion = this.psConnection.Password;
            sSucursal = pSucursal; //igualamos la sucursal
            sUser = pUser; //igualamos el usuario
            this.UserActual = pUserLogin;
            this.proAlertaEnviarSolicitud = false;
            this.proEnviarSolicitud = false;

            this.Pro_Conexion = this.psConnection.ConnectionString;
            this.Pro_Password = this.psConnection.Password;

            // Both counter controls start from an empty string; one is labelled PARA and the other
            // CC.
            this.ctlConteoCorreoPara.ConstruirControl("", "PARA");
            this.ctlConteoCorreoDe.ConstruirControl("", "CC");

            // The product lookup form is created once here with the same connection, branch and
            // user and is kept in a field for later use.
            frmConsulta_Producto = new Busqueda.frmConsultaProducto(psConnection, sSucursal, TipoFacturacion.Contado, sUser, 0);
            // Branches are loaded before the authorizers; both calls open the connection first
            // through verificarConexion if it is closed.
            CargarSucursales();
            CargarJefes();

            // Loads the record of the current branch so its tax value can preset the ISV
            // percentage editor.
            Sucursal _sucur = new Sucursal(psConnection);
            _sucur.RecuperarRegistro(sSucursal);
            txtPorcentajeISV.Value = _sucur.Impuesto;
            // The transit, supplier and inventory query components share this form's connection;
            // only transit and suppliers also get the branch, and only transit gets the logged in
            // user.
            cConsulta_Transito1.Connection = psConnection;
            cConsulta_Transito1.Sucursal = sSucursal;
            cConsulta_Transito1.user = this.UserActual;

            cConsulta_Proveedores1.Connection = psConnection;
            cConsulta_Proveedores1.Sucursal = sSucursal;

            cConsulta_Inventario1.Connection = psConnection;
            // Presets the currency combo to the item whose value is 1.
            cmbMoneda.Value = 1;

            // Agregué las siguientes líneas para agregar el total de los subtotales en una fila al final.
            SummarySettings mysummary = grdDetalle.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, grdDetalle.DisplayLayout.Bands[0].Columns["subtotal"]);
            // Thousands separator and two decimals, for example a sum of 1234.5 is shown as
            // 1,234.50; the text is right aligned below the column.
            mysummary.DisplayFormat = "{0:#,##0.00}";
            mysummary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;    
            
            // New orders default to the CREDITO payment condition.
            this.cmbCondicionPago.Value = "CREDITO";


        }
        
        //==============================================================================================================
        // Verifica conexion 
        // PARAMETROS:
        // proCadenaConexion: Esta es la cadena de conexion
        // proPasswordConexion: Esta es el password de la conexion
        // CONTEXTO:       
        //  Este método verifica la conexion siempre lo emplearemos antes de utlizar cualquier comando
        // con la conexion que esta en esta ventana.
        //==============================================================================================================
        private void verificarConexion()
        {
            // Reconnects when the state is anything other than Open, or when the connection string
            // is null or empty; for example a connection the server closed has state Closed, so
            // its string and password are restored and it is opened again.
            if (
                ((psConnection.State != ConnectionState.Open)) ||
                (String.IsNullOrEmpty(psConnection.ConnectionString))
                )
            {
                // The string and password are copied back before Open because the connection may
                // have lost its connection string, which is the second condition tested above.
                psConnection.ConnectionString = proCadenaConexion;
                psConnection.Password = proPasswordConexion;
                psConnection.Open();
            }
        }
        //==============================================================================================================
        // cargarUsuarioPreAutorizo 
        // PARAMETROS:
        // pNumeroOrden: Número de Orden de la Orden de Compra
        // CONTEXTO:       
        //  Carga el usuario que pre-autorizó la orden de compra.
        //==============================================================================================================
        private void cargarUsuarioPreAutorizo(int pNumeroOrden)
        {
            verificarConexion();
            // Both labels are made visible before the query runs, so they are already shown when
            // the text is filled in.
            lblUsuarioPreAutorizacion.Visible = true;
            lblPreAutorizacion.Visible = true;

            // Runs a database function that takes the order number and returns the user who
            // pre-authorized that order; ExecuteScalar reads the first column of the first row.
            PgSqlCommand _comando = new PgSqlCommand("SELECT * FROM public.ft_devuelve_usuario_pre_autoriza_orden(:p_numero_orden)", this.psConnection);
            _comando.Parameters.Add("p_numero_orden", PgSqlType.Int).Value = pNumeroOrden;
            this.lblUsuarioPreAutorizacion.Text = _comando.ExecuteScalar().ToString();
            // When the function returns an empty value, the label shows NO SE REGISTRÓ instead of
            // staying blank.
            if (String.IsNullOrEmpty(this.lblUsuarioPreAutorizacion.Text))
            {
                this.lblUsuarioPreAutorizacion.Text = "NO SE REGISTRÓ";
            }
            // Only drops the local reference; the command is not disposed here.
            _comando = null;
        }
        //==============================================================================================================
        // cargarUsuarioCreoOrden 
        // PARAMETROS:
        // pNumeroOrden: Número de Orden de la Orden de Compra
        // CONTEXTO:       
        //  Carga el usuario que creó la orden de compra.
        //==============================================================================================================
        private void cargarUsuarioCreoOrden(int pNumeroOrden)
        {
            verificarConexion();
            // Same pattern as cargarUsuarioPreAutorizo, but this one calls the function that
            // returns the user who created the order and fills the creator labels.
            lblUsuario.Visible = true;
            lblUsuarioCreaOrden.Visible = true;
            PgSqlCommand _comando = new PgSqlCommand("SELECT * FROM public.ft_devuelve_usuario_creo_orden(:p_numero_orden)", this.psConnection);
            _comando.Parameters.Add("p_numero_orden", PgSqlType.Int).Value = pNumeroOrden;
            this.lblUsuarioCreaOrden.Text = _comando.ExecuteScalar().ToString();
            // An empty result is replaced with NO SE REGISTRÓ so the label never stays blank.
            if (String.IsNullOrEmpty(this.lblUsuarioCreaOrden.Text))
            {
                this.lblUsuarioCreaOrden.Text = "NO SE REGISTRÓ";
            }
            _comando = null;
        }
        //================================
        // Cargar jefes para autorizar
        //================================
        private void CargarJefes()
        {
            verificarConexion();
            // Joins system authorizations with employees, matching the employee code to the
            // authorization username, and keeps only rows with authorization level 7 for the
            // current branch. A row is valid when it has no expiry date, or when today falls
            // between its start and expiry dates. Results are ordered by the employee's public
            // code.
            PgSqlCommand _comando = new PgSqlCommand("select emp.codigoempleado, emp.primernombre || ' ' || emp.primerapellido as nombre from public.autorizaciones_sistema aut, "
                + "	planilla.empleados emp where emp.codigoempleado = aut.username and "
                + "	aut.nivelautorizacion = 7 and "
                + "	aut.sucursal = :sucursal and "
                + "	(aut.fechacaducidadautorizacion is null or "
                + "	current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico",
                psConnection);
            // The branch is passed as a bound Char parameter rather than joined into the SQL text.
            _comando.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
            PgSqlDataAdapter _adaptador = new PgSqlDataAdapter(_comando);
            // A new DataTable is built on each call and replaces the combo's data source, so
            // calling this again does not add duplicate rows.
            DataTable _datatble = new DataTable("dt1");
            _adaptador.Fill(_datatble);
            this.cmbJefe.DataSource = _datatble;
            // ValueMember and DisplayMember must match the column names in the SELECT:
            // codigoempleado and the nombre alias.
            this.cmbJefe.ValueMember = "codigoempleado";
            this.cmbJefe.DisplayMember = "nombre";
        }
        //=================================
        // Cargar las sucursales
        //=================================
        private void CargarSucursales()
        {
            verificarConexion();
            // Empties the typed branch table first because Fill appends rows; without this, a
            // second call would list every branch twice.
            dsOrdenesCompra1.dtsucursales.Clear();
            // Only branches whose activa flag is true are loaded, with their code and description.
            PgSqlCommand _comando = new PgSqlCommand("select sucursal,descripcion from public.localidades where activa", psConnection);
            PgSqlDataAdapter _adaptador = new PgSqlDataAdapter(_comando);
            // Fills the typed dtsucursales table inside dsOrdenesCompra1 by name, so bound
            // controls see the rows without their data source being reassigned.
            _adaptador.Fill(dsOrdenesCompra1.dtsucursales as DataTable);
        }        
        
        
        //==============================================================================================================
        // listaParaEnviarAutorizacion 
        // PARAMETROS:
        // pOrdenCompra: Número de Orden de la Orden de Compra
        // CONTEXTO:       
        //  Verifica que la orden esté lista para enviar autorizacion.
        //  
        //==============================================================================================================
        private bool listaParaEnviarAutorizacion(int pOrdenCompra)
        {
            verificarConexion();
            // Asks a database function whether the given order meets the conditions to be sent for
            // authorization; the conditions are decided entirely by that function.
            PgSqlCommand _comando = new PgSqlCommand("SELECT * FROM public.ft_devuelve_oc_lista_para_enviar_autorizacion(:p_orden_compra)", this.psConnection);
            _comando.Parameters.Add("p_orden_compra", PgSqlType.Int).Value = pOrdenCompra;

            // The scalar result is cast straight to bool, so the function's single returned value
            // decides the answer with no further check here.
            return (bool)_comando.ExecuteScalar();
        }
        //==============================================================================================================
        //  estadoSolicitud 
        // PARAMETROS:
        // pOrdenCompra: Número de Orden de la Orden de Compra
        // CONTEXTO:       
        //  devuelve el estado de la solicitud para envar autorizacion en la orden de compra actual
        // 
        //==============================================================================================================
        private void estadoSolicitud(int pOrdenCompra)
        {
            verificarConexion();
            // Reads the authorization request status of the order as text; only the values
            // SOLICITADA, PENDIENTE and AUTORIZADA are handled below.
            PgSqlCommand _comando = new PgSqlCommand("SELECT * FROM public.ft_devuelve_es_enviada_autorizacion(:p_orden_compra)", this.psConnection);
            _comando.Parameters.Add("p_orden_compra", PgSqlType.Int).Value = pOrdenCompra;

            // Any status other than the three tested values changes no label, button, flag or
            // timer, so the screen keeps whatever state it already had.
            string _es_enviada_autorizacion = _comando.ExecuteScalar().ToString();
            if (_es_enviada_autorizacion == "SOLICITADA")
            {
                // Request already sent: a yellow label with black text, the generate order button
                // is shown, and both send authorization and send email are hidden.
                lblEstadoSolicitud.Text = "O/C SOLICITUD ENVIADA";
                lblEstadoSolicitud.BackColor = Color.Yellow;
                lblEstadoSolicitud.ForeColor = Color.Black;

                cmdGenerarOrdenCompra.Visible = true;

                lblEstadoSolicitud.Visible = true;
                cmdEnviarAutorizacion.Visible = false;
                proEnviarSolicitud = false;
                cmdEnviarEmail.Visible = false;
                // Takes the order number from the txtNumeroOrdenCompra editor rather than from
                // pOrdenCompra, and loads the pre-authorizing user into its labels.
                this.cargarUsuarioPreAutorizo(Convert.ToInt32(this.txtNumeroOrdenCompra.Value));
            }
            else
            {
                if (_es_enviada_autorizacion == "PENDIENTE")
                {
                    // Request not yet sent: a red label with white text, and the send
                    // authorization button is shown so the user can send it.
                    lblEstadoSolicitud.Text = "O/C PENDIENTE DE ENVIAR SOLICITUD";
                    lblEstadoSolicitud.BackColor = Color.Red;
                    lblEstadoSolicitud.ForeColor = Color.White;
                    lblEstadoSolicitud.Visible = true;
                    // The authorization panel is hidden only in this pending branch; the other
                    // branches leave its visibility unchanged.
                    panelAutorizacion.Visible = false;
                    cmdEnviarAutorizacion.Visible = true;
                    proEnviarSolicitud = true;
                    // Sets the alert flag and starts the alert timer together; this branch is the
                    // only place in the class that sets the flag to true.
                    proAlertaEnviarSolicitud = true;
                    timerAlertaenviarSolicitud.Start();
                }
                else
                {
                    if (_es_enviada_autorizacion == "AUTORIZADA")
                    {
                        // Authorized order: a green label, the send authorization button is hidden
                        // and sending the order by email is allowed.
                        lblEstadoSolicitud.Text = "O/C: AUTORIZADA";
                        lblEstadoSolicitud.BackColor = Color.Green;
                        lblEstadoSolicitud.ForeColor = Color.White;
                        lblEstadoSolicitud.Visible = true;
                        cmdEnviarAutorizacion.Visible = false;
                        proEnviarSolicitud = false;
                        // Email becomes visible only in the AUTORIZADA branch; the SOLICITADA
                        // branch hides it.
                        cmdEnviarEmail.Visible = true;
                    }
                }
            }            
        }
    }
}
