/*
 * Edits the header of a pro forma purchase: document number, supplier, optional order, purchase
 * currency, date, payment terms, branch currency, exchange rate, import costs and accounting date.
 * The purchase lines are edited by cCompra_Detalle1, which shares dsCompraProForma1 and the
 * connection with the form. Leaving the supplier field looks up the supplier and then loads the
 * saved pro forma or starts a new one. The header is saved on the first entry into the detail
 * component, on order selection or on Salvar. Generar checks costs, brands and products and
 * applies import costs. It then copies header and lines into a new ComprasP, opens
 * frmIngresoFactura with it and closes this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
//COMPONENTES
using Galnelin.Core;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Reportes;
//BASE DE DATOS
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.V2.Inventario.DataSets;
using Core.Clases.Permisos.Clases;
using Core.Clases.CajaDialogo;
using GrapeCity.ActiveReports;
using Galnelin.Bodega.V2.Compra.DataSets;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Image.Page;
using GrapeCity.ActiveReports.Export.Image.Section;
using Infragistics.Win.UltraWinGrid;
namespace Galnelin.Bodega.V2.Compra.Pantallas
{
	public class frmCompraProForma : System.Windows.Forms.Form
	{
		
        private Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem dsCompraP_Oem1;
        /// <summary>
        /// Handed to cCompra_Detalle1 as its dsCompra, so the form and the detail component read
        /// and fill the same monedas, proveedores, pedidos, compras_p and comprasdetalle_p tables.
        /// Clearing it in cmdNuevo_Click empties what the detail component sees as well.
        /// </summary>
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
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Header object rebuilt by SaveHeader, LoadCompra and cmdNuevo_Click each time they run.
        /// cmdGenerar_Click declares a local of the same name and builds its purchase there, not in
        /// this field.
        /// </summary>
        private Galnelin.Core.ComprasP cCompra;

		/// <summary>
		/// The one connection the form uses for adapters, commands and transactions. It is also
		/// handed to the detail component, the supplier search dialog, both reports and
		/// frmIngresoFactura.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool; 
		private string sUser;
		private Galnelin.Core.Sucursal soSucursal;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		/// <summary>
		/// True once the header is known to exist, either after SaveHeader succeeded from the
		/// detail component's Enter event or after LoadCompra found it. While false, every entry
		/// into the detail component tries to save the header again.
		/// </summary>
		private bool hSaved;
		
		/// <summary>
		/// Exchange object for the purchase currency, rebuilt whenever cbxMoneda changes and passed
		/// to the detail component as its MonedaCambio.
		/// </summary>
		private Galnelin.Core.MonedaCambio mcCambio;
		private Infragistics.Win.Misc.UltraButton cmdGenerar;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdSalvar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Galnelin.Bodega.V2.Compra.Componentes.cCompra_Detalle cCompra_Detalle1;
        /// <summary>
        /// Decides in Dispose whether the connection is handed back through cpPool; both
        /// constructors clear it.
        /// </summary>
        private bool usandoPool;

		/// <summary>
		/// Order number taken from cbxPedido once it passed validation; given to the detail
		/// component as its Pedido.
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
        private UsersLogin UsuarioLogueado;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFechaContable;
		private Infragistics.Win.Misc.UltraButton cmdActualizarCostosMargenes;
        private Infragistics.Win.Misc.UltraButton cmdProcesarCostosYMargenes;

        /// <summary>
        /// Overwritten in cmdGenerar_Click by a database check before it is read there. If that
        /// check returns no row, the value from the last run stays. The resets in cmdNuevo_Click
        /// and cmdSalvar_Click only matter in that case.
        /// </summary>
        private bool ActualizoCostosYMargenes = false;

		/// <summary>
		/// Points the detail component at the same connection, branch, user login and dataset
		/// before LoadTables runs. The currency combos bound to monedas therefore have rows by the
		/// time the form is shown. The branch record comes from Sucursal.RecuperarRegistro using
		/// sSucursal.
		/// </summary>
		public frmCompraProForma(PgSqlConnection pConnection, string sSucursal, string pUser, UsersLogin pUserLogin)
		{
			// Must come first: every following line sets properties on controls and datasets that
			// InitializeComponent creates.
			InitializeComponent();

			this.pscConnection = pConnection;
			usandoPool = false;
            soSucursal = new Sucursal(this.pscConnection);
			soSucursal.RecuperarRegistro(sSucursal);
            this.UsuarioLogueado = pUserLogin;
            cCompra_Detalle1.UlUserLogin = pUserLogin;
			cCompra_Detalle1.Connection = this.pscConnection;
			cCompra_Detalle1.Sucursal = soSucursal;
			cCompra_Detalle1.dsCompra = this.dsCompraProForma1;
			sUser = pUser;
			hSaved = false;
			
			// A new pro forma starts dated now; LoadCompra replaces this with the stored date when
			// an existing header is found.
			cbxFecha.Value = System.DateTime.Now;
            ActualizoCostosYMargenes = false;
            // LoadComponents repeats the connection and branch assignments and adds the user name,
            // which only it sets.
            LoadComponents();
			LoadTables();
            CargarIconos();


		}

        /// <summary>
        /// Same setup as the other constructor, for opening a purchase to cancel it. The generate,
        /// photo report and print buttons start disabled and the cancel button is made visible. The
        /// flag is only stored in sAnular. ActualizoCostosYMargenes is not reset here, but its
        /// initializer already makes it false.
        /// </summary>
        public frmCompraProForma(PgSqlConnection pConnection, string sSucursal, string pUser, bool anular, UsersLogin pUserLogin)
        {
            InitializeComponent();
            this.pscConnection = pConnection;
            usandoPool = false;
            sAnular = anular;
            this.UsuarioLogueado = pUserLogin;
            soSucursal = new Sucursal(this.pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            cCompra_Detalle1.UlUserLogin = pUserLogin;
            cCompra_Detalle1.Connection = this.pscConnection;
            cCompra_Detalle1.Sucursal = soSucursal;
            cCompra_Detalle1.dsCompra = this.dsCompraProForma1;
            sUser = pUser;
            hSaved = false;
            cmdGenerar.Enabled = false;
            ultraButton1.Enabled = false;
            cmdImprimir.Enabled = false;
            cmdanular.Visible = true;

            cbxFecha.Value = System.DateTime.Now;
            LoadComponents();
            LoadTables();
            CargarIconos();
        }


        /// <summary>
        /// Replaces the image indexes set in the designer with images from RecursosPantallas for
        /// the bottom-panel buttons. The three cost buttons in the top panel keep their designer
        /// appearance.
        /// </summary>
        private void CargarIconos()
        {
            cmdImprimir.Appearance.Image = RecursosPantallas.printer;
            cmdanular.Appearance.Image = RecursosPantallas.delete;
            cmdCerrar.Appearance.Image = RecursosPantallas.cancel;
            cmdGenerar.Appearance.Image = RecursosPantallas.lightning;
            cmdSalvar.Appearance.Image = RecursosPantallas.disk;
            cmdNuevo.Appearance.Image = RecursosPantallas.page_white;
            cmdGuardarCodigoBarra.Appearance.Image = RecursosPantallas.disk_multiple;
            ultraButton1.Appearance.Image = RecursosPantallas.camera_error;
        }

		#region Propiedades

		#endregion
		#region Funciones y Procedimientos

		
		/// <summary>
		/// Called from both constructors and from cmdNuevo_Click, so the detail component always
		/// has the current connection, user and branch after a reset.
		/// </summary>
		private void LoadComponents()
		{
			this.cCompra_Detalle1.Connection = pscConnection;
			this.cCompra_Detalle1.User = sUser;
			this.cCompra_Detalle1.Sucursal = this.soSucursal;
		}

		/// <summary>
		/// Fills monedas, which both currency combos are bound to. cmdNuevo_Click calls this right
		/// after clearing the whole dataset, so the table is rebuilt rather than added to.
		/// </summary>
		private void LoadTables()
		{
			//Cargar monedas
			string sql = "SELECT * FROM public.monedas ORDER BY codigomoneda;";
			PgSqlDataAdapter da = new PgSqlDataAdapter(sql, this.pscConnection);
			da.SelectCommand.CommandText = sql;
			da.Fill(this.dsCompraProForma1, "monedas");
		}

		#endregion
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The connection is handed back through cpPool only when usandoPool is set; with it
            // cleared, Dispose leaves the connection that came from the constructor untouched.
            if (this.usandoPool)
            {
                this.cpPool.Close(this.pscConnection);
                this.pscConnection = null;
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
		#endregion
		#region  Codigo generado por Windows Form Designer 

		/// <summary>
		/// Designer layout: a top panel with the header fields, a bottom panel with the buttons,
		/// and the detail component filling the space between. The event wiring here is how every
		/// handler below gets called. KeyPreview lets frmCompraProForma_KeyDown see keys before the
		/// focused control. txtNombreProveedor is bound to proveedores.nombre, so filling that
		/// table shows the supplier's name.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompraProForma));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("monedas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cultureinfo");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("monedas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cultureinfo");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidospedidosdetalle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidospedidosdetalle", 0);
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
            this.cmdProcesarCostosYMargenes = new Infragistics.Win.Misc.UltraButton();
            this.cmdActualizarCostosMargenes = new Infragistics.Win.Misc.UltraButton();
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
            this.cCompra_Detalle1 = new Galnelin.Bodega.V2.Compra.Componentes.cCompra_Detalle();
            this.cbxMonedaSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsCompraProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma();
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
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMonedaSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).BeginInit();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.BackColor = System.Drawing.Color.White;
            this.pTop.Controls.Add(this.cmdProcesarCostosYMargenes);
            this.pTop.Controls.Add(this.cmdActualizarCostosMargenes);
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
            this.pTop.Size = new System.Drawing.Size(1107, 109);
            this.pTop.TabIndex = 0;
            // 
            // cmdProcesarCostosYMargenes
            // 
            this.cmdProcesarCostosYMargenes.AcceptsFocus = false;
            this.cmdProcesarCostosYMargenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.LightGray;
            appearance1.BorderColor3DBase = System.Drawing.Color.Black;
            appearance1.Image = 2;
            this.cmdProcesarCostosYMargenes.Appearance = appearance1;
            this.cmdProcesarCostosYMargenes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdProcesarCostosYMargenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdProcesarCostosYMargenes.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdProcesarCostosYMargenes.Location = new System.Drawing.Point(921, 39);
            this.cmdProcesarCostosYMargenes.Name = "cmdProcesarCostosYMargenes";
            this.cmdProcesarCostosYMargenes.Size = new System.Drawing.Size(174, 26);
            this.cmdProcesarCostosYMargenes.TabIndex = 132;
            this.cmdProcesarCostosYMargenes.Text = "Procesar Costos y Márgenes";
            this.cmdProcesarCostosYMargenes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdProcesarCostosYMargenes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdProcesarCostosYMargenes.Click += new System.EventHandler(this.cmdProcesarCostosYMargenes_Click);
            // 
            // cmdActualizarCostosMargenes
            // 
            this.cmdActualizarCostosMargenes.AcceptsFocus = false;
            this.cmdActualizarCostosMargenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.Color.LightGray;
            appearance8.BorderColor3DBase = System.Drawing.Color.Black;
            appearance8.Image = 2;
            this.cmdActualizarCostosMargenes.Appearance = appearance8;
            this.cmdActualizarCostosMargenes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdActualizarCostosMargenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdActualizarCostosMargenes.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdActualizarCostosMargenes.Location = new System.Drawing.Point(921, 71);
            this.cmdActualizarCostosMargenes.Name = "cmdActualizarCostosMargenes";
            this.cmdActualizarCostosMargenes.Size = new System.Drawing.Size(174, 26);
            this.cmdActualizarCostosMargenes.TabIndex = 131;
            this.cmdActualizarCostosMargenes.Text = "Actualizar Costos y Márgenes";
            this.cmdActualizarCostosMargenes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdActualizarCostosMargenes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdActualizarCostosMargenes.Click += new System.EventHandler(this.cmdActualizarCostosMargenes_Click);
            // 
            // dtFechaContable
            // 
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.dtFechaContable.Appearance = appearance2;
            this.dtFechaContable.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.dtFechaContable.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.dtFechaContable.FormatString = "dd/MM/yyyy";
            this.dtFechaContable.Location = new System.Drawing.Point(555, 37);
            this.dtFechaContable.Name = "dtFechaContable";
            this.dtFechaContable.Size = new System.Drawing.Size(124, 21);
            this.dtFechaContable.TabIndex = 130;
            this.dtFechaContable.ValueChanged += new System.EventHandler(this.dtFechaContable_ValueChanged);
            // 
            // txtGastosImportacion
            // 
            this.txtGastosImportacion.Location = new System.Drawing.Point(782, 66);
            this.txtGastosImportacion.Name = "txtGastosImportacion";
            this.txtGastosImportacion.Size = new System.Drawing.Size(125, 21);
            this.txtGastosImportacion.TabIndex = 129;
            this.txtGastosImportacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGastosImportacion_KeyDown);
            this.txtGastosImportacion.Leave += new System.EventHandler(this.txtGastosImportacion_Leave);
            this.txtGastosImportacion.Validated += new System.EventHandler(this.txtGastosImportacion_Validated);
            // 
            // txtValorCambiarioMonedaSucursal
            // 
            this.txtValorCambiarioMonedaSucursal.Location = new System.Drawing.Point(782, 39);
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
            this.ultraLabel5.Location = new System.Drawing.Point(685, 71);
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
            this.txtDias.Location = new System.Drawing.Point(353, 65);
            this.txtDias.MaxValue = 483647;
            this.txtDias.MinValue = 0;
            this.txtDias.Name = "txtDias";
            this.txtDias.Size = new System.Drawing.Size(66, 21);
            this.txtDias.TabIndex = 6;
            this.txtDias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDias_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(696, 45);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 16);
            this.ultraLabel4.TabIndex = 122;
            this.ultraLabel4.Text = "Valor Cambiario:";
            // 
            // cmdEjecutarVerificadorCostos
            // 
            this.cmdEjecutarVerificadorCostos.AcceptsFocus = false;
            this.cmdEjecutarVerificadorCostos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.Color.LightGray;
            appearance19.BorderColor3DBase = System.Drawing.Color.Black;
            appearance19.Image = 2;
            this.cmdEjecutarVerificadorCostos.Appearance = appearance19;
            this.cmdEjecutarVerificadorCostos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdEjecutarVerificadorCostos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEjecutarVerificadorCostos.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdEjecutarVerificadorCostos.Location = new System.Drawing.Point(921, 7);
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
            this.txtCodigoProveedor.Location = new System.Drawing.Point(80, 37);
            this.txtCodigoProveedor.MaxLength = 200;
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(56, 21);
            this.txtCodigoProveedor.TabIndex = 1;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            this.txtCodigoProveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProveedor_Validating);
            // 
            // cbxFecha
            // 
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxFecha.Appearance = appearance4;
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(296, 8);
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.Size = new System.Drawing.Size(150, 21);
            this.cbxFecha.TabIndex = 4;
            this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
            // 
            // cbxPago
            // 
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxPago.Appearance = appearance5;
            this.cbxPago.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxPago.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxPago.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Contado";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Crédito";
            this.cbxPago.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cbxPago.Location = new System.Drawing.Point(261, 65);
            this.cbxPago.Name = "cbxPago";
            this.cbxPago.Size = new System.Drawing.Size(88, 21);
            this.cbxPago.TabIndex = 5;
            this.cbxPago.ValueChanged += new System.EventHandler(this.cbxPago_ValueChanged);
            this.cbxPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPago_KeyDown);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(419, 69);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(28, 16);
            this.ultraLabel12.TabIndex = 117;
            this.ultraLabel12.Text = "dias";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(189, 69);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel11.TabIndex = 116;
            this.ultraLabel11.Text = "Forma Pago:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 62);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(68, 28);
            this.ultraLabel10.TabIndex = 115;
            this.ultraLabel10.Text = "Moneda de compra:";
            // 
            // txtNoDoc
            // 
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNoDoc.Appearance = appearance6;
            this.txtNoDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtNoDoc.Location = new System.Drawing.Point(80, 9);
            this.txtNoDoc.Name = "txtNoDoc";
            this.txtNoDoc.Size = new System.Drawing.Size(152, 21);
            this.txtNoDoc.TabIndex = 0;
            this.txtNoDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoDoc_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 13);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel9.TabIndex = 114;
            this.ultraLabel9.Text = "No. Doc:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(490, 14);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(65, 15);
            this.ultraLabel8.TabIndex = 113;
            this.ultraLabel8.Text = "No. Pedido:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(256, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel1.TabIndex = 112;
            this.ultraLabel1.Text = "Fecha:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 30);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 28);
            this.ultraLabel2.TabIndex = 110;
            this.ultraLabel2.Text = "Codigo Proveedor:";
            // 
            // txtNombreProveedor
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "SansSerif";
            appearance7.FontData.SizeInPoints = 8.25F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Left";
            this.txtNombreProveedor.Appearance = appearance7;
            this.txtNombreProveedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsCompraProForma1, "proveedores.nombre", true));
            this.txtNombreProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtNombreProveedor.Enabled = false;
            this.txtNombreProveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreProveedor.Location = new System.Drawing.Point(140, 37);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(306, 21);
            this.txtNombreProveedor.TabIndex = 111;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(466, 45);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(89, 19);
            this.ultraLabel6.TabIndex = 125;
            this.ultraLabel6.Text = "Fecha Contable:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(457, 69);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(98, 18);
            this.ultraLabel3.TabIndex = 121;
            this.ultraLabel3.Text = "Moneda Sucursal:";
            // 
            // pBottom
            // 
            this.pBottom.BackColor = System.Drawing.Color.White;
            this.pBottom.Controls.Add(this.cmdGuardarCodigoBarra);
            this.pBottom.Controls.Add(this.cmdanular);
            this.pBottom.Controls.Add(this.ultraButton1);
            this.pBottom.Controls.Add(this.cmdGenerar);
            this.pBottom.Controls.Add(this.cmdImprimir);
            this.pBottom.Controls.Add(this.cmdCerrar);
            this.pBottom.Controls.Add(this.cmdSalvar);
            this.pBottom.Controls.Add(this.cmdNuevo);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 518);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(1107, 82);
            this.pBottom.TabIndex = 2;
            // 
            // cmdGuardarCodigoBarra
            // 
            this.cmdGuardarCodigoBarra.AcceptsFocus = false;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.Color.LightGray;
            appearance9.BorderColor3DBase = System.Drawing.Color.Black;
            this.cmdGuardarCodigoBarra.Appearance = appearance9;
            this.cmdGuardarCodigoBarra.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.Color.LightGray;
            appearance10.BorderColor3DBase = System.Drawing.Color.Black;
            this.cmdanular.Appearance = appearance10;
            this.cmdanular.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.Color.LightGray;
            appearance11.BorderColor3DBase = System.Drawing.Color.Black;
            this.ultraButton1.Appearance = appearance11;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.Color.White;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.Color.LightGray;
            appearance12.BorderColor3DBase = System.Drawing.Color.Black;
            appearance12.Image = 10;
            this.cmdGenerar.Appearance = appearance12;
            this.cmdGenerar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.Color.LightGray;
            appearance13.BorderColor3DBase = System.Drawing.Color.Black;
            appearance13.Image = 2;
            this.cmdImprimir.Appearance = appearance13;
            this.cmdImprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.Color.LightGray;
            appearance14.BorderColor3DBase = System.Drawing.Color.Black;
            appearance14.Image = 0;
            this.cmdCerrar.Appearance = appearance14;
            this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.Color.White;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.Color.LightGray;
            appearance20.BorderColor3DBase = System.Drawing.Color.Black;
            appearance20.Image = 3;
            this.cmdSalvar.Appearance = appearance20;
            this.cmdSalvar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.Color.White;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.Color.LightGray;
            appearance21.BorderColor3DBase = System.Drawing.Color.Black;
            appearance21.Image = 1;
            this.cmdNuevo.Appearance = appearance21;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            // cCompra_Detalle1
            // 
            this.cCompra_Detalle1.BackColor = System.Drawing.Color.White;
            this.cCompra_Detalle1.Connection = null;
            this.cCompra_Detalle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCompra_Detalle1.EsPedido = false;
            this.cCompra_Detalle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCompra_Detalle1.Location = new System.Drawing.Point(0, 109);
            this.cCompra_Detalle1.MonedaCambio = null;
            this.cCompra_Detalle1.Name = "cCompra_Detalle1";
            this.cCompra_Detalle1.NumeroDocumento = null;
            this.cCompra_Detalle1.Pedido = null;
            this.cCompra_Detalle1.Proveedor = null;
            this.cCompra_Detalle1.Size = new System.Drawing.Size(1107, 409);
            this.cCompra_Detalle1.Sucursal = null;
            this.cCompra_Detalle1.TabIndex = 3;
            this.cCompra_Detalle1.UlUserLogin = null;
            this.cCompra_Detalle1.User = null;
            this.cCompra_Detalle1.OnCerrarPopupFiltro += new System.EventHandler(this.cCompra_Detalle1_OnCerrarPopupFiltro);
            this.cCompra_Detalle1.Enter += new System.EventHandler(this.cCompra_Detalle1_Enter);
            // 
            // cbxMonedaSucursal
            // 
            appearance15.ForeColor = System.Drawing.Color.Black;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxMonedaSucursal.Appearance = appearance15;
            this.cbxMonedaSucursal.CheckedListSettings.CheckStateMember = "";
            this.cbxMonedaSucursal.DataMember = "monedas";
            this.cbxMonedaSucursal.DataSource = this.dsCompraProForma1;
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
            this.cbxMonedaSucursal.Location = new System.Drawing.Point(555, 64);
            this.cbxMonedaSucursal.Name = "cbxMonedaSucursal";
            this.cbxMonedaSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxMonedaSucursal.Size = new System.Drawing.Size(124, 22);
            this.cbxMonedaSucursal.TabIndex = 120;
            this.cbxMonedaSucursal.ValueMember = "codigomoneda";
            this.cbxMonedaSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMonedaSucursal_KeyDown);
            this.cbxMonedaSucursal.Validated += new System.EventHandler(this.cbxMonedaSucursal_Validated);
            // 
            // dsCompraProForma1
            // 
            this.dsCompraProForma1.DataSetName = "dsCompraProForma";
            this.dsCompraProForma1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxMoneda
            // 
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxMoneda.Appearance = appearance16;
            this.cbxMoneda.CheckedListSettings.CheckStateMember = "";
            this.cbxMoneda.DataMember = "monedas";
            this.cbxMoneda.DataSource = this.dsCompraProForma1;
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
            this.cbxMoneda.Location = new System.Drawing.Point(80, 65);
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
            appearance17.ForeColor = System.Drawing.Color.Black;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            this.cbxPedido.Appearance = appearance17;
            this.cbxPedido.CheckedListSettings.CheckStateMember = "";
            this.cbxPedido.DataMember = "pedidos";
            this.cbxPedido.DataSource = this.dsCompraProForma1;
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
            this.cbxPedido.Location = new System.Drawing.Point(555, 9);
            this.cbxPedido.Name = "cbxPedido";
            this.cbxPedido.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxPedido.Size = new System.Drawing.Size(152, 22);
            this.cbxPedido.TabIndex = 2;
            this.cbxPedido.ValueMember = "numeropedido";
            this.cbxPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPedido_KeyDown);
            this.cbxPedido.Validating += new System.ComponentModel.CancelEventHandler(this.cbxPedido_Validating);
            this.cbxPedido.Validated += new System.EventHandler(this.cbxPedido_Validated);
            // 
            // frmCompraProForma
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1107, 600);
            this.Controls.Add(this.cCompra_Detalle1);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.KeyPreview = true;
            this.Name = "frmCompraProForma";
            this.Text = "Compra Pro Forma";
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
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMonedaSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The first time focus enters the detail component, the header is saved so it exists
		/// before lines are worked on.
		/// </summary>
		private void cCompra_Detalle1_Enter(object sender, System.EventArgs e)
		{   
			if (!hSaved)
			{
				try
				{ 
					SaveHeader();
					// Set only after SaveHeader returned; after a GalnelinException it stays false
					// and the next entry tries again. Other exceptions from SaveHeader, such as a
					// failed cast, are not caught here.
					hSaved = true;
					// Brand and country combos are loaded only when either table is still empty,
					// so later entries do not reload them.
					if (this.cCompra_Detalle1.dsCompra.marcas.Rows.Count == 0 || this.cCompra_Detalle1.dsCompra.paises_origen.Rows.Count == 0)
						this.cCompra_Detalle1.CargarCombos_Pais_Marcas();
				}
				catch (Galnelin.Core.GalnelinException exc)
				{
					AlertasSistema.Error("No se pudo almacenar el encabezado de la factura.\n" + exc.Message);
				}
			}
		}

		/// <summary>
		/// Copies the header controls into a fresh ComprasP and writes it inside a transaction. On
		/// success it locks the document, supplier and order fields and enables generate and print.
		/// Failures are raised as GalnelinException for the caller to report.
		/// </summary>
		private void SaveHeader()
		{
			// Nothing is saved unless both document number and supplier code are filled; focus
			// goes back to the document number and the caller is told.
			if (txtNoDoc.Text != "" && txtCodigoProveedor.Text != "")
			{
                // A new object each call, so values from an earlier save never carry into this one
                // except through RecuperarRegistro.
                cCompra = new ComprasP(pscConnection, soSucursal.NumSucursal, UsuarioLogueado);
				try
				{
                    // Decides insert or update. The first save of a document and supplier inserts;
                    // every later save of the same pair updates the stored header.
                    if (cCompra.RecuperarRegistro(txtNoDoc.Text, txtCodigoProveedor.Text))
						cCompra.OperacionSql = Tools.OperacionSql.ACTUALIZAR;
					else
						cCompra.OperacionSql = Tools.OperacionSql.INSERTAR;

                    cCompra.NumeroDocumento = txtNoDoc.Text;
                    // These casts throw if the combos or editors hold no value, and that exception
                    // is not a GalnelinException, so it escapes the catch below.
                    cCompra.CodigoProveedor = (string)txtCodigoProveedor.Value;
                    cCompra.Sucursal = soSucursal.NumSucursal;
                    cCompra.NumeroPedido = (string)cbxPedido.Value;
                    cCompra.CodigoMoneda = (int)cbxMoneda.Value;
                    cCompra.Fecha = Convert.ToDateTime(cbxFecha.Value);
                    cCompra.TipoCompra = (int)cbxPago.Value;
                    cCompra.DiasPlazo = (int)txtDias.Value;
					// When the text is empty, CostoActual is not assigned, so it keeps whatever
					// RecuperarRegistro loaded for an existing header.
					if (!string.IsNullOrEmpty(txtGastosImportacion.Text))
                        cCompra.CostoActual = Convert.ToDecimal(txtGastosImportacion.Value);
                    // An empty branch currency is skipped here; cmdGenerar_Click and
                    // CalcularDetalleCostoIncluyendoGastosImportacion require it later.
                    if (!string.IsNullOrEmpty(cbxMonedaSucursal.Text))
					{
						try
						{
                            cCompra.MonedaSucursal = (int)cbxMonedaSucursal.Value;
						}
						catch
						{
							// An unreadable branch currency aborts the save and is raised to callers,
							// with the header not written.
							cbxMonedaSucursal.Focus();
                            global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡Seleccione la moneda de la sucursal!");
							throw new Galnelin.Core.GalnelinException("¡Seleccione la moneda de la sucursal!");
						}
					}
					// Same rule as the import costs: empty text leaves TasaCambio as loaded.
					if (!string.IsNullOrEmpty(txtValorCambiarioMonedaSucursal.Text))
                        cCompra.TasaCambio = Convert.ToDecimal(txtValorCambiarioMonedaSucursal.Value);
					
                    cCompra.FechaContable = (DateTime)dtFechaContable.Value;
					
					// SalvarBaseDatos receives the transaction, so its writes are committed or
					// rolled back together.
					PgSqlTransaction trans = pscConnection.BeginTransaction();
                    if (cCompra.SalvarBaseDatos(trans))
					{
						trans.Commit();
						// After the commit the fields that identify the header are locked. A saved
						// pro forma cannot be moved to another document number, supplier or order;
						// only cmdNuevo_Click unlocks them.
						this.txtNoDoc.Enabled = false;
						this.txtCodigoProveedor.Enabled = false;
						this.cbxPedido.Enabled = false;
						this.cmdGenerar.Visible = true;
						this.cmdImprimir.Enabled = true;
					}
					else
					{
						// On a failed save the transaction is rolled back and the object's Message
						// becomes the text of the exception.
						trans.Rollback();
                        throw new Galnelin.Core.GalnelinException(cCompra.Message);
					}

				}
				catch (Galnelin.Core.GalnelinException)
				{
					throw;
				}
			}
			else
			{
				this.txtNoDoc.Focus();
				throw new Galnelin.Core.GalnelinException("Debe ingresar el número de documento y el código de proveedor.");
			}

		}

		/// <summary>
		/// Counts headers with this document, supplier and branch; a database error is rethrown as
		/// GalnelinException.
		/// </summary>
		private bool isHeaderSaved()
		{
			string sql = "SELECT COUNT(*) FROM compras_p WHERE numerodocumento = :numerodocumento " +
				"AND codigoproveedor = :codigoproveedor AND sucursal = :sucursal";
			PgSqlCommand cmd = new PgSqlCommand(sql, pscConnection);

			cmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = this.txtNoDoc.Text;
			cmd.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
			cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = soSucursal.NumSucursal;

			try
			{
				// Any count above zero means the header exists. For example, a count of 1 gives
				// true and 0 gives false.
				int iRow = Convert.ToInt32(cmd.ExecuteScalar());
				if (iRow > 0)
					return true;
				else
					return false;
			}
			catch (PgSqlException ex)
			{
				throw new Galnelin.Core.GalnelinException(ex.Message);
			}

		}

		/// <summary>
		/// Runs when focus leaves the supplier field. It first looks in public.compras, not
		/// compras_p, for a purchase with this document and supplier. If one exists, the user is
		/// told it was already generated and the form is reset. Otherwise the supplier is loaded,
		/// and with it either the stored pro forma or a new one.
		/// </summary>
		private void txtCodigoProveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//Verifica que no exista una compra con ese numero de documento
			string consulta = @"select numerodocumento, codigoproveedor from public.compras where numerodocumento = :numerodocumento and codigoproveedor = :codigoproveedor ";
			PgSqlCommand cmdVerificar = new PgSqlCommand(consulta, this.pscConnection);
			cmdVerificar.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = this.txtNoDoc.Text.Trim();
			cmdVerificar.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text.Trim();
			PgSqlDataReader r = cmdVerificar.ExecuteReader();

			if (r.Read())
			{
				string numerodocumento = r.GetString(0);
				string codigoproveedor = r.GetString(1);
				// The reader is closed before the next command runs on the same connection.
				r.Close();

				string consulta_reader = "select nombre from public.proveedores where codigoproveedor = :codigo";
				PgSqlCommand cmd = new PgSqlCommand(consulta_reader, this.pscConnection);
				cmd.Parameters.Add("codigo", PgSqlType.Char).Value = this.txtCodigoProveedor.Text.Trim();
                MessageBox.Show("La compra generada a " + cmd.ExecuteScalar().ToString() + " con el No." + this.txtNoDoc.Text.Trim() + " ya fue generada!!!\n\n" +
					"Sugerencia:\n\n" +
					"*Debe anular esta compra.",
					"GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Clears every field and the dataset and puts focus on the document number.
				// Validation is not cancelled in this branch.
				this.cmdNuevo_Click(sender, e);
			}
			else
			{
			// No generated purchase matched, so the reader is closed and the supplier is looked
			// up.
			r.Close();

			string sql = "SELECT * FROM proveedores WHERE codigoproveedor = :codigoproveedor;";
			PgSqlDataAdapter da = new PgSqlDataAdapter(sql, this.pscConnection);
			da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;

			// Child tables are cleared before their parents (pedidosdetalle before pedidos,
			// comprasdetalle_p before compras_p), so no parent row is removed while child rows
			// still point to it. pedidos and pedidosdetalle are related, as the
			// pedidospedidosdetalle band of cbxPedido shows.
			this.dsCompraProForma1.pedidosdetalle.Clear();
			this.dsCompraProForma1.pedidos.Clear();
			this.dsCompraProForma1.comprasdetalle_p.Clear();
            this.dsCompraProForma1.compras_p.Clear();
			this.dsCompraProForma1.proveedores.Clear();

			// The name box is bound to proveedores.nombre, so the supplier's name appears as soon
			// as this fill returns a row.
			da.Fill(this.dsCompraProForma1, "proveedores");
			// An unknown code cancels validation, which keeps focus in the field. It also disables
			// the detail component and empties the text, so no lines can be entered for it.
			if (this.dsCompraProForma1.proveedores.Rows.Count <= 0)
			{
				AlertasSistema.Error("El codigo de proveedor no es valido, debe corregir este valor para continuar.");
				e.Cancel = true;
				this.cCompra_Detalle1.Enabled = false;
				this.txtCodigoProveedor.Text = "";
			}
			else
			{
                this.cCompra_Detalle1.NumeroDocumento = this.txtNoDoc.Text ;
				this.cCompra_Detalle1.Proveedor = this.txtCodigoProveedor.Text;
				// LoadCompra returns false when no stored header matches. A blank header row is
				// then created and the supplier's open orders are listed. When it returns true,
				// the key fields are locked as after a save.
				if (!LoadCompra(this.txtNoDoc.Text, this.txtCodigoProveedor.Text))
				{
					NewCompra();
					BuscarPedidos();
				}
				else
				{
					this.txtNoDoc.Enabled = false;
					this.txtCodigoProveedor.Enabled = false;
					this.cbxPedido.Enabled = false;
				}
				// Enabled for both new and existing pro formas once the supplier is valid.
				this.cmdEjecutarVerificadorCostos.Enabled = true;
				this.cCompra_Detalle1.Enabled = true;
				this.ultraButton1.Enabled = true;
			}
			}
			
		}

		/// <summary>
		/// F2 opens the supplier search. It is seeded with the current text when that is not blank,
		/// and the chosen code is written back. Enter moves on to the order combo.
		/// </summary>
		private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo frmBusCodigo;
				if (this.txtCodigoProveedor.Text.Trim() == "")
					frmBusCodigo =  new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(this.pscConnection, this.soSucursal, (int) Busqueda.TipoBusqueda.BUSQUEDA_PROVEEDORES, this.sUser);
				else
					frmBusCodigo =  new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(this.pscConnection, this.soSucursal, (int) Busqueda.TipoBusqueda.BUSQUEDA_PROVEEDORES, this.sUser, this.txtCodigoProveedor.Text, null);

				if (frmBusCodigo.ShowDialog(this) == DialogResult.OK)
				{
					// Setting the text does not validate it; txtCodigoProveedor_Validating runs
					// when focus leaves the field.
					this.txtCodigoProveedor.Text = frmBusCodigo.Codigo;
				}
			}
			else if (e.KeyCode == Keys.Return)
				this.cbxPedido.Focus();
		}

		/// <summary>
		/// Fills pedidos from a database function for the supplier. cbxPedido is bound to that
		/// table, and cbxPedido_Validating checks typed order numbers against its rows. It is
		/// called only for a new pro forma.
		/// </summary>
		private void BuscarPedidos()
		{
			string sql = "select * from public.ft_carga_lista_pedidos_proveedor (:codigoproveedor);";
			PgSqlDataAdapter da = new PgSqlDataAdapter(sql, this.pscConnection);
			da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
			da.Fill(this.dsCompraProForma1, "pedidos");
		}

		/// <summary>
		/// Loads the stored header for this document, supplier and branch into compras_p and the
		/// header controls, then loads the lines. It returns true only when both the adapter fill
		/// and ComprasP.RecuperarRegistro find the header.
		/// </summary>
		private bool LoadCompra(string sNumeroDoc, string sCodigoProveedor)
		{
			// Cleared first, so when nothing is found the next entry into the detail component
			// saves the header.
			hSaved = false;
            string sql = "SELECT * FROM compras_p WHERE numerodocumento = :numerodocumento " +
				"AND codigoproveedor = :codigoproveedor AND sucursal = :sucursal;";
			PgSqlDataAdapter da = new PgSqlDataAdapter(sql, this.pscConnection);
			da.SelectCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDoc;
			da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = sCodigoProveedor;
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = soSucursal.NumSucursal;

			this.dsCompraProForma1.comprasdetalle_p.Clear();
            this.dsCompraProForma1.compras_p.Clear();

            da.Fill(this.dsCompraProForma1, "compras_p");
            cCompra = new ComprasP(pscConnection, soSucursal.NumSucursal, UsuarioLogueado);
            // The fill and the object lookup are separate; if the object cannot find the header,
            // the caller treats it as new even if a row was filled.
            if (!cCompra.RecuperarRegistro(sNumeroDoc, sCodigoProveedor))
			{
                return false;
			}
			
			//Cargar Moneda
			if (this.dsCompraProForma1.compras_p.Rows.Count > 0)
			{
                Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma.compras_pRow row = (Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma.compras_pRow)this.dsCompraProForma1.compras_p.Rows[0];
				// A stored order number marks the purchase as based on that order in the detail
				// component; a null one marks it as not.
				if (!row.IsnumeropedidoNull())
				{
					this.cbxPedido.Value = row.numeropedido;
					this.cCompra_Detalle1.EsPedido = true;
				}
				else
					this.cCompra_Detalle1.EsPedido = false;

				this.cbxMoneda.Value = row.codigomoneda;
				this.cbxFecha.Value = row.fecha;
				this.cbxPago.Value = row.tipocompra;
				this.txtDias.Value = row.diasplazo;
				// These columns may be null. Typed row getters throw on null, so the empty catches
				// leave the corresponding control as it was instead of failing the load.
				try
				{
					this.cbxMonedaSucursal.Value = row.moneda_sucursal;
				}
				catch
				{
				}
				try
				{
                    txtValorCambiarioMonedaSucursal.Text = row.tasa_cambio.ToString();
				}
				catch
				{
				}
				try
				{
                    txtGastosImportacion.Text = row.costo_actual.ToString();
				}
				catch
				{}
                this.dtFechaContable.Value = row.fecha_contable;

				// The lines are loaded only after the header controls hold the stored values.
				this.cCompra_Detalle1.LoadDetalle();
                this.cmdImprimir.Enabled = true;
                this.cmdGenerar.Visible = true;
				// The header already exists, so entering the detail component will not save it
				// again until something resets the flag.
				hSaved = true;
                return true;
			}
			
			return false;
		}

		/// <summary>
		/// Starts an unsaved header row holding only supplier, document and branch; nothing reaches
		/// the database until SaveHeader runs. Defaults: the currency whose description is Dolar,
		/// payment 1 and 30 days. monedas must contain a row described exactly as Dolar for
		/// Monedarows[0] to exist.
		/// </summary>
		private void NewCompra()
		{
			this.dsCompraProForma1.comprasdetalle_p.Clear();
            this.dsCompraProForma1.compras_p.Clear();

            Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma.compras_pRow row = this.dsCompraProForma1.compras_p.Newcompras_pRow();
			row.codigoproveedor = this.txtCodigoProveedor.Text;
			row.numerodocumento = this.txtNoDoc.Text;
			row.sucursal = soSucursal.NumSucursal;
			this.dsCompraProForma1.compras_p.Rows.Add(row);
			DataRow[] Monedarows = dsCompraProForma1.monedas.Select("descripcion = 'Dolar'");
			// Setting the value raises cbxMoneda_ValueChanged, which builds the MonedaCambio for
			// this currency.
			this.cbxMoneda.Value = Monedarows[0]["codigomoneda"];
			// Value 1 is Contado in cbxPago's list; cbxPago_ValueChanged then disables the days
			// field, so the 30 is kept but cannot be edited.
			this.cbxPago.Value = 1;
			this.txtDias.Value = 30; 
		}

		/// <summary>
		/// A blank or null order means the purchase is not based on an order. A non-blank one must
		/// be among the pedidos rows loaded for this supplier, otherwise validation is cancelled
		/// and focus stays.
		/// </summary>
		private void cbxPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (cbxPedido.Value != null && cbxPedido.Value != DBNull.Value && ((string)cbxPedido.Value).Trim() != "")
			{
				// Single quotes are doubled for the row filter, so an order typed as A'1 becomes
				// the filter value 'A''1'.
				if (this.dsCompraProForma1.pedidos.Select("numeropedido = '" + ((string)cbxPedido.Value).Replace("'", "''") + "'").Length == 0)
				{
					AlertasSistema.Error("El pedido ingresado no existe para el proveedor seleccionado.");
					e.Cancel = true;
				}
				else
                    //CARGAR LISTA DE ITEMS EN PEDIDO
					this.cCompra_Detalle1.EsPedido = true;
			}
			else
				this.cCompra_Detalle1.EsPedido = false;
		}

		/// <summary>
		/// Runs only when validation was not cancelled. It adds the order's lines to
		/// pedidosdetalle, saves the header with the order and hands the order to the detail
		/// component. The order is handed over even when the save failed and was reported.
		/// </summary>
		private void cbxPedido_Validated(object sender, System.EventArgs e)
		{
			if (this.cbxPedido.Value != null && this.cbxPedido.Value != DBNull.Value && (string)this.cbxPedido.Value != "")
			{
                string sql = "SELECT * FROM pedidosdetalle WHERE numeropedido = :numeropedido " +
					"AND codigoproveedor = :codigoproveedor";
				PgSqlDataAdapter da = new PgSqlDataAdapter(sql, this.pscConnection);
				da.SelectCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = this.cbxPedido.Value;
				da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
                da.Fill(this.dsCompraProForma1, "pedidosdetalle");

                sPedido = Convert.ToString(this.cbxPedido.Value);

                // Saving here can throw GalnelinException, which is reported to the user.
                try
                {
                    this.SaveHeader();
                }
                catch (Galnelin.Core.GalnelinException exc)
                {
                    AlertasSistema.Error("No se pudo almacenar el encabezado de la factura.\n" + exc.Message);
                }

                this.cCompra_Detalle1.Pedido = sPedido;
			}
		}

		/// <summary>
		/// Each change of purchase currency builds a new exchange object and gives it to the detail
		/// component.
		/// </summary>
		private void cbxMoneda_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.cbxMoneda.Value != null)
			{
				this.mcCambio = new MonedaCambio(this.pscConnection, (int) this.cbxMoneda.Value);
				this.cCompra_Detalle1.MonedaCambio = mcCambio;
			}
		}

		/// <summary>
		/// Payment 1 (Contado) disables the days field; any other value, such as 2 (Crédito),
		/// enables it. The days value is kept either way and SaveHeader still stores it.
		/// </summary>
		private void cbxPago_ValueChanged(object sender, System.EventArgs e)
		{
			if ( (int)this.cbxPago.Value == 1)
				this.txtDias.Enabled = false;
			else
				this.txtDias.Enabled = true;
		}

        
        #region EVENTOS DE ACTIVACION DE BOTON NUEVO
        /// <summary>
        /// Resets the form for a new pro forma. It unlocks the key fields, clears the whole dataset
        /// and the flags, rebuilds monedas and reattaches the detail component to the emptied
        /// dataset. It also runs after a duplicate purchase is found in
        /// txtCodigoProveedor_Validating.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            this.txtNoDoc.Enabled = true;
            this.txtCodigoProveedor.Enabled = true;
            this.cbxPedido.Enabled = true;
            this.ultraButton1.Enabled = false;
            this.cmdEjecutarVerificadorCostos.Enabled = false;
            cCompra = new ComprasP(pscConnection, soSucursal.NumSucursal, UsuarioLogueado);
            // Clears every table, monedas included, which is why LoadTables runs again just after.
            this.dsCompraProForma1.Clear();
            ActualizoCostosYMargenes=false;
            hSaved = false;

            LoadComponents();
            LoadTables();
            this.cCompra_Detalle1.Connection = this.pscConnection;
            cCompra_Detalle1.Sucursal = soSucursal;
            cCompra_Detalle1.dsCompra = this.dsCompraProForma1;

            this.cbxPedido.Value = "";
            this.txtNoDoc.Text = "";
            this.txtCodigoProveedor.Text = "";
            this.txtGastosImportacion.Value = 0;
            this.txtValorCambiarioMonedaSucursal.Value = 0;
            this.cbxMonedaSucursal.Text = "";

            this.txtNoDoc.Focus();

        }
        #endregion
        /// <summary>
        /// Enter walks the header fields in order: document, supplier, order, currency, date,
        /// payment, days or branch currency, exchange rate, import costs, then the detail
        /// component.
        /// </summary>
        private void txtNoDoc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtCodigoProveedor.Focus();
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
        /// <summary>
        /// When the payment is Contado the days field is disabled, so Enter skips it and goes to
        /// the branch currency.
        /// </summary>
        private void cbxPago_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtDias.Enabled)
                    this.txtDias.Focus();
                else
                    this.cbxMonedaSucursal.Focus();
            }
        }

        private void chkEtiquetas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cCompra_Detalle1.Focus();
        }

        /// <summary>
        /// Checks that both numeric fields convert before saving. A bad value is then reported with
        /// focus on its field instead of failing inside SaveHeader with an exception it does not
        /// turn into a GalnelinException. After the header is saved, lines marked for deletion are
        /// removed and the lines reloaded.
        /// </summary>
        private void cmdSalvar_Click(object sender, System.EventArgs e)
        {           
			// Validando que los campos numericos sean válidos.
			if (!string.IsNullOrEmpty(txtGastosImportacion.Text))
			{
				try
				{
                    Convert.ToDecimal(txtGastosImportacion.Value);
				}
				catch
				{
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡El número Ingresado en Gastos de Importación no es válido!");
					txtGastosImportacion.Focus();
					return;
				}
			}
			if (!string.IsNullOrEmpty(txtValorCambiarioMonedaSucursal.Text))
			{
				try
				{
                    Convert.ToDecimal(txtValorCambiarioMonedaSucursal.Value);
				}
				catch
				{
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡El número Ingresado en Valor Cambiario no es válido!");
					txtValorCambiarioMonedaSucursal.Focus();
					return;
				}
			}
            try
            {
                SaveHeader();
                // Deletion of marked lines only happens after the header saved; a
                // GalnelinException from SaveHeader skips it.
                this.cCompra_Detalle1.DeleteMarked();
                AlertasSistema.Saved();
                this.cCompra_Detalle1.LoadDetalle();
            }
            catch (Galnelin.Core.GalnelinException exc)
            {
                AlertasSistema.NotSaved(exc.Message);
            }

            ActualizoCostosYMargenes=false;
        }

        /// <summary>
        /// Turns the pro forma into a purchase. It requires either a database confirmation that
        /// costs and margins were updated or a supplier classified LOCAL. It then checks brands and
        /// products, requires the branch currency, rate and import costs, and confirms the
        /// accounting date. Next it applies import costs and, after a last confirmation, opens
        /// frmIngresoFactura with a ComprasP filled from the header and every line. Any exception
        /// is shown in a message box.
        /// </summary>
        private void cmdGenerar_Click(object sender, System.EventArgs e)
        {
			if (pscConnection.State != ConnectionState.Open)
				pscConnection.Open();

			try
            {
                PgSqlCommand cmd_act_costo_margenes = new PgSqlCommand(@"SELECT * FROM public.ft_proc_valida_si_actualizo_costos_y_margenes(:p_numerodocumento,
                                                                                                              :p_codigoproveedor);", pscConnection);
                cmd_act_costo_margenes.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = txtNoDoc.Text;
                cmd_act_costo_margenes.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text;
                PgSqlDataReader r_band_act_costo = cmd_act_costo_margenes.ExecuteReader();
                if (r_band_act_costo.Read())
                {
                    // Only the first column of the first row is read; when no row comes back the
                    // flag keeps its earlier value.
                    ActualizoCostosYMargenes = r_band_act_costo.GetBoolean(0);
                }
                r_band_act_costo.Close();

                PgSqlCommand cmd_verifica_clasificacion_proveedor = new PgSqlCommand("SELECT * FROM lista_precios.ft_proc_obtiene_clasificacion_proveedor (:p_codigoproveedor);", pscConnection);
                cmd_verifica_clasificacion_proveedor.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text;
                string d_clasificacion_proveedor = Convert.ToString(cmd_verifica_clasificacion_proveedor.ExecuteScalar());
                // Either condition lets generation go on. A supplier whose classification is not
                // LOCAL and whose costs are not confirmed gets the message at the end instead.
                if (ActualizoCostosYMargenes == true || d_clasificacion_proveedor == "LOCAL")
                {
                    // True means at least one line has a brand or product problem; the offending
                    // cells are colored by the check itself.
                    bool b_marca_producto_verificada_incorrecta = verificadorDeMarcaProducto();
                    if (b_marca_producto_verificada_incorrecta == true)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Algunas marcas son erroneas");
                        return;
                    }
                    if (string.IsNullOrEmpty(txtGastosImportacion.Text) || string.IsNullOrEmpty(txtValorCambiarioMonedaSucursal.Text) || string.IsNullOrEmpty(cbxMonedaSucursal.Text))
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡No puede generar la compra sin antes definir algunos datos!\nGastos de Importacion, Valor Cambiario en la Sucursal y Tipo de Moneda en la sucursal.");
                        return;
                    }

                    if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿La fecha: " + dtFechaContable.Value.ToString() + " es la fecha Contable Correcta?") != DialogResult.Yes)
                    {
                        dtFechaContable.Focus();
                        return;
                    }
                    // Runs the import cost calculation and commits it before the final question. A
                    // No at that question still leaves the recalculated line costs stored.
                    if (this.CalcularDetalleCostoIncluyendoGastosImportacion() == false)
                        return;

                    if (AlertasSistema.Question("¿Está seguro que desea crear la compra basada en esta compra pro forma?") == DialogResult.Yes)
                    {
                        // The single header row from LoadCompra or NewCompra; the purchase is
                        // built from it and from the controls.
                        Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma.compras_pRow row = (Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma.compras_pRow)this.dsCompraProForma1.compras_p.Rows[0];
                        ComprasP cCompra = new ComprasP(pscConnection, soSucursal.NumSucursal, UsuarioLogueado);

                        cCompra.NumeroDocumento = row.numerodocumento;
                        cCompra.CodigoProveedor = row.codigoproveedor;
                        // The order number and date taken from the row are replaced by the combo
                        // values assigned just below, so the purchase gets what the header fields
                        // show.
                        if (!row.IsnumeropedidoNull()) cCompra.NumeroPedido = row.numeropedido;
                        try
                        {
                            cCompra.Fecha = row.fecha;
                        }
                        catch
                        {
                            cCompra.Fecha = Convert.ToDateTime(cbxFecha.Value);
                        }

                        cCompra.NumeroPedido = (string)cbxPedido.Value;
                        cCompra.CodigoMoneda = (int)cbxMoneda.Value;
                        cCompra.Fecha = Convert.ToDateTime(cbxFecha.Value);
                        cCompra.TipoCompra = (int)cbxPago.Value;
                        cCompra.DiasPlazo = (int)txtDias.Value;

                        decimal costoactual = 0;
                        decimal valorcambiario = 0;

                        // Both values must convert; a failure stops generation with a message and
                        // nothing is opened.
                        try
                        {
                            costoactual = Convert.ToDecimal(txtGastosImportacion.Value);
                            valorcambiario = Convert.ToDecimal(txtValorCambiarioMonedaSucursal.Value);
                        }
                        catch
                        {
                            global::Core.Clases.CajaDialogo.CajaDialogo.Error("Revise la cantidad ingresada en Gastos y Valor Cambiario,\nparece que hay un valor erroneo. Digite un valor válido.");
                            return;
                        }

                        cCompra.MonedaSucursal = (int)cbxMonedaSucursal.Value;

                        cCompra.CostoActual = costoactual;
                        cCompra.TasaCambio = valorcambiario;
                        cCompra.FechaContable = (DateTime)dtFechaContable.Value;

                        ComprasDetalleP cDetalle;
                        // One purchase line per comprasdetalle_p row. The product comes from the
                        // detail component's cache, and the purchase price is the row's cost
                        // price.
                        foreach (dsCompraProForma.comprasdetalle_pRow detailrow in this.dsCompraProForma1.comprasdetalle_p.Rows)
                        {
                            cDetalle = cCompra.Detalle.NewDetalle(detailrow.codigoproveedor, detailrow.numerodocumento);
                            cDetalle.Oem = detailrow.oem;
                            cDetalle.Producto = cCompra_Detalle1.ProductosCache.Get(detailrow.codigoproducto, false);
                            cDetalle.Cantidad = detailrow.cantidad;
                            cDetalle.PrecioCosto = detailrow.preciocosto;
                            cDetalle.CostoProducto = detailrow.costoproducto;
                            cDetalle.Sucursal = soSucursal.NumSucursal;
                            cDetalle.CostoViejo = detailrow.costoviejo;
                            cDetalle.PrecioCompra = detailrow.preciocosto;

                            // se trae el costo promedio y utilidad configurado
                            ComprasDetalleP cCostoPromedio = new ComprasDetalleP(this.pscConnection);
                            // The configured average cost and extra margin are read back from the
                            // stored line with this transaction number; when it is not found they
                            // stay unset.
                            if (cCostoPromedio.RecuperarRegistro(detailrow.numerotransaccion))
                            {
                                cDetalle.CostoPromedioConfigurado = cCostoPromedio.CostoPromedioConfigurado;
                                cDetalle.UtilidadAdicionalConfigurada = cCostoPromedio.UtilidadAdicionalConfigurada;
                            }
                            // When the purchase currency code is 2, the purchase-price rate comes
                            // from the product's family; for any other currency it is one.
                            if (cCompra.CodigoMoneda == 2)
                                cDetalle.TasaCambioPrecioCompra = cDetalle.Producto.Consultar_Tasa_cambio_dollar_Por_Familia(cDetalle.Producto.Familia.CodigoFamilia);
                            else
                                cDetalle.TasaCambioPrecioCompra = Decimal.One;
                            // Typed getters throw on null columns, so a null in any of these four
                            // leaves that one and all that follow unset. For example, a null
                            // costo_actual also skips tasa_cambio, moneda_sucursal and
                            // fecha_contable.
                            try
                            {
                                cDetalle.CostoActualTMP = detailrow.costo_actual;
                                cDetalle.TasaCambio = detailrow.tasa_cambio;
                                cDetalle.MonedaSucursal = detailrow.moneda_sucursal;
                                cDetalle.FechaContable = detailrow.fecha_contable;
                            }
                            catch
                            {
                            }
                            cDetalle.Marca = detailrow.marca;
                            cDetalle.PaisOrigen = detailrow.paisorigenid;
                            // Order cost and quantity are copied only for lines that carry an
                            // order quantity.
                            if (!detailrow.IscantidadpedidoNull())
                            {
                                cDetalle.CostoPedido = detailrow.costopedido;
                                cDetalle.CantidadPedido = detailrow.cantidadpedido;
                            }
                        }

                        // An empty string is passed when no order is selected.
                        string strNumeroPedido = "";
                        if(cbxPedido.Value !=null)
                        {
                            strNumeroPedido = cbxPedido.Value.ToString();
                        }
                        
                        // The new form opens in the same MDI parent with the built purchase, and
                        // this form closes.
                        frmIngresoFactura frmIFactura = new frmIngresoFactura(pscConnection, cCompra, sUser, UsuarioLogueado, txtCodigoProveedor.Text, strNumeroPedido);
                        frmIFactura.MdiParent = this.MdiParent;
                        frmIFactura.Show();
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Es necesario que actualice costos y márgenes para poder continuar con el proceso.", "GALNELIN");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GALNELIN");
            }

        }

        private void txtDias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cbxMonedaSucursal.Focus();
        }

        /// <summary>
        /// After confirmation, opens the purchase report for the current document, supplier and
        /// branch in the same MDI parent.
        /// </summary>
        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            if (AlertasSistema.Question("Desea imprimir el reporte de la compra pro forma?") == DialogResult.Yes)
            {
                frmReporteador frmReporteador = new frmReporteador(new Galnelin.Reportes.rptComprasP(pscConnection, txtNoDoc.Text, txtCodigoProveedor.Text, soSucursal.NumSucursal));
                frmReporteador.MdiParent = this.MdiParent;
                frmReporteador.Show();
            }
        }

        private void cmdImprimir_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cCompra_Detalle1.Focus();
        }

        /// <summary>
        /// Shortcut keys call the click handlers directly, so they run regardless of the buttons'
        /// Enabled or Visible state. For example, F3 runs cmdGenerar_Click while that button is
        /// still hidden. Escape closes the detail component's filter popups.
        /// </summary>
        private void frmCompraProForma_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F12:
                    this.cmdCerrar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F8:
                    this.cmdNuevo_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F9:
                    this.cmdSalvar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F11:
                    this.cmdImprimir_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F3:
                    this.cmdGenerar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.Escape :
                    this.cCompra_Detalle1.OnCerrarPopupFiltros(sender,e);
                    break;
            }
        }

		/*
		Metodo para consultar la existencia de una marca.
		*/
		private bool consultaMarca(string dato)
		{
			// Stays false whenever the query or the parse fails. For example, a null result or
			// text that is not true or false shows the error and returns false.
			bool respuesta = false;
            PgSqlCommand cmdExisteMarca = new PgSqlCommand("SELECT * FROM public.ft_existe_marca(:p_dato);", pscConnection);
            cmdExisteMarca.Parameters.Add("p_dato", PgSqlType.VarChar).Value = dato;

            try
            {
                respuesta = Boolean.Parse(cmdExisteMarca.ExecuteScalar().ToString());
            }
            catch (Exception salidaError)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(salidaError.Message);
            }

			return respuesta;
		}

		/*
		Metodo para consultar la existencia de un producto, antes de cargarlo a la
		compra.
		*/
		private string consultaProducto(string dato)
		{
            // Returns the database function's text; callers treat anything but CORRECTO as a
            // problem. On any error the message is shown and an empty string returned, which
            // callers also treat as a problem.
            PgSqlCommand cmdExisteProducto = new PgSqlCommand("SELECT * FROM public.ft_existe_producto(:p_dato)", pscConnection);
            cmdExisteProducto.Parameters.Add("p_dato", PgSqlType.VarChar).Value = dato;

            try
            {
				return cmdExisteProducto.ExecuteScalar().ToString();
            }
            catch (Exception salidaError)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(salidaError.Message);
            }
			return "";
		}

		/*
		Metodo que se encarga de llamar al store procedure de la base de datos
		encargado de procesar las marcas y productos que se digitaron y que ya existen o no
		en la base de datos de productos del sistema.
		
		El resultado de este store procedure debe ser el cambio de color de las celdas de las 
		columnas de marca y producto dentro de la grid para denotar cuando alguno de estos no existe
		en las tablas necesarias del sistema.
		El retorno debe ser true/false indicando que existe por lo menos un 
		problema en cuanto a marcas o productos ingresados en la compra.  En caso de retornar 
		true habria que evitar que se genere la compra.
		*/
        private bool verificadorDeMarcaProducto()
        {
            bool bandera = false;
            try
            {
                // Every row goes back to Lavender with no tooltip first, so marks from an earlier
                // run do not stay on rows that are now correct.
                foreach (UltraGridRow reset in this.cCompra_Detalle1.grdDetalle.Rows)
                {
					reset.Cells["marca"].Appearance.BackColor = Color.Lavender;
					reset.Cells["codigoproducto"].Appearance.BackColor = Color.Lavender;
					reset.Cells["codigoproducto"].ToolTipText = "";
                }

                string consulta = "select * from public.sp_validar_marca_producto_para_compra ( :marca, :producto)";
				foreach (UltraGridRow reset in this.cCompra_Detalle1.grdDetalle.Rows)
				{
					// One query per grid row. The first column flags the brand and the second
					// carries the product result, where CORRECTO means no problem.
					PgSqlCommand cmdverficador = new PgSqlCommand(consulta, this.pscConnection);
					cmdverficador.Parameters.Add("producto", PgSqlType.VarChar).Value = reset.Cells["codigoproducto"].Text.Trim();
					cmdverficador.Parameters.Add("marca", PgSqlType.VarChar).Value = reset.Cells["marca"].Text.Trim();
					PgSqlDataReader r = cmdverficador.ExecuteReader();

					bool res = false;
					string sugerencia = "";
					// When the query returns no row, the brand counts as fine but the product is
					// flagged, because an empty result is not CORRECTO.
					if (r.Read())
					{
						res = r.GetBoolean(0); //marca
						sugerencia = r.GetString(1); //producto
					}
					r.Close();
					if (res)
					{
						reset.Cells["marca"].Appearance.BackColor = Color.Red;
						bandera = true;
					}
					if (sugerencia != "CORRECTO")
					{
						reset.Cells["codigoproducto"].Appearance.BackColor = Color.Blue;
						reset.Cells["codigoproducto"].ToolTipText = sugerencia;
						bandera = true;
					}
                }
            }
            catch (Exception a)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Algo salió mal. Vuelva a intentarlo. " + a.Message);
                // An error anywhere counts as a problem, so cmdGenerar_Click stops rather than
                // generating with unchecked lines.
                bandera = true;
            }

            return bandera;
        }

		/// <summary>
		/// Product-only version of the check above. A flagged row is queried twice, once to test it
		/// and once to get the tooltip text. An error shows a message but returns whatever was
		/// found before it, not true.
		/// </summary>
		private bool verificadorProducto()
		{
			bool bandera = false;
			try
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow reset in this.cCompra_Detalle1.grdDetalle.Rows)
				{
					reset.Cells["codigoproducto"].Appearance.BackColor = Color.Lavender;
				}
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.cCompra_Detalle1.grdDetalle.Rows)
				{
                    if(this.consultaProducto(r.Cells["codigoproducto"].Text) != "CORRECTO")
					{
						r.Cells["codigoproducto"].Appearance.BackColor = Color.Blue;
                        r.Cells["codigoproducto"].ToolTipText = this.consultaProducto(r.Cells["codigoproducto"].Text);
						bandera = true;
					}
					
				}
			}
			catch (Exception a)
			{
				global::Core.Clases.CajaDialogo.CajaDialogo.Error("Algo salió mal. Vuelva a intentarlo. " + a.Message);
			}
			return bandera;
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Opens the report of products without a photo for this document and supplier in the same
		/// MDI parent.
		/// </summary>
		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
            frmReporteador frmReporteador = new frmReporteador(new Galnelin.Reportes.rptProductosSinFoto(txtNoDoc.Text.Trim(), txtCodigoProveedor.Text.Trim(), pscConnection, 1));
            frmReporteador.MdiParent = this.MdiParent;
            frmReporteador.Show();
		}

		/// <summary>
		/// After a Yes (No is the default button), sends each grid row's product, bar code and bar
		/// code quantity to the database. A null quantity is sent as 0. Any exception rolls the
		/// transaction back and shows the message, source and stack trace.
		/// </summary>
		private void cmdGuardarCodigoBarra_Click(object sender, System.EventArgs e)
		{
            DialogResult respuesta = MessageBox.Show("Desea guardar los codigo de barra ingresados", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (respuesta == DialogResult.Yes)
            {
                PgSqlTransaction trans = this.pscConnection.BeginTransaction();
                try
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.cCompra_Detalle1.grdDetalle.Rows)
                    {
                        string consulta = "select * from public.sp_actualizarcodigobarra (:codigoproducto, :codigobarra, :cantidaditems)";
                        PgSqlCommand cmd = new PgSqlCommand(consulta, this.pscConnection);

                        cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = r.Cells["codigoproducto"].Value.ToString().Trim();
                        cmd.Parameters.Add("codigobarra", PgSqlType.VarChar).Value = r.Cells["codigobarra"].Value;
                        if (r.Cells["cantidadcodigobarra"].Value == DBNull.Value)
                            cmd.Parameters.Add("cantidaditems", PgSqlType.Int).Value = 0;
                        else
                            cmd.Parameters.Add("cantidaditems", PgSqlType.Int).Value = r.Cells["cantidadcodigobarra"].Value;

                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                    MessageBox.Show("Codigo de barra Guardados Satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
                }
            }
		}

        /*
		Verificador de costos por producto.  Marca a color cada 
		producto segun si el costo esta a la par del costo ingresado o si el costo se 
		incremento o disminuyo.
		*/
        private void cmdEjecutarVerificadorCostos_Click(object sender, EventArgs e)
        {
            // The brand and product check runs first only to color the cells; its result is
            // ignored here.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.verificadorDeMarcaProducto();
            // Nothing is recalculated when the grid has no rows or the user answers No.
            if (this.cCompra_Detalle1.grdDetalle.Rows.Count > 0 && global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea ejecutar el verificador de costos?\n Ayuda: Esta herramienta se encarga de verificar el costo actual del producto y el nuevo costo de adquisición segun la compra en curso, indicando cuando un producto sube o baja en comparación con el costo actual.") == DialogResult.Yes)
            {
                foreach (UltraGridRow r in cCompra_Detalle1.grdDetalle.Rows)
                {
                    if (this.pscConnection.State != ConnectionState.Open)
                        this.pscConnection.Open();

                    PgSqlCommand cmdverificador = new PgSqlCommand("select * from public.sp_verificador_costo (  :codigoproducto ,  :preciocosto ,  :costopedido)", this.pscConnection);
                    cmdverificador.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = r.Cells["codigoproducto"].Value.ToString().Trim();
                    cmdverificador.Parameters.Add("preciocosto", PgSqlType.Decimal).Value = r.Cells["preciocosto"].Value;
                    cmdverificador.Parameters.Add("costopedido", PgSqlType.Decimal).Value = r.Cells["costopedido"].Value;
                    //             0 = costo not changed
                    //             1 = costo is less
                    //             2 = costo is more
                    switch (Convert.ToInt32(cmdverificador.ExecuteScalar()))
                    {
                        case 0:
                            r.RowSelectorAppearance.BackColor = System.Drawing.Color.FromName(Infragistics.Win.SystemColor.Window.ToString());
                            break;
                        case 1:
                            r.RowSelectorAppearance.BackColor = System.Drawing.Color.Red;
                            break;
                        case 2:
                            r.RowSelectorAppearance.BackColor = System.Drawing.Color.Green;
                            break;
                    }
                    // Those grid events are switched off while costoproducto is written, so the
                    // grid's own handlers for them do not react to these changes. They are
                    // switched back on after each row.
                    this.cCompra_Detalle1.grdDetalle.EventManager.SetEnabled(GridEventIds.ColumnCalcErrorChanged, false);
                    this.cCompra_Detalle1.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false);
                    this.cCompra_Detalle1.grdDetalle.EventManager.SetEnabled(GridEventIds.ValueChanged, false);

                    // With no stock on hand the new cost is simply the purchase cost, whatever the
                    // verifier returned.
                    if (Convert.ToInt32(r.Cells["inventario"].Value) <= 0)
                    {
                        r.Cells["costoproducto"].Value =  r.Cells["preciocosto"].Value;
                    }
                    else
                    {
                        // When the cost went down (red), the purchase cost replaces the cost. When
                        // it is unchanged (0), costoproducto keeps its current value.
                        if (r.RowSelectorAppearance.BackColor == Color.Red) r.Cells["costoproducto"].Value = r.Cells["preciocosto"].Value;
                        if (r.RowSelectorAppearance.BackColor == Color.Green)
                        {
                            // When the cost went up (green), the new cost is the average weighted
                            // by stock and quantity. For example, old cost 10 with 5 in stock and
                            // purchase cost 16 for 5 units gives (10×5 + 16×5) / (5 + 5) = 13.
                            r.Cells["costoproducto"].Value = ((Convert.ToDecimal(r.Cells["costoviejo"].Value) * Convert.ToInt32(r.Cells["inventario"].Value) +
                                                               Convert.ToDecimal(r.Cells["preciocosto"].Value) * Convert.ToInt32(r.Cells["cantidad"].Value)) /
                                                              (Convert.ToInt32(r.Cells["inventario"].Value) + Convert.ToInt32(r.Cells["cantidad"].Value)));
                            r.Update();
                        }
                    }
                    this.cCompra_Detalle1.grdDetalle.EventManager.SetEnabled(GridEventIds.ColumnCalcErrorChanged, true);
                    this.cCompra_Detalle1.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);
                    this.cCompra_Detalle1.grdDetalle.EventManager.SetEnabled(GridEventIds.ValueChanged, true);
                }
                // The changed costs are written through the detail component once all rows are
                // done.
                this.cCompra_Detalle1.SalvarDatos();
            }
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

		private void txtGastosImportacion_Leave(object sender, EventArgs e)
		{
			
			
		}

		private void txtValorCambiarioMonedaSucursal_Leave(object sender, EventArgs e)
		{

			
		}

		private void txtValorCambiarioMonedaSucursal_Validating(object sender, CancelEventArgs e)
		{
			
		}

		private void txtGastosImportacion_Validated(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Applies the import costs to the line costs through a database function in a transaction,
		/// then reloads the lines. It returns true only when that function ran and committed.
		/// Missing fields and conversion errors each show a message and give false.
		/// </summary>
		private bool CalcularDetalleCostoIncluyendoGastosImportacion()
		{
			if (this.pscConnection.State != ConnectionState.Open)
				this.pscConnection.Open();

			bool Ejecuto = false;
			if (string.IsNullOrEmpty(txtValorCambiarioMonedaSucursal.Text) || string.IsNullOrEmpty(txtGastosImportacion.Text) || cbxMonedaSucursal.Value == null || cbxMonedaSucursal.Value == DBNull.Value)
			{
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡Debe Ingresar la tasa cambiaria, los gastos de importacion y seleccionar la moneda de sucursal!");
				return Ejecuto;
			}
			
			//Verificando numeros válidos..

			decimal valorcambio = 0, totgastos = 0;
			try
			{
                valorcambio = Convert.ToDecimal(txtValorCambiarioMonedaSucursal.Value);
                totgastos = Convert.ToDecimal(txtGastosImportacion.Value);

				// If the branch currency is not above 0, the rate not above 0, the costs negative
				// or the purchase currency below 1, the method returns false with no message. For
				// example, a rate of 0 makes cmdGenerar_Click stop silently.
				if (Convert.ToInt32(cbxMonedaSucursal.Value) > 0 
					&& valorcambio > 0
					&& totgastos >= 0 
					&& Convert.ToInt32(cbxMoneda.Value) >= 1)
				{
					PgSqlTransaction trans = pscConnection.BeginTransaction();
					try
					{
						PgSqlCommand cmdCalcGastos = new PgSqlCommand(@"select * from public.ft_calcula_costo_producto_incluyendo_gastos_importacion (
                                                                                  :p_numero_doc,
                                                                                  :p_total_gastos,
                                                                                  :p_tasa,
                                                                                  :p_tot_compra,
                                                                                  :p_moneda_id,
                                                                                  :p_codigo_proveedor,
                                                                                  :p_fecha,
                                                                                  :p_sucursal);", pscConnection);

						cmdCalcGastos.Parameters.Add("p_numero_doc", PgSqlType.VarChar).Value = txtNoDoc.Text;
						cmdCalcGastos.Parameters.Add("p_total_gastos", PgSqlType.Decimal).Value = totgastos;
                        cmdCalcGastos.Parameters.Add("p_tasa", PgSqlType.Decimal).Value = valorcambio;
						// The purchase total is read from the detail component's total field, so
						// it reflects the lines currently loaded there.
						cmdCalcGastos.Parameters.Add("p_tot_compra", PgSqlType.Decimal).Value = Convert.ToDecimal(this.cCompra_Detalle1.TxtTotal);
						cmdCalcGastos.Parameters.Add("p_moneda_id", PgSqlType.Int).Value = Convert.ToInt32(cbxMonedaSucursal.Value);
						cmdCalcGastos.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text;
						cmdCalcGastos.Parameters.Add("p_fecha", PgSqlType.Date).Value = dtFechaContable.Value;
						cmdCalcGastos.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;


						cmdCalcGastos.ExecuteNonQuery();

						trans.Commit();
						Ejecuto = true;
						// Reloaded so the costs computed by the database function appear in the
						// grid.
						cCompra_Detalle1.LoadDetalle();
					}
					catch (Exception Ex)
					{
						Ejecuto = false;
						trans.Rollback();
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡NO se pudo efectuar el calculo!", Ex);
					}
				}
			}
			catch
			{
				global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡Aún hay un problema de conversion para efectuar calculos en la compra proforma! Revise que los valores de Gastos de Importacion y Tasa de cambio sean valores Numericos Correctos.");
			}
			
			return Ejecuto;
		}

		private void txtValorCambiarioMonedaSucursal_Validated(object sender, EventArgs e)
		{
			
		}

		private void cbxMonedaSucursal_Validated(object sender, EventArgs e)
		{
			
		}

		private void cCompra_Detalle1_Load_1(object sender, EventArgs e)
		{

		}

		private void dtFechaContable_ValueChanged(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Enter continues the header field order: branch currency, exchange rate, import costs,
		/// then the detail component.
		/// </summary>
		private void cbxMonedaSucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.txtValorCambiarioMonedaSucursal.Focus();
		}

		private void txtValorCambiarioMonedaSucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.txtGastosImportacion.Focus();
		}

		private void txtGastosImportacion_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.cCompra_Detalle1.Focus();
		}

		/// <summary>
		/// Runs the database update of costs and margins for this document, supplier and employee
		/// inside a transaction and reloads the lines on success. The detail component's selection
		/// list is cleared whether the update succeeded or failed.
		/// </summary>
		private void cmdActualizarCostosMargenes_Click(object sender, EventArgs e)
        {
			if (this.pscConnection.State != ConnectionState.Open)
				this.pscConnection.Open();

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			PgSqlTransaction trans = pscConnection.BeginTransaction();
			try
			{
				PgSqlCommand cmd_act_costo_margenes = new PgSqlCommand(@"SELECT * FROM public.ft_mant_actualizar_costos_y_margenes_v3 (
                                                                                            :p_numerodocumento,
                                                                                            :p_codigoproveedor,
                                                                                            :p_codigoempleado
                                                                                            );", this.pscConnection);
				cmd_act_costo_margenes.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = txtNoDoc.Text;
				cmd_act_costo_margenes.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text;
                cmd_act_costo_margenes.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = this.UsuarioLogueado.CodigoEmpleado;
				cmd_act_costo_margenes.ExecuteNonQuery();

				trans.Commit();

				this.cCompra_Detalle1.LoadDetalle();
                MessageBox.Show("Los costos y margenes fueron actualizados!", "GALNELIN");
			}
			catch (Exception Ex)
			{
				trans.Rollback();
				this.Cursor = System.Windows.Forms.Cursors.Arrow;
				MessageBox.Show(Ex.Message, "GALNELIN");
			}
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cCompra_Detalle1.v_lista_seleccionados.Clear();
			
		}

		/// <summary>
		/// Runs the margin comparison function for this document and supplier without an explicit
		/// transaction, then reloads the lines. The selection list is cleared only on success; an
		/// error is shown and leaves it as it was.
		/// </summary>
		private void cmdProcesarCostosYMargenes_Click(object sender, EventArgs e)
        {
			if (this.pscConnection.State != ConnectionState.Open)
				this.pscConnection.Open();

			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				PgSqlCommand cmd_proc_comp_margenes = new PgSqlCommand(@"SELECT * FROM public.ft_proc_comparativa_margenes_producto__padre_hijo (
                                                                                                                  :p_numerodocumento,
                                                                                                                  :p_codigoproveedor
                                                                                                                )", this.pscConnection);
				cmd_proc_comp_margenes.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = txtNoDoc.Text;
				cmd_proc_comp_margenes.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text;
				cmd_proc_comp_margenes.ExecuteNonQuery();
				this.Cursor = System.Windows.Forms.Cursors.Arrow;
				this.cCompra_Detalle1.LoadDetalle();
                this.cCompra_Detalle1.v_lista_seleccionados.Clear();
			}
			catch (Exception Ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Arrow;
				MessageBox.Show(Ex.Message, "GALNELIN");
			}
        }

        /// <summary>
        /// When the detail component closes a filter popup, the form is brought to the front and
        /// given focus again.
        /// </summary>
        private void cCompra_Detalle1_OnCerrarPopupFiltro(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Focus();
        }


        
	}
}
