/*
 * Runs a Windows Forms delivery screen for one branch, built from a PostgreSQL connection, a
 * branch code and the logged-in user. The constructor first asks a database function whether the
 * user may open the window; on refusal it sets V_DeshabilitarVentana and stops, so the rest of the
 * setup never runs. Otherwise it shows the employee's name, hands the shared connection and branch
 * to the listing bar controls, loads the branch's active mechanics, and adds sum footers to the
 * integer columns of grdDetalle. Every tab change reopens the connection if needed and resets the
 * form through cmdNuevaEntrega_Click. It then sets the current document type, shows only the
 * matching listing bar and relabels the grid. The Entregar and Devolver buttons set
 * opAccionEnProductos to 1 or 2, and that value drives the button colours.
 */
using Galnelin.Bodega.DataSets;
using Galnelin.Core.Users_Login;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.WorkShop.DataSets;
namespace Galnelin.Bodega.Entregas
{
    public partial class frmEntregas : Form
    {
        /// <summary>
        /// Scratch dataset for VerificarEntregaMecanicos. That method clears its rows and tables
        /// and refills it on every call, so it only ever holds the latest count result.
        /// </summary>
        DataSet dsE = new DataSet();
        /// <summary>
        /// One connection shared by this form and every listing bar that receives it.
        /// cmdNuevaEntrega_Click and uTab_SelectedTabChanged open it again whenever its state is
        /// not Open.
        /// </summary>
        Devart.Data.PostgreSql.PgSqlConnection psConnection;

        /// <summary>
        /// Branch code, bound as a query parameter in this form's queries and copied into each
        /// listing bar.
        /// </summary>
        string sSucursal;
        dsCliente dsCliente1 = new dsCliente();
        dsOrdenTrabajo dsOrdenTrabajo1 = new dsOrdenTrabajo();
        dsVehiculoEspecificacion dsVehiculoEspecificacion1 = new dsVehiculoEspecificacion();
        dsEstado dsEstado1 = new dsEstado();
        /// <summary>
        /// Set to false by the constructor only after the permission check passes.
        /// </summary>
        private bool LiberarCambioDevolucion;
        private bool LiberarCanjePremio;

        private UsersLogin UserActual;
        /// <summary>
        /// Starts false and becomes true only when the permission check fails. The constructor
        /// returns at that point, so the listing bars get no connection and no mechanics are
        /// loaded; a caller can read this flag to see that the form is only partly set up.
        /// </summary>
        public bool V_DeshabilitarVentana;

        /// <summary>
        /// State held in AlertaEntregas. The constructor and cmdNuevaEntrega_Click both put it back
        /// to Ninguna.
        /// </summary>
        public enum TipoAlertaEntregas
        {
            Ninguna,
            Lavados_y_Premiacion_Sin_Entregar, Correcto, Incorrecto
        };

        /// <summary>
        /// Each value matches one tab key handled in uTab_SelectedTabChanged: FACTURAS, CAMBIOS
        /// DEVOLUCIONES, CANJE PREMIOS, ORDENES DE TRABAJO, RECIBIR TRANSFERENCIA, FACTURAS NULAS
        /// and REFACTURAS, in that order.
        /// </summary>
        public enum TiposDocumento
        {
            Factura,
            CambioDevolucion,
            CanjePremios,
            OrdenTrabajo,
            TransferenciaProducto,
            FacturaNula,
            Refactura,
        }
        /// <summary>
        /// Public alert state for the delivery in progress, reset to Ninguna on every new delivery
        /// and on every tab change, because the tab change calls the reset.
        /// </summary>
        public frmEntregas.TipoAlertaEntregas AlertaEntregas;
        Exception ExcepcionGenerada;
        bool v_NecesitaCarretilla_y_Vouchers = false;
        TiposDocumento p_tipo_doc_actual = TiposDocumento.Factura;

