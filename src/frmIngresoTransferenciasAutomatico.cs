/*
 * This Windows Forms screen receives into one branch a transfer that another branch has already
 * sent. It first checks that the number has not been received here, then reads the sent transfer
 * (type 2) by number and origin. If that transfer is addressed to this branch, it converts it into
 * an incoming transfer (type 1), shows its lines and totals, and saves it inside a database
 * transaction, with an offer to print. All steps share one PostgreSQL connection and the
 * tTransfer, tTransferOrigen and sSucursal fields. The interactive constructors wait for key and
 * button events. The unattended constructors run the same steps in order while the form is being
 * built: check the number, look up the origin, load the transfer, then save.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.Common;
using Devart.Data; 
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
    /// <summary>
    /// The form either opens its own connection from a pool or borrows one from the caller;
    /// usandoPool records which, so Dispose knows whether to give the connection back.
    /// </summary>
    public class frmIngresoTransferenciasAutomatico : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrigen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDOrigen;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalArticulos;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtTotalValores;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFecha;
        private Infragistics.Win.Misc.UltraButton cmdBuscar;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider epError;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDDestino;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDestino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// The sent transfer as read from the origin branch. It is rebuilt on each search and is
        /// only a source for ConvertirTransferencia.
        /// </summary>
        private Galnelin.Core.Transferencias tTransferOrigen;
        /// <summary>
        /// The incoming transfer being built. It starts empty, is replaced by the converted
        /// transfer after a successful search, is saved by Guardar and is recreated by Nuevo.
        /// </summary>
        private Galnelin.Core.Transferencias tTransfer;
        
        private string sConnectionStr;
        /// <summary>
        /// Code of the receiving branch. It filters the duplicate-number query, and a loaded
        /// transfer's Destino must equal it.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Looked up from the origin code only to show its description in txtDOrigen.
        /// </summary>
        private Galnelin.Core.Sucursal sOrigen;
        /// <summary>
        /// Looked up from the converted transfer's Destino only to show its description in
        /// txtDDestino.
        /// </summary>
        private Galnelin.Core.Sucursal sDestino;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Galnelin.Core.MonedaCambio mcCambio;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pFill;
        /// <summary>
        /// Record of the receiving branch. If it cannot be found, the constructors raise an alert
        /// but carry on.
        /// </summary>
        private Galnelin.Core.Sucursal soSucursal;
        /// <summary>
        /// Origen and NumeroTransferencia hold the unattended constructor's arguments before they
        /// are copied into the text fields.
        /// </summary>
        private string Origen;
        private string NumeroTransferencia;

        private Galnelin.Core.ConnectionPool cpPool;
        private PgSqlConnection pscConnection;
        /// <summary>
        /// True when the connection came from cpPool, which makes this form responsible for
        /// returning it in Dispose. False when a caller passed the connection in and keeps
        /// ownership of it.
        /// </summary>
        private bool usandoPool;

        public frmIngresoTransferenciasAutomatico(string connectionStr, string sucursal)
        {
            InitializeComponent();
            this.sSucursal = sucursal;

            // InstanceOf takes the connection string, and Open hands out the connection this form
            // uses for every query and save.
            this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(connectionStr);
            pscConnection = this.cpPool.Open();
            usandoPool = true;

            // Type 1 is the incoming kind that the duplicate query counts, created empty for this
            // branch until a search replaces it.
            this.tTransfer = new Galnelin.Core.Transferencias(pscConnection, 1, this.sSucursal);
            this.tTransfer.Sucursal = sucursal;
            this.sOrigen = new Galnelin.Core.Sucursal(pscConnection);
            this.sDestino = new Galnelin.Core.Sucursal(pscConnection);
            this.sConnectionStr = connectionStr;
            this.soSucursal = new Galnelin.Core.Sucursal(this.pscConnection);
            // If the branch record is missing, mcCambio stays null and only an alert is raised;
            // the form is still built.
            if(this.soSucursal.RecuperarRegistro(sucursal))
                this.mcCambio = new Galnelin.Core.MonedaCambio(this.pscConnection, this.soSucursal);
            else
                AlertasSistema.Error("No se pudo recuperar la sucursal.");

            // The date is read through Core.Tools.Now with the open connection rather than from
            // DateTime.Now. A search later stamps this value into the transfer's Fecha.
            this.txtFecha.Value = Core.Tools.Now(this.pscConnection);
        }

        /// <summary>
        /// Interactive constructor over a caller-owned connection. It does the same setup as the
        /// pooled one, but Dispose will leave this connection open.
        /// </summary>
        public frmIngresoTransferenciasAutomatico(PgSqlConnection pConnection, string sucursal)
        {
            InitializeComponent();
            this.sSucursal = sucursal;
            this.pscConnection = pConnection;
            usandoPool = false;
            this.tTransfer = new Galnelin.Core.Transferencias(pscConnection, 1, this.sSucursal);
            this.tTransfer.Sucursal = sucursal;
            this.sOrigen = new Galnelin.Core.Sucursal(pscConnection);
            this.sDestino = new Galnelin.Core.Sucursal(pscConnection);
            this.soSucursal = new Galnelin.Core.Sucursal(this.pscConnection);
            if (this.soSucursal.RecuperarRegistro(sucursal))
                this.mcCambio = new Galnelin.Core.MonedaCambio(this.pscConnection, this.soSucursal);
            else
                AlertasSistema.Error("No se pudo recuperar la sucursal.");
            this.txtFecha.Value = Core.Tools.Now(this.pscConnection);
        }

        /// <summary>
        /// Unattended receive. It fills the number, origin and destination, then runs the same
        /// steps a user would: duplicate check, origin lookup with load, and save, all before the
        /// form is shown. A failure in any step is reported through an alert, and a known number
        /// or a failed load stops the later steps.
        /// </summary>
        public frmIngresoTransferenciasAutomatico(string connectionStr, string origen, string destino, string numerotransferencia)
        {
            InitializeComponent();


            // The unattended run opens its own pooled connection, so disposing the form returns it
            // to the pool.
            this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(connectionStr);
            pscConnection = this.cpPool.Open();
            usandoPool = true;
            // The destination argument becomes the receiving branch. Every later check compares
            // against it.
            this.sSucursal = destino;
            this.soSucursal = new Galnelin.Core.Sucursal(this.pscConnection);

            // A missing branch record only raises an alert; the lookup and save steps below still
            // run.
            if (!this.soSucursal.RecuperarRegistro(this.sSucursal))
                AlertasSistema.Error("No se pudo recuperar la Sucursal.");

            this.tTransfer = new Core.Transferencias(this.pscConnection, 1, this.sSucursal);
            this.tTransfer.Sucursal = destino;
            this.sOrigen = new Galnelin.Core.Sucursal(pscConnection);
            this.sDestino = new Galnelin.Core.Sucursal(pscConnection);
            this.sConnectionStr = connectionStr;
            this.Origen = origen;
            this.NumeroTransferencia = numerotransferencia;
            this.txtFecha.Value = Core.Tools.Now(this.pscConnection);
            // The emulated handlers read their input from these text fields, not from the
            // arguments, so the fields must be filled before they run.
            this.txtNumeroTransferencia.Text = this.NumeroTransferencia;
            this.txtOrigen.Text = this.Origen;
            this.txtDestino.Text = this.sSucursal;
            this.cmdBuscar.Enabled = true;
            this.cmdGuardar.Enabled = true;
            // This check raises an alert on a duplicate but returns nothing. ExisteEntrada repeats
            // the same count so the chain can actually stop.
            this.EmulartxtNumeroTransferenciaKey_Down();
            if (!this.ExisteEntrada())
            {
                this.EmulartxtOrigen_Validated();
                // EmularcmdBuscar_Click disables the number field only after it has loaded a
                // transfer addressed to this branch. A field that is still enabled therefore means
                // the origin or transfer lookup failed, and nothing is saved.
                if (!this.txtNumeroTransferencia.Enabled)
                    this.EmularcmdGuardar_Click();
            }
        }

        /// <summary>
        /// Unattended constructor over a caller-owned connection. It runs the same chain as the
        /// pooled variant, and Dispose leaves the connection open.
        /// </summary>
        public frmIngresoTransferenciasAutomatico(PgSqlConnection pConnection, string origen, string destino, string numerotransferencia)
        {
            InitializeComponent();

            this.pscConnection = pConnection;
            usandoPool = false;
            this.sSucursal = destino;
            this.soSucursal = new Galnelin.Core.Sucursal(this.pscConnection);

            if (!this.soSucursal.RecuperarRegistro(this.sSucursal))
                AlertasSistema.Error("No se pudo recuperar la Sucursal.");

            this.tTransfer = new Core.Transferencias(this.pscConnection, 1, this.sSucursal);
            this.tTransfer.Sucursal = destino;
            this.sOrigen = new Galnelin.Core.Sucursal(pscConnection);
            this.sDestino = new Galnelin.Core.Sucursal(pscConnection);
            this.Origen = origen;
            this.NumeroTransferencia = numerotransferencia;
            this.txtFecha.Value = Core.Tools.Now(this.pscConnection);
            this.txtNumeroTransferencia.Text = this.NumeroTransferencia;
            this.txtOrigen.Text = this.Origen;
            this.txtDestino.Text = this.sSucursal;
            this.cmdBuscar.Enabled = true;
            this.cmdGuardar.Enabled = true;
            this.EmulartxtNumeroTransferenciaKey_Down();
            if (!this.ExisteEntrada())
            {
                this.EmulartxtOrigen_Validated();
                if (!this.txtNumeroTransferencia.Enabled)
                    this.EmularcmdGuardar_Click();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only a connection this form took from the pool goes back to it. A borrowed
            // connection stays open for its owner.
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if( disposing )
            {
                if(components != null)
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoTransferenciasAutomatico));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.txtDDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTotalArticulos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtTotalValores = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtFecha = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.epError = new System.Windows.Forms.ErrorProvider();
            this.pBottom = new System.Windows.Forms.Panel();
            this.pTop = new System.Windows.Forms.Panel();
            this.pFill = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pTop.SuspendLayout();
            this.pFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pFill);
            this.groupBox1.Controls.Add(this.pTop);
            this.groupBox1.Controls.Add(this.pBottom);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(716, 602);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingreso de Transferencias, Entrada";
            // 
            // cmdImprimir
            // 
            appearance1.Image = 2;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance1;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(508, 64);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 57;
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
            // txtDDestino
            // 
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDDestino.Appearance = appearance3;
            this.txtDDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtDDestino.Enabled = false;
            this.txtDDestino.Location = new System.Drawing.Point(384, 28);
            this.txtDDestino.Name = "txtDDestino";
            this.txtDDestino.Size = new System.Drawing.Size(120, 22);
            this.txtDDestino.TabIndex = 56;
            this.txtDDestino.TabStop = false;
            // 
            // txtDestino
            // 
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDestino.Appearance = appearance27;
            this.txtDestino.AutoSize = false;
            this.txtDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtDestino.Enabled = false;
            this.txtDestino.Location = new System.Drawing.Point(336, 28);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(40, 22);
            this.txtDestino.TabIndex = 54;
            this.txtDestino.TabStop = false;

            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(256, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "Destino:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(424, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel5.TabIndex = 52;
            this.ultraLabel5.Text = "Total Articulos";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(436, 36);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel6.TabIndex = 53;
            this.ultraLabel6.Text = "Total Valores";
            // 
            // txtDOrigen
            // 
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDOrigen.Appearance = appearance5;
            this.txtDOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtDOrigen.Enabled = false;
            this.txtDOrigen.Location = new System.Drawing.Point(128, 28);
            this.txtDOrigen.Name = "txtDOrigen";
            this.txtDOrigen.Size = new System.Drawing.Size(120, 22);
            this.txtDOrigen.TabIndex = 51;
            this.txtDOrigen.TabStop = false;
            // 
            // txtOrigen
            // 
            this.txtOrigen.AlwaysInEditMode = true;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtOrigen.Appearance = appearance28;
            this.txtOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtOrigen.Location = new System.Drawing.Point(80, 28);
            this.txtOrigen.Name = "txtOrigen";
            this.txtOrigen.Size = new System.Drawing.Size(40, 22);
            this.txtOrigen.TabIndex = 1;
            this.txtOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigen_KeyDown);
            this.txtOrigen.Validated += new System.EventHandler(this.txtOrigen_Validated);
            // 
            // txtTotalArticulos
            // 
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalArticulos.Appearance = appearance12;
            this.txtTotalArticulos.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtTotalArticulos.Enabled = false;
            this.txtTotalArticulos.Location = new System.Drawing.Point(516, 8);
            this.txtTotalArticulos.Name = "txtTotalArticulos";
            this.txtTotalArticulos.ReadOnly = true;
            this.txtTotalArticulos.Size = new System.Drawing.Size(180, 22);
            this.txtTotalArticulos.TabIndex = 47;
            // 
            // txtTotalValores
            // 
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotalValores.Appearance = appearance13;
            this.txtTotalValores.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtTotalValores.Enabled = false;
            this.txtTotalValores.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.txtTotalValores.Location = new System.Drawing.Point(516, 32);
            this.txtTotalValores.Name = "txtTotalValores";
            this.txtTotalValores.ReadOnly = true;
            this.txtTotalValores.Size = new System.Drawing.Size(180, 22);
            this.txtTotalValores.TabIndex = 45;
            // 
            // cmdBuscar
            // 
            appearance26.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBuscar.Appearance = appearance26;
            this.cmdBuscar.Location = new System.Drawing.Point(220, 64);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(92, 40);
            this.cmdBuscar.TabIndex = 44;
            this.cmdBuscar.Text = "Buscar (F4)";
            this.cmdBuscar.Visible = false;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // cmdCancelar
            // 
            appearance11.Image = 1;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance11;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(316, 64);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
            this.cmdCancelar.TabIndex = 43;
            this.cmdCancelar.Text = "Nuevo (F8)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdCerrar
            // 
            appearance15.Image = 0;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance15;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(604, 64);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 42;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdGuardar
            // 
            appearance17.Image = 3;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance17;
            this.cmdGuardar.ImageList = this.ilImages;
            this.cmdGuardar.Location = new System.Drawing.Point(412, 64);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
            this.cmdGuardar.TabIndex = 41;
            this.cmdGuardar.Text = "Guardar (F9)";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.AlwaysInEditMode = true;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNumeroTransferencia.Appearance = appearance18;
            this.txtNumeroTransferencia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtNumeroTransferencia.Location = new System.Drawing.Point(80, 4);
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.Size = new System.Drawing.Size(168, 22);
            this.txtNumeroTransferencia.TabIndex = 0;
            this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransferencia_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel3.TabIndex = 39;
            this.ultraLabel3.Text = "No. Trans:";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(710, 419);
            this.grdDetalle.TabIndex = 38;
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            // 
            // txtFecha
            // 
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFecha.Appearance = appearance19;
            this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtFecha.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.txtFecha.Enabled = false;
            this.txtFecha.Location = new System.Drawing.Point(336, 4);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Size = new System.Drawing.Size(168, 21);
            this.txtFecha.TabIndex = 36;
            this.txtFecha.TabStop = false;
            this.txtFecha.Text = "// : ";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel2.TabIndex = 35;
            this.ultraLabel2.Text = "Origen:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(256, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel1.TabIndex = 34;
            this.ultraLabel1.Text = "Fecha:";
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cmdImprimir);
            this.pBottom.Controls.Add(this.txtTotalArticulos);
            this.pBottom.Controls.Add(this.txtTotalValores);
            this.pBottom.Controls.Add(this.cmdBuscar);
            this.pBottom.Controls.Add(this.cmdCancelar);
            this.pBottom.Controls.Add(this.cmdCerrar);
            this.pBottom.Controls.Add(this.cmdGuardar);
            this.pBottom.Controls.Add(this.ultraLabel5);
            this.pBottom.Controls.Add(this.ultraLabel6);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(3, 491);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(710, 108);
            this.pBottom.TabIndex = 58;
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.txtDDestino);
            this.pTop.Controls.Add(this.txtDestino);
            this.pTop.Controls.Add(this.txtNumeroTransferencia);
            this.pTop.Controls.Add(this.ultraLabel4);
            this.pTop.Controls.Add(this.ultraLabel3);
            this.pTop.Controls.Add(this.txtFecha);
            this.pTop.Controls.Add(this.ultraLabel1);
            this.pTop.Controls.Add(this.ultraLabel2);
            this.pTop.Controls.Add(this.txtDOrigen);
            this.pTop.Controls.Add(this.txtOrigen);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(3, 17);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(710, 55);
            this.pTop.TabIndex = 59;
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.grdDetalle);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(3, 72);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(710, 419);
            this.pFill.TabIndex = 60;
            // 
            // frmIngresoTransferenciasAutomatico
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(716, 602);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmIngresoTransferenciasAutomatico";
            this.Text = "Ingreso de Transferencias, Entrada";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoTransferenciasAutomatico_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pTop.ResumeLayout(false);
            this.pFill.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Eventos
        /// <summary>
        /// Runs on Enter or Tab in the number field. It rejects a number already received at this
        /// branch and otherwise moves on to the origin field.
        /// </summary>
        private void txtNumeroTransferencia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this.txtNumeroTransferencia.Text != "")
                {
                    // Counts type-1 rows with this number at this branch. For example, if number
                    // 150 was already received here the count is 1, the alert shows, and focus
                    // stays on the number.
                    PgSqlCommand cmd = new PgSqlCommand("SELECT COUNT(*) FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = :sucursal AND tipo = :tipo;", this.pscConnection);
                    cmd.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = this.txtNumeroTransferencia.Text;
                    cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
                    cmd.Parameters.Add("tipo", PgSqlType.Int).Value = 1;
                    PgSqlDataReader dr = cmd.ExecuteReader();
                    dr.Read();

                    if (dr.GetInt32(0) > 0)
                    {
                        dr.Close();
                        AlertasSistema.Error("Ya existe una transferencia de Entrada con el Numero de Transferencia: " + this.txtNumeroTransferencia.Text);
                        this.txtNumeroTransferencia.Focus();
                        return;
                    }

                    dr.Close();
                    this.txtOrigen.Focus();
                }
                else
                {
                    // An empty number only raises a notice. Focus is not moved.
                    AlertasSistema.Exclamation("Debe ingresar un numero de transferencia para darle ingreso.");
                }
            }
        }

        /// <summary>
        /// F2 opens a lookup over localidades and copies the chosen code into the origin field.
        /// Enter moves focus to the grid.
        /// </summary>
        private void txtOrigen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {//instancia de ayuda
                Reportes.frmBusquedaCadena f = new Galnelin.Reportes.frmBusquedaCadena();
                f.RecuperarDatos("SELECT sucursal, descripcion from localidades;", this.tTransfer.Connection);
                f.ShowDialog();
                this.txtOrigen.Text = f.CodigoSeleccionado;
                f.Dispose();
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Moving focus away from txtOrigen raises its Validated event, which starts
                    // the search.
                    this.grdDetalle.Focus();
                }
            }
        }
        
        /// <summary>
        /// Runs when focus leaves the origin field. A known branch fills its description and runs
        /// the search; an empty or unknown code only raises a notice.
        /// </summary>
        private void txtOrigen_Validated(object sender, System.EventArgs e)
        {
            if (this.txtOrigen.Text != "")
            {
                if (this.sOrigen.RecuperarRegistro(this.txtOrigen.Text))
                {
                    this.txtDOrigen.Text = this.sOrigen.Descripcion;
                    this.cmdBuscar_Click(sender, e);
                }
                else
                {
                    AlertasSistema.Exclamation("No se encontro la sucursal: " + this.txtOrigen.Text);

                }
            }
            else
            {
                AlertasSistema.Exclamation("No ha especificado ninguna sucursal.");
            }
        }

        /// <summary>
        /// Loads the sent transfer and turns it into the incoming one. This is shared by F4 and by
        /// origin validation.
        /// </summary>
        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
            // A number already received here is not loaded again.
            if (this.ExisteEntrada())
            {
                AlertasSistema.Error("Ya existe una transferencia de Entrada con el Numero de Transferencia: " + this.txtNumeroTransferencia.Text);
                this.txtNumeroTransferencia.Focus();
                return;
            }
            // Type 2 is the sent kind, built for the origin branch typed by the user.
            this.tTransferOrigen = new Galnelin.Core.Transferencias(this.pscConnection, 2, this.txtOrigen.Text);
            
            if (this.tTransferOrigen.RecuperarRegistro(this.txtNumeroTransferencia.Text, this.txtOrigen.Text))
            {
                // Only transfers addressed to this branch can be received. Example: a transfer
                // sent from branch 01 to branch 03 loads when sSucursal is 03 and is refused when
                // sSucursal is 02.
                if (this.tTransferOrigen.Destino.Equals(this.sSucursal))
                {
                    // The converted object replaces tTransfer. This object is what Guardar later
                    // saves.
                    this.tTransfer = this.tTransferOrigen.ConvertirTransferencia(this.sSucursal);
                    this.tTransfer.Fecha = (DateTime)this.txtFecha.Value;
                    // The grid is bound to the converted lines. grdDetalle_InitializeLayout relies
                    // on this table's column names.
                    this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable(true);
                    this.sDestino.RecuperarRegistro(this.tTransfer.Destino);

                    this.txtDestino.Text = this.tTransfer.Destino;
                    this.txtDDestino.Text = this.sDestino.Descripcion;

                    // Totals must be computed before CantidadTotal and Total are read for the
                    // summary fields.
                    this.tTransfer.CalcularTotal();
                    this.txtTotalArticulos.Value = this.tTransfer.CantidadTotal;
                    this.txtTotalValores.Value = this.tTransfer.Total;
                    // Locking the number, origin and search, and enabling save, keeps the loaded
                    // transfer tied to what is shown. The unattended constructors also read the
                    // disabled number field as proof of success.
                    this.txtOrigen.Enabled = false;
                    this.txtNumeroTransferencia.Enabled = false;
                    this.cmdBuscar.Enabled = false;
                    this.cmdGuardar.Enabled = true;

                }
                else
                {
                    AlertasSistema.Error("La transferencia a la que solicito dar entrada, no pertenece a su sucursal.");
                    this.txtNumeroTransferencia.Focus();
                    this.txtNumeroTransferencia.SelectAll();
                }
            }
            else
            {
                // The message appends tTransferOrigen.Message, the object whose lookup failed.
                AlertasSistema.Warning("No se puede recuperar ninguna transferencia de salida con el codigo: " + this.txtNumeroTransferencia.Text + ".\n" + this.tTransferOrigen.Message);
                this.txtNumeroTransferencia.Focus();
                this.txtNumeroTransferencia.SelectAll();
            }
        }

        /// <summary>
        /// Saves tTransfer inside one transaction on the shared connection. On success it offers a
        /// printout and then resets the form for the next entry.
        /// </summary>
        private void cmdGuardar_Click(object sender, System.EventArgs e)
        {
            bool salvado = false;
            PgSqlTransaction t = this.pscConnection.BeginTransaction();
            try
            {
                // A correlative is drawn only when the transfer has no cai yet, so a transfer that
                // already carries fiscal data keeps it.
                if (string.IsNullOrEmpty(this.tTransfer.cai))
                {
                    // The correlative is drawn from the transfer-note book of this branch and
                    // committed at once, outside t, so a number kept after a failed save goes to no other note.
                    Core.CambiosFiscales.CambiosFiscales cambioFiscales = new Core.CambiosFiscales.CambiosFiscales(this.pscConnection, this.sSucursal, Core.CambiosFiscales.CambiosFiscales.Talonarios.Nota_de_Transferencias, null);

                    cambioFiscales.GenerarCorrelativo();
                    // The CAI, authorization deadline, authorized range and correlative are copied
                    // onto the transfer so they are stored with it.
                    tTransfer.cai = cambioFiscales.Correlativo_Generado.CAI;
                    tTransfer.fecha_limite_autorizacion = cambioFiscales.Correlativo_Generado.Fecha_Limite_Autorizacion;
                    tTransfer.rango_autorizado_inicio = cambioFiscales.Correlativo_Generado.Rango_Autorizado_Inicio;
                    tTransfer.rango_autorizado_fin = cambioFiscales.Correlativo_Generado.Rango_Autorizado_Fin;
                    tTransfer.numero_documento = cambioFiscales.Correlativo_Generado.Correlativo;
                }

                this.tTransfer.SalvarBaseDatos();
                this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable();
                // The object and detail commits come before t.Commit; the catch undoes them in the
                // same order.
                this.tTransfer.Commit();
                this.tTransfer.Detalle.Commit();
                t.Commit();
                salvado = true;
            }
            catch (Exception)
            {
                // Any exception rolls back the objects and the transaction. The alert adds
                // tTransfer.Message to give the reason.
                this.tTransfer.Rollback();
                this.tTransfer.Detalle.Rollback();
                t.Rollback();
                AlertasSistema.Error("La transferencia no se ha podido guardar con exito.\n" + this.tTransfer.Message);
            }

            if (salvado)
            {
                // Disabling save stops the same object from being written twice. Only a new search
                // enables the button again.
                this.cmdGuardar.Enabled = false;
                if (AlertasSistema.Question("La transferencia se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes)
                {
                    // The report is created while txtNumeroTransferencia still holds the saved
                    // number. cmdCancelar_Click clears that field, so printing must come first.
                    this.cmdImprimir_Click(sender, e);
                }
                this.cmdCancelar_Click(sender, e);
            }
        }
        
        /// <summary>
        /// Captions and orders the detail columns, hides the transfer number and branch columns,
        /// takes some columns out of the tab order, and turns off cell, column and row selection.
        /// </summary>
        private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["numerotransferencia"].Header.Caption = "No. Transferencia";
            e.Layout.Bands[0].Columns["numerotransferencia"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["numerotransferencia"].Hidden = true;
            e.Layout.Bands[0].Columns["numerotransferencia"].TabStop = false;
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
            e.Layout.Bands[0].Columns["preciocosto"].Header.VisiblePosition = 5;
            e.Layout.Bands[0].Columns["preciocosto"].TabStop = false;
            e.Layout.Bands[0].Columns["subtotal"].Header.Caption = "Sub Total";
            e.Layout.Bands[0].Columns["subtotal"].Header.VisiblePosition = 6;
            e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
            e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 7;
            e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
            e.Layout.Bands[0].Columns["sucursal"].TabStop = false;
            
            e.Layout.AutoFitColumns = true;

            e.Layout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            e.Layout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form from any control. F9 saves only
        /// while the Guardar button is enabled.
        /// </summary>
        private void frmIngresoTransferenciasAutomatico_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    if (this.cmdGuardar.Enabled)
                        this.cmdGuardar_Click(sender, System.EventArgs.Empty);
                    e.Handled = true;
                    break;
                case Keys.F4:
                    // F4 calls the search even when its button is disabled. The search begins with
                    // its own duplicate check.
                    this.cmdBuscar_Click(sender, System.EventArgs.Empty);
                    e.Handled = true;
                    break;
                case Keys.F8:
                    this.cmdCancelar_Click(sender, System.EventArgs.Empty);
                    e.Handled = true;
                    break;
                case Keys.F12:
                    this.cmdCerrar_Click(sender, System.EventArgs.Empty);
                    e.Handled = true;
                    break;
                // F10 and F11 are matched but not marked as handled, so those keys pass on to the
                // focused control.
                case Keys.F10:
                case Keys.F11:
                    break;
            }
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears every field and builds fresh empty objects for this branch, then unlocks the
        /// number, origin and search. Guardar is left as it is, so after a save it stays disabled
        /// until a search loads a transfer.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            // The cleared date is filled again further down from Core.Tools.Now.
            this.txtFecha.Text = "";
            this.txtDestino.Text = "";
            this.txtOrigen.Text = "";
            this.txtNumeroTransferencia.Text = "";
            this.txtDDestino.Text = "";
            this.txtDOrigen.Text = "";
            this.txtTotalArticulos.Value = 0;
            this.txtTotalValores.Value = 0.00M;

            this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, 1, this.sSucursal);
            this.tTransfer.Sucursal = this.sSucursal;
            this.tTransferOrigen = new Core.Transferencias(this.pscConnection, 2, this.sSucursal);
            this.sOrigen = new Galnelin.Core.Sucursal(this.pscConnection);
            this.sDestino = new Galnelin.Core.Sucursal(this.pscConnection);
            this.txtFecha.Value = Core.Tools.Now(this.pscConnection);
            this.txtNumeroTransferencia.Enabled = true;
            this.txtOrigen.Enabled = true;
            this.cmdBuscar.Enabled = true;

            this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable();

            txtNumeroTransferencia.Focus();
        }

        private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
        {
            // Sets the highlight color each time a row becomes active.
            this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.Lavender;
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {

            // Prints the entry report for the number in the field and this branch. The viewer
            // opens without blocking and shares this form's MDI parent.
            new Reportes.frmReporteador(new Reportes.rptTransferencias(this.pscConnection, this.txtNumeroTransferencia.Text, this.sSucursal, Reportes.rptTransferencias.TipoImpresion.Entrada))  { MdiParent = this.MdiParent }.Show();
        }

        #endregion

        #region Metodos publicos de llamada de eventos
        /// <summary>
        /// Same duplicate check as the Enter/Tab handler, but without the key test. It gives its
        /// result only through alerts and focus.
        /// </summary>
        private void EmulartxtNumeroTransferenciaKey_Down()
        {
            if (this.txtNumeroTransferencia.Text != "")
            {
                PgSqlCommand cmd = new PgSqlCommand("SELECT COUNT(*) FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = :sucursal AND tipo = :tipo;", this.pscConnection);
                cmd.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = this.txtNumeroTransferencia.Text;
                cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
                cmd.Parameters.Add("tipo", PgSqlType.Int).Value = 1;
                PgSqlDataReader dr = cmd.ExecuteReader();
                dr.Read();

                if (dr.GetInt32(0) > 0)
                {
                    dr.Close();
                    AlertasSistema.Error("Ya existe una transferencia de Entrada con el Numero de Transferencia: " + this.txtNumeroTransferencia.Text);
                    this.txtNumeroTransferencia.Focus();
                    return;
                }

                dr.Close();
                this.txtOrigen.Focus();
            }
            else
            {
                AlertasSistema.Exclamation("Debe ingresar un numero de transferencia para darle ingreso.");
            }
        }
        /// <summary>
        /// Same load as cmdBuscar_Click but without the duplicate check, which the unattended
        /// constructors have already made through ExisteEntrada.
        /// </summary>
        private void EmularcmdBuscar_Click()
        {
            this.tTransferOrigen = new Galnelin.Core.Transferencias(this.pscConnection, 2, this.txtOrigen.Text);

            if (this.tTransferOrigen.RecuperarRegistro(this.txtNumeroTransferencia.Text, this.txtOrigen.Text))
            {
                if (this.tTransferOrigen.Destino.Equals(this.sSucursal))
                {
                    this.tTransfer = this.tTransferOrigen.ConvertirTransferencia(this.sSucursal);
                    this.tTransfer.Fecha = (DateTime)this.txtFecha.Value;
                    this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable(true);
                    this.sDestino.RecuperarRegistro(this.tTransfer.Destino);

                    this.txtDestino.Text = this.tTransfer.Destino;
                    this.txtDDestino.Text = this.sDestino.Descripcion;

                    this.tTransfer.CalcularTotal();
                    this.txtTotalArticulos.Value = this.tTransfer.CantidadTotal;
                    this.txtTotalValores.Value = this.tTransfer.Total;
                    this.txtOrigen.Enabled = false;
                    this.txtNumeroTransferencia.Enabled = false;
                    this.cmdBuscar.Enabled = false;
                    this.cmdGuardar.Enabled = true;

                }
                else
                {
                    AlertasSistema.Error("La transferencia a la que solicito dar entrada, no pertenece a su sucursal.");
                    this.txtNumeroTransferencia.Focus();
                    this.txtNumeroTransferencia.SelectAll();
                }
            }
            else
            {
                AlertasSistema.Warning("No se puede recuperar ninguna transferencia de salida con el codigo: " + this.txtNumeroTransferencia.Text + ".\n" + this.tTransferOrigen.Message);
                this.txtNumeroTransferencia.Focus();
                this.txtNumeroTransferencia.SelectAll();
            }
        }
        /// <summary>
        /// Same as txtOrigen_Validated, except that it chains into EmularcmdBuscar_Click.
        /// </summary>
        private void EmulartxtOrigen_Validated()
        {
            if (this.txtOrigen.Text != "")
            {
                if (this.sOrigen.RecuperarRegistro(this.txtOrigen.Text))
                {
                    this.txtDOrigen.Text = this.sOrigen.Descripcion;
                    EmularcmdBuscar_Click();
                }
                else
                {
                    AlertasSistema.Exclamation("No se encontro la sucursal: " + this.txtOrigen.Text);

                }
            }
            else
            {
                AlertasSistema.Exclamation("No ha especificado ninguna sucursal.");
            }
        }

        private void EmularcmdImprimir_Click()
        {

            // Unlike cmdImprimir_Click, the viewer is shown modally with ParentForm as owner and
            // is disposed once closed.
            var frm = new Reportes.frmReporteador(new Reportes.rptTransferencias(this.pscConnection, this.txtNumeroTransferencia.Text, this.sSucursal, Reportes.rptTransferencias.TipoImpresion.Entrada));
            frm.ShowDialog(this.ParentForm);
            frm.Dispose();
             
        }
        private void EmularcmdCancelar_Click()
        {
            this.txtFecha.Text = "";
            this.txtDestino.Text = "";
            this.txtOrigen.Text = "";
            this.txtNumeroTransferencia.Text = "";
            this.txtDDestino.Text = "";
            this.txtDOrigen.Text = "";
            this.txtTotalArticulos.Value = 0;
            this.txtTotalValores.Value = 0.00M;

            this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, 1, this.sSucursal);
            this.tTransfer.Sucursal = this.sSucursal;
            this.tTransferOrigen = new Core.Transferencias(this.pscConnection, 2, this.sSucursal);
            this.sOrigen = new Galnelin.Core.Sucursal(this.pscConnection);
            this.sDestino = new Galnelin.Core.Sucursal(this.pscConnection);
            this.txtFecha.Value = Core.Tools.Now(this.pscConnection);
            this.txtNumeroTransferencia.Enabled = true;
            this.txtOrigen.Enabled = true;
            this.cmdBuscar.Enabled = true;

            this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable();

            txtNumeroTransferencia.Focus();
        }
        /// <summary>
        /// Uses the same transaction and commit order as cmdGuardar_Click, but no correlative is
        /// drawn, so tTransfer is saved with its cai fields as they stand. The alert adds the
        /// exception text, and a successful save does not reset the form.
        /// </summary>
        private void EmularcmdGuardar_Click()
        {
            bool salvado = false;
            PgSqlTransaction t = this.pscConnection.BeginTransaction();
            try
            {
                this.tTransfer.SalvarBaseDatos();
                this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable();
                this.tTransfer.Commit();
                this.tTransfer.Detalle.Commit();
                t.Commit();
                salvado = true;
            }
            catch (Exception ex)
            {
                this.tTransfer.Rollback();
                this.tTransfer.Detalle.Rollback();
                t.Rollback();
                AlertasSistema.Error("La transferencia no se ha podido guardar con exito.\n" + this.tTransfer.Message + ex.Message);
            }

            if (salvado)
            {
                this.cmdGuardar.Enabled = false;
                if (AlertasSistema.Question("La transferencia se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes)
                {
                    this.EmularcmdImprimir_Click();
                }
            }
        }

        /// <summary>
        /// Returns true when a type-1 row with the current number already exists at this branch.
        /// Convert.ToInt32 accepts whatever integer type ExecuteScalar boxes for COUNT(*). For
        /// example, a count of 0 gives false and the unattended chain goes on to look up the
        /// origin.
        /// </summary>
        private bool ExisteEntrada()
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT COUNT(*) FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = :sucursal AND tipo = :tipo;", this.pscConnection);
            cmd.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = this.txtNumeroTransferencia.Text;
            cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
            cmd.Parameters.Add("tipo", PgSqlType.Int).Value = 1;
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        #endregion

    }
}
