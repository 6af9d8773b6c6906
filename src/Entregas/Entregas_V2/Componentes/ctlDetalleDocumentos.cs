/*
 * A WinForms user control that shows the detail grid of one delivery document and the boxes the
 * document's products are packed into. Setting Pro_Filtro rearranges the grid columns and shows or
 * hides the action panels for that kind of document. Pro_HayAdvertencias and
 * Pro_Puede_EnviarDomicilio do the same for the alert and home-delivery panels. Box work goes
 * through PostgreSQL functions on the shared Pro_Conexion, keyed by Pro_NumeroDocumento, so the
 * connection, document, employee and branch properties must be set before any box method runs.
 * listarCajas rebuilds the box panel and subscribes to events on each box control, and those
 * events call back into listarCajas.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core.Requisicion.Types;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Devart.Data.PostgreSql;
using Newtonsoft.Json;
using Galnelin.Bodega.Entregas.Entregas_V2.Utils;
using Galnelin.Core.Generic_DataSet;
using Galnelin.Core.Util;
using System.Drawing.Imaging;
using Galnelin.Core.Productos;
using Galnelin.Core.Cliente;
using Galnelin.Core.Lealtad;
using Galnelin.Core.Util.SMS_Lealtad;
using Galnelin.Core.Lealtad.global;
using Galnelin.Core.Lealtad.global.clases;
using Galnelin.Core.Lealtad.PromocionEnt;
using Galnelin.Core.Lealtad.PromocionEnt.Utils;
using Galnelin.Core.Contactos.CRM_Galnelin;
using Galnelin.Core.Contactos.CRM_Galnelin.Utils;
using Galnelin.Core.Requisicion.RequisicionesAutomaticas;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlDetalleDocumentos : UserControl
    {

        /// <summary>
        /// InitializeComponent creates the child controls, so it must run before their events are
        /// subscribed here. Otherwise the fields would still be null and the subscriptions would
        /// throw.
        /// </summary>
        public ctlDetalleDocumentos()
        {
            InitializeComponent();
            ctlEnvioDomicilio_v21.OnCerrar += ctlEnvioDomicilio1_OnCerrar;
            ctlEnvioDomicilio_v21.OnEnvioDomilioAceptado += ctlEnvioDomicilio1_OnEnvioDomicilioAceptado;
            ctlEnvioDomicilio_v21.OnMostrarNotificacion += ctlEnvioDomicilio1_OnMostrarNotificacion;
            ctlFacturaAsociada1.OnVerFacturaAsociada += ctlFacturaAsociada1_OnVerFacturaAsociada;
            ctl_requisicionesAutomaticas1.OnSalir += ctl_requisicionesAutomaticas1_OnSalir;
            ctl_requisicionesAutomaticas1.OnCancelar += ctl_requisicionesAutomaticas1_OnCancelar;
        }

        private string v_CodigoProductoTajetaLealtadExclusivo;
        private string v_CodigoProductoTajetaLealtadExperto;


        #region "variables"
        private bool v_tarjetaLealtadEntregada = false;
        private int v_idSolicitudTarjetaLealtad=0;

        private int v_idDetalleFacturaTarjeta = 0;


        private int v_TarjetaIdDisponibilidadEstado=0;
        private string v_TarjetaScursalOrigen="";
        #endregion "variables"

        #region propiedades



        /// <summary>
        /// Backing field for Pro_HayAdvertencias; its setter also drives the alert panel.
        /// </summary>
        private bool v_hay_advertencias = false;
        /// <summary>
        /// Backing field for Pro_Puede_EnviarDomicilio.
        /// </summary>
        private bool v_puede_enviar_domicilio = false;
        public bool v_mostrarPopupAfiliacion;
        #endregion "propiedades"

        #region variables

        private Devart.Data.PostgreSql.PgSqlConnection v_conexion;
        private ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS v_filtro;
        private string v_nombre_empleado;
        private string v_fecha_hora;


        /// <summary>
        /// Set true by nuevaCaja when a box is created and by listarCajas whenever it reads an open
        /// box. listarCajas never sets it back to false, so the event handlers clear it before
        /// relisting. That way a listing with no open box leaves it false.
        /// </summary>
        private bool v_hay_caja_abierta = false;
        /// <summary>
        /// Holds the caja_id of the last row read by listarCajas, whether that box is sealed or
        /// open.
        /// </summary>
        private int v_id_caja = 0;
        /// <summary>
        /// Holds the caja_id of the last open box row read by listarCajas.
        /// </summary>
        private int v_id_caja_abierta = 0;

        private int v_cantidad_leida= 0;
        #endregion variables
        #region propiedades

        /// <summary>
        /// Shared connection used by all box methods. They open it if it is not open and never
        /// close it, so it stays open between calls.
        /// </summary>
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        /// <summary>
        /// Document number passed as p_numerodocumento to every database function in this control.
        /// </summary>
        public string Pro_NumeroDocumento { get; set; }
       
        public string Pro_CodigoEmpleado
        {
            set;
            get;
        }

        public int Pro_idEstadoDisponibilidadEntrega { set; get; }
        public int Pro_idGrupoEntrega { get; private set; }

        private bool v_timer_iniciado = false;
        /// <summary>
        /// The setter reads Pro_Filtro to choose which panels and texts to show, so the filter
        /// should be set before this property for the layout to match.
        /// </summary>
        public bool Pro_HayAdvertencias
        {
            get
            {
                return v_hay_advertencias;
            }
            set
            {
                v_hay_advertencias = value;

                // With no warnings the alert panel is hidden. Only the FACTURAS and DOMICILIO
                // filters get the partial-delivery panel back; other filters leave it as it was.
                if (v_hay_advertencias == false)
                {
                    pnlAlertas.Visible = false;

                    if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS ||
                        Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO)
                    {
                        pnlEntregarParcial.Visible = true;
                    }

                   
                }
                else
                {
                    // A transfer gets its own icon and text and never offers receipt printing.
                    if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
                    {
                        picAdvertencia.Image = Properties.Resources.iconAdvertenciaTransferencia;
                        lblAdvertencia.Text = "TRANSFERENCIA TIENE ASOCIADA UNA FACTURA";

                        picImprimirRecibos.Visible=false;
                        lblImprimirRecibos.Visible = false;
                    }
                    else
                    {
                        picAdvertencia.Image = Properties.Resources.iconAdvertenciaRequisicion;
                        lblAdvertencia.Text = "ESPERANDO REQUISICION(ES)";

                        // For every other filter the alert waits on requisitions. Receipt printing
                        // is offered except for invoices from other branches, where it is hidden.
                        if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES)
                        {
                            picImprimirRecibos.Visible = false;
                            lblImprimirRecibos.Visible = false;
                        }
                        else
                        {
                            picImprimirRecibos.Visible = true;
                            lblImprimirRecibos.Visible = true;
                        }
                    }
                    
                    // The panel is made visible only after its icon, text and print controls have
                    // been set.
                    pnlAlertas.Visible = true;
                }
            }
        }
        public bool Pro_EntregadoCompletamente
        {
            get;
            set;
        }
        public Galnelin.Core.Users_Login.UsersLogin Pro_Usuario { get; set; }
        /// <summary>
        /// Setting true shows both the home-delivery and release panels. Setting false hides only
        /// home delivery and leaves pnlLiberar in whatever state it had.
        /// </summary>
        public bool Pro_Puede_EnviarDomicilio
        {
            get
            {
                return v_puede_enviar_domicilio;
            }
            set
            {
                v_puede_enviar_domicilio = value;

                pnlEnvioDomicilio.Visible = value;

                if (value)
                {
                    pnlLiberar.Visible = true;
                }
            }
        }

        public int Pro_idCliente { get; private set; }
        public bool Pro_FacturaPreAnulada { get; private set; }
        public int Pro_NumeroRequisicion { get; set; }
        public bool Pro_EsperaRequisiciones { get; set; }
        public bool Pro_TieneFacturaAsociada { get; set; }
        public bool Pro_Autorizacion_Reimprimir_Voucher { get; set; }
        /// <summary>
        /// DEFAULT only stores the value. Any other filter first calls
        /// ConfiguracionVisualPorDefecto and then applies that filter's column order and panels. In
        /// the DevExpress grid, setting VisibleIndex moves the column among the visible columns and
        /// can shift columns placed before it. The assignments therefore run in order: colfotos is
        /// placed at 0 after the product code, and coldescripcion is placed at 3 last.
        /// </summary>
        public ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS Pro_Filtro
        {
            get
            {
                return v_filtro;
            }
            set
            {
                v_filtro = value;

                if (v_filtro != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEFAULT)
                {
                    ConfiguracionVisualPorDefecto();

                    switch (v_filtro)
                    {
                        // Invoices show the billed, read and inventory quantities and enable all
                        // three actions: partial delivery, home delivery and release.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS:



                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colestado_lectura.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_facturada.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;

                            pnlEntregarParcial.Visible = true;
                            pnlEnvioDomicilio.Visible = true;
                            pnlLiberar.Visible = true;

                           

                            break;

                        // Voided invoices reuse the release button with the text "RECIBIR" and
                        // hide home delivery. This case does not place the inventory quantity
                        // column.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colcantidad_facturada.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;

                            lblLiberar.Text = "RECIBIR";

                            pnlEnvioDomicilio.Visible = false;
                            pnlLiberar.Visible = true;

                            break;
                        // Home-delivery documents use the invoice layout plus the EMPACADA column
                        // at position 6.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colestado_lectura.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_facturada.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            EMPACADA.VisibleIndex = 6;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;

                            pnlEntregarParcial.Visible = true;
                            pnlEnvioDomicilio.Visible = true;
                            pnlLiberar.Visible = true;

                         

                            break;

                        // Self-service uses the same layout as home delivery. listarCajas also
                        // checks this filter to decide whether the send-message panel is shown.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colestado_lectura.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_facturada.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            EMPACADA.VisibleIndex = 6;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;

                            pnlEntregarParcial.Visible = true;
                            pnlEnvioDomicilio.Visible = true;
                            pnlLiberar.Visible = true;

                            break;


                        // Pending-payment documents hide both home delivery and release, leaving
                        // neither action available from this control.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colestado_lectura.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_facturada.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;

                            pnlEnvioDomicilio.Visible = false;
                            pnlLiberar.Visible = false;

                            break;
                        // Prize redemptions show colcantidad_canje where invoices show the billed
                        // quantity. Release is shown and home delivery is hidden.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colestado_lectura.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_canje.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;

                            pnlEnvioDomicilio.Visible = false;
                            pnlLiberar.Visible = true;

                            break;
                        // Receiving a transfer swaps in the transferred and received quantity
                        // columns and the box column. It also shows the seller and observation
                        // fields, which the other cases do not touch.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            coldescripcion.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_transferida.VisibleIndex = 4;
                            colcantidad_recibida.VisibleIndex = 5;
                            colcaja.VisibleIndex = 1;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;


                            pnlEnvioDomicilio.Visible = false;
                            pnlLiberar.Visible = true;

                            lblEtiquetaVendedor.Visible = true;
                            txtVendedor.Visible = true;

                            lblObservacion.Visible = true;
                            txtObservaciones.Visible = true;

                            break;
                        // Deliver-later documents use the redemption quantity column and allow
                        // both home delivery and release.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.ENTREGAR_MAS_TARDE:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colestado_lectura.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_canje.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;

                            pnlEnvioDomicilio.Visible = true;
                            pnlLiberar.Visible = true;

                            break;

                        // Invoices from other branches show the finalize panel but disabled, next
                        // to the home-delivery and release panels.
                        case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES:

                            colcodigoproducto.VisibleIndex = 0;
                            colestado_lectura.VisibleIndex = 1;
                            colestado_lectura.VisibleIndex = 2;
                            colcantidad_inventario.VisibleIndex = 3;
                            colcantidad_facturada.VisibleIndex = 4;
                            colcantidad_leida.VisibleIndex = 5;
                            colfotos.VisibleIndex = 0;
                            coldescripcion.VisibleIndex = 3;


                            pnlFinalizarEntrega.Visible = true;
                            pnlFinalizarEntrega.Enabled = false;
                            pnlEnvioDomicilio.Visible = true;
                            pnlLiberar.Visible = true;


                            break;
                    }
                }

            }
        }
        public string Pro_CuentaCredito { get; private set; }


        public String Pro_sucursal_origen_disponibilidad_Estado { get; private set; }

        #region "variables Proceso lealtad "
        public int Pro_idProcesoTarjetaLealtad
        {
            get; private set;
        }
        public int Pro_idContacto { get; private set; }
        public string Pro_IdentidadContacto
        {
            get; private set;
        }
        public int Pro_idTarjetaActualContacto
        {
            get; private set;
        }

        public int Pro_idContactoExclusico { get; private set; }
        public int Pro_idContactoExperto { get; private set; }
        #endregion "variables Proceso lealtad "
        #endregion propiedades


        #region eventos
        /// <summary>
        /// All events of this control are raised only after a null check, so a handler is optional.
        /// </summary>
        public event System.EventHandler OnDocumentoLiberado;
        public event EnvioNotificacion OnMostrarNotificacionDocumentoNoEncontrado;
        /// <summary>
        /// Carries a message text and a severity. Every database error in the box methods is
        /// reported through it as ERROR.
        /// </summary>
        public event EnvioNotificacion OnMostrarNotificacion;
        public event System.EventHandler OnLecturaRealizada;
        public event VerFacturaRelacionada OnVerFacturaRealacionada;

        #endregion eventos

        #region metodos


        /// <summary>
        /// Asks the database to create a new box for the document, employee and branch. A true
        /// result marks a box as open and rebuilds the box list; a false result changes nothing and
        /// shows no message. If the scalar is not a bool, for example DBNull, the cast throws and
        /// the catch reports it as an error.
        /// </summary>
        private void nuevaCaja()
        {
            // The connection is opened only when it is not already open and is left open
            // afterwards for the following calls.
            if (Pro_Conexion.State != ConnectionState.Open)
            {
               Pro_Conexion.Open();
            }

            PgSqlCommand dbcmd = new PgSqlCommand("SELECT * FROM pocketpc.ft_insert_nueva_caja_entregas(:p_numerodocumento, :p_codigo_empleado, :p_sucursal);", Pro_Conexion);

            dbcmd.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            dbcmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            dbcmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            try
            {
                // The ExecuteScalar result is cast straight to bool, so the function must return a
                // single boolean value.
                if ((bool)dbcmd.ExecuteScalar())
                {
                    v_hay_caja_abierta = true;
                    listarCajas();
                }

                // The command is disposed on both the success and the error path.
                dbcmd.Dispose();

            }
            catch (Exception ex)
            {
                dbcmd.Dispose();

                if (OnMostrarNotificacion!=null)
                    OnMostrarNotificacion("Algo salió mal, no se creo la caja. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Rebuilds the box panel from the database, adding one control per box row: a sealed-box
        /// control when terminada is true, otherwise an open-box control. Each control gets the
        /// same connection, branch, employee, document and filter, and its events are routed back
        /// to this control. Afterwards it decides whether the self-service send-message panel is
        /// shown.
        /// </summary>
        private void listarCajas()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
            {
               Pro_Conexion.Open();
            }

            PgSqlCommand dbcmd = new PgSqlCommand("SELECT * FROM pocketpc.ft_lista_cajas_factura_entregas(:p_numerodocumento);", Pro_Conexion);
            PgSqlDataReader dbreader = null;

            dbcmd.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;

            try
            {
                // Clearing first makes each call a full rebuild, so repeated calls do not stack
                // duplicate box controls.
                panelCajas.Controls.Clear();

                dbreader = dbcmd.ExecuteReader();

                while((dbreader.Read()))
                {
                    // numero_caja is the box number handed to the control, while caja_id is the
                    // database key of the box.
                    int index_caja = dbreader.GetInt32("numero_caja");
                    v_id_caja = dbreader.GetInt32("caja_id");
                  
                    bool terminada = dbreader.GetBoolean("terminada");

                    int cantidad_productos = dbreader.GetInt32("cantidad_productos");

                    if(terminada)
                    {
                        ctlCajaSellada caja_sellada = new ctlCajaSellada();
                        caja_sellada.Dock = DockStyle.Top;
                        caja_sellada.construirControl(Pro_Conexion, Pro_Sucursal, Pro_CodigoEmpleado, Pro_NumeroDocumento, index_caja, v_id_caja, cantidad_productos,Pro_Filtro);
                        
                        // Reopening a sealed box and sealing an open box share one handler, which
                        // resets the open flag and reloads both the boxes and the grid.
                        caja_sellada.OnAbrirCaja += cajaAbierta1_OnSellarTarjeta_actualizarCajas;
                        caja_sellada.OnMostrarNotificacionCajaAbierta += cajaAbierta_OnMostrarNotificacionCajaAbierta;

                        panelCajas.Controls.Add(caja_sellada);
                      

                    }
                    else
                    {

                        ctlCajaAbierta caja_abierta = new ctlCajaAbierta();
                        caja_abierta.Dock = DockStyle.Top;
                        // v_id_caja_abierta is read again from the same row, so after the loop it
                        // holds the id of the last open box listed.
                        v_id_caja_abierta = dbreader.GetInt32("caja_id");
                        caja_abierta.construirControl(Pro_Conexion, Pro_Sucursal, Pro_CodigoEmpleado, Pro_NumeroDocumento, index_caja, v_id_caja_abierta, cantidad_productos, Pro_Filtro);

                        caja_abierta.OnSellarTarjeta += cajaAbierta1_OnSellarTarjeta_actualizarCajas;
                        caja_abierta.OnMostrarNotificacionCajaAbierta += cajaAbierta_OnMostrarNotificacionCajaAbierta;
                        caja_abierta.onActualizarListaCajas += cajaAbierta_onActualizarListaCajas;

                        panelCajas.Controls.Add(caja_abierta);
                        
                        // Any open row sets the flag. A listing with only sealed boxes keeps
                        // whatever value the flag had, which the handlers reset to false
                        // beforehand.
                        v_hay_caja_abierta = true;

                    }
                }

                dbreader.Close();
                dbcmd.Dispose();

                // The send-message panel appears only for self-service and only when no box is
                // open. For example, self-service with two sealed boxes after a handler reset
                // shows it, while one open box hides it; every other filter hides it.
                if(Pro_Filtro==ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO)
                {
                    if (!v_hay_caja_abierta)
                        panelEnviarMensajes.Visible = true;
                    else
                        panelEnviarMensajes.Visible = false;

                }
                else
                {
                    panelEnviarMensajes.Visible = false;
                }

                
            }
            catch (Exception ex)
            {
                // The reader may still be null if ExecuteReader itself failed, hence the check
                // before closing it.
                if (dbreader != null)
                    dbreader.Close();
                dbcmd.Dispose();

                // Errors while listing are reported with the same text as a failed box creation.
                if (OnMostrarNotificacion != null)
                    OnMostrarNotificacion("Algo salió mal, no se creo la caja. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }
        /// <summary>
        /// Calls the database function that sends the self-service delivery message for this
        /// document. A true result raises an information notification. A false result is silent,
        /// and an exception or a non-bool result is reported as an error.
        /// </summary>
        private void EnviarMensajeEntregaAutoservicio()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            PgSqlCommand dbcmd = new PgSqlCommand("SELECT * FROM pocketpc.ft_proc_enviar_mensaje_cliente_entregas_autoservicio(:p_numerodocumento);", Pro_Conexion);

            dbcmd.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;

            try
            {
                if ((bool)dbcmd.ExecuteScalar())
                {

                    if (OnMostrarNotificacion != null)
                        OnMostrarNotificacion("Mensaje enviado con exito. ", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                }

                dbcmd.Dispose();
            }
            catch (Exception ex)
            {
                   dbcmd.Dispose();

                   if (OnMostrarNotificacion != null)
                        OnMostrarNotificacion("Algo salió mal, no se envió el mensaje al cliente. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Shared by the seal and reopen events. The flag is cleared first so that listarCajas
        /// recomputes it from the fresh rows, and then the detail grid is reloaded with
        /// CargarDetalleDocumento(true), since sealing or reopening changes what the grid shows.
        /// </summary>
        private void cajaAbierta1_OnSellarTarjeta_actualizarCajas(object sender, EventArgs e)
        {
            v_hay_caja_abierta = false;
            listarCajas();
            CargarDetalleDocumento(true);

        }

        /// <summary>
        /// The box controls pass the message as the sender, so its ToString() becomes the
        /// notification text, always shown as ERROR.
        /// </summary>
        private void cajaAbierta_OnMostrarNotificacionCajaAbierta(object sender, EventArgs e)
        {
            if (OnMostrarNotificacion != null)
                OnMostrarNotificacion(sender.ToString(), ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
        }

        /// <summary>
        /// Relists the boxes with a freshly reset flag but does not reload the detail grid, unlike
        /// the seal and reopen handler.
        /// </summary>
        private void cajaAbierta_onActualizarListaCajas(object sender, EventArgs e)
        {
            v_hay_caja_abierta = false;
            listarCajas();
        }

        #endregion metodos

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlEncabezadoFactura;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlLiberar;
        private DevExpress.XtraEditors.LabelControl lblLiberar;
        private DevExpress.XtraEditors.PictureEdit picLiberar;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel pnlEnvioDomicilio;
        private DevExpress.XtraEditors.LabelControl lblEnvioDomicilio;
        private DevExpress.XtraEditors.PictureEdit picEnvioDomicilio;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl lblEtiquetaVendedor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel pnlAlertas;
        /// <summary>
        /// Main detail grid; Pro_Filtro reorders its columns for each document kind.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDetalleDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetalleDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproducto;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colestado_lectura;
        private DevExpress.XtraGrid.Columns.GridColumn coldetalle_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picEstadoLectura;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad_facturada;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad_entregada;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad_leida;
        /// <summary>
        /// Typed dataset behind the detail grid.
        /// </summary>
        private dsEntregaRepuestos dsEntregaRepuestos1;
        private GridView gvDetalleLecturas;
        private GridColumn colnombre_empleado_entregas;
        private GridColumn colfecha_lectura;
        private GridColumn colcantidad_leida1;
        private GridColumn colcantidad_inventario;
        private GridColumn colcantidad_canje;
        private GridColumn colcantidad_recibida;
        private GridColumn colcantidad_transferida;
        private DevExpress.XtraBars.Navigation.NavigationFrame NavigationPrincipal;
        private DevExpress.XtraBars.Navigation.NavigationPage PagePrincipal;
        private DevExpress.XtraBars.Navigation.NavigationPage PageEnvioOtrasSucursales;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel18;
        private GridColumn coltipo_lectura;
        /// <summary>
        /// Flyout used to host the home-delivery control wired in the constructor.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel popupEnvioDomicilio;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.LabelControl lblObservacion;
        private DevExpress.XtraEditors.LabelControl lblAdvertencia;
        private DevExpress.XtraEditors.PictureEdit picAdvertencia;
        private System.Windows.Forms.Panel panel20;
        private DevExpress.Utils.FlyoutPanel popupRequisicionesEnEspera;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private ctlRequisicionesEnEspera ctlRequisicionesEnEspera1;
        private DevExpress.Utils.FlyoutPanel popupFacturasAsociadas;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl3;
        private ctlFacturaAsociada ctlFacturaAsociada1;
        private ctl_requisicionesAutomaticas ctl_requisicionesAutomaticas1;
        /// <summary>
        /// Partial-delivery action, made visible by the invoice, home-delivery and self-service
        /// filters and by clearing warnings on invoice or home-delivery documents.
        /// </summary>
        private System.Windows.Forms.Panel pnlEntregarParcial;
        private DevExpress.XtraEditors.LabelControl lblEntregarParcial;
        private DevExpress.XtraEditors.PictureEdit picEntregarParcial;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel21;
        private DevExpress.XtraEditors.PictureEdit cmdIrAtras;
        /// <summary>
        /// Finalize-in-other-branch action, shown but disabled for invoices from other branches.
        /// </summary>
        private System.Windows.Forms.Panel pnlFinalizarEntrega;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit picFinalizarEnOtraSucursal;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private GridColumn colsucursal_lectura;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel28;
        private DevExpress.XtraEditors.PictureEdit picImprimirRecibos;
        private DevExpress.XtraEditors.LabelControl lblImprimirRecibos;
        private DevExpress.Utils.FlyoutPanel popupReimprimirVouchersOtrasSucursales;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl4;
        private DevExpress.XtraEditors.PictureEdit picReimprimir;
        private DevExpress.XtraEditors.GridLookUpEdit glUsuarioAutoriza;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colcodigo;
        private GridColumn colnombre;
        private DevExpress.XtraEditors.TextEdit txtContrasenia;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Panel panel29;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PictureEdit picCerrar;
        private dsEntregaEnOtraSucursal dsEntregaEnOtraSucursal1;
        private BindingSource bindingSource1;
        private GridColumn colfotos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFotos;
        private DevExpress.XtraEditors.MemoEdit txtNombreCliente;
        public DevExpress.XtraEditors.TextEdit txtNumeroDocumento;
        private DevExpress.XtraEditors.MemoEdit txtObservaciones;
        private DevExpress.XtraEditors.MemoEdit txtVendedor;
        public DevExpress.XtraEditors.TextEdit txtFecha;
        private GridColumn colcaja;
        private System.Windows.Forms.Panel panelBotonesGrupoEntrega;
        private System.Windows.Forms.FlowLayoutPanel ContenedorBotonesGrupoEntrega;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panelProductosVentanilla;
        public DevExpress.XtraEditors.TextEdit txtFormaEntrega;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        public DevExpress.XtraEditors.TextEdit txtTransporte;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel34;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        /// <summary>
        /// Home-delivery child control whose close, accepted and notification events are subscribed
        /// in the constructor.
        /// </summary>
        private ctlEnvioDomicilio ctlEnvioDomicilio_v21;
        private GridColumn colcantidad_solicitada_grupo;
        private GridColumn coldescripcion_disponibilidad;
        private System.Windows.Forms.Panel panelContenedorCajas;
        private System.Windows.Forms.Panel panelNuevaCaja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picNuevaCaja;
        /// <summary>
        /// Holds the sealed and open box controls; listarCajas clears and refills it on every call.
        /// </summary>
        private System.Windows.Forms.Panel panelCajas;
        /// <summary>
        /// Packed-state column placed at position 6 only for home-delivery and self-service
        /// documents.
        /// </summary>
        private GridColumn EMPACADA;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Send-message panel whose visibility listarCajas sets after each listing.
        /// </summary>
        private System.Windows.Forms.Panel panelEnviarMensajes;
        private System.Windows.Forms.Label lblEnviarMensaje;
        private System.Windows.Forms.PictureBox picEnviarMensaje;
        private DevExpress.Utils.FlyoutPanel popupIngresoNumeroIdentidad;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl5;
        private System.Windows.Forms.Panel panel22;
        private DevExpress.XtraEditors.TextEdit txtNumeroIdentidadAfiliado;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel30;
        private DevExpress.XtraEditors.PictureEdit cmdCerrarModalIdentidad;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Panel panel40;
        private DevExpress.XtraEditors.PictureEdit cmdValidarIdentidadCliente;
        private DevExpress.XtraEditors.LabelControl txtTextoProcesoTarjeta;
        private System.Windows.Forms.Timer timer1;
    }
}
