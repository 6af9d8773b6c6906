/*
 * Ties together the delivery screen: a header control docked on top raises filter selections, a
 * scan and notification bar at the bottom raises scans, logins and commands, and a navigation
 * frame in the middle shows one page per workflow, each holding one child control.
 * ConstruirControl must run first, because almost every handler reads the connection, branch and
 * user it stores, and several dereference Pro_Usuario.CodigoEmpleado. Child events flow into this
 * class, which picks a page by the FILTROS_ENTREGA_REPUESTOS value or by the page now selected,
 * builds that page's control and forwards scans to it. Besides the connection, branch and user,
 * the only shared state is the last selected card's filter and document number and a flag raised
 * while the workshop control creates a cart. Two popups are filled from PostgreSQL functions into
 * dsEntregaTaller1, and vouchers can be reprinted to the printer named in the application
 * settings.
 */
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlContenedorPrincipal : UserControl
    {
        #region Declaracion de Controles y Variables

        /// <summary>
        /// Connection, branch and user are assigned together by ConstruirControl and handed on to
        /// every child control built later; Pro_Usuario is replaced again on each quick login.
        /// </summary>
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public UsersLogin Pro_Usuario { get; set; }

        /// <summary>
        /// Written only when a card is selected and read only when the reminder popup opens, so
        /// before the first card they hold the enum's zero value and null.
        /// </summary>
        public ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS Pro_tipoFiltro { get; private set; }
        public string Pro_NumeroDocumento { get; private set; }

        //CONFIG IMPRESORA TERMICA 
        private string impresora_termica = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];


        /// <summary>
        /// True from the workshop control's OnCreandoCarretilla until its OnCarretillaCreada, and
        /// while true VerificarLiberacion does not release the workshop delivery.
        /// </summary>
        private bool v_OcupandoCarretilla;

        #endregion


        #region Constructor del control


        /// <summary>
        /// Every child control is created inside InitializeComponent, so the subscriptions below
        /// must come after it or they would dereference null fields.
        /// </summary>
        public ctlContenedorPrincipal()
        {
            InitializeComponent();


            #region Eventos de Controles Navegadores

            //Eventos de Encabezado

            ctlEncabezadoFusibles1.OnSeleccionaFusibleFiltro += ctlEncabezadoFusibles1_OnSeleccionaFusibleFiltro;

            //Eventos de Lecturas y Notificaciones
            ctlLecturas_Notificaciones1.OnMostrarRecordatorio += CtlLecturas_Notificaciones1_OnMostrarRecordatorio;
            // Each event from the scan bar is routed to a handler below that picks the target page
            // from the filter value it carries or from the page currently selected.
            ctlLecturas_Notificaciones1.OnCambioTipoEntrega += ctlLecturas_Notificaciones1_OnCambioTipoEntrega;
            ctlLecturas_Notificaciones1.OnMostrarPlayTecnicos += CtlLecturas_Notificaciones1_OnMostrarPlayTecnicos;
            ctlLecturas_Notificaciones1.OnEnvioDocumentoParaValidar += ctlLecturas_Notificaciones1_OnEnvioDocumentoParaValidar;
            ctlLecturas_Notificaciones1.OnEnvioCodigoBarraProducto += ctlLecturas_Notificaciones1_OnEnvioCodigoBarraProducto;
            ctlLecturas_Notificaciones1.OnLoginRapidoEntregas += ctlLecturas_Notificaciones1_OnLoginRapidoEntregas;
            ctlLecturas_Notificaciones1.OnLiberarDocumento += ctlLecturas_Notificaciones1_OnLiberarDocumento;
            ctlLecturas_Notificaciones1.OnMostrarPopupReimpresionVoucher += ctlLecturas_Notificaciones1_OnMostrarPopupReimpresionVoucher;
            ctlLecturas_Notificaciones1.OnCrearCajaMaestra += ctlLecturas_Notificaciones1_OnCrearCajaMaestra;
            ctlLecturas_Notificaciones1.OnLeerCaja += ctlLecturas_Notificaciones1_OnLeerCaja;
            ctlLecturas_Notificaciones1.OnLeerCajaGuiaMaestra += ctlLecturas_Notificaciones1_OnLeerCajaGuiaMaestra;
            ctlLecturas_Notificaciones1.OnCrearGuiaTransporte += ctlLecturas_Notificaciones1_OnCrearGuiaTransporte;
            ctlLecturas_Notificaciones1.onLeerCodigoRutero += ctlLecturas_Notificaciones1_onLeerCodigoRutero;

            //Evento de Recordatorio
            ctl_RecordatorioEntrega1.OnOcultarPopup += Ctl_RecordatorioEntrega1_OnOcultarPopup;
            ctl_RecordatorioEntrega1.OnMoverPopup += Ctl_RecordatorioEntrega1_OnMoverPopup;


            //Evento del panel de Tarjetas
            ctlPanelTarjetas1.OnSeleccionTarjetita += ctlPanelTarjetas1_SeleccionaTarjetita;
            // Several children share OnMostrarNotificacion, so every message they raise ends up in
            // the bottom notification bar.
            ctlPanelTarjetas1.OnEnvioNotificacion += OnMostrarNotificacion;
            ctlPanelTarjetas1.OnQuitarFocustarjetas += ctlPanelTarjetas1_OnQuitarFocusTarjetas;
            ctlPanelTarjetas1.OnClickTarjetitaTransferencia += CtlPanelTarjetas1_OnClickTarjetitaTransferencia;

            //Evento de entrega Taller
            ctl_EntregaTaller1.OnMoverNavegacionEntregaTaller += Ctl_EntregaTaller1_OnMoverNavegacionEntregaTaller;
            ctl_EntregaTaller1.OnMostrarNotificacion += OnMostrarNotificacion;
            ctl_EntregaTaller1.OnFocusEscanear += Ctl_EntregaTaller1_OnFocusEscanear;
            ctl_EntregaTaller1.OnCarretillaCreada += Ctl_EntregaTaller1_OnCarretillaCreada;
            ctl_EntregaTaller1.OnCreandoCarretilla += Ctl_EntregaTaller1_OnCreandoCarretilla;



            //Evento de entrega taller compra
            ctl_EntregaTallerCompra1.OnMostrarNotificacion += OnMostrarNotificacion;

            //Evento de entrega refactura y devoluciones
            ctl_EntregaRefacturaAndDevoluciones1.OnMostrarNotificacionEvento += OnMostrarNotificacion;
            // The refacturas and devoluciones control reuses the detail control's released
            // handler, so releasing a document in either place clears the cards and returns to the
            // card page.
            ctl_EntregaRefacturaAndDevoluciones1.OnDocumentoLiberado += ctlDetalleDocumentos1_OnDocumentoLiberado;

            //Evento de detalle del documento
            ctlDetalleDocumentos1.OnDocumentoLiberado += ctlDetalleDocumentos1_OnDocumentoLiberado;
            ctlDetalleDocumentos1.OnMostrarNotificacionDocumentoNoEncontrado += ctlDetalleDocumentos1_OnDocumentoNoFueEncontrado;
            ctlDetalleDocumentos1.OnMostrarNotificacion += OnMostrarNotificacion;
            ctlDetalleDocumentos1.OnLecturaRealizada += OnLecturaRealizada;
            // A related invoice opened from the detail view is replayed through the same
            // type-change and document-validation path used for scanned documents.
            ctlDetalleDocumentos1.OnVerFacturaRealacionada += ctlLecturas_Notificaciones1_OnVerFacturaRelacionada;
			ctl_RecordatorioEntrega1.OnVerDocumentoRecordatorio += ctl_RecordatorioEntrega1_OnVerDocumentoRecordatorio;
            ctlGuiaDeTransporte1.onActivarCodigoRutero += ctlGuiaDeTransporte1_onActivarCodigoRutero;
            ctlGuiaDeTransporte1.OnMostrarNotificacion += OnMostrarNotificacion;

            ctlLecturasCajaMaestra1.OnMostrarNotificacion += OnMostrarNotificacion;
            #endregion

        }

        #endregion


        #region Metodos y Funciones

        /// <summary>
        /// Moves a popup that is already on screen to the mouse position and switches it to manual
        /// anchoring so later shows keep that spot; when the popup has no form yet (not shown),
        /// nothing changes.
        /// </summary>
        private void MoverPopup(DevExpress.Utils.FlyoutPanel p_Popup)
        {
            var popupInfo = p_Popup.GetCurrentObjectInfo();
            if (popupInfo.Form != null)
            {
                popupInfo.Form.Location = Control.MousePosition;

                p_Popup.Options.Location = Control.MousePosition;
                // Manual anchoring is what makes Options.Location take effect; EsconderPopup sets
                // it back to TopRight.
                p_Popup.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            }
        }

        /// <summary>
        /// Hides a popup and restores TopRight anchoring, undoing any MoverPopup, so the next show
        /// opens at the default corner; focus then returns to this control.
        /// </summary>
        private void EsconderPopup(DevExpress.Utils.FlyoutPanel p_popup)
        {
            p_popup.HidePopup();
            p_popup.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.Focus();
            this.BringToFront();
        }

        /// <summary>
        /// Permite al contenedor liberar producto cuando se sale de la pagina, activa el evento "LoginRapido"
        /// Esto por las validaciones del evento "OnLoginRapidoEntregas"
        /// </summary>
        internal void VerificarLiberacion()
        {
            // Release only happens while the workshop page is selected and no cart is being
            // created, so leaving mid-creation keeps the delivery held.
            if (NavigationPrincipal.SelectedPage == PageEntregaTaller && !v_OcupandoCarretilla)
            {
                //Confirmamos la liberacion que se hizo desde el contenedor
                ctl_EntregaTaller1.LiberarEntregaRepuesto();
            }
        }

        #endregion

        #region Configurando nuestro UserControl con conexion y Configuracion global

        /// <summary>
        /// Stores connection, branch and user and builds only the header, the scan bar and the
        /// workshop control; the remaining page controls are built on demand when a card, scan or
        /// command selects them.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, UsersLogin pUsuario)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_Usuario = pUsuario;

            ctlEncabezadoFusibles1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pUsuario);

            ctlLecturas_Notificaciones1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pUsuario, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO, true);
           
            // The workshop control is built with zero values and no document, as if no workshop
            // delivery is open.
            ctl_EntregaTaller1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario, 0, false, 0);

        }

        #endregion


        #region Funciones y eventos del filtro de recordatorios

        /// <summary>
        /// Opens the reminder popup and builds its control with the last card's filter and document
        /// number, so both reflect whichever card was selected last.
        /// </summary>
        private void CtlLecturas_Notificaciones1_OnMostrarRecordatorio(object sender, EventArgs e)
        {
            popupRecordatorio.ShowPopup();
            // The filter is cast by its underlying number, so the reminder type chosen depends on
            // the two enums sharing numbering; Pro_Usuario must already be set.
            ctl_RecordatorioEntrega1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado, (ctl_RecordatorioEntrega.tipo_recordatorio)Pro_tipoFiltro, Pro_NumeroDocumento);
        }

        private void Ctl_RecordatorioEntrega1_OnOcultarPopup(object sender, EventArgs e)
        {
            EsconderPopup(popupRecordatorio);
        }

        private void Ctl_RecordatorioEntrega1_OnMoverPopup(object sender, EventArgs e)
        {
            MoverPopup(popupRecordatorio);
        }

        #endregion


        #region Funciones y eventos del encabezado

        /// <summary>
        /// The header sends the chosen filter as the boxed enum in sender; the card page is forced
        /// into view, then the card panel and the scan bar are rebuilt for that filter.
        /// </summary>
        private void ctlEncabezadoFusibles1_OnSeleccionaFusibleFiltro(object sender, EventArgs e)
        {
            if (NavigationPrincipal.SelectedPage != PageTarjetas)
            {
                NavigationPrincipal.SelectedPage = PageTarjetas;
            }

            // Unboxing fails with InvalidCastException if sender is anything but this enum.
            var Filtro = (ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS)sender;

            ctlPanelTarjetas1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Filtro);

            // The false flag here differs from the true passed at construction, so the scan bar
            // can tell a filter change from first setup.
            ctlLecturas_Notificaciones1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario, Filtro, false);
        }

        #endregion


        #region Funciones y eventos del panel Tarjetas

        /// <summary>
        /// Opens the document behind a clicked card: it records the card's filter and number, then
        /// by filter builds the matching control and selects its page, all behind a wait form.
        /// </summary>
        private void ctlPanelTarjetas1_SeleccionaTarjetita(object sender, EventArgs e)
        {
            var Tarjeta = (ctlTarjeta)sender;
            // The wait form is closed in finally, so it goes away even when building a control
            // throws.
            splashScreenManager1.ShowWaitForm();
            try
            {

            // Stored before branching, so even a filter with no branch below still updates what
            // the reminder popup will use.
            Pro_tipoFiltro = Tarjeta.Pro_Filtro;
            Pro_NumeroDocumento = Tarjeta.Pro_NumeroDocumentoUnico;

            // These seven invoice-like filters all open in the document detail control;
            // CANJE_PREMIO and RECIBIR_TRANSFERENCIA below do the same through separate branches.
            if (Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS
                || Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO
                || Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO
                || Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.ENTREGAR_MAS_TARDE
                || Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO
                || Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS
                || Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES)
            {
                // The detail control is built before its page is selected; the user passed is the
                // header's, which quick login keeps in step with Pro_Usuario.
                ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Tarjeta.Pro_NumeroDocumentoUnico, ctlEncabezadoFusibles1.Pro_Usuario, Tarjeta.Pro_Filtro);
                NavigationPrincipal.SelectedPage = pageDetalleDocumento;
            }
            else if (Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER)
            {
                // Workshop and purchase cards carry a numeric document number; Convert.ToInt32
                // throws FormatException for anything else, e.g. "1520" gives 1520.
                NavigationPrincipal.SelectedPage = PageEntregaTaller;
                ctl_EntregaTaller1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario, 0, false, Convert.ToInt32(Tarjeta.Pro_NumeroDocumentoUnico));
            }
            else if (Tarjeta.Pro_Filtro == Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_COMPRAS)
            {
                NavigationPrincipal.SelectedPage = pageRecibirCompra;
                ctl_EntregaTallerCompra1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado, Convert.ToInt32(Tarjeta.Pro_NumeroDocumentoUnico));
            }
            else if (Tarjeta.Pro_Filtro == Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO)
            {
                ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Tarjeta.Pro_NumeroDocumentoUnico, ctlEncabezadoFusibles1.Pro_Usuario, Tarjeta.Pro_Filtro);
                NavigationPrincipal.SelectedPage = pageDetalleDocumento;
            }
            else if (Tarjeta.Pro_Filtro == Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
            {
                // Only the DEVOLUCIONES branch also pushes the filter back into the header.
                ctlEncabezadoFusibles1.Pro_Filtro = Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES;
                NavigationPrincipal.SelectedPage = PageRefacturasAndDevoluciones;
                // The inner page of the refacturas control is chosen before ConstruirControl runs,
                // because the scan routing below reads that inner page to decide what a scan
                // means.
                ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage = ctl_EntregaRefacturaAndDevoluciones1.PageDevoluciones;
                ctl_EntregaRefacturaAndDevoluciones1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado, ctl_EntregaRefacturaAndDevoluciones.TipoDocumento.DEVOLUCIONES, Tarjeta.Pro_NumeroDocumentoUnico, Tarjeta.Pro_Filtro);
            }
            else if (Tarjeta.Pro_Filtro == Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
            {
                NavigationPrincipal.SelectedPage = PageRefacturasAndDevoluciones;
                ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage = ctl_EntregaRefacturaAndDevoluciones1.PageDevolverEnRefactura;
                ctl_EntregaRefacturaAndDevoluciones1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado, ctl_EntregaRefacturaAndDevoluciones.TipoDocumento.REFACTURA, Tarjeta.Pro_NumeroDocumentoUnico, Tarjeta.Pro_Filtro);
            }
            else if (Tarjeta.Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
            {
                ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Tarjeta.Pro_NumeroDocumentoUnico, ctlEncabezadoFusibles1.Pro_Usuario, Tarjeta.Pro_Filtro);
                NavigationPrincipal.SelectedPage = pageDetalleDocumento;
            }
            }
            finally
            {
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// The scan bar sends the new delivery type as the boxed enum in sender; this updates the
        /// header and selects the matching page but, except for TALLER, builds nothing, leaving
        /// that to OnEnvioDocumentoParaValidar.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnCambioTipoEntrega(object sender, EventArgs e)
        {
            var Filtro = (ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS)sender;

            ctlEncabezadoFusibles1.Pro_Filtro = Filtro;

            //Documentos que no utilizaran los controles auxiliares
            if (Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS
                || Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO
                || Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.ENTREGAR_MAS_TARDE
                || Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS
                || Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES
                || Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO)
            {
                NavigationPrincipal.SelectedPage = pageDetalleDocumento;
            }
            else if (Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER)
            {
                NavigationPrincipal.SelectedPage = PageEntregaTaller;
                // For the workshop, the text already in the scan box is searched at once with zero
                // quantity.
                ctl_EntregaTaller1.BuscarEscaneado(ctlLecturas_Notificaciones1.txtCodigoBarra.Text, 0, false, false);

            }
            else if (Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
            {
                NavigationPrincipal.SelectedPage = PageRefacturasAndDevoluciones;

                ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage = ctl_EntregaRefacturaAndDevoluciones1.PageDevoluciones;
                
            }
            else if (Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
            {
                NavigationPrincipal.SelectedPage = PageRefacturasAndDevoluciones;

                ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage = ctl_EntregaRefacturaAndDevoluciones1.PageDevolverEnRefactura;
                
            }
            else if (Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO)
            {
                NavigationPrincipal.SelectedPage = pageDetalleDocumento; 
            }
            else if(Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
            {
                NavigationPrincipal.SelectedPage = pageDetalleDocumento;
            }
        }

        /// <summary>
        /// Builds the control for a scanned or replayed document by its delivery type; unlike
        /// OnCambioTipoEntrega it builds controls, and it is usually called right after it.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnEnvioDocumentoParaValidar(string pNumeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pTipoEntrega)
        {
            splashScreenManager1.ShowWaitForm();
            try
            {

            switch (pTipoEntrega)
            {
                case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);
                    // When the detail control resolved a document number, it is copied back to the
                    // scan bar so later commands there act on the same document; an empty box
                    // leaves the previous number.
                    if (!string.IsNullOrEmpty(ctlDetalleDocumentos1.txtNumeroDocumento.Text))
                    {
                        ctlLecturas_Notificaciones1.Pro_NumeroDocumento = ctlDetalleDocumentos1.txtNumeroDocumento.Text;
                    }
                    break;
                case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);
                    if (!string.IsNullOrEmpty(ctlDetalleDocumentos1.txtNumeroDocumento.Text))
                    {
                        ctlLecturas_Notificaciones1.Pro_NumeroDocumento = ctlDetalleDocumentos1.txtNumeroDocumento.Text;
                    }
                    break;
                case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER:
                    // The workshop case does not change page; the scan is searched in whatever
                    // page is selected, which OnCambioTipoEntrega normally set to the workshop
                    // page.
                    ctl_EntregaTaller1.BuscarEscaneado(pNumeroDocumento, 0, false, false);

                    break;
                // PENDIENTE_PAGO, FACTURAS_NULAS and FACTURAS_OTRAS_SUCURSALES build the detail
                // but do not copy the number back to the scan bar.
                case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);

                    break;
                case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);
                    if (!string.IsNullOrEmpty(ctlDetalleDocumentos1.txtNumeroDocumento.Text))
                    {
                        ctlLecturas_Notificaciones1.Pro_NumeroDocumento = ctlDetalleDocumentos1.txtNumeroDocumento.Text;
                    }
                    break;
                case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES:
                    NavigationPrincipal.SelectedPage = PageRefacturasAndDevoluciones;
                    // A devolución document is built only while the refacturas control shows its
                    // devoluciones inner page; on any other inner page the scan only switches the
                    // outer page.
                    if (ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage == ctl_EntregaRefacturaAndDevoluciones1.PageDevoluciones)
                    {
                        ctl_EntregaRefacturaAndDevoluciones1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado, ctl_EntregaRefacturaAndDevoluciones.TipoDocumento.DEVOLUCIONES, pNumeroDocumento, pTipoEntrega);
                    }
                    break;
               case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);
                    if (!string.IsNullOrEmpty(ctlDetalleDocumentos1.txtNumeroDocumento.Text))
                    {
                        ctlLecturas_Notificaciones1.Pro_NumeroDocumento = ctlDetalleDocumentos1.txtNumeroDocumento.Text;
                    }
                    break;
               case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.ENTREGAR_MAS_TARDE:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);
                    if (!string.IsNullOrEmpty(ctlDetalleDocumentos1.txtNumeroDocumento.Text))
                    {
                        ctlLecturas_Notificaciones1.Pro_NumeroDocumento = ctlDetalleDocumentos1.txtNumeroDocumento.Text;
                    }
                    break;
               // Refacturas are built regardless of the inner page.
               case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS:
                    NavigationPrincipal.SelectedPage = PageRefacturasAndDevoluciones;
                    ctl_EntregaRefacturaAndDevoluciones1.ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado, 
                        ctl_EntregaRefacturaAndDevoluciones.TipoDocumento.REFACTURA,pNumeroDocumento, pTipoEntrega);
                    break;
               case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);
                    break;
               case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES:
                    NavigationPrincipal.SelectedPage = pageDetalleDocumento;
                    ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, pNumeroDocumento, ctlEncabezadoFusibles1.Pro_Usuario, pTipoEntrega);
                    break;
            }
            }
            finally
            {
                // Closing in finally keeps the wait form from staying open when a build throws.
                splashScreenManager1.CloseWaitForm();
            }
           
        }

        /// <summary>
        /// Procesa el codigo de barra del producto en la pantalla donde se encuentre mientras
        /// que esa pantalla permita ingresar productos
        /// </summary>
        /// <param name="pCodigoBarraProducto"></param>
        /// <param name="pModoSuma"></param>
        private void ctlLecturas_Notificaciones1_OnEnvioCodigoBarraProducto(string pCodigoBarraProducto, bool pModoSuma)
        {
            // The quantity is asked for before any routing; zero (cancelled dialog or a typed 0)
            // drops the scan entirely, and without the quantity box checked each scan counts as 1.
            int Cantidad = 0;
            Cantidad = VerificarCantidad();
            if (Cantidad == 0)
            {
                return;
            }

            // Box reading ignores quantity and sum mode; it only passes the code.
            if (NavigationPrincipal.SelectedPage == this.pageCrearCajaMaestra)
            {
                ctlLecturasCajaMaestra1.LeerCaja(pCodigoBarraProducto);
            }
            else
            {
                if (NavigationPrincipal.SelectedPage == pageDetalleDocumento)
                {
                    ctlDetalleDocumentos1.ConteoProductosParaEntrega(pCodigoBarraProducto, pModoSuma, Cantidad);
                 }
                else if (NavigationPrincipal.SelectedPage == PageEntregaTaller)
                {
                    // The workshop and purchase controls receive the sum flag inverted, so with
                    // pModoSuma true they get false.
                    ctl_EntregaTaller1.BuscarEscaneado(pCodigoBarraProducto, Cantidad, !pModoSuma, false);
                }
                else if (NavigationPrincipal.SelectedPage == pageRecibirCompra)
                {
                    ctl_EntregaTallerCompra1.CodigoEscaneado(pCodigoBarraProducto, !pModoSuma, Cantidad);
                }
                else if (NavigationPrincipal.SelectedPage == PageRefacturasAndDevoluciones)
                {

                    // In the refacturas control the same scan means deliver or receive depending
                    // on its delivery type and inner page; a scan on a page not listed, such as
                    // cards or transport guide, is dropped.
                    if (ctl_EntregaRefacturaAndDevoluciones1.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                    {
                        if (ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage == ctl_EntregaRefacturaAndDevoluciones1.PageEntregarEnRefactura)
                        {
                            ctl_EntregaRefacturaAndDevoluciones1.ConteoProductosRefacturaParaEntregar(pCodigoBarraProducto, pModoSuma, Cantidad);

                        }
                        else if (ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage == ctl_EntregaRefacturaAndDevoluciones1.PageDevolverEnRefactura)
                        {
                            ctl_EntregaRefacturaAndDevoluciones1.ConteoProductosRefacturaParaRecibir  (pCodigoBarraProducto, pModoSuma, Cantidad);

                        }
                    }
                    else if (ctl_EntregaRefacturaAndDevoluciones1.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
                    {
                        if (ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage == ctl_EntregaRefacturaAndDevoluciones1.PageDevolverEnRefactura)
                        {
                            ctl_EntregaRefacturaAndDevoluciones1.ConteoProductosRefacturaParaRecibir(pCodigoBarraProducto, pModoSuma, Cantidad);
                        }
                        else if (ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage == ctl_EntregaRefacturaAndDevoluciones1.PageEntregarEnRefactura)
                        {
                            ctl_EntregaRefacturaAndDevoluciones1.ConteoProductosRefacturaParaEntregar(pCodigoBarraProducto, pModoSuma, Cantidad);
                        }
                        else if (ctl_EntregaRefacturaAndDevoluciones1.NavigationPrincipal.SelectedPage == ctl_EntregaRefacturaAndDevoluciones1.PageDevoluciones)
                        {
                            ctl_EntregaRefacturaAndDevoluciones1.ConteoProductosParaEntrega(pCodigoBarraProducto, pModoSuma, Cantidad);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Quick login from the scan bar, with the new user in sender; Pro_Usuario is always
        /// replaced, but where the new user is spread depends on the workshop page.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnLoginRapidoEntregas(object sender, EventArgs e)
        {
            // Cast fails with InvalidCastException if sender is not a UsersLogin.
            Pro_Usuario = (UsersLogin)sender;
            // On the workshop page with the cart-user box checked, the employee code is treated as
            // a scan for the workshop control, and the children below keep the previous user.
            if (NavigationPrincipal.SelectedPage == PageEntregaTaller && ctl_EntregaTaller1.chkUsuarioCarretilla.Checked)
            {
                ctl_EntregaTaller1.BuscarEscaneado(Pro_Usuario.CodigoEmpleado, 0, false, false);
            }
            else
            {
                // Otherwise the user or employee code is copied into each child that holds one;
                // the box and guide controls are not updated here and instead read Pro_Usuario
                // when their commands rebuild them.
                ctlEncabezadoFusibles1.Pro_CodigoEmpleado = Pro_Usuario.CodigoEmpleado;
                ctlEncabezadoFusibles1.Pro_Usuario = Pro_Usuario;

                ctl_EntregaRefacturaAndDevoluciones1.Pro_CodigoEmpleado = Pro_Usuario.CodigoEmpleado;

                ctl_EntregaTaller1.Pro_EmpleadoLogin = Pro_Usuario;

                ctl_EntregaTallerCompra1.Pro_CodigoEmpleado = Pro_Usuario.CodigoEmpleado;

                ctl_RecordatorioEntrega1.Pro_CodigoEmpleado = Pro_Usuario.CodigoEmpleado;

                ctlDetalleDocumentos1.Pro_CodigoEmpleado = Pro_Usuario.CodigoEmpleado;
                ctlLecturas_Notificaciones1.Pro_Usuario = Pro_Usuario;
            }
        }

        /// <summary>
        /// Release command from the scan bar, acted on only on the detail page or the refacturas
        /// page; on any other page it does nothing.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnLiberarDocumento(object sender, EventArgs e)
        {
            if (NavigationPrincipal.SelectedPage == pageDetalleDocumento)
            {

                // Calls the detail control's own click handler directly, passing this event's
                // sender and args.
                ctlDetalleDocumentos1.pnlLiberar_Click(sender, e);
            }
            else if (NavigationPrincipal.SelectedPage == PageRefacturasAndDevoluciones)
            {
                if (ctl_EntregaRefacturaAndDevoluciones1.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
                {
                    ctl_EntregaRefacturaAndDevoluciones1.LiberarDocumento_Devolucion();
                }
                else if (ctl_EntregaRefacturaAndDevoluciones1.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                {
                    ctl_EntregaRefacturaAndDevoluciones1.LiberarDocumentoRefactura();
                }
            }
        }

        /// <summary>
        /// Each command rebuilds the box control before showing its page, so it always opens with
        /// the current user's code.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnCrearCajaMaestra(object sender, EventArgs e)
        {
            ctlLecturasCajaMaestra1.construirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado);
            NavigationPrincipal.SelectedPage = pageCrearCajaMaestra;
        }

        private void ctlLecturas_Notificaciones1_OnCrearGuiaTransporte(object sender, EventArgs e)
        {
            ctlGuiaDeTransporte1.construirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado);
            NavigationPrincipal.SelectedPage = pageGuiaTransporte;
        }

        /// <summary>
        /// The route code arrives as sender and goes to the guide control whatever page is
        /// selected.
        /// </summary>
        private void ctlLecturas_Notificaciones1_onLeerCodigoRutero(object sender, EventArgs e)
        {
            ctlGuiaDeTransporte1.LeerCodigoRutero(sender.ToString());


        }
        
        /// <summary>
        /// A box scan from any page starts box reading: the box control is built and shown first,
        /// then the code is read; on the box page it is read directly.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnLeerCaja(object sender, EventArgs e)
        {
            if (NavigationPrincipal.SelectedPage != pageCrearCajaMaestra)
            {
                ctlLecturasCajaMaestra1.construirControl(Pro_Conexion, Pro_Sucursal, Pro_Usuario.CodigoEmpleado);
                NavigationPrincipal.SelectedPage = pageCrearCajaMaestra;
                ctlLecturasCajaMaestra1.LeerCaja(sender.ToString());
            }
            else
            {
                ctlLecturasCajaMaestra1.LeerCaja(sender.ToString());
            }
        }

        /// <summary>
        /// Guide box scans are dropped unless the transport guide page is showing.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnLeerCajaGuiaMaestra(object sender, EventArgs e)
        {
            if(NavigationPrincipal.SelectedPage == pageGuiaTransporte)
            {
                ctlGuiaDeTransporte1.LeerCaja(sender.ToString());
            }

        }

        /// <summary>
        /// Opens a related invoice by replaying the scan path: the type change selects the page and
        /// header filter, then validation builds the document.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnVerFacturaRelacionada(string pNumeroFactura, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pTipoEntrega)
        {
            // The enum is passed as sender because OnCambioTipoEntrega unboxes its filter from
            // there.
            ctlLecturas_Notificaciones1_OnCambioTipoEntrega(pTipoEntrega, new EventArgs());
            ctlLecturas_Notificaciones1_OnEnvioDocumentoParaValidar(pNumeroFactura, pTipoEntrega);
        }

        #endregion


        #region Funciones y eventos exclusivos de los documentos normales

        /// <summary>
        /// Public pass-through so the host can send Validating events of its scan box to the scan
        /// bar.
        /// </summary>
        public void ValidatingCodigoBarra(object sender, CancelEventArgs e)
        {
            ctlLecturas_Notificaciones1.txtCodigoBarra_Validating(sender, e);
        }

        /// <summary>
        /// Public and used internally to return keyboard focus to the scan box after cards or the
        /// workshop release it.
        /// </summary>
        public void PonerFocusTextCodigoBarra()
        {
            ctlLecturas_Notificaciones1.AplicarFocusTxtCodigoBarra();
        }


        #endregion


        #region Funciones y eventos exclusivos de la entrega de repuestos taller

        /// <summary>
        /// Common sink for child notifications; the parameters reach CargarNotificacion in the
        /// opposite order, type first.
        /// </summary>
        private void OnMostrarNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion)
        {

            this.ctlLecturas_Notificaciones1.CargarNotificacion(p_TipoNotificacion, p_descripcion_notifiaciones);
        }

        /// <summary>
        /// Lets the workshop control bring its own page into view.
        /// </summary>
        private void Ctl_EntregaTaller1_OnMoverNavegacionEntregaTaller(object sender, EventArgs e)
        {
            NavigationPrincipal.SelectedPage = PageEntregaTaller;
        }

        /// <summary>
        /// Returns the units for one scan: 1 when the quantity box is unchecked, otherwise the
        /// number typed in a modal dialog, e.g. typing 5 gives 5, and 0 when the dialog is not
        /// closed with OK.
        /// </summary>
        private int VerificarCantidad()
        {
            if (ctlLecturas_Notificaciones1.chkDigitarCantidad.Checked)
            {
                Galnelin.Bodega.Entregas.Entregas_V2.Pantallas.frmIngresoCantidadEntrega c = new Galnelin.Bodega.Entregas.Entregas_V2.Pantallas.frmIngresoCantidadEntrega("INGRESE LA CANTIDAD");
                if (c.ShowDialog() == DialogResult.OK)
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text and lets
                    // negative numbers through unchanged.
                    return Convert.ToInt32(c.txtCantidad.Text);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Reprints a voucher from the reprint grid: a "FACTURA" type (exact, case-sensitive match)
        /// prints the authorization voucher by record id, any other type looks the change or return
        /// up by document number and prints it if found.
        /// </summary>
        public void ReimprimirDocumento(int pID_Registro, string pTipoSolicitud, string pDocumento)
        {
            // Any exception in this branch propagates to the caller, since nothing here catches
            // it.
            if(pTipoSolicitud == "FACTURA")
            {
                var Voucher = new global::Core.Reportes.VoucherAutorizacionAnulacionDevolucion.rptVoucherAutorizacion(Pro_Conexion, Pro_Sucursal, pID_Registro, pTipoSolicitud);

                // The report is run with an empty printer name, and only afterwards the configured
                // thermal printer is assigned for the actual print.
                Voucher.Document.Printer.PrinterName = "";
                Voucher.Run();

                // CONFIG IMPRESORA TERMICA 
                Voucher.Document.Printer.PrinterName = impresora_termica;
                Voucher.Document.Printer.PrinterSettings.Copies = 1;
  
                // Prints one copy directly; the two false arguments are passed to ActiveReports'
                // print call as they are.
                GrapeCity.ActiveReports.PrintExtension.Print(Voucher.Document, false, false);
            }
            else
            {
                // When the record is not recovered nothing is printed and no message is shown.
                CambioDevolucion cd = new CambioDevolucion(Pro_Conexion);
                cd.RecuperarRegistro(pDocumento, Pro_Sucursal);
                if (cd.Recuperado)
                {
                    ImprimirCambioDevolucion(cd);
                }
                cd = null;
            }

        }

        /// <summary>
        /// Prints a change or return report for a recovered record; print failures become a warning
        /// notification, while a failure constructing the report propagates.
        /// </summary>
        private void ImprimirCambioDevolucion(CambioDevolucion cd)
        {
            // Built outside the try, so a constructor exception is not caught here.
            Galnelin.Reportes.rptCambioDevolucionNCND3PLG miReporte = new Galnelin.Reportes.rptCambioDevolucionNCND3PLG(Pro_Conexion, cd.NumeroDocumento, Pro_Sucursal);
            miReporte.Document.Name = cd.NumeroDocumento;

            // Same run-then-assign-printer order as the voucher branch.
            try
            {
                //Enviar a imprimir reporte de forma directa
                miReporte.Document.Printer.PrinterName = "";
                miReporte.Run();
                miReporte.Document.Printer.PrinterName = impresora_termica;
                miReporte.Document.Printer.PrinterSettings.Copies = 1;
                GrapeCity.ActiveReports.PrintExtension.Print(miReporte.Document,false,false);
            }
            catch (Exception error2)
            {
                // The warning carries the exception message so the user sees why direct printing
                // failed.
                miReporte = null;
                OnMostrarNotificacion(@"No se pudo enviar orden de impresión directa... "+ error2.Message, ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }
        }
                

        #endregion


        #region Funciones y eventos exclusivos de la play del taller

        /// <summary>
        /// Shows the play técnicos popup first, then fills its grid from a branch-filtered
        /// PostgreSQL function, so the popup appears even when the query fails.
        /// </summary>
        private void CtlLecturas_Notificaciones1_OnMostrarPlayTecnicos(object sender, EventArgs e)
        {
            popupEntregaRepuestosPlay.ShowPopup();

            // The connection is not opened here; the data adapter's Fill opens a closed connection
            // and closes it again afterwards.
            PgSqlCommand cmd = new PgSqlCommand(@"select * from entregas.ft_proc_fusible_play_tecnicos_entrega(:p_sucursal);", Pro_Conexion);

            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            try
            {
                // Clearing before Fill keeps rows from earlier openings from piling up; on failure
                // the grid stays empty or partly filled.
                dsEntregaTaller1.playTecnicos.Clear();
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);
                adapter.Fill(this.dsEntregaTaller1.playTecnicos);
            }
            catch (Exception ex)
            {
                // Query errors become a warning in the notification bar; the popup stays open.
                OnMostrarNotificacion("Error al intentar recuperar los tecnicos con play, Error: " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }
        }

        #endregion


        #region Refresco de los controles

        /// <summary>
        /// After release, the cards are cleared and the card page shown, so stale tiles of the
        /// released document disappear.
        /// </summary>
        private void ctlDetalleDocumentos1_OnDocumentoLiberado(object sender, EventArgs e)
        {
            ctlPanelTarjetas1.TileTarjetas.Controls.Clear();
            NavigationPrincipal.SelectedPage = PageTarjetas;
        }

        /// <summary>
        /// Same reset as a release, plus the detail control's message shown in the notification
        /// bar.
        /// </summary>
        private void ctlDetalleDocumentos1_OnDocumentoNoFueEncontrado(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion)
        {
            NavigationPrincipal.SelectedPage = PageTarjetas;
            ctlPanelTarjetas1.TileTarjetas.Controls.Clear();
            ctlLecturas_Notificaciones1.CargarNotificacion(p_TipoNotificacion, p_descripcion_notifiaciones);
        }

        /// <summary>
        /// Public full reset: empty card panel, card page, cleared and focused scan box, dismissed
        /// notification, sum mode on and manual quantity off.
        /// </summary>
        public void OnLimpiarComponentes()
        {
            ctlPanelTarjetas1.TileTarjetas.Controls.Clear();
            NavigationPrincipal.SelectedPage = PageTarjetas;
            ctlLecturas_Notificaciones1.txtCodigoBarra.ResetText();
            ctlLecturas_Notificaciones1.AplicarFocusTxtCodigoBarra();
            // The notification is dismissed by calling the scan bar's click handler with
            // placeholder arguments.
            ctlLecturas_Notificaciones1.cmdCheckNotificacion_Click(new object(), new EventArgs());
            // These two lines restore the scan defaults, so the next scan adds one unit.
            ctlLecturas_Notificaciones1.Pro_ModoSuma = true;
            ctlLecturas_Notificaciones1.chkDigitarCantidad.Checked = false;
        }

        private void ctlPanelTarjetas1_OnQuitarFocusTarjetas(object sender, EventArgs e)
        {
            PonerFocusTextCodigoBarra();
        }

        /// <summary>
        /// Clears the reads on the current page's control; pages without such a method only get the
        /// notification dismissed.
        /// </summary>
        public void LimpiarLecturas()
        {
            if (NavigationPrincipal.SelectedPage == pageDetalleDocumento)
            {
                ctlDetalleDocumentos1.LimpiarProductosFueraDocumento();
            }
            else if (NavigationPrincipal.SelectedPage == PageEntregaTaller)
            {
                ctl_EntregaTaller1.LimpiarEscaneosTaller();
            }
            else if (NavigationPrincipal.SelectedPage == PageRefacturasAndDevoluciones)
            {
                ctl_EntregaRefacturaAndDevoluciones1.LimpiarProductosFueraDocumento();
            }
            // Runs for every page, including the ones with nothing to clear.
            ctlLecturas_Notificaciones1.cmdCheckNotificacion_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// After each read in the detail control the manual quantity is switched off, so a typed
        /// quantity applies to one scan only and the next scan counts 1.
        /// </summary>
        private void OnLecturaRealizada(object sender, EventArgs e)
        {
            ctlLecturas_Notificaciones1.chkDigitarCantidad.Checked = false;
        }

        #endregion


        #region Eventos y metodos para ver ultimos vouchers emitidos en la sucursal

        /// <summary>
        /// Fills the voucher reprint grid from a branch-filtered PostgreSQL function; the
        /// connection is opened here first if it is not open.
        /// </summary>
        private void CargarDatosUltimaImpresion()
        {
            // This check and Open sit outside the try, so a failing open propagates to the caller
            // instead of becoming a notification.
            if (Pro_Conexion.State != ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }
            PgSqlCommand cmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_view_ultimos_vouchers_anulacion (:p_sucursal);", Pro_Conexion);

            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            try
            {
                // Clearing first means each opening of the popup shows only the latest result.
                dsEntregaTaller1.dtImpresionVouchers.Clear();
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);
                adapter.Fill(this.dsEntregaTaller1.dtImpresionVouchers);

                cmd = null;
            }
            catch (Exception ex)
            {
                // Query errors leave the grid empty and show a warning.
                OnMostrarNotificacion("Algo salió mal mientras se recuperaban los últimos vouchers. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }

        }

        #endregion

        #region Eventos de botones de popups

        /// <summary>
        /// Closes the play popup through EsconderPopup, restoring its default anchor and focus.
        /// </summary>
        private void cmdCerrarPopupPlayTecnicos_Click(object sender, EventArgs e)
        {
            EsconderPopup(popupEntregaRepuestosPlay);
        }

        /// <summary>
        /// Prints the cone list directly on the configured thermal printer; on any exception it
        /// opens the report in a viewer form instead.
        /// </summary>
        private void cmdImprimirConos_Click(object sender, EventArgs e)
        {
            try
            {
                Galnelin.Bodega.Entregas.Carretilla.rptListinConos miReporte = new Galnelin.Bodega.Entregas.Carretilla.rptListinConos(Pro_Conexion, Pro_Sucursal);

               // The variable holds the printer name read from the same setting key as
               // impresora_termica.
               String copias = ConfigurationSettings.AppSettings["impresora_termica_caja"];
                   miReporte.Document.Printer.PrinterName = copias;
                   miReporte.Document.Printer.PrinterSettings.Collate = true;
                   miReporte.Document.Printer.PrinterSettings.Copies = 1;

                   // Here the printer is set before Run, unlike the voucher prints above.
                   miReporte.Run();
                GrapeCity.ActiveReports.PrintExtension.Print(miReporte.Document,false,false);

            }
            catch (Exception)
            {
                // The fallback builds a fresh report instance for the viewer; an exception here is
                // not caught.
                Galnelin.Reportes.frmReporteador miReporte = new Galnelin.Reportes.frmReporteador(new Galnelin.Bodega.Entregas.Carretilla.rptListinConos(Pro_Conexion, Pro_Sucursal));
                miReporte.Show();
            }
        }

        /// <summary>
        /// Opens the cart of the technician on the focused play row by sending "cono_" plus its
        /// cone value as a workshop scan, e.g. cone 7 becomes "cono_7"; the popup closes even with
        /// no focused row.
        /// </summary>
        private void cmdVerCarretilla_Click(object sender, EventArgs e)
        {
            // The as-cast yields null when no row is focused or the row is of another type, which
            // skips the search.
            var drvPlayTecnicos = gridPlayTecnicos.GetFocusedDataRow() as Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaTaller.playTecnicosRow;

            if (drvPlayTecnicos != null)
            {
                // Zero quantity with the last flag true, which the manual play scan does not pass.
                ctl_EntregaTaller1.BuscarEscaneado("cono_" + drvPlayTecnicos.cono, 0, false, true);
            }
            EsconderPopup(popupEntregaRepuestosPlay);
        }

        /// <summary>
        /// Shows the workshop page and loads its cart list, then closes the play popup.
        /// </summary>
        private void cmdVerCarretillaConos_Click(object sender, EventArgs e)
        {
            NavigationPrincipal.SelectedPage = PageEntregaTaller;

            ctl_EntregaTaller1.CargarCarretilla();

            EsconderPopup(popupEntregaRepuestosPlay);
        }

        /// <summary>
        /// Lets the workshop control hand focus back to the scan box.
        /// </summary>
        private void Ctl_EntregaTaller1_OnFocusEscanear(object sender, EventArgs e)
        {
            PonerFocusTextCodigoBarra();
        }

        #endregion

        /// <summary>
        /// The popup is shown before loading, so it stays visible when the load fails.
        /// </summary>
        private void ctlLecturas_Notificaciones1_OnMostrarPopupReimpresionVoucher(object sender, EventArgs e)
        {
            popupVerUltimasImpresionesVoucher.ShowPopup();
            CargarDatosUltimaImpresion();
        }

        /// <summary>
        /// Unlike EsconderPopup, this leaves the anchor type as it is and does not call Focus.
        /// </summary>
        private void cmdCerrarPopupUltimasImpresiones_Click(object sender, EventArgs e)
        {
            popupVerUltimasImpresionesVoucher.HidePopup();
            this.BringToFront();
        }

        /// <summary>
        /// Reprints the voucher of the focused grid row; with no focused row nothing happens.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // Reads id, type and document from the typed row, the same three values
            // ReimprimirDocumento needs.
            var drvImgPrint = gvImpresionVouchers.GetFocusedDataRow() as Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaTaller.dtImpresionVouchersRow;

            if (drvImgPrint != null)
            {
                ReimprimirDocumento(drvImgPrint.id_registro, drvImgPrint.tipo_solicitud, drvImgPrint.documento);
            }
        }

		/// <summary>
		/// Opens the document of a reminder row sent as sender: its numeric delivery type is cast
		/// to the filter enum and the same type-change then validation steps as for scans are
		/// replayed.
		/// </summary>
		private void ctl_RecordatorioEntrega1_OnVerDocumentoRecordatorio(object sender, EventArgs e)
		{
			
			// Null when sender is not a reminder row, in which case nothing happens and the popup
			// stays open.
			Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsRecordatorio.alarmaRow drvEntregarPropio = sender as Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsRecordatorio.alarmaRow;
			if (drvEntregarPropio != null)
			{
				// The id_tipo_entrega value must match the enum's numbering, since the cast is by
				// number.
				ctlLecturas_Notificaciones1_OnCambioTipoEntrega((ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS)drvEntregarPropio.id_tipo_entrega, e);
				ctlLecturas_Notificaciones1_OnEnvioDocumentoParaValidar(drvEntregarPropio.numero_documento, (ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS)drvEntregarPropio.id_tipo_entrega);
                // Hidden directly, so a reminder popup moved by MoverPopup keeps manual anchoring
                // for its next show.
                popupRecordatorio.HidePopup();
                this.BringToFront();
			}
		}

        /// <summary>
        /// The guide control sends a boxed bool in sender to turn route code reading on or off in
        /// the scan bar.
        /// </summary>
        private void ctlGuiaDeTransporte1_onActivarCodigoRutero(object sender, EventArgs e)
        {
            // Unboxing throws InvalidCastException if sender is not a bool.
            ctlLecturas_Notificaciones1.ActivarCodigoRutero((bool)sender);
        }

		/// <summary>
		/// A transfer card sends its document number as sender; it always opens as
		/// RECIBIR_TRANSFERENCIA, without the wait form and without updating Pro_tipoFiltro or
		/// Pro_NumeroDocumento.
		/// </summary>
		private void CtlPanelTarjetas1_OnClickTarjetitaTransferencia(object sender, EventArgs e)
        {
            // The detail control is built before its page is selected, as in the card handler.
            ctlDetalleDocumentos1.ConstruirControl(Pro_Conexion, Pro_Sucursal, sender.ToString(), ctlEncabezadoFusibles1.Pro_Usuario, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
            NavigationPrincipal.SelectedPage = pageDetalleDocumento;
        }

        /// <summary>
        /// Raised when the workshop control starts creating a cart; from here VerificarLiberacion
        /// skips release.
        /// </summary>
        private void Ctl_EntregaTaller1_OnCreandoCarretilla(object sender, EventArgs e)
        {
            v_OcupandoCarretilla = true;
        }
        
        /// <summary>
        /// Cart creation finished, so release on leaving the workshop page is allowed again.
        /// </summary>
        private void Ctl_EntregaTaller1_OnCarretillaCreada(object sender, EventArgs e)
        {
            v_OcupandoCarretilla = false;
        }
    }
}
