/*
 * Records a requisition of goods that the current branch (sSucursal) asks from another active
 * branch picked in cmbSucursalOrigen. Each constructor opens or receives a PostgreSQL connection,
 * binds empty tables to the two employee combos and to the detail grid, and loads the branch list;
 * Load then fills the combos. The user moves through the header with Enter (origin, date, motive,
 * requisition type), and that last step unlocks the grid. In the grid, the cell and row events
 * check product codes and quantities and fill the dependent columns. The requester and the boss
 * each confirm with a password, and Save then writes either one requisition inside a transaction
 * or one requisition per floor. The events share mutable state: cdDetalle for the active row's
 * product, _ErrorCell for a pending validation error, and the names that passed the password
 * check.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Web.Mail;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Bodega.V2.Busqueda.Componentes;
using Galnelin.Core;
using Galnelin.Core.AdministracionRuteros;
using Galnelin.Core.Cache;
using Galnelin.Core.Users_Login;
using Galnelin.Reportes;
using Core.BarcodeReader;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Image.Tiff.Section;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using System.Configuration;

#endregion 

namespace Galnelin.Bodega
{
    public class frmIngresoRequisiciones : System.Windows.Forms.Form
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// User name passed to the product search dialog by the first constructor; the other
        /// constructors leave it unset.
        /// </summary>
        private string sUsuario;
        /// <summary>
        /// Modal product search opened with F2 on the code cell; its CodigoProducto and Cantidad
        /// are copied into the active row when it returns OK.
        /// </summary>
        private frmConsultaProducto frmConsulta;
        /// <summary>
        /// Set true after F2 fills a row. The next deactivation of the cantidad cell then cancels
        /// once without the zero check and clears the flag.
        /// </summary>
        private bool codigoproductos;
        /// <summary>
        /// Set by a failed validation in BeforeCellUpdate. While non-null, AfterCellUpdate does
        /// nothing and BeforeCellDeactivate keeps the cell active once, then clears it.
        /// </summary>
        private UltraGridCell _ErrorCell;
        /// <summary>
        /// Code read from the active row when the code cell is about to lose focus; it is compared
        /// with codigoproductoviejo.
        /// </summary>
        private string codigoproductoactual = "";
        /// <summary>
        /// Per-keystroke flag in grid KeyDown. It goes false once the Enter key has already moved
        /// the cell (skip over a read-only column, Ctrl+Enter, or the code-cell jump), so later
        /// moves in the same handler are skipped.
        /// </summary>
        private bool permitido = true;
        /// <summary>
        /// Code held by cdDetalle when a code lookup failed. Leaving the code cell with that same
        /// code is refused, and it is reset to "" after a lookup that succeeds.
        /// </summary>
        private string codigoproductoviejo;
        /// <summary>
        /// Product cache, created on the first code edit in BeforeCellUpdate and reused by
        /// BeforeCellDeactivate for later lookups.
        /// </summary>
        private ProductosCache pCache;
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        /// <summary>
        /// True when the connection came from cpPool, so Dispose must hand it back; false when the
        /// caller supplied the connection and still owns it.
        /// </summary>
        private bool usandoPool;
        /// <summary>
        /// Branch this form runs for. Its NumSucursal is sent as the requesting branch, excluded
        /// from the origin list, and used for floors, restock checks and employee lists.
        /// </summary>
        private Sucursal sSucursal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        /// <summary>
        /// Rebuilt on every row activation. BeforeCellUpdate stores the looked-up product here, and
        /// AfterCellUpdate, EsEspecial() and Inhabilitado() read it, so it always refers to the row
        /// being edited.
        /// </summary>
        private CotizacionDetalle cdDetalle;
        /// <summary>
        /// Number returned by the single-transaction save path; the print button refuses to print
        /// while it is 0.
        /// </summary>
        private int numero;
        /// <summary>
        /// True after Ctrl+Enter sends focus out of the grid. Tab handling in KeyDown is skipped
        /// while it is set, and Enter on the editable columns clears it again.
        /// </summary>
        private bool salirgrid;
        private bool agregarfila;
        /// <summary>
        /// Failure marker for the transactional save: 0 while every statement succeeds and 1 after
        /// a rollback, which decides between Commit and the error message.
        /// </summary>
        private int permission;
        /// <summary>
        /// Loaded from the value picked in cmbSucursalOrigen when Enter is pressed there; it is
        /// only used to confirm that branch can be read.
        /// </summary>
        private Sucursal sDestino;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxJefe;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxSolicitante;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private TextBox txtClave;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private TextBox txtClaveSolicitante;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Last non-zero quantity seen when Enter leaves the code cell; later quantity checks in
        /// KeyDown compare against it.
        /// </summary>
        private int actual;
        /// <summary>
        /// Records that the current Enter keystroke started on the cantidad column; the last-row
        /// check in KeyDown reads it.
        /// </summary>
        private bool veniaencantidad;
        private cConsultaProducto_Inventario cConsultaProducto_Inventario1;
        private Panel panel1;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private TextBox txtobservaciones;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cbxFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMotivoRazon;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursalOrigen;
        private UsersLogin UserActual;
        private UltraDockManager ultraDockManager1;
        private AutoHideControl _frmIngresoRequisicionesAutoHideControl;
        private UnpinnedTabArea _frmIngresoRequisicionesUnpinnedTabAreaBottom;
        private UnpinnedTabArea _frmIngresoRequisicionesUnpinnedTabAreaTop;
        private UnpinnedTabArea _frmIngresoRequisicionesUnpinnedTabAreaRight;
        private UnpinnedTabArea _frmIngresoRequisicionesUnpinnedTabAreaLeft;
        private cBarraRuterosDisponiblesCore cBarraRuterosDisponiblesCore1;
        private DockableWindow dockableWindow1;
        private WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSeleccionarRazon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ErrorProvider errorProvider1;
        private IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Bodega.DataSets.dsRequisicion  dsRequisicion1;
        /// <summary>
        /// Floor requisitions built by GenerarRequisicionesPiso, one entry per destination, origin
        /// and floor combination; it is rebuilt on every call.
        /// </summary>
        private ArrayList ListaActual;
        /// <summary>
        /// Becomes true when at least one floor entry is marked to generate; headers and lines are
        /// written only in that case.
        /// </summary>
        private bool v_genero_temporal_requisicion = false;
        /// <summary>
        /// Active branches other than this one, bound to cmbSucursalOrigen; refilled by
        /// cargarcombosucursalesorigen.
        /// </summary>
        private DataTable dt = new DataTable("dt1");
        /// <summary>
        /// Combo text that passed the password check. Save requires it to be non-empty and equal to
        /// the combo's current text, so changing the selection after verifying forces a new
        /// password.
        /// </summary>
        private string solicitanteVerificado = "";
        private string jefeVerificado = "";
        
        /// <summary>
        /// Pooled variant. It takes a connection from the pool for the given connection string and
        /// keeps it for the form's lifetime, and Dispose returns it.
        /// </summary>
        public frmIngresoRequisiciones(string pConnectionString, string Sucursal, string sUser, UsersLogin pUserActual)
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            sUsuario = sUser;
            UserActual = pUserActual;
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            // Every query in the form runs on this single connection, including the grid handlers
            // and the save routines.
            pscConnection = cpPool.Open();
            usandoPool = true;
            sSucursal = new Sucursal(pscConnection);
            sDestino = new Sucursal(pscConnection);
            // A failed branch lookup only shows an error; construction continues with an unloaded
            // branch, whose NumSucursal is then used below.
            if (!sSucursal.RecuperarRegistro(Sucursal))
                AlertasSistema.Error("Error al recuperar la sucursal:" + sSucursal.Message);
            frmConsulta = new frmConsultaProducto(pscConnection.ConnectionString, sSucursal.NumSucursal,
                                                  Galnelin.Core.Tools.TipoFacturacion.Producto,sUsuario);
            // The boss and requester combos get empty Código/Nombre tables here so that
            // LlenarComboBoxJefe and LlenarComboBoxEmpleados can clear and refill them later; the
            // placeholder text set below is what the combo KeyDown handlers compare against.
            cbxJefe.DataSource = new DataSet("DatosCiudades");
            DataTable table = ((DataSet)(cbxJefe.DataSource)).Tables.Add("Jefes");
            table.Columns.Add("Código", typeof (string));
            table.Columns.Add("Nombre", typeof (string));
            cbxJefe.DataMember = "Jefes";
            cbxJefe.Text = "Elija un Jefe";

            cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
            DataTable table2 = ((DataSet)(cbxSolicitante.DataSource)).Tables.Add("Empleados");
            table2.Columns.Add("Código", typeof (string));
            table2.Columns.Add("Nombre", typeof (string));
            cbxSolicitante.DataMember = "Empleados";
            cbxSolicitante.Text = "Elija  un Empleado";

            // The inventory panel gets the connection before any LoadProducto call; every later
            // refresh sets it again.
            cConsultaProducto_Inventario1.Connection = pscConnection;
            cConsultaProducto_Inventario1.LoadProducto("");


            // Starts with an empty detail table; for the methods that follow, sSucursal must
            // already be loaded because they read NumSucursal.
            grdDetalle.DataSource = GetTable();
            cargarcombosucursalesorigen();
        }

        /// <summary>
        /// Caller-owned variant: the connection is used as given and usandoPool stays false, so
        /// Dispose leaves it open.
        /// </summary>
        public frmIngresoRequisiciones(PgSqlConnection pConnection, string Sucursal, string sUser,
                                       UsersLogin pUserActual)
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            sUsuario = sUser;
            pscConnection = pConnection;
            UserActual = pUserActual;
            usandoPool = false;
            sSucursal = new Sucursal(pscConnection);
            sDestino = new Sucursal(pscConnection);
            if (!sSucursal.RecuperarRegistro(Sucursal))
                AlertasSistema.Error("Error al recuperar la sucursal:" + sSucursal.Message);
            frmConsulta = new frmConsultaProducto(pConnection, sSucursal.NumSucursal,
                                                  Galnelin.Core.Tools.TipoFacturacion.Producto, pUserActual);
            cbxJefe.DataSource = new DataSet("DatosCiudades");
            DataTable table = ((DataSet)(cbxJefe.DataSource)).Tables.Add("Jefes");
            table.Columns.Add("Código", typeof (string));
            table.Columns.Add("Nombre", typeof (string));
            cbxJefe.DataMember = "Jefes";
            cbxJefe.Text = "Elija un Jefe";

            cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
            DataTable table2 = ((DataSet)(cbxSolicitante.DataSource)).Tables.Add("Empleados");
            table2.Columns.Add("Código", typeof (string));
            table2.Columns.Add("Nombre", typeof (string));
            cbxSolicitante.DataMember = "Empleados";
            cbxSolicitante.Text = "Elija  un Empleado";

            cConsultaProducto_Inventario1.Connection = pscConnection;
            cConsultaProducto_Inventario1.LoadProducto("");

            grdDetalle.DataSource = GetTable();
            cargarcombosucursalesorigen();
        }

        /// <summary>
        /// Pooled variant that pre-fills the grid. The grid and Save are enabled at once, so the
        /// header Enter chain is not needed to unlock them.
        /// </summary>
        public frmIngresoRequisiciones(string pConnectionString, string Sucursal, DataSet dsDatos,
                                       UsersLogin pUserActual)
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
            UserActual = pUserActual;
            sSucursal = new Sucursal(pscConnection);
            sDestino = new Sucursal(pscConnection);

            if (!sSucursal.RecuperarRegistro(Sucursal))
                AlertasSistema.Error("Error al recuperar la sucursal:" + sSucursal.Message);
            cbxJefe.DataSource = new DataSet("DatosCiudades");
            DataTable table = ((DataSet)(cbxJefe.DataSource)).Tables.Add("Jefes");
            table.Columns.Add("Código", typeof (string));
            table.Columns.Add("Nombre", typeof (string));
            cbxJefe.DataMember = "Jefes";
            cbxJefe.Text = "Elija un Jefe";

            cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
            DataTable table2 = ((DataSet)(cbxSolicitante.DataSource)).Tables.Add("Empleados");
            table2.Columns.Add("Código", typeof (string));
            table2.Columns.Add("Nombre", typeof (string));
            cbxSolicitante.DataMember = "Empleados";
            cbxSolicitante.Text = "Elija  un Empleado";

            // The whole DataSet is bound first and then replaced: by its first table, or by an
            // empty GetTable() when dsDatos is null or has no tables.
            grdDetalle.DataSource = dsDatos;
            grdDetalle.Enabled = true;
            cmdSalvar.Enabled = true;

            cConsultaProducto_Inventario1.Connection = pscConnection;
            cConsultaProducto_Inventario1.LoadProducto("");

            if (dsDatos == null || dsDatos.Tables.Count == 0)
                grdDetalle.DataSource = GetTable();
            else
                grdDetalle.DataSource = dsDatos.Tables[0];
            // Here the search dialog is built only after the grid binding, again from the loaded
            // branch number.
            frmConsulta = new frmConsultaProducto(pscConnection, sSucursal.NumSucursal,
                                                  Galnelin.Core.Tools.TipoFacturacion.Producto, pUserActual);
            cargarcombosucursalesorigen();
        }

        /// <summary>
        /// Caller-owned counterpart of the pre-filled variant; it does not set UserActual, which
        /// Save reads when authorization is needed.
        /// </summary>
        public frmIngresoRequisiciones(PgSqlConnection pConnection, string Sucursal, DataSet dsDatos,
                                       UsersLogin pUserActual)
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            pscConnection = pConnection;
            usandoPool = false;
            sSucursal = new Sucursal(pscConnection);
            sDestino = new Sucursal(pscConnection);

            if (!sSucursal.RecuperarRegistro(Sucursal))
                AlertasSistema.Error("Error al recuperar la sucursal:" + sSucursal.Message);
            cbxJefe.DataSource = new DataSet("DatosCiudades");
            DataTable table = ((DataSet)(cbxJefe.DataSource)).Tables.Add("Jefes");
            table.Columns.Add("Código", typeof (string));
            table.Columns.Add("Nombre", typeof (string));
            cbxJefe.DataMember = "Jefes";
            cbxJefe.Text = "Elija un Jefe";

            cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
            DataTable table2 = ((DataSet)(cbxSolicitante.DataSource)).Tables.Add("Empleados");
            table2.Columns.Add("Código", typeof (string));
            table2.Columns.Add("Nombre", typeof (string));
            cbxSolicitante.DataMember = "Empleados";
            cbxSolicitante.Text = "Elija  un Empleado";

            grdDetalle.DataSource = dsDatos;
            grdDetalle.Enabled = true;
            cmdSalvar.Enabled = true;

            cConsultaProducto_Inventario1.Connection = pscConnection;
            cConsultaProducto_Inventario1.LoadProducto("");

            if (dsDatos == null || dsDatos.Tables.Count == 0)
                grdDetalle.DataSource = GetTable();
            else
                grdDetalle.DataSource = dsDatos.Tables[0];
            frmConsulta = new frmConsultaProducto(pConnection, sSucursal.NumSucursal,
                                                  Galnelin.Core.Tools.TipoFacturacion.Producto, pUserActual);
            cargarcombosucursalesorigen();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a pooled connection is closed here; a connection passed in by the caller stays
            // the caller's responsibility.
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngresoRequisiciones));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cantidad", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidad_venta", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("piso", 5);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(728);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(790);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Código", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Código", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre", 1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtRazones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_tipo_requisicion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_tipo_requisicion");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("731560eb-80e5-4440-bef5-1ab7133f91cb"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("9d0cd18e-8761-4742-b757-5a2e5a1b350d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("731560eb-80e5-4440-bef5-1ab7133f91cb"), -1);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("razonid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("descripcion");
            this.cBarraRuterosDisponiblesCore1 = new Galnelin.Core.AdministracionRuteros.cBarraRuterosDisponiblesCore();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cbxJefe = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxSolicitante = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.txtClaveSolicitante = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSeleccionarRazon = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsRequisicion1 = new Bodega.DataSets.dsRequisicion();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSucursalOrigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtMotivoRazon = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cConsultaProducto_Inventario1 = new Galnelin.Bodega.V2.Busqueda.Componentes.cConsultaProducto_Inventario();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtobservaciones = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmIngresoRequisicionesUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmIngresoRequisicionesUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmIngresoRequisicionesAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeleccionarRazon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisicion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursalOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoRazon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this._frmIngresoRequisicionesAutoHideControl.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // cBarraRuterosDisponiblesCore1
            // 
            this.cBarraRuterosDisponiblesCore1.Location = new System.Drawing.Point(0, 18);
            this.cBarraRuterosDisponiblesCore1.Name = "cBarraRuterosDisponiblesCore1";
            this.cBarraRuterosDisponiblesCore1.PPsConnection = null;
            this.cBarraRuterosDisponiblesCore1.PSucursal = null;
            this.cBarraRuterosDisponiblesCore1.Size = new System.Drawing.Size(175, 446);
            this.cBarraRuterosDisponiblesCore1.TabIndex = 61;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(9, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(41, 14);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Origen:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(67, 396);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 14);
            this.ultraLabel4.TabIndex = 41;
            this.ultraLabel4.Text = "Solicitante:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(372, 396);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel3.TabIndex = 40;
            this.ultraLabel3.Text = "Autorizado por:";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdCerrar.Location = new System.Drawing.Point(378, 422);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(148, 38);
            this.cmdCerrar.TabIndex = 7;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            appearance2.TextHAlignAsString = "Center";
            this.cmdSalvar.Appearance = appearance2;
            this.cmdSalvar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdSalvar.Enabled = false;
            this.cmdSalvar.Location = new System.Drawing.Point(70, 422);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(148, 38);
            this.cmdSalvar.TabIndex = 5;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalvar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance3;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdNuevo.Location = new System.Drawing.Point(224, 422);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(148, 38);
            this.cmdNuevo.TabIndex = 6;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(9, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(39, 14);
            this.ultraLabel2.TabIndex = 33;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // grdDetalle
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Appearance = appearance4;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Codigo Producto";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 101;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 338;
            ultraGridColumn3.Header.Caption = "OEM";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 138;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 64;
            ultraGridColumn5.DataType = typeof(int);
            ultraGridColumn5.Header.Caption = "UV";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 49;
            ultraGridColumn6.Header.Caption = "Piso";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 94;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Enabled = false;
            this.grdDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(730, 173);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Ingrese Datos";
            this.grdDetalle.AfterCellActivate += new System.EventHandler(this.grdDetalle_AfterCellActivate);
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
            this.grdDetalle.AfterRowsDeleted += new System.EventHandler(this.grdDetalle_AfterRowsDeleted);
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.AfterRowCancelUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowCancelUpdate);
            this.grdDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowUpdate);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdDetalle_BeforeExitEditMode);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            // 
            // cbxJefe
            // 
            this.cbxJefe.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // 
            // 
            // 
            this.cbxJefe.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 250;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
            this.cbxJefe.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cbxJefe.Location = new System.Drawing.Point(454, 392);
            this.cbxJefe.Name = "cbxJefe";
            this.cbxJefe.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxJefe.Size = new System.Drawing.Size(100, 22);
            this.cbxJefe.TabIndex = 3;
            this.cbxJefe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxJefe_KeyDown);
            // 
            // cbxSolicitante
            // 
            this.cbxSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // 
            // 
            // 
            this.cbxSolicitante.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 250;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10});
            this.cbxSolicitante.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cbxSolicitante.Location = new System.Drawing.Point(129, 392);
            this.cbxSolicitante.Name = "cbxSolicitante";
            this.cbxSolicitante.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxSolicitante.Size = new System.Drawing.Size(100, 22);
            this.cbxSolicitante.TabIndex = 1;
            this.cbxSolicitante.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxSolicitante_InitializeLayout);
            this.cbxSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSolicitante_KeyDown);
            this.cbxSolicitante.Validating += new System.ComponentModel.CancelEventHandler(this.cbxSolicitante_Validating);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(567, 396);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel5.TabIndex = 46;
            this.ultraLabel5.Text = "Clave:";
            // 
            // txtClave
            // 
            this.txtClave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtClave.Enabled = false;
            this.txtClave.Location = new System.Drawing.Point(605, 392);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '●';
            this.txtClave.Size = new System.Drawing.Size(111, 20);
            this.txtClave.TabIndex = 4;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance5;
            this.cmdImprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdImprimir.Location = new System.Drawing.Point(532, 422);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(152, 38);
            this.cmdImprimir.TabIndex = 8;
            this.cmdImprimir.Text = "Imprimir Ultima Requisición";
            this.cmdImprimir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // txtClaveSolicitante
            // 
            this.txtClaveSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtClaveSolicitante.Enabled = false;
            this.txtClaveSolicitante.Location = new System.Drawing.Point(279, 392);
            this.txtClaveSolicitante.Name = "txtClaveSolicitante";
            this.txtClaveSolicitante.PasswordChar = '●';
            this.txtClaveSolicitante.Size = new System.Drawing.Size(88, 20);
            this.txtClaveSolicitante.TabIndex = 2;
            this.txtClaveSolicitante.TextChanged += new System.EventHandler(this.txtClaveSolicitante_TextChanged);
            this.txtClaveSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClaveSolicitante_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraLabel6.Location = new System.Drawing.Point(242, 396);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel6.TabIndex = 49;
            this.ultraLabel6.Text = "Clave:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.cConsultaProducto_Inventario1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 163);
            this.panel1.TabIndex = 52;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbSeleccionarRazon);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.cmbSucursalOrigen);
            this.groupBox1.Controls.Add(this.txtMotivoRazon);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.cbxFecha);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(407, 154);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Encabezado de la Requisicion:";
            // 
            // cmbSeleccionarRazon
            // 
            // 
            // 
            // 
            this.cmbSeleccionarRazon.CheckedListSettings.CheckStateMember = "";
            this.cmbSeleccionarRazon.DataMember = "dtRazones";
            this.cmbSeleccionarRazon.DataSource = this.dsRequisicion1;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Seleccione el tipo de requisición";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbSeleccionarRazon.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbSeleccionarRazon.DisplayMember = "descripcion_tipo_requisicion";
            this.cmbSeleccionarRazon.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSeleccionarRazon.Location = new System.Drawing.Point(108, 123);
            this.cmbSeleccionarRazon.Name = "cmbSeleccionarRazon";
            this.cmbSeleccionarRazon.NullText = "( Debe seleccionar la razón de la requisición )";
            this.cmbSeleccionarRazon.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSeleccionarRazon.Size = new System.Drawing.Size(261, 22);
            this.cmbSeleccionarRazon.TabIndex = 60;
            this.cmbSeleccionarRazon.ValueMember = "id_tipo_requisicion";
            this.cmbSeleccionarRazon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSeleccionarRazon_KeyDown);
            // 
            // dsRequisicion1
            // 
            this.dsRequisicion1.DataSetName = "dsRequisicion";
            this.dsRequisicion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsRequisicion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(6, 128);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 20);
            this.ultraLabel8.TabIndex = 59;
            this.ultraLabel8.Text = "Tipo Requisición:";
            // 
            // cmbSucursalOrigen
            // 
            // 
            // 
            // 
            this.cmbSucursalOrigen.CheckedListSettings.CheckStateMember = "";
            // 
            // appearance7
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbSucursalOrigen.DisplayLayout.Appearance = appearance7;
            this.cmbSucursalOrigen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSucursalOrigen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            // 
            // appearance8
            // 
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSucursalOrigen.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSucursalOrigen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.cmbSucursalOrigen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // appearance11
            // 
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSucursalOrigen.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.cmbSucursalOrigen.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbSucursalOrigen.DisplayLayout.MaxRowScrollRegions = 1;
            // 
            // appearance12
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbSucursalOrigen.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            // 
            // appearance14
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbSucursalOrigen.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.cmbSucursalOrigen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbSucursalOrigen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            // 
            // appearance16
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSucursalOrigen.DisplayLayout.Override.CardAreaAppearance = appearance16;
            // 
            // appearance17
            // 
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbSucursalOrigen.DisplayLayout.Override.CellAppearance = appearance17;
            this.cmbSucursalOrigen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cmbSucursalOrigen.DisplayLayout.Override.CellPadding = 0;
            // 
            // appearance18
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSucursalOrigen.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            // 
            // appearance19
            // 
            appearance19.TextHAlignAsString = "Left";
            this.cmbSucursalOrigen.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.cmbSucursalOrigen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.cmbSucursalOrigen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            // 
            // appearance13
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.cmbSucursalOrigen.DisplayLayout.Override.RowAppearance = appearance13;
            this.cmbSucursalOrigen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            // 
            // appearance15
            // 
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbSucursalOrigen.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.cmbSucursalOrigen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbSucursalOrigen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSucursalOrigen.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSucursalOrigen.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursalOrigen.Location = new System.Drawing.Point(108, 23);
            this.cmbSucursalOrigen.Name = "cmbSucursalOrigen";
            this.cmbSucursalOrigen.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursalOrigen.Size = new System.Drawing.Size(195, 22);
            this.cmbSucursalOrigen.TabIndex = 58;
            this.cmbSucursalOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigen_KeyDown);
            // 
            // txtMotivoRazon
            // 
            this.txtMotivoRazon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoRazon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotivoRazon.Location = new System.Drawing.Point(108, 73);
            this.txtMotivoRazon.Multiline = true;
            this.txtMotivoRazon.Name = "txtMotivoRazon";
            this.txtMotivoRazon.NullText = "(Opcional) Ingrese el Motivo ó Razón por la cual usted esta solicitando esta Requi" +
    "sición.";
            this.txtMotivoRazon.Size = new System.Drawing.Size(293, 45);
            this.txtMotivoRazon.TabIndex = 2;
            this.txtMotivoRazon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMotivoRazon_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(9, 76);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(93, 42);
            this.ultraLabel9.TabIndex = 57;
            this.ultraLabel9.Text = "Motivo ó Razón:";
            // 
            // cbxFecha
            // 
            this.cbxFecha.DateButtons.Add(dateButton1);
            this.cbxFecha.Location = new System.Drawing.Point(108, 46);
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.NonAutoSizeHeight = 23;
            this.cbxFecha.Size = new System.Drawing.Size(100, 21);
            this.cbxFecha.TabIndex = 1;
            this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
            this.cbxFecha.Leave += new System.EventHandler(this.cbxFecha_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = "";
            this.pictureBox1.AccessibleName = "";
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(331, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            // 
            // cConsultaProducto_Inventario1
            // 
            this.cConsultaProducto_Inventario1.Dock = System.Windows.Forms.DockStyle.Right;
            this.cConsultaProducto_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsultaProducto_Inventario1.Location = new System.Drawing.Point(416, 0);
            this.cConsultaProducto_Inventario1.Name = "cConsultaProducto_Inventario1";
            this.cConsultaProducto_Inventario1.Size = new System.Drawing.Size(320, 163);
            this.cConsultaProducto_Inventario1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.grdDetalle);
            this.panel2.Location = new System.Drawing.Point(3, 163);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(730, 173);
            this.panel2.TabIndex = 53;
            // 
            // txtobservaciones
            // 
            this.txtobservaciones.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtobservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtobservaciones.Location = new System.Drawing.Point(129, 342);
            this.txtobservaciones.Multiline = true;
            this.txtobservaciones.Name = "txtobservaciones";
            this.txtobservaciones.Size = new System.Drawing.Size(587, 43);
            this.txtobservaciones.TabIndex = 0;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraLabel7.Location = new System.Drawing.Point(40, 342);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(83, 14);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "Observaciones:";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.cBarraRuterosDisponiblesCore1;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(175, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(3, 422, 170, 643);
            dockableControlPane1.Pinned = false;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Ruteros Disponibles";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(95, 464);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft.Name = "_frmIngresoRequisicionesUnpinnedTabAreaLeft";
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 464);
            this._frmIngresoRequisicionesUnpinnedTabAreaLeft.TabIndex = 56;
            // 
            // _frmIngresoRequisicionesUnpinnedTabAreaRight
            // 
            this._frmIngresoRequisicionesUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmIngresoRequisicionesUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmIngresoRequisicionesUnpinnedTabAreaRight.Location = new System.Drawing.Point(736, 0);
            this._frmIngresoRequisicionesUnpinnedTabAreaRight.Name = "_frmIngresoRequisicionesUnpinnedTabAreaRight";
            this._frmIngresoRequisicionesUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmIngresoRequisicionesUnpinnedTabAreaRight.Size = new System.Drawing.Size(21, 464);
            this._frmIngresoRequisicionesUnpinnedTabAreaRight.TabIndex = 57;
            // 
            // _frmIngresoRequisicionesUnpinnedTabAreaTop
            // 
            this._frmIngresoRequisicionesUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmIngresoRequisicionesUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmIngresoRequisicionesUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmIngresoRequisicionesUnpinnedTabAreaTop.Name = "_frmIngresoRequisicionesUnpinnedTabAreaTop";
            this._frmIngresoRequisicionesUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmIngresoRequisicionesUnpinnedTabAreaTop.Size = new System.Drawing.Size(736, 0);
            this._frmIngresoRequisicionesUnpinnedTabAreaTop.TabIndex = 58;
            // 
            // _frmIngresoRequisicionesUnpinnedTabAreaBottom
            // 
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 464);
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom.Name = "_frmIngresoRequisicionesUnpinnedTabAreaBottom";
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom.Size = new System.Drawing.Size(736, 0);
            this._frmIngresoRequisicionesUnpinnedTabAreaBottom.TabIndex = 59;
            // 
            // _frmIngresoRequisicionesAutoHideControl
            // 
            this._frmIngresoRequisicionesAutoHideControl.Controls.Add(this.dockableWindow1);
            this._frmIngresoRequisicionesAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmIngresoRequisicionesAutoHideControl.Location = new System.Drawing.Point(726, 0);
            this._frmIngresoRequisicionesAutoHideControl.Name = "_frmIngresoRequisicionesAutoHideControl";
            this._frmIngresoRequisicionesAutoHideControl.Owner = this.ultraDockManager1;
            this._frmIngresoRequisicionesAutoHideControl.Size = new System.Drawing.Size(10, 464);
            this._frmIngresoRequisicionesAutoHideControl.TabIndex = 60;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.cBarraRuterosDisponiblesCore1);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 18);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(175, 464);
            this.dockableWindow1.TabIndex = 63;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(789, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(100, 464);
            this.windowDockingArea1.TabIndex = 62;
            // 
            // frmIngresoRequisiciones
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(757, 464);
            this.Controls.Add(this._frmIngresoRequisicionesAutoHideControl);
            this.Controls.Add(this.txtobservaciones);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtClaveSolicitante);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.txtClave);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cbxSolicitante);
            this.Controls.Add(this.cbxJefe);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._frmIngresoRequisicionesUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmIngresoRequisicionesUnpinnedTabAreaTop);
            this.Controls.Add(this._frmIngresoRequisicionesUnpinnedTabAreaLeft);
            this.Controls.Add(this._frmIngresoRequisicionesUnpinnedTabAreaRight);
            this.Name = "frmIngresoRequisiciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ingreso Requisiciones";
            this.Activated += new System.EventHandler(this.frmIngresoRequisiciones_Activated);
            this.Load += new System.EventHandler(this.frmIngresoRequisiciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeleccionarRazon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisicion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursalOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoRazon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this._frmIngresoRequisicionesAutoHideControl.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Loads every active branch except this one, ordered by branch code, and binds the result
        /// so the combo shows descripcion and its Value yields the branch code.
        /// </summary>
        private void cargarcombosucursalesorigen()
        {
            // Clearing first lets the method run again without duplicating rows in the bound
            // table.
            dt.Clear();

            PgSqlCommand lPgSqlCommand = new PgSqlCommand(@" select sucursal,
	                               descripcion
                            from localidades loc
                            where loc.activa and
	                              sucursal != :sucursal
                            order by sucursal", pscConnection);
            lPgSqlCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal.NumSucursal;
            PgSqlDataAdapter da = new PgSqlDataAdapter(lPgSqlCommand);
            da.Fill(dt);

            cmbSucursalOrigen.DataSource = dt;
            cmbSucursalOrigen.DisplayMember = "descripcion";
            cmbSucursalOrigen.ValueMember = "sucursal";
        }

        /// <summary>
        /// Custom keyboard navigation for the detail grid. Escape drops pending row edits, F2 on
        /// the code column opens the product search, Enter moves through the row with
        /// column-specific jumps, Ctrl+Enter commits or drops the row and leaves for the requester
        /// combo, and Tab repeats the jumps while focus is still in the grid.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (grdDetalle.ActiveRow != null)
                    grdDetalle.ActiveRow.CancelUpdate();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                // F2 acts only on the code column; other columns ignore it.
                if (grdDetalle.ActiveCell.Column.Key == "codigoproducto")
                {
                    frmConsulta.bDialog = true;
                    if (frmConsulta.ShowDialog(this) == DialogResult.OK)
                    {
                        // Flags the F2 fill so that leaving the quantity cell the next time is
                        // cancelled once instead of showing the zero-quantity error.
                        codigoproductos = true;
                        UltraGridCell ucell = grdDetalle.ActiveCell;
                        UltraGridRow urow = grdDetalle.ActiveRow;
                        // The search result overwrites code and quantity, and the description and
                        // OEM are then read straight from the producto table for that code.
                        urow.Cells["codigoproducto"].Value = frmConsulta.CodigoProducto;
                        urow.Cells["cantidad"].Value = frmConsulta.Cantidad;

                        PgSqlCommand lCommand = new PgSqlCommand(
                            "select descripcion, oem from producto where codigoproducto = :codigoproducto;", pscConnection);
                        lCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = urow.Cells["codigoproducto"].Value;
                        PgSqlDataReader dr = lCommand.ExecuteReader();

                        // No matching row leaves the description and OEM cells as they were and
                        // shows an error.
                        if (dr.Read())
                        {
                            urow.Cells["descripcion"].Value = dr.GetString(0);
                            urow.Cells["oem"].Value = dr.GetString(1);
                        }
                        else
                        {
                            AlertasSistema.Error("No se pudieron recuperar los datos.");
                        }
                        dr.Close();
                        // The active cell captured before the updates is restored, and edit mode
                        // is closed so the user is not left typing into it.
                        grdDetalle.ActiveCell = ucell;
                        grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                veniaencantidad = false;
                if (grdDetalle.ActiveCell.Column.Key == "cantidad")
                {
                    veniaencantidad = true;
                }

                if (grdDetalle.ActiveCell.Column.Key == "codigoproducto" || grdDetalle.ActiveCell.Column.Key == "descripciom" ||
                    grdDetalle.ActiveCell.Column.Key == "cantidad" || grdDetalle.ActiveCell.Column.Key == "oem")
                {
                    salirgrid = false;
                }
                // On the read-only descripcion and unidad_venta columns, Enter behaves like a
                // single Tab and the keystroke is consumed; permitido then blocks the other jumps
                // below.
                permitido = true;
                if (grdDetalle.ActiveCell.Column.Key == "descripcion" || grdDetalle.ActiveCell.Column.Key == "unidad_venta")
                {
                    e.SuppressKeyPress = true;
                    permitido = false;
                    grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                }

                // Ctrl+Enter finishes the row. A blank code or a quantity of 0 or less discards
                // the row, otherwise the row is committed, and in both cases focus goes to the
                // requester combo.
                if (e.Control)
                {
                    UltraGridRow rowActual = grdDetalle.ActiveRow;
                    if (rowActual != null && rowActual.Cells["codigoproducto"].Value != DBNull.Value)
                    {
                        if (rowActual.Cells["codigoproducto"].Text == "" || System.Convert.ToInt32(rowActual.Cells["cantidad"].Text) <= 0)
                        {
                            // Pending edits are cancelled first, then the row is removed from the
                            // bound DataTable by its index; this relies on DataSource being a
                            // DataTable, as every constructor and cmdNuevo_Click set it.
                            rowActual.CancelUpdate();
                            ((DataTable)grdDetalle.DataSource).Rows.RemoveAt(grdDetalle.ActiveRow.Index);
                        }
                        else
                        {
                            grdDetalle.ActiveRow.Update();
                        }
                    }
                    cbxSolicitante.Focus();
                    permitido = false;
                    salirgrid = true;
                }

                // Normal Enter navigation, skipped once focus has left the grid through
                // Ctrl+Enter.
                if (!salirgrid)
                {
                    // From the code cell, a non-special product jumps two cells ahead, while a
                    // special one (whose description stays editable) moves only one cell.
                    if (!EsEspecial(grdDetalle.ActiveCell.Text) && grdDetalle.ActiveCell.Column.Key == "codigoproducto" && permitido)
                    {
                        e.SuppressKeyPress = true;
                        grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        permitido = false;

                        // Once off the code column, the row's non-zero quantity is remembered in
                        // actual for the checks below.
                        if (grdDetalle.ActiveCell.Column.Key != "codigoproducto")
                            if (Convert.ToInt32(grdDetalle.ActiveRow.Cells["cantidad"].Text) != 0)
                                actual = Convert.ToInt32(grdDetalle.ActiveRow.Cells["cantidad"].Text);
                    }
                    else if (permitido && grdDetalle.ActiveCell.Column.Key == "codigoproducto")
                    {
                        e.SuppressKeyPress = true;
                        grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    }
                    // Enter on the quantity of any row except the last advances one more cell.
                    if (grdDetalle.ActiveCell.Row.Index + 1 != grdDetalle.Rows.Count &&
                        grdDetalle.ActiveCell.Column.Key == "cantidad" && permitido)
                    {
                        grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    }
                    // When Enter started on the last row's quantity, actual is overwritten and the
                    // start flag is cleared, so the following comparison treats any other typed
                    // quantity as different from it.
                    if(grdDetalle.ActiveCell.Row.Index + 1 == grdDetalle.Rows.Count && grdDetalle.ActiveCell.Column.Key == "cantidad" && veniaencantidad)
                    {
                        actual = 9999999;
                        veniaencantidad = false;
                    }

                    if (grdDetalle.ActiveCell.Column.Key == "cantidad" &&
                        System.Convert.ToInt32(grdDetalle.ActiveRow.Cells["cantidad"].Text) > 0
                        && Convert.ToInt32(grdDetalle.ActiveRow.Cells["cantidad"].Text) != actual)
                    {
                        agregarfila = false;
                    }
                    if (agregarfila)
                    {
                        agregarfila = false;
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.Tab && !salirgrid)
            {
                if (!EsEspecial(grdDetalle.ActiveCell.Text) && grdDetalle.ActiveCell.Column.Key == "codigoproducto" && permitido)
                {
                    grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                }
                else if (permitido)
                {
                    grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                }
            }
        }

        /// <summary>
        /// Turns description editing on or off as cells gain focus. CellActivation is set on the
        /// column, so the choice applies to every row, not only the active one.
        /// </summary>
        private void grdDetalle_AfterCellActivate(object sender, System.EventArgs e)
        {
            if (grdDetalle.ActiveCell.Column.Key == "codigoproducto")
            {
                grdDetalle.ActiveRow.Cells["descripcion"].Column.CellActivation = Activation.AllowEdit;
            }
            else if (grdDetalle.ActiveCell.Column.Key == "descripcion")
            {
                // A DBNull code gives "" here. EsEspecial("") then gets no row, and
                // Convert.ToBoolean(null) is false, so the description is locked.
                if (!EsEspecial(grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString()))
                {
                    grdDetalle.ActiveRow.Cells["descripcion"].Column.CellActivation = Activation.NoEdit;
                }
            }
        }


        /// <summary>
        /// Checks a new cell value before the grid commits it. On any rejection it records
        /// _ErrorCell and cancels, which keeps the old value and makes BeforeCellDeactivate hold
        /// the cell.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto":
                    // Created lazily on the first code entry; it stays for the life of the form.
                    if (pCache == null)
                    {
                        pCache = new ProductosCache(pscConnection);
                    }

                    try
                    {
                        // The lookup result goes into cdDetalle so that AfterCellUpdate can copy
                        // description, OEM and unit from it without querying again.
                        cdDetalle.Producto = pCache.Get((string)e.NewValue, true);
                        // A special product may appear only once in the grid; CodigoRepetido scans
                        // all rows for the code.
                        if (EsEspecial(cdDetalle.Producto.CodigoProducto) && CodigoRepetido(cdDetalle.Producto.CodigoProducto))
                        {
                            // The plain exception lands in the second catch, which shows the
                            // "special product only once" message; any other exception type thrown
                            // in this block gets that same message.
                            throw new Exception();
                        }
                        else if (Inhabilitado())
                        {
                            // A disabled product gets a warning, then a custom exception so that
                            // the first catch also shows the generic lookup error with this text
                            // appended.
                            AlertasSistema.Exclamation("Este codigo de producto existe pero por los momentos esta Inhabilitado");
                            _ErrorCell = e.Cell;
                            throw new GalnelinException(
                                "\n\nERROR DE CODIGO INHABILITADO");
                        }
                        else
                        {
                            // Here the restock check only warns and the code is still accepted;
                            // Save checks again and asks for authorization before writing.
                            if (! ValidarProductoSePuedeRequerirEnSucursalSolicitada(e.NewValue.ToString().Trim(), sSucursal.NumSucursal))
                  			{
                                    CajaDialogo.Warning("El producto '" + e.NewValue.ToString().Trim() + "' esta marcado como NO Resurtible en la sucursal " + sSucursal.Descripcion +
                             		       ", se requerirá autorización para hacer la solicitud.");
                  			}
                       }

                    }
                    catch (GalnelinException exp)
                    {
                        // Remembers the code cdDetalle holds at the time of failure, so leaving
                        // the cell with that code is blocked later.
                        codigoproductoviejo = cdDetalle.Producto.CodigoProducto;
                        AlertasSistema.Error(
                            "No pudo recuperarse el producto. Esto puede deberse a:\n1. El código no ha sido ingresado correctamente.\n2. El codigo no existe en el sistema.\n3. Ha sucedido un error inesperado, si este es el caso cierre la ventana e intente la operación de nuevo." +
                            exp.Message);
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }
                    catch
                    {
                        codigoproductoviejo = cdDetalle.Producto.CodigoProducto;
                        AlertasSistema.Error(
                            "Este producto es Especial y solo puede ser ingresado una vez, Intente lo siguiente:\n1. Si el codigo ya esta ingresado, agregarlo en la cantidad de el que ya está ingresado.\n2. Verifique que el código ingresado este correcto");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }

                    // For a normal product, description and OEM come from the catalogue and are
                    // locked; special products keep both columns editable.
                    if (!EsEspecial())
                    {
                        grdDetalle.ActiveRow.Cells["descripcion"].Column.CellActivation = Activation.NoEdit;
                        grdDetalle.ActiveRow.Cells["oem"].Column.CellActivation = Activation.NoEdit;
                    }
                    break;
                // The quantity must be positive and a whole multiple of the row's unidad_venta.
                // For example, with a unit of 6, a value of 10 gives 10 % 6 = 4 and is refused,
                // while 12 gives 0 and is accepted.
                case "cantidad":
                    if (e.NewValue == DBNull.Value || (int)e.NewValue <= 0)
                    {
                        AlertasSistema.Error("La cantidad debe ser mayor que cero.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                    } 
                    else if ((int)e.NewValue % (int)e.Cell.Row.Cells["unidad_venta"].Value > 0)
                    {
                        AlertasSistema.Error("Solo puede pedir producto en multiplos de la unidad de venta.\nEjm. Si la unidad de venta dice 2, entonces solo se puede pedir en cantidades multiplos de 2..4..6..8 etc.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Asks the database function whether the product may be restocked at the given branch; a
        /// query that returns no row converts to false.
        /// </summary>
        private bool ValidarProductoSePuedeRequerirEnSucursalSolicitada(string pCodigoProducto, string pSucursalDestino)
        {
            PgSqlCommand lPgSqlCommand = new PgSqlCommand("select * from funciones.sp_devuelve_si_producto_se_puede_resurtir_en_sucursal (   :codigoproducto, :sucursal )", pscConnection);
            lPgSqlCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            lPgSqlCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursalDestino;
            return Convert.ToBoolean(lPgSqlCommand.ExecuteScalar());
        }

        /// <summary>
        /// Asks the database whether the two branches share a city; the function takes the
        /// destination first and the origin second.
        /// </summary>
        private bool ValidarCiudadesDeSucursales(string p_sucursal_origen, string p_sucursal_destino)
        {
            PgSqlCommand lPgSqlCommand = new PgSqlCommand("SELECT * FROM public.ft_proc_valida_si_es_misma_ciudad (:p_sucursal_destino,:p_sucursal_origen)", pscConnection);
            lPgSqlCommand.Parameters.Add("p_sucursal_destino", PgSqlType.VarChar).Value = p_sucursal_destino;
            lPgSqlCommand.Parameters.Add("p_sucursal_origen", PgSqlType.VarChar).Value = p_sucursal_origen;
            return Convert.ToBoolean(lPgSqlCommand.ExecuteScalar());
        }

        /// <summary>
        /// Returns the product's floor at the branch from a database function; an empty result
        /// converts to 0. Errors are rethrown as a plain Exception that keeps only the message.
        /// </summary>
        public int ObtienePisoProducto(string pCodigoProducto, string pSucursal)
        {
            Int32 pPiso = 0;
            try
            {
                PgSqlCommand lCommand = new PgSqlCommand("select * from public.fx_devuelve_piso_producto_sucursal (:p_codigo, :p_sucursal);", pscConnection);
                lCommand.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = pCodigoProducto;
                lCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
                pPiso = Convert.ToInt32(lCommand.ExecuteScalar());

            }
            catch (Exception lException)
            {
                throw new Exception(lException.Message);
            }
            return pPiso;
        }

        /// <summary>
        /// Fills the dependent columns after a code is accepted, and stores positive quantities in
        /// cdDetalle. It does nothing while a validation error is pending.
        /// </summary>
        private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (_ErrorCell == null)
            {
                switch (e.Cell.Column.Key)
                {
                    case "codigoproducto":
                        // Both update events are switched off while the row's other cells are
                        // written, so those writes do not run the validation above or re-enter
                        // this handler; they are switched back on right after.
                        grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellUpdate, false);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);
                        e.Cell.Row.Cells["descripcion"].Value = cdDetalle.Producto.Descripcion;
                        e.Cell.Row.Cells["oem"].Value = cdDetalle.Producto.Oem;
                        // Quantity restarts at 0 for the new product, so leaving the quantity cell
                        // is refused until a real amount is typed.
                        e.Cell.Row.Cells["cantidad"].Value = 0;
                        e.Cell.Row.Cells["unidad_venta"].Value = cdDetalle.Producto.UnidadVenta;
                        e.Cell.Row.Cells["piso"].Value = ObtienePisoProducto(grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString(), sSucursal.NumSucursal);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellUpdate, true);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
                        // The inventory panel shows the new product. If loading fails, it falls
                        // back to an empty code instead of raising an error.
                        try
                        {
                            cConsultaProducto_Inventario1.Connection = pscConnection;
                            cConsultaProducto_Inventario1.LoadProducto(grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString());
                            grdDetalle.ActiveRow.Cells["cantidad"].Selected = true;
                        }
                        catch (Exception)
                        {
                            cConsultaProducto_Inventario1.Connection = pscConnection;
                            cConsultaProducto_Inventario1.LoadProducto("");
                        }
                        break;
                    case "cantidad":
                        if ((int)e.Cell.Value > 0)
                            cdDetalle.Cantidad = (int)e.Cell.Value;
                        break;
                }
            }
        }

        /// <summary>
        /// Decides whether the active cell may lose focus. A pending validation error keeps it once
        /// and is then cleared; otherwise, rules for each column keep a blank or failed code and a
        /// zero quantity in place.
        /// </summary>
        private void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Cancel = true;
                grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                if (_ErrorCell.Column.Key == "descuento")
                {
                    _ErrorCell.Value = 0;
                }
                _ErrorCell = null;
            }
            else
            {
                switch (grdDetalle.ActiveCell.Column.Key)
                {
                    case "codigoproducto":
                        codigoproductoactual = grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString();
                        grdDetalle.ActiveRow.Cells["oem"].Column.CellActivation = Activation.NoEdit;
                        // An empty code keeps the cell active and leaves edit mode, so a row
                        // cannot move on without a product.
                        if (grdDetalle.ActiveCell.Value == DBNull.Value || ((string)grdDetalle.ActiveCell.Value).Trim() == "")
                        {
                            e.Cancel = true;
                            grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        }

                        else
                        {
                            try
                            {
                                // Repeats the lookup. A custom exception from it, or a code equal
                                // to the last one that failed, cancels the move through the same
                                // catch.
                                pCache.Get((string) grdDetalle.ActiveCell.Value, true);
                                if (codigoproductoviejo == codigoproductoactual)
                                {
                                    throw new GalnelinException(
                                        "\nERROR");
                                }
                                // A code that resolves clears the failed-code memory, so later
                                // edits are not blocked.
                                codigoproductoviejo = "";
                            }
                            catch (GalnelinException)
                            {
                                e.Cancel = true;
                                grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                            }
                        }
                        break;
                    case "descripcion":
                        grdDetalle.ActiveRow.Cells["descripcion"].Column.CellActivation = Activation.NoEdit;
                        grdDetalle.ActiveRow.Cells["oem"].Column.CellActivation = Activation.NoEdit;
                        break;
                    case "cantidad":
                        grdDetalle.ActiveRow.Cells["oem"].Column.CellActivation = Activation.NoEdit;
                        // Right after an F2 fill the move is cancelled once without the zero
                        // check; the flag is then cleared, so the next attempt is checked
                        // normally.
                        if (codigoproductos)
                        {
                            e.Cancel = true;
                            grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        }
                        if ((int)grdDetalle.ActiveCell.Value == 0 && !codigoproductos)
                        {
                            AlertasSistema.Error("La cantidad no puede ser cero...");
                            e.Cancel = true;
                            grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        }
                        codigoproductos = false;
                        break;
                }
            }
        }

        private void grdDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Handled = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                _ErrorCell = null;
            }
        }

        private void grdDetalle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_ErrorCell != null)
            {
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Every row activation starts a fresh CotizacionDetalle, so product and quantity from the
        /// previous row do not carry over. Existing rows reload their product and any positive
        /// quantity, and the inventory panel follows the row's code.
        /// </summary>
        private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
        {
            cdDetalle = new CotizacionDetalle(pscConnection);
            if (!grdDetalle.ActiveRow.IsAddRow)
            {
                cdDetalle.Producto.RecuperarRegistro(Convert.ToString(grdDetalle.ActiveRow.Cells["codigoproducto"].Value));
                // The DBNull check comes before the conversion, so empty quantities are skipped
                // instead of converted.
                if (grdDetalle.ActiveRow.Cells["cantidad"].Value != DBNull.Value && Convert.ToInt32(grdDetalle.ActiveRow.Cells["cantidad"].Value) > 0) cdDetalle.Cantidad = (int)grdDetalle.ActiveRow.Cells["cantidad"].Value;
            }
            try
            {
                cConsultaProducto_Inventario1.Connection = pscConnection;
                cConsultaProducto_Inventario1.LoadProducto(grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString());
            }
            catch (System.Exception lException)
            {
                MessageBox.Show(lException.Message + lException.Source + lException.StackTrace);
            }
        }

        /// <summary>
        /// When the grid gets focus, the first row's code cell becomes active with the OEM column
        /// locked, and that row's inventory is shown; an empty grid shows the panel with an empty
        /// code.
        /// </summary>
        private void grdDetalle_Enter(object sender, System.EventArgs e)
        {
            try
            {
                if (grdDetalle.Rows.Count > 0)
                {
                    grdDetalle.ActiveRow = grdDetalle.Rows[0];
                    grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigoproducto"];
                    grdDetalle.ActiveRow.Cells["oem"].Column.CellActivation = Activation.NoEdit;
                    grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    cConsultaProducto_Inventario1.Connection = pscConnection;
                    cConsultaProducto_Inventario1.LoadProducto(grdDetalle.Rows[0].Cells["codigoproducto"].Value.ToString());
                }
                else
                {
                    cConsultaProducto_Inventario1.Connection = pscConnection;
                    cConsultaProducto_Inventario1.LoadProducto("");
                }
            }
            catch (System.Exception lException)
            {
                MessageBox.Show(lException.Message + lException.Source + lException.StackTrace);
            }
        }

        private void cbxFecha_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Builds the empty detail table. Its column names match the grid keys, and cantidad and
        /// piso are int, so the handlers' (int) casts work on filled cells.
        /// </summary>
        public DataTable GetTable()
        {
            DataTable mTable =
                new DataTable("")
                    {Columns =
                         {
                             {"codigoproducto", typeof (string)}, {"oem", typeof (string)},
                             {"descripcion", typeof (string)}, {"cantidad", typeof (int)}, {"piso", typeof(int) }
                         }
                    };
            return mTable;
        }

        /// <summary>
        /// The routes bar needs branch and connection before CargarDatos. The combos are filled
        /// here because the constructor only bound their empty tables.
        /// </summary>
        private void frmIngresoRequisiciones_Load(object sender, System.EventArgs e)
        {
            cBarraRuterosDisponiblesCore1.PSucursal = sSucursal.NumSucursal;
            cBarraRuterosDisponiblesCore1.PPsConnection = pscConnection;
            cBarraRuterosDisponiblesCore1.CargarDatos();
            cmbSucursalOrigen.Focus();
            LlenarComboBoxJefe();
            LlenarComboBoxEmpleados();
            LlenarComboRazonesRequisicion();
        }

        /// <summary>
        /// Refills the requisition types into the typed dataset table that the designer bound to
        /// cmbSeleccionarRazon, whose Value is id_tipo_requisicion; Clear prevents duplicates.
        /// </summary>
        private void LlenarComboRazonesRequisicion()
        {
            PgSqlCommand lPgSqlCommand = new PgSqlCommand("SELECT * FROM public.ft_view_tipos_requisiciones();", pscConnection);
            PgSqlDataAdapter da = new PgSqlDataAdapter(lPgSqlCommand);
            dsRequisicion1.dtRazones.Clear();
            da.Fill(dsRequisicion1.dtRazones);
        }

        /// <summary>
        /// Reads the especial flag of the product in cdDetalle, so it must be called after
        /// BeforeCellUpdate has set it; a missing product row converts to false.
        /// </summary>
        public bool EsEspecial()
        {
            //Recuperando el campo especial del producto
            PgSqlCommand comando = new PgSqlCommand("SELECT especial FROM producto WHERE codigoproducto = :codigoproducto;", pscConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.Char).Value = cdDetalle.Producto.CodigoProducto;
            if (Convert.ToBoolean(comando.ExecuteScalar())) return true;
            return false;
        }

        /// <summary>
        /// Same flag for an explicit code; the grid handlers pass cell text or values, and "" finds
        /// no row and yields false.
        /// </summary>
        public bool EsEspecial(string codigoproduct)
        {
            //Recuperando el campo especial del producto
            PgSqlCommand comando = new PgSqlCommand("SELECT especial FROM producto WHERE codigoproducto = :codigoproducto;", pscConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.Char).Value = codigoproduct;
            if (Convert.ToBoolean(comando.ExecuteScalar())) return true;
            return false;
        }

        /// <summary>
        /// Linear scan for an exact string match over all grid rows; DBNull cells convert to "".
        /// For example, with rows "A1" and "B2", a call with "B2" returns true and one with "C3"
        /// returns false.
        /// </summary>
        public bool CodigoRepetido(string codigoactual)
        {
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                if (Convert.ToString(row.Cells["codigoproducto"].Value) == codigoactual) return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the inhabilitado flag of cdDetalle's product; a missing row converts to false.
        /// </summary>
        public bool Inhabilitado()
        {
            PgSqlCommand comando = new PgSqlCommand("SELECT inhabilitado FROM producto WHERE codigoproducto = :codigoproducto;", pscConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.Char).Value = cdDetalle.Producto.CodigoProducto;
            if (Convert.ToBoolean(comando.ExecuteScalar())) return true;
            return false;
        }

        /// <summary>
        /// A new row starts on its code cell, outside edit mode, ready for a code or F2.
        /// </summary>
        private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            grdDetalle.ActiveCell = e.Row.Cells["codigoproducto"];
            grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
        }

        private void RecuperarNumeroRequisicion()
        {
            string query = "select numerorequisicion from requisicion where sucursal = :sucursal";
            numero = 0;
            PgSqlCommand command = new PgSqlCommand(query, pscConnection);
            command.Parameters.Add("sucursal", PgSqlType.Char).Value = "04";
            numero = Convert.ToInt32(command.ExecuteScalar());
        }

        private void Enviar_Email()
        {
            rptRequisicion rpCotizacion;

            rpCotizacion = new rptRequisicion(pscConnection, sSucursal.NumSucursal, numero, true, 1);
            rpCotizacion.Run();

            /* = = = = Guarda archivo (formato TIFF) en raíz de la aplicación. = = = =*/
            string ruta = (Application.StartupPath.ToString() + "\\" + "Galnelin_Requisicion_" +
                             (cmbSucursalOrigen).Text.Trim()) + ".tiff";
            try
            {
                new TiffExport().Export(rpCotizacion.Document, ruta);
                try
                {
                    //GENERA CUERPO DEL MENSAJE

                    MailMessage mmMensaje = new MailMessage();

                    MailAttachment Obj = new MailAttachment(ruta);
                    mmMensaje.Attachments.Add(Obj);

                    PgSqlCommand lCommandOrigen = new PgSqlCommand("select email from public.localidades where sucursal = :sucursal ", pscConnection);
                    lCommandOrigen.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal.NumSucursal;

                    string lstrEmailOrigen = lCommandOrigen.ExecuteScalar().ToString().Trim();

                    PgSqlCommand lCommandDestino = new PgSqlCommand("select email from public.localidades where sucursal = :sucursal ", pscConnection);
                    lCommandDestino.Parameters.Add("sucursal", PgSqlType.Char).Value = cmbSucursalOrigen.Value;

                    string lstrEmailDestino = lCommandDestino.ExecuteScalar().ToString().Trim();

                    mmMensaje.From = lstrEmailOrigen;
                    mmMensaje.To = lstrEmailDestino;

                    mmMensaje.Subject = "Requisición Electrónica";
                    mmMensaje.Body = "Se necesita la siguiente requisicion con origen de  " + (cmbSucursalOrigen).Text.Trim() + " con destino a " + sSucursal.Descripcion;
                    mmMensaje.BodyFormat = MailFormat.Text;

                    //GENERA MENSAJE
                    SmtpMail.SmtpServer = "mail.empresa.example";
                    SmtpMail.Send(mmMensaje);

                    MessageBox.Show("El mensaje se ha enviado al destinatario indicado.", "Envío de Requisicion",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                catch (Exception ex)
                {
                    MessageBox.Show("Error: No se pudo enviar el archivo a la dirección de correo indicada.\n\n" + ex.Message,
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: No se pudo crear archivo a partir de la cotización.\n\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the database whether the selected requisition type must be split by floor. It
        /// reopens the connection if needed, and on any error it shows the message and returns
        /// false, which sends Save down the single-transaction path.
        /// </summary>
        private bool RequisicionRequiereConfiguracionPisos()
        {
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();

            Boolean requiere = false;

            PgSqlCommand lPgSqlCommand = new PgSqlCommand("SELECT * FROM public.ft_proc_valida_requisicion_necesita_conf_pisos(:p_tipo_requisicion);", pscConnection);
            // Save has already refused an empty type before calling this, so the conversion always
            // sees a selected value.
            lPgSqlCommand.Parameters.Add("p_tipo_requisicion", PgSqlType.Int).Value = Convert.ToInt32(cmbSeleccionarRazon.Value);

            try
            {
                requiere = Convert.ToBoolean(lPgSqlCommand.ExecuteScalar());
                return requiere;
            }
            catch (Exception lException)
            {
                CajaDialogo.Error("Algo salió mal en el momento que se intentaba validar el tipo de requisicion. " + lException.Message);
                return requiere;
            }
        }

        /// <summary>
        /// Rebuilds the boss list from the employees of this branch returned for authorization
        /// level 1. Codes are trimmed and names upper-cased with trailing spaces added, and an
        /// error is shown while keeping whatever rows were read before it.
        /// </summary>
        private void LlenarComboBoxJefe()
        {

            PgSqlCommand command = new PgSqlCommand(@"SELECT * FROM public.ft_view_empleados_requisiciones (
                                                                                      :p_sucursal,
                                                                                      :p_nivel_autorizacion
                                                                                    )",
                pscConnection);
            command.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal.NumSucursal;
            command.Parameters.Add("p_nivel_autorizacion", PgSqlType.Int).Value = 1;

            DataTable lista = (cbxJefe.DataSource as DataSet).Tables["Jefes"];
            lista.Clear();
            try
            {
                PgSqlDataReader dr = command.ExecuteReader();

                while (dr.Read())
                {
                    DataRow row = lista.NewRow();
                    row["Código"] = dr.GetString(0).Trim();
                    row["Nombre"] = dr.GetString(1).ToUpper() + "             ";
                    lista.Rows.Add(row);
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the boss list, but for requesters, using authorization level 2 and the Empleados
        /// table.
        /// </summary>
        private void LlenarComboBoxEmpleados()
        {
            PgSqlCommand command = new PgSqlCommand(
                                @"SELECT * FROM public.ft_view_empleados_requisiciones (
                                                                                      :p_sucursal,
                                                                                      :p_nivel_autorizacion
                                                                                    )", pscConnection);
            command.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal.NumSucursal;
            command.Parameters.Add("p_nivel_autorizacion", PgSqlType.Int).Value = 2;

            DataTable lista1 = (cbxSolicitante.DataSource as DataSet).Tables["Empleados"];
            lista1.Clear();
            try
            {
                PgSqlDataReader dr = command.ExecuteReader();

                while (dr.Read())
                {
                    DataRow row = lista1.NewRow();
                    row["Código"] = dr.GetString(0).Trim();
                    row["Nombre"] = dr.GetString(1).ToUpper() + "             ";
                    lista1.Rows.Add(row);
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter on the origin combo: the selected branch must load and must differ from this
        /// branch, and only then does focus move to the date; otherwise an error is shown and focus
        /// stays.
        /// </summary>
        private void txtOrigen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && cmbSucursalOrigen.Value != null &&
                cmbSucursalOrigen.Value != DBNull.Value)
            {
                if (!sDestino.RecuperarRegistro(cmbSucursalOrigen.Value.ToString()))
                {
                    AlertasSistema.Error("No se puede recuperar la sucursal de Destino.\n" + sDestino.Message);
                    return;
                }
                else
                {
                    if (cmbSucursalOrigen.Value.ToString() == sSucursal.NumSucursal)
                    {
                        AlertasSistema.Error("La sucursal de origen no puede ser la del destino.");
                        return;
                    }
                    else
                    {
                        cbxFecha.Focus();
                    }
                }

            }
        }

        /// <summary>
        /// Enter unlocks the requester password box only for a real selection: text that is not the
        /// placeholder, a non-null value and a selected row.
        /// </summary>
        private void cbxSolicitante_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (cbxSolicitante.Text !=
                    "Elija  un Empleado" &&
                    cbxSolicitante.Value != null && cbxSolicitante.Value != DBNull.Value &&
                    cbxSolicitante.SelectedRow != null)
                {
                    txtClaveSolicitante.Enabled = true;
                    txtClaveSolicitante.Focus();
                }
                else
                {
                    AlertasSistema.Error("Debe  seleccionar un empleado válido");
                    cbxSolicitante.Focus();
                }
            }
        }

        /// <summary>
        /// Same selection check for the boss combo, unlocking txtClave.
        /// </summary>
        private void cbxJefe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (cbxJefe.Text !=
                    "Elija un Jefe" && cbxJefe.Value != null && cbxJefe.Value != DBNull.Value &&
                    cbxJefe.SelectedRow != null)
                {
                    txtClave.Enabled = true;
                    txtClave.Focus();
                }
                else
                {
                    AlertasSistema.Error("Debe seleccionar un Jefe válido");
                    cbxJefe.Focus();
                }
            }
        }

        /// <summary>
        /// Verifies the boss's password. The stored password is looked up by the combo text,
        /// decrypted, and compared after trimming and lower-casing both sides, so " AbC" and "abc"
        /// match. A match records jefeVerificado and enables Save.
        /// </summary>
        private void txtClave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string vstrPassword = "";

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (cbxJefe.SelectedRow != null)
                {
                    UsersLogin lUsuario = new UsersLogin(ref pscConnection);
                    vstrPassword = lUsuario.BuscarPass(cbxJefe.Text.Trim());
                    // With no stored password, the user is sent back to the combo instead of being
                    // compared against an empty value.
                    if (String.IsNullOrEmpty(vstrPassword))
                    {
                        AlertasSistema.Error("¡No se pudo recuperar la clave del Jefe seleccionado!");
                        cbxJefe.Focus();
                        return;
                    }
                    if (lUsuario.DecryptPassword(vstrPassword).Trim().ToLower() == txtClave.Text.Trim().ToLower())
                    {
                        jefeVerificado = cbxJefe.Text;
                        cmdSalvar.Enabled = true;
                        cmdSalvar.Focus();
                    }
                    else
                    {
                        AlertasSistema.Error("La clave introducida no coincide con el usuario");
                        txtClave.SelectAll();
                    }
                }
                else
                {
                    AlertasSistema.Error("Debe ingresar un codigo de jefe valido.");
                    cbxJefe.Focus();
                }
            }
        }

        /// <summary>
        /// Part of the header Enter chain: date, then motive, then requisition type.
        /// </summary>
        private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMotivoRazon.Focus();
            }
        }

        /// <summary>
        /// Lists the floors configured for a branch. On error it shows the message and returns the
        /// rows read so far, possibly none, which makes GenerarRequisicionesPiso stop.
        /// </summary>
        public System.Collections.ArrayList ListaPisosSucursal(string pSucursal)
        {
            System.Collections.ArrayList lista = new System.Collections.ArrayList();

            try
            {
                PgSqlCommand lCommand = new PgSqlCommand("select * from public.ft_recupera_lista_pisos(:p_sucursal);", pscConnection);
                lCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;

                PgSqlDataReader lPgSqlDataReader = lCommand.ExecuteReader();

                while (lPgSqlDataReader.Read())
                {
                    lista.Add(lPgSqlDataReader.GetInt32(0));
                }
                lPgSqlDataReader.Close();
            }
            catch (Exception lException)
            {
                CajaDialogo.Error(lException.Message);
            }

            return lista;
        }

        /// <summary>
        /// True when ListaActual already holds an entry with the same destination, floor and
        /// origin; null input gives false. ListaActual must be non-null.
        /// </summary>
        private bool EstaEnLaLista(Core.Requisicion.RequisicionPiso req1)
        {
            bool esta = false;

            if (req1 != null)
            {
                foreach (Core.Requisicion.RequisicionPiso req in ListaActual)
                {
                    if (req1.SucursalDestino == req.SucursalDestino &&
                        req1.Piso == req.Piso && req1.SucursalOrigen == req.SucursalOrigen)
                    {
                        esta = true;
                        break;
                    }
                }
            }

            return esta;
        }

        private void InsertarEncabezadoDetalleRequisicion()
        {
        PgSqlCommand lPgSqlCommand = new PgSqlCommand(@"SELECT * FROM funciones.ft_proc_generar_requisicion_con_configuracion_pisos(:codsolicitante, 
                                                                                                          :codjefe, 
                                                                                                          :codentregado, 
                                                                                                          :fechasolicitado, 
                                                                                                          :fechaultimotramite, 
                                                                                                          :fechaentregado, 
                                                                                                          :sucursalsolicitante, 
                                                                                                          :sucursalsolicitado, 
                                                                                                          :estado,
                                                                                                          :piso
                                                                                                          );", pscConnection);

            lPgSqlCommand.Parameters.Add("codsolicitante", PgSqlType.Char).Value = cbxSolicitante.Text;
            lPgSqlCommand.Parameters.Add("codjefe", PgSqlType.Char).Value = cbxJefe.Text;
            lPgSqlCommand.Parameters.Add("codentregado", PgSqlType.Char).Value = "ENTREGADO";
            lPgSqlCommand.Parameters.Add("fechasolicitado", PgSqlType.TimeStamp).Value = (DateTime)cbxFecha.Value;
            lPgSqlCommand.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = Convert.ToDateTime(cbxFecha.Value);
            lPgSqlCommand.Parameters.Add("fechaentregado", PgSqlType.Date).Value = Convert.ToDateTime("01/01/1900");
            lPgSqlCommand.Parameters.Add("sucursalsolicitante", PgSqlType.Char).Value = sSucursal.NumSucursal;
            lPgSqlCommand.Parameters.Add("sucursalsolicitado", PgSqlType.Char).Value = cmbSucursalOrigen.Value;
            lPgSqlCommand.Parameters.Add("estado", PgSqlType.Int).Value = 1;
        }

        /// <summary>
        /// Splits the grid into one requisition per floor. Each row adds the branch's floors to
        /// ListaActual in list order up to its own floor and marks that floor to generate. Unmarked
        /// entries are then dropped, a header is created for each marked floor, and every
        /// positive-quantity row is inserted into the requisition for its floor.
        /// </summary>
        private void GenerarRequisicionesPiso()
        {
            bool fallo = false;
            ListaActual = new System.Collections.ArrayList();
            v_genero_temporal_requisicion = false;

            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                Int32 pisoDelProducto = 1;
                
                // A missing floor counts as floor 1 for the marking below.
                if (row.Cells["piso"].Value == DBNull.Value)
                   pisoDelProducto = 1;
                else
                    pisoDelProducto = Convert.ToInt32(row.Cells["piso"].Value);

                // The floor list is fetched again for each row; an empty list marks failure and
                // stops the loop before anything is written.
                System.Collections.ArrayList listaPisos = ListaPisosSucursal(sSucursal.NumSucursal);
                if (listaPisos.Count == 0)
                {
                    fallo = true;
                    break;
                }

                if (ListaActual == null)
                {
                    ListaActual = new System.Collections.ArrayList();
                }

                // Scanning stops at the product's floor. For example, with floors [1,2,3] and rows
                // on floors 1 and 3, entries 1, 2 and 3 are added, 1 and 3 are marked, 2 is later
                // removed, and two headers are created.
                foreach (Int32 lPiso in listaPisos)
                {
                    Core.Requisicion.RequisicionPiso requiPiso = new Core.Requisicion.RequisicionPiso();
                    requiPiso.SucursalDestino = sSucursal.NumSucursal;
                    requiPiso.SucursalOrigen = cmbSucursalOrigen.Value.ToString();
                    requiPiso.Piso = lPiso;

                    if (ListaActual.Count == 0)
                    {
                        ListaActual.Add(requiPiso);
                    }
                    else
                    {
                        if (!EstaEnLaLista(requiPiso))
                        {
                            ListaActual.Add(requiPiso);
                        }
                    }

                    if (pisoDelProducto == lPiso)
                    {
                            // Every entry for this branch and floor that is not yet marked gets
                            // marked; entries already marked stay as they are, so two rows on
                            // floor 2 still produce one requisition.
                            foreach (Core.Requisicion.RequisicionPiso reqUpdate in ListaActual)
                            {
                                if (reqUpdate.SucursalDestino == sSucursal.NumSucursal &&
                                    reqUpdate.Piso == lPiso && reqUpdate.Generar == false)
                                {
                                    reqUpdate.Generar = true;
                                    v_genero_temporal_requisicion = true;
                                }
                            }

                        break;
                    }
                }
            }

            if (v_genero_temporal_requisicion == true && !fallo)
            {
                // Removal runs from the end so that RemoveAt does not shift entries that are still
                // to be checked.
                for (int i = ListaActual.Count - 1; i >= 0; i--)
                {
                    if (!((Core.Requisicion.RequisicionPiso)ListaActual[i]).Generar)
                        ListaActual.RemoveAt(i);
                }

                foreach (Core.Requisicion.RequisicionPiso requiPiso in ListaActual)
                {
                    // CrearNuevaRequisicion returns 0 on failure, and the insert loop skips those
                    // entries through its NumeroRequisicion > 0 test.
                    if (requiPiso.Generar)
                        requiPiso.NumeroRequisicion = Convert.ToInt32(CrearNuevaRequisicion(requiPiso.SucursalDestino, requiPiso.Piso));
                }

                foreach (UltraGridRow row in grdDetalle.Rows)
                {
                    string cod = row.Cells["codigoproducto"].Value.ToString().Trim();

                    if (Convert.ToInt32(row.Cells["Cantidad"].Value.ToString()) > 0)
                    {
                        foreach (Core.Requisicion.RequisicionPiso reqInser in ListaActual)
                        {
                            // A row is inserted only into the requisition whose floor equals the
                            // row's piso and whose destination is this branch.
                            if (reqInser.NumeroRequisicion > 0 && Convert.ToInt32(row.Cells["piso"].Value) == reqInser.Piso
                                && sSucursal.NumSucursal == reqInser.SucursalDestino)
                            {
                                try
                                {
                                    //inserto la fila en la requisicion
                                    PgSqlCommand lPgSqlCommand = new PgSqlCommand(@"select * from funciones.v2_ingreso_requisicion_sp (:codigoproducto,
                                                                                                                  :descripcion, 
                                                                                                                  :cantidad,
                                                                                                                  :numerorequisicion);", pscConnection);
                                    lPgSqlCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = cod;
                                    lPgSqlCommand.Parameters.Add("descripcion", PgSqlType.VarChar).Value = row.Cells["descripcion"].Value;
                                    lPgSqlCommand.Parameters.Add("cantidad", PgSqlType.Int).Value = row.Cells["Cantidad"].Value;
                                    lPgSqlCommand.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = reqInser.NumeroRequisicion;
                                    lPgSqlCommand.ExecuteNonQuery();
                                }
                                catch (Exception lException)
                                {
                                    throw new Exception(lException.Message);
                                }
                            }
                        }
                    }
                }
            }

            // Only an empty floor list sets fallo; the form then keeps its data so the user can
            // retry.
            if (fallo)
            {
                this.Cursor = Cursors.Arrow;
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                MessageBox.Show("No se pudo guardar la requisicion!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Success clears the form through cmdNuevo_Click; numero is not set on this path, so
            // the print button keeps referring to the previous single-transaction requisition.
            AlertasSistema.Saved();
            this.cmdNuevo_Click(new object(), new EventArgs());
            this.Cursor = Cursors.Arrow;
            System.Windows.Forms.Cursor.Current = Cursors.Arrow;            
        }

        /// <summary>
        /// Creates one header for the given floor through the database function, which returns the
        /// new number, then stores observations, the type id and the free-text motive on it. Any
        /// error is shown and 0 is returned.
        /// </summary>
        private int CrearNuevaRequisicion(string pSucursalDestino,int pPiso)
        {
            int requimuevo;

            PgSqlCommand lPgSqlCommand = new PgSqlCommand(@"SELECT * FROM funciones.ft_proc_generar_requisicion_con_configuracion_pisos(:codsolicitante, 
                                                                                                       :codjefe, 
                                                                                                       :codentregado, 
                                                                                                       :fechasolicitado,                                            
                                                                                                       :fechaultimotramite,
                                                                                                       :fechaentregado,
                                                                                                       :sucursalsolicitante, 
                                                                                                       :sucursalsolicitado, 
                                                                                                       :estado,
                                                                                                       :piso
                                                                                                          );", pscConnection);

            lPgSqlCommand.Parameters.Add("codsolicitante", PgSqlType.Char).Value = cbxSolicitante.Text;
            lPgSqlCommand.Parameters.Add("codjefe", PgSqlType.Char).Value = cbxJefe.Text;
            lPgSqlCommand.Parameters.Add("codentregado", PgSqlType.Char).Value = "ENTREGADO";
            lPgSqlCommand.Parameters.Add("fechasolicitado", PgSqlType.TimeStamp).Value = (DateTime)cbxFecha.Value;
            lPgSqlCommand.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = Convert.ToDateTime(cbxFecha.Value);
            lPgSqlCommand.Parameters.Add("fechaentregado", PgSqlType.Date).Value = Convert.ToDateTime("01/01/1900");
            lPgSqlCommand.Parameters.Add("sucursalsolicitante", PgSqlType.Char).Value = sSucursal.NumSucursal;
            lPgSqlCommand.Parameters.Add("sucursalsolicitado", PgSqlType.Char).Value = cmbSucursalOrigen.Value;
            lPgSqlCommand.Parameters.Add("estado", PgSqlType.Int).Value = 1;
            lPgSqlCommand.Parameters.Add("piso", PgSqlType.Int).Value = pPiso;
                               
            try
            {
                requimuevo = Convert.ToInt32(lPgSqlCommand.ExecuteScalar());

                PgSqlCommand command2 = new PgSqlCommand(@"update public.requisiciones set observaciones = :observacion, razon =:razon, razonid = :razonid where numerorequisicion = :num",
                                    pscConnection);
                command2.Parameters.Add("num", PgSqlType.Int).Value = requimuevo;

                if (txtobservaciones.Text == null) txtobservaciones.Text = "";

                command2.Parameters.Add("observacion", PgSqlType.VarChar).Value = txtobservaciones.Text.Trim();
                command2.Parameters.Add("razonid", PgSqlType.Int).Value = cmbSeleccionarRazon.Value;

                // An empty motive is stored as "" instead of null.
                if (txtMotivoRazon.Value == null || txtMotivoRazon.Value == DBNull.Value)
                    command2.Parameters.Add("razon", PgSqlType.VarChar).Value = "";
                else
                    command2.Parameters.Add("razon", PgSqlType.VarChar).Value = txtMotivoRazon.Value.ToString().Trim();

                command2.ExecuteNonQuery();

                return requimuevo;
            }
            catch (Exception lException)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                CajaDialogo.Error("Algo salió mal en el momento de generar requisición. " + lException.Message);
                return 0;
            }

        }

        /// <summary>
        /// Save sequence: both passwords verified for the current selections, an origin chosen,
        /// every row with a code and a positive quantity, authorization for products that are not
        /// restocked, a type chosen, then the floor-split path or the single-transaction path.
        /// </summary>
        private void cmdSalvar_Click(object sender, System.EventArgs e)
        {
            errorProvider1.Clear();

            // Refuses to save if either password was never entered, or if a combo now shows a
            // different name than the one verified, for example a requester verified as "X" and
            // then changed to "Y".
            if (solicitanteVerificado == "" || jefeVerificado == "" ||
                cbxSolicitante.Text != solicitanteVerificado || cbxJefe.Text != jefeVerificado)
            {
                AlertasSistema.Error("Debe ingresar la clave del solicitante y del jefe seleccionados.");
                return;
            }

            string mproductos="";

            if (cmbSucursalOrigen.Value == null || cmbSucursalOrigen.Value == DBNull.Value)
            {
                MessageBox.Show("Seleccione la sucursal de origen.", "GALNELIN", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                cmbSucursalOrigen.Focus();
                return;
            }

            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                (new Galnelin.Core.Inventario(pscConnection)).RecuperarRegistro(row.Cells["codigoproducto"].Value.ToString().Trim(), sSucursal.NumSucursal);

                // A product is listed for authorization only when it is not restocked at this
                // branch and the two branches are not in the same city; same-city requests skip
                // the prompt.
                if ( !ValidarProductoSePuedeRequerirEnSucursalSolicitada(row.Cells["codigoproducto"].Value.ToString().Trim(), sSucursal.NumSucursal) 
                    && !ValidarCiudadesDeSucursales(cmbSucursalOrigen.Value.ToString(), sSucursal.NumSucursal)  )
                {
                        if (mproductos == "")
                        {
                            mproductos = row.Cells["codigoproducto"].Value.ToString().Trim();
                        }
                        else
                        {
                            mproductos = mproductos + ", " + row.Cells["codigoproducto"].Value.ToString().Trim();
                        }
                }

                // A single blank code or a quantity of 0 or less stops the whole save before
                // anything is written.
                if (row.Cells["codigoproducto"].Value == DBNull.Value || row.Cells["codigoproducto"].Value == null)
                {
                    CajasdeMensajes.AvisoError("No puede ir un codigo de producto en blanco");
                    return;
                }
                if (row.Cells["cantidad"].Value == DBNull.Value || (int) row.Cells["cantidad"].Value <= 0)
                {
                    CajasdeMensajes.AvisoError("No puede ir un producto sin un cantidad valida solicitada");
                    return;
                }
            }
            //Validacion de Productos
            if (mproductos != "")
            {
                // Declining the prompt aborts the save. Accepting it requires the current user to
                // hold authorization level 15 at this branch, or else a password entered in the
                // level-15 dialog that closes with OK.
                if (
                    CajaDialogo.Question(
                        "Los siguientes productos no se resurten " + mproductos + " en la sucursal " + sSucursal.NumSucursal + "  ¿Desea ingresar autorización?") == DialogResult.Yes)
                {
                    try
                    {
                        if (!UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 15, sSucursal.NumSucursal.Trim()))
                        {
                            throw new GalnelinException("¡Usted no tiene privilegios para realizar esta autorización!");
                        }
                    }
                    catch (Exception)
                    {
                        if (CajaDialogo.Question("Usted no tiene privilegios para realizar esta autorización. ¿Desea dar clave?") == DialogResult.Yes)
                        {
                            if (new Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave(pscConnection, 15, sSucursal.NumSucursal.Trim()).ShowDialog() != DialogResult.OK)
                                return;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            // The requisition type is required; the error provider marks the combo and nothing is
            // written.
            if (cmbSeleccionarRazon.Value == null || cmbSeleccionarRazon.Value == DBNull.Value)
            {
                errorProvider1.SetError(this.cmbSeleccionarRazon, "Error: Debe ingresar la razón por la cual solicita la requisición.");
                cmbSeleccionarRazon.Focus();
                return;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
            	permission = 0;

                if (RequisicionRequiereConfiguracionPisos())
                {
                    GenerarRequisicionesPiso();
                }
                else
                {

                    // Single-requisition path: the header function runs inside this transaction
                    // and returns the new number into numero, which the detail inserts and later
                    // printing use.
                    PgSqlTransaction trans = pscConnection.BeginTransaction();

                    PgSqlCommand command =
                        new PgSqlCommand(@"select * from funciones.header_requisicion_sp_(:codsolicitante, 
                                                                             :codjefe, 
                                                                             :codentregado, 
                                                                             :fechasolicitado, 
                                                                             :fechaultimotramite, 
                                                                             :fechaentregado, 
                                                                             :sucursalsolicitante, 
                                                                             :sucursalsolicitado, 
                                                                             :estado);",
                            pscConnection, trans);

                    command.Parameters.Add("codsolicitante", PgSqlType.Char).Value = cbxSolicitante.Text;
                    command.Parameters.Add("codjefe", PgSqlType.Char).Value = cbxJefe.Text;
                    command.Parameters.Add("codentregado", PgSqlType.Char).Value = "ENTREGADO";
                    command.Parameters.Add("fechasolicitado", PgSqlType.TimeStamp).Value = (DateTime)cbxFecha.Value;
                    command.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = Convert.ToDateTime(cbxFecha.Value);
                    command.Parameters.Add("fechaentregado", PgSqlType.Date).Value = Convert.ToDateTime("01/01/1900");
                    command.Parameters.Add("sucursalsolicitante", PgSqlType.Char).Value = sSucursal.NumSucursal;
                    command.Parameters.Add("sucursalsolicitado", PgSqlType.Char).Value = cmbSucursalOrigen.Value;
                    command.Parameters.Add("estado", PgSqlType.Int).Value = 1;


                    try
                    {
                        numero = Convert.ToInt32(command.ExecuteScalar());

                        PgSqlCommand command2 =
                            new PgSqlCommand(
                                @"update public.requisiciones set observaciones = :observacion, razon =:razon, razonid = :razonid where numerorequisicion = :num",
                                pscConnection);
                        command2.Parameters.Add("num", PgSqlType.Int).Value = numero;

                        if (txtobservaciones.Text == null) txtobservaciones.Text = "";

                        command2.Parameters.Add("observacion", PgSqlType.VarChar).Value = txtobservaciones.Text.Trim();
                        command2.Parameters.Add("razonid", PgSqlType.Int).Value = cmbSeleccionarRazon.Value;

                        if (txtMotivoRazon.Value == null || txtMotivoRazon.Value == DBNull.Value)
                            command2.Parameters.Add("razon", PgSqlType.VarChar).Value = "";
                        else
                            command2.Parameters.Add("razon", PgSqlType.VarChar).Value = txtMotivoRazon.Value.ToString().Trim();

                        command2.ExecuteNonQuery();
                    }
                    catch (PgSqlException ex)
                    {
                        // A header failure rolls back, flags permission and ends the save with the
                        // form data kept.
                        trans.Rollback();
                        this.Cursor = Cursors.Arrow;
                        AlertasSistema.Error("Error: " + ex.Message);
                        permission = 1;
                        return;
                    }

                    //insertando el detalle de la requisicion
                    command =
                        new PgSqlCommand(@"select * from funciones.ingreso_requisicion_sp(:codigoproducto, 
                                                                                :descripcion, 
                                                                                :cantidad, 
                                                                                :numerorequisicion);", pscConnection, trans);

                    // Rows without a code are skipped. The first failed insert rolls back and
                    // stops the loop, and permission then selects the error message instead of
                    // Commit.
                    foreach (UltraGridRow row in grdDetalle.Rows)
                    {
                        permission = 0;

                        command.Parameters.Clear();

                        if (row.Cells["codigoproducto"].Value != DBNull.Value)
                        {
                            command.Parameters.Add("codigoproducto", PgSqlType.Char).Value =
                                Convert.ToString(row.Cells["codigoproducto"].Value);
                            command.Parameters.Add("descripcion", PgSqlType.VarChar).Value =
                                Convert.ToString(row.Cells["descripcion"].Value);
                            command.Parameters.Add("cantidad", PgSqlType.Int).Value =
                                Convert.ToInt32(row.Cells["cantidad"].Value);
                            command.Parameters.Add("numerorequisicion", PgSqlType.Char).Value = numero;

                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (PgSqlException ex)
                            {
                                trans.Rollback();
                                this.Cursor = Cursors.Arrow;
                                AlertasSistema.Error("Error: " + ex.Message);
                                permission = 1;
                                break;
                            }
                        }
                    }
                    // Only a run with no failure commits, reports the save and clears the form;
                    // numero keeps the new number for printing.
                    if (permission == 0)
                    {
                        trans.Commit();
                        AlertasSistema.Saved();
                        this.cmdNuevo_Click(sender, e);
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("No se pudo guardar la requisicion!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the report for the last requisition saved on the single-transaction path, set to
        /// the printer named in the impresora_requisiciones app setting, as a child of this form's
        /// MDI parent.
        /// </summary>
        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            if (numero == 0)
            {
                MessageBox.Show("No ha generado ninguna requisicion!!");
                return;
            }
            rptRequisicion rpRequisicion = new rptRequisicion(pscConnection, sSucursal.NumSucursal, numero, true, 1);
            rpRequisicion.Document.Printer.PrinterSettings.PrinterName = ConfigurationSettings.AppSettings["impresora_requisiciones"];
            frmReporteador NuevoReporte = new frmReporteador(rpRequisicion);
            NuevoReporte.MdiParent = this.MdiParent;
            NuevoReporte.Show();
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets the form for a new requisition. The grid gets a fresh empty table and stays
        /// disabled until a type is confirmed with Enter, the combo lists are reloaded, and both
        /// password checks are cleared so Save will demand them again.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            errorProvider1.Clear();

            this.Cursor = Cursors.Arrow;
            cmbSeleccionarRazon.Value = DBNull.Value;
            LlenarComboBoxJefe();
            LlenarComboBoxEmpleados();
            cmbSucursalOrigen.Value = DBNull.Value;
            cConsultaProducto_Inventario1.Connection = pscConnection;
            cConsultaProducto_Inventario1.LoadProducto("");
            grdDetalle.DataSource = GetTable();
            grdDetalle.Enabled = false;
            txtClave.Text = "";
            txtClave.Enabled = false;
            txtClaveSolicitante.Text = "";
            txtClaveSolicitante.Enabled = false;
            solicitanteVerificado = "";
            jefeVerificado = "";
            cbxSolicitante.Text = "Elija Un Empleado";
            txtMotivoRazon.Value = DBNull.Value;
            txtobservaciones.Text = "";
            permission = 0;
            cbxJefe.Text = "Elija Un Jefe";
            cmbSucursalOrigen.Focus();
        }

        /// <summary>
        /// Verifies the requester's password the same way as the boss's: decrypted and compared
        /// case-insensitively after trimming. Here the combo text is used untrimmed for the lookup,
        /// and a match records solicitanteVerificado and moves on to the boss combo.
        /// </summary>
        private void txtClaveSolicitante_KeyDown(object sender, KeyEventArgs e)
        {
            string vstrPassword;

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (cbxSolicitante.SelectedRow != null)
                {
                    UsersLogin lUsuario = new UsersLogin(ref pscConnection);
                    vstrPassword = lUsuario.BuscarPass(cbxSolicitante.Text);
                    if (String.IsNullOrEmpty(vstrPassword))
                    {
                        AlertasSistema.Error("¡No se pudo recuperar la clave del Empleado Solicitante seleccionado!");
                        cbxSolicitante.Focus();
                        return;
                    }
                    if (lUsuario.DecryptPassword(vstrPassword).Trim().ToLower() == txtClaveSolicitante.Text.Trim().ToLower())
                    {
                        solicitanteVerificado = cbxSolicitante.Text;
                        cbxJefe.Focus();
                    }
                    else
                    {
                        AlertasSistema.Error("La clave introducida no coincide con el usuario");
                        txtClaveSolicitante.SelectAll();
                    }
                }
                else
                {
                    AlertasSistema.Error("Debe ingresar un solicitante valido.");
                    cbxSolicitante.Focus();
                }
            }
        }

        /// <summary>
        /// After deletion, the inventory panel shows the active row's product; if reading it
        /// throws, for example with no active row, the panel falls back to an empty code.
        /// </summary>
        private void grdDetalle_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            try
            {
                if (grdDetalle.Rows.Count > 0)
                {
                    cConsultaProducto_Inventario1.Connection = pscConnection;
                    cConsultaProducto_Inventario1.LoadProducto(grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString());
                }
                else
                {
                    cConsultaProducto_Inventario1.Connection = pscConnection;
                    cConsultaProducto_Inventario1.LoadProducto("");
                }
            }
            catch (Exception)
            {
                cConsultaProducto_Inventario1.Connection = pscConnection;
                cConsultaProducto_Inventario1.LoadProducto("");
            }
        }

        /// <summary>
        /// Same panel refresh after a row's edits are cancelled, with the same fallback.
        /// </summary>
        private void grdDetalle_AfterRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                if (grdDetalle.Rows.Count > 0)
                {
                    cConsultaProducto_Inventario1.Connection = pscConnection;
                    cConsultaProducto_Inventario1.LoadProducto(grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString());
                }
                else
                {
                    cConsultaProducto_Inventario1.Connection = pscConnection;
                    cConsultaProducto_Inventario1.LoadProducto("");
                }
            }
            catch (Exception)
            {
                cConsultaProducto_Inventario1.Connection = pscConnection;
                cConsultaProducto_Inventario1.LoadProducto("");
            }
        }

        /// <summary>
        /// Each time the form is activated, focus returns to the origin combo, the start of the
        /// header chain.
        /// </summary>
        private void frmIngresoRequisiciones_Activated(object sender, EventArgs e)
        {
            cmbSucursalOrigen.Focus();
        }

        /// <summary>
        /// Before the code editor closes, the typed text is resolved first as an alternative
        /// product code and then as a barcode. On a match, closing is cancelled and the main
        /// product code replaces the text; an empty result or a failed read leaves the text as
        /// typed.
        /// </summary>
        private void grdDetalle_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            if (grdDetalle.ActiveCell.Column.Key == "codigoproducto")
            {
                if (grdDetalle.ActiveCell.Text != "")
                {
                    string lAuxiliarCodigoProducto = Producto.BusquedaProductoConCodigoAlternativo(pscConnection, grdDetalle.ActiveCell.Text.Trim());
                    if (lAuxiliarCodigoProducto != "")
                    {
                        e.Cancel = true;
                        grdDetalle.ActiveCell.Value = lAuxiliarCodigoProducto;
                        return;
                    }
                    LectorCodigoBarra lLectorCodigoBarra = new LectorCodigoBarra(pscConnection);
                    if (lLectorCodigoBarra.LeerCodigoBarra(grdDetalle.ActiveCell.Text.ToString().Trim()))
                    {
                        e.Cancel = true;
                        grdDetalle.ActiveCell.Value = lLectorCodigoBarra.DetallesLecturaActual.CodigoProducto;
                        return;
                    }
                }
            }
        }

        private void txtMotivoRazon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmbSeleccionarRazon.Focus();
            }
        }

        /// <summary>
        /// Row-level repeat of the unit multiple rule when a row is committed. For example,
        /// quantity 9 with a unit of 4 leaves 1 and blocks the commit, while 8 passes.
        /// </summary>
        private void grdDetalle_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if ((int)e.Row.Cells["cantidad"].Value % (int)e.Row.Cells["unidad_venta"].Value > 0)
            {
                AlertasSistema.Error("Solo puede pedir producto en multiplos de la unidad de venta.\nEjm. Si la unidad de venta dice 2, entonces solo se puede pedir en cantidades multiplos de 2..4..6..8 etc.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// When focus leaves the grid, rows with a missing or zero quantity, or with a quantity
        /// that is not a multiple of the unit, are deleted without a prompt. Each delete restarts
        /// the scan because the row collection changes. For quantities [0, 5, 4] with a unit of 2,
        /// the first pass removes 0, the second removes 5, and the third removes nothing and ends
        /// the loop.
        /// </summary>
        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            for (bool valida = true; valida; )
            {
                valida = false;
                foreach (UltraGridRow row in grdDetalle.Rows)
                {
                    if (row.Cells["cantidad"].Value == DBNull.Value || (int) row.Cells["cantidad"].Value == 0)
                    {
                        valida = row.Delete(false);
                        break;
                    }
                    if ((int) row.Cells["cantidad"].Value%(int) row.Cells["unidad_venta"].Value > 0)
                    {
                        valida = row.Delete(false);
                        break;
                    }
                }
            }
        }

        private void cbxSolicitante_ValueChanged(object sender, EventArgs e)
        {
        }

        private void cbxSolicitante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void txtClaveSolicitante_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbxSolicitante_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Enter on the type combo finishes the header. It enables the grid, adds a first row when
        /// the grid is empty (AfterRowInsert then places it on the code cell), and gives the grid
        /// focus.
        /// </summary>
        private void cmbSeleccionarRazon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.grdDetalle.Enabled = true;
                if (grdDetalle.Rows.Count == 0)
                {
                    grdDetalle.DisplayLayout.Bands[0].AddNew();
                }
                this.grdDetalle.Focus();
            }
        }
    }

}
