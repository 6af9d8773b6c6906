/*
 * A product lookup window that wires a shared PostgreSQL connection and its settings into two
 * embedded lookup components. Each constructor either opens a connection from a pool keyed by a
 * connection string, or takes a connection the caller already holds. It then loads the branch
 * record, builds the exchange-rate helper and sets the title from the billing type. GlueComponents
 * runs after all of that, because it copies the current field values into cConsultaProducto1 and
 * gives the inventory component its own second connection. The public properties store a value and
 * forward it to the same component, and Dispose hands a pooled connection back to its pool.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.BarcodeReader;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Busqueda.DataSets;
using Galnelin.Bodega.V2.ExcelTable.DataSets;
using Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Busqueda {
    public partial class frmConsultaProducto : Form
    {
        /// <summary>
        /// Main connection shared by the branch lookup, the exchange-rate helper, the catalog form
        /// and cConsultaProducto1; VehiculoID and OnMandarConnection check it for null before use.
        /// </summary>
        public PgSqlConnection pscConnection;
        /// <summary>
        /// Set to true by every constructor that receives an existing connection; the
        /// connection-string constructor leaves it false.
        /// </summary>
        public bool bDialog;
        /// <summary>
        /// True only when the connection-string constructor opened pscConnection from cpPool;
        /// Dispose and the finalizer release the connection only in that case.
        /// </summary>
        private bool usandoPool;
        /// <summary>
        /// Zero in the first three constructors and taken from the parameter in the last two;
        /// GlueComponents copies it into cConsultaProducto1.CodigoTipoPrecio.
        /// </summary>
        private int CodigoTipoPrecio;
        private string cuentaCredito = "";
        /// <summary>
        /// Set only by the constructor that takes no billing type and shows detail, fleet and
        /// wholesale prices together.
        /// </summary>
        private bool b_Es_Consulta_Mixta;
        private int iVehiculoID;
        private int iOrdenTrabajoID;
        /// <summary>
        /// Backing field of TipoPago_; every constructor sets it to Credito as its last step.
        /// </summary>
        private TiposPago tpTipoPago;
        private int vcliente_exclusivo;
        private int vcliente_exp;
        private int iEspecificacionVehiculoID;
        private string sEspecificacionVehiculo = "";
        private string sSucursal;
        private string sUser;
        /// <summary>
        /// The constructor without a billing type never assigns this, so GlueComponents copies the
        /// enum's default value in that case.
        /// </summary>
        private TipoFacturacion tFacturacion;
        private MonedaCambio mcCambio;
        private Sucursal soSucursal;
        private ConnectionPool cpPool;
        /// <summary>
        /// Created by every constructor on pscConnection; VehiculoID creates it again only if it
        /// has become null.
        /// </summary>
        private V2.Catalogo.Formas.frmBusquedaPorCatalogo frmC;
        private frmPropiedadesProducto frmPropiedadesFisicasProducto;
        private frmOemsec frmO;
        private frmImagen frmImagenesProductos;
        private frmProductoOtrasOpcionesVenta frmOtraOpcionesVenta;
        public frmOemsec oemsec1;

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.ImageList ilImages;
        private dsConsultaProducto dsConsultaProducto1;
        private dsProducto dsProducto1;
        private System.Windows.Forms.Panel pTop_Fill;
        private System.Windows.Forms.Panel pTop_Left;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCodigo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDescripcion;
        private Infragistics.Win.Misc.UltraButton cmdBuscar;
        private Infragistics.Win.Misc.UltraButton cmdBuscarCatalogo;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        public Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton cmdReturnWizard;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubGrupo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGrupo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lblCatalogo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton cmdReportarError;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxSubGrupo;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxGrupo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabPrincipal;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraButton cmdBuscarVehiculo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroParte;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opBusquedaOEM;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtValorPropiedad;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbPropiedad;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCategoriaPropiedad;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSubClase;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbClase;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCategoria;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbFamilia;
        private Infragistics.Win.Misc.UltraButton cmdAgregarPropiedad;
        private Infragistics.Win.Misc.UltraButton cmdVerImagen;
        private Infragistics.Win.Misc.UltraButton cmdVerOemSecundarios;
        private Infragistics.Win.Misc.UltraButton cmdPropiedadesFisicas;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbUnidadMedida;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetallePropiedades;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opBusquedaPropiedad;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOperadorLogico;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdOtrasOpcionesVenta;
        /// <summary>
        /// Inventory component; GlueComponents gives it a separate connection opened from the main
        /// connection string.
        /// </summary>
        private Componentes.cConsultaProducto_Inventario cConsultaProducto_Inventario1;
        /// <summary>
        /// Main lookup component; it receives pscConnection and most of this form's settings
        /// through GlueComponents and the property setters.
        /// </summary>
        private Componentes.cConsultaProducto cConsultaProducto1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCuentaCredito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdCargarListaPrecios;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private Infragistics.Win.Misc.UltraButton ultraButton5;

        /// <summary>
        /// The setter keeps the form's field and the component's OrdenTrabajoID equal; the getter
        /// reads only the field.
        /// </summary>
        public int OrdenTrabajoID
        {
            get { return iOrdenTrabajoID; }
            set
            {
                iOrdenTrabajoID = value;
                cConsultaProducto1.OrdenTrabajoID = iOrdenTrabajoID;
            }
        }

        /// <summary>
        /// The constructors set this after GlueComponents, so the component's payment type is also
        /// Credito once construction ends.
        /// </summary>
        public TiposPago TipoPago_
        {
            get { return tpTipoPago; }
            set
            {
                tpTipoPago = value;
                cConsultaProducto1.TipoPago_ = value;
            }
        }
        /// <summary>
        /// Set by two constructors and otherwise null until OnMandarConnection creates one;
        /// GlueComponents copies whatever it holds at that moment, null included.
        /// </summary>
        public UsersLogin ulUserLogin;

        /// <summary>
        /// The chained assignment stores the value in the field and the component in one step; the
        /// getter returns the field, not the component's current value.
        /// </summary>
        public int ClienteExclusivo
        {
            get { return vcliente_exclusivo; }
            set { cConsultaProducto1.ClienteExclusivo = vcliente_exclusivo = value; }
        }

        /// <summary>
        /// Same pattern as ClienteExclusivo: the field and the component are written together.
        /// </summary>
        public int ClienteExperto
        {
            get { return vcliente_exp; }
            set {
                cConsultaProducto1.ClienteExperto = vcliente_exp = value;
            }
        }

        /// <summary>
        /// The id is stored before the connection check, so when pscConnection is null the field
        /// already holds the new id even though the exception is thrown and the catalog form is not
        /// updated.
        /// </summary>
        public int VehiculoID
        {
            get { return iVehiculoID; }
            set { 
                iVehiculoID = value;
                if (pscConnection != null)
                {
                    // frmC is normally built by the constructors; this branch recreates it on the
                    // current connection if it is null.
                    if (frmC == null)
                    {
                        frmC = new V2.Catalogo.Formas.frmBusquedaPorCatalogo(pscConnection);
                    }

                    frmC.ConfigurarVehiculo(iVehiculoID);
                }
                else { throw new Exception("No se puede realizar la conexión."); }
            }
        }

        /// <summary>
        /// Field initializers run before any constructor body, so these two components exist
        /// separately from the designer-created cConsultaProducto1 and
        /// cConsultaProducto_Inventario1.
        /// </summary>
        Componentes.cConsultaProducto cConsultaProducto4 = new Componentes.cConsultaProducto();
        Componentes.cConsultaProducto_Inventario
            cConsultaProducto_Inventario4 = new Componentes.cConsultaProducto_Inventario();
        /// <summary>
        /// Pooled constructor: the connection comes from the pool for pConnectionString and belongs
        /// to this form, so usandoPool is set to true.
        /// </summary>
        public frmConsultaProducto(string pConnectionString, string pSucursal, TipoFacturacion pFacturacion, string pUser) {
            InitializeComponent();
            sSucursal = pSucursal;
            // The pool instance is kept in cpPool because Dispose must return this same connection
            // through cpPool.Close.
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
            soSucursal = new Sucursal(pscConnection);
            // A failed branch lookup only raises an alert; construction continues and MonedaCambio
            // receives the Sucursal object as it is.
            if (!soSucursal.RecuperarRegistro(sSucursal)) {
                Galnelin.Bodega.AlertasSistema.Error(
                    "No se pudo recuperar la Sucursal.");
            }
            mcCambio = new MonedaCambio(pscConnection,soSucursal);
            tFacturacion = pFacturacion;
            sUser = pUser;
            CodigoTipoPrecio = 0;
            frmC = new V2.Catalogo.Formas.frmBusquedaPorCatalogo(pscConnection);
            // Sets the title text and colors before GlueComponents copies the billing type into
            // the component.
            TipoFactura(pFacturacion);
            // Must come after the fields above are set, since GlueComponents copies their current
            // values.
            GlueComponents();
            // Replaces the user name GlueComponents copied from pUser with the connection's
            // UserId.
            cConsultaProducto1.User = pscConnection.UserId;
            // Going through the property rather than the field also sets the component's payment
            // type.
            TipoPago_ = TiposPago.Credito;
        }
        /// <summary>
        /// Uses the caller's connection, so usandoPool is false and Dispose leaves the connection
        /// open; the user name is taken from the connection's UserId.
        /// </summary>
        public frmConsultaProducto(PgSqlConnection pConnection, string pSucursal, TipoFacturacion pFacturacion,UsersLogin pulUserLogin)
        {
            InitializeComponent();
            ulUserLogin = pulUserLogin;
            sSucursal = pSucursal;
            pscConnection = pConnection;
            usandoPool = false;
            bDialog = true;
            soSucursal = new Sucursal(pscConnection);
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                Galnelin.Bodega.AlertasSistema.Error(
                    "No se pudo recuperar la Sucursal.");
            }
            mcCambio = new MonedaCambio(pscConnection,soSucursal);
            tFacturacion = pFacturacion;
            sUser = pscConnection.UserId;
            CodigoTipoPrecio = 0;
            frmC = new V2.Catalogo.Formas.frmBusquedaPorCatalogo(pscConnection);
            TipoFactura(pFacturacion);
            GlueComponents();
            cConsultaProducto1.User = pscConnection.UserId;
            TipoPago_ = TiposPago.Credito;
        }

        /// <summary>
        /// Event handler that makes sure a connection exists, then runs a database function for the
        /// current user's employee code and looks up that user's login data, handing the result to
        /// cConsultaProducto1. Any failure in the lookup is shown in a message box and not
        /// rethrown, so the form stays open with whatever ulUserLogin it had.
        /// </summary>
        private void OnMandarConnection(object sender, EventArgs e)
        {
            // Si la conexion es nula, la crea
            if (pscConnection == null)
            {
                // Built only when no connection exists; the host, database and login values come
                // from the application settings, and the port is fixed at 5432.
                pscConnection = new PgSqlConnection();

                pscConnection.UserId = System.Configuration.ConfigurationSettings.AppSettings["UserLogin"];
                pscConnection.Password = System.Configuration.ConfigurationSettings.AppSettings["UserPassword"];
                pscConnection.Host = System.Configuration.ConfigurationSettings.AppSettings["ServerIp"];
                pscConnection.Port = 5432;
                pscConnection.Database = System.Configuration.ConfigurationSettings.AppSettings["DataBaseName"];

                // Definiendo parametros para el Pooling de conexiones
                string parametros = "; Pooling=true;Min Pool Size=0;Max Pool Size=100;Connection Lifetime=0; Connection Timeout = 0; Default Command Timeout=0; Character Set = UTF8; ";

                // Los parametros son establecidos en el connection string
                string descripcion = Environment.MachineName + " - INGRESO DE HORAS DE PLANILLA";
                // The properties set above make up the connection string, and this appends the
                // application name and the pooling options to it before opening.
                pscConnection.ConnectionString += "; ApplicationName=" + descripcion + parametros;
                pscConnection.Open();
            }

            //Buscando el código de usuario y buscando la clave
            Devart.Data.PostgreSql.PgSqlCommand psqlComando = new Devart.Data.PostgreSql.PgSqlCommand("select * from sistemas.ft_proc_devuelve_codigo_empleado_usuario();", pscConnection);

            try
            {
                // If the function returns no value, ToString throws inside the try and the user
                // sees the error message below.
                String vusuario = psqlComando.ExecuteScalar().ToString();
                // An existing login object, from a constructor or an earlier call, is reused; a
                // new one is created on the current connection only when none exists.
                if(ulUserLogin==null)
                ulUserLogin = new UsersLogin(ref pscConnection);
                ulUserLogin.BuscarPass(vusuario);
                cConsultaProducto1.ulUserLogin = ulUserLogin;
            }
            catch (Exception Error)
            {
                CajasdeMensajes.AvisoError("Error al intentar recuperar el usuario, Notifique a sistema el problema. Error: " + Error.Message);

            }
            if (pscConnection == null)
            {
                CajasdeMensajes.AvisoError("La conexion esta nula! cierre la ventana y vuelvala a abrir porfavor. Notifique a sistema el problema.");
            }
        }
        /// <summary>
        /// Same setup as the non-ref constructor; the ref parameter is only read here, and
        /// ulUserLogin is passed to the component again after GlueComponents.
        /// </summary>
        public frmConsultaProducto(ref PgSqlConnection pConnection, string pSucursal, TipoFacturacion pFacturacion,UsersLogin pulUserLogin)
        {
            InitializeComponent();
            ulUserLogin = pulUserLogin;
            sSucursal = pSucursal;
            pscConnection = pConnection;
            usandoPool = false;
            bDialog = true;
            soSucursal = new Sucursal(pscConnection);
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                Galnelin.Bodega.AlertasSistema.Error(
                    "No se pudo recuperar la Sucursal.");
            }
            mcCambio = new MonedaCambio(pscConnection,soSucursal);
            tFacturacion = pFacturacion;
            sUser = pscConnection.UserId;
            CodigoTipoPrecio = 0;
            frmC = new V2.Catalogo.Formas.frmBusquedaPorCatalogo(pscConnection);
            TipoFactura(pFacturacion);
            GlueComponents();
            cConsultaProducto1.User = pscConnection.UserId;
            cConsultaProducto1.ulUserLogin = ulUserLogin;
            TipoPago_ = TiposPago.Credito;
        }

        public frmConsultaProducto(PgSqlConnection pConnection, string pSucursal, TipoFacturacion pFacturacion, string sUser, int pCodigoTipoPrecio) {
            InitializeComponent();
            sSucursal = pSucursal;
            pscConnection = pConnection;
            usandoPool = false;
            bDialog = true;
            soSucursal = new Sucursal(pscConnection);
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                Galnelin.Bodega.AlertasSistema.Error(
                    "No se pudo recuperar la Sucursal.");
            }
            mcCambio = new MonedaCambio(pscConnection,soSucursal);
            CodigoTipoPrecio = pCodigoTipoPrecio;
            tFacturacion = pFacturacion;
            this.sUser = sUser;
            frmC = new V2.Catalogo.Formas.frmBusquedaPorCatalogo(pscConnection);
            TipoFactura(pFacturacion);
            GlueComponents();
            cConsultaProducto1.User = pscConnection.UserId;
            TipoPago_ = TiposPago.Credito;
        }

        /// <summary>
        /// Mixed price lookup: there is no billing type, so TipoFactura is not called and the title
        /// is set here; unlike the other constructors, the component keeps the sUser that
        /// GlueComponents gives it.
        /// </summary>
        public frmConsultaProducto(PgSqlConnection pConnection, string pSucursal, string sUser, int pCodigoTipoPrecio) {
            InitializeComponent();
            sSucursal = pSucursal;
            pscConnection = pConnection;
            usandoPool = false;
            // Set on the component before GlueComponents; GlueComponents does not assign this
            // flag, so the value stays.
            cConsultaProducto1.Consulta_Todo_Precios = true;
            bDialog = true;
            soSucursal = new Sucursal(pscConnection);
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                Galnelin.Bodega.AlertasSistema.Error(
                    "No se pudo recuperar la Sucursal.");
            }
            mcCambio = new MonedaCambio(pscConnection,soSucursal);
            CodigoTipoPrecio = pCodigoTipoPrecio;
            this.sUser = sUser;
            frmC = new V2.Catalogo.Formas.frmBusquedaPorCatalogo(pscConnection);
            lblTitulo.Text = "CONSULTA DE PRECIOS( DETALLE, FLOTA, MAYORISTA )";
            lblTitulo.BackColor = Color.DeepSkyBlue;
            lblTitulo.ForeColor = Color.Black;
            b_Es_Consulta_Mixta = true;
            // Shows the cost in lempiras and all three price columns, and hides the single cost,
            // shelf, cost key and price columns used by the other lookup modes.
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costolempiras"].Hidden = false;
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["preciodetalle"].Hidden = false;
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["precioflota"].Hidden = false;
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["preciomayorista"].Hidden = false;
            
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["estante"].Hidden = true;
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["clavecosto"].Hidden = true;
            cConsultaProducto1.grdDetalle.DisplayLayout.Bands[0].Columns["precio"].Hidden = true;
            GlueComponents();
            TipoPago_ = TiposPago.Credito;
        }

        /// <summary>
        /// Runs only for a pooled connection that was never released; after Dispose has returned it
        /// to the pool, pscConnection is null and this does nothing.
        /// </summary>
        ~frmConsultaProducto()
        {
            if (usandoPool && pscConnection != null)
            {
                pscConnection.Close();
                pscConnection.Dispose();
                pscConnection = null;
            }
        }

        /// <summary>
        /// Maps Flota, Mayorista and Detalle to a title and a gradient color; any other value keeps
        /// the title from the designer.
        /// </summary>
        private void TipoFactura(TipoFacturacion pFacturacion)
        {
            switch (pFacturacion)
            {
                case TipoFacturacion.Flota:
                    lblTitulo.Text = "CONSULTA FLOTA";
                    lblTitulo.Appearance.BackColor = Color.White;
                    lblTitulo.Appearance.BackColor2 = Color.Yellow;
                    break;
                case TipoFacturacion.Mayorista:
                    lblTitulo.Text = "CONSULTA MAYORISTA";
                    lblTitulo.Appearance.BackColor = Color.White;
                    lblTitulo.Appearance.BackColor2 = Color.Red;
                    break;
                case TipoFacturacion.Detalle:
                    lblTitulo.Text = "CONSULTA DETALLE";
                    lblTitulo.Appearance.BackColor = Color.White;
                    lblTitulo.Appearance.BackColor2 = Color.Green;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Needs an open-able pscConnection; ulUserLogin may still be null here and is copied as it
        /// is.
        /// </summary>
        private void GlueComponents()
        {
            // The inventory component gets a new connection built from the main connection string,
            // and the password is copied as a separate property before it opens.
            var connection = new PgSqlConnection(pscConnection.ConnectionString);
            connection.Password = pscConnection.Password;
            connection.Open();

            cConsultaProducto_Inventario1.Connection = connection;
            // The chained assignment gives both components the same dsConsultaProducto1 instance,
            // so they read and fill one shared dataset.
            cConsultaProducto_Inventario1.DsConsultaProducto = cConsultaProducto1.DsConsultaProducto = dsConsultaProducto1;
            // The main component shares the form's own connection instead of the second one.
            cConsultaProducto1.Connection = pscConnection;
            cConsultaProducto1.Cambio = mcCambio;
            cConsultaProducto1.Sucursal = sSucursal;
            cConsultaProducto1.TipoFacturacion = tFacturacion;
            cConsultaProducto1.User = sUser;
            cConsultaProducto1.CodigoTipoPrecio = CodigoTipoPrecio;
            cConsultaProducto1.ulUserLogin = ulUserLogin;
        }

        /// <summary>
        /// For a pooled connection, hands it back to the pool and clears the field so the finalizer
        /// skips it; this part runs whether disposing is true or false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
            // Designer components are disposed only on an explicit Dispose, not when called from
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
