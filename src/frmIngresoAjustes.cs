/*
 * Lets the user enter, review and save inventory adjustments for one branch, held in an Ajustes
 * object whose detail lines are shown in grdDetalle. Typing a number in txtNumeroAjuste and
 * pressing Enter or Tab loads that adjustment read-only or starts a new one. Each grid row is
 * matched by index to an AjustesDetalle in aAjuste.Detalle, so every row insert or delete must
 * change both. Product, stock and cost lookups and the surplus and shortage totals are done as
 * cells change. Saving runs inside a PostgreSQL transaction, and cmdCancelar_Click replaces
 * aAjuste with a fresh object.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Data;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Galnelin.Core;
using Galnelin.Reportes;
using Galnelin.Bodega.V2.Busqueda;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Summary description for frmIngresoAjustes.
	/// </summary>
	public class frmIngresoAjustes : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
		private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The adjustment being edited. Every handler reads it, and cmdCancelar_Click and the third
		/// constructor replace it.
		/// </summary>
		private Ajustes aAjuste;
		private string sSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalValoresSobrante;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalArticulosSobrante;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalValoresFaltante;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalArticulosFaltante;
        private System.Windows.Forms.ErrorProvider epError;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private string sConnectionString;
        /// <summary>
        /// The one connection used for every lookup, for the save transaction and for the report.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// When true, Dispose hands pscConnection back to cpPool. When false, the connection
        /// belongs to the caller and is left open.
        /// </summary>
        private Boolean usandoPool;
        /// <summary>
        /// Branch record loaded in the constructor. Its NumSucursal is used when looking up stock
        /// in AfterCellUpdate.
        /// </summary>
        private Sucursal soSucursal;
        private System.Windows.Forms.ImageList ilImages;
        /// <summary>
        /// Converts product costs to the local base currency before they are stored on a detail
        /// line.
        /// </summary>
        private MonedaCambio mcCambio;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Panel pTop;
        private Panel pBottom;
        private Panel pFill;
		private ConnectionPool cpPool;
		private Panel panel1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        

		#region Constructores
		/// <summary>
		/// Constructor de clase.
		/// </summary>
		public frmIngresoAjustes(string pConnectionString, string sucursal)
		{
			this.InitializeComponent();

			// The "observaciones" list is filled by CargarObservaciones. The "milista" list maps
			// true to Sobrante and false to Faltante, so the tipoajuste cell holds a bool that
			// AfterCellUpdate casts directly.
			grdDetalle.DisplayLayout.ValueLists.Add("observaciones");
			grdDetalle.DisplayLayout.ValueLists.Add("milista");
			grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(true,"Sobrante");
			grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(false,"Faltante");
			grdDetalle.DisplayLayout.ValueLists["milista"].DisplayStyle = ValueListDisplayStyle.DisplayText;

			this.sSucursal = sucursal;
            
			// Takes a connection from the shared pool. usandoPool is set so that Dispose returns
			// it.
			this.cpPool = ConnectionPool.InstanceOf(pConnectionString);
            this.pscConnection = this.cpPool.Open();
            this.usandoPool = true;

			this.soSucursal = new Sucursal(this.pscConnection);										
			if (!this.soSucursal.RecuperarRegistro(this.sSucursal))
			{
				AlertasSistema.Error("No se ha podido recuperar la sucursal.");
				this.Close();
			}

            this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);													
            this.cmdCancelar_Click(this,EventArgs.Empty);			
            this.txtNumeroAjuste.Focus();					
            // Save and print stay off until an adjustment number is entered in
            // txtNumeroAjuste_KeyDown.
            this.cmdGuardar.Enabled = false;						
            this.cmdImprimir.Enabled = false;                
            this.txtFecha.Value = Tools.Now(this.aAjuste.Connection);
            CargarObservaciones();
		}

        /// <summary>
        /// Constructor de clase.
        /// </summary>
        public frmIngresoAjustes(PgSqlConnection pConnection, string sucursal)
        {
            this.InitializeComponent();

            grdDetalle.DisplayLayout.ValueLists.Add("observaciones");
            grdDetalle.DisplayLayout.ValueLists.Add("milista");
            grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(true, "Sobrante");
            grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(false, "Faltante");
            grdDetalle.DisplayLayout.ValueLists["milista"].DisplayStyle = ValueListDisplayStyle.DisplayText;

            this.sSucursal = sucursal;

            // The caller keeps ownership of this connection, so usandoPool is false and Dispose
            // does not close it.
            this.pscConnection = pConnection;
            this.usandoPool = false;

            this.soSucursal = new Sucursal(this.pscConnection);
            if (!this.soSucursal.RecuperarRegistro(this.sSucursal))
            {
                AlertasSistema.Error("No se ha podido recuperar la sucursal.");
                this.Close();
            }

            this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);
            this.cmdCancelar_Click(this, EventArgs.Empty);
            this.txtNumeroAjuste.Focus();
            this.cmdGuardar.Enabled = false;
            this.cmdImprimir.Enabled = false;
            this.txtFecha.Value = Tools.Now(this.aAjuste.Connection);
            CargarObservaciones();
        }

        /// <summary>
        /// Shows an existing Ajustes with all inputs locked, leaving only the save button active.
        /// usandoPool stays false, so the object's connection is never returned to a pool.
        /// </summary>
        public frmIngresoAjustes(Ajustes aAjuste)
        {
            this.InitializeComponent();

            grdDetalle.DisplayLayout.ValueLists.Add("observaciones");
            grdDetalle.DisplayLayout.ValueLists.Add("milista");
            grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(true, "Sobrante");
            grdDetalle.DisplayLayout.ValueLists["milista"].ValueListItems.Add(false, "Faltante");
            grdDetalle.DisplayLayout.ValueLists["milista"].DisplayStyle = ValueListDisplayStyle.DisplayText;

            this.sSucursal = aAjuste.Sucursal;

            this.pscConnection = aAjuste.Connection;
            // Opens the connection if it is not already open, because the branch lookup and
            // Tools.Now queries below need it.
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
                this.pscConnection.Open();

            this.soSucursal = new Sucursal(this.pscConnection);
            if (!this.soSucursal.RecuperarRegistro(this.sSucursal))
            {
                AlertasSistema.Error("No se ha podido recuperar la sucursal.");
                this.Close();
            }

            this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);
            this.cmdCancelar_Click(this, EventArgs.Empty);

            this.cmdGuardar.Enabled = true;
            this.cmdImprimir.Enabled = false;
            CargarObservaciones();

            this.aAjuste = aAjuste;

            this.txtNumeroAjuste.Text = this.aAjuste.NumeroAjuste;
            this.txtFecha.Value = this.aAjuste.Fecha;
            this.txtObservaciones.Text = this.aAjuste.Observaciones;
            this.grdDetalle.DataSource = this.aAjuste.Detalle.GetTable();

            CalcularTotal();

            // Copies each line's Total, InventarioActual and InventarioNuevo into the grid. The
            // iterator advances one step per grid row, so this relies on both having the same
            // order and count.
            Iterator iterator = aAjuste.Detalle.Iterator();
            AjustesDetalle adItem = (AjustesDetalle) iterator.First();

            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                row.Cells["subtotal"].Value = adItem.Total;
                row.Cells["inventario"].Value = adItem.InventarioActual;
                row.Cells["newinventario"].Value = adItem.InventarioNuevo;
                adItem = (AjustesDetalle)iterator.Next();
            }

            this.cmdGuardar.Focus();
            // Locks the inputs and hides Nuevo, so the adjustment can only be saved or closed.
            this.txtNumeroAjuste.Enabled = false;
            this.txtObservaciones.Enabled = false;
            this.grdDetalle.Enabled = false;
            this.cmdCancelar.Visible = false;
        }

        #endregion Constructores

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Runs before the designer clean-up so the pooled connection goes back even when
			// disposing is false.
			if (this.usandoPool)
            {
                //Returns the connection to the pool
                this.cpPool.Close(pscConnection);
                this.pscConnection = null;
            }

            if (disposing)
			{
				if (components != null) 
				{
                    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Metodo necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este metodo con el editor de codigo.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoAjustes));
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
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pBottom = new System.Windows.Forms.Panel();
            this.txtTotalArticulosSobrante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.txtTotalArticulosFaltante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtTotalValoresFaltante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotalValoresSobrante = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pTop = new System.Windows.Forms.Panel();
            this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pFill = new System.Windows.Forms.Panel();
            this.epError = new System.Windows.Forms.ErrorProvider();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosSobrante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosFaltante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresFaltante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresSobrante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.ItemAppearance = appearance16;
            this.ultraOptionSet1.Location = new System.Drawing.Point(0, 0);
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.ultraOptionSet1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.pBottom);
            this.groupBox1.Controls.Add(this.pTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(808, 530);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingreso de Ajustes";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.txtTotalArticulosSobrante);
            this.pBottom.Controls.Add(this.cmdImprimir);
            this.pBottom.Controls.Add(this.cmdGuardar);
            this.pBottom.Controls.Add(this.txtTotalArticulosFaltante);
            this.pBottom.Controls.Add(this.txtTotalValoresFaltante);
            this.pBottom.Controls.Add(this.ultraLabel4);
            this.pBottom.Controls.Add(this.ultraLabel8);
            this.pBottom.Controls.Add(this.cmdCancelar);
            this.pBottom.Controls.Add(this.cmdCerrar);
            this.pBottom.Controls.Add(this.ultraLabel5);
            this.pBottom.Controls.Add(this.ultraLabel3);
            this.pBottom.Controls.Add(this.ultraLabel7);
            this.pBottom.Controls.Add(this.txtTotalValoresSobrante);
            this.pBottom.Controls.Add(this.txtTotal);
            this.pBottom.Controls.Add(this.ultraLabel6);
            this.pBottom.Controls.Add(this.txtObservaciones);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(3, 375);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(802, 152);
            this.pBottom.TabIndex = 59;
            // 
            // txtTotalArticulosSobrante
            // 
            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.ForeColor = System.Drawing.Color.Black;
            appearance.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalArticulosSobrante.Appearance = appearance;
            this.txtTotalArticulosSobrante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalArticulosSobrante.Enabled = false;
            this.txtTotalArticulosSobrante.FormatString = "#,##0";
            this.txtTotalArticulosSobrante.Location = new System.Drawing.Point(544, 24);
            this.txtTotalArticulosSobrante.Name = "txtTotalArticulosSobrante";
            this.txtTotalArticulosSobrante.PromptChar = ' ';
            this.txtTotalArticulosSobrante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalArticulosSobrante.TabIndex = 42;
            this.txtTotalArticulosSobrante.TabStop = false;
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
            this.cmdImprimir.Location = new System.Drawing.Point(604, 108);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 54;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdGuardar
            // 
            appearance3.Image = 1;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance3;
            this.cmdGuardar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdGuardar.ImageList = this.ilImages;
            this.cmdGuardar.Location = new System.Drawing.Point(508, 108);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
            this.cmdGuardar.TabIndex = 4;
            this.cmdGuardar.Text = "Guardar (F9)";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // txtTotalArticulosFaltante
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalArticulosFaltante.Appearance = appearance4;
            this.txtTotalArticulosFaltante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalArticulosFaltante.Enabled = false;
            this.txtTotalArticulosFaltante.FormatString = "#,##0";
            this.txtTotalArticulosFaltante.Location = new System.Drawing.Point(640, 24);
            this.txtTotalArticulosFaltante.Name = "txtTotalArticulosFaltante";
            this.txtTotalArticulosFaltante.PromptChar = ' ';
            this.txtTotalArticulosFaltante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalArticulosFaltante.TabIndex = 50;
            this.txtTotalArticulosFaltante.TabStop = false;
            // 
            // txtTotalValoresFaltante
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalValoresFaltante.Appearance = appearance5;
            this.txtTotalValoresFaltante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalValoresFaltante.Enabled = false;
            this.txtTotalValoresFaltante.FormatString = "#,##0.00";
            this.txtTotalValoresFaltante.Location = new System.Drawing.Point(640, 52);
            this.txtTotalValoresFaltante.Name = "txtTotalValoresFaltante";
            this.txtTotalValoresFaltante.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalValoresFaltante.PromptChar = ' ';
            this.txtTotalValoresFaltante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalValoresFaltante.TabIndex = 51;
            this.txtTotalValoresFaltante.TabStop = false;
            // 
            // ultraLabel4
            // 
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(544, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Sobrante";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(452, 84);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel8.TabIndex = 56;
            this.ultraLabel8.Text = "Total Ajuste:";
            // 
            // cmdCancelar
            // 
            appearance7.Image = 2;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance7;
            this.cmdCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(412, 108);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Nuevo (F8)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdCerrar
            // 
            appearance8.Image = 0;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance8;
            this.cmdCerrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(700, 108);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 5;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(452, 28);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel5.TabIndex = 40;
            this.ultraLabel5.Text = "Total Articulos:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel3.TabIndex = 47;
            this.ultraLabel3.Text = "Observaciones:";
            // 
            // ultraLabel7
            // 
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(640, 4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel7.TabIndex = 53;
            this.ultraLabel7.Text = "Faltante";
            // 
            // txtTotalValoresSobrante
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalValoresSobrante.Appearance = appearance10;
            this.txtTotalValoresSobrante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalValoresSobrante.Enabled = false;
            this.txtTotalValoresSobrante.FormatString = "#,##0.00";
            this.txtTotalValoresSobrante.Location = new System.Drawing.Point(544, 52);
            this.txtTotalValoresSobrante.Name = "txtTotalValoresSobrante";
            this.txtTotalValoresSobrante.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalValoresSobrante.PromptChar = ' ';
            this.txtTotalValoresSobrante.Size = new System.Drawing.Size(84, 22);
            this.txtTotalValoresSobrante.TabIndex = 43;
            this.txtTotalValoresSobrante.TabStop = false;
            // 
            // txtTotal
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            this.txtTotal.Appearance = appearance11;
            this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotal.Enabled = false;
            this.txtTotal.FormatString = "#,##0.00";
            this.txtTotal.Location = new System.Drawing.Point(544, 80);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotal.PromptChar = ' ';
            this.txtTotal.Size = new System.Drawing.Size(180, 22);
            this.txtTotal.TabIndex = 57;
            this.txtTotal.TabStop = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(452, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel6.TabIndex = 41;
            this.ultraLabel6.Text = "Total Valores:";
            // 
            // txtObservaciones
            // 
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtObservaciones.Appearance = appearance12;
            this.txtObservaciones.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtObservaciones.Location = new System.Drawing.Point(104, 4);
            this.txtObservaciones.MaxLength = 200;
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(336, 68);
            this.txtObservaciones.TabIndex = 2;
            this.txtObservaciones.Validated += new System.EventHandler(this.txtObservaciones_Validated);
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.txtFecha);
            this.pTop.Controls.Add(this.txtNumeroAjuste);
            this.pTop.Controls.Add(this.ultraLabel1);
            this.pTop.Controls.Add(this.ultraLabel2);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(3, 17);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(802, 35);
            this.pTop.TabIndex = 58;
            // 
            // txtFecha
            // 
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFecha.Appearance = appearance13;
            this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFecha.Enabled = false;
            this.txtFecha.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            this.txtFecha.Location = new System.Drawing.Point(620, 8);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(168, 22);
            this.txtFecha.TabIndex = 55;
            // 
            // txtNumeroAjuste
            // 
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNumeroAjuste.Appearance = appearance14;
            this.txtNumeroAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroAjuste.Location = new System.Drawing.Point(88, 8);
            this.txtNumeroAjuste.Name = "txtNumeroAjuste";
            this.txtNumeroAjuste.Size = new System.Drawing.Size(124, 22);
            this.txtNumeroAjuste.TabIndex = 0;
            this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroAjuste_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 28);
            this.ultraLabel1.TabIndex = 36;
            this.ultraLabel1.Text = "Numero Ajuste:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(568, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel2.TabIndex = 37;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // grdDetalle
            // 
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.grdDetalle.DisplayLayout.Appearance = appearance15;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(802, 323);
            this.grdDetalle.TabIndex = 1;
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.AfterCellActivate += new System.EventHandler(this.grdDetalle_AfterCellActivate);
            // 
            // pFill
            // 
            this.pFill.Location = new System.Drawing.Point(0, 0);
            this.pFill.Name = "pFill";
            this.pFill.TabIndex = 0;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdDetalle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(802, 323);
            this.panel1.TabIndex = 60;
            // 
            // frmIngresoAjustes
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(808, 530);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmIngresoAjustes";
            this.Text = "Ajustes";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoAjustes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosSobrante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulosFaltante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresFaltante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValoresSobrante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            this.pTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region Metodos

		/// <summary>
		/// Refreshes the header controls and the grid from aAjuste after a load or a save. It
		/// disables save and enables print, which leaves a loaded adjustment view-only until Nuevo
		/// is pressed.
		/// </summary>
		private void CargarDatosClase()
		{
			this.txtNumeroAjuste.Text = this.aAjuste.NumeroAjuste;                
            this.txtFecha.Value = this.aAjuste.Fecha;                
            this.txtObservaciones.Text = this.aAjuste.Observaciones;
            // The totals are computed from aAjuste itself, not from the grid, so they can be set
            // before the grid is rebound.
            CalcularTotal();
			this.grdDetalle.DataSource = this.aAjuste.Detalle.GetTable();

			this.cmdGuardar.Enabled = false;
			this.cmdImprimir.Enabled = true;
		}

		/// <summary>
		/// Expects these column keys in the detail table, and indexing a missing key throws.
		/// VisiblePosition sets the order: code, description, quantity, type, cost, subtotal,
		/// observation, old stock, new stock.
		/// </summary>
		private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["numeroajuste"].Header.Caption = "No. Transferencia";
			e.Layout.Bands[0].Columns["numeroajuste"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["numeroajuste"].Hidden = true;
            e.Layout.Bands[0].Columns["numeroajuste"].TabStop = false;

			e.Layout.Bands[0].Columns["numerotransaccion"].Header.Caption = "No. Trans.";
			e.Layout.Bands[0].Columns["numerotransaccion"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["numerotransaccion"].TabStop = false;

			e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Articulo";
			e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 2;            

			e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción Art.";
			e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 3;            
			e.Layout.Bands[0].Columns["descripcion"].TabStop = false;
            
			e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
			e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 4;
			
			e.Layout.Bands[0].Columns["preciocosto"].Header.Caption = "Costo";
			e.Layout.Bands[0].Columns["preciocosto"].Header.VisiblePosition = 6;
			e.Layout.Bands[0].Columns["preciocosto"].TabStop = false;

			e.Layout.Bands[0].Columns["subtotal"].Header.Caption = "Sub Total";
			e.Layout.Bands[0].Columns["subtotal"].Header.VisiblePosition = 7;
			e.Layout.Bands[0].Columns["subtotal"].TabStop = false;

			e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
			e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 11;
			e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
			e.Layout.Bands[0].Columns["sucursal"].TabStop = false;

			e.Layout.Bands[0].Columns["tipoajuste"].Header.Caption = "Tipo Ajuste";
			e.Layout.Bands[0].Columns["tipoajuste"].Header.VisiblePosition = 5;            
			e.Layout.Bands[0].Columns["tipoajuste"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			// The type column is a drop-down over "milista", so users can only choose Sobrante or
			// Faltante.
			this.grdDetalle.DisplayLayout.Bands[0].Columns["tipoajuste"].ValueList = this.grdDetalle.DisplayLayout.ValueLists["milista"];            

			e.Layout.Bands[0].Columns["inventario"].Header.Caption = "Inv. Anterior";
			e.Layout.Bands[0].Columns["inventario"].Header.VisiblePosition = 9;                        

            e.Layout.Bands[0].Columns["newinventario"].Header.Caption = "Inv. Nuevo";
            e.Layout.Bands[0].Columns["newinventario"].Header.VisiblePosition = 10;            

			e.Layout.Bands[0].Columns["observacion"].Header.Caption = "Observaciones";
			e.Layout.Bands[0].Columns["observacion"].Header.VisiblePosition = 8;
			e.Layout.Bands[0].Columns["observacion"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The observation column accepts only values that CargarObservaciones read from
            // earlier detail lines.
            this.grdDetalle.DisplayLayout.Bands[0].Columns["observacion"].ValueList = this.grdDetalle.DisplayLayout.ValueLists["observaciones"];
            e.Layout.AutoFitColumns = true;
		}

        /// <summary>
        /// Each new grid row gets a matching AjustesDetalle appended to Detalle, with the current
        /// number and branch. This keeps row index equal to detail index.
        /// </summary>
        private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            e.Row.Cells["numeroajuste"].Value = txtNumeroAjuste.Text;
            e.Row.Cells["sucursal"].Value = this.sSucursal;
            this.aAjuste.Detalle.NewDetalle(txtNumeroAjuste.Text, this.sSucursal);
            // Moves the cursor to the product code and opens the editor, so typing starts there.
            this.grdDetalle.ActiveCell = e.Row.Cells["codigoproducto"];
            this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
        }

		/// <summary>
		/// Only the four editable columns are handled. The row index of the changed cell picks the
		/// matching AjustesDetalle.
		/// </summary>
		private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
            if (e.Cell.Column.Key == "codigoproducto")
            {
                AjustesDetalle ajustesDetalle = (AjustesDetalle)this.aAjuste.Detalle[e.Cell.Row.Index];
                // The code must exist as a product and also have a stock record in this branch. If
                // either lookup fails, the row's description, cost and stock cells are cleared and
                // nothing more is done.
                if (!ajustesDetalle.Producto.RecuperarRegistro(e.Cell.Text) || !ajustesDetalle.Inventario.RecuperarRegistro(e.Cell.Text, this.soSucursal.NumSucursal))
                {
                    AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " no fue encontrado en la Sucursal: " + this.sSucursal + ".");
                    this.grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
                    this.grdDetalle.Rows[e.Cell.Row.Index].Cells["preciocosto"].Value = 0;
                    this.grdDetalle.Rows[e.Cell.Row.Index].Cells["inventario"].Value = 0;
                    return;
                }

                // The object keeps the unrounded converted cost, while the grid shows it rounded
                // to 2 places. decimal.Round rounds halves to even, so 12.345 is shown as 12.34.
                ajustesDetalle.Costo = mcCambio.CambioBaseLocal(ajustesDetalle.Producto.Costo);
                this.grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = ajustesDetalle.Producto.Descripcion;
                this.grdDetalle.Rows[e.Cell.Row.Index].Cells["preciocosto"].Value = decimal.Round(ajustesDetalle.Costo, 2);
                this.grdDetalle.Rows[e.Cell.Row.Index].Cells["inventario"].Value = ajustesDetalle.Inventario.Cantidad;
            }

            if (e.Cell.Column.Key == "cantidad")
            {                
                AjustesDetalle ajustesDetalle = (AjustesDetalle)this.aAjuste.Detalle[e.Cell.Row.Index];
                try
                {
                    // If the boxed value is not an Int32, for example an empty cell, the
                    // InvalidCastException is swallowed and the line keeps its old quantity. A
                    // GalnelinException from the setter is shown as an error.
                    ajustesDetalle.Cantidad = (System.Int32)e.Cell.Value;
                }
                catch (Galnelin.Core.GalnelinException ex)
                {
                    AlertasSistema.Error(ex.Message);
                }
                catch (System.InvalidCastException)
                {
                }
            }

            // Changing the type recomputes the line's subtotal and new stock, then the header
            // totals. Changing the quantity does not refresh totals here.
            if (e.Cell.Column.Key == "tipoajuste")
            {
                AjustesDetalle ajustesDetalle = (AjustesDetalle)this.aAjuste.Detalle[e.Cell.Row.Index];
                ajustesDetalle.TipoAjuste = (Boolean)e.Cell.Value;
                ajustesDetalle.CalcularTotal();                
                this.grdDetalle.Rows[e.Cell.Row.Index].Cells["subtotal"].Value = decimal.Round(ajustesDetalle.Total, 2);
                this.grdDetalle.Rows[e.Cell.Row.Index].Cells["newinventario"].Value = ajustesDetalle.InventarioNuevo;
                CalcularTotal();
                return;
            }

            if (e.Cell.Column.Key == "observacion")
            {
                AjustesDetalle ajustesDetalle = (AjustesDetalle)this.aAjuste.Detalle[e.Cell.Row.Index];                
                // The displayed text of the drop-down is stored as the line's observation.
                ajustesDetalle.Observaciones = e.Cell.Text;
            }
		}

        /// <summary>
        /// Asks aAjuste to recompute its totals and shows them. The net total is surplus minus
        /// shortage, so 150.00 surplus and 40.50 shortage show 109.50.
        /// </summary>
        private void CalcularTotal()
        {
            this.aAjuste.CalcularTotal();
            this.txtTotalValoresFaltante.Value = this.aAjuste.TotalFaltante;
            this.txtTotalValoresSobrante.Value = this.aAjuste.TotalSobrante;
            this.txtTotalArticulosFaltante.Value = this.aAjuste.CantidadFaltante;
            this.txtTotalArticulosSobrante.Value = this.aAjuste.CantidadSobrante;
            this.txtTotal.Value = this.aAjuste.TotalSobrante - this.aAjuste.TotalFaltante;
        }

		/// <summary>
		/// Ctrl+Enter leaves the grid for the observations box. If the last row lacks a code,
		/// description, positive quantity or type, it is dropped from both Detalle and the
		/// DataTable at the same index.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.txtObservaciones.Focus();
                    if (this.grdDetalle.Rows.Count > 0)
                    try
                    {
                        // A quantity that is not an Int32 makes the cast throw, and the catch
                        // below drops that unfinished row the same way.
                        if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "" ||
                            this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["descripcion"].Value.ToString().Trim() == "" ||
                            (System.Int32)this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["cantidad"].Value <= 0 ||
                            this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["tipoajuste"].Text == "")
                        {
                            this.aAjuste.Detalle.RemoveDetalle(this.grdDetalle.Rows.Count - 1);
                            ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
                        }
                    }
                    catch (System.InvalidCastException)
                    {
                        this.aAjuste.Detalle.RemoveDetalle(this.grdDetalle.Rows.Count - 1);
                        ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
                    }

                    // After any drop, save is allowed only if at least one row is left.
                    if (this.grdDetalle.Rows.Count > 0)
                        this.cmdGuardar.Enabled = true;
                    else
                        this.cmdGuardar.Enabled = false;
                }
            }
            else
            {
                // Plain Enter in the observation column of the last row adds a new row, but only
                // if that row has a code, description and positive quantity. AddNew then fires
                // AfterRowInsert. Anywhere else, Enter moves to the next cell.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.grdDetalle.ActiveCell != null && this.grdDetalle.ActiveCell.Column.Key == "observacion" && this.grdDetalle.ActiveRow.Index == this.grdDetalle.Rows.Count - 1)
                    {
                        // Si el registro del grid está completo y el enter es presionado en el último registro de la última columna...
                        // ... salva la informacion del articulo y crea una línea nueva en la tabla

                        if (this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString().Trim() != "" &&
                            this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["descripcion"].Value.ToString().Trim() != "" &&
                            (System.Int32)this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["cantidad"].Value > 0)
                        {
                            this.grdDetalle.DisplayLayout.Bands[0].AddNew();
                        }
                    }
                    else
                    {
                        this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell, false, false);
                    }                    
                    // Marks Enter as handled so the grid does not also run its default Enter
                    // action.
                    e.Handled = true;
                }

                // F2 in the code column opens the product search. Writing the chosen code into the
                // cell fires AfterCellUpdate, which does the lookup.
                if (e.KeyCode == Keys.F2 && this.grdDetalle.ActiveCell != null && this.grdDetalle.ActiveCell.Column.Key == "codigoproducto")
                {
					frmConsultaProducto consulta = new frmConsultaProducto(pscConnection, sSucursal, Tools.TipoFacturacion.Contado, pscConnection.UserId, 0);
                    consulta.ShowDialog();
                    this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["codigoproducto"].Value = consulta.CodigoProducto;
                    consulta.Dispose();
                    e.Handled = true;
                }
            }		
		}

        /// <summary>
        /// Indices are sorted and removed from the highest down. If rows 1 and 3 are selected, 3
        /// goes first; removing 1 first would shift old row 3 to index 2.
        /// </summary>
        private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Borrando");
            IEnumerator enumRows = e.Rows.GetEnumerator();
            ArrayList indices = new ArrayList();
            while (enumRows.MoveNext())
            {
                UltraGridRow o = (UltraGridRow)(enumRows.Current);
                indices.Add(o.Index);
            }
            indices.Sort();
            for (int i = indices.Count - 1; i >= 0; i--)
                this.aAjuste.Detalle.RemoveDetalle((int)indices[i]);
        }

		/// <summary>
		/// Cancelling the pending add-row removes the detail that AfterRowInsert appended for it,
		/// keeping the indices aligned.
		/// </summary>
		private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if (e.Row.IsAddRow)
				this.aAjuste.Detalle.RemoveDetalle(e.Row.Index);
		}		

		/// <summary>
		/// Checks the cell being left. Setting e.Cancel keeps focus in it and disables save until
		/// the value is valid.
		/// </summary>
		private void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.grdDetalle.Rows.Count > 0)
            {
                this.cmdGuardar.Enabled = true;
                if (this.grdDetalle.ActiveCell.Column.Key == "codigoproducto")
                {
                    Producto producto = new Producto(pscConnection);
                    // Only checks that the product exists. The per-branch stock check is done in
                    // AfterCellUpdate.
                    if (!producto.RecuperarRegistro(this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString()))
                    {
                        this.cmdGuardar.Enabled = false;
                        e.Cancel = true;
                        this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["codigoproducto"];
                        this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                        return;

                    }
                }
                else if (this.grdDetalle.ActiveCell.Column.Key == "cantidad")
                {
                    try
                    {
                        // The quantity must be an Int32 greater than zero. An empty or non-integer
                        // value fails through the InvalidCastException branch.
                        if ((System.Int32)this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["cantidad"].Value <= 0)
                        {
                            this.cmdGuardar.Enabled = false;
                            e.Cancel = true;
                            this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
                            this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                            return;
                        }
                    }
                    catch (System.InvalidCastException)
                    {
                        this.cmdGuardar.Enabled = false;
                        e.Cancel = true;
                        this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
                        this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                        return;
                    }
                }
                else if (this.grdDetalle.ActiveCell.Column.Key == "tipoajuste")
                {
                    // Recomputes the line and header totals when leaving the type cell. txtTotal
                    // is not updated here; CalcularTotal is what sets it.
                    AjustesDetalle ajustesDetalle = (AjustesDetalle)this.aAjuste.Detalle[this.grdDetalle.ActiveRow.Index];                    
                    ajustesDetalle.CalcularTotal();                    
                    this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["subtotal"].Value = decimal.Round(ajustesDetalle.Total, 2);
                    this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["newinventario"].Value = ajustesDetalle.InventarioNuevo;
                    this.aAjuste.CalcularTotal();
                    this.txtTotalValoresFaltante.Value = this.aAjuste.TotalFaltante;
                    this.txtTotalValoresSobrante.Value = this.aAjuste.TotalSobrante;
                    this.txtTotalArticulosFaltante.Value = this.aAjuste.CantidadFaltante;
                    this.txtTotalArticulosSobrante.Value = this.aAjuste.CantidadSobrante;
                }
            }
        }

		#region KeyDown

		/// <summary>
		/// Enter or Tab with a number either loads that adjustment read-only, or binds an empty
		/// detail table, starts a new record under that number and opens the first row.
		/// </summary>
		private void txtNumeroAjuste_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
                if (this.txtNumeroAjuste.Text != "")
                {
                    if (this.aAjuste.RecuperarRegistro(this.txtNumeroAjuste.Text))
                    {
                        CargarDatosClase();
                    }
                    else
                    {
                        // The grid is bound before AddNew, so the new row and its AfterRowInsert
                        // detail belong to this table.
                        this.grdDetalle.DataSource = this.aAjuste.Detalle.GetTable();                        
                        this.aAjuste.AgregarRegistro(this.txtNumeroAjuste.Text, this.sSucursal);
                        this.grdDetalle.Focus();
                        this.grdDetalle.DisplayLayout.Bands[0].AddNew();
                        this.cmdGuardar.Enabled = true;
                        this.cmdImprimir.Enabled = false;
                    }
                }
                else
                {
                    AlertasSistema.Exclamation("Ingrese un codigo para el ajuste.");
                }
			}
		}

        #endregion KeyDown

        /// <summary>
        /// Copies the observations onto aAjuste. cmdGuardar_Click copies them again right before
        /// saving.
        /// </summary>
        private void txtObservaciones_Validated(object sender, EventArgs e)
        {
            this.aAjuste.Observaciones = this.txtObservaciones.Text;
        }

		/// <summary>
		/// KeyPreview is on, so these shortcuts work from any control. F9 saves only while save is
		/// enabled. F11 prints whether or not the print button is enabled. F5 switches the grid
		/// between card view and row view.
		/// </summary>
		private void frmIngresoAjustes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F9 && this.cmdGuardar.Enabled)
			{
				this.cmdGuardar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}

			if(e.KeyCode == Keys.F8)
			{
				this.cmdCancelar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}

            if (e.KeyCode == Keys.F11)
            {
                this.cmdImprimir_Click(sender,EventArgs.Empty);
                e.Handled = true;
            }

			if(e.KeyCode == Keys.F12)
			{
				this.cmdCerrar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}

			if (e.KeyCode == Keys.F5)
			{
				if (this.grdDetalle.DisplayLayout.Bands[0].CardView)
				{	
					this.grdDetalle.DisplayLayout.Bands[0].CardView = false;
				}
				else
				{
					this.grdDetalle.DisplayLayout.Bands[0].CardView = true;
				}
			}
		}

        /// <summary>
        /// Starts a blank adjustment with a new Ajustes, clears the fields and totals, and rebinds
        /// the grid. It also reloads the server time and the observation list. It leaves the
        /// enabled state of save and print unchanged.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.aAjuste = new Ajustes(this.pscConnection, this.sSucursal);
            this.txtFecha.Text = "";
            this.txtNumeroAjuste.Text = "";
            this.txtObservaciones.Text = "";
            this.txtTotalValoresFaltante.Value = 0;
            this.txtTotal.Value = 0;
            this.txtTotalValoresSobrante.Value = 0;
            this.txtTotalArticulosFaltante.Value = 0;
            this.txtTotalArticulosSobrante.Value = 0;            
            this.grdDetalle.DataSource = this.aAjuste.Detalle.GetTable();
            this.txtFecha.Value = Tools.Now(this.pscConnection);
            CargarObservaciones();
            this.txtNumeroAjuste.Focus();		
        }

		/// <summary>
		/// With no rows, only an information message is shown. Otherwise a trailing row with an
		/// empty code is dropped before the user is asked to confirm.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
            if (this.grdDetalle.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("¡Toma de Inventario Cuadrado! No necesita crear Ningún ajuste Proforma.","Información",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }

            if (this.grdDetalle.Rows.Count > 0)
            {
                if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "")
                {
                    this.cmdGuardar.Focus();                    
                    this.aAjuste.Detalle.RemoveDetalle(this.grdDetalle.Rows.Count - 1);
                    ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);                 
                }                
            }
          
			if (CajaDialogo.Question("¿Desea generar el ajuste?") == DialogResult.Yes)
			{
                this.aAjuste.Fecha = Convert.ToDateTime(this.txtFecha.Value);
                this.aAjuste.Observaciones = this.txtObservaciones.Text;
                // The database save and the in-memory state are committed or rolled back together.
                // Ajustes and its Detalle each keep their own Commit and Rollback.
                PgSqlTransaction dbTransaction = this.pscConnection.BeginTransaction();
                if (this.aAjuste.SalvarBaseDatos(dbTransaction))
                {
                    dbTransaction.Commit();
                    this.aAjuste.Commit();
                    this.aAjuste.Detalle.Commit();
                    // Reloads the saved data and turns save off so the same adjustment cannot be
                    // saved twice.
                    this.CargarDatosClase();
                    if (AlertasSistema.Question("El Ajuste se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes)
                    {
                        cmdImprimir_Click(sender, e);
                    }
                    // When not modal, the form resets for the next entry. As a dialog, it returns
                    // OK to the caller instead.
                    if (!this.Modal)
                    {
                        this.cmdCancelar_Click(sender, e);
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    // On failure both the transaction and the object state are rolled back, and
                    // the error text from aAjuste.Message is appended to the alert.
                    dbTransaction.Rollback();
                    this.aAjuste.Rollback();
					this.aAjuste.Detalle.Rollback();
                    AlertasSistema.Exclamation("Se ha producido un error durante la ejecucion del comando." + this.aAjuste.Message);
                }
			}
		}

		#endregion Metodos

		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{                        
            // The report is built from the number in the text box and the branch, so it shows what
            // is stored under that number.
            frmReporteador reporteador = new frmReporteador(new Reportes.frpIngresoAjustes(this.aAjuste.Connection, this.txtNumeroAjuste.Text, this.sSucursal));
            reporteador.ShowDialog();           
            reporteador.Dispose();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Fills the observation drop-down with every distinct observacion stored in
        /// ajustesdetalle, across all branches. The list is cleared first so repeated calls from
        /// cmdCancelar_Click do not add duplicates.
        /// </summary>
        private void CargarObservaciones()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT DISTINCT observacion FROM ajustesdetalle;",this.pscConnection);

            grdDetalle.DisplayLayout.ValueLists["observaciones"].ValueListItems.Clear();
            PgSqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                grdDetalle.DisplayLayout.ValueLists["observaciones"].ValueListItems.Add(reader.GetString(0));
            }
            reader.Close();
        }

        private void grdDetalle_AfterCellActivate(object sender, EventArgs e)
        {
            // Sets the active-cell highlight to lavender each time a cell is activated.
            this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance.BackColor = Color.Lavender;
        }
	}
}
