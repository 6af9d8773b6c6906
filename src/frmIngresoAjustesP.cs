/*
 * Records a proforma inventory adjustment for one branch. Entering a number does one of two
 * things. If the adjustment exists, it loads it. If nothing loads and table ajustes has no row
 * with that number and branch, it starts a new one. Grid rows are bound to a table from
 * aAjuste.Detalle, and each one pairs by position with a detail object in that collection, so
 * every handler that adds, fills or drops a row changes both at one index. Saving runs in one
 * database transaction, and the objects commit or roll back with it. All objects share one
 * connection, which Dispose returns to the pool only when the form took it from there.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galnelin.Reportes;
using Galnelin.Core;
using Core.Clases.CajaDialogo;

namespace Galnelin.Bodega {
    /// <summary>
    /// Ingreso de Ajustes Proforma.
    /// AJUSTE PROFORMA
    /// </summary>
	public class frmIngresoAjustesP : System.Windows.Forms.Form {

        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalValoresFaltante;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalArticulosFaltante;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalValoresSobrante;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalArticulosSobrante;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Branch code as passed in. Queries, new detail rows and the report use it, while
        /// inventory lookups and the inventory cache use soSucursal.NumSucursal instead.
        /// </summary>
        private String sSucursal;
        private Galnelin.Core.Sucursal soSucursal;
        /// <summary>
        /// Single connection shared by every business object, query and cache the form creates. The
        /// save transaction is also opened on it.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Adjustment being edited. Its Detalle collection holds one object per grid row at the
        /// same index. cmdCancelar_Click replaces it with a fresh instance.
        /// </summary>
        private AjustesP aAjuste;
        private Infragistics.Win.Misc.UltraButton cmdAjuste;
        private MonedaCambio mcCambio;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Panel pFill;
        private ConnectionPool cpPool;
        /// <summary>
        /// True only when a constructor took the connection from cpPool. Dispose checks it so that
        /// a connection passed in by the caller is left alone.
        /// </summary>
        private bool usandoPool;
        /// <summary>
        /// Both caches are created on first use by VerificarCaches. They are then reused for the
        /// life of the form, including after cmdCancelar_Click.
        /// </summary>
        private Galnelin.Core.Cache.ProductosCache pCache;
        private Galnelin.Core.Cache.InventariosCache iCache;
        /// <summary>
        /// Set to the code cell whose new value a cache lookup rejected in
        /// grdDetalle_BeforeCellUpdate.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridCell _ErrorCell;
        /// <summary>
        /// Only its Producto property is used. BeforeCellUpdate stores the product found in the
        /// cache for a new code, and AfterCellUpdate reads it to check whether that product is
        /// disabled.
        /// </summary>
        private ComprasDetalleP cdDetalle;

        #region Constructoreds.
            /// <summary>
            /// Constructor de Ajustes Proforma
            /// </summary>
            /// <param name="sConnectionString">Connection string de la aplicacion.</param>
            /// <param name="pSucursal">Codigo de la sucursal.</param>
		    public frmIngresoAjustesP(string sConnectionString, string pSucursal) { 
			    // InitializeComponent must run first because every later step touches grdDetalle
			    // or other designer controls.
			    InitializeComponent();

                // This connection belongs to the form, and usandoPool makes Dispose hand it back
                // to the same pool.
                cpPool = ConnectionPool.InstanceOf(sConnectionString);
                this.pscConnection = cpPool.Open();
                usandoPool = true;

			    sSucursal = pSucursal;
                soSucursal = new Sucursal(pscConnection);
                // Loads the branch record so that NumSucursal is available for inventory lookups.
                // The loaded branch is also what MonedaCambio receives.
                soSucursal.RecuperarRegistro(sSucursal);
                mcCambio = new MonedaCambio(pscConnection, soSucursal);
                aAjuste = new AjustesP(pscConnection, sSucursal);
                // Both value lists must exist before two later steps. CargarObservaciones fills
                // the observaciones list, and grdDetalle_InitializeLayout binds the tipoajuste and
                // observacion columns to them by key when a table is bound.
                grdDetalle.DisplayLayout.ValueLists.Add("observaciones");
                grdDetalle.DisplayLayout.ValueLists.Add("milista");
                // The tipoajuste column stores a bool. The list shows true as Sobrante and false
                // as Faltante, and that bool is what AjustesPDetalle.TipoAjuste receives.
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(true, "Sobrante");
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(false, "Faltante");
                grdDetalle.DisplayLayout.ValueLists["milista"].DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;

                // BeforeCellUpdate and AfterCellUpdate use cdDetalle.Producto, so it must exist
                // before any row is edited.
                this.cdDetalle = new ComprasDetalleP(pscConnection);

                this.CargarObservaciones();
			
		    } //fin Constructor

            /// <summary>
            /// Constructor de Ajustes Proforma
            /// </summary>
            /// <param name="pConnection">Connection de la aplicacion.</param>
            /// <param name="pSucursal">Codigo de la sucursal.</param>
            public frmIngresoAjustesP(PgSqlConnection pConnection, string pSucursal) { 
			    InitializeComponent();
			    // The caller owns this connection. usandoPool stays false so Dispose neither
			    // closes nor returns it.
			    pscConnection = pConnection;
                usandoPool = false;
			    sSucursal = pSucursal;
                soSucursal = new Sucursal(pscConnection);
                soSucursal.RecuperarRegistro(sSucursal);
                mcCambio = new MonedaCambio(pscConnection, soSucursal);
                aAjuste = new AjustesP(pscConnection, sSucursal);
                grdDetalle.DisplayLayout.ValueLists.Add("observaciones");
                grdDetalle.DisplayLayout.ValueLists.Add("milista");
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(true, "Sobrante");
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(false, "Faltante");
                grdDetalle.DisplayLayout.ValueLists["milista"].DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;

                this.cdDetalle = new ComprasDetalleP(pscConnection);
                
                this.CargarObservaciones();
			
		    } //fin Constructor

            /// <summary>
            /// Constructor de Ajustes Proforma
            /// </summary>
            /// <param name="pConnection">Connection de la aplicacion.</param>
            /// <param name="pSucursal">Codigo de la sucursal.</param>
            /// <param name="pNumeroAjuste">Numero de ajuste de la transferencia</param>
            public frmIngresoAjustesP(PgSqlConnection pConnection, string pSucursal, string pNumeroAjuste) { 
			    InitializeComponent();
			    pscConnection = pConnection;
                usandoPool = false;
			    sSucursal = pSucursal;
                soSucursal = new Sucursal(pscConnection);
                soSucursal.RecuperarRegistro(sSucursal);
                mcCambio = new MonedaCambio(pscConnection, soSucursal);
                aAjuste = new AjustesP(pscConnection, sSucursal);
                grdDetalle.DisplayLayout.ValueLists.Add("observaciones");
                grdDetalle.DisplayLayout.ValueLists.Add("milista");
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(true, "Sobrante");
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(false, "Faltante");
                grdDetalle.DisplayLayout.ValueLists["milista"].DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
                this.CargarObservaciones();
                // The number goes into the text box first because txtNumeroAjuste_Validated reads
                // it from there.
                this.txtNumeroAjuste.Text = pNumeroAjuste;
                // Created before the validation call below so that it already exists once that
                // call binds the grid.
                this.cdDetalle = new ComprasDetalleP(pscConnection);
                // Runs the same load-or-create logic as leaving the number box. The form therefore
                // opens showing the requested adjustment, or a new one with that number.
                this.txtNumeroAjuste_Validated(this, EventArgs.Empty);
		    } //fin Constructor


            /// <summary>
            /// Constructor de AjustesProforma
            /// </summary>
            /// <param name="sConnectionstring">Connection string de la aplicacion.</param>
            /// <param name="pSucursal">Codigo de la sucursal.</param>
            /// <param name="pNumeroAjuste">Numero de ajuste de la transferencia.</param>
            public frmIngresoAjustesP(string sConnectionstring, string pSucursal, string pNumeroAjuste) { 
			    InitializeComponent();

                // Same pooled setup as the first constructor. The rest matches the constructor
                // that takes a connection and a number.
                cpPool = ConnectionPool.InstanceOf(sConnectionstring);
                pscConnection = cpPool.Open();
                usandoPool = true;

			    sSucursal = pSucursal;
                soSucursal = new Sucursal(pscConnection);
                soSucursal.RecuperarRegistro(sSucursal);
                mcCambio = new MonedaCambio(pscConnection, soSucursal);
                aAjuste = new AjustesP(pscConnection, sSucursal);
                grdDetalle.DisplayLayout.ValueLists.Add("observaciones");
                grdDetalle.DisplayLayout.ValueLists.Add("milista");
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(true, "Sobrante");
                grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(false, "Faltante");
                grdDetalle.DisplayLayout.ValueLists["milista"].DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
                this.CargarObservaciones();
                this.txtNumeroAjuste.Text = pNumeroAjuste;
                this.cdDetalle = new ComprasDetalleP(pscConnection);
                this.txtNumeroAjuste_Validated(this, EventArgs.Empty);
		    } //fin Constructor




		    /// <summary>
		    /// Clean up any resources being used.
		    /// </summary>
		    protected override void Dispose(bool disposing) {
                // Runs before the disposing check, so a pooled connection goes back to the pool
                // whether or not disposing is true. The field is then cleared so this form cannot
                // use it again.
                if (usandoPool) {
                    this.cpPool.Close(pscConnection);
                    pscConnection = null;
                }
			    if( disposing ) {
				    if (components != null) {
					    components.Dispose();
				    }
			    }
			    base.Dispose( disposing );
		    } //fin Dispose

        #endregion



        /// <summary>
        /// COMPONENTES GRAFICOS
        /// (No modificar)
        /// </summary>
		#region Windows Form Designer generated code
		
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngresoAjustesP));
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
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pFill = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pBottom = new System.Windows.Forms.Panel();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmdAjuste = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotalValoresFaltante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtTotalArticulosFaltante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.txtTotalValoresSobrante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtTotalArticulosSobrante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pTop = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresFaltante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosFaltante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresSobrante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosSobrante)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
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
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pFill);
            this.groupBox1.Controls.Add(this.pBottom);
            this.groupBox1.Controls.Add(this.pTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(804, 530);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingreso de Ajustes Pro Forma";
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.grdDetalle);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(3, 48);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(798, 323);
            this.pFill.TabIndex = 61;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(798, 323);
            this.grdDetalle.TabIndex = 1;
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.txtTotal);
            this.pBottom.Controls.Add(this.ultraLabel8);
            this.pBottom.Controls.Add(this.cmdImprimir);
            this.pBottom.Controls.Add(this.cmdAjuste);
            this.pBottom.Controls.Add(this.ultraLabel7);
            this.pBottom.Controls.Add(this.ultraLabel4);
            this.pBottom.Controls.Add(this.txtTotalValoresFaltante);
            this.pBottom.Controls.Add(this.txtTotalArticulosFaltante);
            this.pBottom.Controls.Add(this.cmdCancelar);
            this.pBottom.Controls.Add(this.cmdCerrar);
            this.pBottom.Controls.Add(this.ultraLabel3);
            this.pBottom.Controls.Add(this.txtObservaciones);
            this.pBottom.Controls.Add(this.cmdGuardar);
            this.pBottom.Controls.Add(this.txtTotalValoresSobrante);
            this.pBottom.Controls.Add(this.txtTotalArticulosSobrante);
            this.pBottom.Controls.Add(this.ultraLabel6);
            this.pBottom.Controls.Add(this.ultraLabel5);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(3, 371);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(798, 156);
            this.pBottom.TabIndex = 60;
            // 
            // txtTotal
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Center";
            this.txtTotal.Appearance = appearance1;
            this.txtTotal.BackColor = System.Drawing.Color.Transparent;
            this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotal.Enabled = false;
            this.txtTotal.FormatString = "#,##0.00";
            this.txtTotal.Location = new System.Drawing.Point(548, 84);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotal.PromptChar = ' ';
            this.txtTotal.Size = new System.Drawing.Size(180, 22);
            this.txtTotal.TabIndex = 57;
            this.txtTotal.TabStop = false;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(456, 88);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel8.TabIndex = 56;
            this.ultraLabel8.Text = "Total Ajuste:";
            // 
            // cmdImprimir
            // 
            appearance2.Image = 3;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance2;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(608, 112);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 54;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // cmdAjuste
            // 
            appearance3.Image = 4;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAjuste.Appearance = appearance3;
            this.cmdAjuste.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdAjuste.ImageList = this.ilImages;
            this.cmdAjuste.Location = new System.Drawing.Point(288, 112);
            this.cmdAjuste.Name = "cmdAjuste";
            this.cmdAjuste.Size = new System.Drawing.Size(124, 40);
            this.cmdAjuste.TabIndex = 58;
            this.cmdAjuste.Text = "Realizar Ajuste (F5)";
            this.cmdAjuste.Click += new System.EventHandler(this.cmdAjuste_Click);
            // 
            // ultraLabel7
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(644, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel7.TabIndex = 53;
            this.ultraLabel7.Text = "Faltante";
            // 
            // ultraLabel4
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(548, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Sobrante";
            // 
            // txtTotalValoresFaltante
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalValoresFaltante.Appearance = appearance6;
            this.txtTotalValoresFaltante.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalValoresFaltante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalValoresFaltante.Enabled = false;
            this.txtTotalValoresFaltante.FormatString = "#,##0.00";
            this.txtTotalValoresFaltante.Location = new System.Drawing.Point(644, 56);
            this.txtTotalValoresFaltante.Name = "txtTotalValoresFaltante";
            this.txtTotalValoresFaltante.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalValoresFaltante.PromptChar = ' ';
            this.txtTotalValoresFaltante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalValoresFaltante.TabIndex = 51;
            this.txtTotalValoresFaltante.TabStop = false;
            // 
            // txtTotalArticulosFaltante
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalArticulosFaltante.Appearance = appearance7;
            this.txtTotalArticulosFaltante.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalArticulosFaltante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalArticulosFaltante.Enabled = false;
            this.txtTotalArticulosFaltante.FormatString = "#,##0";
            this.txtTotalArticulosFaltante.Location = new System.Drawing.Point(644, 28);
            this.txtTotalArticulosFaltante.Name = "txtTotalArticulosFaltante";
            this.txtTotalArticulosFaltante.PromptChar = ' ';
            this.txtTotalArticulosFaltante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalArticulosFaltante.TabIndex = 50;
            this.txtTotalArticulosFaltante.TabStop = false;
            // 
            // cmdCancelar
            // 
            appearance8.Image = 2;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance8;
            this.cmdCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(416, 112);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Nuevo (F8)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdCerrar
            // 
            appearance9.Image = 0;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance9;
            this.cmdCerrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(704, 112);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 5;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel3.TabIndex = 47;
            this.ultraLabel3.Text = "Observaciones:";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtObservaciones.Location = new System.Drawing.Point(108, 8);
            this.txtObservaciones.MaxLength = 200;
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(336, 68);
            this.txtObservaciones.TabIndex = 2;
            this.txtObservaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservaciones_KeyDown);
            // 
            // cmdGuardar
            // 
            appearance10.Image = 1;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance10;
            this.cmdGuardar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdGuardar.ImageList = this.ilImages;
            this.cmdGuardar.Location = new System.Drawing.Point(512, 112);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
            this.cmdGuardar.TabIndex = 4;
            this.cmdGuardar.Text = "Guardar (F9)";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // txtTotalValoresSobrante
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalValoresSobrante.Appearance = appearance11;
            this.txtTotalValoresSobrante.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalValoresSobrante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalValoresSobrante.Enabled = false;
            this.txtTotalValoresSobrante.FormatString = "#,##0.00";
            this.txtTotalValoresSobrante.Location = new System.Drawing.Point(548, 56);
            this.txtTotalValoresSobrante.Name = "txtTotalValoresSobrante";
            this.txtTotalValoresSobrante.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalValoresSobrante.PromptChar = ' ';
            this.txtTotalValoresSobrante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalValoresSobrante.TabIndex = 43;
            this.txtTotalValoresSobrante.TabStop = false;
            // 
            // txtTotalArticulosSobrante
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalArticulosSobrante.Appearance = appearance12;
            this.txtTotalArticulosSobrante.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalArticulosSobrante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalArticulosSobrante.Enabled = false;
            this.txtTotalArticulosSobrante.FormatString = "#,##0";
            this.txtTotalArticulosSobrante.Location = new System.Drawing.Point(548, 28);
            this.txtTotalArticulosSobrante.Name = "txtTotalArticulosSobrante";
            this.txtTotalArticulosSobrante.PromptChar = ' ';
            this.txtTotalArticulosSobrante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalArticulosSobrante.TabIndex = 42;
            this.txtTotalArticulosSobrante.TabStop = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(456, 60);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel6.TabIndex = 41;
            this.ultraLabel6.Text = "Total Valores:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(456, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel5.TabIndex = 40;
            this.ultraLabel5.Text = "Total Articulos:";
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.ultraLabel2);
            this.pTop.Controls.Add(this.txtNumeroAjuste);
            this.pTop.Controls.Add(this.txtFecha);
            this.pTop.Controls.Add(this.ultraLabel1);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(3, 17);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(798, 31);
            this.pTop.TabIndex = 59;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(572, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel2.TabIndex = 37;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // txtNumeroAjuste
            // 
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNumeroAjuste.Appearance = appearance13;
            this.txtNumeroAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroAjuste.Location = new System.Drawing.Point(104, 4);
            this.txtNumeroAjuste.Name = "txtNumeroAjuste";
            this.txtNumeroAjuste.Size = new System.Drawing.Size(144, 22);
            this.txtNumeroAjuste.TabIndex = 0;
            this.txtNumeroAjuste.Validated += new System.EventHandler(this.txtNumeroAjuste_Validated);
            this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroAjuste_KeyDown);
            // 
            // txtFecha
            // 
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFecha.Appearance = appearance14;
            this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtFecha.Enabled = false;
            this.txtFecha.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            this.txtFecha.Location = new System.Drawing.Point(624, 4);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(168, 22);
            this.txtFecha.TabIndex = 55;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel1.TabIndex = 36;
            this.ultraLabel1.Text = "Numero Ajuste:";
            // 
            // frmIngresoAjustesP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(804, 530);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmIngresoAjustesP";
            this.Text = "Ajustes Pro Forma";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoAjustesP_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.pFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresFaltante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosFaltante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresSobrante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosSobrante)).EndInit();
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
            this.ResumeLayout(false);

		} 
		#endregion

        /// <summary>
        /// Evento valitado del numero de ajuste.
        /// </summary>
        private void txtNumeroAjuste_Validated(object sender, EventArgs e) {
            // An empty number does nothing, so leaving the box blank keeps the form idle.
            if (txtNumeroAjuste.Text != "") {
                // A true result means an existing adjustment was loaded into aAjuste together with
                // its detail, and the else branch below shows it.
                if (!aAjuste.RecuperarRegistro(txtNumeroAjuste.Text, mcCambio)) {
                    // Before creating, this counts rows in ajustes with this number and branch.
                    // Only a count of zero lets a new adjustment start, so a number already
                    // present there cannot be taken again.
                    PgSqlCommand pgsQuery = new PgSqlCommand("SELECT count(*) FROM ajustes WHERE numeroajuste = :numeroajuste AND sucursal = :sucursal;", pscConnection);
                    pgsQuery.Parameters.Add("numeroajuste", PgSqlType.VarChar).Value = txtNumeroAjuste.Text;
                    pgsQuery.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;

                    if (Convert.ToInt32(pgsQuery.ExecuteScalar()) == 0) {
                        // Creates the header in memory. Nothing is written until cmdGuardar_Click.
                        aAjuste.AgregarRegistro(txtNumeroAjuste.Text, sSucursal);
                        grdDetalle.DataSource = aAjuste.Detalle.GetTable();
                        // Adding the first grid row fires grdDetalle_AfterRowInsert, which creates
                        // the matching detail object at index 0.
                        grdDetalle.DisplayLayout.Bands[0].AddNew();
                        // A new, unsaved adjustment cannot be converted with cmdAjuste. The number
                        // box is locked so the header and its rows keep the same number.
                        cmdAjuste.Enabled = false;
                        txtNumeroAjuste.Enabled = false;
                    }
                    else {
                        // The number box stays enabled and selected so the user can type another
                        // number.
                        AlertasSistema.Error("Ya existe un Ajuste con el código ingresado, pruebe con otro código.");
                        txtNumeroAjuste.Enabled = true;
                        txtNumeroAjuste.SelectAll();
                        txtNumeroAjuste.Focus();
                    }
                }
                else {
                    aAjuste.ModificarRegistro();
                    txtFecha.Value = aAjuste.Fecha;
                    txtObservaciones.Text = aAjuste.Observaciones;
                    aAjuste.CalcularTotal();
                    CalcularTotal();
                    grdDetalle.DataSource = aAjuste.Detalle.GetTable();
                    // Runs only when the grid already has an active row. The last row then becomes
                    // active with focus on its observacion cell, and edit mode is left so no
                    // editor stays open.
                    if (grdDetalle.ActiveRow != null) {
                        grdDetalle.ActiveRow = grdDetalle.Rows[grdDetalle.Rows.Count-1];
                        grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["observacion"];
                    }
                    grdDetalle.PerformAction(UltraGridAction.ExitEditMode);
                    // The number stays locked while this adjustment is shown. cmdCancelar_Click
                    // unlocks it.
                    txtNumeroAjuste.Enabled = false;

                }
            }
        } //fin txtNumeroAjuste_Validated

        /// <summary>
        /// Evento AfterRowInsert de la grilla detalle.
        /// </summary>
        private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e) {
            // Every grid row carries the header's number and branch. The matching detail object is
            // added at the same position, so the row at position N of the bound table (ListIndex,
            // which a sort of the grid does not change) and aAjuste.Detalle[N] always refer to the
            // same line. The other handlers rely on that.
            e.Row.Cells["numeroajuste"].Value = txtNumeroAjuste.Text;
            e.Row.Cells["sucursal"].Value = sSucursal;
            aAjuste.Detalle.NewDetalle(txtNumeroAjuste.Text, sSucursal);
            // Focus goes to the code cell of the new row. Edit mode is closed so the user starts
            // there without an editor already open.
            grdDetalle.ActiveCell = e.Row.Cells["codigoproducto"];
            grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
            
        } //fin grdDetalle_AfterRowInsert

        /// <summary>
        /// Evento BefoerRowsDeleted de la grilla detalle.
        /// </summary>
        private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e) {
            
        } //fin grdDetalle_BefoerRowsDeleted

        /// <summary>
        /// Evento AfterCellUpdate de la grilla detalle.
        /// </summary>
        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e) {
            // Any cell edit blocks cmdAjuste. Only the next successful save enables it again.
            cmdAjuste.Enabled = false;
            if (e.Cell.Column.Key == "codigoproducto") {
                // ListIndex is the row's position in the bound table, which matches the index in
                // aAjuste.Detalle. Index is the displayed position and is used only to reach the
                // grid row's cells.
                AjustesPDetalle afDetalle = ((AjustesPDetalle)aAjuste.Detalle[e.Cell.Row.ListIndex]);

                // The inventory lookup runs only if the product is found, and it uses the branch
                // number. If either lookup fails, the row's description, cost and stock are
                // blanked.
                if (!afDetalle.Producto.RecuperarRegistro(e.Cell.Text) || !afDetalle.Inventario.RecuperarRegistro(e.Cell.Text, soSucursal.NumSucursal)) {
                    AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " no fue encontrado en la Sucursal: " + sSucursal +".");
                    grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
                    grdDetalle.Rows[e.Cell.Row.Index].Cells["preciocosto"].Value = 0;
                    grdDetalle.Rows[e.Cell.Row.Index].Cells["inventario"].Value = 0;
                    return;
                } // Error esa sucursal no tiene ese producto.
                else {
                    // This check reads cdDetalle.Producto, not afDetalle.Producto.
                    // grdDetalle_BeforeCellUpdate set that field from the product cache for this
                    // same new code.
                    if (cdDetalle.Producto.EstaInhabilitado(this.cdDetalle.Producto.CodigoProducto, pscConnection)) {
                        // A disabled product leaves the description blank, and cost and stock are
                        // not filled.
                        AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " esta inhabilitado para realizar transacciones, favor corregir o pedir que dicho codigo se habilite. ");
                        grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
                    }
                    else {
                        // The cost is converted to local currency and kept unrounded in the
                        // detail. The grid shows it rounded to two places with decimal.Round's
                        // default round-half-to-even rule, so 12.345 shows as 12.34 and 12.355 as
                        // 12.36.
                        afDetalle.Costo = mcCambio.CambioBaseLocal(afDetalle.Producto.Costo);
                        grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = afDetalle.Producto.Descripcion;
                        grdDetalle.Rows[e.Cell.Row.Index].Cells["preciocosto"].Value = decimal.Round(afDetalle.Costo, 2);
                        grdDetalle.Rows[e.Cell.Row.Index].Cells["inventario"].Value = afDetalle.Inventario.Cantidad;
                    }
                } // fin else no error

                
            }// fin if codigo producto.
            else if(e.Cell.Column.Key == "cantidad"){
                    AjustesPDetalle afDetalle = ((AjustesPDetalle)aAjuste.Detalle[e.Cell.Row.ListIndex]);

                    try {
                        // The unboxing cast assumes the cell holds an int. A GalnelinException
                        // thrown by the Cantidad setter is reported, and the grid keeps the value
                        // that was typed.
                        afDetalle.Cantidad = (int)e.Cell.Value;
                    }
                    catch (GalnelinException err) {
                        AlertasSistema.Error(err.Message);                        
                    }
                    catch (InvalidCastException) {
                    }

            }// fin else if si es cantidad.
            else if (e.Cell.Column.Key == "tipoajuste") { 
                // The cast needs a bool, which the milista dropdown supplies. After the type is
                // set, the line total and resulting stock are recalculated and copied into the
                // row.
                AjustesPDetalle afDetalle = ((AjustesPDetalle)aAjuste.Detalle[e.Cell.Row.ListIndex]);
                afDetalle.TipoAjuste = (bool)e.Cell.Value;
                afDetalle.CalcularTotal();
                grdDetalle.Rows[e.Cell.Row.Index].Cells["subtotal"].Value = decimal.Round(afDetalle.Total, 2);
                grdDetalle.Rows[e.Cell.Row.Index].Cells["newinventario"].Value = afDetalle.InventarioNuevo;
            }// fin if tipo ajuste.
            else if (e.Cell.Column.Key == "observacion") {
                AjustesPDetalle afDetalle = ((AjustesPDetalle)aAjuste.Detalle[e.Cell.Row.ListIndex]);
                afDetalle.Observaciones = e.Cell.Text;
            }// fin if observaciones.
            else if (e.Cell.Column.Key == "borrar") {
                AjustesPDetalle afDetalle = ((AjustesPDetalle)aAjuste.Detalle[e.Cell.Row.ListIndex]);
                // Checking borrar marks the detail for deletion, and unchecking marks it for
                // update again. The grid row itself stays, because the grid's layout sets
                // AllowDelete to false.
                if ((bool)e.Cell.Value) {
                    afDetalle.BorrarRegistro();
                }
                else {
                    afDetalle.ModificarRegistro();
                }

            }// fin if borrar
        } // fin grdDetalle_AfterCellUpdate

        /// <summary>
        /// Evento BefoerCellDeactivate de la grilla detalle.
        /// </summary>
        private void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e) {
            // Save is re-enabled on every cell exit. It is disabled again below when the code or
            // quantity just left is not valid.
            if (grdDetalle.Rows.Count > 0) {
                cmdGuardar.Enabled = true;
                // Cancelling the deactivation keeps the user in the code cell until a usable code
                // is entered.
                if (grdDetalle.ActiveCell.Column.Key == "codigoproducto") {
                    // A separate Producto is used, so these checks query by the cell's value
                    // without touching the row's detail object.
                    Producto producto = new Producto(pscConnection);
                    if (producto.EstaInhabilitado(grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString(), pscConnection)) {
                        AlertasSistema.Error("El producto con codigo: " + grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString() + " esta inhabilitado para realizar transacciones, favor corregir o pedir que dicho codigo se habilite. ");
                        e.Cancel = true;
                        grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigoproducto"];
                        grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    } 
                    else if (!producto.RecuperarRegistro(grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString())) {
                        cmdGuardar.Enabled = false;
                        e.Cancel = true;
                        grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigoproducto"];
                        grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    }
                } // fin if codigo proucto
                else if (grdDetalle.ActiveCell.Column.Key == "cantidad") {
                    try {
                        // Two cases disable save and keep focus on the quantity. One is a quantity
                        // of zero or below. The other is a value that is not an int, such as an
                        // empty cell holding DBNull, where the unboxing cast throws
                        // InvalidCastException.
                        if ((int)grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["cantidad"].Value <= 0) {
                            cmdGuardar.Enabled = false;
                            e.Cancel = true;
                            grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["cantidad"];
                            grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        }
                    }
                    catch (InvalidCastException) {
                        cmdGuardar.Enabled = false;
                        e.Cancel = true;
                        grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["cantidad"];
                        grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    }
                
                } // fin if  cantidad
                else if (grdDetalle.ActiveCell.Column.Key == "tipoajuste") {
                    // Leaving the type cell recomputes the line and the header totals. txtTotal is
                    // not updated here; only CalcularTotal updates it.
                    AjustesPDetalle afDetalle = ((AjustesPDetalle)aAjuste.Detalle[grdDetalle.ActiveRow.ListIndex]);
                    afDetalle.CalcularTotal();
                    grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["subtotal"].Value = decimal.Round(afDetalle.Total, 2);
                    grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["newinventario"].Value = afDetalle.InventarioNuevo;
                    aAjuste.CalcularTotal();
                    txtTotalValoresFaltante.Value = aAjuste.TotalFaltante;
                    txtTotalValoresSobrante.Value = aAjuste.TotalSobrante;
                    txtTotalArticulosFaltante.Value = aAjuste.CantidadFaltante;
                    txtTotalArticulosSobrante.Value = aAjuste.CantidadSobrante;
                }// fin if tipoajuste

            }
        } // fin grdDetalle_BeforeCellDeactivate

        /// <summary>
        /// Evento BeforeRowCancelUpdate de la grilla detalle. Adicional a esto (necesario) se eliminara 
        /// el detalle de una fila nueva.
        /// </summary>
        private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e) {
            // A cancelled new row drops the detail at the same index, so the grid and
            // aAjuste.Detalle stay aligned.
            if (e.Row.IsAddRow)
                aAjuste.Detalle.RemoveDetalle(e.Row.Index);
            // Save is re-enabled after any row cancel, including when a new row is discarded.
            cmdGuardar.Enabled = true;
        } // fin grdDetalle_BeforeRowCancelUpdate

        /// <summary>
        /// Eventos KeyDown de la grilla detalle.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Ctrl+Enter ends row entry. Focus moves to the observations box, and an incomplete
            // last row is discarded.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control) {
                if (e.KeyCode == Keys.Return) {
                    txtObservaciones.Focus();
                    try {
                        // The last row counts as incomplete if any of these hold: the code or
                        // description is blank, the quantity is zero or below, or no adjustment
                        // type is chosen. A quantity that is not an int lands in the catch and is
                        // discarded the same way.
                        if (
                            grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "" || 
                            grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["descripcion"].Value.ToString().Trim() == "" ||
                            (int)grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["cantidad"].Value <= 0 ||
                            grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["tipoajuste"].Text == ""
                        ) {
                            // The detail is removed before the table row. While the grid still has
                            // the row, Rows.Count - 1 gives the same index for both removals; in
                            // the reverse order the second index would move down by one.
                            aAjuste.Detalle.RemoveDetalle(grdDetalle.Rows.Count - 1);
                            ((DataTable)grdDetalle.DataSource).Rows.RemoveAt(grdDetalle.Rows.Count - 1);
                        }

                    }
                    catch (InvalidCastException) {
                        aAjuste.Detalle.RemoveDetalle(grdDetalle.Rows.Count - 1);
                        ((DataTable)grdDetalle.DataSource).Rows.RemoveAt(grdDetalle.Rows.Count - 1);
                    }

                    
                    // Save is allowed only when at least one row is left.
                    if (grdDetalle.Rows.Count > 0) {
                        cmdGuardar.Enabled = true;
                    }
                    else {
                        cmdGuardar.Enabled = false;
                    }
                } // fin if Keys.Return
            } // fin if control.
            else {
                if (e.KeyCode == Keys.Return) {
                    // Enter in the observacion cell of the last row is the only key path that adds
                    // a new row. It does so only when that row has a code, a description and a
                    // positive quantity. Elsewhere, Enter moves one cell down.
                    if (grdDetalle.ActiveCell.Column.Key == "observacion") {
                        if (grdDetalle.ActiveRow.Index == grdDetalle.Rows.Count - 1) {
                            if (grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString().Trim() != "" &&
                                grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["descripcion"].Value.ToString().Trim() != "" &&
                                (int)grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["cantidad"].Value > 0) {
                                    grdDetalle.DisplayLayout.Bands[0].AddNew();
                            }

                        }
                        else {
                            grdDetalle.PerformAction(UltraGridAction.BelowCell, false, false);
                        }
                    }
                    else {
                            grdDetalle.PerformAction(UltraGridAction.BelowCell, false, false);
                    }
                    // Marking the key handled stops the grid's own Enter processing.
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F2) {
                    if (grdDetalle.ActiveCell.Column.Key == "codigoproducto") {
                        // F2 in the code column opens the product search for this branch over the
                        // same connection.
                        Galnelin.Bodega.V2.Busqueda.frmConsultaProducto frm = new Galnelin.Bodega.V2.Busqueda.frmConsultaProducto(pscConnection, sSucursal, Galnelin.Core.Tools.TipoFacturacion.Credito, pscConnection.UserId,0);
                        frm.ShowDialog();

                        // Whatever frm.CodigoProducto holds after the dialog closes is written
                        // into the code cell, whether or not a product was picked.
                        grdDetalle.Rows[grdDetalle.ActiveCell.Row.Index].Cells["codigoproducto"].Value = frm.CodigoProducto;
                        e.Handled = true;
                    }
                }
            
            }
           
        } //fin grdDetalle_KeyDown

        /// <summary>
        /// Evento InitializeLayout de la grilla detalle.
        /// </summary>
        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Every key used here must be a column of the table from aAjuste.Detalle.GetTable(),
            // or the column indexer fails. This handler runs each time a new table is bound.
            e.Layout.Bands[0].Columns["numeroajuste"].Header.Caption = "No. Transferencia";
            e.Layout.Bands[0].Columns["numeroajuste"].Header.VisiblePosition = 0;
            // Number, transaction number and branch stay in the row but are hidden and skipped by
            // Tab. AfterRowInsert fills the number and branch.
            e.Layout.Bands[0].Columns["numeroajuste"].Hidden = true;
            e.Layout.Bands[0].Columns["numeroajuste"].TabStop = false;
            e.Layout.Bands[0].Columns["numerotransaccion"].Header.Caption = "No. Trans.";
            e.Layout.Bands[0].Columns["numerotransaccion"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["numerotransaccion"].TabStop = false;
            e.Layout.Bands[0].Columns["numerotransaccion"].Hidden = true;
            e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Articulo";
            e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 2;

            e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción Art.";
            e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 3;
            e.Layout.Bands[0].Columns["descripcion"].TabStop = false;
            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cant.";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 4;
            e.Layout.Bands[0].Columns["cantidad"].Width = 40;

            e.Layout.Bands[0].Columns["preciocosto"].Header.Caption = "Costo";
            e.Layout.Bands[0].Columns["preciocosto"].Header.VisiblePosition = 6;
            e.Layout.Bands[0].Columns["preciocosto"].TabStop = false;
            e.Layout.Bands[0].Columns["preciocosto"].Width = 60;
            e.Layout.Bands[0].Columns["subtotal"].Header.Caption = "Sub Total";
            e.Layout.Bands[0].Columns["subtotal"].Header.VisiblePosition = 7;
            e.Layout.Bands[0].Columns["subtotal"].TabStop = false;
            e.Layout.Bands[0].Columns["subtotal"].Width = 70;
            e.Layout.Bands[0].Columns["borrar"].Header.Caption = "Borrar";
            e.Layout.Bands[0].Columns["borrar"].Header.VisiblePosition = 8;
            e.Layout.Bands[0].Columns["borrar"].TabStop = false;
            e.Layout.Bands[0].Columns["borrar"].Width = 30;
            e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
            e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 11;
            e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
            e.Layout.Bands[0].Columns["sucursal"].TabStop = false;

            e.Layout.Bands[0].Columns["tipoajuste"].Header.Caption = "Tipo Ajuste";
            e.Layout.Bands[0].Columns["tipoajuste"].Header.VisiblePosition = 5;
            e.Layout.Bands[0].Columns["tipoajuste"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // Binds the bool type column to milista, so it appears as a dropdown limited to
            // Sobrante and Faltante.
            grdDetalle.DisplayLayout.Bands[0].Columns["tipoajuste"].ValueList = grdDetalle.DisplayLayout.ValueLists["milista"];
            e.Layout.Bands[0].Columns["inventario"].Header.Caption = "Inv. A.";
            e.Layout.Bands[0].Columns["inventario"].Header.VisiblePosition = 9;
            e.Layout.Bands[0].Columns["inventario"].Width = 50;
            e.Layout.Bands[0].Columns["newinventario"].Header.Caption = "Inv. N.";
            e.Layout.Bands[0].Columns["newinventario"].Header.VisiblePosition = 10;
            e.Layout.Bands[0].Columns["newinventario"].Width = 50;
            e.Layout.Bands[0].Columns["observacion"].Header.Caption = "Observaciones";
            // observacion and borrar both use visible position 8.
            e.Layout.Bands[0].Columns["observacion"].Header.VisiblePosition = 8;
            e.Layout.Bands[0].Columns["observacion"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The observation dropdown offers only the values that CargarObservaciones loaded from
            // ajustesdetalle.
            grdDetalle.DisplayLayout.Bands[0].Columns["observacion"].ValueList = grdDetalle.DisplayLayout.ValueLists["observaciones"];
            e.Layout.AutoFitColumns = true;
            
        } //fin grdDetalle_InitializeLayout

        /// <summary>
        /// Funcion que carga las observaciones de la tabla ajustesdetalle y las carga en la grilla.
        /// </summary>
        private void CargarObservaciones() {
            // The query has no filter, so it reads every distinct observation stored in
            // ajustesdetalle across all adjustments and branches.
            PgSqlCommand pgsQuery = new PgSqlCommand("SELECT DISTINCT observacion FROM ajustesdetalle;", pscConnection);
            PgSqlDataReader pgsReader = pgsQuery.ExecuteReader();
            // The list is cleared first so reloading after cmdCancelar_Click does not repeat
            // items.
            grdDetalle.DisplayLayout.ValueLists["observaciones"].ValueListItems.Clear();

            while (pgsReader.Read()) {
                grdDetalle.DisplayLayout.ValueLists["observaciones"].ValueListItems.Add(pgsReader.GetString(0));
            }
            // The reader is closed once all rows are read, before the shared connection runs
            // another command.
            pgsReader.Close();
        } // fin 

        /// <summary>
        /// Evento KeyDown Numero de ajustes
        /// </summary>
        private void txtNumeroAjuste_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Enter moves focus to the grid. Leaving the box this way raises Validated, which
            // loads or creates the adjustment.
            if (e.KeyCode == Keys.Return) {
                grdDetalle.Focus();
            }
        }

        /// <summary>
        /// Funcion que calcula el total de la proforma tanto para sobrantes como para faltantes.
        /// </summary>
        private void CalcularTotal() {
            // Refreshes the header totals from the detail. The net total is sobrante minus
            // faltante, rounded to two places: 150.50 sobrante and 200.25 faltante show -49.75, so
            // a negative value means shortages outweigh surpluses.
            aAjuste.CalcularTotal();
            txtTotalValoresFaltante.Value = aAjuste.TotalFaltante;
            txtTotalValoresSobrante.Value = aAjuste.TotalSobrante;
            txtTotalArticulosFaltante.Value = aAjuste.CantidadFaltante;
            txtTotalArticulosSobrante.Value = aAjuste.CantidadSobrante;
            txtTotal.Value = decimal.Round(aAjuste.TotalSobrante - aAjuste.TotalFaltante, 2);
        }

        /// <summary>
        /// Evento KeyDown de observaciones.
        /// </summary>
        private void txtObservaciones_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Enter moves focus to the save button.
            if (e.KeyCode == Keys.Return) {
                cmdGuardar.Focus();

            }
        }

        /// <summary>
        /// Evento Click del boton cancelar.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e) {
            // Starts a fresh adjustment. The old object and any unsaved rows are discarded without
            // asking.
            aAjuste = new AjustesP(this.pscConnection, sSucursal);
            txtFecha.Text = "";
            txtNumeroAjuste.Text = "";
            txtObservaciones.Text = "";
            txtTotalValoresFaltante.Value = 0;
            txtTotalValoresSobrante.Value = 0;
            txtTotalArticulosFaltante.Value = 0;
            txtTotalArticulosSobrante.Value = 0;
            txtTotal.Value = 0;
            // Binding the empty detail table reruns grdDetalle_InitializeLayout for the new table.
            grdDetalle.DataSource = aAjuste.Detalle.GetTable();
            // The date comes from Tools.Now on the database connection, not from the local clock.
            txtFecha.Value = Tools.Now(pscConnection);
            // Reloads observations so that ones saved since the form opened appear in the
            // dropdown.
            this.CargarObservaciones();
            txtNumeroAjuste.Enabled = true;
            txtNumeroAjuste.Focus();
        } //fin cmdCancelar_Click

        /// <summary>
        /// Evento Click del boton guardar.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e) {

            // A trailing row with a blank code is dropped from the detail first, then from the
            // table, so both removals use the same index.
            if (grdDetalle.Rows.Count > 0) {
                if (grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "") { 
                    cmdGuardar.Focus();
                    aAjuste.Detalle.RemoveDetalle(grdDetalle.Rows.Count - 1);
                    ((DataTable)grdDetalle.DataSource).Rows.RemoveAt(grdDetalle.Rows.Count - 1);
                }
            }
            else {

                // With no rows, nothing is saved.
                MessageBox.Show("Toma de Inventario cuadrado, No necesita crear ningun ajuste proforma.");
                return;
            }

            // Header date and observations are copied from the controls just before saving.
            aAjuste.Fecha = Convert.ToDateTime(txtFecha.Value);
            aAjuste.Observaciones = txtObservaciones.Text;

            // Header and detail are written in one transaction on the shared connection. The
            // object-level Commit or Rollback follows the database result, so in-memory state
            // matches what was stored.
            PgSqlTransaction pgsTrans = pscConnection.BeginTransaction();
            if (aAjuste.SalvarBaseDatos(pgsTrans)) {
                pgsTrans.Commit();
                aAjuste.Commit();
                aAjuste.Detalle.Commit();

                // Rebinds the controls from the saved object and disables save until a grid cell
                // is left again.
                this.CargarDatosClase();
                if (AlertasSistema.Question("El Ajuste se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes) {
                    this.cmdImprimir_Click(sender, e);
                }
                // Only right after a successful save may the adjustment be converted with
                // cmdAjuste.
                cmdAjuste.Enabled = true;
                // A modeless form resets for the next adjustment. A modal one sets DialogResult,
                // which closes the dialog and reports success to the caller.
                if (!this.Modal) {
                    cmdCancelar_Click(sender, e);
                }
                else {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else {
                pgsTrans.Rollback();
                aAjuste.Rollback();
                aAjuste.Detalle.Rollback();
                // aAjuste.Message carries the error text from the failed save.
                AlertasSistema.Exclamation("Se ha producido un error durante la ejecucion del comando." + aAjuste.Message);
            }
        } //fin cmdGuardar_Click

        /// <summary>
        /// Carga los datos de la clase a los controles.
        /// </summary>
        private void CargarDatosClase() {
            this.txtNumeroAjuste.Text = aAjuste.NumeroAjuste;
            this.txtFecha.Value = aAjuste.Fecha;
            this.txtObservaciones.Text = aAjuste.Observaciones;
            this.CalcularTotal();
            this.grdDetalle.DataSource = aAjuste.Detalle.GetTable();
            cmdGuardar.Enabled = false;
            cmdImprimir.Enabled = true;
        } //fin CargarDatosClase


        /// <summary>
        /// Evento Click del boton cerrar.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e) {
            this.Close();
        } //fin cmdCerrar_Click

        /// <summary>
        /// Evento Click del boton imprimir.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e) {
            // Reopens the shared connection if it is closed, before any query runs.
            if (pscConnection.State != System.Data.ConnectionState.Open) {
                pscConnection.Open();
            }
            try {
                // A separate AjustesP is loaded by the trimmed number only to count the print. The
                // report itself receives the number as typed.
                AjustesP ajuste = new AjustesP(pscConnection, sSucursal);
                ajuste.RecuperarRegistro(txtNumeroAjuste.Text.Trim(), new MonedaCambio(pscConnection, 1 ));
                if (ajuste.Recuperado) {
                    // The print count is raised only when that number loads a stored adjustment.
                    ajuste.IncrementarCantidadImpresiones();
                }    
                frmReporteador frm = new frmReporteador(new rptAjustesProForma(pscConnection, txtNumeroAjuste.Text, sSucursal));
                // The report opens as a child of the same MDI parent as this form.
                frm.MdiParent = MdiParent;
                frm.Show();
                
            }
            catch (Exception err) {
                // Any failure while counting or opening the report is shown as an error, and the
                // form stays as it was.
                CajaDialogo.Error("Ocurrio un error al imprimir el reporte..." + err.Message);
            }
        } //fin cmdImprimir_Click

        /// <summary>
        /// Evento Click del boton Ajuste.
        /// </summary>
        private void cmdAjuste_Click(object sender, EventArgs e) {
            // The value returned by aAjuste.CrearAjuste is passed to frmIngresoAjustes. When that
            // dialog ends with OK, this form resets for a new proforma.
            frmIngresoAjustes frm = new frmIngresoAjustes(aAjuste.CrearAjuste());
            if (frm.ShowDialog() == DialogResult.OK) {
                cmdCancelar_Click(sender, e);
            }
        } // fin cmdAjuste_Click

        /// <summary>
        /// Evento que permite ejecutar acciones por teclado.
        /// </summary>
        private void frmIngresoAjustesP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // KeyPreview lets these keys reach the form before the focused control. F5 and F9
            // check whether their button is enabled. F8 and F12 call their handlers directly.
            switch (e.KeyCode) {
                case Keys.F5: {
                    if (cmdAjuste.Enabled) {
                        this.cmdAjuste_Click(sender, EventArgs.Empty);
                    }
                    break;
                }
                case Keys.F8: {
                        // F8 resets the form without checking for unsaved changes.
                        this.cmdCancelar_Click(sender, EventArgs.Empty);
                        break;
                }
                case Keys.F9: {
                        if (cmdGuardar.Enabled) {
                            this.cmdGuardar_Click(sender, EventArgs.Empty);
                        }
                        break;
                }
                case Keys.F12: {
                        this.cmdCerrar_Click(sender, EventArgs.Empty);
                        break;
                    }
                default: { break; }
            }
        } //frmIngresoAjustesP_KeyDonw

        /// <summary>
        /// Evento BeforeCellUpdate para verificar que el codigo exista en caches.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e) {
            string column = e.Cell.Column.Key;

            switch (column) {
                // Only changes to the product code are checked here before they are accepted.
                case "codigoproducto": {
                    try {
                        // Makes sure both caches exist before the lookups below.
                        this.VerificarCaches();
			            // A GalnelinException from either cache lookup rejects the new code, and
			            // the cell is kept in _ErrorCell.
			            this.cdDetalle.Producto = this.pCache.Get((string)e.NewValue, false);
			            this.iCache.Get((string)e.NewValue, false);
                        // Counts grid rows whose displayed code equals the new code. More than one
                        // match is reported as a duplicate: the edit is cancelled and the active
                        // row's pending changes are undone.
                        int Rows = 0;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in grdDetalle.Rows)
                        {
                            if (dr.Cells["codigoproducto"].Text.Trim() == e.NewValue.ToString().Trim())
                            {
                                Rows++;
                            }
                        }
                        if (Rows > 1)
                        {
                            AlertasSistema.Error("El codigo de producto " + e.NewValue.ToString() + " ya existe en este listado.");
                            e.Cancel = true;
                            grdDetalle.ActiveRow.CancelUpdate();
                        }
			            
                    }
		            catch (Galnelin.Core.GalnelinException err)
                    {
				        AlertasSistema.Error(err.Message);
			            e.Cancel = true;
			            this._ErrorCell = e.Cell;
		            }
                    } break;
                default: { break; }
            } //fin switch para columnas diferentes
        } //fin


        /// <summary>
        /// Revisa que los caches esten crados y bien inicializados.
        /// </summary>
        private void VerificarCaches() {
            // The inventory cache is tied to the branch number. Each cache is built only when its
            // field is null, then kept for later edits.
            if (this.iCache == null)
                iCache = new Galnelin.Core.Cache.InventariosCache(pscConnection, this.soSucursal.NumSucursal);


            if (this.pCache == null)
                pCache = new Galnelin.Core.Cache.ProductosCache(pscConnection);

        } //fin verificarCaches

	} //fin clase frmIngresoAjustesP
} //fin namespace Galnelin.Bodega
