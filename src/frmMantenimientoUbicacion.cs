/*
 * A Windows Forms screen for editing one product's inventory record at a single branch: warehouse,
 * shelf, margin, discount, offer end date and the allow-discount flag. Each constructor loads the
 * branch and creates an Inventario on the same connection. Entering a product code and leaving
 * that field loads the record, locks the code field and enables Save. Save copies the editors back
 * into the record inside a database transaction and, on success, clears the form for the next
 * product. F8, F9 and F12 act like the New, Save and Close buttons, and Return moves focus through
 * the fields in a fixed order.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Reportes;
using System.Data.Common;

namespace Galnelin.Bodega
{
    public class frmMantenimientoUbicacion : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreSucursal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFinOferta;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEstante;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBodega;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the record being edited. cmdNuevo_Click replaces it with a fresh instance, so
        /// handlers must read this field each time rather than keep a reference to it.
        /// </summary>
        private Inventario iInventario;
        /// <summary>
        /// Loaded once in the constructor. Its NumSucursal is the branch key for every product
        /// lookup on this form.
        /// </summary>
        private Sucursal sSucursal;
        
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUtilidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuento;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        /// <summary>
        /// True only when this form took the connection from the pool itself. Dispose uses it to
        /// decide whether to hand the connection back.
        /// </summary>
        private bool usandoPool;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDescuento;
        private string sUser;

        /// <summary>
        /// Inicializa el formulario.
        /// </summary>
	    public frmMantenimientoUbicacion(string pConnectionString, string pSucursal, string pUser)
        {
            InitializeComponent();

            // The pool is keyed by connection string, and the connection opened here is owned by
            // this form until Dispose closes it.
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;

            sSucursal = new Sucursal(pscConnection);
            // The branch must be loaded before the text boxes below read NumSucursal and
            // Descripcion from it.
            sSucursal.RecuperarRegistro(pSucursal);

            iInventario = new Inventario(pscConnection);

            txtCodigoSucursal.Text = sSucursal.NumSucursal;
            txtNombreSucursal.Text = sSucursal.Descripcion;

            // Save stays disabled until txtCodigoProducto_Validated finds a product, so F9 and the
            // button cannot save an empty record.
            cmdSalvar.Enabled = false;

            try
            {
                // Any GalnelinException from the permission check counts as no permission and only
                // locks the margin, discount and offer end date fields; chkDescuento, warehouse
                // and shelf stay editable. This block matches the one in the other constructor and
                // both must change together.
                ValidacionFormulario.ValidarPermisos(pscConnection, pUser, "11100000");
            }
            catch (GalnelinException)
            {
                txtDescuento.Enabled = false;
                txtFinOferta.Enabled = false;
                txtUtilidad.Enabled = false;
            }
        }

        /// <summary>
        /// Same setup as the other constructor, but it uses the caller's open connection. With
        /// usandoPool false, Dispose leaves that connection open and the caller keeps ownership.
        /// </summary>
        public frmMantenimientoUbicacion(PgSqlConnection pConnection, string pSucursal, string pUser)
        {
            InitializeComponent();

            pscConnection = pConnection;
            usandoPool = false;

            sSucursal = new Sucursal(pscConnection);
            sSucursal.RecuperarRegistro(pSucursal);

            iInventario = new Inventario(pscConnection);

            txtCodigoSucursal.Text = sSucursal.NumSucursal;
            txtNombreSucursal.Text = sSucursal.Descripcion;

            cmdSalvar.Enabled = false;

            try
            {
                ValidacionFormulario.ValidarPermisos(pscConnection, pUser, "11100000");
            }
            catch (GalnelinException)
            {
                txtDescuento.Enabled = false;
                txtFinOferta.Enabled = false;
                txtUtilidad.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
	    protected override void Dispose(bool disposing)
        {
            // This runs whether or not disposing is true, and before the components are disposed,
            // so a pooled connection is returned whichever way the form is torn down.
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMantenimientoUbicacion));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkDescuento = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescuento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUtilidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFinOferta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEstante = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBodega = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinOferta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoSucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdSalvar);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtNombreSucursal);
            this.groupBox1.Controls.Add(this.txtCodigoSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 250);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modificar Datos del Inventario";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProducto.Location = new System.Drawing.Point(112, 28);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(184, 22);
            this.txtCodigoProducto.TabIndex = 0;
            this.txtCodigoProducto.KeyDown += new KeyEventHandler(this.txtCodigoProducto_KeyDown);
            this.txtCodigoProducto.Validated += new EventHandler(this.txtCodigoProducto_Validated);
            // 
            // cmdCerrar
            // 
            appearance2.Image = 0;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCerrar.Appearance = appearance2;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(268, 204);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 8;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdSalvar
            // 
            appearance4.Image = 3;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdSalvar.Appearance = appearance4;
            this.cmdSalvar.ImageList = this.ilImages;
            this.cmdSalvar.Location = new System.Drawing.Point(172, 204);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 6;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance3.Image = 1;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdNuevo.Appearance = appearance3;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(76, 204);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 7;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkDescuento);
            this.groupBox2.Controls.Add(this.txtDescuento);
            this.groupBox2.Controls.Add(this.ultraLabel7);
            this.groupBox2.Controls.Add(this.txtUtilidad);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.ultraLabel9);
            this.groupBox2.Controls.Add(this.txtFinOferta);
            this.groupBox2.Controls.Add(this.txtCantidad);
            this.groupBox2.Controls.Add(this.ultraLabel1);
            this.groupBox2.Controls.Add(this.txtEstante);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.Controls.Add(this.txtBodega);
            this.groupBox2.Controls.Add(this.ultraLabel3);
            this.groupBox2.Location = new System.Drawing.Point(8, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(456, 120);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // chkDescuento
            // 
            this.chkDescuento.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDescuento.Location = new System.Drawing.Point(8, 96);
            this.chkDescuento.Name = "chkDescuento";
            this.chkDescuento.TabIndex = 59;
            this.chkDescuento.Text = "Permitir Descuento:";
            // 
            // txtDescuento
            // 
            this.txtDescuento.AlwaysInEditMode = true;
            this.txtDescuento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDescuento.FormatString = "#,##0.00";
            this.txtDescuento.Location = new System.Drawing.Point(336, 44);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDescuento.Size = new System.Drawing.Size(108, 22);
            this.txtDescuento.TabIndex = 4;
            this.txtDescuento.KeyDown += new KeyEventHandler(this.txtDescuento_KeyDown);
            this.txtDescuento.Enter += new EventHandler(this.txtDescuento_Enter);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(232, 48);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel7.TabIndex = 58;
            this.ultraLabel7.Text = "% Descuento:";
            // 
            // txtUtilidad
            // 
            this.txtUtilidad.AlwaysInEditMode = true;
            this.txtUtilidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtUtilidad.FormatString = "#,##0.00";
            this.txtUtilidad.Location = new System.Drawing.Point(336, 20);
            this.txtUtilidad.Name = "txtUtilidad";
            this.txtUtilidad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtUtilidad.Size = new System.Drawing.Size(108, 22);
            this.txtUtilidad.TabIndex = 3;
            this.txtUtilidad.KeyDown += new KeyEventHandler(this.txtUtilidad_KeyDown);
            this.txtUtilidad.Enter += new EventHandler(this.txtUtilidad_Enter);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(232, 24);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel5.TabIndex = 56;
            this.ultraLabel5.Text = "% Utilidad:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(232, 72);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(96, 16);
            this.ultraLabel9.TabIndex = 54;
            this.ultraLabel9.Text = "Fecha fin oferta:";
            // 
            // txtFinOferta
            // 
            this.txtFinOferta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFinOferta.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFinOferta.FormatString = "dd/MM/yyyy";
            this.txtFinOferta.Location = new System.Drawing.Point(336, 68);
            this.txtFinOferta.MaskInput = "dd/mm/yyyy";
            this.txtFinOferta.Name = "txtFinOferta";
            this.txtFinOferta.Size = new System.Drawing.Size(108, 22);
            this.txtFinOferta.TabIndex = 5;
            this.txtFinOferta.KeyDown += new KeyEventHandler(this.txtFinOferta_KeyDown);
            this.txtFinOferta.Enter += new EventHandler(this.txtFinOferta_Enter);
            // 
            // txtCantidad
            // 
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCantidad.Enabled = false;
            this.txtCantidad.FormatString = "#,##0";
            this.txtCantidad.Location = new System.Drawing.Point(104, 68);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(108, 22);
            this.txtCantidad.TabIndex = 3;
            this.txtCantidad.KeyDown += new KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 72);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel1.TabIndex = 47;
            this.ultraLabel1.Text = "Cantidad Inv.:";
            // 
            // txtEstante
            // 
            this.txtEstante.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtEstante.Location = new System.Drawing.Point(104, 44);
            this.txtEstante.MaxLength = 6;
            this.txtEstante.Name = "txtEstante";
            this.txtEstante.Size = new System.Drawing.Size(108, 22);
            this.txtEstante.TabIndex = 2;
            this.txtEstante.KeyDown += new KeyEventHandler(this.txtEstante_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel4.TabIndex = 45;
            this.ultraLabel4.Text = "Estante:";
            // 
            // txtBodega
            // 
            this.txtBodega.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtBodega.Location = new System.Drawing.Point(104, 20);
            this.txtBodega.MaxLength = 5;
            this.txtBodega.Name = "txtBodega";
            this.txtBodega.Size = new System.Drawing.Size(108, 22);
            this.txtBodega.TabIndex = 1;
            this.txtBodega.KeyDown += new KeyEventHandler(this.txtBodega_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel3.TabIndex = 43;
            this.ultraLabel3.Text = "Bodega:";
            // 
            // txtNombreSucursal
            // 
            this.txtNombreSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNombreSucursal.Enabled = false;
            this.txtNombreSucursal.Location = new System.Drawing.Point(156, 52);
            this.txtNombreSucursal.Name = "txtNombreSucursal";
            this.txtNombreSucursal.ReadOnly = true;
            this.txtNombreSucursal.Size = new System.Drawing.Size(140, 22);
            this.txtNombreSucursal.TabIndex = 29;
            // 
            // txtCodigoSucursal
            // 
            this.txtCodigoSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoSucursal.Enabled = false;
            this.txtCodigoSucursal.Location = new System.Drawing.Point(112, 52);
            this.txtCodigoSucursal.Name = "txtCodigoSucursal";
            this.txtCodigoSucursal.ReadOnly = true;
            this.txtCodigoSucursal.Size = new System.Drawing.Size(40, 22);
            this.txtCodigoSucursal.TabIndex = 28;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel6.TabIndex = 27;
            this.ultraLabel6.Text = "Sucursal:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(96, 16);
            this.ultraLabel2.TabIndex = 14;
            this.ultraLabel2.Text = "Código Articulo:";
            // 
            // frmMantenimientoUbicacion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(472, 250);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmMantenimientoUbicacion";
            this.Text = "Mantenimiento Inventario";
            this.KeyDown += new KeyEventHandler(this.frmMantenimientoUbicacion_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUtilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinOferta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoSucursal)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// F2 opens a search dialog over all product codes and descriptions and writes the chosen
        /// code into the field. The lookup itself only happens later, in the Validated handler,
        /// when focus leaves the field.
        /// </summary>
        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Ventana de Busqueda de Productos
                frmBusquedaCadena ventanaBuscar = new frmBusquedaCadena();
                // The query has no branch filter, so a code picked here may still fail the
                // branch-specific lookup in txtCodigoProducto_Validated.
                ventanaBuscar.RecuperarDatos("SELECT codigoproducto, descripcion from producto;", pscConnection);
                ventanaBuscar.ShowDialog();
                txtCodigoProducto.Text = ventanaBuscar.CodigoSeleccionado;
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                txtBodega.Focus();
            }
        }

        /// <summary>
        /// Runs when focus leaves the code field, and does nothing if the field is empty. A code
        /// not found for this branch shows an error and puts focus back on the field.
        /// </summary>
        private void txtCodigoProducto_Validated(object sender, EventArgs e)
        {
            // Recuperamos los datos del producto de la tabla de inventario.

            if (txtCodigoProducto.Text != "")
            {
                if (iInventario.RecuperarRegistro(txtCodigoProducto.Text, sSucursal.NumSucursal))
                {
                    txtBodega.Text = iInventario.Bodega;
                    txtEstante.Text = iInventario.Estante;
                    txtCantidad.Value = iInventario.Cantidad;
                    txtFinOferta.Value = iInventario.FinPrecioOferta;
                    txtUtilidad.Value = iInventario.Utilidad;
                    txtDescuento.Value = iInventario.Oferta;
                    chkDescuento.Checked = iInventario.PermitirDescuento;
                    // Called after the editors are filled and before Save is enabled, so the
                    // record is in this state before cmdSalvar_Click can run.
                    iInventario.ModificarRegistro();
                    txtBodega.Focus();
                    cmdSalvar.Enabled = true;
                    // Disabling the code field keeps the loaded record tied to one product.
                    // cmdNuevo_Click is the only place shown that enables it again.
                    txtCodigoProducto.Enabled = false;
                }
                else
                {
                    AlertasSistema.Error("El codigo de producto ingresado no fue encontrado. El codigo es correcto?");
                    txtCodigoProducto.Focus();
                }
            }
        }

        /// <summary>
        /// Writes every editor back into the record, including the read-only quantity, so the
        /// stored quantity is sent back as it was loaded. The transaction is opened after the
        /// setters and wraps only SalvarBaseDatos. Both the connection transaction and the
        /// Inventario object are then committed, or both are rolled back.
        /// </summary>
        private void cmdSalvar_Click(object sender, System.EventArgs e)
        {
            iInventario.Bodega = txtBodega.Text;
            iInventario.Estante = txtEstante.Text;
            iInventario.Cantidad = (int)txtCantidad.Value;
            iInventario.FinPrecioOferta = (DateTime)txtFinOferta.Value;
            iInventario.Utilidad = Convert.ToDecimal(txtUtilidad.Value);
            iInventario.Oferta = Convert.ToDecimal(txtDescuento.Value);
            iInventario.PermitirDescuento = chkDescuento.Checked;

            PgSqlTransaction pgsqlTran = pscConnection.BeginTransaction();

            if (iInventario.SalvarBaseDatos())
            {
                pgsqlTran.Commit();
                iInventario.Commit();

                AlertasSistema.Exclamation("Los cambios en el inventario se realizaron con exito.");
                // On success the form is reset at once, ready for the next product code.
                cmdNuevo_Click(sender, e);
            }
            else
            {
                pgsqlTran.Rollback();
                iInventario.Rollback();

                AlertasSistema.Error("No se pudieron realizar los cambios en la base de datos.");
            }
        }

        /// <summary>
        /// Clears the code, warehouse, shelf and numeric fields. The offer end date and the
        /// discount check box keep their old values until the next product load overwrites them.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            txtCodigoProducto.Text = "";
            txtBodega.Text = "";
            txtEstante.Text = "";
            txtCantidad.Value = 0;
            txtUtilidad.Value = 0;
            txtDescuento.Value = 0;
            cmdSalvar.Enabled = false;
            txtCodigoProducto.Enabled = true;

            // A new instance is created so the next lookup starts from an empty record, not the
            // one just saved.
            iInventario = new Inventario(pscConnection);
            txtCodigoProducto.Focus();
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form before the
        /// focused control. Each branch sets Handled so the key goes no further.
        /// </summary>
        private void frmMantenimientoUbicacion_KeyDown(object sender, KeyEventArgs e)
        {
            //Accesos directos de teclado
            if (e.KeyCode == Keys.F8)
            {
                cmdNuevo_Click(sender, new EventArgs());
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F9)
            {
                // Checking Enabled keeps F9 from saving before a product has been loaded.
                if (cmdSalvar.Enabled)
                {
                    cmdSalvar_Click(sender, new EventArgs());
                }
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                cmdCerrar_Click(sender, new EventArgs());
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Return moves focus through the fields in this order: product code, warehouse, shelf,
        /// margin, discount, offer end date, then the Save button.
        /// </summary>
        private void txtBodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtEstante.Focus();
            }
        }

        private void txtEstante_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtUtilidad.Focus();
            }
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Return here only moves focus to the Save button; the user still has to press it or F9 to
        /// save.
        /// </summary>
        private void txtFinOferta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdSalvar.Focus();
            }
        }

        private void txtUtilidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDescuento.Focus();
            }
        }

        private void txtDescuento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtFinOferta.Focus();
            }
        }

        /// <summary>
        /// Selecting the whole value on entry means that typing replaces the old value instead of
        /// adding to it. The margin and discount editors do the same.
        /// </summary>
        private void txtFinOferta_Enter(object sender, EventArgs e)
        {
            txtFinOferta.SelectAll();
        }

        private void txtUtilidad_Enter(object sender, EventArgs e)
        {
            txtUtilidad.SelectAll();
        }

        private void txtDescuento_Enter(object sender, EventArgs e)
        {
            txtDescuento.SelectAll();
        }
    }
}
