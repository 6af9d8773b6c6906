namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
	partial class ctlContenedorPrincipal
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlContenedorPrincipal));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			this.pnlInferior = new System.Windows.Forms.Panel();
			this.ctlLecturas_Notificaciones1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlLecturas_Notificaciones();
			this.NavigationPrincipal = new DevExpress.XtraBars.Navigation.NavigationFrame();
			this.PageTarjetas = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.popupEntregaRepuestosPlay = new DevExpress.Utils.FlyoutPanel();
			this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
			this.panel26 = new System.Windows.Forms.Panel();
			this.gridControl3 = new DevExpress.XtraGrid.GridControl();
			this.dsEntregaTaller1 = new Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaTaller();
			this.gridPlayTecnicos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colcono1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnombre_mecanico = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcantidad_productos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cmdVerCarretilla = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.coltecnicos_esta_almorzando = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.coltecnicos_esta_prueba = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkEstaPrueba = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.panel28 = new System.Windows.Forms.Panel();
			this.cmdVerCarretillaConos = new DevExpress.XtraEditors.SimpleButton();
			this.cmdImprimirConos = new DevExpress.XtraEditors.SimpleButton();
			this.panel27 = new System.Windows.Forms.Panel();
			this.cmdCerrarPopupPlayTecnicos = new DevExpress.XtraEditors.PictureEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.popupVerUltimasImpresionesVoucher = new DevExpress.Utils.FlyoutPanel();
			this.flyoutPanelControl3 = new DevExpress.Utils.FlyoutPanelControl();
			this.gcImpresionVouchers = new DevExpress.XtraGrid.GridControl();
			this.gvImpresionVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colid_registro = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldocumento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvendedor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltipo_solicitud = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimg_imprimir = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cmdImprimir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdCerrarPopupUltimasImpresiones = new DevExpress.XtraEditors.PictureEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ctlPanelTarjetas1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlPanelTarjetas();
			this.popupRecordatorio = new DevExpress.Utils.FlyoutPanel();
			this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
			this.ctl_RecordatorioEntrega1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_RecordatorioEntrega();
			this.pageDetalleDocumento = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.ctlDetalleDocumentos1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlDetalleDocumentos();
			this.PageEntregaTaller = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.ctl_EntregaTaller1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaTaller();
			this.pageRecibirCompra = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.ctl_EntregaTallerCompra1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaTallerCompra();
			this.PageRefacturasAndDevoluciones = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.ctl_EntregaRefacturaAndDevoluciones1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevoluciones();
			this.pageCrearCajaMaestra = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.ctlLecturasCajaMaestra1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlLecturasCajaMaestra();
			this.pageGuiaTransporte = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.ctlGuiaDeTransporte1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlGuiaDeTransporte();
			this.ctlEncabezadoFusibles1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles();
			this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Galnelin.Bodega.Entregas.Entregas_V2.Componentes.frmEspera), true, true, typeof(System.Windows.Forms.UserControl));
			this.pnlInferior.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NavigationPrincipal)).BeginInit();
			this.NavigationPrincipal.SuspendLayout();
			this.PageTarjetas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupEntregaRepuestosPlay)).BeginInit();
			this.popupEntregaRepuestosPlay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
			this.flyoutPanelControl2.SuspendLayout();
			this.panel26.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEntregaTaller1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPlayTecnicos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdVerCarretilla)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEstaPrueba)).BeginInit();
			this.panel28.SuspendLayout();
			this.panel27.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrarPopupPlayTecnicos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupVerUltimasImpresionesVoucher)).BeginInit();
			this.popupVerUltimasImpresionesVoucher.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).BeginInit();
			this.flyoutPanelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcImpresionVouchers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvImpresionVouchers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdImprimir)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrarPopupUltimasImpresiones.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupRecordatorio)).BeginInit();
			this.popupRecordatorio.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
			this.flyoutPanelControl1.SuspendLayout();
			this.pageDetalleDocumento.SuspendLayout();
			this.PageEntregaTaller.SuspendLayout();
			this.pageRecibirCompra.SuspendLayout();
			this.PageRefacturasAndDevoluciones.SuspendLayout();
			this.pageCrearCajaMaestra.SuspendLayout();
			this.pageGuiaTransporte.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlInferior
			// 
			this.pnlInferior.Controls.Add(this.ctlLecturas_Notificaciones1);
			this.pnlInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlInferior.Location = new System.Drawing.Point(5, 679);
			this.pnlInferior.Name = "pnlInferior";
			this.pnlInferior.Size = new System.Drawing.Size(1651, 63);
			this.pnlInferior.TabIndex = 1;
			// 
			// ctlLecturas_Notificaciones1
			// 
			this.ctlLecturas_Notificaciones1.BackColor = System.Drawing.Color.White;
			this.ctlLecturas_Notificaciones1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlLecturas_Notificaciones1.Location = new System.Drawing.Point(0, 0);
			this.ctlLecturas_Notificaciones1.Name = "ctlLecturas_Notificaciones1";
			this.ctlLecturas_Notificaciones1.Padding = new System.Windows.Forms.Padding(5);
			this.ctlLecturas_Notificaciones1.Pro_CodigoProductoEncontrado = null;
			this.ctlLecturas_Notificaciones1.Pro_lecturaRutero = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlLecturas_Notificaciones.FILTROS_LECTURA_CAJAS.NINGUNA;
			this.ctlLecturas_Notificaciones1.Pro_ModoSuma = false;
			this.ctlLecturas_Notificaciones1.Pro_NumeroDocumento = null;
			this.ctlLecturas_Notificaciones1.Pro_pgsConnection = null;
			this.ctlLecturas_Notificaciones1.Pro_Sucursal = null;
			this.ctlLecturas_Notificaciones1.Pro_TipoEntrega = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
			this.ctlLecturas_Notificaciones1.Pro_TipoLectura = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlLecturas_Notificaciones.FILTROS_LECTURA_CAJAS.NINGUNA;
			this.ctlLecturas_Notificaciones1.Pro_Usuario = null;
			this.ctlLecturas_Notificaciones1.Size = new System.Drawing.Size(1651, 63);
			this.ctlLecturas_Notificaciones1.TabIndex = 0;
			// 
			// NavigationPrincipal
			// 
			this.NavigationPrincipal.Controls.Add(this.PageTarjetas);
			this.NavigationPrincipal.Controls.Add(this.pageDetalleDocumento);
			this.NavigationPrincipal.Controls.Add(this.PageEntregaTaller);
			this.NavigationPrincipal.Controls.Add(this.pageRecibirCompra);
			this.NavigationPrincipal.Controls.Add(this.PageRefacturasAndDevoluciones);
			this.NavigationPrincipal.Controls.Add(this.pageCrearCajaMaestra);
			this.NavigationPrincipal.Controls.Add(this.pageGuiaTransporte);
			this.NavigationPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NavigationPrincipal.Location = new System.Drawing.Point(5, 108);
			this.NavigationPrincipal.Name = "NavigationPrincipal";
			this.NavigationPrincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.PageTarjetas,
            this.pageDetalleDocumento,
            this.PageEntregaTaller,
            this.pageRecibirCompra,
            this.PageRefacturasAndDevoluciones,
            this.pageCrearCajaMaestra,
            this.pageGuiaTransporte});
			this.NavigationPrincipal.SelectedPage = this.PageTarjetas;
			this.NavigationPrincipal.Size = new System.Drawing.Size(1651, 571);
			this.NavigationPrincipal.TabIndex = 2;
			this.NavigationPrincipal.Text = "navigationFrame1";
			this.NavigationPrincipal.TransitionAnimationProperties.FrameCount = 500;
			this.NavigationPrincipal.TransitionAnimationProperties.FrameInterval = 500;
			// 
			// PageTarjetas
			// 
			this.PageTarjetas.Caption = "PageTarjetas";
			this.PageTarjetas.Controls.Add(this.popupEntregaRepuestosPlay);
			this.PageTarjetas.Controls.Add(this.popupVerUltimasImpresionesVoucher);
			this.PageTarjetas.Controls.Add(this.ctlPanelTarjetas1);
			this.PageTarjetas.Controls.Add(this.popupRecordatorio);
			this.PageTarjetas.Name = "PageTarjetas";
			this.PageTarjetas.Size = new System.Drawing.Size(1651, 571);
			// 
			// popupEntregaRepuestosPlay
			// 
			this.popupEntregaRepuestosPlay.Controls.Add(this.flyoutPanelControl2);
			this.popupEntregaRepuestosPlay.Location = new System.Drawing.Point(884, 16);
			this.popupEntregaRepuestosPlay.Name = "popupEntregaRepuestosPlay";
			this.popupEntregaRepuestosPlay.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
			this.popupEntregaRepuestosPlay.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Fade;
			this.popupEntregaRepuestosPlay.OwnerControl = this;
			this.popupEntregaRepuestosPlay.Size = new System.Drawing.Size(553, 335);
			this.popupEntregaRepuestosPlay.TabIndex = 3;
			// 
			// flyoutPanelControl2
			// 
			this.flyoutPanelControl2.Controls.Add(this.panel26);
			this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flyoutPanelControl2.FlyoutPanel = this.popupEntregaRepuestosPlay;
			this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
			this.flyoutPanelControl2.Name = "flyoutPanelControl2";
			this.flyoutPanelControl2.Size = new System.Drawing.Size(553, 335);
			this.flyoutPanelControl2.TabIndex = 0;
			// 
			// panel26
			// 
			this.panel26.BackColor = System.Drawing.Color.White;
			this.panel26.Controls.Add(this.gridControl3);
			this.panel26.Controls.Add(this.panel28);
			this.panel26.Controls.Add(this.panel27);
			this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel26.Location = new System.Drawing.Point(2, 2);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(549, 331);
			this.panel26.TabIndex = 0;
			// 
			// gridControl3
			// 
			this.gridControl3.DataMember = "playTecnicos";
			this.gridControl3.DataSource = this.dsEntregaTaller1;
			this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl3.Location = new System.Drawing.Point(0, 33);
			this.gridControl3.LookAndFeel.SkinMaskColor = System.Drawing.Color.SlateGray;
			this.gridControl3.LookAndFeel.SkinName = "Office 2010 Black";
			this.gridControl3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControl3.MainView = this.gridPlayTecnicos;
			this.gridControl3.Name = "gridControl3";
			this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdVerCarretilla,
            this.repositoryItemCheckEdit1,
            this.chkEstaPrueba});
			this.gridControl3.Size = new System.Drawing.Size(549, 247);
			this.gridControl3.TabIndex = 3;
			this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPlayTecnicos});
			// 
			// dsEntregaTaller1
			// 
			this.dsEntregaTaller1.DataSetName = "dsEntregaTaller";
			this.dsEntregaTaller1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridPlayTecnicos
			// 
			this.gridPlayTecnicos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.gridPlayTecnicos.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridPlayTecnicos.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.gridPlayTecnicos.Appearance.Row.Options.UseFont = true;
			this.gridPlayTecnicos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcono1,
            this.colnombre_mecanico,
            this.colcantidad_productos,
            this.gridColumn1,
            this.coltecnicos_esta_almorzando,
            this.coltecnicos_esta_prueba});
			this.gridPlayTecnicos.GridControl = this.gridControl3;
			this.gridPlayTecnicos.Name = "gridPlayTecnicos";
			this.gridPlayTecnicos.OptionsView.ShowGroupPanel = false;
			this.gridPlayTecnicos.OptionsView.ShowIndicator = false;
			this.gridPlayTecnicos.RowHeight = 30;
			// 
			// colcono1
			// 
			this.colcono1.Caption = "CONO";
			this.colcono1.FieldName = "cono";
			this.colcono1.MaxWidth = 100;
			this.colcono1.MinWidth = 100;
			this.colcono1.Name = "colcono1";
			this.colcono1.OptionsColumn.AllowEdit = false;
			this.colcono1.OptionsColumn.AllowFocus = false;
			this.colcono1.OptionsColumn.ReadOnly = true;
			this.colcono1.Visible = true;
			this.colcono1.VisibleIndex = 0;
			this.colcono1.Width = 100;
			// 
			// colnombre_mecanico
			// 
			this.colnombre_mecanico.Caption = "NOMBRE TECNICO";
			this.colnombre_mecanico.FieldName = "nombre_mecanico";
			this.colnombre_mecanico.Name = "colnombre_mecanico";
			this.colnombre_mecanico.OptionsColumn.AllowEdit = false;
			this.colnombre_mecanico.OptionsColumn.AllowFocus = false;
			this.colnombre_mecanico.OptionsColumn.ReadOnly = true;
			this.colnombre_mecanico.Visible = true;
			this.colnombre_mecanico.VisibleIndex = 3;
			this.colnombre_mecanico.Width = 237;
			// 
			// colcantidad_productos
			// 
			this.colcantidad_productos.AppearanceCell.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
			this.colcantidad_productos.AppearanceCell.Options.UseFont = true;
			this.colcantidad_productos.AppearanceCell.Options.UseTextOptions = true;
			this.colcantidad_productos.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colcantidad_productos.Caption = "CANT. PROD.";
			this.colcantidad_productos.FieldName = "cantidad_productos";
			this.colcantidad_productos.MaxWidth = 100;
			this.colcantidad_productos.MinWidth = 100;
			this.colcantidad_productos.Name = "colcantidad_productos";
			this.colcantidad_productos.OptionsColumn.AllowEdit = false;
			this.colcantidad_productos.OptionsColumn.AllowFocus = false;
			this.colcantidad_productos.OptionsColumn.ReadOnly = true;
			this.colcantidad_productos.Visible = true;
			this.colcantidad_productos.VisibleIndex = 4;
			this.colcantidad_productos.Width = 100;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "CARRET.";
			this.gridColumn1.ColumnEdit = this.cmdVerCarretilla;
			this.gridColumn1.MaxWidth = 70;
			this.gridColumn1.MinWidth = 70;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 5;
			this.gridColumn1.Width = 70;
			// 
			// cmdVerCarretilla
			// 
			this.cmdVerCarretilla.AutoHeight = false;
			editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
			this.cmdVerCarretilla.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.cmdVerCarretilla.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdVerCarretilla.Name = "cmdVerCarretilla";
			this.cmdVerCarretilla.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmdVerCarretilla.Click += new System.EventHandler(this.cmdVerCarretilla_Click);
			// 
			// coltecnicos_esta_almorzando
			// 
			this.coltecnicos_esta_almorzando.Caption = " ";
			this.coltecnicos_esta_almorzando.ColumnEdit = this.repositoryItemCheckEdit1;
			this.coltecnicos_esta_almorzando.FieldName = "tecnicos_esta_almorzando";
			this.coltecnicos_esta_almorzando.MaxWidth = 40;
			this.coltecnicos_esta_almorzando.MinWidth = 40;
			this.coltecnicos_esta_almorzando.Name = "coltecnicos_esta_almorzando";
			this.coltecnicos_esta_almorzando.OptionsColumn.AllowEdit = false;
			this.coltecnicos_esta_almorzando.OptionsColumn.AllowFocus = false;
			this.coltecnicos_esta_almorzando.OptionsColumn.ReadOnly = true;
			this.coltecnicos_esta_almorzando.Visible = true;
			this.coltecnicos_esta_almorzando.VisibleIndex = 1;
			this.coltecnicos_esta_almorzando.Width = 40;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = global::Galnelin.Bodega.Properties.Resources.cena;
			this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = global::Galnelin.Bodega.Properties.Resources.cena__1_;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// coltecnicos_esta_prueba
			// 
			this.coltecnicos_esta_prueba.Caption = " ";
			this.coltecnicos_esta_prueba.ColumnEdit = this.chkEstaPrueba;
			this.coltecnicos_esta_prueba.FieldName = "tecnicos_esta_prueba";
			this.coltecnicos_esta_prueba.MaxWidth = 40;
			this.coltecnicos_esta_prueba.MinWidth = 40;
			this.coltecnicos_esta_prueba.Name = "coltecnicos_esta_prueba";
			this.coltecnicos_esta_prueba.OptionsColumn.AllowEdit = false;
			this.coltecnicos_esta_prueba.OptionsColumn.AllowFocus = false;
			this.coltecnicos_esta_prueba.OptionsColumn.ReadOnly = true;
			this.coltecnicos_esta_prueba.Visible = true;
			this.coltecnicos_esta_prueba.VisibleIndex = 2;
			this.coltecnicos_esta_prueba.Width = 40;
			// 
			// chkEstaPrueba
			// 
			this.chkEstaPrueba.AutoHeight = false;
			this.chkEstaPrueba.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.chkEstaPrueba.ImageOptions.ImageChecked = global::Galnelin.Bodega.Properties.Resources.volante;
			this.chkEstaPrueba.ImageOptions.ImageUnchecked = global::Galnelin.Bodega.Properties.Resources.esta_prueba_off;
			this.chkEstaPrueba.Name = "chkEstaPrueba";
			// 
			// panel28
			// 
			this.panel28.Controls.Add(this.cmdVerCarretillaConos);
			this.panel28.Controls.Add(this.cmdImprimirConos);
			this.panel28.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel28.Location = new System.Drawing.Point(0, 280);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(549, 51);
			this.panel28.TabIndex = 4;
			// 
			// cmdVerCarretillaConos
			// 
			this.cmdVerCarretillaConos.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdVerCarretillaConos.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
			this.cmdVerCarretillaConos.Appearance.Options.UseFont = true;
			this.cmdVerCarretillaConos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdVerCarretillaConos.ImageOptions.Image")));
			this.cmdVerCarretillaConos.Location = new System.Drawing.Point(389, 6);
			this.cmdVerCarretillaConos.LookAndFeel.SkinMaskColor = System.Drawing.Color.SlateGray;
			this.cmdVerCarretillaConos.LookAndFeel.SkinName = "Office 2010 Silver";
			this.cmdVerCarretillaConos.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdVerCarretillaConos.Name = "cmdVerCarretillaConos";
			this.cmdVerCarretillaConos.Size = new System.Drawing.Size(157, 38);
			this.cmdVerCarretillaConos.TabIndex = 1;
			this.cmdVerCarretillaConos.Text = "VER CARRETILLA";
			this.cmdVerCarretillaConos.Click += new System.EventHandler(this.cmdVerCarretillaConos_Click);
			// 
			// cmdImprimirConos
			// 
			this.cmdImprimirConos.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmdImprimirConos.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
			this.cmdImprimirConos.Appearance.Options.UseFont = true;
			this.cmdImprimirConos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdImprimirConos.ImageOptions.Image")));
			this.cmdImprimirConos.Location = new System.Drawing.Point(226, 6);
			this.cmdImprimirConos.LookAndFeel.SkinMaskColor = System.Drawing.Color.SlateGray;
			this.cmdImprimirConos.LookAndFeel.SkinName = "Office 2010 Silver";
			this.cmdImprimirConos.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdImprimirConos.Name = "cmdImprimirConos";
			this.cmdImprimirConos.Size = new System.Drawing.Size(157, 38);
			this.cmdImprimirConos.TabIndex = 0;
			this.cmdImprimirConos.Text = "IMPRIMIR CONOS";
			this.cmdImprimirConos.Click += new System.EventHandler(this.cmdImprimirConos_Click);
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.cmdCerrarPopupPlayTecnicos);
			this.panel27.Controls.Add(this.labelControl8);
			this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel27.Location = new System.Drawing.Point(0, 0);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(549, 33);
			this.panel27.TabIndex = 2;
			// 
			// cmdCerrarPopupPlayTecnicos
			// 
			this.cmdCerrarPopupPlayTecnicos.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdCerrarPopupPlayTecnicos.EditValue = ((object)(resources.GetObject("cmdCerrarPopupPlayTecnicos.EditValue")));
			this.cmdCerrarPopupPlayTecnicos.Location = new System.Drawing.Point(507, 0);
			this.cmdCerrarPopupPlayTecnicos.Name = "cmdCerrarPopupPlayTecnicos";
			this.cmdCerrarPopupPlayTecnicos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cmdCerrarPopupPlayTecnicos.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.cmdCerrarPopupPlayTecnicos.Size = new System.Drawing.Size(42, 33);
			this.cmdCerrarPopupPlayTecnicos.TabIndex = 1;
			this.cmdCerrarPopupPlayTecnicos.Click += new System.EventHandler(this.cmdCerrarPopupPlayTecnicos_Click);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl8.Location = new System.Drawing.Point(0, 0);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(549, 33);
			this.labelControl8.TabIndex = 1;
			this.labelControl8.Text = "ENTREGA DE PRODUCTOS A LOS MECANICOS";
			// 
			// popupVerUltimasImpresionesVoucher
			// 
			this.popupVerUltimasImpresionesVoucher.Controls.Add(this.flyoutPanelControl3);
			this.popupVerUltimasImpresionesVoucher.Location = new System.Drawing.Point(28, 171);
			this.popupVerUltimasImpresionesVoucher.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.popupVerUltimasImpresionesVoucher.LookAndFeel.UseDefaultLookAndFeel = false;
			this.popupVerUltimasImpresionesVoucher.Name = "popupVerUltimasImpresionesVoucher";
			this.popupVerUltimasImpresionesVoucher.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
			this.popupVerUltimasImpresionesVoucher.OwnerControl = this;
			this.popupVerUltimasImpresionesVoucher.Size = new System.Drawing.Size(720, 327);
			this.popupVerUltimasImpresionesVoucher.TabIndex = 3;
			// 
			// flyoutPanelControl3
			// 
			this.flyoutPanelControl3.Appearance.BackColor = System.Drawing.Color.White;
			this.flyoutPanelControl3.Appearance.Options.UseBackColor = true;
			this.flyoutPanelControl3.Controls.Add(this.gcImpresionVouchers);
			this.flyoutPanelControl3.Controls.Add(this.panel1);
			this.flyoutPanelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flyoutPanelControl3.FlyoutPanel = this.popupVerUltimasImpresionesVoucher;
			this.flyoutPanelControl3.Location = new System.Drawing.Point(0, 0);
			this.flyoutPanelControl3.Name = "flyoutPanelControl3";
			this.flyoutPanelControl3.Size = new System.Drawing.Size(720, 327);
			this.flyoutPanelControl3.TabIndex = 0;
			// 
			// gcImpresionVouchers
			// 
			this.gcImpresionVouchers.DataMember = "dtImpresionVouchers";
			this.gcImpresionVouchers.DataSource = this.dsEntregaTaller1;
			this.gcImpresionVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcImpresionVouchers.Location = new System.Drawing.Point(3, 36);
			this.gcImpresionVouchers.LookAndFeel.SkinMaskColor = System.Drawing.Color.SlateGray;
			this.gcImpresionVouchers.LookAndFeel.SkinName = "Office 2010 Black";
			this.gcImpresionVouchers.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gcImpresionVouchers.MainView = this.gvImpresionVouchers;
			this.gcImpresionVouchers.Name = "gcImpresionVouchers";
			this.gcImpresionVouchers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.cmdImprimir});
			this.gcImpresionVouchers.Size = new System.Drawing.Size(714, 288);
			this.gcImpresionVouchers.TabIndex = 4;
			this.gcImpresionVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImpresionVouchers});
			// 
			// gvImpresionVouchers
			// 
			this.gvImpresionVouchers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.gvImpresionVouchers.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvImpresionVouchers.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.gvImpresionVouchers.Appearance.Row.Options.UseFont = true;
			this.gvImpresionVouchers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_registro,
            this.coldocumento,
            this.colvendedor,
            this.coltipo_solicitud,
            this.colfecha,
            this.colimg_imprimir});
			this.gvImpresionVouchers.GridControl = this.gcImpresionVouchers;
			this.gvImpresionVouchers.Name = "gvImpresionVouchers";
			this.gvImpresionVouchers.OptionsView.ShowGroupPanel = false;
			this.gvImpresionVouchers.OptionsView.ShowIndicator = false;
			this.gvImpresionVouchers.RowHeight = 30;
			// 
			// colid_registro
			// 
			this.colid_registro.FieldName = "id_registro";
			this.colid_registro.Name = "colid_registro";
			// 
			// coldocumento
			// 
			this.coldocumento.Caption = "DOCUMENTO";
			this.coldocumento.FieldName = "documento";
			this.coldocumento.MaxWidth = 190;
			this.coldocumento.MinWidth = 190;
			this.coldocumento.Name = "coldocumento";
			this.coldocumento.Visible = true;
			this.coldocumento.VisibleIndex = 0;
			this.coldocumento.Width = 190;
			// 
			// colvendedor
			// 
			this.colvendedor.Caption = "VENDEDOR";
			this.colvendedor.FieldName = "vendedor";
			this.colvendedor.Name = "colvendedor";
			this.colvendedor.Visible = true;
			this.colvendedor.VisibleIndex = 1;
			// 
			// coltipo_solicitud
			// 
			this.coltipo_solicitud.Caption = "TIPO";
			this.coltipo_solicitud.FieldName = "tipo_solicitud";
			this.coltipo_solicitud.MaxWidth = 150;
			this.coltipo_solicitud.MinWidth = 150;
			this.coltipo_solicitud.Name = "coltipo_solicitud";
			this.coltipo_solicitud.Visible = true;
			this.coltipo_solicitud.VisibleIndex = 2;
			this.coltipo_solicitud.Width = 150;
			// 
			// colfecha
			// 
			this.colfecha.Caption = "FECHA";
			this.colfecha.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.colfecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colfecha.FieldName = "fecha";
			this.colfecha.MaxWidth = 90;
			this.colfecha.MinWidth = 90;
			this.colfecha.Name = "colfecha";
			this.colfecha.Visible = true;
			this.colfecha.VisibleIndex = 3;
			this.colfecha.Width = 90;
			// 
			// colimg_imprimir
			// 
			this.colimg_imprimir.Caption = " ";
			this.colimg_imprimir.ColumnEdit = this.cmdImprimir;
			this.colimg_imprimir.FieldName = "img_imprimir";
			this.colimg_imprimir.MaxWidth = 60;
			this.colimg_imprimir.MinWidth = 60;
			this.colimg_imprimir.Name = "colimg_imprimir";
			this.colimg_imprimir.Visible = true;
			this.colimg_imprimir.VisibleIndex = 4;
			this.colimg_imprimir.Width = 60;
			// 
			// cmdImprimir
			// 
			this.cmdImprimir.AutoHeight = false;
			this.cmdImprimir.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
			this.cmdImprimir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.cmdImprimir.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cmdImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repositoryItemButtonEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdCerrarPopupUltimasImpresiones);
			this.panel1.Controls.Add(this.labelControl1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(714, 33);
			this.panel1.TabIndex = 3;
			// 
			// cmdCerrarPopupUltimasImpresiones
			// 
			this.cmdCerrarPopupUltimasImpresiones.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdCerrarPopupUltimasImpresiones.EditValue = ((object)(resources.GetObject("cmdCerrarPopupUltimasImpresiones.EditValue")));
			this.cmdCerrarPopupUltimasImpresiones.Location = new System.Drawing.Point(672, 0);
			this.cmdCerrarPopupUltimasImpresiones.Name = "cmdCerrarPopupUltimasImpresiones";
			this.cmdCerrarPopupUltimasImpresiones.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cmdCerrarPopupUltimasImpresiones.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.cmdCerrarPopupUltimasImpresiones.Size = new System.Drawing.Size(42, 33);
			this.cmdCerrarPopupUltimasImpresiones.TabIndex = 1;
			this.cmdCerrarPopupUltimasImpresiones.Click += new System.EventHandler(this.cmdCerrarPopupUltimasImpresiones_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl1.Location = new System.Drawing.Point(0, 0);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(714, 33);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "REIMPRESION DE VOUCHERS";
			// 
			// ctlPanelTarjetas1
			// 
			this.ctlPanelTarjetas1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlPanelTarjetas1.Location = new System.Drawing.Point(0, 0);
			this.ctlPanelTarjetas1.Name = "ctlPanelTarjetas1";
			this.ctlPanelTarjetas1.Pro_Conexion = null;
			this.ctlPanelTarjetas1.Pro_Filtro = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
			this.ctlPanelTarjetas1.Pro_Sucursal = null;
			this.ctlPanelTarjetas1.Size = new System.Drawing.Size(1651, 571);
			this.ctlPanelTarjetas1.TabIndex = 0;
			// 
			// popupRecordatorio
			// 
			this.popupRecordatorio.Controls.Add(this.flyoutPanelControl1);
			this.popupRecordatorio.Location = new System.Drawing.Point(191, 70);
			this.popupRecordatorio.Name = "popupRecordatorio";
			this.popupRecordatorio.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
			this.popupRecordatorio.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Fade;
			this.popupRecordatorio.OwnerControl = this;
			this.popupRecordatorio.Size = new System.Drawing.Size(959, 446);
			this.popupRecordatorio.TabIndex = 2;
			// 
			// flyoutPanelControl1
			// 
			this.flyoutPanelControl1.Controls.Add(this.ctl_RecordatorioEntrega1);
			this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flyoutPanelControl1.FlyoutPanel = this.popupRecordatorio;
			this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
			this.flyoutPanelControl1.Name = "flyoutPanelControl1";
			this.flyoutPanelControl1.Size = new System.Drawing.Size(959, 446);
			this.flyoutPanelControl1.TabIndex = 0;
			// 
			// ctl_RecordatorioEntrega1
			// 
			this.ctl_RecordatorioEntrega1.BackColor = System.Drawing.Color.White;
			this.ctl_RecordatorioEntrega1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctl_RecordatorioEntrega1.Location = new System.Drawing.Point(2, 2);
			this.ctl_RecordatorioEntrega1.Name = "ctl_RecordatorioEntrega1";
			this.ctl_RecordatorioEntrega1.Pro_CodigoEmpleado = null;
			this.ctl_RecordatorioEntrega1.Pro_pgsConnection = null;
			this.ctl_RecordatorioEntrega1.Pro_Sucursal = null;
			this.ctl_RecordatorioEntrega1.Pro_TipoRecordatorio = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_RecordatorioEntrega.tipo_recordatorio.TODOS;
			this.ctl_RecordatorioEntrega1.Size = new System.Drawing.Size(955, 442);
			this.ctl_RecordatorioEntrega1.TabIndex = 1;
			// 
			// pageDetalleDocumento
			// 
			this.pageDetalleDocumento.Caption = "pageDetalleDocumento";
			this.pageDetalleDocumento.Controls.Add(this.ctlDetalleDocumentos1);
			this.pageDetalleDocumento.Name = "pageDetalleDocumento";
			this.pageDetalleDocumento.Size = new System.Drawing.Size(1651, 571);
			// 
			// ctlDetalleDocumentos1
			// 
			this.ctlDetalleDocumentos1.BackColor = System.Drawing.Color.White;
			this.ctlDetalleDocumentos1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlDetalleDocumentos1.Location = new System.Drawing.Point(0, 0);
			this.ctlDetalleDocumentos1.Name = "ctlDetalleDocumentos1";
			this.ctlDetalleDocumentos1.Padding = new System.Windows.Forms.Padding(5);
			this.ctlDetalleDocumentos1.Pro_Autorizacion_Reimprimir_Voucher = false;
			this.ctlDetalleDocumentos1.Pro_CodigoEmpleado = null;
			this.ctlDetalleDocumentos1.Pro_Conexion = null;
			this.ctlDetalleDocumentos1.Pro_NumeroDocumento = null;
			this.ctlDetalleDocumentos1.Pro_EntregadoCompletamente = false;
			this.ctlDetalleDocumentos1.Pro_EsperaRequisiciones = false;
			this.ctlDetalleDocumentos1.Pro_Filtro = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
			this.ctlDetalleDocumentos1.Pro_HayAdvertencias = false;
			this.ctlDetalleDocumentos1.Pro_idEstadoDisponibilidadEntrega = 0;
			this.ctlDetalleDocumentos1.Pro_NumeroRequisicion = 0;
			this.ctlDetalleDocumentos1.Pro_Puede_EnviarDomicilio = false;
			this.ctlDetalleDocumentos1.Pro_Sucursal = null;
			this.ctlDetalleDocumentos1.Pro_TieneFacturaAsociada = false;
			this.ctlDetalleDocumentos1.Pro_Usuario = null;
			this.ctlDetalleDocumentos1.Size = new System.Drawing.Size(1651, 571);
			this.ctlDetalleDocumentos1.TabIndex = 0;
			// 
			// PageEntregaTaller
			// 
			this.PageEntregaTaller.Caption = "PageEntregaTaller";
			this.PageEntregaTaller.Controls.Add(this.ctl_EntregaTaller1);
			this.PageEntregaTaller.Name = "PageEntregaTaller";
			this.PageEntregaTaller.Size = new System.Drawing.Size(1651, 571);
			// 
			// ctl_EntregaTaller1
			// 
			this.ctl_EntregaTaller1.BackColor = System.Drawing.Color.White;
			this.ctl_EntregaTaller1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctl_EntregaTaller1.Location = new System.Drawing.Point(0, 0);
			this.ctl_EntregaTaller1.Name = "ctl_EntregaTaller1";
			this.ctl_EntregaTaller1.Pro_EmpleadoLogin = null;
			this.ctl_EntregaTaller1.Pro_pgsConnection = null;
			this.ctl_EntregaTaller1.Pro_Sucursal = null;
			this.ctl_EntregaTaller1.Size = new System.Drawing.Size(1651, 571);
			this.ctl_EntregaTaller1.TabIndex = 0;
			// 
			// pageRecibirCompra
			// 
			this.pageRecibirCompra.Caption = "pageRecibirCompra";
			this.pageRecibirCompra.Controls.Add(this.ctl_EntregaTallerCompra1);
			this.pageRecibirCompra.Name = "pageRecibirCompra";
			this.pageRecibirCompra.Size = new System.Drawing.Size(1651, 571);
			// 
			// ctl_EntregaTallerCompra1
			// 
			this.ctl_EntregaTallerCompra1.BackColor = System.Drawing.Color.White;
			this.ctl_EntregaTallerCompra1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctl_EntregaTallerCompra1.Location = new System.Drawing.Point(0, 0);
			this.ctl_EntregaTallerCompra1.Name = "ctl_EntregaTallerCompra1";
			this.ctl_EntregaTallerCompra1.Pro_CodigoEmpleado = null;
			this.ctl_EntregaTallerCompra1.Pro_pgsConnection = null;
			this.ctl_EntregaTallerCompra1.Pro_Sucursal = null;
			this.ctl_EntregaTallerCompra1.Size = new System.Drawing.Size(1651, 571);
			this.ctl_EntregaTallerCompra1.TabIndex = 0;
			// 
			// PageRefacturasAndDevoluciones
			// 
			this.PageRefacturasAndDevoluciones.Caption = "PageRefacturasAndDevoluciones";
			this.PageRefacturasAndDevoluciones.Controls.Add(this.ctl_EntregaRefacturaAndDevoluciones1);
			this.PageRefacturasAndDevoluciones.Name = "PageRefacturasAndDevoluciones";
			this.PageRefacturasAndDevoluciones.Size = new System.Drawing.Size(1651, 571);
			// 
			// ctl_EntregaRefacturaAndDevoluciones1
			// 
			this.ctl_EntregaRefacturaAndDevoluciones1.BackColor = System.Drawing.Color.White;
			this.ctl_EntregaRefacturaAndDevoluciones1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctl_EntregaRefacturaAndDevoluciones1.Location = new System.Drawing.Point(0, 0);
			this.ctl_EntregaRefacturaAndDevoluciones1.Name = "ctl_EntregaRefacturaAndDevoluciones1";
			this.ctl_EntregaRefacturaAndDevoluciones1.Padding = new System.Windows.Forms.Padding(5);
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_CD_TieneNotaCredito = false;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_CodigoEmpleado = null;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_ControlActivo = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevoluciones.TipoControl.NINGUNO;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_CuadranTotales = false;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_EntregadoCompletamente = false;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_pgsConnection = null;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_RefacturaCerrada = false;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_RefacturaDevolucionCompletada = false;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_RefacturaHabilitarEntrega = false;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_Sucursal = null;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_TipoEntrega = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
			this.ctl_EntregaRefacturaAndDevoluciones1.Pro_TipoFactura = 0;
			this.ctl_EntregaRefacturaAndDevoluciones1.Size = new System.Drawing.Size(1651, 571);
			this.ctl_EntregaRefacturaAndDevoluciones1.TabIndex = 0;
			// 
			// pageCrearCajaMaestra
			// 
			this.pageCrearCajaMaestra.Caption = "pageCrearCajaMaestra";
			this.pageCrearCajaMaestra.Controls.Add(this.ctlLecturasCajaMaestra1);
			this.pageCrearCajaMaestra.Name = "pageCrearCajaMaestra";
			this.pageCrearCajaMaestra.Size = new System.Drawing.Size(1651, 571);
			// 
			// ctlLecturasCajaMaestra1
			// 
			this.ctlLecturasCajaMaestra1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlLecturasCajaMaestra1.Location = new System.Drawing.Point(0, 0);
			this.ctlLecturasCajaMaestra1.Name = "ctlLecturasCajaMaestra1";
			this.ctlLecturasCajaMaestra1.Pro_CodigoEmpleado = null;
			this.ctlLecturasCajaMaestra1.Pro_Conexion = null;
			this.ctlLecturasCajaMaestra1.Pro_Id_Caja = 0;
			this.ctlLecturasCajaMaestra1.Pro_Numero_Caja = 0;
			this.ctlLecturasCajaMaestra1.Pro_Numero_Factura = null;
			this.ctlLecturasCajaMaestra1.Pro_Sucursal = null;
			this.ctlLecturasCajaMaestra1.Size = new System.Drawing.Size(1651, 571);
			this.ctlLecturasCajaMaestra1.TabIndex = 0;
			// 
			// pageGuiaTransporte
			// 
			this.pageGuiaTransporte.Caption = "pageGuiaTransporte";
			this.pageGuiaTransporte.Controls.Add(this.ctlGuiaDeTransporte1);
			this.pageGuiaTransporte.Name = "pageGuiaTransporte";
			this.pageGuiaTransporte.Size = new System.Drawing.Size(1651, 571);
			// 
			// ctlGuiaDeTransporte1
			// 
			this.ctlGuiaDeTransporte1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlGuiaDeTransporte1.Location = new System.Drawing.Point(0, 0);
			this.ctlGuiaDeTransporte1.Name = "ctlGuiaDeTransporte1";
			this.ctlGuiaDeTransporte1.Pro_CodigoEmpleado = null;
			this.ctlGuiaDeTransporte1.Pro_Conexion = null;
			this.ctlGuiaDeTransporte1.Pro_Sucursal = null;
			this.ctlGuiaDeTransporte1.Size = new System.Drawing.Size(1651, 571);
			this.ctlGuiaDeTransporte1.TabIndex = 0;
			// 
			// ctlEncabezadoFusibles1
			// 
			this.ctlEncabezadoFusibles1.BackColor = System.Drawing.Color.White;
			this.ctlEncabezadoFusibles1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctlEncabezadoFusibles1.Location = new System.Drawing.Point(5, 5);
			this.ctlEncabezadoFusibles1.Name = "ctlEncabezadoFusibles1";
			this.ctlEncabezadoFusibles1.Padding = new System.Windows.Forms.Padding(5);
			this.ctlEncabezadoFusibles1.Pro_CodigoEmpleado = null;
			this.ctlEncabezadoFusibles1.Pro_Conexion = null;
			this.ctlEncabezadoFusibles1.Pro_Filtro = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
			this.ctlEncabezadoFusibles1.Pro_Sucursal = null;
			this.ctlEncabezadoFusibles1.Pro_Usuario = null;
			this.ctlEncabezadoFusibles1.Size = new System.Drawing.Size(1651, 103);
			this.ctlEncabezadoFusibles1.TabIndex = 0;
			// 
			// splashScreenManager1
			// 
			this.splashScreenManager1.ClosingDelay = 500;
			// 
			// ctlContenedorPrincipal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.NavigationPrincipal);
			this.Controls.Add(this.pnlInferior);
			this.Controls.Add(this.ctlEncabezadoFusibles1);
			this.Name = "ctlContenedorPrincipal";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Size = new System.Drawing.Size(1661, 747);
			this.pnlInferior.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NavigationPrincipal)).EndInit();
			this.NavigationPrincipal.ResumeLayout(false);
			this.PageTarjetas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupEntregaRepuestosPlay)).EndInit();
			this.popupEntregaRepuestosPlay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
			this.flyoutPanelControl2.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEntregaTaller1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPlayTecnicos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdVerCarretilla)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEstaPrueba)).EndInit();
			this.panel28.ResumeLayout(false);
			this.panel27.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrarPopupPlayTecnicos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupVerUltimasImpresionesVoucher)).EndInit();
			this.popupVerUltimasImpresionesVoucher.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).EndInit();
			this.flyoutPanelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcImpresionVouchers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvImpresionVouchers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdImprimir)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrarPopupUltimasImpresiones.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupRecordatorio)).EndInit();
			this.popupRecordatorio.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
			this.flyoutPanelControl1.ResumeLayout(false);
			this.pageDetalleDocumento.ResumeLayout(false);
			this.PageEntregaTaller.ResumeLayout(false);
			this.pageRecibirCompra.ResumeLayout(false);
			this.PageRefacturasAndDevoluciones.ResumeLayout(false);
			this.pageCrearCajaMaestra.ResumeLayout(false);
			this.pageGuiaTransporte.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private ctlEncabezadoFusibles ctlEncabezadoFusibles1;
		private System.Windows.Forms.Panel pnlInferior;
		public ctlLecturas_Notificaciones ctlLecturas_Notificaciones1;
		private DevExpress.XtraBars.Navigation.NavigationFrame NavigationPrincipal;
		private DevExpress.XtraBars.Navigation.NavigationPage PageTarjetas;
		private DevExpress.XtraBars.Navigation.NavigationPage pageDetalleDocumento;
		private ctlPanelTarjetas ctlPanelTarjetas1;
		private DevExpress.Utils.FlyoutPanel popupRecordatorio;
		private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
		private ctl_RecordatorioEntrega ctl_RecordatorioEntrega1;
		private ctlDetalleDocumentos ctlDetalleDocumentos1;
		private DevExpress.XtraBars.Navigation.NavigationPage PageEntregaTaller;
		private ctl_EntregaTaller ctl_EntregaTaller1;
		private DevExpress.Utils.FlyoutPanel popupEntregaRepuestosPlay;
		private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
		private System.Windows.Forms.Panel panel26;
		private DevExpress.XtraGrid.GridControl gridControl3;
		private DevExpress.XtraGrid.Views.Grid.GridView gridPlayTecnicos;
		private DevExpress.XtraGrid.Columns.GridColumn colcono1;
		private DevExpress.XtraGrid.Columns.GridColumn colnombre_mecanico;
		private DevExpress.XtraGrid.Columns.GridColumn colcantidad_productos;
		private System.Windows.Forms.Panel panel28;
		private DevExpress.XtraEditors.SimpleButton cmdImprimirConos;
		private System.Windows.Forms.Panel panel27;
		private DevExpress.XtraEditors.PictureEdit cmdCerrarPopupPlayTecnicos;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DataSet.dsEntregaTaller dsEntregaTaller1;
		private DevExpress.XtraBars.Navigation.NavigationPage pageRecibirCompra;
		private ctl_EntregaTallerCompra ctl_EntregaTallerCompra1;
		private DevExpress.XtraBars.Navigation.NavigationPage PageRefacturasAndDevoluciones;
		private ctl_EntregaRefacturaAndDevoluciones ctl_EntregaRefacturaAndDevoluciones1;
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdVerCarretilla;
		private DevExpress.XtraEditors.SimpleButton cmdVerCarretillaConos;
		private DevExpress.Utils.FlyoutPanel popupVerUltimasImpresionesVoucher;
		private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl3;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.PictureEdit cmdCerrarPopupUltimasImpresiones;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.GridControl gcImpresionVouchers;
		private DevExpress.XtraGrid.Views.Grid.GridView gvImpresionVouchers;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colid_registro;
		private DevExpress.XtraGrid.Columns.GridColumn coldocumento;
		private DevExpress.XtraGrid.Columns.GridColumn colvendedor;
		private DevExpress.XtraGrid.Columns.GridColumn coltipo_solicitud;
		private DevExpress.XtraGrid.Columns.GridColumn colfecha;
		private DevExpress.XtraGrid.Columns.GridColumn colimg_imprimir;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdImprimir;
		private DevExpress.XtraGrid.Columns.GridColumn coltecnicos_esta_almorzando;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn coltecnicos_esta_prueba;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstaPrueba;
        private DevExpress.XtraBars.Navigation.NavigationPage pageCrearCajaMaestra;
        private ctlLecturasCajaMaestra ctlLecturasCajaMaestra1;
        private DevExpress.XtraBars.Navigation.NavigationPage pageGuiaTransporte;
        private ctlGuiaDeTransporte ctlGuiaDeTransporte1;
    }
}
