/*
 * Records a pro forma purchase, keyed by a document number and a supplier, and saves each detail
 * line to the database as soon as its grid row is committed. Validating the supplier either
 * reloads an existing purchase or starts a new one and offers that supplier's pedidos whose estado
 * is 'c'; choosing one copies its lines into the purchase. Grid edits run lookups in the
 * ColumnChanging handler and are mirrored into cdDetalle by the ColumnChanged handler. Row
 * activation creates cdDetalle, and row update saves it inside a transaction and may print labels.
 * Everything shares one connection, the dataset, cCompra and cdDetalle, so the document number
 * must be typed before the supplier and a row must be activated before it is edited.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Bodega.V2.Inventario;
using Galnelin.Bodega.V2.Reportes;
using Galnelin.Core;
using Galnelin.Core.Bodega;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Galnelin.Bodega.V2.Compra
{
    public class frmCompraP : Form
    {
        private GroupBox groupBox1;
        private Panel panel1;
        private UltraComboEditor cbxPago;
        private UltraLabel ultraLabel12;
        private UltraNumericEditor txtDias;
        private UltraCombo cbxMoneda;
        private UltraCombo cbxPedido;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel10;
        private UltraTextEditor txtNoDoc;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtNombreProveedor;
        private UltraCheckEditor chkEtiquetas;
        private UltraDateTimeEditor cbxFecha;
        private ImageList ilImages;
        private UltraButton cmdCerrar;
        private UltraButton cmdSalvar;
        private UltraButton cmdNuevo;
        private UltraButton cmdImportar;
        private UltraButton cmdImprimir;
        private IContainer components;
        /// <summary>
        /// Counter for temporary transaction numbers on new grid rows. It starts at 15000 and goes
        /// up by one per inserted row, and each value is replaced by the saved detail's number in
        /// grdCompra_AfterRowUpdate.
        /// </summary>
        private int nTransaccion = 15000;
        private string sSucursal;
        private string sUsuario;
        private PgSqlConnection pscConnection;
        private Panel panel2;
        private UltraButton cmdGenerar;
        private UltraCombo cbxProveedor;
        private dsCompraP_Producto dsCompraP_Producto1;
        private UltraDropDown ddProducto;
        private UltraDropDown ddOem;
        private dsCompraP_Oem dsCompraP_Oem1;
        private ConnectionPool cpPool;
        private UltraGrid grdCompra;
        /// <summary>
        /// Purchase header object, created in the constructors. It is either retrieved or newly
        /// added in cbxProveedor_Validated, and new rows read its document number and supplier.
        /// </summary>
        private ComprasP cCompra;
        /// <summary>
        /// Rate object for the currency picked in cbxMoneda. It stays null until that combo
        /// changes, so price conversion falls back to mcCambioLocal.
        /// </summary>
        private MonedaCambio mcCambio;
        /// <summary>
        /// Rate object built from the branch record, used to convert prices when no currency has
        /// been chosen.
        /// </summary>
        private MonedaCambio mcCambioLocal;
        private dsCompraProForma dsCompraProForma1;

        private Sucursal soSucursal;
        /// <summary>
        /// True only when the connection came from cpPool, which tells Dispose to return it there;
        /// a connection passed in by the caller is left open.
        /// </summary>
        private bool usandoPool;
        private UsersLogin UsuarioLogueado;
        /// <summary>
        /// Detail object for the active grid row. It is replaced on every row activation and
        /// receives edited values from CompraDetalle_ColumnChanged.
        /// </summary>
        private ComprasDetalleP cdDetalle;

        /// <summary>
        /// Opens a pooled connection. InitializeComponent must run first because it creates the
        /// dataset that LoadProveedores fills and whose events are hooked here. The branch record
        /// must be retrieved before mcCambioLocal is built from it.
        /// </summary>
        public frmCompraP(string sConnectionString, string pSucursal, string pUsuario, UsersLogin pUserLogin)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
            sSucursal = pSucursal;
            sUsuario = pUsuario;
            soSucursal = new Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            LoadProveedores();
            UsuarioLogueado = pUserLogin;

            dsCompraProForma1.comprasdetalle_p.ColumnChanged += CompraDetalle_ColumnChanged;
            dsCompraProForma1.comprasdetalle_p.ColumnChanging += CompraDetalle_ColumnChanging;
            cCompra = new ComprasP(pscConnection, sSucursal, pUserLogin);
            UsuarioLogueado = pUserLogin;
            mcCambioLocal = new MonedaCambio(pscConnection, soSucursal);
        }

        /// <summary>
        /// Uses a caller-owned connection and marks it as not pooled, so Dispose will not close it;
        /// otherwise it sets up the form the same way as the pooled constructor.
        /// </summary>
        public frmCompraP(PgSqlConnection pConnection, string pSucursal, string pUsuario, UsersLogin pUserLogin)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usandoPool = false;
            sSucursal = pSucursal;
            sUsuario = pUsuario;
            soSucursal = new Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            LoadProveedores();
            dsCompraProForma1.comprasdetalle_p.ColumnChanged += CompraDetalle_ColumnChanged;
            dsCompraProForma1.comprasdetalle_p.ColumnChanging += CompraDetalle_ColumnChanging;
            UsuarioLogueado = pUserLogin;
            cCompra = new ComprasP(pscConnection, sSucursal, UsuarioLogueado);
            mcCambioLocal = new MonedaCambio(pscConnection, soSucursal);
        }

        /// <summary>
        /// Returns the connection to the pool only when this form opened it, then disposes the
        /// designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Builds the layout. The grid is bound to comprasdetalle_p with three column groups, and
        /// the "pedido" group stays hidden until LoadPedido shows it. cbxPago stores 1 for Contado
        /// and 2 for Crédito, and ddOem and ddProducto are hidden controls that serve as cell
        /// dropdowns for the oem and codigoproducto columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("comprasdetalle_p", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", -1, "ddProducto", 1514685329, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad", -1, null, 1514685329, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocosto", -1, null, 1514685329, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem", -1, "ddOem", 1514685329, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoproducto", -1, null, 1514685331, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoviejo", -1, null, 1514685331, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("operado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpedido", -1, null, 1514685330, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costopedido", -1, null, 1514685330, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario", -1, null, 1514685331, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 1514685329, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal", -1, null, 1514685329, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("n_inventario", -1, null, 1514685331, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mover");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobarra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadcodigobarra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigenid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidad_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_actual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasa_cambio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moneda_sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_contable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferencial_costo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_adicional");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("compra", 1514685329);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("pedido", 1514685330);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("inventario", 1514685331);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompraP));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemsecundario", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("producto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-37);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-37);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion11 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion12 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-37);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion15 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion16 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion17 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion18 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion13 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion14 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion15 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion16 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion17 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion18 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-37);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdCompra = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCompraProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdGenerar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdImportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddOem = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Oem1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem();
            this.ddProducto = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Producto1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Producto();
            this.cbxProveedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.chkEtiquetas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbxPago = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDias = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbxMoneda = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxPedido = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNoDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdCompra);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(900, 682);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingreso Compra Pro Forma";
            // 
            // grdCompra
            // 
            this.grdCompra.DataMember = "comprasdetalle_p";
            this.grdCompra.DataSource = this.dsCompraProForma1;
            this.grdCompra.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdCompra.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
            ultraGridColumn1.Header.Caption = "Código Producto";
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn1.Width = 109;
            ultraGridColumn3.Header.Caption = "Cantidad";
            ultraGridColumn3.Width = 54;
            ultraGridColumn4.Header.Caption = "Precio Costo";
            ultraGridColumn4.Width = 68;
            ultraGridColumn7.Header.Caption = "Oem";
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn7.Width = 93;
            ultraGridColumn8.Header.VisiblePosition = 14;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 15;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Costo Nuevo";
            ultraGridColumn10.Width = 69;
            ultraGridColumn11.Header.Caption = "Costo Viejo";
            ultraGridColumn11.Width = 64;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn16.Header.Caption = "Cantidad";
            ultraGridColumn16.Width = 58;
            ultraGridColumn17.Header.Caption = "Costo";
            ultraGridColumn17.Width = 50;
            ultraGridColumn21.Header.Caption = "Inventario";
            ultraGridColumn21.Hidden = true;
            ultraGridColumn28.Header.Caption = "Descripción";
            ultraGridColumn28.Width = 149;
            ultraGridColumn29.Header.Caption = "Sub Total";
            ultraGridColumn29.Width = 58;
            ultraGridColumn32.Header.Caption = "Inv.";
            ultraGridColumn32.Width = 28;
            ultraGridColumn33.Header.VisiblePosition = 17;
            ultraGridColumn34.Header.VisiblePosition = 18;
            ultraGridColumn35.Header.VisiblePosition = 19;
            ultraGridColumn36.Header.VisiblePosition = 20;
            ultraGridColumn37.Header.VisiblePosition = 21;
            ultraGridColumn38.Header.VisiblePosition = 22;
            ultraGridColumn39.Header.VisiblePosition = 23;
            ultraGridColumn40.Header.VisiblePosition = 24;
            ultraGridColumn41.Header.VisiblePosition = 25;
            ultraGridColumn42.Header.VisiblePosition = 26;
            ultraGridColumn43.Header.VisiblePosition = 27;
            ultraGridColumn44.Header.VisiblePosition = 28;
            ultraGridColumn45.Header.VisiblePosition = 29;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn21,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridGroup1.Header.Caption = "Datos de Compra";
            ultraGridGroup1.Key = "compra";
            ultraGridGroup2.Header.Caption = "Datos de Pedido";
            ultraGridGroup2.Hidden = true;
            ultraGridGroup2.Key = "pedido";
            ultraGridGroup3.Header.Caption = "Datos de Inventario";
            ultraGridGroup3.Key = "inventario";
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3});
            ultraGridBand1.SummaryFooterCaption = "Totales";
            this.grdCompra.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdCompra.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdCompra.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdCompra.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.grdCompra.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.grdCompra.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCompra.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCompra.DisplayLayout.Override.NullText = "";
            this.grdCompra.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCompra.Location = new System.Drawing.Point(3, 132);
            this.grdCompra.Name = "grdCompra";
            this.grdCompra.Size = new System.Drawing.Size(894, 471);
            this.grdCompra.TabIndex = 8;
            this.grdCompra.AfterRowActivate += new System.EventHandler(this.grdCompra_AfterRowActivate);
            this.grdCompra.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdCompra_AfterRowInsert);
            this.grdCompra.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdCompra_AfterRowUpdate);
            this.grdCompra.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCompra_InitializeLayout);
            this.grdCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCompra_KeyDown);
            this.grdCompra.Leave += new System.EventHandler(this.grdCompra_Leave);
            // 
            // dsCompraProForma1
            // 
            this.dsCompraProForma1.DataSetName = "dsCompraProForma";
            this.dsCompraProForma1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdGenerar);
            this.panel2.Controls.Add(this.cmdImportar);
            this.panel2.Controls.Add(this.cmdImprimir);
            this.panel2.Controls.Add(this.cmdCerrar);
            this.panel2.Controls.Add(this.cmdSalvar);
            this.panel2.Controls.Add(this.cmdNuevo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 603);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(894, 76);
            this.panel2.TabIndex = 3;
            // 
            // cmdGenerar
            // 
            appearance2.Image = 9;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGenerar.Appearance = appearance2;
            this.cmdGenerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGenerar.ImageList = this.ilImages;
            this.cmdGenerar.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdGenerar.Location = new System.Drawing.Point(8, 4);
            this.cmdGenerar.Name = "cmdGenerar";
            this.cmdGenerar.Size = new System.Drawing.Size(128, 40);
            this.cmdGenerar.TabIndex = 112;
            this.cmdGenerar.Text = "Generar Compra (F3)";
            this.cmdGenerar.Visible = false;
            this.cmdGenerar.Click += new System.EventHandler(this.cmdGenerar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.White;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            this.ilImages.Images.SetKeyName(7, "");
            this.ilImages.Images.SetKeyName(8, "");
            this.ilImages.Images.SetKeyName(9, "");
            // 
            // cmdImportar
            // 
            appearance3.Image = 7;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImportar.Appearance = appearance3;
            this.cmdImportar.ImageList = this.ilImages;
            this.cmdImportar.Location = new System.Drawing.Point(476, 4);
            this.cmdImportar.Name = "cmdImportar";
            this.cmdImportar.Size = new System.Drawing.Size(128, 40);
            this.cmdImportar.TabIndex = 111;
            this.cmdImportar.Text = "Importar Factura (F5)";
            // 
            // cmdImprimir
            // 
            appearance4.Image = 2;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance4;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(380, 4);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 110;
            this.cmdImprimir.Text = "Imprimir (F11)";
            // 
            // cmdCerrar
            // 
            appearance5.Image = 0;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance5;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(800, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 109;
            this.cmdCerrar.Text = "Cerrar (F12)";
            // 
            // cmdSalvar
            // 
            appearance6.Image = 3;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance6;
            this.cmdSalvar.ImageList = this.ilImages;
            this.cmdSalvar.Location = new System.Drawing.Point(704, 4);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 107;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance7.Image = 1;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance7;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(608, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 108;
            this.cmdNuevo.Text = "Nuevo (F8)";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ddOem);
            this.panel1.Controls.Add(this.ddProducto);
            this.panel1.Controls.Add(this.cbxProveedor);
            this.panel1.Controls.Add(this.chkEtiquetas);
            this.panel1.Controls.Add(this.cbxFecha);
            this.panel1.Controls.Add(this.cbxPago);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Controls.Add(this.txtDias);
            this.panel1.Controls.Add(this.cbxMoneda);
            this.panel1.Controls.Add(this.cbxPedido);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.txtNoDoc);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.txtNombreProveedor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(894, 115);
            this.panel1.TabIndex = 0;
            // 
            // ddOem
            // 
            this.ddOem.DataMember = "oemsecundario";
            this.ddOem.DataSource = this.dsCompraP_Oem1;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn30});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddOem.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ddOem.DisplayMember = "oem";
            this.ddOem.Location = new System.Drawing.Point(600, 48);
            this.ddOem.Name = "ddOem";
            this.ddOem.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddOem.Size = new System.Drawing.Size(256, 40);
            this.ddOem.TabIndex = 120;
            this.ddOem.ValueMember = "oem";
            this.ddOem.Visible = false;
            // 
            // dsCompraP_Oem1
            // 
            this.dsCompraP_Oem1.DataSetName = "dsCompraP_Oem";
            this.dsCompraP_Oem1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraP_Oem1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddProducto
            // 
            this.ddProducto.DataMember = "producto";
            this.ddProducto.DataSource = this.dsCompraP_Producto1;
            this.ddProducto.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(29, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 10;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 10;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddProducto.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ddProducto.DisplayMember = "codigoproducto";
            this.ddProducto.Location = new System.Drawing.Point(600, 8);
            this.ddProducto.Name = "ddProducto";
            this.ddProducto.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddProducto.Size = new System.Drawing.Size(136, 40);
            this.ddProducto.TabIndex = 119;
            this.ddProducto.ValueMember = "codigoproducto";
            this.ddProducto.Visible = false;
            // 
            // dsCompraP_Producto1
            // 
            this.dsCompraP_Producto1.DataSetName = "dsCompraP_Producto";
            this.dsCompraP_Producto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraP_Producto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxProveedor
            // 
            this.cbxProveedor.CheckedListSettings.CheckStateMember = "";
            this.cbxProveedor.DataMember = "proveedores";
            this.cbxProveedor.DataSource = this.dsCompraProForma1;
            this.cbxProveedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.cbxProveedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.cbxProveedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.cbxProveedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.cbxProveedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.cbxProveedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            rowScrollRegion1.FirstRow = null;
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.FirstRow = null;
            rowScrollRegion2.ScrollPosition = 0;
            rowScrollRegion3.FirstRow = null;
            rowScrollRegion3.ScrollPosition = 0;
            rowScrollRegion4.FirstRow = null;
            rowScrollRegion4.ScrollPosition = 0;
            rowScrollRegion5.FirstRow = null;
            rowScrollRegion5.ScrollPosition = 0;
            rowScrollRegion6.FirstRow = null;
            rowScrollRegion6.ScrollPosition = 0;
            this.cbxProveedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.cbxProveedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.cbxProveedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.cbxProveedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.cbxProveedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.cbxProveedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
            this.cbxProveedor.DisplayMember = "codigoproveedor";
            this.cbxProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxProveedor.Location = new System.Drawing.Point(76, 32);
            this.cbxProveedor.Name = "cbxProveedor";
            this.cbxProveedor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxProveedor.Size = new System.Drawing.Size(152, 23);
            this.cbxProveedor.TabIndex = 1;
            this.cbxProveedor.ValueMember = "codigoproveedor";
            this.cbxProveedor.Validated += new System.EventHandler(this.cbxProveedor_Validated);
            // 
            // chkEtiquetas
            // 
            appearance1.TextHAlignAsString = "Center";
            this.chkEtiquetas.Appearance = appearance1;
            this.chkEtiquetas.Checked = true;
            this.chkEtiquetas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEtiquetas.Location = new System.Drawing.Point(324, 88);
            this.chkEtiquetas.Name = "chkEtiquetas";
            this.chkEtiquetas.Size = new System.Drawing.Size(168, 24);
            this.chkEtiquetas.TabIndex = 7;
            this.chkEtiquetas.Text = "Imprimir Etiquetas";
            // 
            // cbxFecha
            // 
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxFecha.Appearance = appearance8;
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(324, 4);
            this.cbxFecha.MaskInput = "dd/mm/yyyy";
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.Size = new System.Drawing.Size(168, 22);
            this.cbxFecha.TabIndex = 4;
            // 
            // cbxPago
            // 
            appearance9.ForeColor = System.Drawing.Color.Black;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxPago.Appearance = appearance9;
            this.cbxPago.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxPago.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxPago.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Contado";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Crédito";
            this.cbxPago.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cbxPago.Location = new System.Drawing.Point(324, 60);
            this.cbxPago.Name = "cbxPago";
            this.cbxPago.Size = new System.Drawing.Size(88, 22);
            this.cbxPago.TabIndex = 5;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(496, 64);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(28, 16);
            this.ultraLabel12.TabIndex = 117;
            this.ultraLabel12.Text = "dias";
            // 
            // txtDias
            // 
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDias.Appearance = appearance10;
            this.txtDias.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtDias.FormatString = "#0";
            this.txtDias.Location = new System.Drawing.Point(416, 60);
            this.txtDias.MaxValue = 483647;
            this.txtDias.MinValue = 0;
            this.txtDias.Name = "txtDias";
            this.txtDias.Size = new System.Drawing.Size(76, 22);
            this.txtDias.TabIndex = 6;
            // 
            // cbxMoneda
            // 
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxMoneda.Appearance = appearance11;
            this.cbxMoneda.CheckedListSettings.CheckStateMember = "";
            this.cbxMoneda.DataMember = "monedas";
            this.cbxMoneda.DataSource = this.dsCompraProForma1;
            this.cbxMoneda.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.cbxMoneda.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            this.cbxMoneda.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
            this.cbxMoneda.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
            this.cbxMoneda.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
            this.cbxMoneda.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
            this.cbxMoneda.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
            rowScrollRegion7.FirstRow = null;
            rowScrollRegion7.ScrollPosition = 0;
            rowScrollRegion8.FirstRow = null;
            rowScrollRegion8.ScrollPosition = 0;
            rowScrollRegion9.FirstRow = null;
            rowScrollRegion9.ScrollPosition = 0;
            rowScrollRegion10.FirstRow = null;
            rowScrollRegion10.ScrollPosition = 0;
            rowScrollRegion11.FirstRow = null;
            rowScrollRegion11.ScrollPosition = 0;
            rowScrollRegion12.FirstRow = null;
            rowScrollRegion12.ScrollPosition = 0;
            this.cbxMoneda.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
            this.cbxMoneda.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
            this.cbxMoneda.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
            this.cbxMoneda.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
            this.cbxMoneda.DisplayLayout.RowScrollRegions.Add(rowScrollRegion11);
            this.cbxMoneda.DisplayLayout.RowScrollRegions.Add(rowScrollRegion12);
            this.cbxMoneda.DisplayMember = "descripcion";
            this.cbxMoneda.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxMoneda.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxMoneda.Location = new System.Drawing.Point(76, 88);
            this.cbxMoneda.Name = "cbxMoneda";
            this.cbxMoneda.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxMoneda.Size = new System.Drawing.Size(152, 23);
            this.cbxMoneda.TabIndex = 3;
            this.cbxMoneda.ValueMember = "codigomoneda";
            this.cbxMoneda.ValueChanged += new System.EventHandler(this.cbxMoneda_ValueChanged);
            // 
            // cbxPedido
            // 
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxPedido.Appearance = appearance12;
            this.cbxPedido.CheckedListSettings.CheckStateMember = "";
            this.cbxPedido.DataMember = "pedidos";
            this.cbxPedido.DataSource = this.dsCompraProForma1;
            this.cbxPedido.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.cbxPedido.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
            this.cbxPedido.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
            this.cbxPedido.DisplayLayout.ColScrollRegions.Add(colScrollRegion15);
            this.cbxPedido.DisplayLayout.ColScrollRegions.Add(colScrollRegion16);
            this.cbxPedido.DisplayLayout.ColScrollRegions.Add(colScrollRegion17);
            this.cbxPedido.DisplayLayout.ColScrollRegions.Add(colScrollRegion18);
            rowScrollRegion13.FirstRow = null;
            rowScrollRegion13.ScrollPosition = 0;
            rowScrollRegion14.FirstRow = null;
            rowScrollRegion14.ScrollPosition = 0;
            rowScrollRegion15.FirstRow = null;
            rowScrollRegion15.ScrollPosition = 0;
            rowScrollRegion16.FirstRow = null;
            rowScrollRegion16.ScrollPosition = 0;
            rowScrollRegion17.FirstRow = null;
            rowScrollRegion17.ScrollPosition = 0;
            rowScrollRegion18.FirstRow = null;
            rowScrollRegion18.ScrollPosition = 0;
            this.cbxPedido.DisplayLayout.RowScrollRegions.Add(rowScrollRegion13);
            this.cbxPedido.DisplayLayout.RowScrollRegions.Add(rowScrollRegion14);
            this.cbxPedido.DisplayLayout.RowScrollRegions.Add(rowScrollRegion15);
            this.cbxPedido.DisplayLayout.RowScrollRegions.Add(rowScrollRegion16);
            this.cbxPedido.DisplayLayout.RowScrollRegions.Add(rowScrollRegion17);
            this.cbxPedido.DisplayLayout.RowScrollRegions.Add(rowScrollRegion18);
            this.cbxPedido.DisplayMember = "numeropedido";
            this.cbxPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxPedido.Location = new System.Drawing.Point(76, 60);
            this.cbxPedido.Name = "cbxPedido";
            this.cbxPedido.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxPedido.Size = new System.Drawing.Size(152, 23);
            this.cbxPedido.TabIndex = 2;
            this.cbxPedido.ValueMember = "numeropedido";
            this.cbxPedido.Leave += new System.EventHandler(this.cbxPedido_Leave);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(252, 64);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel11.TabIndex = 116;
            this.ultraLabel11.Text = "Forma Pago:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(4, 92);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel10.TabIndex = 115;
            this.ultraLabel10.Text = "Moneda:";
            // 
            // txtNoDoc
            // 
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNoDoc.Appearance = appearance13;
            this.txtNoDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNoDoc.Location = new System.Drawing.Point(76, 4);
            this.txtNoDoc.Name = "txtNoDoc";
            this.txtNoDoc.Size = new System.Drawing.Size(152, 22);
            this.txtNoDoc.TabIndex = 0;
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
            this.ultraLabel8.Location = new System.Drawing.Point(4, 64);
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
            this.ultraLabel2.Location = new System.Drawing.Point(4, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 24);
            this.ultraLabel2.TabIndex = 110;
            this.ultraLabel2.Text = "Codigo Proveedor:";
            // 
            // txtNombreProveedor
            // 
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.ItalicAsString = "False";
            appearance14.FontData.Name = "SansSerif";
            appearance14.FontData.SizeInPoints = 8.25F;
            appearance14.FontData.StrikeoutAsString = "False";
            appearance14.FontData.UnderlineAsString = "False";
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Left";
            this.txtNombreProveedor.Appearance = appearance14;
            this.txtNombreProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNombreProveedor.Enabled = false;
            this.txtNombreProveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreProveedor.Location = new System.Drawing.Point(232, 32);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(260, 21);
            this.txtNombreProveedor.TabIndex = 111;
            // 
            // frmCompraP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(900, 682);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCompraP";
            this.Text = "Compra Pro Forma";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEtiquetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Fills the proveedores and monedas tables that cbxProveedor and cbxMoneda are bound to,
        /// reusing one adapter by swapping its command text.
        /// </summary>
        private void LoadProveedores()
        {
            string sSQL = "SELECT * FROM public.proveedores;";
            PgSqlDataAdapter pda = new PgSqlDataAdapter(sSQL, pscConnection);
            pda.Fill(dsCompraProForma1, "proveedores");
            sSQL = "SELECT * FROM public.monedas";
            pda.SelectCommand.CommandText = sSQL;
            pda.Fill(dsCompraProForma1, "monedas");
        }

        /// <summary>
        /// Runs after a cell value is accepted and copies it into cdDetalle, so cdDetalle must
        /// already exist from row activation. The direct casts expect a non-null string or int for
        /// codigoproducto, oem and cantidad. Columns not listed here, such as subtotal or
        /// descripcion, are not copied.
        /// </summary>
        private void CompraDetalle_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "codigoproducto":
                    cdDetalle.CodigoProducto = (string)e.ProposedValue;
                    break;

                case "cantidad":
                    cdDetalle.Cantidad = (int)e.ProposedValue;
                    break;

                case "preciocosto":
                    cdDetalle.PrecioCosto = Convert.ToDecimal(e.ProposedValue);
                    break;

                case "costoproducto":
                    cdDetalle.CostoProducto = Convert.ToDecimal(e.ProposedValue);
                    break;

                case "oem":
                    cdDetalle.Oem = (string)e.ProposedValue;
                    break;
            }
        }

        /// <summary>
        /// Runs before a cell value is stored and fills the related columns. Assigning a typed row
        /// property raises these events again, so the oem case can cascade into the codigoproducto
        /// case.
        /// </summary>
        private void CompraDetalle_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "codigoproducto":
                    Producto pListaPrecio = new Producto(pscConnection);
                    // If the product cannot be found, the row edit is cancelled and none of the
                    // lookups below run.
                    if (!pListaPrecio.RecuperarRegistro((string)e.ProposedValue))
                    {
                        AlertasSistema.Error("No se pudo recuperar el producto.\n" + pListaPrecio.Message);
                        e.Row.CancelEdit();
                        return;
                    }
                    // Sums the quantity across every inventario row for the product, with no
                    // branch filter. The total is copied to both inventario and n_inventario.
                    var sSQL = "SELECT SUM(cantidad) FROM public.inventario WHERE codigoproducto = :codigo";
                    var pscCommand = new PgSqlCommand(sSQL, pscConnection);
                    pscCommand.Parameters.Add("codigo", PgSqlType.Char).Value = pListaPrecio.CodigoProducto;
                    try
                    {
                        var oInventario = pscCommand.ExecuteScalar();
                        ((dsCompraProForma.comprasdetalle_pRow)e.Row).inventario = oInventario == DBNull.Value ? 0 : Convert.ToInt32(oInventario);
                        ((dsCompraProForma.comprasdetalle_pRow)e.Row).n_inventario = ((dsCompraProForma.comprasdetalle_pRow)e.Row).inventario;
                    }
                    catch (PgSqlException)
                    {
                        // A query failure only shows a message; the description, old cost and OEM
                        // list below are still filled.
                        AlertasSistema.Error("No se pudieron recuperar los inventarios.");
                    }
                    ((dsCompraProForma.comprasdetalle_pRow)e.Row).descripcion = pListaPrecio.Descripcion;
                    ((dsCompraProForma.comprasdetalle_pRow)e.Row).costoviejo = pListaPrecio.Costo;

                    // Reloads the OEM dropdown with the OEMs returned for this product, replacing
                    // the previous product's list.
                    dsCompraP_Oem1.Clear();
                    PgSqlDataAdapter pda = new PgSqlDataAdapter("SELECT * FROM compras_ingreso_llenar_oem(:codigo);", pscConnection);
                    pda.SelectCommand.Parameters.Add("codigo", PgSqlType.Char).Value = pListaPrecio.CodigoProducto;
                    pda.Fill(dsCompraP_Oem1, "oemsecundario");
                    break;

                case "oem":
                    // Reloads the product dropdown with the products returned for the typed OEM.
                    dsCompraP_Producto1.Clear();
                    var pda1 = new PgSqlDataAdapter("SELECT * FROM compras_ingreso_llenar_producto(:oem);", pscConnection);
                    pda1.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = e.ProposedValue;
                    pda1.Fill(dsCompraP_Producto1, "producto");

                    // With exactly one match, the product code is filled in, which triggers the
                    // codigoproducto lookup above. With two or more matches, the user has to pick
                    // from ddProducto.
                    if (dsCompraP_Producto1.producto.Rows.Count == 1)
                        ((dsCompraProForma.comprasdetalle_pRow)e.Row).codigoproducto = ((dsCompraP_Producto.productoRow)dsCompraP_Producto1.producto.Rows[0]).codigoproducto;

                    break;

                // The new cost is the entered price converted through the rate of the currency
                // chosen in cbxMoneda. That rate is only set after the currency combo changes, so
                // until a currency is picked the branch's own currency is used. The subtotal is filled only
                // once a quantity exists. For example, 4 units at 12.50 gives 50.00.
                case "preciocosto":
                    ((dsCompraProForma.comprasdetalle_pRow)e.Row).costoproducto = (mcCambio ?? mcCambioLocal).CambioLocalBase(Convert.ToDecimal(e.ProposedValue));
                    // The subtotal multiplies by the entered price, not by the converted
                    // costoproducto, so it stays in the purchase currency.
                    if (e.Row["cantidad"] != DBNull.Value)
                    {
                        ((dsCompraProForma.comprasdetalle_pRow)e.Row).subtotal = ((dsCompraProForma.comprasdetalle_pRow)e.Row).cantidad * Convert.ToDecimal(e.ProposedValue);
                    }
                    break;

                // Mirror of the price case. For example, with preciocosto 10 and a new cantidad of
                // 3, the subtotal becomes 30. If no price is set yet, the subtotal is left
                // unchanged.
                case "cantidad":
                    if (e.Row["preciocosto"] != DBNull.Value)
                    {
                        ((dsCompraProForma.comprasdetalle_pRow)e.Row).subtotal = Convert.ToInt32(e.ProposedValue) * ((dsCompraProForma.comprasdetalle_pRow)e.Row).preciocosto;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs once the supplier has been validated and uses the document number already typed in
        /// txtNoDoc. A match in compras_p loads that purchase into the grid and into cCompra.
        /// Otherwise a new header is added, and that supplier's pedidos and their details are
        /// loaded for cbxPedido and LoadPedido.
        /// </summary>
        private void cbxProveedor_Validated(object sender, EventArgs e)
        {
            string SSQL = "SELECT COUNT(*) FROM public.compras_p WHERE numerodocumento = :numerodocumento AND codigoproveedor = :codigoproveedor;";
            PgSqlCommand pcCommand = new PgSqlCommand(SSQL, pscConnection);
            pcCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNoDoc.Text;
            pcCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = (string)cbxProveedor.Value;
            if (Convert.ToInt32(pcCommand.ExecuteScalar()) > 0)
            {
                LoadCompra();

                if (!cCompra.RecuperarRegistro(txtNoDoc.Text, (string)cbxProveedor.Value))
                {
                    AlertasSistema.Error("No se pudo recuperar copletamente la compra, vuelva a inventar la operación.");
                    return;
                }
            }
            else
            {
                cCompra.AgregarRegistro(txtNoDoc.Text, sSucursal);
                SSQL = "SELECT * FROM public.pedidos WHERE codigoproveedor = :codigoproveedor AND estado = 'c';";
                var sSQL2 = "SELECT * FROM public.pedidosdetalle WHERE codigoproveedor = :codigoproveedor AND numeropedido in (SELECT numeropedido FROM public.pedidos WHERE codigoproveedor = :codigoproveedor AND estado = 'c');";
                var pda = new PgSqlDataAdapter(SSQL, pscConnection);
                pda.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = (string)cbxProveedor.Value;
                pda.Fill(dsCompraProForma1, "pedidos");
                pda.SelectCommand.CommandText = sSQL2;
                pda.Fill(dsCompraProForma1, "pedidosdetalle");
            }
        }

        /// <summary>
        /// Fills the hidden key columns of a new row from the current header, with a temporary
        /// transaction number that keeps rows distinct until they are saved.
        /// </summary>
        private void grdCompra_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["numerotransaccion"].Value = nTransaccion++;
            e.Row.Cells["sucursal"].Value = sSucursal;
            e.Row.Cells["numerodocumento"].Value = cCompra.NumeroDocumento;
            e.Row.Cells["codigoproveedor"].Value = cCompra.CodigoProveedor;
        }

        /// <summary>
        /// Makes Enter move to the next cell, the same as Tab.
        /// </summary>
        private void grdCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grdCompra.PerformAction(UltraGridAction.NextCellByTab);
            }
        }

        /// <summary>
        /// Each activation creates a fresh detail object. The add row starts a new record under the
        /// current header, while an existing row is retrieved by its transaction number and
        /// switched to modify mode. If retrieval fails, cdDetalle stays a new object that has not
        /// been loaded.
        /// </summary>
        private void grdCompra_AfterRowActivate(object sender, EventArgs e)
        {
            grdCompra.ActiveRow.Appearance.BackColor = Color.Lavender;
            cdDetalle = new ComprasDetalleP(pscConnection);
            if (grdCompra.ActiveRow.IsAddRow)
            {
                cdDetalle.AgregarRegistro(cCompra.CodigoProveedor, cCompra.NumeroDocumento);
            }
            else
            {
                if (!cdDetalle.RecuperarRegistro(Convert.ToInt32(grdCompra.ActiveRow.Cells["numerotransaccion"].Value)))
                {
                    AlertasSistema.Error("No se pudo recuperar el detalle de la compra, intente la operacion mas tarde.\n" + cdDetalle.Message);
                    return;
                }
                cdDetalle.ModificarRegistro();
            }
        }

        /// <summary>
        /// Saves cdDetalle inside a transaction on the shared connection, after copying the key
        /// columns from the row.
        /// </summary>
        private void grdCompra_AfterRowUpdate(object sender, RowEventArgs e)
        {
            var trans = pscConnection.BeginTransaction();
            cdDetalle.Operado = true;
            cdDetalle.Sucursal = (string)e.Row.Cells["sucursal"].Value;
            cdDetalle.NumeroDocumento = (string)e.Row.Cells["numerodocumento"].Value;
            cdDetalle.CodigoProveedor = (string)e.Row.Cells["codigoproveedor"].Value;
            cdDetalle.CostoViejo = Convert.ToDecimal(e.Row.Cells["costoviejo"].Value);
            // On success, the real transaction number replaces the temporary one from
            // grdCompra_AfterRowInsert, and the row is committed again.
            if (cdDetalle.SalvarBaseDatos())
            {
                trans.Commit();
                cdDetalle.Commit();
                e.Row.Cells["numerotransaccion"].Value = cdDetalle.NumeroTransaccion;
                e.Row.Update();
                // Labels are printed only while the row's operado cell is still false and
                // chkEtiquetas is checked. Marking the cell true afterwards means they print once
                // per row, on its first successful save.
                if (!((bool)e.Row.Cells["operado"].Value) && chkEtiquetas.Checked)
                {
                    var rptFrmEtiquetas = new frmRptEtiquetas(pscConnection, txtNoDoc.Text,
                                                              (string)cbxProveedor.Value, e.Row.Cells["oem"].Text, e.Row.Cells["codigoproducto"].Text, sSucursal, UsuarioLogueado);
                    rptFrmEtiquetas.ShowDialog();
                    rptFrmEtiquetas.Dispose();
                    e.Row.Cells["operado"].Value = true;
                    e.Row.Appearance.BackColor = Color.AliceBlue;

                }
            }
            else
            {
                trans.Rollback();
                cdDetalle.Rollback();
                AlertasSistema.Error("No se pudo guardar el detalle de la compra.\n" + cdDetalle.Message);
            }
        }


        /// <summary>
        /// Clears the summaries first so that running the layout setup again does not add duplicate
        /// totals, then sums subtotal and cantidad in the footer.
        /// </summary>
        private void grdCompra_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Summaries.Clear();
            e.Layout.Bands[0].Summaries.Add(SummaryType.Sum, e.Layout.Bands[0].Columns["subtotal"]).DisplayFormat = "";
            e.Layout.Bands[0].Summaries.Add(SummaryType.Sum, e.Layout.Bands[0].Columns["cantidad"]).DisplayFormat = "";
        }

        /// <summary>
        /// Commits a pending new row when focus leaves the grid, so grdCompra_AfterRowUpdate saves
        /// it instead of leaving it unsaved.
        /// </summary>
        private void grdCompra_Leave(object sender, EventArgs e)
        {
            if (grdCompra.ActiveRow != null && grdCompra.ActiveRow.IsAddRow)
                grdCompra.ActiveRow.Update();
        }

        /// <summary>
        /// Rebuilds the rate from the selected currency code, which the cast expects to be an int.
        /// Only prices entered afterwards use the new rate.
        /// </summary>
        private void cbxMoneda_ValueChanged(object sender, EventArgs e)
        {
            mcCambio = new MonedaCambio(pscConnection, (int)cbxMoneda.Value);
        }

        /// <summary>
        /// Loads the header and its detail lines into the dataset, then fills the display-only
        /// columns of each row. The assigned columns (descripcion, inventario and subtotal) are not
        /// cases in the column handlers, so no lookups cascade. Inventory here is the branch's
        /// figure, unlike the all-rows sum in the codigoproducto lookup.
        /// </summary>
        private void LoadCompra()
        {
            var sSQL = "SELECT * FROM public.compras_p WHERE numerodocumento = :numerodocumento AND codigoproveedor = :codigoproveedor;";
            var sSQL1 = "SELECT * FROM public.comprasdetalle_p WHERE numerodocumento = :numerodocumento AND codigoproveedor = :codigoproveedor;";
            var psqlComando = new PgSqlCommand(sSQL, pscConnection);
            psqlComando.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNoDoc.Text;
            psqlComando.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = (string)cbxProveedor.Value;
            var PDA = new PgSqlDataAdapter(psqlComando);
            PDA.Fill(dsCompraProForma1, "compras_p");
            PDA.SelectCommand.CommandText = sSQL1;
            PDA.Fill(dsCompraProForma1, "comprasdetalle_p");
            var pProducto = new Producto(pscConnection);
            var pInventario = new Galnelin.Core.Inventario(pscConnection);

            foreach (dsCompraProForma.comprasdetalle_pRow rRow in dsCompraProForma1.comprasdetalle_p.Rows)
            {
                pProducto.RecuperarRegistro(rRow.codigoproducto);
                pInventario.RecuperarRegistro(rRow.codigoproducto, sSucursal);
                rRow.descripcion = pProducto.Descripcion;
                rRow.inventario = pInventario.Cantidad;
                // For example, 5 units at 8.00 gives a subtotal of 40.00.
                rRow.subtotal = rRow.cantidad * rRow.preciocosto;
            }
        }

        /// <summary>
        /// Turns one pedido into the current purchase. It saves the header in a transaction and
        /// then adds one detail record per pedido line, carrying over the pedido's price, quantity
        /// and OEM. A failing line rolls back the transaction and stops, and the pedido column
        /// group is shown only after everything has saved.
        /// </summary>
        private void LoadPedido(string sNumeroPedido)
        {
            // Picks this pedido's lines from the details already loaded for the supplier in
            // cbxProveedor_Validated.
            var dtDetalle = dsCompraProForma1.pedidosdetalle.Select("numeropedido = '" + sNumeroPedido + "'");
            cdDetalle = new ComprasDetalleP(pscConnection);
            cCompra.Fecha = (DateTime)cbxFecha.Value;
            cCompra.CodigoProveedor = (string)cbxProveedor.Value;
            cCompra.NumeroDocumento = txtNoDoc.Text;
            cCompra.Sucursal = sSucursal;
            var trans = pscConnection.BeginTransaction();
            if (!cCompra.SalvarBaseDatos(trans))
            {
                trans.Rollback();
                AlertasSistema.Error("No se puede recuperar el pedido en este momento.\n" + cCompra.Message);
                return;
            }
            cCompra.Commit();
            cCompra.ModificarRegistro();
            foreach (dsCompraProForma.pedidosdetalleRow dr in dtDetalle)
            {
                cdDetalle = new ComprasDetalleP(pscConnection);
                cdDetalle.AgregarRegistro((string)cbxProveedor.Value, txtNoDoc.Text);
                cdDetalle.NumeroDocumento = txtNoDoc.Text;
                cdDetalle.CodigoProveedor = (string)cbxProveedor.Value;
                cdDetalle.CodigoProducto = dr.codigoproducto;
                cdDetalle.CostoPedido = dr.precio;
                cdDetalle.CantidadPedido = dr.cantidad;
                cdDetalle.Oem = dr.oem;
                // Lines copied from a pedido start as not operado, so their labels print on their
                // first grid save.
                cdDetalle.Operado = false;
                cdDetalle.Sucursal = sSucursal;
                if (!cdDetalle.SalvarBaseDatos())
                {
                    AlertasSistema.Error("No se puede recuperar el pedido en este momento.\n" + cdDetalle.Message);
                    trans.Rollback();
                    return;
                }
            }
            trans.Commit();
            grdCompra.DisplayLayout.Bands[0].Groups["pedido"].Hidden = false;
        }

        /// <summary>
        /// Runs only when a pedido is actually chosen. After confirmation, the pedido is written to
        /// the database and the purchase is then reloaded from it to fill the grid.
        /// </summary>
        private void cbxPedido_Leave(object sender, EventArgs e)
        {
            if (cbxPedido.Text != "" && cbxPedido.Value != DBNull.Value)
            {
                if (AlertasSistema.Question("Se creara la compra pro forma con el pedido " + (string)cbxProveedor.Value + "-" + cbxPedido.Text + " Desea Continuar?") == DialogResult.Yes)
                {
                    LoadPedido((string)cbxPedido.Value);
                    LoadCompra();
                }
            }
        }

        private void txtNumeroTransferencia_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
        }

        private void cmdGenerar_Click(object sender, EventArgs e)
        {
        }

        private void cmdSalvar_Click(object sender, EventArgs e)
        {
        }
    }
}