        /// <summary>
        /// Home-delivery form reference. cmdNuevaEntrega_Click sets it to null and unchecks
        /// chkMandaraDejarConRutero, whose checkbox is only made visible on the FACTURAS tab.
        /// </summary>
        MandarConRutero.frmMandarConRutero frmEnvioADomicilio;

        private IContainer components;
        private UltraTabControl uTab;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private dsEntregas dsEntregas1;
        private Panel panel1;
        private UltraTextEditor txtComando;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private ErrorProvider ErrorProveedor;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl1;
        private Button cmdCanje;
        private UltraButton cmdLiberarDocumento;
        private UltraButton cmdEntregar;
        private UltraButton cmdEntregarVehiculo;
        private UltraButton cmdDevolver;
        private UltraLabel ultraLabel7;
        private GroupBox groupBox2;
        private SplitContainer splitContainer2;
        private UltraCombo cmbListaMecanicos;
        private UltraLabel ultraLabel6;
        private UltraGrid grdDetalleOtrosProductos;
        private UltraComboEditor cmdTiposAccion;
        private UltraOptionSet opAccionEnProductos;
        private UltraGrid grdDetalle;
        private UltraCheckEditor chkLeerCantidadManualmente;
        private UltraButton cmdGuardarReciboMercaderia;
        private UltraButton cmdNuevaEntrega;
        private UltraButton cmdLiberarCambiosDev;
        private UltraButton cmdCancelar;
        private cBarraEntregasListadoCanjePremios cBarraEntregasListadoCanjePremios1;
        private cBarraEntregasListadoCambiosDevoluciones cBarraEntregasListadoCambiosDevoluciones1;
        private cBarraEntregasListadoFacturas cBarraEntregasListadoFacturas1;
        private cBarraTallerListadoConos cBarraTallerListadoConos1;
        private cBarraTransferenciasSinRecibir cBarraTransferenciasSinRecibir1;
        private GroupBox groupBox1;
        private UltraTextEditor txtVendedor;
        private UltraLabel ultraLabel10;
        private UltraTextEditor txtVehiculo;
        private UltraLabel ultraLabel9;
        private UltraTextEditor txtCono;
        private UltraLabel ultraLabel8;
        private UltraCalendarCombo cmbFechaEmision;
        private UltraTextEditor txtNombreCliente;
        private UltraTextEditor txtNumeroDocumento;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel11;
        private UltraLabel lblUsuarioActualNombre;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox ptError;
        private PictureBox ptCorrecto;
        private Timer timerLabelError;
        private Label lblMensaje;
        private Timer timerLabelMensaje;
        private PictureBox pictureBox3;
        private UltraLabel ultraLabel12;
        private UltraButton cmdEntregaCarretilla;
        private UltraLabel lblCarretillaActual;
        private UltraButton cmdCerrarCarretilla;
        private UltraButton cmdImprimirUltimaCarretilla;
        private BackgroundWorker bkgroundworkerCarretilla;
        private UltraTabPageControl ultraTabPageControl6;
        private cBarraEntregasListadoFacturasNulas cBarraEntregasListadoFacturasNulas1;
        private UltraButton cmdLiberarFacturaNula;
        private Button cmdVentanaProducto;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraButton cmdLiberarRefactura;
        private cBarraEntregasListadoRefacturas cBarraEntregasListadoRefacturas1;
        private Timer timFusible;
        private UltraLabel lblNumero;
        private UltraPictureBox PicRoja;
        private Panel panel3;
        private Timer timer1;
        private Timer tmrColaImpresionVouchersAutorizacion;
        private UltraCheckEditor chkMandaraDejarConRutero;

