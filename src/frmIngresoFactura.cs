/*
 * Records a purchase from a supplier for one branch: header fields at the top, a detail grid whose
 * rows are kept index-aligned with the ComprasDetalle objects in cCompras.Detalle, and running
 * totals at the bottom. Both constructors set up the shared connection, the core business objects
 * and the combos; the one taking a ComprasP also numbers the purchase through GenerarNumeroCompra
 * and fills the grid from that purchase's details. Every committed grid edit passes through
 * grdDetalle_AfterCellUpdate into the detail object at the row's ListIndex and then into
 * AsignarTotales. cmdSalvar_Click writes the payables entry, the order state, the purchase,
 * pending-order updates, an optional transfer and the cost recalculation in one database
 * transaction, then runs the post-save steps and closes the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Core.Clases;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Bodega.CuentasPorPagar.Formas;
using System.Data.OleDb;
namespace Galnelin.Bodega
{
	public class frmIngresoFactura : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdSalvar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDias;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxPago;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxMoneda;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxPedido;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNoDoc;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadTotal;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtMontoTotal;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroCompra;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Single connection shared by every core object and every command in the form. Because all
		/// readers run on it, each reader must be closed before the next command executes, which is
		/// why the methods below close theirs right after reading.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		/// <summary>
		/// Purchase being entered. Its Detalle collection must stay in the same order and count as
		/// the rows of the table bound to grdDetalle, since handlers look detail objects up by the
		/// grid row's ListIndex.
		/// </summary>
		private Galnelin.Core.Compras cCompras;
		private Galnelin.Core.MonedaCollection mMonedas;
		/// <summary>
		/// Conversion object for the purchase currency. cbxMoneda_ValueChanged replaces it whenever
		/// a currency value is set, and it stays null until then; the preciocosto branch of
		/// grdDetalle_AfterCellUpdate needs it.
		/// </summary>
		private Galnelin.Core.MonedaCambio mcCambioBase;
		/// <summary>
		/// Conversion object built from the branch record, used together with mcCambioBase when a
		/// supplier price is converted, and as the currency code sent with transfers.
		/// </summary>
		private Galnelin.Core.MonedaCambio mcCambioLocal;
		private System.Data.DataSet dsPedidos;
		/// <summary>
		/// Order the purchase may be received against. Only CargarPedido loads it; cmdSalvar_Click
		/// marks it as received only when it was loaded (Recuperado) and not already in state "i".
		/// </summary>
		private Galnelin.Core.Pedido pPedido;
		private Galnelin.Core.Proveedor pProveedor;
		private Galnelin.Core.Sucursal soSucursal;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
		/// <summary>
		/// Branch code passed to every core object and database function. It comes from the
		/// constructor argument or from the ComprasP being modified.
		/// </summary>
		private string sSucursal;
		private System.Windows.Forms.OpenFileDialog ofdDialog;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		/// <summary>
		/// Table of the order's lines, set only in CargarPedido. cmdImportar_Click does nothing
		/// while it is null, so importing needs an order loaded first.
		/// </summary>
		private System.Data.DataTable dtTable;
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pFill;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtDestino;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtNumeroTransferencia;
		private System.Windows.Forms.CheckBox chbxTransferir;
		private Galnelin.Core.Users_Login.UsersLogin UsuarioLogueado;
		private Galnelin.Core.ConnectionPool cpPool;
		/// <summary>
		/// True only when the connection came from cpPool; Dispose then hands it back to the pool.
		/// When false, the connection belongs to whoever passed it in and is left open.
		/// </summary>
		private bool usandoPool = false;
		private string sUser;
		/// <summary>
		/// Purchase passed to the modifying constructor. cmdSalvar_Click copies its currency, rate,
		/// cost and accounting-date values into cCompras when it is set.
		/// </summary>
		private Galnelin.Core.ComprasP CompraPar;
		private string numeroPedido;
		private string codigoProveedor;

		/// <summary>
		/// Entries of RequisicionPiso that the transfer-by-floor methods build, deduplicate and
		/// turn into transfers. Nothing in this class assigns the list, so it stays null unless it
		/// is set from outside, and the methods that walk it need it set first.
		/// </summary>
		public System.Collections.ArrayList ListaTransferenciasActual;

		/// <summary>
		/// Opens a pooled connection for a new purchase. Every core object takes pscConnection in
		/// its constructor, so the connection is opened first; CargarCombos then loads orders,
		/// currencies and payment types before the grid's value lists and groups are created.
		/// </summary>
		public frmIngresoFactura(string pConnectionString, string pSucursal, string user, Galnelin.Core.Users_Login.UsersLogin pUsersLogin)
		{
			InitializeComponent();
			this.sSucursal = pSucursal;
			this.UsuarioLogueado = pUsersLogin;
			// Takes a connection from the pool for this connection string; setting usandoPool
			// right after makes Dispose return it.
			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf (pConnectionString);
			this.pscConnection = this.cpPool.Open ();
			this.usandoPool = true;
			sUser = user;
			soSucursal = new Galnelin.Core.Sucursal (pscConnection);
			// A branch that cannot be loaded only raises an alert; construction goes on with the
			// unloaded Sucursal object.
			if (! soSucursal.RecuperarRegistro (sSucursal))
				AlertasSistema.Error ("No se pudo recuperar la Sucursal.");
			cCompras = new Galnelin.Core.Compras (pscConnection, sSucursal, UsuarioLogueado);
			mMonedas = new Galnelin.Core.MonedaCollection (pscConnection);
			pProveedor = new Galnelin.Core.Proveedor (pscConnection);
			pPedido = new Galnelin.Core.Pedido (pscConnection);
			mcCambioLocal = new Galnelin.Core.MonedaCambio(pscConnection, soSucursal);
			CargarCombos ();
			// The value lists and groups have to exist before any DataSource is assigned, because
			// grdDetalle_InitializeLayout looks them up by key and a missing key would fail.
			// "codigosproducto" is filled per row by LlenarCombo and "oem" by LlenarComboOem.
			grdDetalle.DisplayLayout.ValueLists.Add ("codigosproducto");
			grdDetalle.DisplayLayout.ValueLists.Add ("oem");
			this.grdDetalle.DisplayLayout.Bands[0].Groups.Add("factura").Header.Caption = "Datos de Factura";
			this.grdDetalle.DisplayLayout.Bands[0].Groups.Add("pedido").Header.Caption = "Datos de Pedido";
			this.grdDetalle.DisplayLayout.Bands[0].Groups.Add("inventario").Header.Caption = "Datos Inventario";
			// The order columns stay hidden until CargarPedido loads an order and shows this
			// group.
			this.grdDetalle.DisplayLayout.Bands[0].Groups["pedido"].Hidden = true;
			this.grdDetalle.DisplayLayout.Bands[0].Groups["pedido"].CellAppearance.BackColor = Color.Aquamarine;
			this.grdDetalle.DisplayLayout.Bands[0].Groups["inventario"].CellAppearance.BackColor = Color.DimGray;
			this.grdDetalle.DisplayLayout.Bands[0].Groups["inventario"].CellAppearance.ForeColor = Color.White;
			// Save and print start disabled. Save is enabled once a purchase number or document
			// number has been entered, or when the transfer box is cleared.
			this.cmdSalvar.Enabled = false;
			this.cmdImprimir.Enabled = false;
		}
		//constructor para cuando se modifica la factura de compra
		public frmIngresoFactura(PgSqlConnection pConnection, Galnelin.Core.ComprasP pCompra, string user, Galnelin.Core.Users_Login.UsersLogin pUserLogin, string proveedor, string pedido)
		{
			// Modifying constructor: it uses the caller's connection without the pool, repeats the
			// object and grid setup of the other constructor, then fills the header from pCompra.
			InitializeComponent();
			pscConnection = pConnection;
			UsuarioLogueado = pUserLogin;
			usandoPool = false;
			CompraPar = pCompra;
			sUser = user;
			this.sSucursal = pCompra.Sucursal;
			pscConnection = pConnection;
			soSucursal = new Galnelin.Core.Sucursal(pscConnection);
			if (!soSucursal.RecuperarRegistro(sSucursal))
				AlertasSistema.Error("No se pudo recuperar la Sucursal.");
			cCompras = new Galnelin.Core.Compras(pscConnection, sSucursal, UsuarioLogueado);
			mMonedas = new Galnelin.Core.MonedaCollection(pscConnection);
			pProveedor = new Galnelin.Core.Proveedor(pscConnection);
			pPedido = new Galnelin.Core.Pedido(pscConnection);
			mcCambioLocal = new Galnelin.Core.MonedaCambio(pscConnection, soSucursal);
			CargarCombos();
			
			grdDetalle.DisplayLayout.ValueLists.Add("codigosproducto");
			grdDetalle.DisplayLayout.ValueLists.Add("oem");
			this.grdDetalle.DisplayLayout.Bands[0].Groups.Add("factura").Header.Caption = "Datos de Factura";
			this.grdDetalle.DisplayLayout.Bands[0].Groups.Add("pedido").Header.Caption = "Datos de Pedido";
			this.grdDetalle.DisplayLayout.Bands[0].Groups.Add("inventario").Header.Caption = "Datos Inventario";
			this.grdDetalle.DisplayLayout.Bands[0].Groups["pedido"].Hidden = true;
			this.grdDetalle.DisplayLayout.Bands[0].Groups["pedido"].CellAppearance.BackColor = Color.Aquamarine;
			this.grdDetalle.DisplayLayout.Bands[0].Groups["inventario"].CellAppearance.BackColor = Color.DimGray;
			this.grdDetalle.DisplayLayout.Bands[0].Groups["inventario"].CellAppearance.ForeColor = Color.White;
			this.codigoProveedor = proveedor;
			this.numeroPedido = pedido;
			// The order number is set before the grid is bound, so grdDetalle_InitializeLayout
			// sees non-empty text and configures the cantidad_p and precio_p columns.
			this.cbxPedido.Text = pCompra.NumeroPedido;
			this.txtNoDoc.Text = pCompra.NumeroDocumento;
			this.txtDias.Value = pCompra.DiasPlazo;
			this.cbxFecha.Value = pCompra.Fecha;
			this.cbxPago.Value = pCompra.TipoCompra;
			this.cbxMoneda.Value= pCompra.CodigoMoneda;
			// The handler is called directly so mcCambioBase exists before GenerarCompra converts
			// the details at the end of this constructor.
			this.cbxMoneda_ValueChanged(this, System.EventArgs.Empty);
			this.txtCodigoProveedor.Text = pCompra.CodigoProveedor;
			// Loads the supplier name, or alerts and refocuses the field when the code is empty or
			// unknown.
			this.txtCodigoProveedor_Leave(this, System.EventArgs.Empty);
			cCompras.AgregarRegistro(this.txtNoDoc.Text, this.sSucursal);
			// The number is taken from the supplier in txtCodigoProveedor, so that field must be
			// filled first. If the counter query fails the method returns null and the rest of
			// the setup is skipped.
			StringBuilder numeroCompra = GenerarNumeroCompra();
			if (numeroCompra == null)
				return;
			this.txtNumeroCompra.Text = numeroCompra.ToString();
			// The ComprasP details are rebuilt under the new purchase number with both conversion
			// objects, and replace the detail collection of cCompras.
			cCompras.Detalle = pCompra.Detalle.GenerarCompra(numeroCompra.ToString(), mcCambioBase, mcCambioLocal);
			// A purchase tied to an order and one without take different GetTable forms; both are
			// bound after the value lists and groups already exist.
			if (pCompra.NumeroPedido != "" && pCompra.NumeroPedido !=null)
			{
				this.grdDetalle.DataSource = cCompras.Detalle.GetTable(true);
			}
			else
			{
				this.grdDetalle.DataSource = cCompras.Detalle.GetTable();
			}
			
			
			// Totals are recalculated from the new detail collection so the bottom fields match
			// the grid.
			this.AsignarTotales();
			this.cmdSalvar.Focus();
		}

		/// <summary>
		/// A pooled connection is returned before the components are released. A connection passed
		/// into the second constructor is not touched here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (this.usandoPool)
			{
				this.cpPool.Close (this.pscConnection);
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

		/// <summary>
		/// Designer layout. Notable settings: KeyPreview is true, so frmIngresoFactura_KeyDown
		/// receives the F-keys before the focused control; the grid starts with AllowUpdate and
		/// AllowDelete off and row-select clicks; cmdImprimir and cmdNuevo are hidden;
		/// txtNumeroCompra, txtDestino and txtNumeroTransferencia start disabled; the totals are
		/// read-only. All grid and field event handlers below are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngresoFactura));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pFill = new System.Windows.Forms.Panel();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pBottom = new System.Windows.Forms.Panel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDestino = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.txtNumeroTransferencia = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.chbxTransferir = new System.Windows.Forms.CheckBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.txtCantidadTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtMontoTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.pTop = new System.Windows.Forms.Panel();
			this.txtDias = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.cbxPago = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNoDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxPedido = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cbxMoneda = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.txtNumeroCompra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ofdDialog = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1.SuspendLayout();
			this.pFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.pBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidadTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMontoTotal)).BeginInit();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPago)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
			this.SuspendLayout();
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			this.ilImages.Images.SetKeyName(4, "");
			this.ilImages.Images.SetKeyName(5, "");
			this.ilImages.Images.SetKeyName(6, "");
			this.ilImages.Images.SetKeyName(7, "");
			this.ilImages.Images.SetKeyName(8, "");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pFill);
			this.groupBox1.Controls.Add(this.pBottom);
			this.groupBox1.Controls.Add(this.pTop);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(852, 574);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ingresar Compra";
			// 
			// pFill
			// 
			this.pFill.Controls.Add(this.grdDetalle);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(3, 124);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(846, 355);
			this.pFill.TabIndex = 88;
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDetalle.DisplayLayout.Override.NullText = "";
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(846, 355);
			this.grdDetalle.TabIndex = 9;
			this.grdDetalle.AfterCellActivate += new System.EventHandler(this.grdDetalle_AfterCellActivate);
			this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
			this.grdDetalle.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdDetalle_BeforeCellActivate);
			this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
			this.grdDetalle.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeEnterEditMode);
			this.grdDetalle.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeRowDeactivate);
			this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
			this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.ultraLabel4);
			this.pBottom.Controls.Add(this.ultraLabel5);
			this.pBottom.Controls.Add(this.txtDestino);
			this.pBottom.Controls.Add(this.txtNumeroTransferencia);
			this.pBottom.Controls.Add(this.chbxTransferir);
			this.pBottom.Controls.Add(this.ultraLabel3);
			this.pBottom.Controls.Add(this.cmdImprimir);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Controls.Add(this.cmdSalvar);
			this.pBottom.Controls.Add(this.cmdNuevo);
			this.pBottom.Controls.Add(this.txtCantidadTotal);
			this.pBottom.Controls.Add(this.txtMontoTotal);
			this.pBottom.Controls.Add(this.ultraLabel7);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(3, 479);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(846, 92);
			this.pBottom.TabIndex = 87;
			this.pBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pBottom_Paint);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel4.Location = new System.Drawing.Point(236, 60);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel4.TabIndex = 133;
			this.ultraLabel4.Text = "Destino:";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel5.Location = new System.Drawing.Point(236, 36);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel5.TabIndex = 132;
			this.ultraLabel5.Text = "No. Transferencia:";
			// 
			// txtDestino
			// 
			this.txtDestino.Enabled = false;
			this.txtDestino.Location = new System.Drawing.Point(340, 60);
			this.txtDestino.Name = "txtDestino";
			this.txtDestino.Size = new System.Drawing.Size(100, 21);
			this.txtDestino.TabIndex = 131;
			this.txtDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDestino_KeyDown);
			this.txtDestino.Leave += new System.EventHandler(this.txtDestino_Leave);
			// 
			// txtNumeroTransferencia
			// 
			this.txtNumeroTransferencia.Enabled = false;
			this.txtNumeroTransferencia.Location = new System.Drawing.Point(340, 32);
			this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
			this.txtNumeroTransferencia.Size = new System.Drawing.Size(100, 21);
			this.txtNumeroTransferencia.TabIndex = 130;
			this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransferencia_KeyDown);
			// 
			// chbxTransferir
			// 
			this.chbxTransferir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chbxTransferir.Location = new System.Drawing.Point(216, 12);
			this.chbxTransferir.Name = "chbxTransferir";
			this.chbxTransferir.Size = new System.Drawing.Size(120, 24);
			this.chbxTransferir.TabIndex = 129;
			this.chbxTransferir.Text = "Transferir Compra";
			this.chbxTransferir.CheckedChanged += new System.EventHandler(this.chbxTransferir_CheckedChanged);
			// 
			// ultraLabel3
			// 
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.SizeInPoints = 10F;
			this.ultraLabel3.Appearance = appearance1;
			this.ultraLabel3.Location = new System.Drawing.Point(608, 36);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(100, 16);
			this.ultraLabel3.TabIndex = 85;
			this.ultraLabel3.Text = "Monto Compra:";
			// 
			// cmdImprimir
			// 
			appearance2.Image = 2;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimir.Appearance = appearance2;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(4, 8);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 12;
			this.cmdImprimir.Text = "Imprimir (F8)";
			this.cmdImprimir.Visible = false;
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// cmdCerrar
			// 
			appearance3.Image = 0;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance3;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(468, 48);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 13;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdSalvar
			// 
			appearance4.Image = 3;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdSalvar.Appearance = appearance4;
			this.cmdSalvar.ImageList = this.ilImages;
			this.cmdSalvar.Location = new System.Drawing.Point(468, 4);
			this.cmdSalvar.Name = "cmdSalvar";
			this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
			this.cmdSalvar.TabIndex = 11;
			this.cmdSalvar.Text = "Salvar (F9)";
			this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
			// 
			// cmdNuevo
			// 
			appearance5.Image = 1;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance5;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(100, 8);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
			this.cmdNuevo.TabIndex = 10;
			this.cmdNuevo.Text = "Nuevo (F10)";
			this.cmdNuevo.Visible = false;
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// txtCantidadTotal
			// 
			appearance6.FontData.BoldAsString = "False";
			appearance6.FontData.SizeInPoints = 10F;
			appearance6.ForeColor = System.Drawing.Color.Black;
			appearance6.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtCantidadTotal.Appearance = appearance6;
			this.txtCantidadTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCantidadTotal.Enabled = false;
			this.txtCantidadTotal.FormatString = "#,##0";
			this.txtCantidadTotal.Location = new System.Drawing.Point(712, 4);
			this.txtCantidadTotal.Name = "txtCantidadTotal";
			this.txtCantidadTotal.ReadOnly = true;
			this.txtCantidadTotal.Size = new System.Drawing.Size(128, 25);
			this.txtCantidadTotal.TabIndex = 74;
			this.txtCantidadTotal.TabStop = false;
			// 
			// txtMontoTotal
			// 
			appearance7.FontData.BoldAsString = "False";
			appearance7.FontData.SizeInPoints = 10F;
			appearance7.ForeColor = System.Drawing.Color.Black;
			appearance7.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtMontoTotal.Appearance = appearance7;
			this.txtMontoTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtMontoTotal.Enabled = false;
			this.txtMontoTotal.FormatString = "#,##0.00";
			this.txtMontoTotal.Location = new System.Drawing.Point(712, 32);
			this.txtMontoTotal.Name = "txtMontoTotal";
			this.txtMontoTotal.ReadOnly = true;
			this.txtMontoTotal.Size = new System.Drawing.Size(128, 25);
			this.txtMontoTotal.TabIndex = 73;
			this.txtMontoTotal.TabStop = false;
			// 
			// ultraLabel7
			// 
			appearance8.FontData.BoldAsString = "False";
			appearance8.FontData.SizeInPoints = 10F;
			this.ultraLabel7.Appearance = appearance8;
			this.ultraLabel7.Location = new System.Drawing.Point(608, 8);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(100, 16);
			this.ultraLabel7.TabIndex = 72;
			this.ultraLabel7.Text = "Total Articulos:";
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.txtDias);
			this.pTop.Controls.Add(this.ultraLabel12);
			this.pTop.Controls.Add(this.cbxFecha);
			this.pTop.Controls.Add(this.cbxPago);
			this.pTop.Controls.Add(this.ultraLabel11);
			this.pTop.Controls.Add(this.ultraLabel10);
			this.pTop.Controls.Add(this.txtNoDoc);
			this.pTop.Controls.Add(this.ultraLabel9);
			this.pTop.Controls.Add(this.ultraLabel8);
			this.pTop.Controls.Add(this.cbxPedido);
			this.pTop.Controls.Add(this.cbxMoneda);
			this.pTop.Controls.Add(this.txtNumeroCompra);
			this.pTop.Controls.Add(this.ultraLabel6);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtNombreProveedor);
			this.pTop.Controls.Add(this.txtCodigoProveedor);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(3, 17);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(846, 107);
			this.pTop.TabIndex = 86;
			// 
			// txtDias
			// 
			appearance9.ForeColor = System.Drawing.Color.Black;
			appearance9.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDias.Appearance = appearance9;
			this.txtDias.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDias.FormatString = "#0";
			this.txtDias.Location = new System.Drawing.Point(420, 52);
			this.txtDias.MaxValue = 483647;
			this.txtDias.MinValue = 0;
			this.txtDias.Name = "txtDias";
			this.txtDias.Size = new System.Drawing.Size(76, 22);
			this.txtDias.TabIndex = 6;
			this.txtDias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDias_KeyDown);
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(500, 56);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(28, 16);
			this.ultraLabel12.TabIndex = 84;
			this.ultraLabel12.Text = "dias";
			// 
			// cbxFecha
			// 
			appearance10.ForeColor = System.Drawing.Color.Black;
			appearance10.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxFecha.Appearance = appearance10;
			this.cbxFecha.DateTime = new System.DateTime(2004, 7, 28, 0, 0, 0, 0);
			this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxFecha.FormatString = "dd/MM/yyyy";
			this.cbxFecha.Location = new System.Drawing.Point(328, 4);
			this.cbxFecha.Name = "cbxFecha";
			this.cbxFecha.Size = new System.Drawing.Size(200, 22);
			this.cbxFecha.TabIndex = 3;
			this.cbxFecha.Value = new System.DateTime(2004, 7, 28, 0, 0, 0, 0);
			this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
			// 
			// cbxPago
			// 
			appearance11.ForeColor = System.Drawing.Color.Black;
			appearance11.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxPago.Appearance = appearance11;
			this.cbxPago.AutoSize = false;
			this.cbxPago.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxPago.Location = new System.Drawing.Point(328, 52);
			this.cbxPago.Name = "cbxPago";
			this.cbxPago.Size = new System.Drawing.Size(88, 21);
			this.cbxPago.TabIndex = 5;
			this.cbxPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPago_KeyDown);
			this.cbxPago.Leave += new System.EventHandler(this.cbxPago_Leave);
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(256, 56);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel11.TabIndex = 81;
			this.ultraLabel11.Text = "Forma Pago:";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(256, 32);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel10.TabIndex = 79;
			this.ultraLabel10.Text = "Moneda:";
			// 
			// txtNoDoc
			// 
			appearance12.ForeColor = System.Drawing.Color.Black;
			appearance12.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtNoDoc.Appearance = appearance12;
			this.txtNoDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtNoDoc.Location = new System.Drawing.Point(80, 52);
			this.txtNoDoc.Name = "txtNoDoc";
			this.txtNoDoc.Size = new System.Drawing.Size(152, 22);
			this.txtNoDoc.TabIndex = 2;
			this.txtNoDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoDoc_KeyDown);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel9.TabIndex = 77;
			this.ultraLabel9.Text = "No. Doc:";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel8.TabIndex = 75;
			this.ultraLabel8.Text = "No. Pedido:";
			// 
			// cbxPedido
			// 
			appearance13.ForeColor = System.Drawing.Color.Black;
			appearance13.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxPedido.Appearance = appearance13;
			this.cbxPedido.CheckedListSettings.CheckStateMember = "";
			this.cbxPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxPedido.Location = new System.Drawing.Point(80, 28);
			this.cbxPedido.Name = "cbxPedido";
			this.cbxPedido.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxPedido.Size = new System.Drawing.Size(152, 23);
			this.cbxPedido.TabIndex = 1;
			this.cbxPedido.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxPedido_InitializeLayout);
			this.cbxPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPedido_KeyDown);
			this.cbxPedido.Leave += new System.EventHandler(this.cbxPedido_Leave);
			// 
			// cbxMoneda
			// 
			appearance14.ForeColor = System.Drawing.Color.Black;
			appearance14.ForeColorDisabled = System.Drawing.Color.Black;
			this.cbxMoneda.Appearance = appearance14;
			this.cbxMoneda.AutoSize = false;
			this.cbxMoneda.CheckedListSettings.CheckStateMember = "";
			this.cbxMoneda.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxMoneda.Location = new System.Drawing.Point(328, 28);
			this.cbxMoneda.Name = "cbxMoneda";
			this.cbxMoneda.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxMoneda.Size = new System.Drawing.Size(200, 21);
			this.cbxMoneda.TabIndex = 4;
			this.cbxMoneda.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxMoneda_InitializeLayout);
			this.cbxMoneda.ValueChanged += new System.EventHandler(this.cbxMoneda_ValueChanged);
			this.cbxMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMoneda_KeyDown);
			this.cbxMoneda.Leave += new System.EventHandler(this.cbxMoneda_Leave);
			// 
			// txtNumeroCompra
			// 
			appearance15.ForeColor = System.Drawing.Color.Black;
			appearance15.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtNumeroCompra.Appearance = appearance15;
			this.txtNumeroCompra.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtNumeroCompra.Enabled = false;
			this.txtNumeroCompra.Location = new System.Drawing.Point(80, 4);
			this.txtNumeroCompra.Name = "txtNumeroCompra";
			this.txtNumeroCompra.Size = new System.Drawing.Size(152, 22);
			this.txtNumeroCompra.TabIndex = 0;
			this.txtNumeroCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroCompra_KeyDown);
			this.txtNumeroCompra.Leave += new System.EventHandler(this.txtNumeroCompra_Leave);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel6.TabIndex = 69;
			this.ultraLabel6.Text = "No. Fact:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(256, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel1.TabIndex = 68;
			this.ultraLabel1.Text = "Fecha:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 84);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(68, 16);
			this.ultraLabel2.TabIndex = 1;
			this.ultraLabel2.Text = "Codigo:";
			// 
			// txtNombreProveedor
			// 
			appearance16.ForeColor = System.Drawing.Color.Black;
			appearance16.ForeColorDisabled = System.Drawing.Color.Black;
			appearance16.TextHAlignAsString = "Left";
			this.txtNombreProveedor.Appearance = appearance16;
			this.txtNombreProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtNombreProveedor.Enabled = false;
			this.txtNombreProveedor.Location = new System.Drawing.Point(148, 80);
			this.txtNombreProveedor.Name = "txtNombreProveedor";
			this.txtNombreProveedor.ReadOnly = true;
			this.txtNombreProveedor.Size = new System.Drawing.Size(380, 22);
			this.txtNombreProveedor.TabIndex = 12;
			// 
			// txtCodigoProveedor
			// 
			appearance17.ForeColor = System.Drawing.Color.Black;
			appearance17.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtCodigoProveedor.Appearance = appearance17;
			this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigoProveedor.Location = new System.Drawing.Point(80, 80);
			this.txtCodigoProveedor.Name = "txtCodigoProveedor";
			this.txtCodigoProveedor.Size = new System.Drawing.Size(64, 22);
			this.txtCodigoProveedor.TabIndex = 8;
			this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
			this.txtCodigoProveedor.Leave += new System.EventHandler(this.txtCodigoProveedor_Leave);
			// 
			// ofdDialog
			// 
			this.ofdDialog.Filter = "Excel Files|*.xls";
			// 
			// frmIngresoFactura
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(852, 574);
			this.Controls.Add(this.groupBox1);
			this.KeyPreview = true;
			this.Name = "frmIngresoFactura";
			this.Text = "Ingreso de Compras";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoFactura_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.pBottom.ResumeLayout(false);
			this.pBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidadTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMontoTotal)).EndInit();
			this.pTop.ResumeLayout(false);
			this.pTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPago)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
			this.ResumeLayout(false);

		}		

		private void txtNumeroCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				cbxPedido.Focus();
		}

		/// <summary>
		/// Leaving the purchase number either loads an existing purchase as a read-only view or
		/// starts a new one with that number. An empty number does nothing.
		/// </summary>
		private void txtNumeroCompra_Leave(object sender, System.EventArgs e)
		{
			if (this.txtNumeroCompra.Text != "")
			{
				if (cCompras.RecuperarRegistro (this.txtNumeroCompra.Text))
				{
					txtNoDoc.Text = cCompras.NumeroDocumento;
					txtCodigoProveedor.Text = cCompras.CodigoProveedor;
					// Called directly so the supplier name is loaded right after the code is set
					// from the stored purchase.
					txtCodigoProveedor_Leave (sender, e);
					cbxMoneda.Value = cCompras.CodigoMoneda;
					cbxFecha.Value = cCompras.Fecha;
					// TipoCompra is the item value (1 or 2), so it is selected through Value.
					cbxPago.Value = cCompras.TipoCompra;
					txtDias.Value = cCompras.DiasPlazo;
					this.cbxPedido.Text = cCompras.NumeroPedido;
					grdDetalle.DataSource = cCompras.Detalle.GetTable (true);
					// Totals are recalculated from the loaded details instead of being read from
					// stored fields.
					cCompras.CalcularTotal();
					txtMontoTotal.Value = cCompras.TotalCosto;
					txtCantidadTotal.Value = cCompras.TotalArticulos;
					// All header inputs are locked so a loaded purchase cannot be edited;
					// cmdNuevo_Click unlocks them.
					this.txtNumeroCompra.Enabled = false;
					this.cbxPedido.Enabled = false;
					this.txtNoDoc.Enabled = false;
					this.txtCodigoProveedor.Enabled = false;
					this.cbxMoneda.Enabled = false;
					this.cbxPago.Enabled = false;
					this.txtDias.Enabled = false;
					this.cbxFecha.Enabled = false;
					this.cmdNuevo.Focus();
				}
				else
				{
					// New purchase under the typed number. AddNew raises
					// grdDetalle_AfterRowInsert, which appends the matching detail object, so the
					// grid and the collection start with one row each.
					cCompras.AgregarRegistro(this.txtNumeroCompra.Text, this.sSucursal);
					this.grdDetalle.DataSource = cCompras.Detalle.GetTable(true);
					this.grdDetalle.DisplayLayout.Bands[0].AddNew();
					this.cbxPedido.Focus();
					this.cmdSalvar.Enabled = true;
				}
			}
		}

		private void cbxPedido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtNoDoc.Focus();
			}
		}

		private void txtNoDoc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Each Enter press here calls AgregarRegistro again with the current purchase
				// number, and enables saving.
				cCompras.AgregarRegistro(this.txtNumeroCompra.Text, this.sSucursal);
				this.cmdSalvar.Enabled = true;
				this.cbxFecha.Focus();
			}
		}

		private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				cbxMoneda.Focus();
		}

		private void cbxMoneda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				cbxPago.Focus();
		}

		private void txtDias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtCodigoProveedor.Focus();
		}

		private void cbxPago_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.txtDias.Focus();
		}

		/// <summary>
		/// Enter moves into the grid, and F2 opens a supplier search unless the field is read-only.
		/// CargarPedido sets read-only once the supplier comes from an order.
		/// </summary>
		private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					this.grdDetalle.Focus();
					// The jump only happens when the grid has an active row. It always lands on
					// the oem cell of the first row, whichever row was active.
					if (this.grdDetalle.ActiveRow != null)
					{
						this.grdDetalle.ActiveCell = this.grdDetalle.Rows[0].Cells["oem"];
						this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
						return;
					}
					break;
				case Keys.F2:
					if (!this.txtCodigoProveedor.ReadOnly)
					{
						Galnelin.Reportes.frmBusquedaCadena d = new Galnelin.Reportes.frmBusquedaCadena();
						// The search lists every supplier code with its name; the chosen code
						// replaces the field text after the dialog closes.
						d.RecuperarDatos("SELECT codigoproveedor, nombre from proveedores;", pscConnection);
						d.ShowDialog();
						this.txtCodigoProveedor.Text = d.CodigoSeleccionado;
						d.Dispose();
					}
					break;
				default:
					break;
			}
		}			

		/// <summary>
		/// Works because KeyPreview is on: F5 imports from a spreadsheet, F9 saves, F10 starts a
		/// new purchase and F12 closes, each by calling the button handler directly.
		/// </summary>
		private void frmIngresoFactura_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F5:
					cmdImportar_Click (sender, System.EventArgs.Empty);
					break;
				case Keys.F9:
					cmdSalvar_Click (sender, System.EventArgs.Empty);
					break;
				case Keys.F10:
					cmdNuevo_Click (sender, System.EventArgs.Empty);
					break;
				case Keys.F12:
					cmdCerrar_Click (sender, System.EventArgs.Empty);
					break;
			}
		}

		/// <summary>
		/// Also called directly after code sets the supplier. An empty or unknown code alerts and
		/// puts focus back in the field, so the user stays there until a known supplier is entered;
		/// a known one shows its company name.
		/// </summary>
		private void txtCodigoProveedor_Leave(object sender, System.EventArgs e)
		{
			if (this.txtCodigoProveedor.Text != "")
			{
				if (pProveedor.RecuperarRegistro (this.txtCodigoProveedor.Text))
					this.txtNombreProveedor.Text = pProveedor.NombreEmpresa;
				else
				{
                    AlertasSistema.Error("El proveedor #:" + this.txtCodigoProveedor.Text + " No existe.");
                    this.txtCodigoProveedor.Focus ();
				}
			}
			else
			{
                AlertasSistema.Warning("Debe seleccionar un codigo proveedor, si no se sabe el codigo, \npresione 'F2', para ver una lista de proveedores");
                this.txtCodigoProveedor.Focus ();
			}
		}

		/// <summary>
		/// Runs whenever a table is bound to the grid and looks up every column and group by key.
		/// Visible order is oem 1, codigoproducto 2, descripcion 3, cantidad 4, preciocosto 5,
		/// total 6, order quantity 7, order subtotal 8, costolista 9, costoactual 10 and inventario
		/// 11. TabStop is off on the computed columns, so Tab moves only through oem,
		/// codigoproducto, cantidad, preciocosto and costolista.
		/// </summary>
		private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["numerocompra"].Hidden = true;
			e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
			e.Layout.Bands[0].Columns["numerotransaccion"].Header.Caption = "No. Trans.";
			e.Layout.Bands[0].Columns["numerotransaccion"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["numerotransaccion"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["factura"];
			e.Layout.Bands[0].Columns["numerotransaccion"].TabStop = false;
			e.Layout.Bands[0].Columns["numerotransaccion"].Hidden = true;

			e.Layout.Bands[0].Columns["oem"].Header.Caption = "Oem";
			e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 1;
			e.Layout.Bands[0].Columns["oem"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["factura"];

			e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Codigo Articulo";
			e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 2;
			// The product code is a drop-down limited to the "codigosproducto" list, which
			// LlenarCombo refills from the row's OEM just before the cell is edited.
			e.Layout.Bands[0].Columns["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			e.Layout.Bands[0].Columns["codigoproducto"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["factura"];
			e.Layout.Bands[0].Columns["codigoproducto"].ValueList = this.grdDetalle.DisplayLayout.ValueLists["codigosproducto"];

			e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción Articulo";
			e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 3;
			e.Layout.Bands[0].Columns["descripcion"].TabStop = false;
			e.Layout.Bands[0].Columns["descripcion"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["factura"];
			
			e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
			e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 4;
			e.Layout.Bands[0].Columns["cantidad"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["factura"];
			e.Layout.Bands[0].Columns["cantidad"].Format = "#,##0";

			e.Layout.Bands[0].Columns["preciocosto"].Header.Caption = "Precio Factura";
			e.Layout.Bands[0].Columns["preciocosto"].Header.VisiblePosition = 5;
			e.Layout.Bands[0].Columns["preciocosto"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["factura"];
			e.Layout.Bands[0].Columns["preciocosto"].Format = "#,##0.00";

			e.Layout.Bands[0].Columns["costolista"].Header.Caption = "Costo Nuevo";
			e.Layout.Bands[0].Columns["costolista"].Header.VisiblePosition = 9;
			e.Layout.Bands[0].Columns["costolista"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["inventario"];
			e.Layout.Bands[0].Columns["costolista"].Format = "#,##0.00";

			e.Layout.Bands[0].Columns["costoactual"].Header.Caption = "Costo Actual";
			e.Layout.Bands[0].Columns["costoactual"].Header.VisiblePosition = 10;
			e.Layout.Bands[0].Columns["costoactual"].TabStop = false;
			e.Layout.Bands[0].Columns["costoactual"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["inventario"];
			e.Layout.Bands[0].Columns["costoactual"].Format = "#,##0.00";

			e.Layout.Bands[0].Columns["inventario"].Header.Caption = "Inventario";
			e.Layout.Bands[0].Columns["inventario"].Header.VisiblePosition = 11;
			e.Layout.Bands[0].Columns["inventario"].TabStop = false;
			e.Layout.Bands[0].Columns["inventario"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["inventario"];
			e.Layout.Bands[0].Columns["inventario"].Hidden = true;
			e.Layout.Bands[0].Columns["inventario"].Format = "#,##0";

			e.Layout.Bands[0].Columns["total"].Header.Caption = "SubTotal";
			e.Layout.Bands[0].Columns["total"].Header.VisiblePosition = 6;
			e.Layout.Bands[0].Columns["total"].TabStop = false;
			e.Layout.Bands[0].Columns["total"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["factura"];
			e.Layout.Bands[0].Columns["total"].Format = "#,##0.00";

			// The order columns are configured only while cbxPedido has text, which is the case
			// whenever a table with order data is bound.
			if (this.cbxPedido.Text != "")
			{
				e.Layout.Bands[0].Columns["cantidad_p"].Header.Caption = "Cantidad Pedido";
				e.Layout.Bands[0].Columns["cantidad_p"].Header.VisiblePosition = 7;
				e.Layout.Bands[0].Columns["cantidad_p"].TabStop = false;
				e.Layout.Bands[0].Columns["cantidad_p"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["pedido"];
				e.Layout.Bands[0].Columns["cantidad_p"].Format = "#,##0";

				e.Layout.Bands[0].Columns["precio_p"].Header.Caption = "SubTotal";
				e.Layout.Bands[0].Columns["precio_p"].Header.VisiblePosition = 8;
				e.Layout.Bands[0].Columns["precio_p"].TabStop = false;
				e.Layout.Bands[0].Columns["precio_p"].Group = this.grdDetalle.DisplayLayout.Bands[0].Groups["pedido"];
				e.Layout.Bands[0].Columns["precio_p"].Format = "#,##0.00";
			}
			
			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// Each grid row added appends a new detail object for the current purchase number, which
		/// keeps cCompras.Detalle aligned with the grid by index. The two key cells start as empty
		/// strings, and the cursor is placed in oem in edit mode so the user types the OEM first.
		/// </summary>
		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			cCompras.Detalle.NewDetalle (this.txtNumeroCompra.Text).Sucursal = this.sSucursal;
			e.Row.Cells["oem"].Value = "";
			e.Row.Cells["codigoproducto"].Value = "";
			this.grdDetalle.ActiveCell = e.Row.Cells["oem"];
			this.grdDetalle.PerformAction (UltraGridAction.EnterEditMode, false, false);
		}

		private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Picks the detail object by the row's position in the bound table, which a sort of
			// the grid does not change.
			Galnelin.Core.ComprasDetalle cmDetalle = (Galnelin.Core.ComprasDetalle) cCompras.Detalle[e.Cell.Row.ListIndex];
			// Marks the detail object as modified before any property is changed.
			cmDetalle.ModificarRegistro ();
			string strColumna = e.Cell.Column.Key;

			switch (strColumna)
			{
				// Choosing a product copies its description and current cost into the row and
				// shows its stock: the quantities of every Inventario record returned for that
				// code are added up, so records of 5 and 7 units show 12. Writing these cells
				// raises this handler again for descripcion, costoactual and inventario, which
				// have no case and only mark the detail as modified.
				case "codigoproducto":
					if (e.Cell.Text != "")
					{
						cmDetalle.CodigoProducto = e.Cell.Text.Trim();
						this.grdDetalle.ActiveRow.Cells["descripcion"].Value = cmDetalle.Producto.Descripcion;
						this.grdDetalle.ActiveRow.Cells["costoactual"].Value = cmDetalle.Producto.Costo;
						int Existencia = 0;
						Galnelin.Core.InventarioCollection iContadorInventario = new Galnelin.Core.InventarioCollection(pscConnection);
						iContadorInventario.RecuperarRegistros(e.Cell.Text);
						Galnelin.Core.Iterator itInventario = iContadorInventario.Iterator();
						Galnelin.Core.Inventario ivInventario = (Galnelin.Core.Inventario) itInventario.First();
						while (ivInventario != null)
						{
							Existencia += ivInventario.Cantidad;
							ivInventario = (Galnelin.Core.Inventario) itInventario.Next();
						}
						itInventario = null;
						
						this.grdDetalle.ActiveRow.Cells["inventario"].Value = Existencia;
					}
					break;
				case "cantidad":
					// A cleared cell holds DBNull, which counts as 0; other numeric types are
					// converted.
					cmDetalle.Cantidad = e.Cell.Value == DBNull.Value ? 0 : Convert.ToInt32 (e.Cell.Value);
					// The detail recomputes its own line total; the grid cell and the bottom
					// totals are then refreshed from it.
					cmDetalle.CalcularTotal ();
					e.Cell.Row.Cells["total"].Value = cmDetalle.Total;
					AsignarTotales();
					break;
				case "oem":
					cmDetalle.Oem = e.Cell.Text;
					break;
				case "preciocosto":
					// The supplier price goes through mcCambioBase.CambioBaseLocal and then
					// mcCambioLocal.CambioLocalBase for the local price, so a currency must
					// already be chosen. The new list cost is mcCambioBase.CambioLocalBase of the
					// price, rounded to two decimals with decimal.Round, which rounds a midpoint
					// to the even digit: 12.345 becomes 12.34 and 12.355 becomes 12.36. Writing
					// costolista raises this handler again, and its case stores the same rounded
					// value.
					cmDetalle.CostoProveedor = e.Cell.Value == DBNull.Value ? 0 : Convert.ToDecimal (e.Cell.Value);
					cmDetalle.CostoProveedor_Local = mcCambioLocal.CambioLocalBase (mcCambioBase.CambioBaseLocal (cmDetalle.CostoProveedor));
					cmDetalle.CalcularTotal ();
					e.Cell.Row.Cells["total"].Value = cmDetalle.Total;
					e.Cell.Row.Cells["costolista"].Value = cmDetalle.CostoProducto = decimal.Round(mcCambioBase.CambioLocalBase (cmDetalle.CostoProveedor), 2);
					AsignarTotales ();
					break;
				case "costolista":
					// A list cost typed by hand overrides the one calculated from the supplier
					// price.
					cmDetalle.CostoProducto = e.Cell.Value == DBNull.Value ? 0 : Convert.ToDecimal (e.Cell.Value);
					break;
			}
		}

		/// <summary>
		/// The grid never deletes rows on its own. Rows leave only through the key handlers, which
		/// remove the detail object and the table row together.
		/// </summary>
		private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// When a new row is abandoned before it is committed, the last detail object, the one
		/// AfterRowInsert appended, is dropped so the collection keeps the same count as the grid.
		/// </summary>
		private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			//remueve una fila
			if (e.Row.IsAddRow)
				cCompras.Detalle.DeleteRow (this.grdDetalle.Rows.Count - 1);
		}

		private void grdDetalle_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Infragistics.Win.UltraWinGrid.UltraGridCell ugcCelda = this.grdDetalle.ActiveCell;
			// The product code list is rebuilt only when the row already has an OEM; LlenarCombo
			// reads that OEM from the row's detail object, which the oem branch of AfterCellUpdate
			// filled in.
			if (ugcCelda.Column.Key == "codigoproducto" && ugcCelda.Row.Cells["oem"].Text != "")
				LlenarCombo(ugcCelda.Row.Cells["oem"].Text.Trim());
		}

		/// <summary>
		/// Keyboard control of the detail grid. Ctrl+Enter ends entry, Enter advances or opens a
		/// new row, F2 opens a search for the product or OEM cell, and the arrow keys move between
		/// cells while staying in edit mode. Several branches first check the last row and remove
		/// it when incomplete.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//modificacion para habilitar el boton de salvar 
			if ((System.Windows.Forms.Control.ModifierKeys & Keys.Control) == Keys.Control)
			{
				// Ctrl+Enter ends entry. The last row is kept only if product code, description
				// and OEM are non-blank and the quantity is a positive int.
				if (e.KeyCode == Keys.Return)
				{
					this.cmdNuevo.Focus();
					try
					{
						// A DBNull or non-int quantity makes the (int) cast throw
						// InvalidCastException, which the catch below handles like an incomplete
						// row. For example, a row whose quantity was never entered is removed.
						if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "" ||
							this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["descripcion"].Value.ToString().Trim() == "" ||
							this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["oem"].Value.ToString().Trim() == "" ||
							(int) this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["cantidad"].Value <= 0)
						{
							// The detail object is removed first and the table row second; both
							// use Rows.Count - 1 taken before the table shrinks, so they point at
							// the same last row.
							this.cCompras.Detalle.DeleteRow (this.grdDetalle.Rows.Count - 1);
							((DataTable) this.grdDetalle.DataSource).Rows.RemoveAt (this.grdDetalle.Rows.Count - 1);
						}
					}
					catch (InvalidCastException iee)
					{
						this.cCompras.Detalle.DeleteRow (this.grdDetalle.Rows.Count - 1);
						((DataTable) this.grdDetalle.DataSource).Rows.RemoveAt (this.grdDetalle.Rows.Count - 1);
					}
					// Save is enabled only while at least one row remains after the check.
					if (this.grdDetalle.Rows.Count > 0)
					{
						this.cmdSalvar.Enabled = true;
						this.cmdSalvar.Focus();
					}
					else
					{
						this.cmdSalvar.Enabled = false;
						this.cmdNuevo.Focus();
					}
				}
			}
			else if (e.KeyCode == Keys.Return)
			{
				// A NullReferenceException, for instance when no cell is active, is caught at the
				// end of this branch and the key is ignored.
				try
				{
					if (grdDetalle.ActiveCell.Column.Key == "costolista")
					{
						// Enter on the list cost of the last row closes that row: it is removed if
						// incomplete, otherwise a new row is added through AddNew and
						// AfterRowInsert. On any other row Enter moves to the next tab stop.
						if (this.grdDetalle.ActiveRow.Index == this.grdDetalle.Rows.Count - 1)
						{
							try
							{
								if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "" ||
									this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["descripcion"].Value.ToString().Trim() == "" ||
									this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["oem"].Value.ToString().Trim() == "" ||
									(int) this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["cantidad"].Value <= 0)
								{
									this.cCompras.Detalle.DeleteRow (this.grdDetalle.Rows.Count - 1);
									((DataTable) this.grdDetalle.DataSource).Rows.RemoveAt (this.grdDetalle.Rows.Count - 1);
								}
								else
								{
									try
									{
										this.grdDetalle.DisplayLayout.Bands[0].AddNew ();
									}
									catch (Galnelin.Core.GalnelinException ae)
									{
										AlertasSistema.Error (ae.Message);
									}
								}
							}
							catch (InvalidCastException iee)
							{
								this.cCompras.Detalle.DeleteRow (this.grdDetalle.Rows.Count - 1);
								((DataTable) this.grdDetalle.DataSource).Rows.RemoveAt (this.grdDetalle.Rows.Count - 1);
							}
						}
						else
						{
							try
							{
								this.grdDetalle.PerformAction (UltraGridAction.NextCellByTab, false, false);
							}
							catch (Galnelin.Core.GalnelinException ae)
							{
								AlertasSistema.Error (ae.Message);
							}
						}
					}
					else
						this.grdDetalle.PerformAction (UltraGridAction.NextCellByTab, false, false);

				}
				catch (NullReferenceException nre) {}
			}
			else if (e.KeyCode == Keys.F2 && this.grdDetalle.ActiveCell != null)//llamada a abrir una ventana de busqueda de articulos
			{
				// The product search returns a code that is written into the cell, which raises
				// AfterCellUpdate and fills the description, cost and stock.
				if (this.grdDetalle.ActiveCell.Column.Key == "codigoproducto")
				{
					frmConsultaProducto f = new frmConsultaProducto(pscConnection, sSucursal, Galnelin.Core.Tools.TipoFacturacion.Compras, pscConnection.UserId, 0);
					f.ShowDialog();
					this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["codigoproducto"].Value = f.CodigoProducto;
					f.Dispose();
					e.Handled = true;
				}
				else if (this.grdDetalle.ActiveCell.Column.Key == "oem")
				{
					// When the cell already has text, the OEM search starts from it; the returned
					// OEM replaces the cell value.
					frmBusquedaOem f;
					if (this.grdDetalle.ActiveRow.Cells["oem"].Value.ToString().Trim() != "")
						f = new frmBusquedaOem (pscConnection, this.grdDetalle.ActiveRow.Cells["oem"].Text);
					else
						f = new frmBusquedaOem (pscConnection);
					f.ShowDialog();
					this.grdDetalle.ActiveRow.Cells["oem"].Value = f.Oem;
					f.Dispose();
				}
			}
			else if(e.KeyCode == Keys.Up)
			{
				try
				{
					this.cmdNuevo.Focus();
					// Up arrow checks the last row, not the active one, and removes it when
					// incomplete. A null cell value throws NullReferenceException, which counts as
					// incomplete.
					if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "" ||
						this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["descripcion"].Value.ToString().Trim() == "" ||
						this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["oem"].Value.ToString().Trim() == "" ||
						(int) this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["cantidad"].Value <= 0)
					{
						this.cCompras.Detalle.DeleteRow (this.grdDetalle.Rows.Count - 1);
						((DataTable) this.grdDetalle.DataSource).Rows.RemoveAt (this.grdDetalle.Rows.Count - 1);
					}
				}
				catch(NullReferenceException nre)
				{
					this.cCompras.Detalle.DeleteRow (this.grdDetalle.Rows.Count - 1);
					((DataTable) this.grdDetalle.DataSource).Rows.RemoveAt (this.grdDetalle.Rows.Count - 1);
				}
				
				// Edit mode is left before moving and entered again afterwards, so the arrow moves
				// between cells instead of inside the editor. Handled keeps the grid from also
				// acting on the key.
				this.grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
				this.grdDetalle.PerformAction(UltraGridAction.AboveCell, false, false);
				e.Handled = true;
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
			else if(e.KeyCode == Keys.Down)
			{
				this.grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
				this.grdDetalle.PerformAction(UltraGridAction.BelowCell, false, false);
				e.Handled = true;
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
			else if(e.KeyCode == Keys.Left)
			{
				this.grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
				this.grdDetalle.PerformAction(UltraGridAction.PrevCell, false, false);
				e.Handled = true;
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
			else if(e.KeyCode == Keys.Right)
			{
				this.grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
				this.grdDetalle.PerformAction(UltraGridAction.NextCell, false, false);
				e.Handled = true;
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
			
		}
		
		private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Highlight colours for the active row and the active cell are set again on every
			// activation.
			this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.Lavender;
			this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Black;
		}

		private void grdDetalle_AfterCellActivate(object sender, System.EventArgs e)
		{
			this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance.BackColor = Color.Navy;
			this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance.ForeColor = Color.White;
		}

		/// <summary>
		/// An empty OEM cell on a row that already has a product becomes a drop-down of that
		/// product's known OEMs; otherwise it reverts to a plain text cell.
		/// </summary>
		private void grdDetalle_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			string columna = e.Cell.Column.Key;
			//evento para cambiar el estilo de celda a lista desplegable
			//asigno un codigo OEM en el uGrid
			switch (columna)
			{
				case "oem":
					if (e.Cell.Row.Cells["codigoproducto"].Text != "" && e.Cell.Text == "")
					{
						e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
						LlenarComboOem(e.Cell.Row.Cells["codigoproducto"].Text);
						e.Cell.Row.Cells["oem"].ValueList =  this.grdDetalle.DisplayLayout.ValueLists["oem"];
					}
					else
						e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
					break;
			}
		}

		private void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The quantity cell cannot be left until it holds a positive int; a cleared or non-int
			// value throws on the cast and is treated the same. Focus is put back into the cell in
			// edit mode.
			if (this.grdDetalle.Rows.Count > 0)
				if (this.grdDetalle.ActiveCell.Column.Key == "cantidad")
				{
					try
					{
						if ((int) this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["cantidad"].Value <= 0)
						{
							e.Cancel = true;
							this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
							this.grdDetalle.PerformAction (UltraGridAction.EnterEditMode, false, false);
						}
					}
					catch (InvalidCastException ice)
					{
						e.Cancel = true;
						this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
						this.grdDetalle.PerformAction (UltraGridAction.EnterEditMode, false, false);
					}
				}
		}

		private void grdDetalle_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		/// <summary>
		/// Fills the product code list with the products whose primary OEM equals the row detail's
		/// OEM. Only when none matches are products linked through oemsecundario added. For
		/// example, an OEM that is primary for two products gives two items and no second query.
		/// </summary>
		private void LlenarCombo(string pCodigoProducto)
		{
			PgSqlDataReader psdrReader;
			bool bandera = false;

			Galnelin.Core.ComprasDetalle detalle = (Galnelin.Core.ComprasDetalle) cCompras.Detalle[this.grdDetalle.ActiveRow.ListIndex];
			// Items are cleared first so the list reflects only the current row.
			this.grdDetalle.DisplayLayout.ValueLists["codigosproducto"].ValueListItems.Clear ();

			PgSqlCommand	pscSelectCommand = new PgSqlCommand ("SELECT codigoproducto FROM producto WHERE oem = :oem", this.pscConnection);
			pscSelectCommand.Parameters.Add ("oem", PgSqlType.VarChar).Value = detalle.Oem;
			psdrReader = pscSelectCommand.ExecuteReader ();
			while (psdrReader.Read ())
			{
				bandera = true;
				grdDetalle.DisplayLayout.ValueLists["codigosproducto"].ValueListItems.Add (psdrReader.GetString (0).Trim ());
			}
			// The reader is closed before the second command runs, because both use the same
			// connection.
			psdrReader.Close ();

			if (! bandera)
			{
				pscSelectCommand = new PgSqlCommand (@"SELECT p.codigoproducto FROM producto p, oemsecundario o WHERE o.oem = :oem AND p.codigoproducto = o.codigoproducto;", this.pscConnection);
				pscSelectCommand.Parameters.Add ("oem", PgSqlType.VarChar).Value = detalle.Oem;
				psdrReader = pscSelectCommand.ExecuteReader ();
				while (psdrReader.Read ())
				{
					grdDetalle.DisplayLayout.ValueLists["codigosproducto"].ValueListItems.Add (psdrReader.GetString (0).Trim ());
				}
				psdrReader.Close ();
			}
			this.grdDetalle.DisplayLayout.ValueLists["codigosproducto"].DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
		}

		/// <summary>
		/// Recalculates the purchase totals in cCompras and copies the article count and the cost
		/// total into the read-only fields at the bottom.
		/// </summary>
		public void AsignarTotales ()
		{
			cCompras.CalcularTotal ();
			this.txtCantidadTotal.Value = cCompras.TotalArticulos;
			this.txtMontoTotal.Value = cCompras.TotalCosto;
		}
		
		/// <summary>
		/// The order drop-down shows the order number and its supplier.
		/// </summary>
		private void cbxPedido_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].ColHeadersVisible = true;
			e.Layout.AutoFitColumns = true;
			e.Layout.Bands[0].Columns["numeropedido"].Header.Caption = "Pedido";
			e.Layout.Bands[0].Columns["numeropedido"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["codigoproveedor"].Header.Caption = "Proveedor";
			e.Layout.Bands[0].Columns["codigoproveedor"].Header.VisiblePosition = 1;
		}

		/// <summary>
		/// Only the currency description is shown; the hidden code is the ValueMember that
		/// cbxMoneda.Value returns.
		/// </summary>
		private void cbxMoneda_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].ColHeadersVisible = false;
			e.Layout.AutoFitColumns = true;
			e.Layout.Bands[0].Columns["codigomoneda"].Hidden = true;
		}

		private void cbxProveedor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].ColHeadersVisible = false;
			e.Layout.AutoFitColumns = true;
			e.Layout.Bands[0].Columns["codigoproveedor"].Width = 20;
		}
		
		/// <summary>
		/// Fills the OEM list for a product: the product's own OEM comes first, labelled as
		/// primary, then each secondary OEM shown with its brand. A database error is swallowed and
		/// leaves only the primary entry.
		/// </summary>
		private void LlenarComboOem(string pCodigoProducto)
		{
			PgSqlCommand psdrSelect = new PgSqlCommand ("SELECT oem, oem || ', ' || marca FROM oemsecundario WHERE codigoproducto = :codigoproducto;", this.pscConnection);
			psdrSelect.Parameters.Add("codigoproducto", PgSqlType.Char).Value = pCodigoProducto;
			this.grdDetalle.DisplayLayout.ValueLists["oem"].ValueListItems.Clear ();

			Galnelin.Core.ComprasDetalle detalle = (Galnelin.Core.ComprasDetalle) cCompras.Detalle[this.grdDetalle.ActiveRow.ListIndex];
			// The product is taken from the detail object at the active row's ListIndex, not from
			// pCodigoProducto.
			this.grdDetalle.DisplayLayout.ValueLists["oem"].ValueListItems.Add (detalle.Producto.Oem, detalle.Producto.Oem + ", PRIMARIO");
			
			try
			{
				// The connection is opened again if needed before the reader runs.
				if(this.pscConnection.State != ConnectionState.Open)
				{
					this.pscConnection.Open();
				}
				
				PgSqlDataReader psdrReader = psdrSelect.ExecuteReader ();
				
				while (psdrReader.Read ())
				{
					this.grdDetalle.DisplayLayout.ValueLists["oem"].ValueListItems.Add (psdrReader.GetString (0), psdrReader.GetString (1));
				}

				this.grdDetalle.DisplayLayout.ValueLists["oem"].DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
				psdrReader.Close();
			}
			catch(PgSqlException)
			{
			}
		}

		/// <summary>
		/// Loads the order combo with the orders in state "c", the currency combo from mMonedas,
		/// and the two payment types. Calling it a second time would add the payment items again.
		/// </summary>
		public void CargarCombos ()
		{
			PgSqlDataAdapter psdaAdapter = new PgSqlDataAdapter (new PgSqlCommand ("SELECT numeropedido, codigoproveedor FROM pedidos WHERE estado = 'c' ORDER BY numeropedido;", pscConnection));
			this.dsPedidos = new System.Data.DataSet ();
			psdaAdapter.Fill (dsPedidos);
			this.cbxPedido.DataSource = dsPedidos.Tables[0];

			mMonedas.RecuperarRegistros ();
			this.cbxMoneda.DataSource = mMonedas.GetTable ();
			this.cbxMoneda.ValueMember = "codigomoneda";
			this.cbxMoneda.DisplayMember = "descripcion";

			// Payment value 1 is cash and 2 is credit. SelectedIndex 1 selects the second item, so
			// new purchases default to credit (value 2), which makes cmdSalvar_Click ask for the
			// payables entry.
			cbxPago.Items.Add (1, "Efectivo");
			cbxPago.Items.Add (2, "Credito");
			cbxPago.SelectedIndex = 1;

			
		}
		/// <summary>
		/// Sincroniza los pedidos locales usando la funcion ft_sincroniza_pedidos_locales
		/// </summary>
		/// <param name="p_codigoproducto">Codigo del producto a actualizar</param>
		/// <param name="p_cantidad">Cantidad del producto agregada en la compra</param>
		private void sincronizar_pedidos_locales(string p_codigoproducto, int p_cantidad, string proveedor, string numeroPedido)
		{
			// Calls the database function with product, order, supplier and quantity. Any error
			// from it is caught and ignored, so the caller never learns of a failure.
			PgSqlCommand pscCommand = new PgSqlCommand (@"SELECT * FROM public.ft_sincroniza_pedidos_locales (   :p_codigoproducto,
                                                                                    :p_numeropedido,
                                                                                    :p_proveedor,
                                                                                    :p_cantidad
                                                                                );", this.pscConnection);
			pscCommand.Parameters.Add ("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoproducto;
			pscCommand.Parameters.Add ("p_numeropedido", PgSqlType.VarChar).Value = numeroPedido;
			pscCommand.Parameters.Add ("p_proveedor", PgSqlType.VarChar).Value = proveedor;
			pscCommand.Parameters.Add ("p_cantidad", PgSqlType.Int).Value = p_cantidad;
			try
			{
				pscCommand.ExecuteNonQuery ();
			}
			catch (Exception e)
			{
			}
		}

		/// <summary>
		/// Saves the purchase. Credit purchases first collect the payables entry in a dialog, the
		/// transfer fields are checked, the header is copied into cCompras, and all writes run in
		/// one transaction; after a commit come the optional generator, the printouts and closing
		/// the form.
		/// </summary>
		private void cmdSalvar_Click(object sender, System.EventArgs e)
		{
			frmMovimientoCuentaxPagarMultiple fCuentaxPagar = null;
			// Any payment other than value 1 needs the payables dialog. A result other than Yes
			// throws, shows the message and returns before anything is written; its data is saved
			// later inside the transaction.
			if ((int) this.cbxPago.Value != 1)
			{
				Galnelin.Core.Sucursal sSucursal = new Galnelin.Core.Sucursal (this.pscConnection);
				sSucursal.RecuperarRegistro (this.sSucursal);
				try
				{
					fCuentaxPagar = new frmMovimientoCuentaxPagarMultiple(pscConnection, sSucursal.NumSucursal, this.sUser, this.txtNumeroCompra.Text, this.txtCodigoProveedor.Text.Trim());
					fCuentaxPagar.FormaLlamadaDesdeCompras = true;
					fCuentaxPagar.ModoEdicionActual = frmMovimientoCuentaxPagarMultiple.ModoEdicion.Nuevo;
					if (fCuentaxPagar.ShowDialog (this) != DialogResult.Yes)
					{
                        throw new Exception ("Se ha cancelado la operacion por falta de datos!");
                    }
				}
				catch (Exception excepcion)
				{
					MessageBox.Show (excepcion.Message + excepcion.Source);
					return;
				}
			}

			bool bPuedeSalvar = true;

			// valida que el numero de transferencia no sea repetido si existe el numero de transferencia no deja continuar con 
			//la operacion de salvado
			PgSqlCommand psdcCommand = new PgSqlCommand("select numerotransferencia from transferencias where numerotransferencia = :numerotransferencia", this.pscConnection);
			psdcCommand.Parameters.Add ("numerotransferencia", PgSqlType.VarChar).Value = this.txtNumeroTransferencia.Text;
			// ExecuteScalar returns null when the number is not found and Convert.ToString turns
			// that into "", so an unused number never matches unless the field is empty. With the
			// transfer box checked, an existing number or an empty number or destination blocks
			// the save. With it unchecked, every case allows the save.
			if (System.Convert.ToString(psdcCommand.ExecuteScalar()) != this.txtNumeroTransferencia.Text)
			{
				if (this.chbxTransferir.Checked)
				{
					if (this.txtNumeroTransferencia.Text != "" && this.txtDestino.Text != "")
					{
						bPuedeSalvar = true;
					}
					else
					{
						bPuedeSalvar = false;
                        AlertasSistema.Error("Favor ingresar datos validos en el numero de transferencia y el destino");
                    }
				}
				else
				{
                    bPuedeSalvar = true;
				}
			}
			else
			{
				if (this.chbxTransferir.Checked)
				{
					AlertasSistema.Error("Numero de tranferencia YA existe");
					bPuedeSalvar = false;
				}
				else
				{
                    bPuedeSalvar = true;
				}
			}

			//Fin de la validacion

			if (bPuedeSalvar)
			{
				// The casts need a date, a currency value and a numeric term; a missing value
				// throws here before the transaction is opened.
				cCompras.NumeroPedido = this.cbxPedido.Text.Trim();
				cCompras.NumeroDocumento = this.txtNoDoc.Text;
				cCompras.Fecha = (DateTime) this.cbxFecha.Value;
				cCompras.CodigoProveedor = this.txtCodigoProveedor.Text.Trim();
				cCompras.CodigoMoneda = (int) this.cbxMoneda.Value;
				cCompras.DiasPlazo = (int) this.txtDias.Value;
				// CompraPar is only set by the constructor that takes a ComprasP; forms built with
				// the connection-string constructor leave it null and these four values stay as
				// they are.
				if (this.CompraPar != null)
				{
					cCompras.MonedaSucursal = this.CompraPar.MonedaSucursal;
					cCompras.TasaCambio = this.CompraPar.TasaCambio;
					cCompras.CostoActualTMP = this.CompraPar.CostoActual;
					cCompras.FechaContable = this.CompraPar.FechaContable;
				}
				// The purchase is saved as an insert, including when the form was opened to modify
				// a purchase.
				cCompras.OperacionSql = Galnelin.Core.Tools.OperacionSql.Insertar;
		
				bool bInit = false;
				// Everything from here to the commit is one unit. Any exception rolls back the
				// payables entry, the order change, the purchase, the transfer and the cost
				// recalculation together.
				PgSqlTransaction psTransaction = this.pscConnection.BeginTransaction ();
				try
				{
					// The payables form gets this connection so its save runs inside the same
					// transaction.
					if(fCuentaxPagar != null)
					{
						fCuentaxPagar.psConnection = this.pscConnection;
						fCuentaxPagar.FuncionGuardadoGeneral();
					}

					// A loaded order is marked as received with the server's current time. If that
					// fails, the whole transaction and the order object are rolled back and the
					// save stops.
					if (pPedido.Recuperado && pPedido.Estado != "i")
					{
						pPedido.ModificarRegistro ();
						pPedido.Estado = "i";
						pPedido.FechaIngresado = Galnelin.Core.Tools.Now(this.pscConnection);
						if (! pPedido.SalvarBaseDatos (psTransaction))
						{
							pPedido.Rollback ();
							psTransaction.Rollback ();
							AlertasSistema.Error ("No se puede actualizar el pedido.");
							return;
						}
					}
					cCompras.NumeroCompra = this.txtNumeroCompra.Text;	
					// Only a successful purchase save continues; otherwise the transaction is
					// rolled back and an alert is shown.
					if (cCompras.SalvarBaseDatos (psTransaction))
					{
						pPedido.Commit ();
						cCompras.Commit ();
						this.grdDetalle.DataSource = cCompras.Detalle.GetTable  (true);

						// The pending-order update runs behind a savepoint. If it throws, only its
						// own changes are undone and the purchase is still committed.
						new PgSqlCommand ("SAVEPOINT pendientes_pedido;", this.pscConnection).ExecuteNonQuery ();
						try
						{
							EjecutarFuncionPedidosPendienteSegunCompra();
						}
						catch(Exception hh)
						{
							new PgSqlCommand ("ROLLBACK TO SAVEPOINT pendientes_pedido;", this.pscConnection).ExecuteNonQuery ();
						}
						
						// With the transfer box checked, a correlative from the transfer talonario
						// is generated and the transfer for the whole purchase is created under
						// the typed number and destination, inside the same transaction.
						if (this.chbxTransferir.Checked) //GENERAR TRASFERENCIA INTERSUCURSAL
						{
							Galnelin.Core.CambiosFiscales.CambiosFiscales CorrelativoFactura = 
								new Galnelin.Core.CambiosFiscales.CambiosFiscales (this.pscConnection, this.sSucursal, Galnelin.Core.CambiosFiscales.CambiosFiscales.Talonarios.Transferencias, null);
							CorrelativoFactura.GenerarCorrelativo();
							PgSqlCommand psdcCommand1 = new PgSqlCommand (@"select * from funciones.v2_crear_tranferencia_sp(  :numerotransferencia, 
                                                                                                :sucursal, 
                                                                                                :destino, 
                                                                                                :numerocompra, 
                                                                                                :fecha, 
                                                                                                :tasacambio, 
                                                                                                :p_cai,
                                                                                                :p_fecha_limite_autorizacion,
                                                                                                :p_rango_autorizado_i,
                                                                                                :p_rango_autorizado_f,
                                                                                                :p_num_documento);", this.pscConnection);
							psdcCommand1.Parameters.Add ("numerotransferencia", PgSqlType.VarChar).Value = this.txtNumeroTransferencia.Text;
							psdcCommand1.Parameters.Add ("sucursal", PgSqlType.Char).Value = sSucursal;
							psdcCommand1.Parameters.Add ("destino", PgSqlType.Char).Value = this.txtDestino.Text;
							psdcCommand1.Parameters.Add ("numerocompra", PgSqlType.VarChar).Value = this.txtNumeroCompra.Text;
							psdcCommand1.Parameters.Add ("fecha", PgSqlType.TimeStamp).Value = Convert.ToDateTime (this.cbxFecha.Value);
							psdcCommand1.Parameters.Add ("tasacambio", PgSqlType.Int).Value = this.mcCambioLocal.Local.CodigoMoneda;
							psdcCommand1.Parameters.Add ("p_cai", PgSqlType.VarChar).Value = CorrelativoFactura.Correlativo_Generado.CAI;
							psdcCommand1.Parameters.Add ("p_fecha_limite_autorizacion", PgSqlType.Date).Value = CorrelativoFactura.Correlativo_Generado.Fecha_Limite_Autorizacion;
							psdcCommand1.Parameters.Add ("p_rango_autorizado_i", PgSqlType.Int).Value = CorrelativoFactura.Correlativo_Generado.Rango_Autorizado_Inicio;
							psdcCommand1.Parameters.Add ("p_rango_autorizado_f", PgSqlType.Int).Value = CorrelativoFactura.Correlativo_Generado.Rango_Autorizado_Fin;
							psdcCommand1.Parameters.Add ("p_num_documento", PgSqlType.VarChar).Value = CorrelativoFactura.Correlativo_Generado.Correlativo;
							psdcCommand1.ExecuteNonQuery();
						}
						// Recalculates average costs and the kardex for this purchase and branch
						// before the commit. A failure here rolls back the whole save through the
						// catch below.
						PgSqlCommand psdcCommandPR = new PgSqlCommand(@"select * from costo_inventario.fcp_main_ingreso_compras_recalcular_promedios_actualizar_kardex (
                                            :numerocompra,
                                            :sucursal )", this.pscConnection);
						psdcCommandPR.Parameters.Add("numerocompra", PgSqlType.VarChar).Value = cCompras.NumeroCompra;
						psdcCommandPR.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
						psdcCommandPR.ExecuteNonQuery();
						psTransaction.Commit ();
						bInit = true;
					}				
					else
					{
						psTransaction.Rollback ();
						bInit = false;
						AlertasSistema.Error("La compra no pudo ser guardada.");
					}
				}
				catch (Exception excepcion)
				{
					psTransaction.Rollback ();
					bInit = false;
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error(excepcion.Message);
				}
				
				// These steps run after the commit, so a failure in them does not undo the saved
				// purchase.
				if (bInit)
				{
					AlertasSistema.Exclamation ("La compra se ha salvado con exito.");
					// For a local supplier, the purchase generator runs for every product in the
					// grid.
					if (this.esProveedorLocal(this.txtCodigoProveedor.Value.ToString(), psTransaction, this.pscConnection))
					{
						this.EjecutarGeneradorAutomaticoDeListadosParaCompra();
					}
					if (AlertasSistema.Question ("Desea imprimir el reporte de la compra?") == DialogResult.Yes)
						this.cmdImprimir_Click (sender, System.EventArgs.Empty);
					if (this.chbxTransferir.Checked)
					{
						try
						{	
							if (AlertasSistema.Question("La transferencia se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes)
							{
								// Three report windows open as children of this form's MDI parent:
								// one built with the origin branch, then a presentation copy and
								// an original copy built with the destination.
								new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.rptTransferencias(this.pscConnection, this.txtNumeroTransferencia.Text,this.sSucursal,Galnelin.Reportes.rptTransferencias.TipoImpresion.Presentacion)) { MdiParent = this.MdiParent }.Show();

								Galnelin.Reportes.rptTransferencias rep = new Galnelin.Reportes.rptTransferencias(this.pscConnection, this.txtNumeroTransferencia.Text, this.txtDestino.Text, Galnelin.Reportes.rptTransferencias.TipoImpresion.Presentacion);
								new Galnelin.Reportes.frmReporteador(rep) { MdiParent = this.MdiParent }.Show();
								rep = new Galnelin.Reportes.rptTransferencias(this.pscConnection, this.txtNumeroTransferencia.Text, this.txtDestino.Text, Galnelin.Reportes.rptTransferencias.TipoImpresion.Original);
								new Galnelin.Reportes.frmReporteador(rep) { MdiParent = this.MdiParent }.Show();
							}
						}
						catch (Exception ex)
						{
							AlertasSistema.Error("Error al imprimir las transferencias." + ex.Message);
						}
					}
					// Closing disposes the form, and a pooled connection goes back to the pool.
					this.Close();
				}
			}
		}

        /// <summary>
        /// Turns the floor-based entries in ListaTransferenciasActual into real transfers. Entries
        /// not marked Generar are dropped, each remaining one gets a header, and every grid row
        /// with a positive quantity is added to the entries whose floor and destination match the
        /// product. The user is then offered the printouts.
        /// </summary>
        private void GenerarRequisicionesNoGeneradas()
        {
            //por cada transferencia que no se genrara se elimina de la lista sino se generara un numero de transferencia que no se ocuparia
            for (int i = ListaTransferenciasActual.Count - 1; i >= 0; i--)
            {
                // The list is walked backwards so RemoveAt does not shift unvisited items: for [A
                // false, B true, C false], i=2 removes C, i=1 keeps B, i=0 removes A, leaving [B].
                if (((Galnelin.Core.Requisicion.RequisicionPiso)ListaTransferenciasActual[i]).Generar == false)
                {
                    ListaTransferenciasActual.RemoveAt(i);
                }
            }
            //recorrido de la lista global de transferencias a generar
            foreach (Galnelin.Core.Requisicion.RequisicionPiso peItemPisosRecorrido in ListaTransferenciasActual)
            {
                // Every header is created with the same number taken from txtNumeroTransferencia;
                // CrearTransferenciaEncabezado returns that number, which is stored on the entry.
                string strNumeroCrearTransferencia = this.txtNumeroTransferencia.Text;

                if (peItemPisosRecorrido.Generar)
                {
                    peItemPisosRecorrido.NumeroTransferencia = CrearTransferenciaEncabezado(peItemPisosRecorrido.SucursalDestino,
                                                                                    peItemPisosRecorrido.SucursalOrigen,
                                                                                    peItemPisosRecorrido.Piso, strNumeroCrearTransferencia);
                }
            }
            // Recorrido del uGrid
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow drItemUgridRecorrido in this.grdDetalle.Rows)
            {
                // A DBNull quantity counts as 0, and rows with no positive quantity are skipped.
                string strCodigoProducto = drItemUgridRecorrido.Cells["codigoproducto"].Value.ToString().Trim();
                int iCantidad = 0;
                if (drItemUgridRecorrido.Cells["cantidad"].Value != System.DBNull.Value)
                {
                    iCantidad = System.Convert.ToInt32(drItemUgridRecorrido.Cells["cantidad"].Value);
                }

                if (iCantidad > 0)
                {
                    //recorrido de la lista global d etransferencias a generar
                    foreach (Galnelin.Core.Requisicion.RequisicionPiso peItemPisosRecorrido in ListaTransferenciasActual)
                    {
                        // A line is added to an entry only if it has a transfer number, the
                        // product sits on the entry's floor at the destination, and the entry's
                        // destination is the one typed in txtDestino.
                        peItemPisosRecorrido.psConnection = this.pscConnection;
                        if (!string.IsNullOrEmpty(peItemPisosRecorrido.NumeroTransferencia) &&
                            peItemPisosRecorrido.ObtienePisoProducto(strCodigoProducto, this.txtDestino.Text) == peItemPisosRecorrido.Piso &&
                            this.txtDestino.Text == peItemPisosRecorrido.SucursalDestino)
                        {
                            try
                            {
                                PgSqlCommand psdcCommand = new PgSqlCommand (@"select * from funciones.ft_guardar_detalle_transferencia_ (
                                                                              :p_numerotransferencia,
                                                                              :p_codigo_producto,
                                                                              :p_cantidad,
                                                                              :p_sucursal_origen,
                                                                              :p_fecha,
                                                                              :p_codigo_moneda,
                                                                              :p_sucursal_destino);", this.pscConnection);
                                psdcCommand.Parameters.Add ("p_numerotransferencia", PgSqlType.VarChar).Value = peItemPisosRecorrido.NumeroTransferencia;
                                psdcCommand.Parameters.Add ("p_codigo_producto", PgSqlType.VarChar).Value = strCodigoProducto;
                                psdcCommand.Parameters.Add ("p_cantidad", PgSqlType.Int).Value = iCantidad;
                                psdcCommand.Parameters.Add ("p_sucursal_origen", PgSqlType.VarChar).Value = peItemPisosRecorrido.SucursalOrigen;
                                psdcCommand.Parameters.Add ("p_fecha", PgSqlType.Date).Value = this.cbxFecha.Text;
                                psdcCommand.Parameters.Add ("p_codigo_moneda", PgSqlType.Int).Value = this.mcCambioLocal.Local.CodigoMoneda;
                                psdcCommand.Parameters.Add ("p_sucursal_destino", PgSqlType.VarChar).Value = peItemPisosRecorrido.SucursalDestino;
                                psdcCommand.ExecuteNonQuery();

                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message);
                            }
                        }
                    }
                }
            }
            // For each entry, three report windows open: one built with the origin branch, then a
            // presentation copy and an original copy built with the destination.
            if (AlertasSistema.Question("La transferencia se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes)
            {
                foreach (Galnelin.Core.Requisicion.RequisicionPiso peItemPisosRecorrido in ListaTransferenciasActual)
                {
                    new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.rptTransferencias(this.pscConnection, peItemPisosRecorrido.NumeroTransferencia, peItemPisosRecorrido.SucursalOrigen, Galnelin.Reportes.rptTransferencias.TipoImpresion.Presentacion)) { MdiParent = this.MdiParent }.Show();

                    Galnelin.Reportes.rptTransferencias rep = new Galnelin.Reportes.rptTransferencias(this.pscConnection, peItemPisosRecorrido.NumeroTransferencia, peItemPisosRecorrido.SucursalDestino, Galnelin.Reportes.rptTransferencias.TipoImpresion.Presentacion);
                    new Galnelin.Reportes.frmReporteador(rep) { MdiParent = this.MdiParent }.Show();
                    rep = new Galnelin.Reportes.rptTransferencias(this.pscConnection, peItemPisosRecorrido.NumeroTransferencia, peItemPisosRecorrido.SucursalDestino, Galnelin.Reportes.rptTransferencias.TipoImpresion.Original);
                    new Galnelin.Reportes.frmReporteador(rep) { MdiParent = this.MdiParent }.Show();
                }
            }
        }
		
		/// <summary>
		/// Asks the database whether the supplier is local. Any error, or a value that does not
		/// convert to a boolean, gives false, and the purchase generator is skipped.
		/// </summary>
		private bool esProveedorLocal (string codigoProveedor, PgSqlTransaction trans, PgSqlConnection psConnection)
		{
			PgSqlCommand pscCommand = new PgSqlCommand ("SELECT * FROM public.ft_devuelve_proveedor_local ( :p_codigoproveedor);", psConnection, trans);
			pscCommand.Parameters.Add ("p_codigoproveedor", PgSqlType.VarChar).Value = codigoProveedor;
			try
			{
				return System.Convert.ToBoolean(pscCommand.ExecuteScalar ());
			}
			catch (Exception )
			{
				return false;
			}
		}
		private void EjecutarGeneradorAutomaticoDeListadosParaCompra ()
		{
			// One call per grid row with the trimmed product code and the branch. There is no
			// catch here, so an error leaves cmdSalvar_Click after the purchase is already
			// committed.
			foreach (UltraGridRow dr in this.grdDetalle.Rows)
			{
				PgSqlCommand psCommand = new PgSqlCommand ("select * from funciones.sp_analisis_generador_de_compra_de_producto_v4(:codigoproducto,\r\n                                                                                                      :p_sucursal);", this.pscConnection);
				psCommand.Parameters.Add ("codigoproducto", PgSqlType.VarChar).Value = dr.Cells["codigoproducto"].Value.ToString ().Trim ();
				psCommand.Parameters.Add ("p_sucursal", PgSqlType.VarChar).Value = this.sSucursal;
				psCommand.ExecuteNonQuery ();
			}
		}

		/// <summary>
		/// Creates one transfer header for an origin, destination and floor. A new correlative is
		/// generated each time and its authorization data is sent along; any failure is rethrown as
		/// a plain Exception carrying the same message.
		/// </summary>
		private string CrearTransferenciaEncabezado(string pDestino, string pOrigen, int pPiso,string pNumeroTransferencia)
		{
			string sRetVal = "";
			//numeracion de transferencia
			Galnelin.Core.CambiosFiscales.CambiosFiscales CorrelativoFactura = 
				new Galnelin.Core.CambiosFiscales.CambiosFiscales (this.pscConnection, this.sSucursal, Galnelin.Core.CambiosFiscales.CambiosFiscales.Talonarios.Transferencias, null);
			CorrelativoFactura.GenerarCorrelativo();
           
            try
            {
                PgSqlCommand psdcCommand = new PgSqlCommand (@"select * from funciones.v2_ft_crear_tranferencia_encabezados (
                                                                              :p_numerotransferencia,
                                                                              :p_sucursal,
                                                                              :p_destino,
                                                                              :p_numerocompra,
                                                                              :p_fecha,
                                                                              :p_cai,
                                                                              :p_fecha_limite_autorizacion,
                                                                              :p_rango_autorizado_i,
                                                                              :p_rango_autorizado_f,
                                                                              :p_num_documento,
                                                                              :p_piso);", this.pscConnection);
                psdcCommand.Parameters.Add ("p_numerotransferencia", PgSqlType.VarChar).Value = this.txtNumeroTransferencia.Text;
                psdcCommand.Parameters.Add ("p_sucursal", PgSqlType.Char).Value = pOrigen;
                psdcCommand.Parameters.Add ("p_destino", PgSqlType.Char).Value = pDestino;
                psdcCommand.Parameters.Add ("p_numerocompra", PgSqlType.VarChar).Value = this.txtNumeroCompra.Text;
                psdcCommand.Parameters.Add ("p_fecha", PgSqlType.TimeStamp).Value = this.cbxFecha.Text;
                psdcCommand.Parameters.Add ("p_cai", PgSqlType.VarChar).Value = CorrelativoFactura.Correlativo_Generado.CAI;
                psdcCommand.Parameters.Add ("p_fecha_limite_autorizacion", PgSqlType.Date).Value = CorrelativoFactura.Correlativo_Generado.Fecha_Limite_Autorizacion;
                psdcCommand.Parameters.Add ("p_rango_autorizado_i", PgSqlType.Int).Value = CorrelativoFactura.Correlativo_Generado.Rango_Autorizado_Inicio;
                psdcCommand.Parameters.Add ("p_rango_autorizado_f", PgSqlType.Int).Value = CorrelativoFactura.Correlativo_Generado.Rango_Autorizado_Fin;
                psdcCommand.Parameters.Add ("p_num_documento", PgSqlType.VarChar).Value = CorrelativoFactura.Correlativo_Generado.Correlativo;
                psdcCommand.Parameters.Add ("p_piso", PgSqlType.Int).Value = pPiso;
                psdcCommand.ExecuteScalar();

                // The number returned is the one passed in; the function's own result is not read.
                sRetVal = pNumeroTransferencia;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return sRetVal;
			
		}
		
		/// <summary>
		/// Builds entries in memory for a product, one per floor in listaPisos, adding only those
		/// not already present. It stops at the first floor where the product is found at the
		/// destination and marks the matching entries Generar. For example, with floors [1, 2, 3]
		/// and the product on floor 2, entries for 1 and 2 are added, those for floor 2 are marked,
		/// and floor 3 is never reached.
		/// </summary>
		private void GenerarRequicionesEnMemoria(string pCodigoProducto, ArrayList listaPisos)
		{
			string strDestino = this.txtDestino.Text;
			//EN ESTA PARTE HARIA EL RECORRIDO DE LOS PISOS SEGUN SUCURSAL
			foreach (int item in listaPisos)
			{
				Galnelin.Core.Requisicion.RequisicionPiso req = new Galnelin.Core.Requisicion.RequisicionPiso ();
				req.SucursalDestino = strDestino;
				req.SucursalOrigen = this.sSucursal;
				req.Piso = item;
				req.psConnection = this.pscConnection;	
				
				//linea que chequera que el item a agregar no este repetido....
				//lo comparo en origen, destino y piso
				if (ListaTransferenciasActual.Count == 0)
				{	
					//linea encargada de hacer el primer registro a la tabla
					ListaTransferenciasActual.Add (req);
				}
				else if(! EstaEnLaLista(req))
				{
					ListaTransferenciasActual.Add(req);
				}
				
				//control que verifica que item de la lista es el que se esta agregando a las transferencias
				if(req.ObtienePisoProducto(pCodigoProducto, strDestino) == item)
				{
					//busco en la lista que numero de transferencia es el que corresponde a el requisicionpiso a generar
					foreach (Galnelin.Core.Requisicion.RequisicionPiso reqTrans in this.ListaTransferenciasActual)
					{
						// Every entry for this destination and floor that is not yet marked is
						// marked, including ones added by earlier products.
						if(reqTrans.SucursalDestino == strDestino && reqTrans.Piso == item &&reqTrans.Generar == false)
						{
							reqTrans.Generar = true;
						}
					}
					// Returns as soon as the product's floor has been handled.
					return;
				}
			}
		}
		/// <summary>
		/// Two entries count as the same when destination, floor and origin all match; a null entry
		/// is never in the list.
		/// </summary>
		private bool EstaEnLaLista (Galnelin.Core.Requisicion.RequisicionPiso req1 )
		{
			bool bRetVal = false;
			
			if(req1 != null)
			{
				foreach (Galnelin.Core.Requisicion.RequisicionPiso req2 in this.ListaTransferenciasActual)
				{
					if(req1.SucursalDestino == req2.SucursalDestino && req1.Piso  == req2.Piso && req1.SucursalOrigen == req2.SucursalOrigen)
					{
						bRetVal = true;
						break;
					}
				}
			}			
			return bRetVal;
		}
		/// <summary>
		/// Funcion que ejecuta la funcion actualizar pedidos segun compras para actualizar la tabla de pedidos
		/// </summary>
		private void EjecutarFuncionPedidosPendienteSegunCompra()
		{
			// Runs with the purchase number trimmed and the branch code; cmdSalvar_Click calls it
			// inside a savepoint.
			PgSqlCommand psdcCommand = new PgSqlCommand("select * from funciones.sp_actualizar_pendientes_en_pedido_segun_comprav2(:numerocompra, :sucursal)", this.pscConnection);
			psdcCommand.Parameters.Add ("numerocompra", PgSqlType.VarChar).Value =  this.txtNumeroCompra.Text.Trim();
			psdcCommand.Parameters.Add ("sucursal", PgSqlType.VarChar).Value =  this.sSucursal;
			psdcCommand.ExecuteNonQuery ();
			
		}

		/// <summary>
		/// Reserves the next purchase number for the supplier in txtCodigoProveedor in its own
		/// transaction. SELECT FOR UPDATE locks the supplier row, so two concurrent purchases
		/// cannot read the same counter; the counter is then increased by one. The result is the
		/// trimmed code, a dash and the value read before the increase: a supplier at 57 gives
		/// "P01-57" and the counter becomes 58.
		/// </summary>
		private System.Text.StringBuilder GenerarNumeroCompra ()
		{
			PgSqlTransaction psdsTransaction;
			// Because this opens its own transaction, it is committed or rolled back before
			// returning, so the save can open another later.
			psdsTransaction = pscConnection.BeginTransaction ();
			
			string pscSelect = "SELECT numerofactura FROM proveedores WHERE codigoproveedor = :codigoproveedor FOR UPDATE";
			string pscUpdate = "UPDATE proveedores SET numerofactura = numerofactura + 1 WHERE codigoproveedor = :codigoproveedor;";

			PgSqlCommand pscSelectTransaction = new PgSqlCommand (pscSelect, this.pscConnection, psdsTransaction);
			PgSqlCommand pscUpdateTransaction = new PgSqlCommand (pscUpdate, this.pscConnection, psdsTransaction);

			pscSelectTransaction.Parameters.Add ("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
			pscUpdateTransaction.Parameters.Add ("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;

			int lNumero = 0;

			PgSqlDataReader pscdrReader = null;
			try
			{
				pscdrReader = pscSelectTransaction.ExecuteReader ();
				// A supplier that doesn't exist gives no row, and GetInt32 then throws. That
				// error is handled below like a database error.
				pscdrReader.Read ();
				lNumero = pscdrReader.GetInt32 (0);
				pscdrReader.Close ();
				pscUpdateTransaction.ExecuteNonQuery ();
			}
			catch (Exception pse)
			{
				if (pscdrReader != null)
					pscdrReader.Close ();
                AlertasSistema.Error("Erro en la operacion: " + pse.Message);
				pPedido.Rollback ();
				psdsTransaction.Rollback ();
				// On an error the transaction is rolled back and null is returned.
				return null;
			}

			// The trimmed code is used in the result, while both queries were given the field text
			// as typed.
			System.Text.StringBuilder sCompra = new System.Text.StringBuilder ();
			sCompra.Append (this.txtCodigoProveedor.Text.Trim());
			sCompra.Append ( "-");
			sCompra.Append (lNumero.ToString ());
			psdsTransaction.Commit ();
			return sCompra;
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			// The connection is left open here; Dispose returns a pooled one and leaves a
			// caller's to its owner.
			this.Close ();
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			// A new purchase starts with fresh core objects, so the previous purchase and order
			// are not touched by the next save. mcCambioBase stays as it was until another
			// currency value is set.
			this.cCompras = new Galnelin.Core.Compras (pscConnection, sSucursal, this.UsuarioLogueado);
			this.mMonedas = new Galnelin.Core.MonedaCollection (pscConnection);
			this.pProveedor = new Galnelin.Core.Proveedor (pscConnection);
			this.pPedido = new Galnelin.Core.Pedido (pscConnection);
			this.txtNumeroCompra.Text = "";
			this.cbxPedido.Text = "";
			this.txtNoDoc.Text = "";
			this.txtDias.Value = 0;
			this.txtCodigoProveedor.Text = "";
			this.txtNombreProveedor.Text = "";
			this.cbxMoneda.Text = "";
			this.txtCantidadTotal.Value = 0;
			this.txtMontoTotal.Value = decimal.Zero;
			// The grid gets the empty table of the new detail collection, and the header inputs
			// are unlocked for entry.
			this.grdDetalle.DataSource = cCompras.Detalle.GetTable (true);

			this.cbxPedido.Enabled = true;
			this.txtNoDoc.Enabled = true;
			this.txtCodigoProveedor.Enabled = true;
			this.cbxMoneda.Enabled = true;
			this.cbxPago.Enabled = true;
			this.txtDias.Enabled = true;
			this.cbxFecha.Enabled = true;
			this.txtCodigoProveedor.Enabled = true;
			this.cmdSalvar.Enabled = false;
			this.cmdImprimir.Enabled = false;
			this.cbxPedido.Focus ();
		}

		/// <summary>
		/// Fills the loaded order's lines from a spreadsheet chosen by the user; it needs an order
		/// loaded by CargarPedido. The first sheet named Sheet1 is read with its header row, using
		/// the columns oem, precio and cantidad.
		/// </summary>
		private void cmdImportar_Click (object sender, System.EventArgs e)
		{
			if (this.dtTable == null)
				return;
			this.ofdDialog.ShowDialog ();
			string strNombreArchivo = this.ofdDialog.FileName;
			int li = 0;
			PgSqlCommand psdrSelect = new PgSqlCommand ("SELECT codigoproducto FROM producto WHERE oem = :oem;", this.pscConnection);
			psdrSelect.Parameters.Add ("oem", PgSqlType.VarChar);

			PgSqlDataReader psdrReader;
			Galnelin.Core.Producto producto = new Galnelin.Core.Producto (this.pscConnection);

			try
			{
				System.Data.OleDb.OleDbConnection oleConnection =
					new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strNombreArchivo
					+ @";Extended Properties=""Excel 8.0;HDR=YES;""");
				// The Jet OLE DB provider reads .xls files, the only type the file dialog offers.
				System.Data.OleDb.OleDbDataAdapter oleAdapter = new System.Data.OleDb.OleDbDataAdapter ("SELECT * FROM [Sheet1$]", oleConnection);
				System.Data.DataSet dsSet = new DataSet ();
				oleAdapter.Fill (dsSet);
				
				System.Data.DataTable dtData = dsSet.Tables[0];
				int iFilaRegistro = 0;
				Galnelin.Core.ComprasDetalle cmDetalle;
				foreach (DataRow drFila in dtData.Rows)
				{
					// Grid rows, detail objects and order-table rows share one position, so
					// iFilaRegistro is counted per order row and used for all three.
					iFilaRegistro = 0;
					foreach (DataRow drFilaDetalle in dtTable.Rows)
					{
						// Each spreadsheet row sets price and quantity on every order line with
						// the same OEM, and the supplier price on its detail object.
						if (System.Convert.ToString (drFila["oem"]) == Convert.ToString (drFilaDetalle["oem"]))
						{
							this.grdDetalle.Rows[iFilaRegistro].Cells["preciocosto"].Value = Convert.ToDecimal (drFila["precio"]);
							this.grdDetalle.Rows[iFilaRegistro].Cells["cantidad"].Value = Convert.ToInt32 (drFila["cantidad"]);
							cmDetalle = (Galnelin.Core.ComprasDetalle) cCompras.Detalle[iFilaRegistro];
							cmDetalle.CostoProveedor = Convert.ToDecimal (drFila["precio"]);
							psdrSelect.Parameters["oem"].Value = Convert.ToString (drFilaDetalle["oem"]);
							
							psdrReader= psdrSelect.ExecuteReader ();
							li = 0;

							// Exactly one product with this OEM sets the code and description. A
							// second match blanks the code and stops, because the OEM is
							// ambiguous; no match leaves the code unchanged.
							while (psdrReader.Read ())
							{
								if (li > 0)
								{
									this.grdDetalle.Rows[iFilaRegistro].Cells["codigoproducto"].Value = "";
									break;
								}
								this.grdDetalle.Rows[iFilaRegistro].Cells["codigoproducto"].Value = psdrReader.GetString (0).Trim ();
								producto.RecuperarRegistro (psdrReader.GetString (0).Trim ());
								this.grdDetalle.Rows[iFilaRegistro].Cells["descripcion"].Value = producto.Descripcion;

								li ++;
							}
							psdrReader.Close ();
							// A line whose imported quantity or price differs from the order is
							// painted red: an order of 10 units at 5.00 imported as 8 units turns
							// red.
							if (cmDetalle.Cantidad != Convert.ToInt32 (this.grdDetalle.Rows[iFilaRegistro].Cells["cantidad_p"].Value) || cmDetalle.CostoProveedor != Convert.ToDecimal (this.grdDetalle.Rows[iFilaRegistro].Cells["precio_p"].Value))
							{
								this.grdDetalle.Rows[iFilaRegistro].Appearance.BackColor = Color.Red;
								this.grdDetalle.Rows[iFilaRegistro].Appearance.ForeColor = Color.White;
							}
						}
						iFilaRegistro ++;
					}
					
				}
			}
			catch (PgSqlException pse)
			{
				AlertasSistema.Error ("En este momento no es posible importar los datos: " + pse.Message);
			}
			catch (OleDbException oleform)
			{
				AlertasSistema.Error ("En este momento no es posible importar los datos: " + oleform.Message);
			}
		}

		private void cbxMoneda_ValueChanged(object sender, System.EventArgs e)
		{
			// A new conversion object is built only when a currency is shown and has a value;
			// clearing the combo keeps the previous one.
			if (this.cbxMoneda.Text != "" && this.cbxMoneda.Value != null)
				this.mcCambioBase = new Galnelin.Core.MonedaCambio (this.pscConnection, (int) this.cbxMoneda.Value);
		}

		private void cbxPedido_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Leaving the currency empty shows an alert and puts focus back in the combo.
		/// </summary>
		private void cbxMoneda_Leave(object sender, System.EventArgs e)
		{
			if (this.cbxMoneda.Text == "" || this.cbxMoneda.Value == null)
			{
				AlertasSistema.Error ("Debe seleccionar alguna moneda para ingresar la compra.");
				this.cbxMoneda.Focus ();
			}
		}

		/// <summary>
		/// Leaving the payment type empty shows an alert and puts focus back in the combo.
		/// </summary>
		private void cbxPago_Leave(object sender, System.EventArgs e)
		{
			if (this.cbxPago.Text == "" || this.cbxPago.Value == null)
			{
				AlertasSistema.Error ("Debe Seleccionar una forma de pago.");
				this.cbxPago.Focus ();
			}
		}

		/// <summary>
		/// Picks a stored purchase in a dialog, loads its order through CargarPedido, then loads
		/// the purchase header and locks the header inputs the same way txtNumeroCompra_Leave does.
		/// </summary>
		private void cmdRecuperar_Click(object sender, System.EventArgs e)
		{
			frmSeleccionarCompra fsc = new frmSeleccionarCompra (this.pscConnection, this.sSucursal);
			fsc.ShowDialog ();
			this.txtNumeroCompra.Text = fsc.NumeroCompra;
			this.cbxPedido.Text = fsc.NumeroPedido;
			CargarPedido (sender, e);
			// An unknown number leaves the header as CargarPedido filled it.
			if (cCompras.RecuperarRegistro (this.txtNumeroCompra.Text))
			{
				this.txtNoDoc.Text = cCompras.NumeroCompra;
				this.txtCodigoProveedor.Text = cCompras.CodigoProveedor;
				txtCodigoProveedor_Leave (sender, e);
				this.cbxMoneda.Value = cCompras.CodigoMoneda;
				cbxMoneda_Leave (sender, e);
				cbxFecha.Value = cCompras.Fecha;
				cbxPago.SelectedIndex = cCompras.TipoCompra;
				txtDias.Value = cCompras.DiasPlazo;
				this.cbxPedido.Text = cCompras.NumeroPedido;
				cCompras.CalcularTotal();
				txtMontoTotal.Value = cCompras.TotalCosto;
				txtCantidadTotal.Value = cCompras.TotalArticulos;
				this.txtNumeroCompra.Enabled = false;
				this.cbxPedido.Enabled = false;
				this.txtNoDoc.Enabled = false;
				this.txtCodigoProveedor.Enabled = false;
				this.cbxMoneda.Enabled = false;
				this.cbxPago.Enabled = false;
				this.txtDias.Enabled = false;
				this.cbxFecha.Enabled = false;
				this.cmdNuevo.Focus ();
			}
		}

		/// <summary>
		/// Loads the order selected in cbxPedido into the grid. Only orders in state "c" or "i" are
		/// used; the supplier comes from the order row and the field becomes read-only.
		/// </summary>
		private void CargarPedido (object sender,System.EventArgs e)
		{
			string strPedido ="";
			string strProveedor = "";
			if (this.cbxPedido.Text != "" && this.cbxPedido.Value != null)
			{
				strProveedor = this.cbxPedido.SelectedRow.Cells["codigoproveedor"].Text.Trim ();
				strPedido = this.cbxPedido.SelectedRow.Cells["numeropedido"].Text;

				if (pPedido.RecuperarRegistro (strProveedor, strPedido))
				{
					if (pPedido.Estado == "c" || pPedido.Estado == "i")
					{
						this.txtCodigoProveedor.Text = this.cbxPedido.SelectedRow.Cells["codigoproveedor"].Text.Trim ();
						txtCodigoProveedor_Leave (sender, e);						
						Galnelin.Core.Iterator itDetallePedido = pPedido.Detalle.Iterator ();
						// A new detail collection replaces the old one, with one detail per order
						// line in the same order, carrying product, OEM and branch.
						cCompras.Detalle = new Galnelin.Core.ComprasDetalleCollection (pscConnection, sSucursal);
						Galnelin.Core.PedidoDetalle	pdPedido;
						Galnelin.Core.ComprasDetalleCollection	cdcCompraDetalle = cCompras.Detalle;
						pdPedido = (Galnelin.Core.PedidoDetalle) itDetallePedido.First ();
						while (pdPedido != null)
						{
							Galnelin.Core.ComprasDetalle cnNuevoDetalle = cdcCompraDetalle.NewDetalle (this.txtNumeroCompra.Text);
							// Order lines start with OperacionSql set to Ninguna; AfterCellUpdate
							// calls ModificarRegistro when one of their cells is edited.
							cnNuevoDetalle.OperacionSql =  Galnelin.Core.Tools.OperacionSql.Ninguna;

							cnNuevoDetalle.CodigoProducto = pdPedido.CodigoProducto;
							cnNuevoDetalle.Oem = pdPedido.Oem;
							cnNuevoDetalle.Sucursal = this.sSucursal;
							pdPedido = (Galnelin.Core.PedidoDetalle) itDetallePedido.Next ();
						}
						AsignarTotales ();
						// The bound table is also kept in dtTable for the spreadsheet import, and
						// the order columns are shown.
						this.grdDetalle.DataSource = (dtTable = cCompras.Detalle.GetTable (true));
						this.grdDetalle.DisplayLayout.Bands[0].Groups["pedido"].Hidden = false;

						// The order lines are walked a second time; row liRow of the grid
						// corresponds to the order line at that position.
						pdPedido= (Galnelin.Core.PedidoDetalle) itDetallePedido.First ();

						PgSqlCommand pscSelect = new PgSqlCommand ("SELECT SUM(cantidad) FROM inventario WHERE codigoproducto = :codigoproducto;", this.pscConnection);
						PgSqlDataReader psdcReader = null;

						int liRow = 0;
						int liInventario ;
						#region while
						while (pdPedido != null)
						{
							this.grdDetalle.Rows[liRow].Cells["cantidad_p"].Value = pdPedido.Cantidad;
							this.grdDetalle.Rows[liRow].Cells["precio_p"].Value = pdPedido.Precio;
							liInventario = 0;
							try
							{
								pscSelect.Parameters.Clear ();
								pscSelect.Parameters.Add ("codigoproducto", PgSqlType.Char).Value = pdPedido.CodigoProducto;
								psdcReader = pscSelect.ExecuteReader ();
								psdcReader.Read ();
								// SUM returns NULL when the product has no inventory rows, and the
								// stock then shows 0.
								if (! psdcReader.IsDBNull (0))
									liInventario = psdcReader.GetInt32 (0);
							}
							catch (PgSqlException psee)
							{
								AlertasSistema.Error (psee.Message);
							}
							finally
							{
								// The reader is closed in finally, so the next ExecuteReader on
								// the shared connection can run even after an error.
								if (psdcReader != null)
									psdcReader.Close ();
							}
							this.grdDetalle.Rows[liRow].Cells["inventario"].Value = liInventario;
							liRow ++;
							pdPedido = (Galnelin.Core.PedidoDetalle) itDetallePedido.Next ();
						}
						#endregion
						this.txtCodigoProveedor.ReadOnly = true;
					}
				}
			}
		}

		private void grdDetalle_Enter(object sender, System.EventArgs e)
		{
			// No transaction is started here; the save opens its own.
		}

		/// <summary>
		/// Opens the purchase report and the purchase verification report as children of this
		/// form's MDI parent.
		/// </summary>
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.rptCompras(this.pscConnection, this.txtNumeroCompra.Text, this.txtNoDoc.Text, this.txtCodigoProveedor.Text, this.sSucursal)) { MdiParent = this.MdiParent }.Show();
			new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.V2.Facturacion.Utilidades.rptVerificacionCompras (this.pscConnection, this.txtNoDoc.Text.Trim(), this.txtCodigoProveedor.Text.Trim())) { MdiParent = this.MdiParent }.Show();
		}

		private void pBottom_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		/// <summary>
		/// Checking the box enables the destination and number fields and disables save until
		/// txtDestino_Leave accepts a destination; unchecking disables the fields and enables save
		/// again.
		/// </summary>
		private void chbxTransferir_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chbxTransferir.Checked)
			{
				this.txtDestino.Enabled = true;
				this.txtNumeroTransferencia.Enabled = true;
				this.cmdSalvar.Enabled = false;
			}
			if (!this.chbxTransferir.Checked)
			{
				this.txtDestino.Enabled = false;
				this.txtNumeroTransferencia.Enabled = false;
				this.cmdSalvar.Enabled = true;
			}
		}

		/// <summary>
		/// Enter validates the destination the same way leaving the field does, then moves to save.
		/// </summary>
		private void txtDestino_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtDestino_Leave (sender, e);
				this.cmdSalvar.Focus ();
			}
		}

		private void txtNumeroTransferencia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{	
				this.txtDestino.Focus();
			}
		}

		/// <summary>
		/// The destination is accepted only if it is in localidades, is not "00" and is not empty;
		/// an unknown code gives "" from the null ExecuteScalar and fails the first test. A
		/// rejected destination is cleared and focused again, and an accepted one enables save.
		/// </summary>
		private void txtDestino_Leave(object sender, System.EventArgs e)
		{
			//codigo para saber si existe o no en la bd
				PgSqlCommand psdcCommand = new PgSqlCommand("select sucursal from localidades where sucursal = :sucursal", this.pscConnection);
				psdcCommand.Parameters.Add ("sucursal", PgSqlType.VarChar).Value = this.txtDestino.Text;
			if (System.Convert.ToString(psdcCommand.ExecuteScalar()) != this.txtDestino.Text ||
				System.Convert.ToString(psdcCommand.ExecuteScalar()) == "00" ||
				this.txtDestino.Text == "")
			{
				AlertasSistema.Error("Ingrese una sucursal valida como destino");
				this.txtDestino.Text = "";
				this.txtDestino.Focus();
				this.txtDestino.Delete();
			}
			else
			{
				this.cmdSalvar.Enabled = true;
			}
		}
	}
}
