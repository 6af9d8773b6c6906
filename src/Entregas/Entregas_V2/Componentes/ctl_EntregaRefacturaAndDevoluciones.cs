/*
 * Runs the delivery screen for one refactura or devolución document: a header read from
 * PostgreSQL, a navigation frame whose pages hold one or two detail grids, a release button and a
 * home-delivery popup. ConstruirControl must be called first. It stores the connection and
 * identifiers, loads the header flags through CargarEncabezado, and uses those flags to pick the
 * page and build the child grids. Each barcode scan comes in through one of the three Conteo
 * methods, which resolve the code with LeerCodigoBarra, send the count to the matching grid and
 * call ValidarSiCuadranTotales to switch pnlLiberar on or off. Clicking pnlLiberar starts the
 * release routine for the document type inside a database transaction. The host learns the results
 * only through OnMostrarNotificacionEvento and OnDocumentoLiberado.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Planillass.Clases;
using Galnelin.Core;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_EntregaRefacturaAndDevoluciones : UserControl
    {
        /// <summary>
        /// Signature shared by this control and its children for user messages: the text and a
        /// severity taken from ctlLecturas_Notificaciones.TipoNotificacion.
        /// </summary>
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);
        /// <summary>
        /// Single outlet for every message raised here or by the child grids and the home-delivery
        /// control. Each raise uses ?.Invoke, so with no subscriber the messages are dropped
        /// without error.
        /// </summary>
        public event EnvioNotificacion OnMostrarNotificacionEvento;
        /// <summary>
        /// Raised after a successful release, and after a home-delivery confirmation. The release
        /// paths pass a new object as sender. The home-delivery path passes the sender it got from
        /// ctlEnvioDomicilio1.
        /// </summary>
        public event EventHandler OnDocumentoLiberado;

        #region "Declaracion de variables"
        /// <summary>
        /// Same connection as Pro_pgsConnection, but set only in ConstruirControl. It is passed by
        /// ref to UsersLogin and Factura during a refactura release, so ConstruirControl has to run
        /// before that.
        /// </summary>
        PgSqlConnection v_conexion;
        /// <summary>
        /// Backing field for Pro_TipoFactura. Its starting 0 does not hide pnlEnvioDomicilio by
        /// itself, because the visibility changes only when the setter runs.
        /// </summary>
        int v_tipofactura = 0;
        #endregion


        #region "Enums"
        /// <summary>
        /// Records which devolution grid the user clicked last. ConteoProductosParaEntrega reads it
        /// to route a product found in both grids, and then resets it to NINGUNO.
        /// </summary>
        public enum TipoControl
        {
            NINGUNO,
            RECIBIR,
            ENTREGAR
        }

        /// <summary>
        /// ConstruirControl casts this to ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento by
        /// its integer value. The member order therefore has to stay aligned with that enum.
        /// </summary>
        public enum TipoDocumento
        {
            NINGUNO,
            REFACTURA,
            DEVOLUCIONES
        }
        #endregion


        /// <summary>
        /// Wires the child controls once. Only the two side-by-side devolution grids report clicks,
        /// through OnClickFocus. ctl_Entregar and ctlRecibir only forward notifications.
        /// </summary>
        public ctl_EntregaRefacturaAndDevoluciones()
        {
            InitializeComponent();
            ctl_RefacturaAndDevolucionDetalleRecibir.OnMostrarNotificacion += OnMostrarNotificacion;
            ctl_RefacturaAndDevolucionDetalleRecibir.OnClickFocus += ctl_RefacturaAndDevolucionDetalleRecibir_OnClickFocus;

            ctl_RefacturaAndDevolucionDetalleEntregar.OnMostrarNotificacion += OnMostrarNotificacion;
            ctl_RefacturaAndDevolucionDetalleEntregar.OnClickFocus += ctl_RefacturaAndDevolucionDetalleEntregar_ClickFocus;

            ctl_Entregar.OnMostrarNotificacion += OnMostrarNotificacion;
            ctlRecibir.OnMostrarNotificacion += OnMostrarNotificacion;

            ctlEnvioDomicilio1.OnCerrar += ctlEnvioDomicilio1_OnCerrar;
            ctlEnvioDomicilio1.OnEnvioDomilioAceptado += ctlEnvioDomicilio1_OnEnvioDomicilioAceptado;
            ctlEnvioDomicilio1.OnMostrarNotificacion += ctlEnvioDomicilio1_OnMostrarNotificacion;
        }


        #region "Eventos del control"
        /// <summary>
        /// Passes a message from the home-delivery control up to the host unchanged.
        /// </summary>
        private void ctlEnvioDomicilio1_OnMostrarNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion)
        {
            OnMostrarNotificacionEvento?.Invoke(p_descripcion_notifiaciones, p_TipoNotificacion);
        }

        /// <summary>
        /// Picks the message from Pro_EntregadoCompletamente as loaded in the header: "marked" when
        /// everything was already delivered, "released" otherwise. In both cases it then raises
        /// OnDocumentoLiberado so the host can react.
        /// </summary>
        private void ctlEnvioDomicilio1_OnEnvioDomicilioAceptado(object sender, EventArgs e)
        {
            if (Pro_EntregadoCompletamente)
            {
                OnMostrarNotificacionEvento?.Invoke($"La facturada se marcó para envío a domicilio! ", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
            }
            else
            {
                OnMostrarNotificacionEvento?.Invoke($"La facturada se liberó para envío a domicilio! ", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                OnMostrarNotificacionEvento?.Invoke($"La facturada se liberó para envío a domicilio! ", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
            }

            OnDocumentoLiberado?.Invoke(sender, e);
        }

        /// <summary>
        /// Closes the flyout and brings this control back to the front with focus, so the next
        /// input goes to this screen and not the popup.
        /// </summary>
        private void ctlEnvioDomicilio1_OnCerrar(object sender, EventArgs e)
        {
            popupEnvioDomicilio.HidePopup();
            BringToFront();
            Focus();
        }

        /// <summary>
        /// Shared handler that forwards notifications from all four detail grids to
        /// OnMostrarNotificacionEvento.
        /// </summary>
        private void OnMostrarNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion)
        {
            OnMostrarNotificacionEvento?.Invoke(p_descripcion_notifiaciones, p_TipoNotificacion);
        }
        #endregion


        #region "Propiedades del control"
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        /// <summary>
        /// Set only by ConstruirControl. It is the document key in every query here: header,
        /// barcode counting, the release and the liberado check.
        /// </summary>
        public string Pro_NumeroDocumeto { get; private set; }
        public TipoDocumento Pro_TipoDocumento { get; private set; }
        /// <summary>
        /// Set by the grid click handlers and reset to NINGUNO at the end of ConstruirControl and
        /// of ConteoProductosParaEntrega.
        /// </summary>
        public TipoControl Pro_ControlActivo { get; set; }
        public PgSqlConnection Pro_pgsConnection { get; set; }
        public bool Pro_RefacturaCerrada { get; set; }
        public bool Pro_EntregadoCompletamente { get; set; }
        public ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS Pro_TipoEntrega { get; set; }
        public bool Pro_CuadranTotales { get; set; }
        /// <summary>
        /// Loaded from the header column devolucion_completada.
        /// </summary>
        public bool Pro_RefacturaDevolucionCompletada { get; set; }
        /// <summary>
        /// Loaded from the header. For REFACTURAS it decides whether ConstruirControl opens the
        /// deliver page (true) or the return page (false).
        /// </summary>
        public bool Pro_RefacturaHabilitarEntrega { get; set; }
        /// <summary>
        /// Loaded from the header. For DEVOLUCIONES, true shows the single receive page
        /// (ctlRecibir) in place of the two side-by-side grids.
        /// </summary>
        public bool Pro_CD_TieneNotaCredito { get; set; }

        /// <summary>
        /// The setter also drives the home-delivery button. Values 0 and 1 hide pnlEnvioDomicilio
        /// and any other value shows it; for example, 2 makes it visible. CargarEncabezado sets it
        /// from the header column tipofactura.
        /// </summary>
        public int Pro_TipoFactura
        {
            get { return v_tipofactura; }
            set
            {
                v_tipofactura = value;

                if(v_tipofactura == 1 || v_tipofactura == 0)
                {
                    pnlEnvioDomicilio.Visible = false;
                }
                else
                {
                    pnlEnvioDomicilio.Visible = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Call this before any scan or release. It stores the inputs, clears
        /// Pro_EntregadoCompletamente and Pro_ControlActivo, and loads the header, whose flags
        /// choose the branch below. It then builds the chosen grids and sets pnlLiberar from both
        /// the grid totals and the liberado state in the database.
        /// </summary>
        public void ConstruirControl(PgSqlConnection p_pgsConnection, string p_sucursal, string p_codigoEmpleado, TipoDocumento p_tipoDocumento, string p_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pTipoEntrega)
        {
            // v_conexion and Pro_pgsConnection end up holding the same connection. Later code uses
            // one or the other, so both must be set here.
            v_conexion = p_pgsConnection;
            Pro_pgsConnection = p_pgsConnection;
            Pro_Sucursal = p_sucursal;
            Pro_CodigoEmpleado = p_codigoEmpleado;
            Pro_NumeroDocumeto = p_numeroDocumento;
            Pro_TipoDocumento = p_tipoDocumento;
            Pro_EntregadoCompletamente = false;
            Pro_TipoEntrega = pTipoEntrega;

            Pro_ControlActivo = TipoControl.NINGUNO;
            // Only these three grids get the connection here. ctlRecibir gets it through the
            // argument of its own ConstruirControl call.
            ctl_Entregar.Pro_pgsConnection = Pro_pgsConnection;
            ctl_RefacturaAndDevolucionDetalleEntregar.Pro_pgsConnection = Pro_pgsConnection;
            ctl_RefacturaAndDevolucionDetalleRecibir.Pro_pgsConnection = Pro_pgsConnection;

            // Must run before the branches: it sets Pro_RefacturaHabilitarEntrega,
            // Pro_CD_TieneNotaCredito, Pro_RefacturaCerrada and Pro_EntregadoCompletamente, which
            // those branches read. If the header read fails, these keep their earlier values.
            CargarEncabezado();

            // For a refactura only one full-width page is used: deliver when the header allows
            // delivery, otherwise receive the returned items.
            if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
            {
                if (Pro_RefacturaHabilitarEntrega)
                {
                    NavigationPrincipal.SelectedPage = PageEntregarEnRefactura;
                    ctl_Entregar.ConstruirControl
                        (
                            Pro_pgsConnection,
                            Pro_Sucursal,
                            Pro_CodigoEmpleado,
                            ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.ENTREGAR,
                            (ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento)p_tipoDocumento,
                            Pro_NumeroDocumeto,
                            pTipoEntrega,
                            Pro_EntregadoCompletamente,
                            Pro_RefacturaCerrada);
                }
                else
                {
                    NavigationPrincipal.SelectedPage = PageDevolverEnRefactura;
                    ctlRecibir.ConstruirControl
                        (
                            Pro_pgsConnection,
                            Pro_Sucursal,
                            Pro_CodigoEmpleado,
                            ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.RECIBIR,
                            (ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento)p_tipoDocumento,
                            Pro_NumeroDocumeto,
                            pTipoEntrega,
                            Pro_EntregadoCompletamente,
                            Pro_RefacturaCerrada);

                    // pnlLiberar.Enabled is read here after ValidarSiCuadranTotales has checked
                    // the grid of this document.
                    ValidarSiCuadranTotales();
                    // In this return case an enabled release button leads to the error message
                    // below.
                    if (pnlLiberar.Enabled)
                    {
                        OnMostrarNotificacionEvento?.Invoke($"La factura aun no se ha liberado en caja. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    }
                }
            }
            else if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
            {
                if (Pro_CD_TieneNotaCredito)
                {
                    NavigationPrincipal.SelectedPage = PageDevolverEnRefactura;
                    ctlRecibir.ConstruirControl
                        (
                            Pro_pgsConnection,
                            Pro_Sucursal,
                            Pro_CodigoEmpleado,
                            ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.RECIBIR,
                            (ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento)p_tipoDocumento,
                            Pro_NumeroDocumeto,
                            pTipoEntrega,
                            Pro_EntregadoCompletamente,
                            Pro_RefacturaCerrada);
                }
                else
                {
                    ctl_RefacturaAndDevolucionDetalleRecibir.ConstruirControl
                                        (
                                            Pro_pgsConnection,
                                            Pro_Sucursal,
                                            Pro_CodigoEmpleado,
                                            ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.RECIBIR,
                                            (ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento)p_tipoDocumento,
                                            Pro_NumeroDocumeto,
                                            pTipoEntrega,
                                            Pro_EntregadoCompletamente,
                                            false
                                        );

                    ctl_RefacturaAndDevolucionDetalleEntregar.ConstruirControl
                                        (
                                            Pro_pgsConnection,
                                            Pro_Sucursal,
                                            Pro_CodigoEmpleado,
                                            ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.ENTREGAR,
                                            (ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento)p_tipoDocumento,
                                            Pro_NumeroDocumeto,
                                            pTipoEntrega,
                                            Pro_EntregadoCompletamente,
                                            false
                                        );   
                }
            }            

            // Recomputes pnlLiberar after the grids load. For DEVOLUCIONES this reads only the two
            // side-by-side grids, never ctlRecibir.
            ValidarSiCuadranTotales();            

            // The last step takes priority over the totals check. A devolution that is already
            // liberado gets the button enabled, any other liberado document gets it disabled, and
            // a document not yet liberado keeps what ValidarSiCuadranTotales set. The liberado
            // check queries the database and may run twice.
            if (ValidarSiDocumentoFueLiberado() && Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
            {
                pnlLiberar.Enabled = true;
            }
            else if (ValidarSiDocumentoFueLiberado())
            {
                pnlLiberar.Enabled = false;
            }
        }

        #region "Metodos privados"
        /// <summary>
        /// Reads the first row of the header function and fills the three labels and six flags; a
        /// missing row leaves them unchanged. This method does not open the connection. If it is
        /// closed, the exception is caught and shown as a PRECAUCION message.
        /// </summary>
        void CargarEncabezado()
        {
            PgSqlCommand pgscmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_view_encabezado_documentos_para_entregas(:p_numerodocumento,
                                                                                              :p_sucursal,
                                                                                              :p_tipo_entrega);", Pro_pgsConnection);

            pgscmd.Parameters.Add("p_numerodocumento",  PgSqlType.VarChar).Value = Pro_NumeroDocumeto;
            pgscmd.Parameters.Add("p_sucursal",         PgSqlType.VarChar).Value = Pro_Sucursal;
            pgscmd.Parameters.Add("p_tipo_entrega",     PgSqlType.Int).Value = (int)Pro_TipoEntrega;

            PgSqlDataReader pdr = null;
            try
            {
                pdr = pgscmd.ExecuteReader();

                if (pdr.Read())
                {
                    lblNumeroDocumento.Text = pdr.GetString("numero_documento");
                    lblNombreCliente.Text = pdr.GetString("nombre_cliente");
                    // Only the date part is shown, as dd/MM/yyyy. The time of fecha_emision is
                    // dropped.
                    lblFechaHora.Text = $"{pdr.GetDateTime("fecha_emision"):dd/MM/yyyy}";
                    Pro_EntregadoCompletamente = pdr.GetBoolean("entregado_completamente");
                    Pro_RefacturaDevolucionCompletada = pdr.GetBoolean("devolucion_completada");
                    Pro_RefacturaHabilitarEntrega = pdr.GetBoolean("refactura_habilitar_entrega");
                    Pro_RefacturaCerrada = pdr.GetBoolean("refactura_cerrada");
                    Pro_CD_TieneNotaCredito = pdr.GetBoolean("tiene_nota_credito");
                    // Going through the property rather than v_tipofactura also updates the
                    // visibility of pnlEnvioDomicilio.
                    Pro_TipoFactura = pdr.GetInt32("tipofactura");
                }
            }
            catch (Exception ex)
            {
                OnMostrarNotificacionEvento?.Invoke($"Error al intentar devolver los datos del encabezado, Error:{ex.Message}", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }
            finally
            {
                // The reader is closed before the command is disposed. The null check covers a
                // failure inside ExecuteReader, when pdr was never set.
                pdr?.Close();
                pgscmd.Dispose();
            }
        }
        #endregion

        #region "Buscar codigo de barra"
        /// <summary>
        /// Counts a scan for the devolution layout. For any other Pro_TipoEntrega it does nothing
        /// except reset Pro_ControlActivo.
        /// </summary>
        public void ConteoProductosParaEntrega(string pCodigoBarraProducto, bool pModoSuma, int p_cantidad)
        {
            if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
            {
                string codigoProducto = "";
                string nombreproducto = "";
                int cantidad = 0;

                // Fills dtLecturasCodigoBarra. Name and code are taken only when exactly one row
                // matches; with zero or several matches both stay empty strings.
                LeerCodigoBarra(pCodigoBarraProducto);

                if (dsEntregaDevolucion1.dtLecturasCodigoBarra.Count == 1)
                {
                    foreach (dsEntregaDevolucion.dtLecturasCodigoBarraRow dtLecturasCodigoBarraRow in dsEntregaDevolucion1.dtLecturasCodigoBarra)
                    {
                        nombreproducto = dtLecturasCodigoBarraRow.descripcion;
                        codigoProducto = dtLecturasCodigoBarraRow.codigoproducto;
                    }
                }

                cantidad = p_cantidad;

                // Both grids are searched with the raw barcode, not with the resolved product code
                // that the refactura methods use.
                dsEntregaDevolucion.RepuestosRow repuestosRowEntregar = ctl_RefacturaAndDevolucionDetalleEntregar.BuscarFila(pCodigoBarraProducto, pModoSuma);
                dsEntregaDevolucion.RepuestosRow repuestosRowRecibir = ctl_RefacturaAndDevolucionDetalleRecibir.BuscarFila(pCodigoBarraProducto, pModoSuma);


                // Found in neither grid: the item goes to the receive grid as a product that is
                // not in the document, using the resolved code and name, which may be empty.
                if (repuestosRowRecibir == null && repuestosRowEntregar == null)
                {
                    ctl_RefacturaAndDevolucionDetalleRecibir.RegistrarProductoNoEncontradoEnDocumento(codigoProducto, nombreproducto, cantidad, pModoSuma);
                    ValidarSiCuadranTotales();
                }
                else if (repuestosRowEntregar != null && repuestosRowRecibir != null)
                {
                    // Found in both grids: receive takes the count until its totals square, unless
                    // the user last clicked the receive grid. For example, if receive has not
                    // squared yet, the count goes to receive even when the deliver grid was
                    // clicked. Once receive squares, later scans go to deliver unless receive is
                    // the active grid.
                    if (!ctl_RefacturaAndDevolucionDetalleRecibir.Pro_CuadranTotales || (Pro_ControlActivo == TipoControl.RECIBIR))
                    {
                        ctl_RefacturaAndDevolucionDetalleRecibir.ConteoProductosParaEntrega(codigoProducto, nombreproducto, cantidad, pModoSuma, repuestosRowRecibir);
                    }
                    else
                    {
                        ctl_RefacturaAndDevolucionDetalleEntregar.ConteoProductosParaEntrega(codigoProducto, nombreproducto, cantidad, pModoSuma, repuestosRowEntregar);
                    }
                    ValidarSiCuadranTotales();
                }
                else if (repuestosRowEntregar != null)
                {
                    ctl_RefacturaAndDevolucionDetalleEntregar.ConteoProductosParaEntrega(codigoProducto, nombreproducto, cantidad, pModoSuma, repuestosRowEntregar);
                    ValidarSiCuadranTotales();
                }
                else if (repuestosRowRecibir != null)
                {
                    ctl_RefacturaAndDevolucionDetalleRecibir.ConteoProductosParaEntrega(codigoProducto, nombreproducto, cantidad, pModoSuma, repuestosRowRecibir);
                    ValidarSiCuadranTotales();
                }
            }

            // Resets after every call, so a grid click affects only the next scan.
            Pro_ControlActivo = TipoControl.NINGUNO;
        }
        #endregion

        #region "Buscar codigo de barra refactura"
        /// <summary>
        /// Counts a scan into ctlRecibir for the single-page layouts (refactura return, or
        /// devolution with a credit note). A matched row is counted with its own code and
        /// description. Anything else is registered as outside the document.
        /// </summary>
        public void ConteoProductosRefacturaParaRecibir(string pCodigoBarraProducto, bool pModoSuma, int p_cantidad)
        {
            string codigoProducto = "";
            string nombreproducto = "";
            int cantidad = 0;

            LeerCodigoBarra(pCodigoBarraProducto);

            if (dsEntregaDevolucion1.dtLecturasCodigoBarra.Count == 1)
            {
                foreach (dsEntregaDevolucion.dtLecturasCodigoBarraRow dtLecturasCodigoBarraRow in dsEntregaDevolucion1.dtLecturasCodigoBarra)
                {
                    nombreproducto = dtLecturasCodigoBarraRow.descripcion;
                    codigoProducto = dtLecturasCodigoBarraRow.codigoproducto;
                }
            }

            cantidad = p_cantidad;

            // Searches by the resolved product code. When the barcode did not resolve to exactly
            // one row, the search uses an empty string.
            dsEntregaDevolucion.RepuestosRow repuestosRowRecibir = ctlRecibir.BuscarFila(codigoProducto, pModoSuma);

            if (repuestosRowRecibir != null)
            {
                ctlRecibir.ConteoProductosParaEntrega(repuestosRowRecibir.codigoproducto, repuestosRowRecibir.descripcion, cantidad, pModoSuma, repuestosRowRecibir);
                ValidarSiCuadranTotales();
                return;
            }
            ctlRecibir.RegistrarProductoNoEncontradoEnDocumento(codigoProducto, nombreproducto, cantidad, pModoSuma);
            ValidarSiCuadranTotales();
        }
        #endregion

        #region "Buscar codigo de barra entregar"
        /// <summary>
        /// Same flow as ConteoProductosRefacturaParaRecibir, but for ctl_Entregar on the refactura
        /// deliver page.
        /// </summary>
        public void ConteoProductosRefacturaParaEntregar(string pCodigoBarraProducto, bool pModoSuma, int p_cantidad)
        {
            string codigoProducto = "";
            string nombreproducto = "";
            int cantidad = 0;

            LeerCodigoBarra(pCodigoBarraProducto);

            if (dsEntregaDevolucion1.dtLecturasCodigoBarra.Count == 1)
            {
                foreach (dsEntregaDevolucion.dtLecturasCodigoBarraRow dtLecturasCodigoBarraRow in dsEntregaDevolucion1.dtLecturasCodigoBarra)
                {
                    nombreproducto = dtLecturasCodigoBarraRow.descripcion;
                    codigoProducto = dtLecturasCodigoBarraRow.codigoproducto;
                }
            }

            cantidad = p_cantidad;

            dsEntregaDevolucion.RepuestosRow repuestosRowEntregar = ctl_Entregar.BuscarFila(codigoProducto, pModoSuma);

            if (repuestosRowEntregar != null)
            {
                ctl_Entregar.ConteoProductosParaEntrega(repuestosRowEntregar.codigoproducto, repuestosRowEntregar.descripcion, cantidad, pModoSuma, repuestosRowEntregar);
                ValidarSiCuadranTotales();
                return;
            }
            ctl_Entregar.RegistrarProductoNoEncontradoEnDocumento(codigoProducto, nombreproducto, cantidad, pModoSuma);
            ValidarSiCuadranTotales();
        }
        #endregion

        #region "Metodos privados"
        /// <summary>
        /// Turns pnlLiberar and its icon on or off. For DEVOLUCIONES it relies on each side-by-side
        /// grid's Pro_CuadranTotales. For REFACTURAS it counts mismatched rows on the page that is
        /// showing. When no case matches, for example both devolution grids are empty or the blank
        /// page is selected, the button is left as it was.
        /// </summary>
        void ValidarSiCuadranTotales()
        {
            if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
            {
                // When both grids have rows, both must square. When only one has rows, that grid
                // decides alone.
                if ((ctl_RefacturaAndDevolucionDetalleEntregar.dsEntregaDevolucion1.Repuestos.Count > 0) && (ctl_RefacturaAndDevolucionDetalleRecibir.dsEntregaDevolucion1.Repuestos.Count > 0))
                {
                    if (ctl_RefacturaAndDevolucionDetalleEntregar.Pro_CuadranTotales && ctl_RefacturaAndDevolucionDetalleRecibir.Pro_CuadranTotales)
                    {
                        pnlLiberar.Enabled = true;
                        picLiberar.Image = Properties.Resources.icon_liberar_fill;
                    }
                    else
                    {
                        pnlLiberar.Enabled = false;
                        picLiberar.Image = Properties.Resources.icon_liberar_empty;
                    }
                }
                else if (ctl_RefacturaAndDevolucionDetalleEntregar.dsEntregaDevolucion1.Repuestos.Count > 0)
                {
                    if (ctl_RefacturaAndDevolucionDetalleEntregar.Pro_CuadranTotales)
                    {
                        pnlLiberar.Enabled = true;
                        picLiberar.Image = Properties.Resources.icon_liberar_fill;
                    }
                    else
                    {
                        pnlLiberar.Enabled = false;
                        picLiberar.Image = Properties.Resources.icon_liberar_empty;
                    }
                }
                else if (ctl_RefacturaAndDevolucionDetalleRecibir.dsEntregaDevolucion1.Repuestos.Count > 0)
                {
                    if (ctl_RefacturaAndDevolucionDetalleRecibir.Pro_CuadranTotales)
                    {
                        pnlLiberar.Enabled = true;
                        picLiberar.Image = Properties.Resources.icon_liberar_fill;
                    }
                    else
                    {
                        pnlLiberar.Enabled = false;
                        picLiberar.Image = Properties.Resources.icon_liberar_empty;
                    }
                }
            }
            else if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
            {
                // A row counts as an error when the quantity read differs from the quantity
                // requested, or when the row is not part of the document. For example, 3 read
                // against 5 requested gives one error and disables the button. An empty grid gives
                // zero errors and enables it.
                int errores = 0;

                if (NavigationPrincipal.SelectedPage == PageEntregarEnRefactura)
                {
                    foreach (dsEntregaDevolucion.RepuestosRow repuesto in ctl_Entregar.dsEntregaDevolucion1.Repuestos)
                    {
                        if ((repuesto.cantidad_lectura != repuesto.cantidad_solicitada) || repuesto.esta_en_documento == false)
                        {
                            errores++;
                        }
                    }

                    if (errores == 0)
                    {
                        pnlLiberar.Enabled = true;
                        picLiberar.Image = Properties.Resources.icon_liberar_fill;
                    }
                    else
                    {
                        pnlLiberar.Enabled = false;
                        picLiberar.Image = Properties.Resources.icon_liberar_empty;
                    }
                }
                else if (NavigationPrincipal.SelectedPage == PageDevolverEnRefactura)
                {
                    foreach (dsEntregaDevolucion.RepuestosRow repuesto in ctlRecibir.dsEntregaDevolucion1.Repuestos)
                    {
                        if ((repuesto.cantidad_lectura != repuesto.cantidad_solicitada) || repuesto.esta_en_documento == false)
                        {
                            errores++;
                        }
                    }

                    if (errores == 0)
                    {
                        pnlLiberar.Enabled = true;
                        picLiberar.Image = Properties.Resources.icon_liberar_fill;
                    }
                    else
                    {
                        pnlLiberar.Enabled = false;
                        picLiberar.Image = Properties.Resources.icon_liberar_empty;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads dtLecturasCodigoBarra for one barcode and opens the connection if needed. The
        /// table is cleared first, so callers only see this scan's matches. On a failed query it
        /// stays empty, which gives a Count of 0, and a message is shown.
        /// </summary>
        void LeerCodigoBarra(string pCodigoBarraProducto)
        {
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            PgSqlCommand pgscmd = new PgSqlCommand("SELECT * FROM entregas.ft_proc_lectura_codigo_producto(:p_codigo_barra_producto);", Pro_pgsConnection);
            pgscmd.Parameters.Add("p_codigo_barra_producto", PgSqlType.VarChar).Value = pCodigoBarraProducto;

            try
            {
                dsEntregaDevolucion1.dtLecturasCodigoBarra.Clear();
                PgSqlDataAdapter pgsda = new PgSqlDataAdapter(pgscmd);
                pgsda.Fill(dsEntregaDevolucion1.dtLecturasCodigoBarra);
                pgscmd.Dispose();
            }
            catch (Exception ex)
            {
                pgscmd.Dispose();
                OnMostrarNotificacionEvento?.Invoke($"Algo salió mal mientras se intentaba recuperar el codigo de barra. {ex.Message}", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Releases a devolution and writes back the quantities read, all in one transaction. Only
        /// one grid is written: the deliver grid if it has rows, otherwise the receive grid. It
        /// does not check pnlLiberar itself; the button click only reaches here while the panel is
        /// enabled.
        /// </summary>
        public void LiberarDocumento_Devolucion()
        {
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            PgSqlCommand pgscmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_liberar_documento(:p_numero_documento,
                                                                            :p_codigoempleado,
                                                                            :p_tipo_entrega,
                                                                            :p_sucursal
                                                                          );", Pro_pgsConnection);
            pgscmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumeto;
            pgscmd.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            pgscmd.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = (int)Pro_TipoEntrega;
            pgscmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            // The release call and every detail update run in this transaction, so a failure in
            // any of them rolls all of them back.
            PgSqlTransaction pgsstrs = Pro_pgsConnection.BeginTransaction();
            try
            {
                pgscmd.ExecuteNonQuery();

                if (ctl_RefacturaAndDevolucionDetalleEntregar.dsEntregaDevolucion1.Repuestos.Count > 0)
                {
                    foreach (dsEntregaDevolucion.RepuestosRow repuesto in ctl_RefacturaAndDevolucionDetalleEntregar.dsEntregaDevolucion1.Repuestos)
                    {
                        PgSqlCommand pgsentregar = new PgSqlCommand(@"SELECT * FROM ft_proc_actualizar_detalle_devoluciones_despues_de_liberar(:p_numerodocumento,
                                                                                                                        :p_id_detalle,
                                                                                                                        :p_cantidad_devuelta);", Pro_pgsConnection);

                        pgsentregar.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumeto;
                        pgsentregar.Parameters.Add("p_id_detalle", PgSqlType.Int).Value = repuesto.id_detalle;
                        // The quantity stored as returned is the count read in the grid
                        // (cantidad_lectura), not the quantity requested.
                        pgsentregar.Parameters.Add("p_cantidad_devuelta", PgSqlType.Int).Value = repuesto.cantidad_lectura;

                        pgsentregar.ExecuteNonQuery();

                        pgsentregar.Dispose();
                    }
                }
                else if (ctl_RefacturaAndDevolucionDetalleRecibir.dsEntregaDevolucion1.Repuestos.Count > 0)
                {
                    foreach (dsEntregaDevolucion.RepuestosRow repuesto in ctl_RefacturaAndDevolucionDetalleRecibir.dsEntregaDevolucion1.Repuestos)
                    {
                        PgSqlCommand pgsentregar = new PgSqlCommand(@"SELECT * FROM ft_proc_actualizar_detalle_devoluciones_despues_de_liberar(:p_numerodocumento,
                                                                                                                        :p_id_detalle,
                                                                                                                        :p_cantidad_devuelta);", Pro_pgsConnection);

                        pgsentregar.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumeto;
                        pgsentregar.Parameters.Add("p_id_detalle", PgSqlType.Int).Value = repuesto.id_detalle;
                        pgsentregar.Parameters.Add("p_cantidad_devuelta", PgSqlType.Int).Value = repuesto.cantidad_lectura;

                        pgsentregar.ExecuteNonQuery();

                        pgsentregar.Dispose();
                    }
                }

                pgsstrs.Commit();
                pgscmd.Dispose();

                // Loaded only to name the releasing employee in the message.
                Empleado empleado = new Empleado(Pro_pgsConnection);
                empleado.CargarDatosEmpleado(Pro_CodigoEmpleado);
                OnMostrarNotificacionEvento?.Invoke($"Documento liberado por: {empleado.Primernombre} {empleado.Primerapellido}", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);

                pgsstrs.Dispose();
                empleado = null;

                OnDocumentoLiberado?.Invoke(new object(), new EventArgs());
            }
            catch (Exception)
            {
                // The message here does not include the exception text, unlike the refactura
                // release.
                pgsstrs.Rollback();
                pgscmd.Dispose();
                OnMostrarNotificacionEvento?.Invoke($"Algo salió mal mientra se actualizaba el detalle del cambio devolución. ", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }
        }

        /// <summary>
        /// Releases a refactura after several gates, in this order: pnlLiberar enabled,
        /// authorization level 9 for the employee at this branch, and not already liberado. Inside
        /// the transaction it then rejects invoices that are annulled, pre-annulled, or completed
        /// but not released in caja. It records rutero tracking when a ticket is linked, and only
        /// then runs the release and commits. Each failing gate shows its own error message.
        /// </summary>
        public void LiberarDocumentoRefactura()
        {
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            #region asignando parametros
            PgSqlCommand pgscmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_liberar_documento(:p_numero_documento,
                                                                            :p_codigoempleado,
                                                                            :p_tipo_entrega,
                                                                            :p_sucursal);", Pro_pgsConnection);
            pgscmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumeto;
            pgscmd.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            pgscmd.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = (int)Pro_TipoEntrega;
            pgscmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            #endregion

            // UsersLogin and Factura below both receive v_conexion by ref, which is set only in
            // ConstruirControl.
            UsersLogin autorizados = new UsersLogin(ref v_conexion);

            if (pnlLiberar.Enabled)
            {
                if (autorizados.TieneAutorizacionEnEsteNivel(Pro_CodigoEmpleado, 9, Pro_Sucursal))
                {
                    if (!ValidarSiDocumentoFueLiberado())
                    {
                        PgSqlTransaction pgsstrs = Pro_pgsConnection.BeginTransaction();
                        try
                        {
                            // Factura works on the same connection as the open transaction, so its
                            // reads run inside it.
                            Factura factura = new Factura(ref v_conexion);
                            factura.RecuperarRegistro(Pro_NumeroDocumeto);

                            if (factura.MarcadaParaAnular(Pro_NumeroDocumeto))
                            {
                                OnMostrarNotificacionEvento?.Invoke($"¡La Factura ha sido Anulada!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                factura = null;
                                pgsstrs.Rollback();
                                pgsstrs.Dispose();
                                pgscmd.Dispose();
                                return;
                            }

                            if (!string.IsNullOrEmpty(factura.CodigoEmpleado_Preanulado_Factura))
                            {
                                OnMostrarNotificacionEvento?.Invoke($"¡La Factura fue Anulada por Jefe Comercial!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                factura = null;
                                pgsstrs.Rollback();
                                pgsstrs.Dispose();
                                pgscmd.Dispose();
                                return;
                            }

                            // The caja check applies only when the invoice's refactura return is
                            // marked complete. Otherwise the release goes ahead without it.
                            if (factura.RefacturaDevolucionCompletada)
                            {
                                if (!factura.LiberadaEnCaja(Pro_NumeroDocumeto))
                                {
                                    OnMostrarNotificacionEvento?.Invoke($"¡La Factura aún no ha sido liberado en Caja!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                    factura = null;
                                    pgsstrs.Rollback();
                                    pgsstrs.Dispose();
                                    pgscmd.Dispose();
                                    return;
                                }
                            }

                            // A failed tracking insert does not stop the release.
                            // InsertarEstadoComoEntregadoARutero undoes only its own work through
                            // a savepoint and reports the problem.
                            if (factura.TicketTeleventasAsociado != null)
                            {
                                InsertarEstadoComoEntregadoARutero(factura.TicketID, Pro_CodigoEmpleado, Pro_NumeroDocumeto, Pro_Sucursal);
                            }

                            // The release runs last, so every rejection above exits before
                            // anything is written.
                            pgscmd.ExecuteNonQuery();
                            pgsstrs.Commit();

                            Empleado empleado = new Empleado(Pro_pgsConnection);
                            empleado.CargarDatosEmpleado(Pro_CodigoEmpleado);
                            OnMostrarNotificacionEvento?.Invoke($"Documento liberado por: {empleado.Primernombre} {empleado.Primerapellido}", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                            empleado = null;

                            pgsstrs.Dispose();
                            OnDocumentoLiberado?.Invoke(new object(), new EventArgs());
                        }
                        catch (Exception ex)
                        {
                            pgsstrs.Rollback();
                            pgsstrs.Dispose();
                            pgscmd.Dispose();
                            autorizados = null;
                            OnMostrarNotificacionEvento?.Invoke($"Algo salió mal en el momento de liberar el documento. {ex.Message}", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                        }
                    }
                    else
                    {
                        OnMostrarNotificacionEvento?.Invoke($"El documento ya fue liberado. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    }
                }
                else
                {
                    OnMostrarNotificacionEvento?.Invoke($"Usted no tiene autorización para realizar este proceso. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                }
            }
            else
            {
                OnMostrarNotificacionEvento?.Invoke($"Aun existen lecturas pendientes en el documento. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
            pgscmd.Dispose();
            autorizados = null;
        }

        /// <summary>
        /// Must be called inside an open transaction, because PostgreSQL rejects SAVEPOINT outside
        /// a transaction block. The savepoint matters because a failed statement in PostgreSQL
        /// aborts the whole transaction. Rolling back to the savepoint keeps the outer release
        /// transaction usable so it can still commit. Errors are reported and not rethrown.
        /// </summary>
        private void InsertarEstadoComoEntregadoARutero(int pTicketID, string pCodigoEmpleado, string pNumeroDocumento, string pSucursal)
        {
            PgSqlCommand pgsComand = new PgSqlCommand(@"select * from public.ft_inserta_estado_entregado_a_rutero_tracking (
                                                                                                   :p_ticketid,
                                                                                                   :p_codigo_empleado,
                                                                                                   :p_num_factura,
                                                                                                   :p_sucursal
                                                                                              );", Pro_pgsConnection);
            pgsComand.Parameters.Add("p_ticketid", PgSqlType.Int).Value = pTicketID;
            pgsComand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            pgsComand.Parameters.Add("p_num_factura", PgSqlType.VarChar).Value = pNumeroDocumento;
            pgsComand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            using (PgSqlCommand pgsPunto = new PgSqlCommand("SAVEPOINT sp_rutero_tracking;", Pro_pgsConnection))
            {
                pgsPunto.ExecuteNonQuery();
            }
            try
            {
                pgsComand.ExecuteNonQuery();
                pgsComand.Dispose();
            }
            catch (Exception ex)
            {
                pgsComand.Dispose();
                using (PgSqlCommand pgsDeshacer = new PgSqlCommand("ROLLBACK TO SAVEPOINT sp_rutero_tracking;", Pro_pgsConnection))
                {
                    pgsDeshacer.ExecuteNonQuery();
                }
                OnMostrarNotificacionEvento?.Invoke($"Algo salió mal mientras se marcaba documento como entregado a rutero. {ex.Message}", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Asks the database whether the document is already liberado for this branch and delivery
        /// type, opening the connection if needed. The first column of the first row is converted
        /// with Convert.ToBoolean. There is no try block, so a query failure propagates to the
        /// caller.
        /// </summary>
        bool ValidarSiDocumentoFueLiberado()
        {
            bool resp = false;

            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            PgSqlCommand pgscmd = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_verificar_si_documento_ya_fue_liberado (
                                                                                                 :p_numero_documento,
                                                                                                 :p_sucursal,
                                                                                                 :p_tipo_entrega
                                                                                                );", Pro_pgsConnection);

            pgscmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumeto;
            pgscmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            pgscmd.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = (int)Pro_TipoEntrega;

            resp = Convert.ToBoolean(pgscmd.ExecuteScalar());

            pgscmd.Dispose();

            return resp;
        }

        /// <summary>
        /// Forwards only to the devolution receive grid; the other grids are not touched.
        /// </summary>
        public void LimpiarProductosFueraDocumento()
        {
            ctl_RefacturaAndDevolucionDetalleRecibir.LimpiarProductosFueraDocumento();
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Gives each devolution grid half of the width left after the right margin and the center
        /// gap. With the designer sizes, 1229 - 10 - 79 = 1140, so each grid gets 570. Heights are
        /// kept.
        /// </summary>
        private void ctl_EntregaRefacturaAndDevoluciones_SizeChanged(object sender, EventArgs e)
        {
            int SizeFormulario = this.Size.Width - panelDerecho.Size.Width - panelCentral.Size.Width;

            ctl_RefacturaAndDevolucionDetalleEntregar.Size = new System.Drawing.Size(SizeFormulario / 2, ctl_RefacturaAndDevolucionDetalleEntregar.Size.Height);
            ctl_RefacturaAndDevolucionDetalleRecibir.Size = new System.Drawing.Size(SizeFormulario / 2, ctl_RefacturaAndDevolucionDetalleRecibir.Size.Height);
        }

        /// <summary>
        /// Wired to the panel and to its label, picture and border strips, so a click anywhere on
        /// the button lands here. Any other Pro_TipoEntrega does nothing.
        /// </summary>
        private void pnlLiberar_Click(object sender, EventArgs e)
        {
            if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
            {
                LiberarDocumentoRefactura();
            }
            else if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
            {
                LiberarDocumento_Devolucion();
            }
        }

        /// <summary>
        /// Makes the next product found in both grids go to the deliver grid, once the receive grid
        /// has squared.
        /// </summary>
        private void ctl_RefacturaAndDevolucionDetalleEntregar_ClickFocus(object sender, EventArgs e)
        {
            Pro_ControlActivo = TipoControl.ENTREGAR;
        }

        /// <summary>
        /// Makes the next product found in both grids go to the receive grid, even after its totals
        /// have squared.
        /// </summary>
        private void ctl_RefacturaAndDevolucionDetalleRecibir_OnClickFocus(object sender, EventArgs e)
        {
            Pro_ControlActivo = TipoControl.RECIBIR;
        }

        /// <summary>
        /// The customer name passed on is whatever lblNombreCliente shows, which is normally the
        /// value from CargarEncabezado. The popup is shown before the inner control is built with
        /// the document's data.
        /// </summary>
        private void pnlEnvioDomicilio_Click(object sender, EventArgs e)
        {
            popupEnvioDomicilio.ShowPopup();
            ctlEnvioDomicilio1.ConstruirControl(Pro_pgsConnection, Pro_Sucursal, Pro_CodigoEmpleado, Pro_NumeroDocumeto, lblNombreCliente.Text);
        }
        #endregion
    }
}
