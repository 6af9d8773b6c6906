/*
 * A WinForms control for the parts counter serving a workshop: each scanned code is resolved into
 * a kind and a parameter, then sent to a handler. Handlers load a vehicle intake, record part
 * deliveries and returns through PostgreSQL functions, count quantities on a cart in memory, or
 * assign the cart's responsible employee. The handlers share the current intake ids (Pro_idFicha,
 * Pro_idOrdenTrabajo), Pro_idCarretilla and the typed dataset dsEntregaTaller1, whose
 * cono_producto and carretilla tables they read and change. ConstruirControl must run before any
 * scan, because every query uses the connection, branch and logged-in user it stores. Handing over
 * the keys requires every product row's delivered quantity to equal its requested quantity.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Core.Clases;
using Core.Clases.Visores.Imagenes;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_EntregaTaller : UserControl
    {
        #region Variables
        /// <summary>
        /// Backing field for Pro_CodigoEmpleadoCarretilla. Write it through the property so the
        /// employee label stays in step with the code.
        /// </summary>
        String v_CodigoEmpleadoCarretilla;
        /// <summary>
        /// Holds the same connection object that ConstruirControl also puts in Pro_pgsConnection.
        /// The queries in this code go through the property.
        /// </summary>
        PgSqlConnection v_conexion;
        Boolean v_CreandoCarretilla;
        Boolean v_CreandoCarretillaOcupado;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridProductosCono;
        private Panel panel8;
        private PictureEdit pictureEdit1;
        private Panel panel9;
        private PictureEdit cmdVerResumen;
        private Panel panel13;
        private Panel panel12;
        private Panel panel11;
        private Panel panel10;
        /// <summary>
        /// Typed dataset shared by the handlers. cono_producto drives the delivery, return and
        /// key-handover checks, and carretilla holds the per-row cart counts.
        /// dtNivelAutorizacionReimprimirCarretilla is refilled by CargarEmpleadosAutorizados.
        /// </summary>
        private Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaTaller dsEntregaTaller1;
        private GridColumn colid_presupuesto;
        private GridColumn colid_presupuesto_detalle;
        private GridColumn colcodigoproducto;
        private GridColumn coldescripcion;
        private GridColumn colcantidad_solicitado;
        private GridColumn colcantidad_entregada;
        private GridView gridHistorialProducto;
        private GridColumn colempleado_entrega;
        private GridColumn colfecha;
        private GridColumn colempleado_taller;
        private GridColumn colcantidad;
        private Panel panel14;
        private PictureEdit cmdVerCarretilla;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        /// <summary>
        /// Scan routing and LiberarEntregaRepuesto compare navigationFrame1.SelectedPage against
        /// this page and PageResumenProductos to choose their action.
        /// </summary>
        private NavigationPage PageCarretilla;
        private NavigationPage PageResumenProductos;
        private Panel panel2;
        private Panel panel7;
        private LabelControl labelControl5;
        private LabelControl labelControl2;
        private Panel panel6;
        private LabelControl labelControl1;
        private Panel panel24;
        private Panel panel25;
        private LabelControl lblTituloCarretilla;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private GridView gridCarretilla;
        private GridColumn colcodigoproducto1;
        private GridColumn coldescipcion;
        private GridColumn colcono;
        private GridColumn coltecnico;
        private GridColumn colcantidad_solicitida;
        private GridColumn colcantidad_enviar;
        private GridColumn colcantidad_diferencia;
        private GridColumn coldescripcion_tipo;
        private Panel panelCarretillaLiberador;
        private PictureEdit cmdLiberarCarretilla;
        private Panel panel20;
        private Panel panel21;
        private Panel panel22;
        private Panel panel23;
        private Panel panel26;
        private LabelControl lblUsuarioCarretilla;
        private Panel panel35;
        private Panel panelCrearCarretilla;
        private PictureEdit pictureEdit2;
        private Panel panel28;
        private Panel panel29;
        private LabelControl labelControl3;
        private Panel panel36;
        private Panel panel32;
        private GridColumn colorden;
        private GridColumn colcantidad_entregada_en_taller;
        private GridColumn colcantidad_devuelta_entregas;
        /// <summary>
        /// Public so the host form can read it. An employee scan that sets the cart's responsible
        /// employee unchecks it.
        /// </summary>
        public CheckEdit chkUsuarioCarretilla;
        /// <summary>
        /// Internal so the host can switch pages. The selected page decides how product scans and
        /// LiberarEntregaRepuesto behave.
        /// </summary>
        internal NavigationFrame navigationFrame1;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private Panel panelEntregaLlaves;
        private PictureEdit pictureEdit3;
        private Panel panel27;
        private Panel panel30;
        private Panel panel31;
        private LabelControl labelControl8;
        private Panel panel33;
        private Panel pnlReimpresionCarretilla;
        private PictureEdit cmdReimprimir;
        private Panel panel34;
        private Panel panel37;
        private Panel panel38;
        private LabelControl labelControl9;
        private Panel panel39;
        private FlyoutPanel popupReimprimirCarretilla;
        private FlyoutPanelControl flyoutPanelControl1;
        private Panel panel19;
        private LabelControl labelControl10;
        private PictureEdit picCerrar;
        private GridLookUpEdit glCarretilla;
        private GridView gridLookUpEdit1View;
        private LabelControl labelControl11;
        private BindingSource bindingSource1;
        private GridColumn colid_carretilla;
        private GridColumn colnombre_responsable;
        private GridColumn colfecha_liberacion;
        private GridLookUpEdit glUsuarioAutoriza;
        private GridView gridView1;
        private TextEdit txtContrasenia;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private BindingSource bindingSource2;
        private PictureEdit cmdImprimir;
        private GridColumn colcodigo;
        private GridColumn colnombre;
        private GridColumn colcampo_unico;
        private GridColumn colfotos;
        private RepositoryItemCheckEdit chkFotos;
        private GridColumn colfotos1;
        private RepositoryItemCheckEdit chkFoto;
        /// <summary>
        /// These intake text boxes are filled from the database row in cargarDatosCono and emptied
        /// by limpiar.
        /// </summary>
        public TextEdit txtNombreCliente;
        public TextEdit txtEspecificacionVehiculo;
        public TextEdit txtFechaIngreso;
        public TextEdit txtCono;
        private Panel panel5;
        public TextEdit txtAsesor;
        private LabelControl labelControl14;
        private Panel panel40;
        private PictureEdit pictureEdit4;
        private Panel panel41;
        private Panel panel42;
        private Panel panel43;
        private LabelControl labelControl15;
        private Panel panel44;
        /// <summary>
        /// On this page LiberarEntregaRepuesto matches none of its cases and does nothing.
        /// </summary>
        private NavigationPage PageTracking;
        private ctlTrackingRepuesto ctlTrackingRepuesto1;
        #endregion

        /// <summary>
        /// COSNTRUCTOR DE CONTROL.
        /// </summary>
        public ctl_EntregaTaller()
        {
            // Only builds the designer controls. Queries need the connection, branch and user that
            // ConstruirControl supplies afterwards.
            InitializeComponent();
        }

        #region PROPIEDADES
        /// <summary>
        /// ACCEDER A LA SUCURSAL DE LA EMPRESA.
        /// </summary>
        public String Pro_Sucursal { get; set; }
        /// <summary>
        /// ACCEDER A LAS INFORMACIÓN DEL USUARIO QUE INGRESO.
        /// </summary>
        public Galnelin.Core.Users_Login.UsersLogin Pro_EmpleadoLogin { get; set; }
        /// <summary>
        /// ACCEDER AL ID DE LA FICHA DE INGRESO DEL CONO.
        /// </summary>
        public Int32 Pro_idFicha { get; private set; }
        /// <summary>
        /// ACCEDER AL ID DE LA ORDEN DE TRABAJO.
        /// </summary>
        public Int32 Pro_idOrdenTrabajo { get; private set; }
        /// <summary>
        /// ACCEDER A LA CONEXIÓN DE LA BASE DE DATOS POSTGRES SQL.
        /// </summary>
        public PgSqlConnection Pro_pgsConnection { get; set; }
        /// <summary>
        /// ACCEDER AL CAMPO QUE NOS DEFINE SI PODEMOS O NO VISUALIZAR EL RESUMEN DE LA CARRETILLA.
        /// </summary>
        public Boolean Pro_MostrarResumen { get; private set; }
        /// <summary>
        /// ACCEDER AL ID DE LA CARRETILLA.
        /// </summary>
        public Int32 Pro_idCarretilla { get; private set; }
        /// <summary>
        /// ACCEDER AL CODIGO DEL EMPLEADO AL CUAL SE LE ASIGNA LA ENTREGA DE REPUESTO.
        /// </summary>
        public String Pro_CodigoEmpleadoCarretilla
        {
            // Reads the field directly, so reading has no side effects. The setter is the only
            // place that refreshes the label.
            get { return v_CodigoEmpleadoCarretilla; }
            private set
            {
                v_CodigoEmpleadoCarretilla = value;
                // A non-null code triggers the name lookup for the label, and null clears the
                // label. limpiar relies on this by assigning null.
                if (value != null)
                {
                    cargarNombreEmpleadoEntrega(v_CodigoEmpleadoCarretilla);
                }
                else
                {
                    lblUsuarioCarretilla.ResetText();
                }
            }
        }

        /// <summary>
        /// The kind of the last scan that resolved to a row. It changes only when the lookup
        /// returns a row, so a failed lookup leaves the previous kind in place.
        /// </summary>
        public ctl_EntregaTaller.TipoEntregaTaller Pro_EntregaTallerEscaner { get; private set; }


        #endregion

        #region EVENTOS
        /// <summary>
        /// EVENTO PARA MOVER DE PESTAÑA.
        /// </summary>
        public event EventHandler OnMoverNavegacionEntregaTaller;
        /// <summary>
        /// EVENTO ENVIO DE NOTIFICACIONES.
        /// </summary>
        public event EnvioNotificacion OnMostrarNotificacion;
        public event EventHandler OnFocusEscanear;
        public event EventHandler OnCreandoCarretilla;
        public event EventHandler OnCarretillaCreada;

        #endregion

        /// <summary>
        /// METODO PARA CONTRUIR CONTROL.
        /// </summary>
        /// <param name="p_pgsConnection"></param>
        /// <param name="p_sucursal"></param>
        /// <param name="p_Empleado"></param>
        /// <param name="p_idFicha"></param>
        /// <param name="p_mostrarCarretilla"></param>
        /// <param name="p_idordentrabajo"></param>
        public void ConstruirControl(PgSqlConnection p_pgsConnection, String p_sucursal, Galnelin.Core.Users_Login.UsersLogin p_Empleado, Int32 p_idFicha = 0, Boolean p_mostrarCarretilla = false, Int32 p_idordentrabajo = 0)
        {
            // Both fields receive the same connection. This method does not open it.
            v_conexion = p_pgsConnection;
            Pro_pgsConnection = p_pgsConnection;
            Pro_Sucursal = p_sucursal;
            Pro_EmpleadoLogin = p_Empleado;
            // Zero in both ids means no intake is loaded. EntregarLlaves and
            // DevolverRepuestoTaller refuse to act in that state.
            Pro_idFicha = p_idFicha;
            Pro_idOrdenTrabajo = p_idordentrabajo;
            // Zero means no existing cart. With that value, product scans on the cart page go to
            // AgregarCantidadCarretillaNueva, and employee scans may set the responsible employee.
            Pro_idCarretilla = 0;
            // With this panel visible and the liberator panel hidden, LiberarEntregaRepuesto on
            // the cart page calls OnClickCrearCarretilla.
            panelCrearCarretilla.Visible = true;

            // Loads data only when at least one id is given. cargarDatosCono runs first and may
            // replace both ids with the values from the row, so cargarResumenCono then sees the
            // refreshed ids. For example, ids (0, 15) can become (the row's ficha id, 15) before
            // the summary loads.
            if (p_idFicha != 0 || p_idordentrabajo != 0)
            {
                cargarDatosCono();
                cargarResumenCono();
            }

            // After construction the control always starts in the summary appearance.
            cargarAparencia(TipoNavegacion.RESUMEN);

        }

        /// <summary>
        /// Resets the visible fields, the button icons and the responsible employee. It does not
        /// touch the intake ids, Pro_idCarretilla or the dataset, so callers that drop an intake
        /// zero the ids and clear the dataset themselves.
        /// </summary>
        public void limpiar()
        {
            txtCono.ResetText();
            lblUsuarioCarretilla.ResetText();
            txtNombreCliente.ResetText();
            txtEspecificacionVehiculo.ResetText();
            txtFechaIngreso.ResetText();
            txtAsesor.ResetText();
            panelCarretillaLiberador.Visible = false;
            // Both navigation buttons go back to their "off" images.
            cmdVerCarretilla.Image = Properties.Resources.carrito_off;
            cmdVerResumen.Image = Properties.Resources.resumen_productos_off;
            // Assigned through the property so the setter takes the null branch and resets the
            // employee label.
            Pro_CodigoEmpleadoCarretilla = null;
        }

        /// <summary>
        /// Reads intake details for the current ficha and order ids and copies them into the text
        /// boxes. Unlike EntregarLlaves, it does not open the connection itself. On any exception
        /// it closes the reader, raises a PRECAUCION notification and does not rethrow, so the
        /// caller goes on to load the summary anyway.
        /// </summary>
        private void cargarDatosCono()
        {
            PgSqlCommand lPsqCommand = new PgSqlCommand("select * from entregas.ft_proc_devuelve_datos_cono_entrega(:p_id_ficha,:p_id_ordentrabajo);", Pro_pgsConnection);
            lPsqCommand.Parameters.Add("p_id_ficha", PgSqlType.Integer).Value = Pro_idFicha;
            lPsqCommand.Parameters.Add("p_id_ordentrabajo", PgSqlType.Integer).Value = Pro_idOrdenTrabajo;
            PgSqlDataReader lDtrLector = null;
            try
            {
                lDtrLector = lPsqCommand.ExecuteReader();
                // Only the first row is used. With no row, the fields and both ids keep their
                // previous values.
                if (lDtrLector.Read())
                {
                    txtNombreCliente.Text = lDtrLector.GetString("cliente");
                    txtEspecificacionVehiculo.Text = lDtrLector.GetString("vehiculo");
                    txtFechaIngreso.Text = lDtrLector.GetString("fecha");
                    txtCono.Text = lDtrLector.GetString("cono");
                    // Both ids are overwritten from the row, so a caller that knew only one of
                    // them ends up with both.
                    Pro_idOrdenTrabajo = lDtrLector.GetInt32("id_ordentrabajo");
                    Pro_idFicha = lDtrLector.GetInt32("id_ficha_ingreso");
                    txtAsesor.Text = lDtrLector.GetString("asesor");
                }
                // The reader is closed on both paths so it is not left open on the shared
                // connection.
                lDtrLector.Close();
            }
            catch (Exception e)
            {
                lDtrLector?.Close();
                this.OnMostrarNotificacion?.Invoke("Error al intentar devolver los datos del ingreso, Error: " + e.Message, ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);


            }

        }

        /// <summary>
        /// Runs one "release" action chosen by the visible page and panels, checked in order. If
        /// both cart panels are visible, releasing the cart takes priority over creating one. The
        /// summary page hands over the keys. Any other page does nothing.
        /// </summary>
        internal void LiberarEntregaRepuesto()
        {
            if (navigationFrame1.SelectedPage == PageCarretilla && panelCarretillaLiberador.Visible)
            {
                // The click handler is reused with a null sender.
                cmdLiberarCarretilla_Click(null, new EventArgs());
                return;
            }
            if (navigationFrame1.SelectedPage == PageCarretilla && panelCrearCarretilla.Visible)
            {
                OnClickCrearCarretilla(null, new EventArgs());
                return;
            }
            if (navigationFrame1.SelectedPage == PageResumenProductos)
            {
                EntregarLlaves();
                return;
            }
        }

        /// <summary>
        /// Hands over the vehicle keys for the loaded intake. It opens the connection if needed,
        /// requires a loaded intake and a visible handover panel, and runs a database validation.
        /// It then reloads the summary and checks every product line before opening the
        /// vehicle-delivery dialog.
        /// </summary>
        private void EntregarLlaves()
        {
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            if ((Pro_idFicha == 0 && Pro_idOrdenTrabajo == 0) || panelEntregaLlaves.Visible == false)
            {
                this.OnMostrarNotificacion?.Invoke("Error al intentar entregar las llaves, Tiene que seleccionar un cono primero!!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                return;
            }
            // The scalar result is discarded, so the validation can stop the handover only by
            // raising an error. That error is caught below.
            PgSqlCommand lPsqCommand = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_valida_entrega_llaves_entrega_taller(:p_id_ficha, 
                                                                                                 :p_id_orden_trabajo);", Pro_pgsConnection);
            lPsqCommand.Parameters.Add("p_id_ficha", PgSqlType.Integer).Value = Pro_idFicha;
            lPsqCommand.Parameters.Add("p_id_orden_trabajo", PgSqlType.Integer).Value = Pro_idOrdenTrabajo;

            try
            {
                lPsqCommand.ExecuteScalar();

            }
            catch (Exception error)
            {
                this.OnMostrarNotificacion?.Invoke("Error al intentar entregar las llaves, Error: " + error.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                return;
            }

            // The summary is reloaded so the quantity check below uses the database state after
            // the validation.
            cargarResumenCono();

            // Every product row must have delivered equal to requested. The first mismatch is
            // reported and stops the handover. For example, a row with 4 requested and 3 delivered
            // blocks it and names that product.
            foreach (var item in dsEntregaTaller1.cono_producto)
            {
                if (item.cantidad_solicitado != item.cantidad_entregada)
                {
                    this.OnMostrarNotificacion?.Invoke("ERROR LA CANTIDAD SOLICITADA NO ES IGUAL A LA CANTIDAD ENTREGADA EN EL PRODUCTO: " + item.codigoproducto + ", " + item.descripcion, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    return;
                }
            }

            // The dialog receives the order id, branch and logged-in user. Only an OK result
            // clears the control.
            Galnelin.WorkShop.frmEntregarVehiculoOT a = new Galnelin.WorkShop.frmEntregarVehiculoOT(Pro_pgsConnection, Pro_idOrdenTrabajo, Pro_Sucursal, Pro_EmpleadoLogin);
            if (a.ShowDialog() == DialogResult.OK)
            {
                limpiar();
                Pro_idFicha = 0;
                Pro_idOrdenTrabajo = 0;
                // Clearing the dataset empties all of its tables, including carretilla, along with
                // the ids zeroed above.
                dsEntregaTaller1.Clear();
            }

        }

        /// <summary>
        /// METODO PARA BUSCAR EL PARAMETRO ESCANEADO.
        /// </summary>
        /// <param name="p_Parametro"></param>
        /// <param name="p_cantidad"></param>
        /// <param name="p_cantidaResta"></param>
        /// <param name="p_mostrarCarretilla"></param>
        public void BuscarEscaneado(String p_Parametro, Int32 p_cantidad, Boolean p_cantidaResta = false, Boolean p_mostrarCarretilla = false)
        {
            // BuscarTipoEntregaTallerEscaner turns the raw scan into a resolved parameter and a
            // kind. A null reader ends the scan silently.
            String v_parametroEscaneado = null;
            PgSqlDataReader lDtrLector;
            lDtrLector = BuscarTipoEntregaTallerEscaner(p_Parametro);
            if (lDtrLector == null) return;
            // If the lookup returns no row, nothing is done, so the type left over from the
            // previous scan is not acted on.
            if (lDtrLector.Read())
            {
                v_parametroEscaneado = lDtrLector.GetString("parametro");
                // The integer read from the database is cast directly to the enum. A value without
                // a matching member falls to the default case and does nothing.
                Pro_EntregaTallerEscaner = (TipoEntregaTaller)lDtrLector.GetInt32("tipo_entrega_taller");
            }
            else
            {
                lDtrLector.Close();
                return;
            }
            // The reader is closed before the switch so each handler can run its own commands on
            // the same connection.
            lDtrLector.Close();

            switch (Pro_EntregaTallerEscaner)
            {
                // Intake and work-order scans share one path. Both give an integer parameter to
                // BuscarFichaCono.
                case TipoEntregaTaller.CONO:
                case TipoEntregaTaller.ORDEN_TRABAJO:
                    BuscarFichaCono(Convert.ToInt32(v_parametroEscaneado));
                    // The caller's flag chooses between the cart view, with pending products
                    // loaded, and the summary view.
                    if (p_mostrarCarretilla)
                    {
                        cargarCarretillaProductosPendientes();
                        cargarAparencia(TipoNavegacion.CARRETILLA);
                    }
                    else
                    {
                        cargarAparencia(TipoNavegacion.RESUMEN);
                    }
                    BuscarFocusCono();
                    break;
                case TipoEntregaTaller.CARRETILLA:
                    // A cart scan drops the current intake first: the ids are zeroed, the dataset
                    // and fields are cleared, and only then is the cart loaded. Clearing after
                    // loading would erase the cart rows just read.
                    Pro_idFicha = 0;
                    Pro_idOrdenTrabajo = 0;
                    dsEntregaTaller1.Clear();
                    limpiar();
                    cargarCarretillaCreada(v_parametroEscaneado);
                    cargarAparencia(TipoNavegacion.CARRETILLA);
                    break;
                // Product scans depend on the selected page. The summary page records a delivery
                // or return against the intake. The cart page adds to a new cart when
                // Pro_idCarretilla is 0 and counts against an existing cart otherwise. Any other
                // page ignores the scan.
                case TipoEntregaTaller.CODIGOPRODUCTO:
                    if (navigationFrame1.SelectedPage == PageResumenProductos)
                    {
                        cargarAparencia(TipoNavegacion.RESUMEN);
                        if (Pro_idFicha != 0 || Pro_idOrdenTrabajo != 0)
                        {
                            // p_cantidaResta picks transaction type 2 (return) instead of 1
                            // (delivery). DevolverRepuestoTaller uses that number both in its own
                            // checks and as a parameter to the database function.
                            if (p_cantidaResta)
                            {
                                DevolverRepuestoTaller(v_parametroEscaneado, p_cantidad, 2);
                            }
                            else
                            {
                                DevolverRepuestoTaller(v_parametroEscaneado, p_cantidad, 1);
                            }                            
                        }
                        // Runs after every product scan on the summary page, even when no intake
                        // is loaded and no transaction was attempted.
                        CargarBotonEntregaLlaves();

                    }
                    else if (navigationFrame1.SelectedPage == PageCarretilla && Pro_idCarretilla == 0)
                    {
                        cargarAparencia(TipoNavegacion.CARRETILLA);
                        AgregarCantidadCarretillaNueva(v_parametroEscaneado, p_cantidad, p_cantidaResta);

                    }
                    else if (navigationFrame1.SelectedPage == PageCarretilla && Pro_idCarretilla != 0)
                    {

                        AgregarCantidadCarretillaExistente(v_parametroEscaneado, p_cantidad, p_cantidaResta);
                    }
                    break;
                case TipoEntregaTaller.CODIGOEMPLEADO:

                    // The responsible employee can be set only before a cart exists. Once
                    // Pro_idCarretilla is non-zero, the scan only produces an information notice.
                    if (Pro_idCarretilla == 0)
                    {
                        Pro_CodigoEmpleadoCarretilla = v_parametroEscaneado;
                        chkUsuarioCarretilla.Checked = false;
                    }   
                    else
                    {
                        this.OnMostrarNotificacion?.Invoke("No puede cambiar el usuario responsable de la carretilla!", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                    }
                    
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// METODO PARA PODER AGREGAR LA CANTIDAD SOLICITADA A LA CARRETILLA
        /// </summary>
        /// <param name="p_CodigoProducto"></param>
        /// <param name="p_cantidad"></param>
        private void AgregarCantidadCarretillaExistente(String p_CodigoProducto, Int32 p_cantidad, bool p_cantidaResta)
        {
            // Subtracting reuses the adding code by flipping the sign of the capped quantity.
            Int32 v_multiplicador = 1;
            if (p_cantidaResta)
            {
                v_multiplicador = -1;
            }
            // Tracks whether any cart row accepted the scan. If none did, an error is reported
            // after the loop.
            Boolean v_encontro = false;
            foreach (var item in dsEntregaTaller1.carretilla)
            {
                if (item.codigoproducto == p_CodigoProducto)
                {
                    // The row is taken only while it still has room to move in the chosen
                    // direction: adding needs sent above counted, subtracting needs a counted
                    // amount above zero. A product can appear on several rows, so a full row is skipped and
                    // the scan falls through to the next row with the same code.
                    if ((item.cantidad_enviar > item.cantidad_devuelta_entregas && (p_cantidaResta == false)) || (item.cantidad_devuelta_entregas > 0 && (p_cantidaResta == true)))
                    {
                        // The scanned quantity is capped at what is still missing when adding, and
                        // at what is already counted when subtracting.
                        Int32 v_limite = p_cantidaResta ? item.cantidad_devuelta_entregas : item.cantidad_enviar - item.cantidad_devuelta_entregas;
                        // For example, when adding with 5 to send, 3 counted and 4 scanned, the
                        // cap of 2 gives 5 counted and a difference of 0. When subtracting with 3
                        // counted and 5 scanned, the cap of 3 gives 0 counted and a difference of
                        // 5.
                        if (p_cantidad > v_limite)
                        {
                            p_cantidad = v_limite;
                        }

                        v_encontro = true;
                        // Only the in-memory dataset row changes here. No database command is run
                        // by this method.
                        item.cantidad_devuelta_entregas = item.cantidad_devuelta_entregas + (p_cantidad * v_multiplicador);
                        item.cantidad_diferencia = item.cantidad_enviar - item.cantidad_devuelta_entregas;
                        // Only the first row with room takes the quantity, and any excess is
                        // dropped rather than carried to the next row. With two rows of the same
                        // code that each have room for 1, a scan of 2 adds 1 to the first row
                        // only.
                        break;
                    }
                    else if (v_encontro)
                    {
                        break;
                    }
                    
                }               
            }

            // The error covers both a code that is not on the cart and a code whose rows are all
            // full in the chosen direction.
            if (!v_encontro)
            {
                this.OnMostrarNotificacion?.Invoke("Error al intentar escanear el codigo " + p_CodigoProducto + ", el repuesto no se encuentra en la carretilla o ya se escaneo la cantidad solicitada del repuesto!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// METODO PARA DEVOLVER REPUESTO QUE SE LE ENTREGO AL CONO.
        /// </summary>
        /// <param name="p_codigoProducto"></param>
        /// <param name="p_cantidad"></param>
        /// <param name="p_tipo_trans"></param>
        private void DevolverRepuestoTaller(String p_codigoProducto, Int32 p_cantidad, int p_tipo_trans)
        {
            // Records a delivery (type 1) or return (type 2) of one product on the loaded intake,
            // then refreshes the summary. A loaded intake is required.
            if (Pro_idFicha == 0 && Pro_idOrdenTrabajo == 0)
            {
                this.OnMostrarNotificacion?.Invoke("Error tiene que buscar el cono primero.", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
                return;
            }

            // The first matching row that passes the check below is processed, and the method then
            // returns. If no row qualifies, nothing happens and no message is shown.
            foreach (var h in dsEntregaTaller1.cono_producto)
            {
                if (p_codigoProducto == h.codigoproducto)
                {
                    // A delivery is allowed only while delivered differs from requested. A return
                    // is allowed only while something has been delivered. For example, 2 requested
                    // and 2 delivered rejects type 1 but allows type 2.
                    if ((p_tipo_trans == 1 && (h.cantidad_entregada != h.cantidad_solicitado)) || (p_tipo_trans == 2 && h.cantidad_entregada > 0))
                    {
                        // A non-zero order id uses the order-based function. Otherwise the v2
                        // function, which also takes the budget detail id, is used. Because
                        // cargarDatosCono copies the order id from the database, the branch
                        // depends on that stored value.
                        if (Pro_idOrdenTrabajo != 0)
                        {
                            PgSqlCommand lPsqCommand = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_entregar_devolver_repuesto_por_ordentrabajo (
                                                                                                          :p_tipo_trans,
                                                                                                          :p_orden_trabajo_detalle_id,
                                                                                                          :p_cantidad,
                                                                                                          :p_mecanico_id,
                                                                                                          :p_codigo_empleado_entrego,
                                                                                                          :p_sucursal,
                                                                                                          :p_codigoproducto_leido,
                                                                                                          :p_id_orden_trabajo
                                                                                                        )", Pro_pgsConnection);

                            lPsqCommand.Parameters.Add("p_tipo_trans", PgSqlType.Integer).Value = p_tipo_trans;
                            lPsqCommand.Parameters.Add("p_orden_trabajo_detalle_id", PgSqlType.Integer).Value = h.id_ordentrabajodetalle;
                            lPsqCommand.Parameters.Add("p_cantidad", PgSqlType.Integer).Value = p_cantidad;
                            lPsqCommand.Parameters.Add("p_mecanico_id", PgSqlType.Integer).Value = h.id_mecanico;
                            lPsqCommand.Parameters.Add("p_codigo_empleado_entrego", PgSqlType.VarChar).Value = Pro_EmpleadoLogin.CodigoEmpleado;
                            lPsqCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                            lPsqCommand.Parameters.Add("p_codigoproducto_leido", PgSqlType.VarChar).Value = h.codigoproducto;
                            lPsqCommand.Parameters.Add("p_id_orden_trabajo", PgSqlType.Integer).Value = Pro_idOrdenTrabajo;
                            try
                            {
                                // The function's result is converted to a boolean. False reloads
                                // nothing and shows no message, and the method still returns.
                                Boolean resultado = Convert.ToBoolean(lPsqCommand.ExecuteScalar());
                                if (resultado)
                                {
                                    cargarResumenCono();

                                    // After a return, the product photos form opens maximized only
                                    // when photos are found. It is disposed in both cases.
                                    if(p_tipo_trans == 2)
                                    {
                                        frmVerImagenProductoDevolucion a = new frmVerImagenProductoDevolucion(Pro_pgsConnection, p_codigoProducto);
                                        if (a.cFotografiasProducto1.Encontro_Fotos)
                                        {
                                            a.WindowState = FormWindowState.Maximized;
                                            a.ShowDialog();
                                        }
                                        a.Dispose();
                                    }
                                }

                                // Returning after the first processed row keeps a product that
                                // appears on several rows from being recorded more than once per
                                // scan.
                                return;
                            }
                            catch (Exception error)
                            {
                                this.OnMostrarNotificacion?.Invoke("Al intentar devolver el repuesto, Error: " + error.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                return;
                            }

                        }
                        else
                        {
                            // Sent as null for the employee who requested the return.
                            String v_CambiarCodigo = null;

                            // Returns of product codes with this prefix are refused with an error
                            // notice. The notice says labor cannot be returned.
                            if (p_tipo_trans == 2 && h.codigoproducto.StartsWith("20-"))
                            {
                                this.OnMostrarNotificacion?.Invoke("NO PUEDE DEVOLVER MANOS DE OBRA!!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                return;
                            }

                            PgSqlCommand lPsqCommand = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_devuelve_repuesto_entregado_taller_v2(:p_id_ordentrabajodetalle, 
                                                                                                       :p_cantidad, 
                                                                                                       :p_id_mecanico, 
                                                                                                       :p_codigoempleado, 
                                                                                                       :p_id_presupuesto_detalle, 
                                                                                                       :p_codigoproducto,
                                                                                                       :p_codigoempleado_solicito_devolver_repuesto,
                                                                                                       :p_tipo_trans);", Pro_pgsConnection);

                            lPsqCommand.Parameters.Add("p_id_ordentrabajodetalle", PgSqlType.VarChar).Value = h.id_ordentrabajodetalle;
                            lPsqCommand.Parameters.Add("p_cantidad", PgSqlType.VarChar).Value = p_cantidad;
                            lPsqCommand.Parameters.Add("p_id_mecanico", PgSqlType.VarChar).Value = h.id_mecanico;
                            lPsqCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_EmpleadoLogin.CodigoEmpleado;
                            lPsqCommand.Parameters.Add("p_id_presupuesto_detalle", PgSqlType.VarChar).Value = h.id_presupuesto_detalle;
                            lPsqCommand.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = h.codigoproducto;
                            lPsqCommand.Parameters.Add("p_codigoempleado_solicito_devolver_repuesto", PgSqlType.VarChar).Value = v_CambiarCodigo;
                            lPsqCommand.Parameters.Add("p_tipo_trans", PgSqlType.Integer).Value = p_tipo_trans;
                            try
                            {
                                Boolean resultado = Convert.ToBoolean(lPsqCommand.ExecuteScalar());
                                if (resultado)
                                {
                                    cargarResumenCono();
                                    if (p_tipo_trans == 2)
                                    {
                                        frmVerImagenProductoDevolucion a = new frmVerImagenProductoDevolucion(Pro_pgsConnection, p_codigoProducto);
                                        if (a.cFotografiasProducto1.Encontro_Fotos)
                                        {
                                            a.WindowState = FormWindowState.Maximized;
                                            a.ShowDialog();
                                        }
                                        a.Dispose();
                                    }
                                }

                                return;
                            }
                            catch (Exception error)
                            {
                                this.OnMostrarNotificacion?.Invoke("Al intentar devolver el repuesto, Error: " + error.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                return;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Loads the employees authorized at the current branch into
        /// dtNivelAutorizacionReimprimirCarretilla, opening the connection first if needed.
        /// </summary>
        private void CargarEmpleadosAutorizados()
        {
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }
            PgSqlCommand lPsqCommand = new PgSqlCommand(@"SELECT * FROM  planilla.ft_carga_empleados_autorizados_sucursal (
                                                                                              :p_sucursal,
                                                                                              :p_nivel
                                                                                            )", Pro_pgsConnection);

            lPsqCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            // The authorization level is fixed in the code.
            lPsqCommand.Parameters.Add("p_nivel", PgSqlType.Integer).Value = 27;
            try
            {
                // The table is cleared before filling so repeated loads do not duplicate rows. A
                // failed fill leaves it empty.
                dsEntregaTaller1.dtNivelAutorizacionReimprimirCarretilla.Clear();
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(lPsqCommand);
                adapter.Fill(dsEntregaTaller1.dtNivelAutorizacionReimprimirCarretilla);
                lPsqCommand.Dispose();
            }
            catch (Exception)
            {
                // Errors here show a dialog box directly instead of raising OnMostrarNotificacion
                // like the other methods.
                CajaDialogo.Error("Algo salió mal en el momento de cargar los niveles de autorización");
            }
        }
    }
}
