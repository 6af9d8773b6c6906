/*
 * Loads one sales document from PostgreSQL into this delivery control and drives its release
 * workflow. ConstruirControl must run first: it stores the connection, branch, document, filter
 * and user that every query method reads, then loads the header and builds one button per delivery
 * group. If no group rows come back, it loads the detail directly with availability state 0.
 * Clicking a group button stores that group's availability state and origin branch, and
 * CargarDetalleDocumento passes both to its detail query. LiberarDocumento runs its invoice
 * checks, the release function and an optional tracking insert inside one transaction. Errors are
 * reported through OnMostrarNotificacion and are not rethrown.
 */
using Galnelin.Bodega.Entregas.Entregas_V2.Componentes.GrupoEntrega;
using Galnelin.Bodega.Entregas.Entregas_V2.Components;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Planillass.Clases;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlDetalleDocumentos : UserControl
    {
        /// <summary>
        /// Calls the master-box database function for the current document, employee and branch,
        /// and reads a single boolean result. Only a true result refreshes the box list through
        /// listarCajas; a false result only shows an error notice.
        /// </summary>
        public void CrearCajaMaestra()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM pocketpc.ft_proc_crear_caja_maestra_factura_entregas(:p_numerodocumento, :p_codigo_empleado, :p_sucursal);", Pro_Conexion);
            cmd.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            cmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            try
            {

                // The result is cast straight to bool, so a null or non-boolean value throws here
                // and is reported by the catch below instead of being treated as false.
                var hayCajaMaestra = (bool)cmd.ExecuteScalar();

                if (hayCajaMaestra)
                {
                    // Both outcomes clear v_hay_caja_abierta, so after any call that returns
                    // normally the control no longer assumes an open box.
                    v_hay_caja_abierta = false;

                    OnMostrarNotificacion?.Invoke("CAJA MAESTRA CREADA CON EXITO. ", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                    listarCajas();
                }
                else
                {
                    v_hay_caja_abierta = false;

                    OnMostrarNotificacion?.Invoke("NO HAY CAJAS SELLADAS DISPONIBLES. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                }

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                cmd.Dispose();

                // The exception text is appended to the notice, and the flag is left as it was
                // before the call.
                OnMostrarNotificacion?.Invoke("Algo salió mal, no se creo la caja maestra. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }
        /// <summary>
        /// Entry point that has to run before the other methods, because it sets the connection,
        /// branch, document, filter, employee code and user they all read. It can be called again
        /// to switch documents, since it resets the selection state first.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, string pDocumentoSeleccionado, Core.Users_Login.UsersLogin pUsuario, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pFiltro)
        {
            // The same connection is kept both in v_conexion and in Pro_Conexion; LiberarDocumento
            // passes v_conexion by ref to the login and invoice helpers, and runs its own commands
            // on Pro_Conexion.
            v_conexion = pConexion;
            this.Pro_Conexion = pConexion;
            this.Pro_Sucursal = pSucursal;
            this.Pro_NumeroDocumento = pDocumentoSeleccionado;
            this.Pro_Filtro = pFiltro;
            this.Pro_CodigoEmpleado = pUsuario.CodigoEmpleado;
            this.Pro_Usuario = pUsuario;
            // Resetting to 0 lets CargarBotonesGrupoEntrega take the first returned group's
            // availability state as the default selection.
            this.Pro_idEstadoDisponibilidadEntrega = 0;

            // The box panel and box list appear only for the DOMICILIO and AUTOSERVICIO filters;
            // every other filter hides the panel and never lists boxes.
            if (this.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO || this.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO)
            {
                panelContenedorCajas.Visible = true;
                v_hay_caja_abierta = false;
                listarCajas();
            }
            else
            {
                panelContenedorCajas.Visible = false;
            }

            // Reset before the header load, which overwrites it with the stored value when a row
            // is found.
            Pro_EntregadoCompletamente = false;
            if (this.NavigationPrincipal.SelectedPage != this.PagePrincipal)
                this.NavigationPrincipal.SelectedPage = this.PagePrincipal;

            CargarEncabezadoDocumento();

            // CargarEncabezadoDocumento empties this text box when the header query returns no
            // row, so an empty value here means the document was not found, and nothing else is
            // loaded.
            if (string.IsNullOrEmpty(this.txtNumeroDocumento.Text))
            {
                OnMostrarNotificacionDocumentoNoEncontrado?.Invoke("El documento no fue encontrado", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                return;
            }
            else
            {
                panelBotonesGrupoEntrega.Visible = true;
                // When no group rows come back, the button panel is hidden and the detail is
                // loaded with availability state 0. When rows exist, this method does not load the
                // detail itself.
                if (!CargarBotonesGrupoEntrega())
                {
                    panelBotonesGrupoEntrega.Visible = false;
                    CargarDetalleDocumento();
                }


                // For an already released document, release and finish are disabled but home
                // delivery stays enabled, and the method returns before the loyalty-card timer
                // logic.
                if (ValidarSiDocumentoFueLiberado())
                {
                    pnlLiberar.Enabled = false;
                    pnlFinalizarEntrega.Enabled = false;
                    pnlEnvioDomicilio.Enabled = true;

                    OnMostrarNotificacion?.Invoke("El documento ya fue liberado, el empleado que lo libero fue " + v_nombre_empleado + ", y lo libero el " + v_fecha_hora, ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                    return;
                }

                // The timer starts only when the header reported a loyalty-card process, the
                // filter is not PENDIENTE_PAGO and the card was not yet delivered.
                // v_timer_iniciado keeps repeated ConstruirControl calls from starting it again.
                if (Pro_idProcesoTarjetaLealtad != 0)
                {
                    if (pFiltro != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO)
                    {
                        if (!v_tarjetaLealtadEntregada)
                        {
                            if (!v_timer_iniciado)
                            {
                                timer1.Start();
                                v_timer_iniciado = true;
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Rebuilds the delivery-group buttons from the group function and returns true when at
        /// least one row was read. On an exception the flag keeps whatever value it had, so rows
        /// processed before the failure still count as buttons.
        /// </summary>
        private bool CargarBotonesGrupoEntrega()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            bool sensaBotones = false;

            var cmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_devuelve_botones_grupo_entrega(:p_numerodocumento,
                                                                                    :p_sucursal);", Pro_Conexion);
            cmd.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            try
            {

                // Cleared first so that reloading a document does not stack new buttons on top of
                // the previous ones.
                ContenedorBotonesGrupoEntrega.Controls.Clear();

                PgSqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    bool esPrimero = false;
                    // Only the row that finds the state still at 0 sets it and is marked first.
                    // For example, rows with availability 2 and then 5 leave the state at 2, and
                    // only the button for 2 is marked first.
                    if (Pro_idEstadoDisponibilidadEntrega == 0)
                    {
                        Pro_idEstadoDisponibilidadEntrega = dr.GetInt32("id_tipo_disponibilidad");
                        esPrimero = true;
                    }

                    // Each row becomes one button carrying its availability type, descriptions,
                    // window-delivery flag, group id, requisition branches and delivery-form id.
                    CargarBotonesEntrega(dr.GetInt32("id_tipo_disponibilidad"),
                                            dr.GetString("descripicon_disponibilidad"),
                                            dr.GetString("descripcion_transporte"),
                                            dr.GetString("descripcion_forma"),
                                            esPrimero,
                                            dr.GetBoolean("entregar_ventanilla"),
                                            dr.GetInt32("id_grupo_entrega"),
                                            dr.GetString("sucursal_origen_requision"),
                                            dr.GetString("sucursal_destino_requision"),
                                            dr.GetInt32("id_forma_entrega"));

                    sensaBotones = true;
                }

                // The reader is closed before the command is disposed.
                dr.Close();
                cmd.Dispose();

            }
            catch (Exception ex)
            {
                cmd.Dispose();

                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se cargaban los botones para los grupos de entrega. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                return sensaBotones;
            }

            return sensaBotones;
        }
        /// <summary>
        /// Creates one group button, wires its click to BotonGrupoEntrega_OnClick and adds it to
        /// the container. The button marked first has its own click handler invoked before it is
        /// added.
        /// </summary>
        private void CargarBotonesEntrega(int p_id_tipo_disponibilidad,
                                          string p_descripicon_disponibilidad,
                                          string p_descripcion_transporte,
                                          string p_descripcion_forma,
                                          bool p_es_primero,
                                          bool p_entregar_ventanilla,
                                          int p_id_grupo_entrega,
                                          string p_sucursal_origen_requision,
                                          string p_sucursal_destino_requision,
                                          int P_id_forma_entrega)
        {
            cltBotonesGrupoEntrega botonGrupoEntrega = new cltBotonesGrupoEntrega(p_id_tipo_disponibilidad,
                                                                                    p_descripicon_disponibilidad,
                                                                                    p_descripcion_transporte,
                                                                                    p_descripcion_forma,
                                                                                    p_es_primero,
                                                                                    p_entregar_ventanilla,
                                                                                    p_id_grupo_entrega,
                                                                                    p_sucursal_origen_requision,
                                                                                    p_sucursal_destino_requision,
                                                                                    P_id_forma_entrega);

            // Buttons for availability type 5 are widened to 250; every other type keeps the
            // button's own width.
            if (p_id_tipo_disponibilidad == 5)
                botonGrupoEntrega.Width = 250;

            botonGrupoEntrega.OnClick += new EventHandler(BotonGrupoEntrega_OnClick);


            // Sets the state from this button only while it is still 0; in the flow from
            // CargarBotonesGrupoEntrega the caller has usually set it already.
            if (Pro_idEstadoDisponibilidadEntrega == 0)
                Pro_idEstadoDisponibilidadEntrega = p_id_tipo_disponibilidad;

            // The first group's click handler runs right after its click event is wired, and
            // before the button is placed in the container.
            if (p_es_primero)
                botonGrupoEntrega.cmdDisponibilidad_Click(new object(), new EventArgs());

            ContenedorBotonesGrupoEntrega.Controls.Add(botonGrupoEntrega);
        }
        /// <summary>
        /// Handles selection of a delivery group. The button is disabled while the detail reloads
        /// and enabled again at the end, which makes it ignore clicks that arrive during the
        /// reload.
        /// </summary>
        private void BotonGrupoEntrega_OnClick(object sender, EventArgs e)
        {
            // A disabled sender means its reload is still running, so this click is dropped.
            if (!((cltBotonesGrupoEntrega)sender).Enabled)
                return;

            ((cltBotonesGrupoEntrega)sender).Enabled = false;
            // The type test skips any other controls in the container. Every group button is
            // cleared before the sender is marked selected, so only one button stays selected.
            foreach (var boton in ContenedorBotonesGrupoEntrega.Controls)
            {
                if (boton is cltBotonesGrupoEntrega)
                    ((cltBotonesGrupoEntrega)boton).pro_EstaSeleccionado = false;
            }


            // Delivery form 3 turns home delivery on. This handler never turns it off, so other
            // forms keep the value loaded with the header.
            if (((cltBotonesGrupoEntrega)sender).Pro_idFormaEntrega == 3)
                Pro_Puede_EnviarDomicilio = true;

            ((cltBotonesGrupoEntrega)sender).pro_EstaSeleccionado = true;
            // The selected group's availability state and origin branch become the
            // p_id_estado_disponibilidad and p_sucursal_origen arguments of the next detail query.
            Pro_idEstadoDisponibilidadEntrega = (int)((cltBotonesGrupoEntrega)sender).Pro_tipoDisponibilidad;
            Pro_idGrupoEntrega = ((cltBotonesGrupoEntrega)sender).pro_idGrupoEntrega;
            txtTransporte.Text = ((cltBotonesGrupoEntrega)sender).Pro_DescripcionTransporte;
            Pro_sucursal_origen_disponibilidad_Estado = ((cltBotonesGrupoEntrega)sender).pro_sucursal_origen_requision;
            txtFormaEntrega.Text = ((cltBotonesGrupoEntrega)sender).Pro_DescripcionForma;
            // The window-products panel follows the selected group's window-delivery flag.
            panelProductosVentanilla.Visible = ((cltBotonesGrupoEntrega)sender).pro_EntregarVentanilla;

            // The group's requested-quantity column is moved to grid position 4 each time a group
            // is selected.
            colcantidad_solicitada_grupo.VisibleIndex = 4;

            // Runs with the default argument, so both the document lines and the readings are
            // reloaded for the new group.
            CargarDetalleDocumento();

            ((cltBotonesGrupoEntrega)sender).Enabled = true;
        }
        /// <summary>
        /// Reads the document header for the current document, branch and filter into the text
        /// boxes and the control's properties. Only the first returned row is used. With no row,
        /// only the document number box is emptied; every other field keeps its previous value.
        /// </summary>
        private void CargarEncabezadoDocumento()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand cmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_view_encabezado_documentos_para_entregas_v3(:p_numerodocumento,
                                                                                              :p_sucursal,
                                                                                              :p_tipo_filtro);", Pro_Conexion);
            cmd.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            // The filter enum is sent as its integer value, the same way the detail and release
            // queries send it.
            cmd.Parameters.Add("p_tipo_filtro", PgSqlType.Integer).Value = (int)Pro_Filtro;

            try
            {
                PgSqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    this.txtNumeroDocumento.Text = dr.GetString("numero_documento");
                    this.txtNombreCliente.Text = dr.GetString("nombre_cliente");
                    // The emission date is shown as day/month/four-digit year, using the
                    // dd/MM/yyyy pattern.
                    this.txtFecha.Text = string.Format("{0:dd/MM/yyyy}", dr.GetDateTime("fecha_emision"));
                    this.txtVendedor.Text = dr.GetString("vendedor");
                    this.txtObservaciones.Text = dr.GetString("observaciones");
                    Pro_EntregadoCompletamente = dr.GetBoolean("entregado_completamente");

                    Pro_FacturaPreAnulada = dr.GetBoolean("factura_pre_anulada");
                    Pro_TieneFacturaAsociada = dr.GetBoolean("tiene_factura_asociada");
                    Pro_EsperaRequisiciones = dr.GetBoolean("espera_requisicion");
                    Pro_NumeroRequisicion = dr.GetInt32("numero_requisicion");
                    Pro_Puede_EnviarDomicilio = dr.GetBoolean("puede_enviar_domicilio");

                    Pro_idCliente = dr.GetInt32("id_cliente");
                    Pro_CuentaCredito = dr.GetString("cuenta_credito");


                    // Tarjetas 
                    txtTextoProcesoTarjeta.Visible =  dr.GetBoolean("tiene_proceso_tarjeta_lealtad");
                    txtTextoProcesoTarjeta.Text = dr.GetString("texto_proceso_tarjeta");

                    Pro_idProcesoTarjetaLealtad = dr.GetInt32("id_proceso_tarjeta_lealtad");
                    Pro_idContacto = dr.GetInt32("id_contacto");
                    Pro_IdentidadContacto = dr.GetString("identificacion_contacto");
                    Pro_idTarjetaActualContacto = dr.GetInt32("id_tarjeta_vieja_contacto");

                    Pro_idContactoExclusico = dr.GetInt32("id_cliente_exclusivo");
                    Pro_idContactoExperto = dr.GetInt32("id_cliente_experto_intermedio");

                    v_CodigoProductoTajetaLealtadExclusivo = dr.GetString("codigo_producto_tajeta_lealtad_exclusivo");
                    v_CodigoProductoTajetaLealtadExperto = dr.GetString("codigo_producto_tajeta_lealtad_experto");

                    v_tarjetaLealtadEntregada = dr.GetBoolean("tarjeta_lealtad_entregada");
                    v_idSolicitudTarjetaLealtad = dr.GetInt32("id_solicitud_tarjeta_lealtad");
                    v_idDetalleFacturaTarjeta = dr.GetInt32("id_detalle_factura_tarjeta");

                    v_TarjetaIdDisponibilidadEstado = dr.GetInt32("id_disponibilidad_estado_tarjeta");
                    v_TarjetaScursalOrigen = dr.GetString("sucursal_origen_tarjeta");



                    // Warnings are raised when the document has an associated invoice or is
                    // waiting for requisitions, and cleared otherwise.
                    if (Pro_TieneFacturaAsociada || Pro_EsperaRequisiciones)
                        Pro_HayAdvertencias = true;
                    else
                        Pro_HayAdvertencias = false;
                }
                else
                {
                    // Emptying the number is the not-found signal that ConstruirControl checks
                    // right after this call.
                    this.txtNumeroDocumento.Text = "";
                }

                dr.Close();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                // On failure the reader is not read any further and the notice includes the
                // exception text; fields already assigned from the row keep their new values.
                cmd.Dispose();

                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se cargaban los datos del documento. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }
        /// <summary>
        /// Loads the document lines and the readings into the dataset, then refreshes the display
        /// through CargarDatosSet. Passing false skips the document-lines query and
        /// CargarAparenciaBotones and refreshes only the readings table.
        /// </summary>
        private void CargarDetalleDocumento(bool p_llenarEncabezado = true)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand cmdDetalleDoc = new PgSqlCommand(@"SELECT * FROM entregas.ft_view_detalle_documento_para_entrega_con_grupo_v4(:p_numero_documento,
                                                                                         :p_sucursal,
                                                                                         :p_filtro,
                                                                                         :p_id_estado_disponibilidad,
                                                                                         :p_sucursal_origen)", Pro_Conexion);

            cmdDetalleDoc.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            cmdDetalleDoc.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            cmdDetalleDoc.Parameters.Add("p_filtro", PgSqlType.Integer).Value = (int)Pro_Filtro;
            // This is 0 when no group was selected, which is the case when
            // CargarBotonesGrupoEntrega found no rows.
            cmdDetalleDoc.Parameters.Add("p_id_estado_disponibilidad", PgSqlType.Integer).Value = Pro_idEstadoDisponibilidadEntrega;//estado disponibilidad
            cmdDetalleDoc.Parameters.Add("p_sucursal_origen", PgSqlType.VarChar).Value = Pro_sucursal_origen_disponibilidad_Estado;

            // The readings query takes only the document, the filter as delivery type and the
            // branch, so it does not depend on the selected group.
            PgSqlCommand cmdDetalleLect = new PgSqlCommand(@"SELECT * FROM entregas.ft_view_detalle_lecturas_en_documento (:p_numero_documento,
                                                                                                        :p_tipo_entrega,
                                                                                                        :p_sucursal);", Pro_Conexion);

            cmdDetalleLect.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            cmdDetalleLect.Parameters.Add("p_tipo_entrega", PgSqlType.Integer).Value = (int)Pro_Filtro;
            cmdDetalleLect.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            try
            {
                this.dsEntregaRepuestos1.dtDetalleLecturas.Clear();

                if (p_llenarEncabezado)
                {
                    // DataAdapter.Fill appends rows, so the table is emptied first to avoid
                    // duplicating lines on every reload.
                    this.dsEntregaRepuestos1.dtEntregas.Clear();
                    new PgSqlDataAdapter(cmdDetalleDoc).Fill(this.dsEntregaRepuestos1.dtEntregas);
                    // Runs after the lines table is refilled, so the button appearance reflects
                    // the new lines.
                    CargarAparenciaBotones();
                }

                // Cleared again right before its own fill so the readings table holds only this
                // query's rows.
                this.dsEntregaRepuestos1.dtDetalleLecturas.Clear();
                new PgSqlDataAdapter(cmdDetalleLect).Fill(this.dsEntregaRepuestos1.dtDetalleLecturas);

                // Runs only after both tables are filled.
                CargarDatosSet();

                cmdDetalleLect.Dispose();
                cmdDetalleDoc.Dispose();
            }
            catch (Exception ex)
            {
                // The commands are not disposed on this path; the notice carries the exception
                // text.
                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se cargaban los datos del documento. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }
        /// <summary>
        /// Returns the control to its default look: it hides the inventory, invoiced, read,
        /// exchange, transferred and received quantity columns, hides observations, partial
        /// delivery, finish delivery and the box column, and keeps the vendor visible. The header
        /// panel is set to a height of 150 while keeping its width.
        /// </summary>
        private void ConfiguracionVisualPorDefecto()
        {
            this.lblLiberar.Text = "LIBERAR";

            this.colcantidad_inventario.Visible = false;
            this.colcantidad_facturada.Visible = false;
            this.colcantidad_leida.Visible = false;
            this.colcantidad_canje.Visible = false;
            this.colcantidad_transferida.Visible = false;
            this.colcantidad_recibida.Visible = false;
            this.txtObservaciones.Visible = false;
            this.lblObservacion.Visible = false;
            this.lblEtiquetaVendedor.Visible = true;

            this.txtVendedor.Visible = true;

            this.pnlEntregarParcial.Visible = false;
            this.pnlFinalizarEntrega.Visible = false;

            this.pnlEncabezadoFactura.Size = new Size(this.pnlEncabezadoFactura.Width, 150);

            this.colcaja.Visible = false;
        }
        /// <summary>
        /// Releases the document once three checks pass in order: the release panel must be
        /// enabled, the employee must hold delivery authorization in this branch, and the document
        /// must not be released yet. For invoice-type filters the invoice is checked inside the
        /// transaction before the release function runs. Each failed check ends with a specific
        /// error notice.
        /// </summary>
        public void LiberarDocumento()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand cmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_liberar_documento(:p_numero_documento,
                                                                            :p_codigoempleado,
                                                                            :p_tipo_entrega,
                                                                            :p_sucursal);", Pro_Conexion);
            cmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            cmd.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            cmd.Parameters.Add("p_tipo_entrega", PgSqlType.Integer).Value = (int)Pro_Filtro;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            // Created on v_conexion, which ConstruirControl set to the same connection object as
            // Pro_Conexion.
            var usr = new Core.Users_Login.UsersLogin(ref v_conexion);


            // A disabled release panel is reported as pending readings on the document.
            if (pnlLiberar.Enabled)
            {
                if (usr.TieneAutorizacionEnEsteNivel(Pro_CodigoEmpleado, Programas.Digitos_autorizacion.clave_digitos_entrega, Pro_Sucursal))
                {
                    if (!ValidarSiDocumentoFueLiberado())
                    {
                        // The transaction is begun on Pro_Conexion; the invoice helper and the
                        // tracking insert work on that same connection object, so they fall inside
                        // it.
                        var tr = Pro_Conexion.BeginTransaction();
                        try
                        {
                            // Invoice checks apply only to these six filters; any other filter
                            // goes straight to the release call.
                            if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.ENTREGAR_MAS_TARDE || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO)
                            {
                                Galnelin.Core.Factura factura = new Galnelin.Core.Factura(ref v_conexion);
                                factura.RecuperarRegistro(Pro_NumeroDocumento);
                                // Each failing invoice check rolls back, disposes the transaction
                                // and command, and returns before the release function runs.
                                if (factura.MarcadaParaAnular(Pro_NumeroDocumento))
                                {
                                    OnMostrarNotificacion?.Invoke("¡La Factura ha sido Anulada!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                    factura = null;
                                    tr.Rollback();
                                    tr.Dispose();
                                    cmd.Dispose();
                                    return;
                                }

                                if (factura.FacturaPreAnulada)
                                {
                                    OnMostrarNotificacion?.Invoke("¡La Factura fue Anulada por Jefe Comercial!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                    factura = null;
                                    tr.Rollback();
                                    tr.Dispose();
                                    cmd.Dispose();
                                    return;
                                }
                                // An invoice not yet released at the cash desk also stops the
                                // release.
                                if (!factura.LiberadaEnCaja(Pro_NumeroDocumento))
                                {
                                    OnMostrarNotificacion?.Invoke("¡La Factura aún no ha sido liberado en Caja!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                    factura = null;
                                    tr.Rollback();
                                    tr.Dispose();
                                    cmd.Dispose();
                                    return;
                                }

                                // When the invoice carries a televentas ticket, a tracking row is
                                // written first. Its own savepoint lets a failure there leave the
                                // transaction usable for the release call.
                                if (factura.TicketTeleventasAsociado != null)
                                {
                                    InsertarEstadoComoEntregadoARutero(factura.TicketID, Pro_CodigoEmpleado, Pro_NumeroDocumento, Pro_Sucursal);
                                }

                                factura = null;



                            }

                            this.Cursor = Cursors.WaitCursor;

                            // The release function's result set is ignored; only an exception
                            // counts as failure.
                            cmd.ExecuteNonQuery();

                            // The commit comes before the employee lookup, so the release is
                            // already stored when the name is loaded for the notice.
                            tr.Commit();

                            var empleado = new Empleado(Pro_Conexion);
                            empleado.CargarDatosEmpleado(Pro_CodigoEmpleado);

                            OnMostrarNotificacion?.Invoke("Documento liberado por: " + empleado.Primernombre + " " + empleado.Primerapellido, ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);

                            empleado = null;

                            this.Cursor = Cursors.Default;

                            tr.Dispose();
                            // Raised only on this success path, with a new object as sender, so
                            // handlers must not rely on the sender.
                            OnDocumentoLiberado?.Invoke(new object(), new EventArgs());

                        }
                        catch (Exception ex)
                        {
                            // Any failure before the commit undoes the invoice-related writes and
                            // the release together, and the cursor is restored before the error
                            // notice.
                            tr.Rollback();
                            tr.Dispose();

                            cmd.Dispose();
                            usr = null;
                            this.Cursor = Cursors.Default;
                            OnMostrarNotificacion?.Invoke("Algo salió mal en el momento de liberar el documento. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                        }
                    }
                    else
                    {
                        // No transaction is begun when the document is already released.
                        OnMostrarNotificacion?.Invoke("El documento ya fue liberado. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    }
                }
                else
                {
                    OnMostrarNotificacion?.Invoke("Usted no tiene autorización para realizar este proceso. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                }
            }
            else
            {
                OnMostrarNotificacion?.Invoke("Aun existen lecturas pendientes en el documento. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }

            // Reached on every path that does not return early.
            cmd.Dispose();
            usr = null;
        }
        /// <summary>
        /// Uses Pro_Conexion as it is and does not open it. The caller must have it open, in a
        /// transaction. Errors are reported rather than rethrown, so a tracking failure does not
        /// stop the release.
        /// </summary>
        private void InsertarEstadoComoEntregadoARutero(int pTicketID, string pCodigoEmpleado, string pNumeroDocumento, string pSucursal)
        {

            // The ticket id comes from the invoice loaded in LiberarDocumento; the document number
            // is sent as p_num_factura.
            var cmd = new PgSqlCommand(@"select * from public.ft_inserta_estado_entregado_a_rutero_tracking (
                                                                                                   :p_ticketid,
                                                                                                   :p_codigo_empleado,
                                                                                                   :p_num_factura,
                                                                                                   :p_sucursal
                                                                                              );", Pro_Conexion);
            cmd.Parameters.Add("p_ticketid", PgSqlType.Integer).Value = pTicketID;
            cmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            cmd.Parameters.Add("p_num_factura", PgSqlType.VarChar).Value = pNumeroDocumento;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            // The savepoint is set before the insert. In PostgreSQL a failed statement aborts the
            // whole transaction until it is rolled back to a savepoint, so this savepoint keeps a
            // tracking failure from blocking the release call and the commit.
            using (var punto = new PgSqlCommand("SAVEPOINT sp_rutero_tracking;", Pro_Conexion))
            {
                punto.ExecuteNonQuery();
            }

            try
            {

                cmd.ExecuteNonQuery();

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                cmd.Dispose();
                // Rolling back to the savepoint undoes only the failed insert and leaves the outer
                // transaction active for the caller.
                using (var deshacer = new PgSqlCommand("ROLLBACK TO SAVEPOINT sp_rutero_tracking;", Pro_Conexion))
                {
                    deshacer.ExecuteNonQuery();
                }

                // The error is only reported, so LiberarDocumento goes on to run the release
                // function after a tracking failure.
                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se marcaba documento como entregado a rutero. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }
    }
}
