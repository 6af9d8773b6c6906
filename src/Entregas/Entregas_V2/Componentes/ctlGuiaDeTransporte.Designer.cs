namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlGuiaDeTransporte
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGuiaDeTransporte));
            this.gvDetalleLecturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnombre_empleado_entregas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_leida1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsucursal_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_disponibilidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCajas = new DevExpress.XtraGrid.GridControl();
            this.gvDetalleDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colestado_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picEstadoLectura = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colcaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFotos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.navGuiaTransporte = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageGuia1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pageGuia2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelIdentificacionRecibe = new System.Windows.Forms.Panel();
            this.btnCrearGuia = new System.Windows.Forms.Button();
            this.txtNombreRecibeGuia = new System.Windows.Forms.TextBox();
            this.txtIdentificacion = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelRutero = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblFechaRecibio = new System.Windows.Forms.Label();
            this.lblNombreRecibio = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMensajeRutero = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ctlClienteDireccionEnvioDomicilio1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlClienteDireccionEnvioDomicilio();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleLecturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCajas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEstadoLectura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGuiaTransporte)).BeginInit();
            this.navGuiaTransporte.SuspendLayout();
            this.pageGuia1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pageGuia2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelIdentificacionRecibe.SuspendLayout();
            this.panelRutero.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvDetalleLecturas
            // 
            this.gvDetalleLecturas.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvDetalleLecturas.Appearance.Row.Options.UseFont = true;
            this.gvDetalleLecturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnombre_empleado_entregas,
            this.colfecha_lectura,
            this.colcantidad_leida1,
            this.coltipo_lectura,
            this.colsucursal_lectura,
            this.coldescripcion_disponibilidad});
            this.gvDetalleLecturas.GridControl = this.gridCajas;
            this.gvDetalleLecturas.Name = "gvDetalleLecturas";
            this.gvDetalleLecturas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvDetalleLecturas.OptionsView.ShowColumnHeaders = false;
            this.gvDetalleLecturas.OptionsView.ShowDetailButtons = false;
            this.gvDetalleLecturas.OptionsView.ShowGroupPanel = false;
            this.gvDetalleLecturas.OptionsView.ShowIndicator = false;
            // 
            // colnombre_empleado_entregas
            // 
            this.colnombre_empleado_entregas.FieldName = "nombre_empleado_entregas";
            this.colnombre_empleado_entregas.MaxWidth = 300;
            this.colnombre_empleado_entregas.MinWidth = 300;
            this.colnombre_empleado_entregas.Name = "colnombre_empleado_entregas";
            this.colnombre_empleado_entregas.OptionsColumn.AllowEdit = false;
            this.colnombre_empleado_entregas.OptionsColumn.AllowFocus = false;
            this.colnombre_empleado_entregas.OptionsColumn.ReadOnly = true;
            this.colnombre_empleado_entregas.Visible = true;
            this.colnombre_empleado_entregas.VisibleIndex = 1;
            this.colnombre_empleado_entregas.Width = 300;
            // 
            // colfecha_lectura
            // 
            this.colfecha_lectura.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm tt";
            this.colfecha_lectura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfecha_lectura.FieldName = "fecha_lectura";
            this.colfecha_lectura.MaxWidth = 250;
            this.colfecha_lectura.MinWidth = 250;
            this.colfecha_lectura.Name = "colfecha_lectura";
            this.colfecha_lectura.OptionsColumn.AllowEdit = false;
            this.colfecha_lectura.OptionsColumn.AllowFocus = false;
            this.colfecha_lectura.OptionsColumn.ReadOnly = true;
            this.colfecha_lectura.Visible = true;
            this.colfecha_lectura.VisibleIndex = 2;
            this.colfecha_lectura.Width = 250;
            // 
            // colcantidad_leida1
            // 
            this.colcantidad_leida1.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_leida1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_leida1.FieldName = "cantidad_leida";
            this.colcantidad_leida1.MaxWidth = 80;
            this.colcantidad_leida1.MinWidth = 80;
            this.colcantidad_leida1.Name = "colcantidad_leida1";
            this.colcantidad_leida1.OptionsColumn.AllowEdit = false;
            this.colcantidad_leida1.OptionsColumn.AllowFocus = false;
            this.colcantidad_leida1.OptionsColumn.ReadOnly = true;
            this.colcantidad_leida1.Visible = true;
            this.colcantidad_leida1.VisibleIndex = 3;
            this.colcantidad_leida1.Width = 80;
            // 
            // coltipo_lectura
            // 
            this.coltipo_lectura.FieldName = "tipo_lectura";
            this.coltipo_lectura.MaxWidth = 150;
            this.coltipo_lectura.MinWidth = 150;
            this.coltipo_lectura.Name = "coltipo_lectura";
            this.coltipo_lectura.OptionsColumn.AllowEdit = false;
            this.coltipo_lectura.OptionsColumn.AllowFocus = false;
            this.coltipo_lectura.Visible = true;
            this.coltipo_lectura.VisibleIndex = 0;
            this.coltipo_lectura.Width = 150;
            // 
            // colsucursal_lectura
            // 
            this.colsucursal_lectura.Caption = "SUCURSAL";
            this.colsucursal_lectura.FieldName = "sucursal_lectura";
            this.colsucursal_lectura.MaxWidth = 80;
            this.colsucursal_lectura.MinWidth = 80;
            this.colsucursal_lectura.Name = "colsucursal_lectura";
            this.colsucursal_lectura.OptionsColumn.AllowEdit = false;
            this.colsucursal_lectura.OptionsColumn.AllowFocus = false;
            this.colsucursal_lectura.Visible = true;
            this.colsucursal_lectura.VisibleIndex = 4;
            this.colsucursal_lectura.Width = 80;
            // 
            // coldescripcion_disponibilidad
            // 
            this.coldescripcion_disponibilidad.Caption = "DISPONIBILIDAD";
            this.coldescripcion_disponibilidad.FieldName = "descripcion_disponibilidad";
            this.coldescripcion_disponibilidad.Name = "coldescripcion_disponibilidad";
            this.coldescripcion_disponibilidad.OptionsColumn.AllowEdit = false;
            this.coldescripcion_disponibilidad.OptionsColumn.AllowFocus = false;
            this.coldescripcion_disponibilidad.OptionsColumn.ReadOnly = true;
            this.coldescripcion_disponibilidad.Visible = true;
            this.coldescripcion_disponibilidad.VisibleIndex = 5;
            // 
            // gridCajas
            // 
            this.gridCajas.DataMember = "dtEntregas";
            this.gridCajas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDetalleLecturas;
            gridLevelNode1.RelationName = "dtEntregas_dtDetalleLecturas";
            this.gridCajas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCajas.Location = new System.Drawing.Point(0, 0);
            this.gridCajas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCajas.MainView = this.gvDetalleDocumento;
            this.gridCajas.Name = "gridCajas";
            this.gridCajas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picEstadoLectura,
            this.chkFotos});
            this.gridCajas.Size = new System.Drawing.Size(200, 611);
            this.gridCajas.TabIndex = 5;
            this.gridCajas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetalleDocumento,
            this.gvDetalleLecturas});
            // 
            // gvDetalleDocumento
            // 
            this.gvDetalleDocumento.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.gvDetalleDocumento.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDetalleDocumento.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.gvDetalleDocumento.Appearance.Row.Options.UseFont = true;
            this.gvDetalleDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colestado_lectura,
            this.colcaja});
            this.gvDetalleDocumento.GridControl = this.gridCajas;
            this.gvDetalleDocumento.Name = "gvDetalleDocumento";
            this.gvDetalleDocumento.OptionsDetail.ShowDetailTabs = false;
            this.gvDetalleDocumento.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvDetalleDocumento.OptionsView.ShowDetailButtons = false;
            this.gvDetalleDocumento.OptionsView.ShowGroupPanel = false;
            this.gvDetalleDocumento.OptionsView.ShowIndicator = false;
            this.gvDetalleDocumento.RowHeight = 35;
            // 
            // colestado_lectura
            // 
            this.colestado_lectura.AppearanceCell.BorderColor = System.Drawing.Color.White;
            this.colestado_lectura.AppearanceCell.Options.UseBorderColor = true;
            this.colestado_lectura.Caption = " ";
            this.colestado_lectura.ColumnEdit = this.picEstadoLectura;
            this.colestado_lectura.FieldName = "imagen";
            this.colestado_lectura.Name = "colestado_lectura";
            this.colestado_lectura.OptionsColumn.AllowEdit = false;
            this.colestado_lectura.OptionsColumn.AllowFocus = false;
            this.colestado_lectura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colestado_lectura.OptionsColumn.ReadOnly = true;
            this.colestado_lectura.Visible = true;
            this.colestado_lectura.VisibleIndex = 1;
            this.colestado_lectura.Width = 166;
            // 
            // picEstadoLectura
            // 
            this.picEstadoLectura.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.True;
            this.picEstadoLectura.AllowFocused = false;
            this.picEstadoLectura.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.picEstadoLectura.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.picEstadoLectura.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.picEstadoLectura.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEstadoLectura.Name = "picEstadoLectura";
            this.picEstadoLectura.NullText = " ";
            this.picEstadoLectura.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colcaja
            // 
            this.colcaja.AppearanceCell.BorderColor = System.Drawing.Color.White;
            this.colcaja.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.colcaja.AppearanceCell.Options.UseBorderColor = true;
            this.colcaja.AppearanceCell.Options.UseFont = true;
            this.colcaja.AppearanceCell.Options.UseTextOptions = true;
            this.colcaja.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcaja.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colcaja.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 24F);
            this.colcaja.AppearanceHeader.Options.UseFont = true;
            this.colcaja.AppearanceHeader.Options.UseTextOptions = true;
            this.colcaja.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcaja.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colcaja.Caption = "CAJA";
            this.colcaja.FieldName = "caja";
            this.colcaja.MinWidth = 120;
            this.colcaja.Name = "colcaja";
            this.colcaja.OptionsColumn.AllowEdit = false;
            this.colcaja.OptionsColumn.AllowFocus = false;
            this.colcaja.OptionsColumn.ReadOnly = true;
            this.colcaja.Visible = true;
            this.colcaja.VisibleIndex = 0;
            this.colcaja.Width = 542;
            // 
            // chkFotos
            // 
            this.chkFotos.AutoHeight = false;
            this.chkFotos.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkFotos.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("chkFotos.ImageOptions.ImageChecked")));
            this.chkFotos.Name = "chkFotos";
            this.chkFotos.NullText = " ";
            // 
            // navGuiaTransporte
            // 
            this.navGuiaTransporte.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.navGuiaTransporte.Controls.Add(this.pageGuia1);
            this.navGuiaTransporte.Controls.Add(this.pageGuia2);
            this.navGuiaTransporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navGuiaTransporte.Location = new System.Drawing.Point(0, 0);
            this.navGuiaTransporte.Name = "navGuiaTransporte";
            this.navGuiaTransporte.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageGuia1,
            this.pageGuia2});
            this.navGuiaTransporte.SelectedPage = this.pageGuia2;
            this.navGuiaTransporte.Size = new System.Drawing.Size(1320, 674);
            this.navGuiaTransporte.TabIndex = 0;
            this.navGuiaTransporte.Text = "navigationFrame1";
            // 
            // pageGuia1
            // 
            this.pageGuia1.Caption = "pageGuia1";
            this.pageGuia1.Controls.Add(this.panel1);
            this.pageGuia1.Name = "pageGuia1";
            this.pageGuia1.Size = new System.Drawing.Size(1320, 674);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(17, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 638);
            this.panel1.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(783, 638);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // pageGuia2
            // 
            this.pageGuia2.Controls.Add(this.panel2);
            this.pageGuia2.Controls.Add(this.lblMensajeRutero);
            this.pageGuia2.Controls.Add(this.panel6);
            this.pageGuia2.Controls.Add(this.ctlClienteDireccionEnvioDomicilio1);
            this.pageGuia2.Name = "pageGuia2";
            this.pageGuia2.Size = new System.Drawing.Size(1320, 674);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelIdentificacionRecibe);
            this.panel2.Controls.Add(this.panelRutero);
            this.panel2.Location = new System.Drawing.Point(250, 186);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(307, 484);
            this.panel2.TabIndex = 9;
            // 
            // panelIdentificacionRecibe
            // 
            this.panelIdentificacionRecibe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIdentificacionRecibe.Controls.Add(this.btnCrearGuia);
            this.panelIdentificacionRecibe.Controls.Add(this.txtNombreRecibeGuia);
            this.panelIdentificacionRecibe.Controls.Add(this.txtIdentificacion);
            this.panelIdentificacionRecibe.Controls.Add(this.label6);
            this.panelIdentificacionRecibe.Controls.Add(this.label5);
            this.panelIdentificacionRecibe.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIdentificacionRecibe.Location = new System.Drawing.Point(0, 284);
            this.panelIdentificacionRecibe.Name = "panelIdentificacionRecibe";
            this.panelIdentificacionRecibe.Size = new System.Drawing.Size(307, 181);
            this.panelIdentificacionRecibe.TabIndex = 5;
            this.panelIdentificacionRecibe.Visible = false;
            // 
            // btnCrearGuia
            // 
            this.btnCrearGuia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrearGuia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCrearGuia.Image = global::Galnelin.Bodega.Properties.Resources.check_bueno;
            this.btnCrearGuia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrearGuia.Location = new System.Drawing.Point(22, 124);
            this.btnCrearGuia.Name = "btnCrearGuia";
            this.btnCrearGuia.Size = new System.Drawing.Size(261, 43);
            this.btnCrearGuia.TabIndex = 4;
            this.btnCrearGuia.Text = "Crear Guia";
            this.btnCrearGuia.UseVisualStyleBackColor = true;
            this.btnCrearGuia.Click += new System.EventHandler(this.btnCrearGuia_Click);
            // 
            // txtNombreRecibeGuia
            // 
            this.txtNombreRecibeGuia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreRecibeGuia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreRecibeGuia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreRecibeGuia.Location = new System.Drawing.Point(22, 86);
            this.txtNombreRecibeGuia.Name = "txtNombreRecibeGuia";
            this.txtNombreRecibeGuia.Size = new System.Drawing.Size(261, 23);
            this.txtNombreRecibeGuia.TabIndex = 3;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdentificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificacion.Location = new System.Drawing.Point(22, 34);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(261, 23);
            this.txtIdentificacion.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(20, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(168, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "NOMBRE QUIEN RECIBE";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(20, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "IDENTIFICACION";
            // 
            // panelRutero
            // 
            this.panelRutero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRutero.Controls.Add(this.panel5);
            this.panelRutero.Controls.Add(this.panel4);
            this.panelRutero.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRutero.Location = new System.Drawing.Point(0, 0);
            this.panelRutero.Name = "panelRutero";
            this.panelRutero.Size = new System.Drawing.Size(307, 284);
            this.panelRutero.TabIndex = 4;
            this.panelRutero.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblFechaRecibio);
            this.panel5.Controls.Add(this.lblNombreRecibio);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 186);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(305, 96);
            this.panel5.TabIndex = 1;
            // 
            // lblFechaRecibio
            // 
            this.lblFechaRecibio.AutoSize = true;
            this.lblFechaRecibio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaRecibio.Location = new System.Drawing.Point(15, 67);
            this.lblFechaRecibio.Name = "lblFechaRecibio";
            this.lblFechaRecibio.Size = new System.Drawing.Size(144, 17);
            this.lblFechaRecibio.TabIndex = 2;
            this.lblFechaRecibio.Text = "25/05/2021 10:25 AM";
            // 
            // lblNombreRecibio
            // 
            this.lblNombreRecibio.AutoSize = true;
            this.lblNombreRecibio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreRecibio.Location = new System.Drawing.Point(15, 39);
            this.lblNombreRecibio.Name = "lblNombreRecibio";
            this.lblNombreRecibio.Size = new System.Drawing.Size(195, 20);
            this.lblNombreRecibio.TabIndex = 1;
            this.lblNombreRecibio.Text = "JUAN PEREZ LOPEZ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "ENTREGADO A:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(305, 186);
            this.panel4.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Galnelin.Bodega.Properties.Resources.check_bueno;
            this.pictureBox2.Location = new System.Drawing.Point(265, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(36, 31);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Galnelin.Bodega.Properties.Resources.delivery_man;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(305, 186);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblMensajeRutero
            // 
            this.lblMensajeRutero.AutoSize = true;
            this.lblMensajeRutero.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeRutero.ForeColor = System.Drawing.Color.Green;
            this.lblMensajeRutero.Location = new System.Drawing.Point(32, 131);
            this.lblMensajeRutero.Name = "lblMensajeRutero";
            this.lblMensajeRutero.Size = new System.Drawing.Size(735, 20);
            this.lblMensajeRutero.TabIndex = 8;
            this.lblMensajeRutero.Text = "ESCANEE EL CODIGO DEL RUTERO O DIGITE LA IDENTIFICACION DE QUIEN RECIBE LA GUIA";
            this.lblMensajeRutero.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel6.AutoScroll = true;
            this.panel6.Controls.Add(this.gridCajas);
            this.panel6.Location = new System.Drawing.Point(821, 21);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(200, 611);
            this.panel6.TabIndex = 6;
            // 
            // ctlClienteDireccionEnvioDomicilio1
            // 
            this.ctlClienteDireccionEnvioDomicilio1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctlClienteDireccionEnvioDomicilio1.Location = new System.Drawing.Point(21, 21);
            this.ctlClienteDireccionEnvioDomicilio1.Name = "ctlClienteDireccionEnvioDomicilio1";
            this.ctlClienteDireccionEnvioDomicilio1.Pro_id_direccion = 0;
            this.ctlClienteDireccionEnvioDomicilio1.Size = new System.Drawing.Size(756, 87);
            this.ctlClienteDireccionEnvioDomicilio1.TabIndex = 1;
            // 
            // ctlGuiaDeTransporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navGuiaTransporte);
            this.Name = "ctlGuiaDeTransporte";
            this.Size = new System.Drawing.Size(1320, 674);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleLecturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCajas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEstadoLectura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGuiaTransporte)).EndInit();
            this.navGuiaTransporte.ResumeLayout(false);
            this.pageGuia1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pageGuia2.ResumeLayout(false);
            this.pageGuia2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelIdentificacionRecibe.ResumeLayout(false);
            this.panelIdentificacionRecibe.PerformLayout();
            this.panelRutero.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationFrame navGuiaTransporte;
        private DevExpress.XtraBars.Navigation.NavigationPage pageGuia1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraBars.Navigation.NavigationPage pageGuia2;
        private Componentes.ctlClienteDireccionEnvioDomicilio ctlClienteDireccionEnvioDomicilio1;
        private System.Windows.Forms.Panel panelRutero;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblFechaRecibio;
        private System.Windows.Forms.Label lblNombreRecibio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridCajas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetalleLecturas;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre_empleado_entregas;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha_lectura;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad_leida1;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo_lectura;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal_lectura;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_disponibilidad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetalleDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colestado_lectura;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picEstadoLectura;
        private DevExpress.XtraGrid.Columns.GridColumn colcaja;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFotos;
        private System.Windows.Forms.Label lblMensajeRutero;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelIdentificacionRecibe;
        private System.Windows.Forms.TextBox txtNombreRecibeGuia;
        private System.Windows.Forms.TextBox txtIdentificacion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnCrearGuia;
    }
}