        public frmEntregas(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal, UsersLogin pUserLoginActual)
        {
            // Creates every control field; all the steps below, including the error path, depend
            // on these controls existing.
            InitializeComponent();

            psConnection = pConnection;
            UserActual = pUserLoginActual;
            sSucursal = pSucursal;

            // Cleared before the check so that only a failed check leaves the window marked as
            // disabled.
            V_DeshabilitarVentana = false;
            //AQUI VERIFICAMOS SI TIENE PERMISO PARA USAR ESTA VENTANA
            if (!VerificarPermisoUsoVentana())
            {
                // The caller gets a constructed form either way; only the flag set next tells it
                // that nothing past this point ran.
                CajaDialogo.Error("NO PUEDE USAR ESTA VENTANA, SI TIENE UNA EMERGENCIA SOLICITE AL JEFE DE ENTREGA QUE LLAME AL DEPARTAMENTO DE SISTEMA, PARA HABILITAR EL USO DE ESTA VENTANA, SI NO ES EL CASO POR FAVOR USE LA NUEVA VENTANA DE ENTREGA!");
                V_DeshabilitarVentana = true;
                return;
            }

            //Poner en el label el nombre del usario actual
            Planillass.Clases.Empleado empActual = new Planillass.Clases.Empleado(psConnection);
            // Loads the employee by the user's code. The label keeps its designer text unless a
            // first name came back.
            empActual.CargarDatosEmpleado(UserActual.CodigoEmpleado);

            if (empActual != null && empActual.Primernombre != null)
            {
                lblUsuarioActualNombre.Text = empActual.Primernombre + " " + empActual.Primerapellido;
            }

            LiberarCambioDevolucion = false;
            LiberarCanjePremio = false;

            // The chained assignments give the invoices bar and the cones bar the same connection
            // and branch in one statement each.
            cBarraEntregasListadoFacturas1.psConnection = cBarraTallerListadoConos1.psConnection = psConnection;
            cBarraEntregasListadoFacturas1.sSucursal = cBarraTallerListadoConos1.sSucursal = sSucursal;

            cBarraEntregasListadoCambiosDevoluciones1.psConnection = psConnection;
            cBarraEntregasListadoCanjePremios1.psConnection = psConnection;

            cBarraEntregasListadoCanjePremios1.sSucursal = sSucursal;
            cBarraEntregasListadoCambiosDevoluciones1.sSucursal = sSucursal;

            cBarraEntregasListadoFacturasNulas1.psConnection = psConnection;
            cBarraEntregasListadoFacturasNulas1.sSucursal = sSucursal;

            cBarraEntregasListadoRefacturas1.sSucursal = sSucursal;
            cBarraEntregasListadoRefacturas1.psConnection = psConnection;

            // Needs psConnection and sSucursal, which is why it runs only after both are set
            // above.
            CargarMecanicos();
            // Agregar totales a las columnas enteras
            foreach (UltraGridColumn col in grdDetalle.DisplayLayout.Bands[0].Columns)
            {
                // Only Int32 columns get a Sum footer; decimal or string columns get none. For
                // example, an Int32 column holding 1200 and 34 shows the footer 1,234 through the
                // #,##0 format.
                if (col.DataType == Type.GetType("System.Int32"))
                {
                    var sum = col.Band.Summaries.Add(SummaryType.Sum, col);
                    sum.DisplayFormat = "{0:#,##0}"; //Formato numero
                }
            }
            // Last setup step: a freshly built form starts with no alert.
            AlertaEntregas = TipoAlertaEntregas.Ninguna;
        }

        //Verificar si tiene permisos para usar esta ventana
        private Boolean VerificarPermisoUsoVentana()
        {
            // Calls ft_verifica_permiso_usar_ventana with branch and employee code and reads the
            // first column of the first row. No row gives null, which Convert.ToBoolean turns into
            // false. Any exception, including a conversion failure, is shown and also returns
            // false, so any failure blocks the window.
            Devart.Data.PostgreSql.PgSqlCommand cmdPermiso = new Devart.Data.PostgreSql.PgSqlCommand("select * " +
                                                                                                      "from public.ft_verifica_permiso_usar_ventana(:p_sucursal, " +
                                                                                                                                                    ":p_codigoempleado);", psConnection);

            cmdPermiso.Parameters.Add("p_sucursal", PgSqlType.Int).Value = sSucursal;
            cmdPermiso.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
            try
            {
                // ExecuteScalar is inside the try, so database errors reach the catch below and
                // deny access instead of escaping the constructor.
                return Convert.ToBoolean(cmdPermiso.ExecuteScalar());
            }
            catch (System.Exception ex)
            {
                CajaDialogo.Error("Error al intentar verificar el permiso para usar la ventana, Error: ", ex);
                return false;
            }
        }


