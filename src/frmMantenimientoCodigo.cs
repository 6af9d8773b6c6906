/*
 * A Windows Forms screen that creates or edits entries in a three-level product code hierarchy
 * (categoria, clase, subclase, each under a familia code) on a PostgreSQL connection. A tab
 * control picks the level, and the shared field boCodigo holds a Categoria, Clase or SubClase
 * object matching the active tab. Leaving a tab's last code field looks the record up, switching
 * the object to update mode if it is found or preparing a new record if not, and then locks the
 * key fields. Saving copies the fields into that object and commits or rolls back depending on
 * SalvarBaseDatos; Nuevo and every tab change clear the form and rebuild the object.
 */
namespace Galnelin.Bodega
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Resources;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Devart.Data.PostgreSql;
    using Galnelin.Core;

    public class frmMantenimientoCodigo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl2;
		private UltraTabPageControl ultraTabPageControl3;
		private UltraTextEditor txtCodigoCategoria;
		private UltraLabel ultraLabel1;
		private UltraTextEditor txtCodigoClase;
		private UltraLabel ultraLabel3;
		private System.Windows.Forms.ImageList ilImages;
		private UltraLabel ultraLabel6;
		private UltraLabel ultraLabel7;
		private UltraLabel ultraLabel8;
		private UltraTextEditor txtCodigoSubClase;
		private UltraLabel ultraLabel4;
		private UltraTextEditor txtDescripcion;
		private UltraLabel ultraLabel2;
		private UltraButton cmdCerrar;
		private UltraButton cmdSalvar;
		private UltraButton cmdNuevo;
		private UltraLabel ultraLabel5;
		private System.ComponentModel.IContainer components;
        private PgSqlConnection pscConnection;
        private UltraTextEditor txtCodigoFamilia;
        private UltraTextEditor txtCategoria_Clase;
        private UltraTextEditor txtCategoria_SubClase;
        private UltraTextEditor txtClase_SubClase;
        private UltraTabControl utTab;
        /// <summary>
        /// Business object for the active tab; the handlers cast it to the type matching
        /// utTab.ActiveTab.Key, so it must be replaced every time the tab changes or the casts will
        /// fail.
        /// </summary>
        private Base boCodigo;
        private ConnectionPool cpPool;
        private PgSqlConnection pscConection;
        /// <summary>
        /// True only when this form opened the connection from the pool itself, which tells Dispose
        /// whether the connection is its to return.
        /// </summary>
        private Boolean usandoPool;

        public frmMantenimientoCodigo(String sConnectionString)
        {
            InitializeComponent();

            // The pool is looked up by connection string and the connection stays open for the
            // life of the form, until Dispose closes it.
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
            // Starts with a Categoria because the first tab, t_categoria, edits categories.
            boCodigo = new Categoria(pscConnection);
        }

        public frmMantenimientoCodigo(PgSqlConnection pConnection)
        {
            InitializeComponent();
            // The caller owns this connection; usandoPool stays false so Dispose leaves it open.
            pscConnection = pConnection;
            usandoPool = false;
            boCodigo = new Categoria(pscConnection);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Returns the pooled connection before the components are disposed; this runs whether
            // disposing is true or false, and nulling the field keeps a later call from reusing
            // it.
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoCodigo));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			UltraTab ultraTab1 = new UltraTab();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			UltraTab ultraTab2 = new UltraTab();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			UltraTab ultraTab3 = new UltraTab();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new UltraTabPageControl();
			this.txtCodigoCategoria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoFamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new UltraTabPageControl();
			this.txtCategoria_Clase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl3 = new UltraTabPageControl();
			this.txtCategoria_SubClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtClase_SubClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoSubClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.utTab = new UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoCategoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria_Clase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoClase)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria_SubClase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClase_SubClase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoSubClase)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
			this.utTab.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.txtCodigoCategoria);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Controls.Add(this.txtCodigoFamilia);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
			this.ultraTabPageControl1.Controls.Add(this.cmdCerrar);
			this.ultraTabPageControl1.Controls.Add(this.cmdSalvar);
			this.ultraTabPageControl1.Controls.Add(this.cmdNuevo);
			this.ultraTabPageControl1.Controls.Add(this.txtDescripcion);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(360, 181);
			// 
			// txtCodigoCategoria
			// 
			this.txtCodigoCategoria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigoCategoria.Location = new System.Drawing.Point(120, 32);
			this.txtCodigoCategoria.MaxLength = 2;
			this.txtCodigoCategoria.Name = "txtCodigoCategoria";
			this.txtCodigoCategoria.Size = new System.Drawing.Size(104, 22);
			this.txtCodigoCategoria.TabIndex = 1;
			this.txtCodigoCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoCategoria_KeyDown);
			this.txtCodigoCategoria.Leave += new System.EventHandler(this.txtCodigoCategoria_Leave);
			// 
			// ultraLabel1
			// 
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel1.Location = new System.Drawing.Point(12, 36);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel1.TabIndex = 2;
			this.ultraLabel1.Text = "Código Categoria:";
			// 
			// txtCodigoFamilia
			// 
			this.txtCodigoFamilia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigoFamilia.Location = new System.Drawing.Point(120, 8);
			this.txtCodigoFamilia.MaxLength = 2;
			this.txtCodigoFamilia.Name = "txtCodigoFamilia";
			this.txtCodigoFamilia.Size = new System.Drawing.Size(104, 22);
			this.txtCodigoFamilia.TabIndex = 0;
			this.txtCodigoFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoFamilia_KeyDown);
			// 
			// ultraLabel5
			// 
			appearance2.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.ultraLabel5.Appearance = appearance2;
			this.ultraLabel5.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel5.Location = new System.Drawing.Point(12, 12);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel5.TabIndex = 17;
			this.ultraLabel5.Text = "Código Familia:";
			// 
			// cmdCerrar
			// 
			appearance3.Image = 0;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance3;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(232, 136);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 7;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			// 
			// cmdSalvar
			// 
			appearance5.Image = 1;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdSalvar.Appearance = appearance5;
			this.cmdSalvar.ImageList = this.ilImages;
			this.cmdSalvar.Location = new System.Drawing.Point(136, 136);
			this.cmdSalvar.Name = "cmdSalvar";
			this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
			this.cmdSalvar.TabIndex = 6;
			this.cmdSalvar.Text = "Salvar (F9)";
			this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
			// 
			// cmdNuevo
			// 
			appearance6.Image = 2;
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance6;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(40, 136);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
			this.cmdNuevo.TabIndex = 5;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDescripcion.Location = new System.Drawing.Point(120, 104);
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(232, 22);
			this.txtDescripcion.TabIndex = 4;
			// 
			// ultraLabel2
			// 
			appearance7.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.ultraLabel2.Appearance = appearance7;
			this.ultraLabel2.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel2.Location = new System.Drawing.Point(12, 108);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Descripción:";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.txtCategoria_Clase);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
			this.ultraTabPageControl2.Controls.Add(this.txtCodigoClase);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(360, 181);
			// 
			// txtCategoria_Clase
			// 
			this.txtCategoria_Clase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCategoria_Clase.Location = new System.Drawing.Point(120, 32);
			this.txtCategoria_Clase.MaxLength = 2;
			this.txtCategoria_Clase.Name = "txtCategoria_Clase";
			this.txtCategoria_Clase.Size = new System.Drawing.Size(104, 22);
			this.txtCategoria_Clase.TabIndex = 1;
			this.txtCategoria_Clase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCategoria_Clase_KeyDown);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel6.Location = new System.Drawing.Point(12, 35);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel6.TabIndex = 16;
			this.ultraLabel6.Text = "Código Categoria:";
			// 
			// txtCodigoClase
			// 
			this.txtCodigoClase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigoClase.Location = new System.Drawing.Point(120, 56);
			this.txtCodigoClase.MaxLength = 2;
			this.txtCodigoClase.Name = "txtCodigoClase";
			this.txtCodigoClase.Size = new System.Drawing.Size(104, 22);
			this.txtCodigoClase.TabIndex = 2;
			this.txtCodigoClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoClase_KeyDown);
			this.txtCodigoClase.Leave += new System.EventHandler(this.txtCodigoClase_Leave);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel3.Location = new System.Drawing.Point(12, 59);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "Código Clase:";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.txtCategoria_SubClase);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel7);
			this.ultraTabPageControl3.Controls.Add(this.txtClase_SubClase);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel8);
			this.ultraTabPageControl3.Controls.Add(this.txtCodigoSubClase);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(360, 181);
			// 
			// txtCategoria_SubClase
			// 
			this.txtCategoria_SubClase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCategoria_SubClase.Location = new System.Drawing.Point(120, 32);
			this.txtCategoria_SubClase.MaxLength = 2;
			this.txtCategoria_SubClase.Name = "txtCategoria_SubClase";
			this.txtCategoria_SubClase.Size = new System.Drawing.Size(104, 22);
			this.txtCategoria_SubClase.TabIndex = 1;
			this.txtCategoria_SubClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCategoria_SubClase_KeyDown);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel7.Location = new System.Drawing.Point(12, 36);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel7.TabIndex = 20;
			this.ultraLabel7.Text = "Código Categoria:";
			// 
			// txtClase_SubClase
			// 
			this.txtClase_SubClase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtClase_SubClase.Location = new System.Drawing.Point(120, 56);
			this.txtClase_SubClase.MaxLength = 2;
			this.txtClase_SubClase.Name = "txtClase_SubClase";
			this.txtClase_SubClase.Size = new System.Drawing.Size(104, 22);
			this.txtClase_SubClase.TabIndex = 2;
			this.txtClase_SubClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClase_SubClase_KeyDown);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel8.Location = new System.Drawing.Point(12, 60);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel8.TabIndex = 18;
			this.ultraLabel8.Text = "Código Clase:";
			// 
			// txtCodigoSubClase
			// 
			appearance4.FontData.BoldAsString = "True";
			appearance4.FontData.ItalicAsString = "False";
			appearance4.FontData.Name = "SansSerif";
			appearance4.FontData.SizeInPoints = 8.25F;
			appearance4.FontData.StrikeoutAsString = "False";
			appearance4.FontData.UnderlineAsString = "False";
			this.txtCodigoSubClase.Appearance = appearance4;
			this.txtCodigoSubClase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigoSubClase.Location = new System.Drawing.Point(120, 80);
			this.txtCodigoSubClase.MaxLength = 2;
			this.txtCodigoSubClase.Name = "txtCodigoSubClase";
			this.txtCodigoSubClase.Size = new System.Drawing.Size(104, 22);
			this.txtCodigoSubClase.TabIndex = 3;
			this.txtCodigoSubClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoSubClase_KeyDown);
			this.txtCodigoSubClase.Leave += new System.EventHandler(this.txtCodigoSubClase_Leave);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.BackColorInternal = System.Drawing.SystemColors.Control;
			this.ultraLabel4.Location = new System.Drawing.Point(12, 84);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel4.TabIndex = 4;
			this.ultraLabel4.Text = "Código SubClase:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.utTab);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(368, 222);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento Codigo de Producto";
			// 
			// utTab
			// 
			this.utTab.BackColorInternal = System.Drawing.SystemColors.Control;
			this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.utTab.Controls.Add(this.ultraTabPageControl1);
			this.utTab.Controls.Add(this.ultraTabPageControl2);
			this.utTab.Controls.Add(this.ultraTabPageControl3);
			this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utTab.Location = new System.Drawing.Point(3, 17);
			this.utTab.Name = "utTab";
			this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.txtCodigoFamilia,
            this.ultraLabel5,
            this.cmdCerrar,
            this.cmdSalvar,
            this.cmdNuevo,
            this.txtDescripcion,
            this.ultraLabel2});
			this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utTab.Size = new System.Drawing.Size(362, 202);
			this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.utTab.TabIndex = 99;
			appearance8.BackColor = System.Drawing.SystemColors.Control;
			ultraTab1.Appearance = appearance8;
			ultraTab1.Key = "t_categoria";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Categoria";
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			ultraTab2.ActiveAppearance = appearance9;
			ultraTab2.Key = "t_clase";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Clase";
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			ultraTab3.ActiveAppearance = appearance10;
			ultraTab3.Key = "t_subclase";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "SubClase";
			this.utTab.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
			this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Controls.Add(this.txtCodigoFamilia);
			this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel5);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cmdCerrar);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cmdSalvar);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cmdNuevo);
			this.ultraTabSharedControlsPage1.Controls.Add(this.txtDescripcion);
			this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel2);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(360, 181);
			// 
			// frmMantenimientoCodigo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(368, 222);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmMantenimientoCodigo";
			this.Text = "Mantenimiento Código";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoCodigo_KeyDown);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoCategoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria_Clase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoClase)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCategoria_SubClase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClase_SubClase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoSubClase)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
			this.utTab.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

        

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            
            // By the time this event fires, ActiveTab already holds the new tab, so cmdNuevo_Click
            // clears that tab's fields and builds its business object before the switch below
            // runs.
            cmdNuevo_Click(sender, EventArgs.Empty);

            switch (utTab.ActiveTab.Key)
            {
                case ("t_categoria"):
                    boCodigo = new Categoria(pscConnection);
                    break;
                case ("t_clase"):
                    boCodigo = new Clase(pscConnection);
                    break;
                case ("t_subclase"):
                    boCodigo = new SubClase(pscConnection);
                    break;
            }
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // Familia and description live on the shared controls page, so they are cleared for
            // every tab; the fields specific to a tab are cleared only for the active one.
            txtCodigoFamilia.Text = "";
            txtDescripcion.Text = "";

            // An unknown tab key leaves boCodigo as it was and clears only the shared fields.
            switch (utTab.ActiveTab.Key)
            {
                case ("t_categoria"):
                    txtCodigoCategoria.Text = "";
                    boCodigo = new Categoria(pscConnection);
                    break;
                case ("t_clase"):
                    txtCategoria_Clase.Text = "";
                    txtCodigoClase.Text = "";
                    boCodigo = new Clase(pscConnection);
                    break;
                case ("t_subclase"):
                    txtCategoria_SubClase.Text = "";
                    txtClase_SubClase.Text = "";  
                    txtCodigoSubClase.Text = "";
                    boCodigo = new SubClase(pscConnection);
                    break;
            }

            // Re-enables every key field locked by the Leave handlers, on all tabs at once, so a
            // fresh entry can start from the familia code.
            txtCodigoFamilia.Enabled = true;
            txtCodigoCategoria.Enabled = true;
            txtCategoria_Clase.Enabled = true;
            txtCodigoClase.Enabled = true;
            txtCategoria_SubClase.Enabled = true;
            txtClase_SubClase.Enabled = true;
            txtCodigoSubClase.Enabled = true;

            txtCodigoFamilia.Focus();
        }

        private void cmdSalvar_Click(object sender, EventArgs e)
        {
            // Each case fills the object prepared by the Leave handler for that tab; if boCodigo
            // is not of the matching type, the cast throws InvalidCastException.
            switch (utTab.ActiveTab.Key)
            {
                case ("t_categoria"):
                    Categoria categoria = (Categoria)boCodigo;
                    categoria.CodigoFamilia = txtCodigoFamilia.Text;
                    categoria.CodigoCategoria = txtCodigoCategoria.Text;
                    categoria.Descripcion = txtDescripcion.Text;
                    // On success the changes are committed and the form is reset; on failure they
                    // are rolled back and the object's Message is shown.
                    if (categoria.SalvarBaseDatos())
                    {
                        categoria.Commit();
                        AlertasSistema.Exclamation("Se ha guardado la categoria con exito.");
                        cmdNuevo_Click(sender, e);
                    }
                    else
                    {
                        categoria.Rollback();
                        AlertasSistema.Error(categoria.Message);
                    }
                    break;
                case ("t_clase"):
                    Clase clase = (Clase)boCodigo;
                    clase.CodigoFamilia = txtCodigoFamilia.Text;
                    clase.CodigoCategoria = txtCategoria_Clase.Text;
                    clase.CodigoClase = txtCodigoClase.Text;
                    clase.Descripcion = txtDescripcion.Text;
                    if (clase.SalvarBaseDatos())
                    {
                        clase.Commit();
                        AlertasSistema.Exclamation("Se ha guardado la clase con exito.");
                        cmdNuevo_Click(sender, e);
                    }
                    else
                    {
                        clase.Rollback();
                        AlertasSistema.Error(clase.Message);
                    }
                    break;
                case ("t_subclase"):
                    SubClase subClase = (SubClase)boCodigo;
                    subClase.CodigoFamilia = txtCodigoFamilia.Text;
                    subClase.CodigoCategoria = txtCategoria_SubClase.Text;
                    subClase.CodigoClase = txtClase_SubClase.Text;
                    subClase.CodigoSubClase = txtCodigoSubClase.Text; 
                    subClase.Descripcion = txtDescripcion.Text;
                    if (subClase.SalvarBaseDatos())
                    {
                        subClase.Commit();
                        AlertasSistema.Exclamation("Se ha guardado la subclase con exito.");
                        cmdNuevo_Click(sender, e);
                    }
                    else
                    {
                        subClase.Rollback();
                        AlertasSistema.Error(subClase.Message);
                    }
                    break;
            }
            // Runs after the switch in every case, so the form is cleared after a failed save as
            // well as after a successful one.
            cmdNuevo_Click(sender, e);
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Decides between update and insert for a category once the user leaves the code box; the
        /// lookup runs with whatever text is present, including empty strings.
        /// </summary>
        private void txtCodigoCategoria_Leave(object sender, EventArgs e)
        {
            Categoria categoria = (Categoria)boCodigo;

            // Arguments go from most specific to least: category code first, then familia.
            if (categoria.RecuperarRegistro(txtCodigoCategoria.Text, txtCodigoFamilia.Text))
            {
                // A record that is found switches the object to update mode and loads its stored
                // description; otherwise AgregarRegistro prepares a new record with the same keys.
                categoria.OperacionSql = Core.Tools.OperacionSql.ACTUALIZAR;
                txtDescripcion.Text = categoria.Descripcion;
            }
            else
                categoria.AgregarRegistro(txtCodigoCategoria.Text, txtCodigoFamilia.Text);

            // Locks the key fields so the keys can't drift from the ones the object was bound to;
            // only Nuevo or a tab change unlocks them.
            txtCodigoFamilia.Enabled = false;
            txtCodigoCategoria.Enabled = false;
        }

        /// <summary>
        /// Enter in the shared familia box jumps to the first code box of whichever tab is active,
        /// which starts the key-entry sequence for that level.
        /// </summary>
        private void txtCodigoFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                switch (utTab.ActiveTab.Key)
                {
                    case ("t_categoria"):
                        txtCodigoCategoria.Focus();
                        break;
                    case ("t_clase"):
                        txtCategoria_Clase.Focus();
                        break;
                    case ("t_subclase"):
                        txtCategoria_SubClase.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Moving focus to the description fires txtCodigoCategoria_Leave, which performs the
        /// record lookup.
        /// </summary>
        private void txtCodigoCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtDescripcion.Focus();
        }

        /// <summary>
        /// Same flow as the category lookup, keyed by clase code, then category, then familia.
        /// </summary>
        private void txtCodigoClase_Leave(object sender, EventArgs e)
        {
            Clase clase = (Clase)boCodigo;

            if (clase.RecuperarRegistro(txtCodigoClase.Text, txtCategoria_Clase.Text, txtCodigoFamilia.Text))
            {
                clase.OperacionSql = Core.Tools.OperacionSql.ACTUALIZAR;
                txtDescripcion.Text = clase.Descripcion;
            }
            else
                clase.AgregarRegistro(txtCodigoClase.Text, txtCategoria_Clase.Text, txtCodigoFamilia.Text);

            // Locks all three keys used for the lookup.
            txtCodigoFamilia.Enabled = false;
            txtCategoria_Clase.Enabled = false;
            txtCodigoClase.Enabled = false;
        }

        private void txtCategoria_Clase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCodigoClase.Focus();
        }

        private void txtCodigoClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtDescripcion.Focus();
        }

        /// <summary>
        /// Same flow keyed by four codes: subclase, clase, category, familia, from most specific to
        /// least.
        /// </summary>
        private void txtCodigoSubClase_Leave(object sender, EventArgs e)
        {
            SubClase subclase = (SubClase)boCodigo;

            if (subclase.RecuperarRegistro(txtCodigoSubClase.Text, txtClase_SubClase.Text, txtCategoria_SubClase.Text, txtCodigoFamilia.Text))
            {
                subclase.OperacionSql = Core.Tools.OperacionSql.ACTUALIZAR;
                txtDescripcion.Text = subclase.Descripcion;
            }
            else
                subclase.AgregarRegistro(txtCodigoSubClase.Text, txtClase_SubClase.Text, txtCategoria_SubClase.Text, txtCodigoFamilia.Text);

            // Locks all four keys used for the lookup.
            txtCodigoFamilia.Enabled = false;
            txtCategoria_SubClase.Enabled = false;
            txtClase_SubClase.Enabled = false;
            txtCodigoSubClase.Enabled = false;

        }

        /// <summary>
        /// Enter walks category, then clase, then subclase, so each part of the key is filled
        /// before the lookup fires.
        /// </summary>
        private void txtCategoria_SubClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtClase_SubClase.Focus();
        }

        private void txtClase_SubClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCodigoSubClase.Focus();
        }

        private void txtCodigoSubClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtDescripcion.Focus();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set in
        /// InitializeComponent, so the F-key shortcuts work from any field.
        /// </summary>
        private void frmMantenimientoCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    cmdNuevo_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F9:
                    // F9 saves through the same path as the button, including the reset that
                    // follows.
                    cmdSalvar_Click(sender, EventArgs.Empty);
                    break;
                // F10 and F11 are caught and do nothing.
                case Keys.F10:
                case Keys.F11:
                    break;
                case Keys.F12:
                    cmdCerrar_Click(sender, EventArgs.Empty);
                    break;
            }
        }
    }
}
