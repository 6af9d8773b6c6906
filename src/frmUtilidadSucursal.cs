/*
 * Updates the utilidad, oferta and offer start and end dates of inventario rows for every pairing
 * of a chosen product with a chosen branch. The user builds two in-memory lists by typing a code
 * and pressing Enter, and each code is looked up through Producto or Sucursal on the form's single
 * connection. Aplicar validates the inputs, then runs one parameterized UPDATE per product–branch
 * pair inside one transaction and resets the form. The connection comes either from a
 * ConnectionPool, which gets it back on Dispose, or from the caller, who keeps ownership.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

using Galnelin.Core;


namespace Galnelin.Bodega {
    public class frmUtilidadSucursal : System.Windows.Forms.Form {

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdProductos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProducto;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton cmdAplicar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private System.ComponentModel.IContainer components;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        /// <summary>
        /// Backing rows for grdProductos; cmdAplicar_Click iterates them as the outer loop and
        /// cmdCancelar_Click clears them.
        /// </summary>
        private System.Data.DataTable dtProductos;
        private System.Data.DataTable dtSucursales;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUtilidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescuento;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True only when the string constructor took the connection from cpPool; Dispose uses it
        /// to decide whether to hand the connection back.
        /// </summary>
        private bool usandoPool;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFechaInicioDescuento;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

        /// <summary>
        /// Both constructors must create the two DataTables before CrearTablas, which adds columns
        /// to them and binds them to the grids.
        /// </summary>
        public frmUtilidadSucursal(string pConnectionString) {
            InitializeComponent();

            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open(); usandoPool = true;

            dtProductos = new DataTable();
            dtSucursales = new DataTable();
            
            CrearTablas();
        }
        
        /// <summary>
        /// The caller's connection is used as given and is never closed or returned by this form.
        /// </summary>
        public frmUtilidadSucursal(PgSqlConnection pConnection) {
            InitializeComponent();

            pscConnection = pConnection;
            usandoPool = false;
            dtProductos = new DataTable();
            dtSucursales = new DataTable();
            
            CrearTablas();
        }

        /// <summary>
        /// A connection passed in by the caller is left untouched; only a pooled one is returned
        /// and the field cleared.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (usandoPool) { cpPool.Close(pscConnection); pscConnection = null; }
            if (disposing)
                if (components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtilidadSucursal));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescuento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUtilidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdAplicar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cbxFechaInicioDescuento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProducto)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidad)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaInicioDescuento)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 538);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(275, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(262, 378);
            this.panel4.TabIndex = 17;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdSucursal);
            this.groupBox3.Controls.Add(this.ultraLabel2);
            this.groupBox3.Controls.Add(this.txtSucursal);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(262, 378);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Agregar Sucursales";
            // 
            // grdSucursal
            // 
            this.grdSucursal.Location = new System.Drawing.Point(8, 48);
            this.grdSucursal.Name = "grdSucursal";
            this.grdSucursal.Size = new System.Drawing.Size(244, 324);
            this.grdSucursal.TabIndex = 10;
            this.grdSucursal.TabStop = false;
            this.grdSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdSucursal_InitializeLayout);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Sucursal:";
            // 
            // txtSucursal
            // 
            this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtSucursal.Location = new System.Drawing.Point(72, 20);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Size = new System.Drawing.Size(180, 22);
            this.txtSucursal.TabIndex = 8;
            this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 378);
            this.panel3.TabIndex = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdProductos);
            this.groupBox2.Controls.Add(this.ultraLabel1);
            this.groupBox2.Controls.Add(this.txtProducto);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(272, 378);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Agregar Articulos";
            // 
            // grdProductos
            // 
            this.grdProductos.Location = new System.Drawing.Point(8, 48);
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.Size = new System.Drawing.Size(244, 324);
            this.grdProductos.TabIndex = 7;
            this.grdProductos.TabStop = false;
            this.grdProductos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProductos_InitializeLayout);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Articulo:";
            // 
            // txtProducto
            // 
            this.txtProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtProducto.Location = new System.Drawing.Point(72, 20);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.Size = new System.Drawing.Size(180, 22);
            this.txtProducto.TabIndex = 5;
            this.txtProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProducto_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 395);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(534, 92);
            this.panel2.TabIndex = 15;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbxFechaInicioDescuento);
            this.groupBox4.Controls.Add(this.ultraLabel6);
            this.groupBox4.Controls.Add(this.cbxFecha);
            this.groupBox4.Controls.Add(this.ultraLabel5);
            this.groupBox4.Controls.Add(this.ultraLabel4);
            this.groupBox4.Controls.Add(this.txtDescuento);
            this.groupBox4.Controls.Add(this.ultraLabel3);
            this.groupBox4.Controls.Add(this.txtUtilidad);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(534, 92);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Utilidad y Oferta";
            // 
            // cbxFecha
            // 
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(340, 56);
            this.cbxFecha.MaskInput = "dd/mm/yyyy";
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.Size = new System.Drawing.Size(172, 22);
            this.cbxFecha.TabIndex = 14;
            this.cbxFecha.Enter += new System.EventHandler(this.cbxFecha_Enter);
            this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(268, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 28);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "Fecha Fin Descuento:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(268, 28);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel4.TabIndex = 10;
            this.ultraLabel4.Text = "Descuento:";
            // 
            // txtDescuento
            // 
            appearance1.TextHAlignAsString = "Left";
            this.txtDescuento.Appearance = appearance1;
            this.txtDescuento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtDescuento.Location = new System.Drawing.Point(340, 24);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.Size = new System.Drawing.Size(172, 22);
            this.txtDescuento.TabIndex = 9;
            this.txtDescuento.Text = "0";
            this.txtDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescuento_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 28);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Utilidad:";
            // 
            // txtUtilidad
            // 
            appearance2.TextHAlignAsString = "Left";
            this.txtUtilidad.Appearance = appearance2;
            this.txtUtilidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtUtilidad.Location = new System.Drawing.Point(72, 24);
            this.txtUtilidad.Name = "txtUtilidad";
            this.txtUtilidad.Size = new System.Drawing.Size(172, 22);
            this.txtUtilidad.TabIndex = 7;
            this.txtUtilidad.Text = "0";
            this.txtUtilidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUtilidad_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdCancelar);
            this.panel1.Controls.Add(this.cmdAplicar);
            this.panel1.Controls.Add(this.cmdCerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 487);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(534, 48);
            this.panel1.TabIndex = 14;
            // 
            // cmdCancelar
            // 
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(248, 4);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
            this.cmdCancelar.TabIndex = 13;
            this.cmdCancelar.Text = "Nuevo (F8)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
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
            // cmdAplicar
            // 
            appearance4.Image = 4;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAplicar.Appearance = appearance4;
            this.cmdAplicar.ImageList = this.ilImages;
            this.cmdAplicar.Location = new System.Drawing.Point(344, 4);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(92, 40);
            this.cmdAplicar.TabIndex = 11;
            this.cmdAplicar.Text = "Aplicar (F9)";
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // cmdCerrar
            // 
            appearance5.Image = 0;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCerrar.Appearance = appearance5;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(440, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 12;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cbxFechaInicioDescuento
            // 
            this.cbxFechaInicioDescuento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cbxFechaInicioDescuento.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFechaInicioDescuento.FormatString = "dd/MM/yyyy";
            this.cbxFechaInicioDescuento.Location = new System.Drawing.Point(72, 56);
            this.cbxFechaInicioDescuento.MaskInput = "dd/mm/yyyy";
            this.cbxFechaInicioDescuento.Name = "cbxFechaInicioDescuento";
            this.cbxFechaInicioDescuento.Size = new System.Drawing.Size(172, 22);
            this.cbxFechaInicioDescuento.TabIndex = 16;
            this.cbxFechaInicioDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFechaInicioDescuento_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 53);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 28);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Fecha Inicio Descuento:";
            // 
            // frmUtilidadSucursal
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(540, 538);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmUtilidadSucursal";
            this.Text = "Utilidad y Descuento por Sucursal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUtilidadSucursal_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProducto)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidad)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaInicioDescuento)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Run once per table pair, since adding an existing column name again throws. The
        /// InitializeLayout handlers look up these exact column names, and read-only columns stop
        /// grid edits, so rows come only from the lookup handlers.
        /// </summary>
        public void CrearTablas() {

            dtProductos.Columns.Add("codigoproducto", typeof(System.String));
            dtProductos.Columns.Add("descripcion", typeof(System.String));
            dtProductos.Columns["codigoproducto"].ReadOnly = true;
            dtProductos.Columns["descripcion"].ReadOnly = true;
            
            grdProductos.DataSource = dtProductos;

            dtSucursales.Columns.Add("sucursal", typeof(System.String));
            dtSucursales.Columns.Add("descripcion", typeof(System.String));
            dtSucursales.Columns["sucursal"].ReadOnly = true;
            dtSucursales.Columns["descripcion"].ReadOnly = true;
            
            grdSucursal.DataSource = dtSucursales;
        }

        /// <summary>
        /// Ctrl+Enter moves on to the branch box; plain Enter looks the code up. If the lookup
        /// fails nothing is added and the typed text stays. The same code entered twice yields two
        /// rows, and Aplicar then updates that pair twice.
        /// </summary>
        private void txtProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ( e.KeyCode == Keys.Return )
                if ( e.Control ) txtSucursal.Focus();
                else {
                    Producto objProducto = new Producto(pscConnection);
                    if (objProducto.RecuperarRegistro(txtProducto.Text)) {
                        DataRow drNuevo = dtProductos.NewRow();
                        // The code is trimmed before storing, so the Char parameter later receives
                        // it without padding.
                        drNuevo["codigoproducto"] = objProducto.CodigoProducto.Trim();
                        drNuevo["descripcion"] = objProducto.Descripcion;
                        dtProductos.Rows.Add(drNuevo);
                        txtProducto.Text = "";
                        txtProducto.Focus();
                    }
                }
        }

        /// <summary>
        /// Renames and orders the two columns created in CrearTablas; a renamed DataTable column
        /// would make these indexers fail.
        /// </summary>
        private void grdProductos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Articulo";
            e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción";
            e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 1;
            e.Layout.AutoFitColumns = true;

        }

        /// <summary>
        /// Mirrors txtProducto_KeyDown for branches; Ctrl+Enter jumps to the utilidad box to start
        /// the value fields.
        /// </summary>
        private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ( e.KeyCode == Keys.Return )
                if ( e.Control ) txtUtilidad.Focus();
                else {
                    Sucursal objSucursal = new Sucursal(pscConnection);
                    if (objSucursal.RecuperarRegistro(txtSucursal.Text)) {
                        DataRow drNuevo = dtSucursales.NewRow();
                        drNuevo["sucursal"] = objSucursal.NumSucursal.Trim();
                        drNuevo["descripcion"] = objSucursal.Descripcion;
                        dtSucursales.Rows.Add(drNuevo);
                        txtSucursal.Text = "";
                        txtSucursal.Focus();
                    }
                }
        }

        private void grdSucursal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Código Sucursal";
            e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción";
            e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 1;
            e.Layout.AutoFitColumns = true;
        }

        /// <summary>
        /// All validation happens before BeginTransaction, so an invalid entry shows a message and
        /// returns without touching the database.
        /// </summary>
        private void cmdAplicar_Click(object sender, System.EventArgs e) {

            decimal decUtilidad;
            decimal decDescuento;

            try {
                // Parsing uses the current culture's number format, so the decimal separator
                // accepted depends on the machine settings.
                decUtilidad = Convert.ToDecimal(txtUtilidad.Text);
                decDescuento = Convert.ToDecimal(txtDescuento.Text);
            }
            catch (System.ArgumentNullException) {
                AlertasSistema.Error("El campo de utilidad o descuento esta vacio.");
                return;
            }
            catch (System.FormatException) {
                AlertasSistema.Error("El dato ingresado en utilidad o descuento no es un numero.");
                return;
            }
            catch (System.OverflowException) {
                AlertasSistema.Error("El numero que ingreso es demasiado grande.");
                return;
            }

            // An editor with no date yields a Value that is not a DateTime, which this test
            // rejects for either editor.
            if (!(cbxFechaInicioDescuento.Value is DateTime) || !(cbxFecha.Value is DateTime)) {
                AlertasSistema.Error("El campo de fecha de inicio o fin de descuento esta vacio.");
                return;
            }

            string strQuery = "UPDATE inventario SET utilidad = :utilidad, oferta = :oferta, f_inicio_oferta = :iniciooferta, finpreciooferta = :finoferta WHERE codigoproducto = :codigoproducto AND sucursal = :sucursal;";

            // All the UPDATEs share this one transaction, so the changes become visible only at
            // Commit. If ExecuteNonQuery throws, the transaction is rolled back and the exception
            // leaves this method.
            PgSqlTransaction objTransaccion = pscConnection.BeginTransaction();
            PgSqlCommand objComando = new PgSqlCommand(strQuery, pscConnection, objTransaccion);
            try {

            objComando.Parameters.Add("utilidad", PgSqlType.Numeric).Value = decUtilidad;
            objComando.Parameters.Add("oferta", PgSqlType.Numeric).Value = decDescuento;
            // The casts assume both date editors hold a DateTime, which is checked above before
            // the transaction begins.
            objComando.Parameters.Add("iniciooferta", PgSqlType.TimeStamp).Value = (DateTime)cbxFechaInicioDescuento.Value;
            objComando.Parameters.Add("finoferta", PgSqlType.TimeStamp).Value = (DateTime)cbxFecha.Value;
            // These two parameters start without values; the loop sets them for each pair while
            // the four value parameters stay fixed.
            objComando.Parameters.Add("codigoproducto", PgSqlType.Char);
            objComando.Parameters.Add("sucursal", PgSqlType.Char);

            // Every product is paired with every branch: for example, 3 products and 2 branches
            // give 6 ExecuteNonQuery calls. If either list is empty the loops do nothing, the
            // empty transaction commits and the success message still appears.
            foreach ( DataRow dr in dtProductos.Rows ) {
                foreach ( DataRow drs in dtSucursales.Rows ) {
                    objComando.Parameters["codigoproducto"].Value = dr["codigoproducto"];
                    objComando.Parameters["sucursal"].Value = drs["sucursal"];
                    objComando.ExecuteNonQuery();
                }
            }
            objTransaccion.Commit();
            }
            catch {
                // No message is shown here; the rethrown exception reaches whoever raised the
                // click or key event.
                objTransaccion.Rollback();
                throw;
            }
            finally {
                objComando.Dispose();
            }
            AlertasSistema.Exclamation("Se han actualizado los inventarios.");
            // Reuses the Nuevo handler to empty both lists and reset the numeric boxes once the
            // update has succeeded.
            cmdCancelar_Click(sender, e);
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e) {
            Close();
        }

        /// <summary>
        /// Enter walks the fields in order: utilidad, descuento, fecha inicio, fecha fin, then the
        /// Aplicar button.
        /// </summary>
        private void txtUtilidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ( e.KeyCode == Keys.Return )
                txtDescuento.Focus();
        }

        private void txtDescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ( e.KeyCode == Keys.Return )
                cbxFechaInicioDescuento.Focus();
        }

        private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ( e.KeyCode == Keys.Return )
                cmdAplicar.Focus();
        }

        /// <summary>
        /// Both lists are emptied and both numbers reset to "0", but the two date editors keep
        /// their values for the next batch.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e) {
            dtProductos.Clear();
            dtSucursales.Clear();
            txtUtilidad.Text = "0";
            txtDescuento.Text = "0";
            txtProducto.Text = "";
            txtSucursal.Text = "";
            txtProducto.Focus();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form whichever control has
        /// focus; each one calls the matching button handler directly.
        /// </summary>
        private void frmUtilidadSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            switch ( e.KeyCode ) {
                    case Keys.F9:
                        cmdAplicar_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.F8:
                        cmdCancelar_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.F12:
                        cmdCerrar_Click(sender, EventArgs.Empty);
                        break;
            }
        }

        private void cbxFecha_Enter(object sender, System.EventArgs e)
        {
            // Selecting the whole date means typing replaces it instead of editing inside the
            // mask.
            cbxFecha.SelectAll();
        }

        private void cbxFechaInicioDescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Return )
                cbxFecha.Focus();
        }
    }

}