        /// <summary>
        /// Fills cmbListaMecanicos with the branch's mechanics that are not inactive, sorted by
        /// nombre; the stored value is mecanicoid and the shown text is nombre. On any error it
        /// shows a dialog and leaves the combo with whatever source it already had, which at
        /// construction is none.
        /// </summary>
        void CargarMecanicos()
        {
            try
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdMecanicos = new Devart.Data.PostgreSql.PgSqlCommand(@" select mecanicoid,
                                   nombre
                            from taller.mecanico
                            where sucursal = :sucursal and
	                              not inactivo
                            order by nombre ", psConnection);
                // The branch is compared as text here, unlike in the permission query.
                cmdMecanicos.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter daMecanicos = new PgSqlDataAdapter(cmdMecanicos);
                DataTable dtMecanicos = new DataTable("dt1");
                daMecanicos.Fill(dtMecanicos);

                // The data source is attached before ValueMember and DisplayMember, so both names
                // refer to columns of the table just filled.
                cmbListaMecanicos.DataSource = dtMecanicos;
                cmbListaMecanicos.ValueMember = "mecanicoid";
                cmbListaMecanicos.DisplayMember = "nombre";

            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo cargar la Lista de Mecanicos!", ex);
            }
        }

        /// <summary>
        /// Counts the distinct cones returned by taller.sp_devuelve_entrega_productos_mecanicos for
        /// this branch and starts timFusible when there is at least one. It only ever starts the
        /// timer; nothing here stops it. It has no try block, so query errors reach the caller.
        /// </summary>
        void VerificarEntregaMecanicos()
        {
            Devart.Data.PostgreSql.PgSqlCommand cmdVerificar = new Devart.Data.PostgreSql.PgSqlCommand(@" select count( DISTINCT cono) from taller.sp_devuelve_entrega_productos_mecanicos(@p_sucursal)", psConnection);
            // Clearing rows and then dropping the tables makes Fill create a fresh table at index
            // 0, instead of merging into a table left by an earlier call.
            dsE.Clear();
            dsE.Tables.Clear();

            cmdVerificar.Parameters.Add("@p_sucursal", PgSqlType.VarChar).Value = sSucursal;

            PgSqlDataAdapter cmdVerificar_DataAdapter = new PgSqlDataAdapter(cmdVerificar);

            cmdVerificar_DataAdapter.Fill(dsE);

            // An aggregate count always returns exactly one row, so Rows[0][0] exists. A result of
            // 0 leaves the timer untouched; a result of 2 starts it, and calling Start on a timer
            // that is already running keeps it running.
            if (Convert.ToInt32(dsE.Tables[0].Rows[0][0]) >= 1)
            {
                timFusible.Start();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Closes the form; the shared connection is not closed here.
            this.Close();
        }

        /// <summary>
        /// Puts the form back to a blank entry. uTab_SelectedTabChanged calls it as its first step,
        /// so every tab change also clears the grid, the header fields, the trolley label and the
        /// alert.
        /// </summary>
        private void cmdNuevaEntrega_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            //Borrar la carretilla
            lblCarretillaActual.Text = "";
            // The trolley label is cleared in three parts: text, colour and Tag. Clearing Tag
            // drops whatever object the label was carrying.
            lblCarretillaActual.Appearance.BackColor = Color.White;
            lblCarretillaActual.Tag = null;

            // The refacturas bar is refreshed on every reset, whichever tab is active.
            cBarraEntregasListadoRefacturas1.RefrescarBarraRefacturas();
            dsEntregas1.Clear();
            // Setting 1 raises opAccionEnProductos_ValueChanged when the value actually changes,
            // which repaints Entregar green and Devolver white.
            opAccionEnProductos.Value = 1;
            cmbListaMecanicos.Value = DBNull.Value;

            txtNombreCliente.Value = DBNull.Value;
            // DBNull.Value rather than an empty string leaves these editors with no value at all.
            txtNumeroDocumento.Value = DBNull.Value;
            cmbFechaEmision.Value = DateTime.Now;
            txtVendedor.Value = DBNull.Value;
            txtCono.Value = DBNull.Value;
            txtVehiculo.Value = DBNull.Value;

            // Unlocks the document number and hides and disables both release buttons until a new
            // document is loaded.
            txtNumeroDocumento.ReadOnly = false;
            cmdLiberarDocumento.Visible = false; cmdLiberarDocumento.Enabled = false;

            cmdEntregarVehiculo.Visible = false; cmdEntregarVehiculo.Enabled = false;
            cmdLiberarRefactura.Visible = false;

            chkMandaraDejarConRutero.Checked = false;
            // Together with unchecking the rutero box, this forgets any home-delivery choice made
            // for the previous document.
            frmEnvioADomicilio = null;

            //Limpiar el error que tenga el txtNumerodocumento
            ErrorProveedor.Clear();

            // Focus goes back to txtComando so the next input lands there without a click.
            txtComando.Focus();

            //Detener el timer del label error y ocultar imagenes
            timerLabelError.Stop();
            // The chained assignment hides both status images at once after the error timer is
            // stopped.
            ptCorrecto.Visible = ptError.Visible = false;

            //Alerta a 0
            AlertaEntregas = TipoAlertaEntregas.Ninguna;
        }

