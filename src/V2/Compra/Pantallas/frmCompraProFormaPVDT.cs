/*
 * Manages the header of a pro-forma purchase, keyed by document number, supplier and branch, and
 * hands the lines to the embedded cCompra_DetallePVDT1 detail control. Leaving the supplier box
 * either loads an existing header with its lines or starts a blank one and lists that supplier's
 * orders. The header is written through ComprasP the first time focus enters the detail control,
 * when an order is chosen, or on Save. The form and the detail control share one connection, one
 * branch object and the dsComprasPVDT1 dataset. Generate checks brands and products, recalculates
 * costs in the database, copies header and lines into a new ComprasP and opens frmIngresoFactura
 * with it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Core.Clases.CajaDialogo;
using Core.Herramientas;
using Galnelin.Bodega.V2.Renglon.ObservacionRenglon;

namespace Galnelin.Bodega.V2.Compra.Pantallas
{
    /// <summary>
    /// WinForms screen whose header controls and detail control both read and write dsComprasPVDT1.
    /// The flag hSaved records whether the header currently on screen has been stored.
    /// </summary>
    public class frmCompraProFormaPVDT : System.Windows.Forms.Form
    {
        private Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem dsCompraP_Oem1;
        private Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma dsCompraProForma1;
        private Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Producto dsCompraP_Producto1;
        private System.Windows.Forms.Panel pTop;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxPago;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDias;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxMoneda;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxPedido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNoDoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
        private System.Windows.Forms.Panel pBottom;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Header object, rebuilt by SaveHeader, LoadCompra and cmdNuevo_Click. SaveHeader decides
        /// between insert and update from whether RecuperarRegistro finds the record.
        /// </summary>
        private ComprasP cCompra;
        /// <summary>
        /// Connection passed in by the caller and shared with Sucursal, ComprasP, MonedaCambio, the
        /// detail control and the forms opened from here.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        /// <summary>
        /// Read only in Dispose, and only when usandoPool is true.
        /// </summary>
        private Galnelin.Core.ConnectionPool cpPool;
        private string sUser;
        private Sucursal soSucursal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        /// <summary>
        /// Header-saved flag. While it is false, entering the detail control saves the header.
        /// LoadCompra and cmdNuevo_Click reset it.
        /// </summary>
        private bool hSaved = false;
        /// <summary>
        /// Exchange-rate object, rebuilt each time the purchase currency changes and handed to the
        /// detail control.
        /// </summary>
        private MonedaCambio mcCambio;
        private Infragistics.Win.Misc.UltraButton cmdGenerar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Both constructors set this to false, so Dispose leaves pscConnection open for the
        /// caller.
        /// </summary>
        private bool usandoPool = false;
        /// <summary>
        /// Order number last confirmed in cbxPedido_Validated and passed on to the detail control.
        /// </summary>
        private string sPedido;
        private Infragistics.Win.Misc.UltraButton cmdanular;

        private Infragistics.Win.Misc.UltraButton cmdGuardarCodigoBarra;
        private Infragistics.Win.Misc.UltraButton cmdEjecutarVerificadorCostos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxMonedaSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private bool sAnular;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtValorCambiarioMonedaSucursal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGastosImportacion;
        /// <summary>
        /// Logged-in user, passed to every ComprasP built here, to the detail control and to
        /// frmIngresoFactura.
        /// </summary>
        private Galnelin.Core.Users_Login.UsersLogin UsuarioLogueado;
        private Galnelin.Bodega.V2.Compra.Componentes.cCompra_DetallePVDT cCompra_DetallePVDT1;
        /// <summary>
        /// Shared typed dataset. The tables used here include monedas, proveedores, pedidos,
        /// pedidosdetalle, compras_p, comprasdetalle_p, marcas and paises_origen. Both currency
        /// combos and the order combo bind to it.
        /// </summary>
        private Galnelin.Bodega.V2.compras_pvdt.dsComprasPVDT dsComprasPVDT1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFechaContable;

        /// <summary>
        /// InitializeComponent must run first because it creates the detail control and the dataset
        /// that the following lines configure.
        /// </summary>
        public frmCompraProFormaPVDT( Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal, string pUser, Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {

            InitializeComponent();
            pscConnection = pConnection;
            usandoPool = false;
            soSucursal = new Sucursal(pscConnection);
            // Loads the branch record from its code; soSucursal.NumSucursal then keys every query
            // and save on this screen.
            soSucursal.RecuperarRegistro(sSucursal);
            UsuarioLogueado = pUserLogin;
            cCompra_DetallePVDT1.UlUserLogin = pUserLogin;

            this.cCompra_DetallePVDT1.Connection = pscConnection;
            this.cCompra_DetallePVDT1.Sucursal = soSucursal;
            // The detail control works on this same dataset instance, so rows it edits are the
            // comprasdetalle_p rows that cmdGenerar_Click later reads.
            this.cCompra_DetallePVDT1.dsCompra = dsComprasPVDT1;

            sUser = pUser;
            hSaved = false;
            // The purchase date defaults to the current date and time; the accounting date is left
            // for the user to fill in.
            this.cbxFecha.Value = DateTime.Now;

            // LoadComponents must follow the assignment of sUser, because it is the only place the
            // detail control's User is set.
            LoadComponents();
            // Fills monedas, which both currency combos bind to and NewCompra searches, so it has
            // to run before any supplier is validated.
            LoadTables();
            CargarIconos();
        }

        /// <summary>
        /// Replaces the designer's image-list indexes with images from RecursosPantallas. Called
        /// last in both constructors, after the buttons exist.
        /// </summary>
        private void CargarIconos()
        {
            this.cmdImprimir.Appearance.Image = RecursosPantallas.printer;
            this.cmdanular.Appearance.Image = RecursosPantallas.delete;
            this.cmdCerrar.Appearance.Image = RecursosPantallas.cancel;
            this.cmdGenerar.Appearance.Image = RecursosPantallas.lightning;
            this.cmdSalvar.Appearance.Image = RecursosPantallas.disk;
            this.cmdNuevo.Appearance.Image = RecursosPantallas.page_white;
            this.cmdGuardarCodigoBarra.Appearance.Image = RecursosPantallas.disk_multiple;
            this.ultraButton1.Appearance.Image = RecursosPantallas.camera_error;
        }


        /// <summary>
        /// Same setup as the first constructor but with an annul flag. Generate, the photo report
        /// and print start disabled, and the annul button is made visible.
        /// </summary>
        public frmCompraProFormaPVDT( Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal, string pUser, bool anular, Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {

            InitializeComponent();
            pscConnection = pConnection;
            usandoPool = false;
            this.sAnular = anular;
            this.UsuarioLogueado = pUserLogin;
            soSucursal = new Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            this.cCompra_DetallePVDT1.UlUserLogin = pUserLogin;

            this.cCompra_DetallePVDT1.Connection = pscConnection;
            this.cCompra_DetallePVDT1.Sucursal = soSucursal;
            this.cCompra_DetallePVDT1.dsCompra = dsComprasPVDT1;

            sUser = pUser;
            hSaved = false;
            this.cmdGenerar.Enabled = false;
            this.ultraButton1.Enabled = false;
            this.cmdImprimir.Enabled = false;
            // The designer creates this button hidden; only this constructor shows it.
            this.cmdanular.Visible = true;
            this.cbxFecha.Value = DateTime.Now;
            LoadComponents();
            LoadTables();
            CargarIconos();
        }

        /// <summary>
        /// Pushes connection, user and branch into the detail control. Called again from
        /// cmdNuevo_Click after a reset.
        /// </summary>
        private void LoadComponents()
        {
            cCompra_DetallePVDT1.Connection = pscConnection;
            cCompra_DetallePVDT1.User = sUser;
            cCompra_DetallePVDT1.Sucursal = soSucursal;
        }


        /// <summary>
        /// Fill appends rows to monedas. cmdNuevo_Click clears the whole dataset before calling
        /// this, so the table is rebuilt rather than duplicated.
        /// </summary>
        private void LoadTables()
        {
            string sSQL = "SELECT * FROM public.monedas ORDER BY codigomoneda;";
            Devart.Data.PostgreSql.PgSqlDataAdapter pad = new Devart.Data.PostgreSql.PgSqlDataAdapter(sSQL, pscConnection);
            pad.SelectCommand.CommandText = sSQL;
            pad.Fill(dsComprasPVDT1, "monedas");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The connection is closed here only when it came from cpPool. Otherwise it belongs to
            // the caller and stays open, which is what lets frmIngresoFactura keep using it after
            // this form closes.
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompraProFormaPVDT));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("monedas", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cultureinfo");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("monedas", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cultureinfo");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechapedido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaconfirmado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingresado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prefactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pfechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidos_pedidosdetalle");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidos_pedidosdetalle", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpedido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciopedido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ingresado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadcuadre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocuadre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_adicional");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
			this.pTop = new System.Windows.Forms.Panel();
			this.dtFechaContable = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtGastosImportacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtValorCambiarioMonedaSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDias = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdEjecutarVerificadorCostos = new Infragistics.Win.Misc.UltraButton();
			this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.cbxPago = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNoDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.dsCompraProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma();
			this.pBottom = new System.Windows.Forms.Panel();
			this.cmdGuardarCodigoBarra = new Infragistics.Win.Misc.UltraButton();
			this.cmdanular = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.cmdGenerar = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.dsCompraP_Oem1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem();
			this.dsCompraP_Producto1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Producto();
			this.cCompra_DetallePVDT1 = new Galnelin.Bodega.V2.Compra.Componentes.cCompra_DetallePVDT();
			this.cbxMonedaSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.dsComprasPVDT1 = new Galnelin.Bodega.V2.compras_pvdt.dsComprasPVDT();
			this.cbxMoneda = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cbxPedido = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtFechaContable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGastosImportacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorCambiarioMonedaSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPago)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
			this.pBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMonedaSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsComprasPVDT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.dtFechaContable);
			this.pTop.Controls.Add(this.txtGastosImportacion);
			this.pTop.Controls.Add(this.txtValorCambiarioMonedaSucursal);
			this.pTop.Controls.Add(this.ultraLabel5);
			this.pTop.Controls.Add(this.txtDias);
			this.pTop.Controls.Add(this.ultraLabel4);
			this.pTop.Controls.Add(this.cbxMonedaSucursal);
			this.pTop.Controls.Add(this.cmdEjecutarVerificadorCostos);
			this.pTop.Controls.Add(this.txtCodigoProveedor);
			this.pTop.Controls.Add(this.cbxFecha);
			this.pTop.Controls.Add(this.cbxPago);
			this.pTop.Controls.Add(this.ultraLabel12);
			this.pTop.Controls.Add(this.cbxMoneda);
			this.pTop.Controls.Add(this.cbxPedido);
			this.pTop.Controls.Add(this.ultraLabel11);
			this.pTop.Controls.Add(this.ultraLabel10);
			this.pTop.Controls.Add(this.txtNoDoc);
			this.pTop.Controls.Add(this.ultraLabel9);
			this.pTop.Controls.Add(this.ultraLabel8);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtNombreProveedor);
			this.pTop.Controls.Add(this.ultraLabel6);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(1107, 88);
			this.pTop.TabIndex = 0;
			// 
			// dtFechaContable
			// 
			appearance7.ForeColor = System.Drawing.Color.Black;
			appearance7.ForeColorDisabled = System.Drawing.Color.Black;
			this.dtFechaContable.Appearance = appearance7;
			this.dtFechaContable.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.dtFechaContable.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.dtFechaContable.FormatString = "dd/MM/yyyy";
			this.dtFechaContable.Location = new System.Drawing.Point(553, 34);
			this.dtFechaContable.Name = "dtFechaContable";
			this.dtFechaContable.Size = new System.Drawing.Size(109, 21);
			this.dtFechaContable.TabIndex = 130;
			this.dtFechaContable.ValueChanged += new System.EventHandler(this.dtFechaContable_ValueChanged);
			// 
			// txtGastosImportacion
			// 
			this.txtGastosImportacion.Location = new System.Drawing.Point(753, 60);
			this.txtGastosImportacion.Name = "txtGastosImportacion";
			this.txtGastosImportacion.Size = new System.Drawing.Size(125, 21);
			this.txtGastosImportacion.TabIndex = 129;
			this.txtGastosImportacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGastosImportacion_KeyDown);
			this.txtGastosImportacion.Leave += new System.EventHandler(this.txtGastosImportacion_Leave);
			this.txtGastosImportacion.Validating += new System.ComponentModel.CancelEventHandler(this.txtGastosImportacion_Validating);
			this.txtGastosImportacion.Validated += new System.EventHandler(this.txtGastosImportacion_Validated);
			// 
			// txtValorCambiarioMonedaSucursal
			// 
			this.txtValorCambiarioMonedaSucursal.Location = new System.Drawing.Point(753, 33);
			this.txtValorCambiarioMonedaSucursal.Name = "txtValorCambiarioMonedaSucursal";
			this.txtValorCambiarioMonedaSucursal.Size = new System.Drawing.Size(125, 21);
			this.txtValorCambiarioMonedaSucursal.TabIndex = 128;
			this.txtValorCambiarioMonedaSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorCambiarioMonedaSucursal_KeyDown);
			this.txtValorCambiarioMonedaSucursal.Leave += new System.EventHandler(this.txtValorCambiarioMonedaSucursal_Leave);
			this.txtValorCambiarioMonedaSucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txtValorCambiarioMonedaSucursal_Validating);
			this.txtValorCambiarioMonedaSucursal.Validated += new System.EventHandler(this.txtValorCambiarioMonedaSucursal_Validated);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(656, 65);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(101, 14);
			this.ultraLabel5.TabIndex = 123;
			this.ultraLabel5.Text = "Gasto Importación:";
			// 
			// txtDias
			// 
			appearance3.ForeColor = System.Drawing.Color.Black;
			appearance3.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDias.Appearance = appearance3;
			this.txtDias.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.txtDias.FormatString = "#0";
			this.txtDias.Location = new System.Drawing.Point(349, 60);
			this.txtDias.MaxValue = 483647;
			this.txtDias.MinValue = 0;
			this.txtDias.Name = "txtDias";
			this.txtDias.Size = new System.Drawing.Size(66, 21);
			this.txtDias.TabIndex = 6;
			this.txtDias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDias_KeyDown);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(667, 39);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(112, 16);
			this.ultraLabel4.TabIndex = 122;
			this.ultraLabel4.Text = "Valor Cambiario:";
			// 
			// cmdEjecutarVerificadorCostos
			// 
			this.cmdEjecutarVerificadorCostos.AcceptsFocus = false;
			this.cmdEjecutarVerificadorCostos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColor = System.Drawing.SystemColors.Control;
			appearance4.BackColor2 = System.Drawing.Color.White;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.Color.LightGray;
			appearance4.BorderColor3DBase = System.Drawing.Color.Black;
			appearance4.Image = 2;
			this.cmdEjecutarVerificadorCostos.Appearance = appearance4;
			this.cmdEjecutarVerificadorCostos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdEjecutarVerificadorCostos.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdEjecutarVerificadorCostos.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdEjecutarVerificadorCostos.Location = new System.Drawing.Point(928, 3);
			this.cmdEjecutarVerificadorCostos.Name = "cmdEjecutarVerificadorCostos";
			this.cmdEjecutarVerificadorCostos.Size = new System.Drawing.Size(174, 26);
			this.cmdEjecutarVerificadorCostos.TabIndex = 111;
			this.cmdEjecutarVerificadorCostos.Text = "Ejecutar Verificador de Costos";
			this.cmdEjecutarVerificadorCostos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdEjecutarVerificadorCostos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdEjecutarVerificadorCostos.Click += new System.EventHandler(this.cmdEjecutarVerificadorCostos_Click);
			// 
			// txtCodigoProveedor
			// 
			this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.txtCodigoProveedor.Location = new System.Drawing.Point(76, 32);
			this.txtCodigoProveedor.MaxLength = 200;
			this.txtCodigoProveedor.Name = "txtCodigoProveedor";
			this.txtCodigoProveedor.Size = new System.Drawing.Size(56, 21);
			this.txtCodigoProveedor.TabIndex = 1;
			this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
			this.txtCodigoProveedor.Leave += new System.EventHandler(this.txtCodigoProveedor_Leave);
			this.txtCodigoProveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProveedor_Validating);
			// 
			// cbxFecha
			// 
			appearance8.ForeColor = System.Drawing.Color.Black;
			appearance8.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxFecha.Appearance = appearance8;
			this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxFecha.FormatString = "dd/MM/yyyy";
			this.cbxFecha.Location = new System.Drawing.Point(292, 3);
			this.cbxFecha.Name = "cbxFecha";
			this.cbxFecha.Size = new System.Drawing.Size(150, 21);
			this.cbxFecha.TabIndex = 4;
			this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
			// 
			// cbxPago
			// 
			appearance9.ForeColor = System.Drawing.Color.Black;
			appearance9.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxPago.Appearance = appearance9;
			this.cbxPago.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cbxPago.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.cbxPago.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem3.DataValue = 1;
			valueListItem3.DisplayText = "Contado";
			valueListItem4.DataValue = 2;
			valueListItem4.DisplayText = "Crédito";
			this.cbxPago.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
			this.cbxPago.Location = new System.Drawing.Point(257, 60);
			this.cbxPago.Name = "cbxPago";
			this.cbxPago.Size = new System.Drawing.Size(88, 21);
			this.cbxPago.TabIndex = 5;
			this.cbxPago.ValueChanged += new System.EventHandler(this.cbxPago_ValueChanged);
			this.cbxPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPago_KeyDown);
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(415, 64);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(28, 16);
			this.ultraLabel12.TabIndex = 117;
			this.ultraLabel12.Text = "dias";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(185, 64);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel11.TabIndex = 116;
			this.ultraLabel11.Text = "Forma Pago:";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(4, 57);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(68, 28);
			this.ultraLabel10.TabIndex = 115;
			this.ultraLabel10.Text = "Moneda de compra:";
			// 
			// txtNoDoc
			// 
			appearance10.ForeColor = System.Drawing.Color.Black;
			appearance10.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtNoDoc.Appearance = appearance10;
			this.txtNoDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.txtNoDoc.Location = new System.Drawing.Point(76, 4);
			this.txtNoDoc.Name = "txtNoDoc";
			this.txtNoDoc.Size = new System.Drawing.Size(152, 21);
			this.txtNoDoc.TabIndex = 0;
			this.txtNoDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoDoc_KeyDown);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(4, 8);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel9.TabIndex = 114;
			this.ultraLabel9.Text = "No. Doc:";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(482, 9);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel8.TabIndex = 113;
			this.ultraLabel8.Text = "No. Pedido:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(252, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel1.TabIndex = 112;
			this.ultraLabel1.Text = "Fecha:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(4, 25);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(68, 28);
			this.ultraLabel2.TabIndex = 110;
			this.ultraLabel2.Text = "Codigo Proveedor:";
			// 
			// txtNombreProveedor
			// 
			appearance2.FontData.BoldAsString = "True";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "SansSerif";
			appearance2.FontData.SizeInPoints = 8.25F;
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			appearance2.ForeColor = System.Drawing.Color.Black;
			appearance2.ForeColorDisabled = System.Drawing.Color.Black;
			appearance2.TextHAlignAsString = "Left";
			this.txtNombreProveedor.Appearance = appearance2;
			this.txtNombreProveedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsComprasPVDT1, "proveedores.nombre", true));
			this.txtNombreProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.txtNombreProveedor.Enabled = false;
			this.txtNombreProveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNombreProveedor.Location = new System.Drawing.Point(136, 32);
			this.txtNombreProveedor.Name = "txtNombreProveedor";
			this.txtNombreProveedor.ReadOnly = true;
			this.txtNombreProveedor.Size = new System.Drawing.Size(306, 21);
			this.txtNombreProveedor.TabIndex = 111;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(476, 37);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(117, 17);
			this.ultraLabel6.TabIndex = 125;
			this.ultraLabel6.Text = "Fecha Contable:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(477, 55);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(62, 30);
			this.ultraLabel3.TabIndex = 121;
			this.ultraLabel3.Text = "Moneda Sucursal:";
			// 
			// dsCompraProForma1
			// 
			this.dsCompraProForma1.DataSetName = "dsCompraProForma";
			this.dsCompraProForma1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCompraProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdGuardarCodigoBarra);
			this.pBottom.Controls.Add(this.cmdanular);
			this.pBottom.Controls.Add(this.ultraButton1);
			this.pBottom.Controls.Add(this.cmdGenerar);
			this.pBottom.Controls.Add(this.cmdImprimir);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Controls.Add(this.cmdSalvar);
			this.pBottom.Controls.Add(this.cmdNuevo);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 476);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(1107, 82);
			this.pBottom.TabIndex = 2;
			// 
			// cmdGuardarCodigoBarra
			// 
			this.cmdGuardarCodigoBarra.AcceptsFocus = false;
			appearance5.BackColor = System.Drawing.SystemColors.Control;
			appearance5.BackColor2 = System.Drawing.Color.White;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.BorderColor = System.Drawing.Color.LightGray;
			appearance5.BorderColor3DBase = System.Drawing.Color.Black;
			this.cmdGuardarCodigoBarra.Appearance = appearance5;
			this.cmdGuardarCodigoBarra.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdGuardarCodigoBarra.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdGuardarCodigoBarra.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdGuardarCodigoBarra.Location = new System.Drawing.Point(117, 37);
			this.cmdGuardarCodigoBarra.Name = "cmdGuardarCodigoBarra";
			this.cmdGuardarCodigoBarra.Size = new System.Drawing.Size(107, 40);
			this.cmdGuardarCodigoBarra.TabIndex = 115;
			this.cmdGuardarCodigoBarra.Text = "Guardar Codigo de Barra";
			this.cmdGuardarCodigoBarra.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdGuardarCodigoBarra.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdGuardarCodigoBarra.Click += new System.EventHandler(this.cmdGuardarCodigoBarra_Click);
			// 
			// cmdanular
			// 
			this.cmdanular.AcceptsFocus = false;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.Color.White;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.Color.LightGray;
			appearance6.BorderColor3DBase = System.Drawing.Color.Black;
			this.cmdanular.Appearance = appearance6;
			this.cmdanular.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdanular.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdanular.Enabled = false;
			this.cmdanular.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdanular.Location = new System.Drawing.Point(226, 37);
			this.cmdanular.Name = "cmdanular";
			this.cmdanular.Size = new System.Drawing.Size(107, 40);
			this.cmdanular.TabIndex = 114;
			this.cmdanular.Text = "Anular Compra";
			this.cmdanular.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdanular.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdanular.Visible = false;
			// 
			// ultraButton1
			// 
			this.ultraButton1.AcceptsFocus = false;
			appearance1.BackColor = System.Drawing.SystemColors.Control;
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.Color.LightGray;
			appearance1.BorderColor3DBase = System.Drawing.Color.Black;
			this.ultraButton1.Appearance = appearance1;
			this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultraButton1.Enabled = false;
			this.ultraButton1.ImageTransparentColor = System.Drawing.Color.Red;
			this.ultraButton1.Location = new System.Drawing.Point(335, 37);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(107, 40);
			this.ultraButton1.TabIndex = 113;
			this.ultraButton1.Text = "Productos Sin Foto";
			this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// cmdGenerar
			// 
			this.cmdGenerar.AcceptsFocus = false;
			appearance15.BackColor = System.Drawing.SystemColors.Control;
			appearance15.BackColor2 = System.Drawing.Color.White;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.Color.LightGray;
			appearance15.BorderColor3DBase = System.Drawing.Color.Black;
			appearance15.Image = 10;
			this.cmdGenerar.Appearance = appearance15;
			this.cmdGenerar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdGenerar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdGenerar.ImageTransparentColor = System.Drawing.Color.White;
			this.cmdGenerar.Location = new System.Drawing.Point(8, 37);
			this.cmdGenerar.Name = "cmdGenerar";
			this.cmdGenerar.Size = new System.Drawing.Size(107, 40);
			this.cmdGenerar.TabIndex = 112;
			this.cmdGenerar.Text = "Generar Compra (F3)";
			this.cmdGenerar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdGenerar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdGenerar.Visible = false;
			this.cmdGenerar.Click += new System.EventHandler(this.cmdGenerar_Click);
			// 
			// cmdImprimir
			// 
			this.cmdImprimir.AcceptsFocus = false;
			appearance16.BackColor = System.Drawing.SystemColors.Control;
			appearance16.BackColor2 = System.Drawing.Color.White;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16.BorderColor = System.Drawing.Color.LightGray;
			appearance16.BorderColor3DBase = System.Drawing.Color.Black;
			appearance16.Image = 2;
			this.cmdImprimir.Appearance = appearance16;
			this.cmdImprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.Enabled = false;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(444, 37);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(107, 40);
			this.cmdImprimir.TabIndex = 110;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			this.cmdImprimir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdImprimir_KeyDown);
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.AcceptsFocus = false;
			appearance17.BackColor = System.Drawing.SystemColors.Control;
			appearance17.BackColor2 = System.Drawing.Color.White;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance17.BorderColor = System.Drawing.Color.LightGray;
			appearance17.BorderColor3DBase = System.Drawing.Color.Black;
			appearance17.Image = 0;
			this.cmdCerrar.Appearance = appearance17;
			this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdCerrar.Location = new System.Drawing.Point(771, 37);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(107, 40);
			this.cmdCerrar.TabIndex = 109;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdSalvar
			// 
			this.cmdSalvar.AcceptsFocus = false;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.Color.White;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.BorderColor = System.Drawing.Color.LightGray;
			appearance11.BorderColor3DBase = System.Drawing.Color.Black;
			appearance11.Image = 3;
			this.cmdSalvar.Appearance = appearance11;
			this.cmdSalvar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdSalvar.Location = new System.Drawing.Point(662, 37);
			this.cmdSalvar.Name = "cmdSalvar";
			this.cmdSalvar.Size = new System.Drawing.Size(107, 40);
			this.cmdSalvar.TabIndex = 107;
			this.cmdSalvar.Text = "Salvar (F9)";
			this.cmdSalvar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdSalvar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
			// 
			// cmdNuevo
			// 
			this.cmdNuevo.AcceptsFocus = false;
			appearance12.BackColor = System.Drawing.SystemColors.Control;
			appearance12.BackColor2 = System.Drawing.Color.White;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.BorderColor = System.Drawing.Color.LightGray;
			appearance12.BorderColor3DBase = System.Drawing.Color.Black;
			appearance12.Image = 1;
			this.cmdNuevo.Appearance = appearance12;
			this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.cmdNuevo.Location = new System.Drawing.Point(553, 37);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(107, 40);
			this.cmdNuevo.TabIndex = 108;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// dsCompraP_Oem1
			// 
			this.dsCompraP_Oem1.DataSetName = "dsCompraP_Oem";
			this.dsCompraP_Oem1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCompraP_Oem1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dsCompraP_Producto1
			// 
			this.dsCompraP_Producto1.DataSetName = "dsCompraP_Producto";
			this.dsCompraP_Producto1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCompraP_Producto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cCompra_DetallePVDT1
			// 
			this.cCompra_DetallePVDT1.Connection = null;
			this.cCompra_DetallePVDT1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cCompra_DetallePVDT1.EsPedido = false;
			this.cCompra_DetallePVDT1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cCompra_DetallePVDT1.Location = new System.Drawing.Point(0, 88);
			this.cCompra_DetallePVDT1.MonedaCambio = null;
			this.cCompra_DetallePVDT1.Name = "cCompra_DetallePVDT1";
			this.cCompra_DetallePVDT1.NumeroDocumento = null;
			this.cCompra_DetallePVDT1.Pedido = null;
			this.cCompra_DetallePVDT1.Proveedor = null;
			this.cCompra_DetallePVDT1.Size = new System.Drawing.Size(1107, 388);
			this.cCompra_DetallePVDT1.Sucursal = null;
			this.cCompra_DetallePVDT1.TabIndex = 3;
			this.cCompra_DetallePVDT1.UlUserLogin = null;
			this.cCompra_DetallePVDT1.User = null;
			this.cCompra_DetallePVDT1.Enter += new System.EventHandler(this.cCompra_Detalle1_Enter);
			// 
			// cbxMonedaSucursal
			// 
			appearance13.ForeColor = System.Drawing.Color.Black;
			appearance13.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxMonedaSucursal.Appearance = appearance13;
			this.cbxMonedaSucursal.CheckedListSettings.CheckStateMember = "";
			this.cbxMonedaSucursal.DataMember = "monedas";
			this.cbxMonedaSucursal.DataSource = this.dsComprasPVDT1;
			this.cbxMonedaSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(406, 0);
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(474, 0);
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.cbxMonedaSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.cbxMonedaSucursal.DisplayMember = "descripcion";
			this.cbxMonedaSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.cbxMonedaSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cbxMonedaSucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbxMonedaSucursal.Location = new System.Drawing.Point(528, 60);
			this.cbxMonedaSucursal.Name = "cbxMonedaSucursal";
			this.cbxMonedaSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxMonedaSucursal.Size = new System.Drawing.Size(124, 22);
			this.cbxMonedaSucursal.TabIndex = 120;
			this.cbxMonedaSucursal.ValueMember = "codigomoneda";
			this.cbxMonedaSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMonedaSucursal_KeyDown);
			this.cbxMonedaSucursal.Validated += new System.EventHandler(this.cbxMonedaSucursal_Validated);
			// 
			// dsComprasPVDT1
			// 
			this.dsComprasPVDT1.DataSetName = "dsComprasPVDT";
			this.dsComprasPVDT1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cbxMoneda
			// 
			appearance14.ForeColor = System.Drawing.Color.Black;
			appearance14.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxMoneda.Appearance = appearance14;
			this.cbxMoneda.CheckedListSettings.CheckStateMember = "";
			this.cbxMoneda.DataMember = "monedas";
			this.cbxMoneda.DataSource = this.dsComprasPVDT1;
			this.cbxMoneda.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn5.Header.VisiblePosition = 1;
			ultraGridColumn6.Header.VisiblePosition = 2;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
			ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.cbxMoneda.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.cbxMoneda.DisplayMember = "descripcion";
			this.cbxMoneda.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.cbxMoneda.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cbxMoneda.Location = new System.Drawing.Point(76, 60);
			this.cbxMoneda.Name = "cbxMoneda";
			this.cbxMoneda.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxMoneda.Size = new System.Drawing.Size(99, 22);
			this.cbxMoneda.TabIndex = 3;
			this.cbxMoneda.ValueMember = "codigomoneda";
			this.cbxMoneda.ValueChanged += new System.EventHandler(this.cbxMoneda_ValueChanged);
			this.cbxMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMoneda_KeyDown);
			// 
			// cbxPedido
			// 
			appearance18.ForeColor = System.Drawing.Color.Black;
			appearance18.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxPedido.Appearance = appearance18;
			this.cbxPedido.CheckedListSettings.CheckStateMember = "";
			this.cbxPedido.DataMember = "pedidos";
			this.cbxPedido.DataSource = this.dsComprasPVDT1;
			this.cbxPedido.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand3.ColHeadersVisible = false;
			ultraGridColumn7.Header.Caption = "Número de Pedido";
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 3;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 4;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 5;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 6;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 7;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 8;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 9;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
			ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn18.Header.VisiblePosition = 1;
			ultraGridColumn19.Header.VisiblePosition = 2;
			ultraGridColumn20.Header.VisiblePosition = 3;
			ultraGridColumn21.Header.VisiblePosition = 4;
			ultraGridColumn22.Header.VisiblePosition = 5;
			ultraGridColumn23.Header.VisiblePosition = 6;
			ultraGridColumn24.Header.VisiblePosition = 7;
			ultraGridColumn25.Header.VisiblePosition = 8;
			ultraGridColumn26.Header.VisiblePosition = 9;
			ultraGridColumn27.Header.VisiblePosition = 10;
			ultraGridColumn28.Header.VisiblePosition = 11;
			ultraGridColumn29.Header.VisiblePosition = 12;
			ultraGridColumn30.Header.VisiblePosition = 13;
			ultraGridColumn31.Header.VisiblePosition = 14;
			ultraGridColumn32.Header.VisiblePosition = 15;
			ultraGridColumn33.Header.VisiblePosition = 16;
			ultraGridColumn34.Header.VisiblePosition = 17;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
			this.cbxPedido.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.cbxPedido.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.cbxPedido.DisplayMember = "numeropedido";
			this.cbxPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.cbxPedido.Location = new System.Drawing.Point(554, 5);
			this.cbxPedido.Name = "cbxPedido";
			this.cbxPedido.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxPedido.Size = new System.Drawing.Size(152, 22);
			this.cbxPedido.TabIndex = 2;
			this.cbxPedido.ValueMember = "numeropedido";
			this.cbxPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPedido_KeyDown);
			this.cbxPedido.Validating += new System.ComponentModel.CancelEventHandler(this.cbxPedido_Validating);
			this.cbxPedido.Validated += new System.EventHandler(this.cbxPedido_Validated);
			// 
			// frmCompraProFormaPVDT
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1107, 558);
			this.Controls.Add(this.cCompra_DetallePVDT1);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.pTop);
			this.KeyPreview = true;
			this.Name = "frmCompraProFormaPVDT";
			this.Text = "Compra Pro Forma PVDT";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompraProForma_KeyDown);
			this.pTop.ResumeLayout(false);
			this.pTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtFechaContable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGastosImportacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValorCambiarioMonedaSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPago)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
			this.pBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMonedaSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsComprasPVDT1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs whenever focus enters the detail control. The header row must exist before lines
        /// are typed, so it is saved on the first entry only.
        /// </summary>
        private void cCompra_Detalle1_Enter(object sender, System.EventArgs e)
        {
            if (!hSaved)
            {
                try
                {
                    this.SaveHeader();
                    // Stays false when SaveHeader throws, so the next entry into the detail
                    // control tries to save again.
                    hSaved = true;
                    // The brand and country lookups are loaded only when either table is empty,
                    // which avoids reloading them on later saves.
                    if (cCompra_DetallePVDT1.dsCompra.marcas.Rows.Count == 0 || cCompra_DetallePVDT1.dsCompra.paises_origen.Rows.Count == 0)
                    {
						this.cCompra_DetallePVDT1.CargarCombos_Pais_Marcas();
                    }
                }
                catch (GalnelinException ex)
                {
                    // The error is shown and focus still moves into the detail control; hSaved
                    // remains false.
                    AlertasSistema.Error("No se pudo almacenar el encabezado de la factura.\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Inserts or updates the pro-forma header, keyed by document number and supplier. When
        /// either field is empty nothing is saved, focus returns to the document number and the caller is told.
        /// </summary>
        void SaveHeader()
        {
            if (txtNoDoc.Text != "" && txtCodigoProveedor.Text != "")
            {
                // A fresh ComprasP each call, so no values are carried over from an earlier
                // document on the same form.
                cCompra = new ComprasP(pscConnection, soSucursal.NumSucursal,UsuarioLogueado);
                try
                {
                    // A record found for the same document and supplier is updated in place;
                    // otherwise a new one is inserted.
                    if (cCompra.RecuperarRegistro(txtNoDoc.Text, txtCodigoProveedor.Text))
                        cCompra.OperacionSql = Galnelin.Core.Tools.OperacionSql.Update;
                    else
                        cCompra.OperacionSql = Galnelin.Core.Tools.OperacionSql.Insert;

                    cCompra.NumeroDocumento = txtNoDoc.Text;
                    // Value casts need the combos to hold values of these types. A null purchase
                    // currency, payment type or days value cannot be unboxed to int, and the
                    // resulting exception is not a GalnelinException, so the callers' catch blocks
                    // do not handle it.
                    cCompra.CodigoProveedor = (string)txtCodigoProveedor.Value;
                    cCompra.Sucursal = soSucursal.NumSucursal;
                    cCompra.NumeroPedido = (string)cbxPedido.Value;
                    cCompra.CodigoMoneda = (int)cbxMoneda.Value;
                    cCompra.Fecha = Convert.ToDateTime(cbxFecha.Value);
                    cCompra.TipoCompra = (int)cbxPago.Value;
                    cCompra.DiasPlazo = (int)txtDias.Value;
                    // An empty import-cost box leaves CostoActual as it already is on the ComprasP
                    // object.
                    if (txtGastosImportacion.Text != string.Empty)
                        cCompra.CostoActual =Convert.ToDecimal(txtGastosImportacion.Value);
                    if (cbxMonedaSucursal.Text != string.Empty)
                    {
                        // A branch currency text that does not map to an integer value aborts the
                        // whole save, and is raised to the caller.
                        try { cCompra.MonedaSucursal = (int)cbxMonedaSucursal.Value; } 
                        catch 
                        { 
                            cbxMonedaSucursal.Focus(); 
                            CajaDialogo.Error("¡Seleccione la moneda de la sucursal!");
                            throw new GalnelinException("¡Seleccione la moneda de la sucursal!");
                        }    
                    }

                    // An empty exchange-rate box likewise leaves TasaCambio as it already is on
                    // the object.
                    if (txtValorCambiarioMonedaSucursal.Text != string.Empty)
                        cCompra.TasaCambio = Convert.ToDecimal(txtValorCambiarioMonedaSucursal.Value);

                    // The accounting date is cast directly, so dtFechaContable must hold a date
                    // when the header is saved.
                    cCompra.FechaContable = (DateTime)dtFechaContable.Value;
                    // The header is written inside its own transaction on the shared connection.
                    Devart.Data.PostgreSql.PgSqlTransaction trans = pscConnection.BeginTransaction();
                    if (cCompra.SalvarBaseDatos(trans))
                    {
                        trans.Commit();
                        // After a successful commit the key fields are locked so the stored key
                        // cannot change. Generate becomes visible and printing is enabled.
                        txtNoDoc.Enabled = false;
                        txtCodigoProveedor.Enabled = false;
                        cbxPedido.Enabled = false;
                        cmdGenerar.Visible = true;
                        cmdImprimir.Enabled = true;
                    }
                    else
                    {
                        trans.Rollback();
                        // On failure the transaction is rolled back and the message is rethrown as
                        // GalnelinException, which callers catch to show the error.
                        throw new GalnelinException(cCompra.Message);
                        
                    }
                }
                catch (GalnelinException ex)
                {
                    throw ex;
                }

            }
            else
            {
                // Focus goes back to the document number before the exception reaches the caller,
                // which shows the message.
                this.txtNoDoc.Focus();
                throw new GalnelinException("Debe ingresar el número de documento y el código de proveedor.");
            }
        }

        /// <summary>
        /// Counts compras_p rows that match the on-screen document, supplier and branch, and
        /// returns true for any count above zero. Database errors are rethrown as
        /// GalnelinException.
        /// </summary>
        bool isHeaderSaved()
        {
            PgSqlCommand cmd;
            string sSQL = "SELECT COUNT(*) FROM compras_p WHERE numerodocumento = :numerodocumento " +
                          "AND codigoproveedor = :codigoproveedor AND sucursal = :sucursal";
            cmd = new PgSqlCommand(sSQL,pscConnection);
            cmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNoDoc.Text;
            cmd.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = txtCodigoProveedor.Text;
            cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = soSucursal.NumSucursal;
            try
            {
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    return true;
            }
            catch (PgSqlException ex)
            {
                throw new GalnelinException(ex.Message);
            }
            return false;
        }

		/// <summary>
		/// Runs when focus leaves the supplier box. It first looks the document and supplier up in
		/// public.compras, the finished purchases table, and unlike the compras_p queries this
		/// lookup is not filtered by branch.
		/// </summary>
		private void txtCodigoProveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			PgSqlCommand cmdCompra = new PgSqlCommand("select numerodocumento, codigoproveedor from public.compras where numerodocumento = :numerodocumento and codigoproveedor = :codigoproveedor ", pscConnection);
			cmdCompra.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNoDoc.Text.Trim();
			cmdCompra.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = txtCodigoProveedor.Text.Trim();
			// The reader is closed in both branches before any other command runs on the same
			// connection.
			PgSqlDataReader reader = cmdCompra.ExecuteReader();

			if (reader.Read())
			{
				string numerodoc = reader.GetString(0);
				string codigoproveedor = reader.GetString(1);
				reader.Close();

				PgSqlCommand cmdProveedor = new PgSqlCommand("select nombre from public.proveedores where codigoproveedor = :codigo", pscConnection);
				cmdProveedor.Parameters.Add("codigo", PgSqlType.Char).Value = txtCodigoProveedor.Text.Trim();

				// A finished purchase already exists for this document and supplier. The
				// supplier's name is shown in a stop message and the whole form is reset through
				// cmdNuevo_Click.
				MessageBox.Show("La compra generada a " + cmdProveedor.ExecuteScalar().ToString() + " con el No." + txtNoDoc.Text.Trim() + " ya fue generada!!!\n\nSugerencia:\n\n*Debe anular esta compra.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.cmdNuevo_Click(sender, e);
			}
			else
			{
				reader.Close();
				PgSqlDataAdapter pgadapter = new PgSqlDataAdapter("SELECT * FROM proveedores WHERE codigoproveedor = :codigoproveedor;", this.pscConnection);

				pgadapter.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;

				// Detail tables are cleared before their header tables. pedidos has a
				// pedidos_pedidosdetalle relation in this dataset, as the order combo's child band
				// shows.
				dsComprasPVDT1.pedidosdetalle.Clear();
				dsComprasPVDT1.pedidos.Clear();
				dsComprasPVDT1.comprasdetalle_p.Clear();
				dsComprasPVDT1.compras_p.Clear();
				dsComprasPVDT1.proveedores.Clear();

				// A matching supplier fills proveedores, and txtNombreProveedor is bound to
				// proveedores.nombre so the name appears.
				pgadapter.Fill(dsComprasPVDT1, "proveedores");
				if (dsComprasPVDT1.proveedores.Rows.Count > 0)
				{
					// The detail control gets the document and supplier before LoadCompra, whose
					// LoadDetalle call runs with these values in place.
					cCompra_DetallePVDT1.NumeroDocumento = txtNoDoc.Text;
					cCompra_DetallePVDT1.Proveedor = txtCodigoProveedor.Text;
					if (!this.LoadCompra(this.txtNoDoc.Text, this.txtCodigoProveedor.Text))
					{
						// A new pro-forma gets default header values, and only in this case is the
						// supplier's order list loaded. An existing one locks the key fields
						// instead.
						this.NewCompra();
						this.BuscarPedidos();
					}
					else
					{
						this.txtNoDoc.Enabled = false;
						this.txtCodigoProveedor.Enabled = false;
						this.cbxPedido.Enabled = false;
					}
					// The cost checker, the detail control and the photo report become available
					// once a supplier is valid.
					this.cmdEjecutarVerificadorCostos.Enabled = true;
					this.cCompra_DetallePVDT1.Enabled = true;
					this.ultraButton1.Enabled = true;
				}
				else
				{
					AlertasSistema.Error("El codigo de proveedor no es valido, debe corregir este valor para continuar.");
					// Cancelling keeps focus in the supplier box. The detail control stays
					// disabled until a valid code is entered.
					e.Cancel = true;
					this.cCompra_DetallePVDT1.Enabled = false;
					this.txtCodigoProveedor.Text = "";
				}
			}
		}

        private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2 opens the code search form, prefilled with the current text when it is not blank,
            // and copies the chosen code back on OK.
            if (e.KeyCode == Keys.F2)
            {
                Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo f;
                if (txtCodigoProveedor.Text.Trim() == "")
                    f = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(pscConnection, soSucursal, 4, sUser);
                else
                    f = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(pscConnection, soSucursal, 4, sUser, txtCodigoProveedor.Text,null);
                if (f.ShowDialog(this) == DialogResult.OK)
                    txtCodigoProveedor.Text = f.Codigo;
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.cbxPedido.Focus();
            }
        }

        /// <summary>
        /// Fills pedidos from a database function for this supplier. Fill appends rows, so the
        /// caller clears pedidos first, as supplier validation does.
        /// </summary>
        void BuscarPedidos()
        {
            PgSqlDataAdapter pgadapter = new PgSqlDataAdapter("select * from public.ft_carga_lista_pedidos_proveedor (:codigoproveedor);",this.pscConnection);
            
            pgadapter.SelectCommand.Parameters.Add("codigoproveedor",PgSqlType.Char).Value=this.txtCodigoProveedor.Text;
            pgadapter.Fill(dsComprasPVDT1,"pedidos");
        }
        /// <summary>
        /// Returns true only when ComprasP finds the record and the compras_p query returns a row.
        /// In that case the header controls are filled, the lines are loaded and hSaved is set.
        /// </summary>
        bool LoadCompra(string sNumeroDoc, string sCodigoProveedor)
        {
            // Reset first so that a failed load leaves the form treated as unsaved.
            hSaved = false;
            PgSqlDataAdapter pgadapter = new PgSqlDataAdapter("SELECT * FROM compras_p WHERE numerodocumento = :numerodocumento " +
                "AND codigoproveedor = :codigoproveedor AND sucursal = :sucursal;",this.pscConnection);
            pgadapter.SelectCommand.Parameters.Add("numerodocumento",PgSqlType.VarChar).Value = sNumeroDoc;
            pgadapter.SelectCommand.Parameters.Add("codigoproveedor",PgSqlType.Char).Value = sCodigoProveedor;
            pgadapter.SelectCommand.Parameters.Add("sucursal",PgSqlType.Char).Value = soSucursal.NumSucursal;
            // The previous document's lines and header are removed so Fill does not mix two
            // documents.
            dsComprasPVDT1.comprasdetalle_p.Clear();
            dsComprasPVDT1.compras_p.Clear();
            pgadapter.Fill(dsComprasPVDT1,"compras_p");
            cCompra = new ComprasP(pscConnection, soSucursal.NumSucursal,UsuarioLogueado);
            if (cCompra.RecuperarRegistro(sNumeroDoc,sCodigoProveedor))
            {
                if (dsComprasPVDT1.compras_p.Rows.Count > 0)
                {
                    compras_pvdt.dsComprasPVDT.compras_pRow row = (compras_pvdt.dsComprasPVDT.compras_pRow)dsComprasPVDT1.compras_p.Rows[0];
                    if (!row.IsnumeropedidoNull())
                    {
                        cbxPedido.Value = row.numeropedido;
                        // Tells the detail control whether this pro-forma is tied to an order.
                        this.cCompra_DetallePVDT1.EsPedido = true;
                    }
                    else
                        this.cCompra_DetallePVDT1.EsPedido = false;
                    cbxMoneda.Value = row.codigomoneda;
                    cbxFecha.Value = row.fecha;
                    cbxPago.Value = row.tipocompra;
                    txtDias.Value = row.diasplazo;

                    // Typed-row getters throw when a column is DBNull. Each of these three
                    // optional columns is read in its own try, so a null value leaves its control
                    // as it was and the load continues.
                    try
                    {
                        cbxMonedaSucursal.Value = row.moneda_sucursal;
                    }
                    catch { }

                    try
                    {
                        txtValorCambiarioMonedaSucursal.Text = row.tasa_cambio.ToString();
                    }
                    catch { }

                    try
                    {
                        txtGastosImportacion.Text = row.costo_actual.ToString();
                    }
                    catch { }
                    // This column has no such guard, so the stored row must have an accounting
                    // date.
                    dtFechaContable.Value = row.fecha_contable;

                    // Lines are loaded after the header controls are set.
                    cCompra_DetallePVDT1.LoadDetalle();

                    cmdImprimir.Enabled = true;
                    this.cmdGenerar.Visible = true;
                    hSaved = true;
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Adds an unsaved compras_p row that holds only the key fields. Nothing is written until
        /// SaveHeader runs.
        /// </summary>
        void NewCompra()
        {
            dsComprasPVDT1.comprasdetalle_p.Clear();
            dsComprasPVDT1.compras_p.Clear();

            compras_pvdt.dsComprasPVDT.compras_pRow row = dsComprasPVDT1.compras_p.Newcompras_pRow();

            row.codigoproveedor = txtCodigoProveedor.Text;
            row.numerodocumento = txtNoDoc.Text;
            row.sucursal = soSucursal.NumSucursal;

            dsComprasPVDT1.compras_p.Rows.Add(row);
            // The default purchase currency is the monedas row whose descripcion is exactly
            // 'Dolar'. Indexing [0] requires that row to exist.
            System.Data.DataRow[] monedas = dsComprasPVDT1.monedas.Select("descripcion = 'Dolar'");
            cbxMoneda.Value = monedas[0]["codigomoneda"];
            // Setting 1 ("Contado" in the value list) fires cbxPago_ValueChanged, which disables
            // txtDias. The 30 below is kept but cannot be edited until the payment type changes.
            cbxPago.Value = 1;
            txtDias.Value = 30;
        }

        /// <summary>
        /// A non-blank order must be present in the pedidos rows loaded for this supplier.
        /// Otherwise validation is cancelled and focus stays. A blank value clears EsPedido.
        /// </summary>
        private void cbxPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbxPedido.Value != null && cbxPedido.Value != System.DBNull.Value && ((string)cbxPedido.Value).Trim() != "")
            {
                if (dsComprasPVDT1.pedidos.Select("numeropedido = '" + (string)cbxPedido.Value + "'").Length == 0)
                {
                    AlertasSistema.Error("El pedido ingresado no existe para el proveedor seleccionado.");
                    e.Cancel = true;
                }
                else
                    this.cCompra_DetallePVDT1.EsPedido = true;
            }
            else
                this.cCompra_DetallePVDT1.EsPedido = false;
        }

        /// <summary>
        /// Runs only for a non-blank order. It appends that order's pedidosdetalle rows for this
        /// supplier, records the order, and saves the header right away.
        /// </summary>
        private void cbxPedido_Validated(object sender, System.EventArgs e)
        {
            if (cbxPedido.Value != null && cbxPedido.Value != System.DBNull.Value && (string)cbxPedido.Value != "")
            {
                PgSqlDataAdapter pad = new PgSqlDataAdapter("SELECT * FROM pedidosdetalle WHERE numeropedido = :numeropedido AND codigoproveedor = :codigoproveedor", pscConnection);
                pad.SelectCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = cbxPedido.Value;
                pad.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = txtCodigoProveedor.Text;
                pad.Fill(dsComprasPVDT1, "pedidosdetalle");
                this.sPedido = (string)cbxPedido.Value;
                try
                {
                    SaveHeader();
                }
                catch (GalnelinException ex)
                {
                    AlertasSistema.Error("No se pudo almacenar el encabezado de la factura.\n" + ex.Message);
                }
                // The order reaches the detail control even when the header save above failed,
                // because this line follows the catch block.
                cCompra_DetallePVDT1.Pedido = sPedido;
            }
        }

        private void cbxMoneda_ValueChanged(object sender, System.EventArgs e)
        {
            if (cbxMoneda.Value != null)
            {
                // A new MonedaCambio is built for each change of purchase currency and shared with
                // the detail control. This also runs when NewCompra or LoadCompra set the value.
                this.mcCambio = new MonedaCambio(pscConnection, (int)cbxMoneda.Value);
                this.cCompra_DetallePVDT1.MonedaCambio = this.mcCambio;
            }
        }

        private void cbxPago_ValueChanged(object sender, System.EventArgs e)
        {
            // The value list holds 1 and 2. Only 1 disables the credit-days box.
            if ((int)cbxPago.Value == 1)
                txtDias.Enabled = false;
            else
                txtDias.Enabled = true;
        }

        /// <summary>
        /// Reset shared by the New button, F8 and the duplicate-purchase path in supplier
        /// validation.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            this.txtNoDoc.Enabled = true;
            this.txtCodigoProveedor.Enabled = true;
            this.cbxPedido.Enabled = true;
            this.ultraButton1.Enabled = false;
            this.cmdEjecutarVerificadorCostos.Enabled = false;
            cCompra = new ComprasP(pscConnection, soSucursal.NumSucursal,UsuarioLogueado);
            // Clear empties every table, monedas included, which is why LoadTables runs again
            // below.
            dsComprasPVDT1.Clear();

            hSaved = false;
            this.LoadComponents();
            this.LoadTables();
            // The detail control is given the connection, branch and dataset again after the
            // reset.
            this.cCompra_DetallePVDT1.Connection = pscConnection;
            this.cCompra_DetallePVDT1.Sucursal = soSucursal;
            this.cCompra_DetallePVDT1.dsCompra = dsComprasPVDT1;
            cbxPedido.Value = "";
            txtNoDoc.Text = "";
            txtCodigoProveedor.Text = "";
			txtGastosImportacion.Value = 0;
			txtValorCambiarioMonedaSucursal.Value = 0;
			cbxMonedaSucursal.Text = "";
            this.txtNoDoc.Focus();
        }

        private void txtNoDoc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return-key chain: document, supplier, order, purchase currency, date, payment type,
            // days (only when enabled), branch currency, exchange value, import costs, then the
            // detail control.
            if (e.KeyCode == Keys.Return)
            {
                this.txtCodigoProveedor.Focus();
            }
        }

        private void cbxPedido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cbxMoneda.Focus();
        }

        private void cbxMoneda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cbxFecha.Focus();
        }

        private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cbxPago.Focus();
        }

        private void cbxPago_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When credit days are disabled, the chain skips straight to the branch currency.
                if (this.txtDias.Enabled)
                    this.txtDias.Focus();
                else
                    this.cbxMonedaSucursal.Focus();
            }
        }

        /// <summary>
        /// Return moves focus into the detail control.
        /// </summary>
        private void chkEtiquetas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cCompra_DetallePVDT1.Focus();
            }
        }

        /// <summary>
        /// The two numeric boxes are trial-converted first, so a bad number stops here with focus
        /// on that box before anything is written.
        /// </summary>
        private void cmdSalvar_Click(object sender, System.EventArgs e)
        {
			if (this.txtGastosImportacion.Text != string.Empty)
			{
				try
				{
					Convert.ToDecimal(this.txtGastosImportacion.Value);
				}
				catch
				{
					CajaDialogo.Error("¡El número Ingresado en Gastos de Importación no es válido!");
					this.txtGastosImportacion.Focus();
					return;
				}
			}
			if (this.txtValorCambiarioMonedaSucursal.Text != string.Empty)
			{
				try
				{
					Convert.ToDecimal(this.txtValorCambiarioMonedaSucursal.Value);
				}
				catch
				{
					CajaDialogo.Error("¡El número Ingresado en Valor Cambiario no es válido!");
					this.txtValorCambiarioMonedaSucursal.Focus();
					return;
				}
			}
            try
            {
                // The header is saved before marked lines are deleted. When SaveHeader throws, the
                // deletion and the reload are skipped and the message is shown as not saved.
                this.SaveHeader();
                cCompra_DetallePVDT1.DeleteMarked();
                AlertasSistema.Saved();
                cCompra_DetallePVDT1.LoadDetalle();
            }
            catch (GalnelinException ex)
            {
                AlertasSistema.NotSaved(ex.Message);
            }
        }

        /// <summary>
        /// Checks run in this order: brands, products, required header values, confirmation of the
        /// accounting date, then the database cost recalculation. Any failure returns before the
        /// purchase object is built.
        /// </summary>
        private void cmdGenerar_Click(object sender, System.EventArgs e)
        {
			if (verificadorDeMarca())
			{
				CajaDialogo.Exclamation("Algunas marcas son erroneas");
				return;
			}

			if (verificadorProducto())
			{
				CajaDialogo.Exclamation("Algunos productos son erroneos");
				return;
			}
			
			if (this.txtGastosImportacion.Text == string.Empty ||
				this.txtValorCambiarioMonedaSucursal.Text == string.Empty ||
				this.cbxMonedaSucursal.Text == string.Empty)
            {
                CajaDialogo.Error("¡No puede generar la compra sin antes definir algunos datos!" +
                                "\nGastos de Importacion, Valor Cambiario en la Sucursal y Tipo de Moneda en la sucursal.");                
                return;
            }

			if (CajaDialogo.Question("¿La fecha: "+this.dtFechaContable.Value.ToString() + " es la fecha Contable Correcta?") != DialogResult.Yes)
			{
				this.dtFechaContable.Focus();
				return;
			}

            // The recalculation commits its own transaction. Its results stay stored even if the
            // user answers No to the next question.
            if (!this.CalcularDetalleCostoIncluyendoGastosImportacion())
                return;

			if (AlertasSistema.Question("¿Está seguro que desea crear la compra basada en esta compra pro forma?") == DialogResult.Yes)
			{
				// Takes the first compras_p row, so a header must already be loaded or created.
				compras_pvdt.dsComprasPVDT.compras_pRow pfrow = (compras_pvdt.dsComprasPVDT.compras_pRow)dsComprasPVDT1.compras_p.Rows[0];
				ComprasP compra = new ComprasP(pscConnection, soSucursal.NumSucursal,UsuarioLogueado);
				compra.NumeroDocumento = pfrow.numerodocumento;
				compra.CodigoProveedor = pfrow.codigoproveedor;
				if (!pfrow.IsnumeropedidoNull())
					compra.NumeroPedido = pfrow.numeropedido;
				try
				{
					compra.Fecha = pfrow.fecha;
				}
				catch
				{
					compra.Fecha = Convert.ToDateTime(this.cbxFecha.Value);
				}
				// These assignments come after the ones from the stored row, so the values in the
				// header controls are what the new purchase carries.
				compra.NumeroPedido = (string)cbxPedido.Value;
				compra.CodigoMoneda = (int)cbxMoneda.Value;
				compra.Fecha = Convert.ToDateTime(cbxFecha.Value);
				compra.TipoCompra = (int)cbxPago.Value;
				compra.DiasPlazo = (int)txtDias.Value;


				decimal CostoActual = 0;
				decimal TasaCambio = 0;
				// Both numbers were checked as non-empty earlier; a failed conversion stops
				// generation with a message.
				try
				{
					CostoActual = Convert.ToDecimal(this.txtGastosImportacion.Value);
					TasaCambio = Convert.ToDecimal(this.txtValorCambiarioMonedaSucursal.Value);
				}
                catch
                {
                    CajaDialogo.Error("Revise la cantidad ingresada en Gastos y Valor Cambiario,\nparece que hay un valor erroneo. Digite un valor válido.");
				    return;
                }

				compra.MonedaSucursal = (int)cbxMonedaSucursal.Value;
				compra.CostoActual = CostoActual;
				compra.TasaCambio = TasaCambio;
				compra.FechaContable = (DateTime)this.dtFechaContable.Value;

				// Each comprasdetalle_p row becomes one detail of the new purchase, with its
				// product taken from the detail control's product cache.
				foreach (compras_pvdt.dsComprasPVDT.comprasdetalle_pRow dr in dsComprasPVDT1.comprasdetalle_p.Rows)
				{
					ComprasDetalleP detalle = compra.Detalle.NewDetalle(dr.codigoproveedor, dr.numerodocumento);
					detalle.Oem = dr.oem;
					detalle.Producto = cCompra_DetallePVDT1.ProductosCache.Get(dr.codigoproducto, false);
					detalle.Cantidad = dr.cantidad;

					detalle.PrecioCosto = dr.preciocosto;
					detalle.CostoProducto = dr.costoproducto;

					detalle.Sucursal = soSucursal.NumSucursal;
					detalle.CostoViejo = dr.costoviejo;
					// The purchase price is taken from preciocosto, the same value as PrecioCosto.
					detalle.PrecioCompra = dr.preciocosto;

					ComprasDetalleP temporal = new ComprasDetalleP(pscConnection);

					// When the stored line can be found by its transaction number, its configured
					// average cost and extra margin are copied across.
					if (temporal.RecuperarRegistro(dr.numerotransaccion))
					{
						detalle.CostoPromedioConfigurado = temporal.CostoPromedioConfigurado;
						detalle.UtilidadAdicionalConfigurada = temporal.UtilidadAdicionalConfigurada;
					}


					if (compra.CodigoMoneda == 2) //Si es moneda Dollar conbertir el precio de compra a córdobas:
					{
						detalle.TasaCambioPrecioCompra = detalle.Producto.Consultar_Tasa_cambio_dollar_Por_Familia(detalle.Producto.Familia.CodigoFamilia);
					}
					else //Caso contrario no hay conversión.
					{
						detalle.TasaCambioPrecioCompra = 1;
					}
                  // Typed getters throw on DBNull, and a throw skips the rest of this block. For
                  // example, a null tasa_cambio keeps CostoActualTMP but leaves TasaCambio,
                  // MonedaSucursal and FechaContable unset.
                  try
                   {
                    detalle.CostoActualTMP = dr.costo_actual;
                    detalle.TasaCambio = dr.tasa_cambio;
                    detalle.MonedaSucursal = dr.moneda_sucursal;
                    detalle.FechaContable = dr.fecha_contable;
                   }
                  catch
                  {}
				   detalle.Marca = dr.marca;
				   detalle.PaisOrigen = dr.paisorigenid;
				   // costopedido and cantidadpedido are copied only when cantidadpedido is not
				   // null.
				   if (!dr.IscantidadpedidoNull())
				   {
					   detalle.CostoPedido = dr.costopedido;
					   detalle.CantidadPedido = dr.cantidadpedido;
				   }
				}

				// An empty string is passed when no order is selected.
				string pedido = "";
				if(cbxPedido.Value != null)
					pedido = cbxPedido.Value.ToString();

				// The invoice form opens as a sibling MDI child on the same connection. Closing
				// this form does not close the connection, because usandoPool is false.
				frmIngresoFactura f = new frmIngresoFactura(pscConnection, compra, sUser, UsuarioLogueado, txtCodigoProveedor.Text, pedido);
				f.MdiParent = this.MdiParent;
				f.Show();
				this.Close();
			}

        }

        /// <summary>
        /// Return from credit days moves to the branch currency combo.
        /// </summary>
        private void txtDias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cbxMonedaSucursal.Focus();
        }

        /// <summary>
        /// Opens the pro-forma report for the on-screen document, supplier and branch as an MDI
        /// child, after the user confirms.
        /// </summary>
        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            if (AlertasSistema.Question("Desea imprimir el reporte de la compra pro forma?") == DialogResult.Yes)
            {
                Galnelin.Reportes.frmReporteador f = new Galnelin.Reportes.frmReporteador(
                    new Galnelin.Reportes.rptComprasP(pscConnection, txtNoDoc.Text, txtCodigoProveedor.Text, soSucursal.NumSucursal));
                f.MdiParent = this.MdiParent;
                f.Show();
            }
        }

        /// <summary>
        /// Return on the print button moves focus into the detail control.
        /// </summary>
        private void cmdImprimir_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cCompra_DetallePVDT1.Focus();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control. The button handlers
        /// are called directly, so a shortcut runs even while its button is hidden or disabled.
        /// </summary>
        private void frmCompraProForma_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F12:
                    this.cmdCerrar_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F8:
                    this.cmdNuevo_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F9:
                    this.cmdSalvar_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F11:
                    this.cmdImprimir_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F3 :
                    this.cmdGenerar_Click(sender, EventArgs.Empty);
					break;
            }
        }

		/// <summary>
		/// Parses the text returned by ft_existe_marca as a boolean; "True" gives true. Any error
		/// is shown and false is returned, so the brand is then flagged.
		/// </summary>
		private bool consultaMarca(string dato)
		{
			PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM public.ft_existe_marca(:p_dato);", this.pscConnection);
			cmd.Parameters.Add("p_dato", PgSqlType.VarChar).Value = dato;
			try
			{
			   return bool.Parse((cmd.ExecuteScalar()).ToString());
			}
			catch (Exception ex) { CajaDialogo.Error(ex.Message); }
			return false;
		}

		/// <summary>
		/// Returns the function's text result, or "" after showing an error. The caller treats
		/// anything other than "CORRECTO" as a failing product.
		/// </summary>
		private string consultaProducto(string dato)
		{
			PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM public.ft_existe_producto(:p_dato)", this.pscConnection);
			cmd.Parameters.Add("p_dato", PgSqlType.VarChar).Value = dato;
			try
			{
				return cmd.ExecuteScalar().ToString();
			}
			catch (Exception ex) { CajaDialogo.Error(ex.Message); }
			return "";
		}

		/// <summary>
		/// First resets every brand cell to lavender so earlier red marks disappear, then paints
		/// failing brands red. Returns true when at least one row failed.
		/// </summary>
		private bool verificadorDeMarca()
		{
			bool resultado = false;
			foreach (UltraGridRow row in this.cCompra_DetallePVDT1.grdDetalle.Rows)
			{
				row.Cells["marca"].Appearance.BackColor = Color.Lavender;
			}

			foreach (UltraGridRow row in cCompra_DetallePVDT1.grdDetalle.Rows)
			{
				if (!this.consultaMarca(row.Cells["marca"].Text))
				{
					row.Cells["marca"].Appearance.BackColor = Color.Red;
					resultado = true;
				}
			}
			return resultado;
		}

		/// <summary>
		/// Same pattern for product codes: reset to lavender with no tooltip, then blue with the
		/// function's message as tooltip. The function is called a second time for each failing row
		/// to get that text.
		/// </summary>
		private bool verificadorProducto()
		{
			bool resultado = false;
			foreach (UltraGridRow row in this.cCompra_DetallePVDT1.grdDetalle.Rows)
			{
				row.Cells["codigoproducto"].Appearance.BackColor = Color.Lavender;
				row.Cells["codigoproducto"].ToolTipText = "";
			}

			foreach (UltraGridRow row in this.cCompra_DetallePVDT1.grdDetalle.Rows)
			{
				if (consultaProducto(row.Cells["codigoproducto"].Text) != "CORRECTO")
				{
					row.Cells["codigoproducto"].Appearance.BackColor = Color.Blue;
					row.Cells["codigoproducto"].ToolTipText = consultaProducto(row.Cells["codigoproducto"].Text);
					resultado = true;
				}
			}
			return resultado;
		}

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the report of products without photos for this document and supplier.
        /// </summary>
        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            Galnelin.Reportes.frmReporteador f = new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.rptProductosSinFoto(txtNoDoc.Text.Trim(), txtCodigoProveedor.Text.Trim(), pscConnection, 1));
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void txtCodigoProveedor_Leave(object sender, System.EventArgs e)
        {
        }

        private void cCompra_Detalle1_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Default button is No. All rows are written in one transaction, so one failing row rolls
        /// back every barcode update.
        /// </summary>
        private void cmdGuardarCodigoBarra_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Desea guardar los codigo de barra ingresados", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                PgSqlTransaction transaccion = pscConnection.BeginTransaction();
                try
                {
                    foreach (UltraGridRow row in cCompra_DetallePVDT1.grdDetalle.Rows)
                    {
                        PgSqlCommand cmd = new PgSqlCommand("select * from public.sp_actualizarcodigobarra (:codigoproducto, :codigobarra, :cantidaditems)", pscConnection);
                        cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = (row.Cells["codigoproducto"].Value).ToString().Trim();
                        cmd.Parameters.Add("codigobarra", PgSqlType.VarChar).Value = row.Cells["codigobarra"].Value;
                        // An empty item count is sent as 0.
                        if (row.Cells["cantidadcodigobarra"].Value == System.DBNull.Value)
                        {
                            cmd.Parameters.Add("cantidaditems", PgSqlType.Int).Value = 0;
                        }
                        else
                        {
                            cmd.Parameters.Add("cantidaditems", PgSqlType.Int).Value = row.Cells["cantidadcodigobarra"].Value;
                        }
                        cmd.ExecuteNonQuery();
                    }
                    transaccion.Commit();
                    MessageBox.Show("Codigo de barra Guardados Satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    transaccion.Rollback();
                    MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
                }
            }

        }

        /// <summary>
        /// The brand and product checks run first only to color the grid; their results do not stop
        /// the cost check.
        /// </summary>
        private void cmdEjecutarVerificadorCostos_Click(object sender, System.EventArgs e)
        {
			this.verificadorDeMarca();
			this.verificadorProducto();

            if (this.cCompra_DetallePVDT1.grdDetalle.Rows.Count > 0 && CajaDialogo.Question("¿Desea ejecutar el verificador de costos?\n Ayuda: Esta herramienta se encarga de verificar el costo actual del producto y el nuevo costo de adquisición segun la compra en curso, indicando cuando un producto sube o baja en comparación con el costo actual.") == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (UltraGridRow row in cCompra_DetallePVDT1.grdDetalle.Rows)
                {
                    // The connection is reopened inside the loop if it has been closed.
                    if (pscConnection.State != ConnectionState.Open)
                    {
                        pscConnection.Open();
                    }

                    PgSqlCommand cmd = new PgSqlCommand("select * from public.sp_verificador_costo (  :codigoproducto ,  :preciocosto ,  :costopedido)", pscConnection);
                    cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = (row.Cells["codigoproducto"].Value).ToString().Trim();
                    cmd.Parameters.Add("preciocosto", PgSqlType.Numeric).Value = row.Cells["preciocosto"].Value;
                    cmd.Parameters.Add("costopedido", PgSqlType.Numeric).Value = row.Cells["costopedido"].Value;

                    // The function's result colors the row selector: 0 uses the Control color, 1
                    // red, 2 green. The cost rules below depend on that color.
                    switch (Convert.ToInt32(cmd.ExecuteScalar()))
                    {
                        case 0:
                            row.RowSelectorAppearance.BackColor = Color.FromName(Infragistics.Win.SystemColor.Control.ToString());
                            break;
                        case 1:
                            row.RowSelectorAppearance.BackColor = Color.Red;
                            break;
                        case 2:
                            row.RowSelectorAppearance.BackColor = Color.Green;
                            break;
                    }

                    // These grid events are switched off while costoproducto is written, so the
                    // detail control's handlers do not react to the change, and they are switched
                    // back on after each row.
                    cCompra_DetallePVDT1.grdDetalle.EventManager.SetEnabled(GridEventIds.InitializePrintPreview, false);
                    cCompra_DetallePVDT1.grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellActivate, false);
                    cCompra_DetallePVDT1.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);

                    // With no stock, the cost is simply the purchase price. Red rows with stock
                    // also take the purchase price.
                    if (Convert.ToInt32(row.Cells["inventario"].Value) <= 0)
                    {
                        row.Cells["costoproducto"].Value = row.Cells["preciocosto"].Value;
                    }
                    else
                    {
                        if (row.RowSelectorAppearance.BackColor == Color.Red)
                        {
                            row.Cells["costoproducto"].Value = row.Cells["preciocosto"].Value;
                        }

                        if (row.RowSelectorAppearance.BackColor == Color.Green)
                        {
                            // Green rows take a weighted average of old stock and the incoming
                            // quantity. For example, costoviejo 10 with inventario 4 and
                            // preciocosto 16 with cantidad 2 gives (40 + 32) / 6 = 12.
                            row.Cells["costoproducto"].Value = ((((Convert.ToDecimal(row.Cells["costoviejo"].Value) * Convert.ToInt32(row.Cells["inventario"].Value)) + (Convert.ToDecimal(row.Cells["preciocosto"].Value) * Convert.ToInt32(row.Cells["cantidad"].Value)))) / (Convert.ToInt32(row.Cells["inventario"].Value) + Convert.ToInt32(row.Cells["cantidad"].Value)));
                            row.Update();
                        }
                    }

                    cCompra_DetallePVDT1.grdDetalle.EventManager.SetEnabled(GridEventIds.InitializePrintPreview, true);
                    cCompra_DetallePVDT1.grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellActivate, true);
                    cCompra_DetallePVDT1.grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
                }
                // After every row is processed, the detail control saves the changed costs.
                cCompra_DetallePVDT1.SalvarDatos();
            }
        }

        private void txtGastosImportacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void txtGastosImportacion_Leave(object sender, System.EventArgs e)
        {
        }

        private void txtValorCambiarioMonedaSucursal_Leave(object sender, System.EventArgs e)
        {
        }

        private void txtValorCambiarioMonedaSucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void txtGastosImportacion_Validated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Este metodo Obtiene la tasa de cambio de la moneda de sucursal y el gasto de importación de las cajas de Texto 
        /// y actuliza el costo en córdobas y dólares en base a estas dos variables.  
        /// </summary>
        private bool CalcularDetalleCostoIncluyendoGastosImportacion()
        {
            // Opens the shared connection when it is not already open.
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();

            bool succes = false;

            // The exchange value, the import costs and the branch currency are all required; a
            // missing one shows a message and returns false.
            if (string.IsNullOrEmpty(txtValorCambiarioMonedaSucursal.Text) || string.IsNullOrEmpty(txtGastosImportacion.Text) || cbxMonedaSucursal.Value == null || cbxMonedaSucursal.Value == DBNull.Value)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡Debe Ingresar la tasa cambiaria, los gastos de importacion y seleccionar la moneda de sucursal!");
                return succes;
            }
            else
            {
                decimal tasaCambio = 0;
                decimal gastosImportacion = 0;

                try
                {
                    tasaCambio = Convert.ToDecimal(txtValorCambiarioMonedaSucursal.Value);
                    gastosImportacion = Convert.ToDecimal(txtGastosImportacion.Value);

                    // The database runs only when the branch currency is above 0, the rate is
                    // above 0, the costs are 0 or more and the purchase currency is at least 1. A
                    // rate of 0 returns false with no message, so generation stops silently.
                    if (Convert.ToInt32(cbxMonedaSucursal.Value) > 0 && tasaCambio > 0 && gastosImportacion >= 0 && Convert.ToInt32(cbxMoneda.Value) >= 1)
                    {
                        // The using block disposes the transaction once it has been committed or
                        // rolled back.
                        using (Devart.Data.PostgreSql.PgSqlTransaction trans = pscConnection.BeginTransaction())
                        {
                            try
                            {
                                PgSqlCommand comando = new PgSqlCommand(@"select * from public.ft_calcula_costo_producto_incluyendo_gastos_importacion (
                                                                                                                          :p_numero_doc,
                                                                                                                          :p_total_gastos,
                                                                                                                          :p_tasa,
                                                                                                                          :p_tot_compra,
                                                                                                                          :p_moneda_id,
                                                                                                                          :p_codigo_proveedor,
                                                                                                                          :p_fecha,
                                                                                                                          :p_sucursal);",
                                                                                                                          pscConnection);
                                comando.Parameters.Add("p_numero_doc", PgSqlType.VarChar).Value = txtNoDoc.Text;
                                comando.Parameters.Add("p_total_gastos", PgSqlType.Numeric).Value = gastosImportacion;
                                comando.Parameters.Add("p_tasa", PgSqlType.Numeric).Value = tasaCambio;
                                // The purchase total is read from the detail control's total text.
                                comando.Parameters.Add("p_tot_compra", PgSqlType.Numeric).Value = Convert.ToDecimal(this.cCompra_DetallePVDT1.TxtTotal);
                                comando.Parameters.Add("p_moneda_id", PgSqlType.Int).Value = Convert.ToInt32(this.cbxMonedaSucursal.Value);
                                comando.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text;
                                comando.Parameters.Add("p_fecha", PgSqlType.Date).Value = this.dtFechaContable.Value;
                                comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;
                                comando.ExecuteNonQuery();

                                // The commit comes before LoadDetalle so the grid shows the costs
                                // the function stored.
                                trans.Commit();
                                succes = true;
                                //Cargar calculos en Grilla detalle:
                                this.cCompra_DetallePVDT1.LoadDetalle();

                            }
                            catch (Exception xg)
                            {
                                succes = false;
                                trans.Rollback();
                                global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡NO se pudo efectual el calculo!", xg);
                            }
                        }
                    }
                }
                catch
                {
                    // A conversion failure ends here and false is returned.
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡Aún hay un problema de conversion para efectuar calculos en la compra proforma! Revise que los valores de Gastos de Importacion y Tasa de cambio sean valores Numericos Correctos.");
                }
            }
            return succes;
        }

        private void txtValorCambiarioMonedaSucursal_Validated(object sender, System.EventArgs e)
        {
          
        }

        private void cbxMonedaSucursal_Validated(object sender, System.EventArgs e)
        {
        }

        private void cCompra_Detalle1_Load_1(object sender, System.EventArgs e)
        {
        }

        private void dtFechaContable_ValueChanged(object sender, System.EventArgs e)
        {

        }

		/// <summary>
		/// Return from the branch currency moves to the exchange value.
		/// </summary>
		private void cbxMonedaSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.txtValorCambiarioMonedaSucursal.Focus();
		}

		/// <summary>
		/// Return from the exchange value moves to the import costs.
		/// </summary>
		private void txtValorCambiarioMonedaSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.txtGastosImportacion.Focus();
		}

		/// <summary>
		/// Return from import costs ends the chain inside the detail control. Entering it saves the
		/// header when that has not happened yet.
		/// </summary>
		private void txtGastosImportacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.cCompra_DetallePVDT1.Focus();
		}



    }
}