        private void cmdEntregar_Click(object sender, EventArgs e)
        {
            // Switches to delivery mode only while the button is enabled; the command box is
            // cleared and refocused either way.
            if (cmdEntregar.Enabled)
            {
                opAccionEnProductos.Value = 1;
            }
            txtComando.Value = DBNull.Value;
            txtComando.Focus();
        }

        private void cmdDevolver_Click(object sender, EventArgs e)
        {
            // Same rule as cmdEntregar_Click, but for mode 2 (returning): the mode changes only
            // while Devolver is enabled, and the command box is always cleared.
            if (cmdDevolver.Enabled) { opAccionEnProductos.Value = 2; }
            txtComando.Value = DBNull.Value;
            txtComando.Focus();
        }

        private void opAccionEnProductos_ValueChanged(object sender, EventArgs e)
        {
            // Value 1 paints Entregar LimeGreen and Devolver white; value 2 paints Devolver
            // LightCoral and Entregar white. Any other value leaves both buttons as they were.
            switch (Convert.ToInt32(opAccionEnProductos.Value))
            {
                case 1: //Entregando
                    cmdEntregar.Appearance.BackColor = Color.LimeGreen;
                    cmdEntregar.Appearance.BackColor2 = Color.White;

                    cmdDevolver.Appearance.BackColor = Color.White;
                    cmdDevolver.Appearance.BackColor2 = Color.White;
                    break;
                case 2: //Devolviendo
                    cmdDevolver.Appearance.BackColor = Color.LightCoral;
                    cmdDevolver.Appearance.BackColor2 = Color.White;

                    cmdEntregar.Appearance.BackColor2 = Color.White;
                    cmdEntregar.Appearance.BackColor = Color.White;
                    break;
                default:
                    break;
            }
        }

        private void uTab_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Opens the connection before the reset below, because the reset refreshes the
            // refacturas bar.
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            // The reset runs before the switch, so every tab starts from a blank form; that also
            // clears txtNumeroDocumento before the FACTURAS NULAS and REFACTURAS cases test it.
            cmdNuevaEntrega_Click(sender, e);
            // Both mode buttons are re-enabled and the receipt button and rutero checkbox hidden
            // here. Each case then only turns on what its tab needs.
            cmdEntregar.Enabled = cmdDevolver.Enabled = true;
            cmdGuardarReciboMercaderia.Visible = false;
            chkMandaraDejarConRutero.Visible = false;

            // Keys are matched as exact strings, including spaces and case. A key with no case
            // still gets the reset above but keeps the previous TipoDocumentoActual.
            switch (uTab.SelectedTab.Key)
            {
                case "FACTURAS":
                    TipoDocumentoActual = TiposDocumento.Factura;
                    // Only ORDENES DE TRABAJO ends with Panel1 of splitContainer2 expanded; every
                    // other case leaves it collapsed.
                    splitContainer2.Panel1Collapsed = true;
                    cBarraTallerListadoConos1.Visible = false;
                    cBarraEntregasListadoCambiosDevoluciones1.Visible = false;
                    cBarraEntregasListadoFacturas1.Visible = true;
                    cBarraEntregasListadoFacturasNulas1.Visible = false;
                    cBarraTransferenciasSinRecibir1.Visible = false;
                    cBarraEntregasListadoCanjePremios1.Visible = false;

                    //Refrescar la barra de facturas
                    cBarraEntregasListadoFacturas1.RefrescarBarraFacturas();

                    cBarraEntregasListadoRefacturas1.Visible = false;

                    // The header of cantidadentregada reads Dev. for returns/exchanges, Canje. for
                    // prize redemptions and Fact. everywhere else. The tipotransaccion column is
                    // shown only on the CAMBIOS DEVOLUCIONES tab.
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidadentregada"].Header.Caption = "Fact.";
                    grdDetalle.DisplayLayout.Bands[0].Columns["tipotransaccion"].Hidden = true;
                    // This is the only tab that shows the rutero checkbox, which was hidden at the
                    // start of the method.
                    chkMandaraDejarConRutero.Visible = true;

                    // FACTURAS, ORDENES DE TRABAJO, RECIBIR TRANSFERENCIA, FACTURAS NULAS and
                    // REFACTURAS hide and disable cmdLiberarCambiosDev. The two cases that do not
                    // touch it leave it as it was.
                    cmdLiberarCambiosDev.Visible = false;
                    cmdLiberarCambiosDev.Enabled = false;
                    cmdCanje.Visible = false;
                    cmdLiberarFacturaNula.Visible = false;
                    cmdLiberarRefactura.Visible = false;

                    break;
                case "CAMBIOS DEVOLUCIONES":
                    TipoDocumentoActual = TiposDocumento.CambioDevolucion;
                    splitContainer2.Panel1Collapsed = false;
                    // The net effect of these two assignments is a collapsed Panel1, as on the
                    // invoices tab.
                    splitContainer2.Panel1Collapsed = true;
                    cBarraTallerListadoConos1.Visible = false;
                    cBarraEntregasListadoCambiosDevoluciones1.Visible = true;
                    cBarraEntregasListadoFacturas1.Visible = false;
                    cBarraEntregasListadoFacturasNulas1.Visible = false;
                    cBarraEntregasListadoCanjePremios1.Visible = false;
                    cBarraTransferenciasSinRecibir1.Visible = false;
                    cBarraEntregasListadoRefacturas1.Visible = false;

                    // Loads the pending returns/exchanges for the branch into the now-visible bar.
                    cBarraEntregasListadoCambiosDevoluciones1.RefrescarBarraCambiosDevoluciones();

                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidadentregada"].Header.Caption = "Dev.";
                    grdDetalle.DisplayLayout.Bands[0].Columns["tipotransaccion"].Hidden = false;

                    cmdCanje.Visible = false;
                    cmdLiberarFacturaNula.Visible = false;
                    cmdLiberarRefactura.Visible = false;
                    break;
                // This case does not set cmdCanje or cmdLiberarCambiosDev, so both keep the
                // visibility they had before the tab change.
                case "CANJE PREMIOS":
                    TipoDocumentoActual = TiposDocumento.CanjePremios;
                    splitContainer2.Panel1Collapsed = false;
                    splitContainer2.Panel1Collapsed = true;
                    cBarraTallerListadoConos1.Visible = false;
                    cBarraEntregasListadoCambiosDevoluciones1.Visible = false;
                    cBarraEntregasListadoFacturas1.Visible = false;
                    cBarraEntregasListadoFacturasNulas1.Visible = false;
                    cBarraTransferenciasSinRecibir1.Visible = false;
                    cBarraEntregasListadoCanjePremios1.Visible = true;

                    cBarraEntregasListadoCanjePremios1.RefrescarBarraCanjePremios();
                    cBarraEntregasListadoRefacturas1.Visible = false;

                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidadentregada"].Header.Caption = "Canje.";
                    grdDetalle.DisplayLayout.Bands[0].Columns["tipotransaccion"].Hidden = true;

                    cmdLiberarFacturaNula.Visible = false;
                    cmdLiberarRefactura.Visible = false;

                    break;
                case "ORDENES DE TRABAJO":
                    TipoDocumentoActual = TiposDocumento.OrdenTrabajo;
                    // The cones tab is the only one that shows the split container's first panel.
                    // The mechanic selection is cleared again so no earlier choice carries over.
                    splitContainer2.Panel1Collapsed = false;
                    cmbListaMecanicos.Value = DBNull.Value;

                    cBarraTallerListadoConos1.Visible = true;
                    cBarraEntregasListadoFacturas1.Visible = false;
                    cBarraTransferenciasSinRecibir1.Visible = false;
                    cBarraEntregasListadoCanjePremios1.Visible = false;
                    cBarraEntregasListadoFacturasNulas1.Visible = false;
                    cBarraEntregasListadoCambiosDevoluciones1.Visible = false;
                    cBarraEntregasListadoRefacturas1.Visible = false;

                    // Loads the cones into the cones bar, which got its connection and branch in
                    // the constructor.
                    cBarraTallerListadoConos1.CargarConos();

                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidadentregada"].Header.Caption = "Fact.";
                    grdDetalle.DisplayLayout.Bands[0].Columns["tipotransaccion"].Hidden = true;

                    cmdLiberarCambiosDev.Visible = false;
                    cmdLiberarCambiosDev.Enabled = false;
                    cmdCanje.Visible = false;
                    cmdLiberarFacturaNula.Visible = false;
                    cmdLiberarRefactura.Visible = false;
                    break;
                case "RECIBIR TRANSFERENCIA":
                    TipoDocumentoActual = TiposDocumento.TransferenciaProducto;
                    // The receipt-saving button is shown only on this tab; the next tab change
                    // hides it again at the top of this method.
                    cmdGuardarReciboMercaderia.Visible = true;
                    splitContainer2.Panel1Collapsed = true;
                    cmbListaMecanicos.Value = DBNull.Value;

                    cBarraTallerListadoConos1.Visible = false;
                    cBarraEntregasListadoFacturas1.Visible = false;
                    cBarraEntregasListadoCanjePremios1.Visible = false;
                    cBarraEntregasListadoFacturasNulas1.Visible = false;
                    cBarraTransferenciasSinRecibir1.Visible = true;
                    cBarraEntregasListadoCambiosDevoluciones1.Visible = false;
                    // This bar gets its connection and branch on every selection of this tab
                    // rather than in the constructor, so it is ready before
                    // RefrescarBarraTransferencias runs.
                    cBarraTransferenciasSinRecibir1.psConnection = psConnection;
                    cBarraTransferenciasSinRecibir1.sSucursal = sSucursal;
                    cBarraTransferenciasSinRecibir1.RefrescarBarraTransferencias();

                    cBarraEntregasListadoRefacturas1.Visible = false;

                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidadentregada"].Header.Caption = "Fact.";
                    grdDetalle.DisplayLayout.Bands[0].Columns["tipotransaccion"].Hidden = true;

                    cmdLiberarCambiosDev.Visible = false;
                    cmdLiberarCambiosDev.Enabled = false;
                    cmdCanje.Visible = false;
                    cmdLiberarFacturaNula.Visible = false;
                    cmdLiberarRefactura.Visible = false;
                    break;
                case "FACTURAS NULAS":
                    TipoDocumentoActual = TiposDocumento.FacturaNula;
                    splitContainer2.Panel1Collapsed = true;
                    cBarraTallerListadoConos1.Visible = false;
                    cBarraEntregasListadoCambiosDevoluciones1.Visible = false;
                    cBarraEntregasListadoFacturas1.Visible = false;
                    // The null-invoice bar is refreshed before being made visible.
                    cBarraEntregasListadoFacturasNulas1.RefrescarBarraFacturas();
                    cBarraEntregasListadoFacturasNulas1.Visible = true;
                    cBarraTransferenciasSinRecibir1.Visible = false;
                    cBarraEntregasListadoCanjePremios1.Visible = false;
                    cBarraEntregasListadoRefacturas1.Visible = false;

                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidadentregada"].Header.Caption = "Fact.";
                    grdDetalle.DisplayLayout.Bands[0].Columns["tipotransaccion"].Hidden = true;

                    cmdLiberarCambiosDev.Visible = false;
                    cmdLiberarCambiosDev.Enabled = false;
                    cmdCanje.Visible = false;
                    cmdLiberarDocumento.Visible = false;
                    cmdLiberarRefactura.Visible = false;

                    // The totals check runs only when the document number box has text.
                    if (!string.IsNullOrEmpty(txtNumeroDocumento.Text))
                    {
                        VerificarTotalesDocumentoCuadran();
                    }
                    // Runs after the totals check, so whatever that call did to the button,
                    // cmdEntregar ends up enabled on this tab.
                    cmdEntregar.Enabled = true;

                    break;
                case "REFACTURAS":
                    TipoDocumentoActual = TiposDocumento.Refactura;
                    splitContainer2.Panel1Collapsed = true;
                    cBarraEntregasListadoRefacturas1.Visible = true;

                    cBarraTallerListadoConos1.Visible = false;
                    cBarraEntregasListadoCambiosDevoluciones1.Visible = false;
                    cBarraEntregasListadoFacturas1.Visible = false;
                    // The null-invoice bar is refreshed here while it stays hidden; the refacturas
                    // bar is the one shown and is refreshed just below.
                    cBarraEntregasListadoFacturasNulas1.RefrescarBarraFacturas();
                    cBarraEntregasListadoFacturasNulas1.Visible = false;
                    cBarraTransferenciasSinRecibir1.Visible = false;
                    cBarraEntregasListadoCanjePremios1.Visible = false;

                    cBarraEntregasListadoRefacturas1.RefrescarBarraRefacturas();

                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidadentregada"].Header.Caption = "Fact.";
                    grdDetalle.DisplayLayout.Bands[0].Columns["tipotransaccion"].Hidden = true;

                    cmdLiberarCambiosDev.Visible = false;
                    cmdLiberarCambiosDev.Enabled = false;
                    cmdCanje.Visible = false;
                    cmdLiberarDocumento.Visible = false;
                    cmdLiberarFacturaNula.Visible = false;
                    
                        
                    // Same guard as on FACTURAS NULAS, but here cmdEntregar is not re-enabled
                    // afterwards. It keeps whatever state the totals check left on top of the
                    // enabling done at the start of the method.
                    if (!string.IsNullOrEmpty(txtNumeroDocumento.Text))
                    {
                        VerificarTotalesDocumentoCuadran();
                    }
                    break;
                default:
                    break;
            }

            // Every tab, including unmatched keys, ends with focus back in txtComando.
            txtComando.Focus();
        }

        private void frmEntregas_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtNumeroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            

        }
    }
}
