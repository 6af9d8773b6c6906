// Designer part of ctl_EntregaTaller (no designer code came with src; ctl_EntregaTaller.Designer.cs is an empty part): creates, lays out and wires the controls declared in ctl_EntregaTaller.cs.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctl_EntregaTaller
    {
        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Builds the control tree, which has four parts: a read-only work-order header; a left
        /// column of tiles wired to click handlers; a navigation frame whose three pages show the
        /// cone's products with a per-product history level, the cart lines and a tracking control;
        /// and a reprint flyout whose lookups bind to two dsEntregaTaller1 tables. Initialization
        /// and layout are suspended first and resumed only once the controls are configured and
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCono = new DevExpress.XtraEditors.TextEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNombreCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAsesor = new DevExpress.XtraEditors.TextEdit();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEspecificacionVehiculo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFechaIngreso = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdVerResumen = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmdVerCarretilla = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panel41 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panelEntregaLlaves = new System.Windows.Forms.Panel();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.pnlReimpresionCarretilla = new System.Windows.Forms.Panel();
            this.cmdReimprimir = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.PageResumenProductos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridProductosCono = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_presupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid_presupuesto_detalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_solicitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_entregada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfotos1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFoto = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridHistorialProducto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colempleado_entrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempleado_taller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PageCarretilla = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panel24 = new System.Windows.Forms.Panel();
            this.lblTituloCarretilla = new DevExpress.XtraEditors.LabelControl();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.lblUsuarioCarretilla = new DevExpress.XtraEditors.LabelControl();
            this.chkUsuarioCarretilla = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridCarretilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcampo_unico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigoproducto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescipcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_solicitida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_enviar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_entregada_en_taller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_devuelta_entregas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_diferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfotos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFotos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panelCrearCarretilla = new System.Windows.Forms.Panel();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panelCarretillaLiberador = new System.Windows.Forms.Panel();
            this.cmdLiberarCarretilla = new DevExpress.XtraEditors.PictureEdit();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.PageTracking = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctlTrackingRepuesto1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlTrackingRepuesto();
            this.popupReimprimirCarretilla = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.picCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.glCarretilla = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_carretilla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre_responsable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha_liberacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.glUsuarioAutoriza = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtContrasenia = new DevExpress.XtraEditors.TextEdit();
            this.cmdImprimir = new DevExpress.XtraEditors.PictureEdit();
            this.dsEntregaTaller1 = new Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaTaller();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosCono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorialProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarretilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupReimprimirCarretilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glCarretilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glUsuarioAutoriza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContrasenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsesor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecificacionVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsuarioCarretilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaTaller1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerResumen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerCarretilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReimprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLiberarCarretilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImprimir.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panelEntregaLlaves.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel33.SuspendLayout();
            this.pnlReimpresionCarretilla.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panelCrearCarretilla.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panelCarretillaLiberador.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel19.SuspendLayout();
            this.navigationFrame1.SuspendLayout();
            this.PageResumenProductos.SuspendLayout();
            this.PageCarretilla.SuspendLayout();
            this.PageTracking.SuspendLayout();
            this.popupReimprimirCarretilla.SuspendLayout();
            this.flyoutPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsEntregaTaller1
            // 
            this.dsEntregaTaller1.DataSetName = "dsEntregaTaller";
            // 
            // bindingSource1 (carts that can be reprinted)
            // 
            this.bindingSource1.DataMember = "dtReimprimirCarretilla";
            this.bindingSource1.DataSource = this.dsEntregaTaller1;
            // 
            // bindingSource2 (employees allowed to authorise a reprint)
            // 
            this.bindingSource2.DataMember = "dtNivelAutorizacionReimprimirCarretilla";
            this.bindingSource2.DataSource = this.dsEntregaTaller1;
            // 
            // panel1 (work order header)
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            this.panel1.Size = new System.Drawing.Size(1000, 64);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pictureEdit1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Name = "panel8";
            this.panel8.TabIndex = 1;
            this.panel8.Size = new System.Drawing.Size(64, 64);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = null;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = " ";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(64, 48);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 0;
            // 
            // panel2 (cone)
            // 
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.txtCono);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 0;
            this.panel2.Size = new System.Drawing.Size(150, 64);
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "CONO";
            this.labelControl1.Location = new System.Drawing.Point(8, 6);
            // 
            // txtCono
            // 
            this.txtCono.Location = new System.Drawing.Point(8, 22);
            this.txtCono.Name = "txtCono";
            this.txtCono.TabIndex = 1;
            this.txtCono.Size = new System.Drawing.Size(130, 22);
            this.txtCono.Properties.ReadOnly = true;
            // 
            // panel6 (client and adviser)
            // 
            this.panel6.Controls.Add(this.labelControl2);
            this.panel6.Controls.Add(this.txtNombreCliente);
            this.panel6.Controls.Add(this.labelControl14);
            this.panel6.Controls.Add(this.txtAsesor);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Name = "panel6";
            this.panel6.TabIndex = 1;
            this.panel6.Size = new System.Drawing.Size(430, 64);
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "CLIENTE";
            this.labelControl2.Location = new System.Drawing.Point(8, 6);
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Location = new System.Drawing.Point(8, 22);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.TabIndex = 1;
            this.txtNombreCliente.Size = new System.Drawing.Size(260, 22);
            this.txtNombreCliente.Properties.ReadOnly = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "ASESOR";
            this.labelControl14.Location = new System.Drawing.Point(276, 6);
            // 
            // txtAsesor
            // 
            this.txtAsesor.Location = new System.Drawing.Point(276, 22);
            this.txtAsesor.Name = "txtAsesor";
            this.txtAsesor.TabIndex = 3;
            this.txtAsesor.Size = new System.Drawing.Size(146, 22);
            this.txtAsesor.Properties.ReadOnly = true;
            // 
            // panel7 (vehicle and date in)
            // 
            this.panel7.Controls.Add(this.labelControl5);
            this.panel7.Controls.Add(this.txtEspecificacionVehiculo);
            this.panel7.Controls.Add(this.labelControl4);
            this.panel7.Controls.Add(this.txtFechaIngreso);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "VEHÍCULO";
            this.labelControl5.Location = new System.Drawing.Point(8, 6);
            // 
            // txtEspecificacionVehiculo
            // 
            this.txtEspecificacionVehiculo.Location = new System.Drawing.Point(8, 22);
            this.txtEspecificacionVehiculo.Name = "txtEspecificacionVehiculo";
            this.txtEspecificacionVehiculo.TabIndex = 1;
            this.txtEspecificacionVehiculo.Size = new System.Drawing.Size(260, 22);
            this.txtEspecificacionVehiculo.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "FECHA INGRESO";
            this.labelControl4.Location = new System.Drawing.Point(276, 6);
            // 
            // txtFechaIngreso
            // 
            this.txtFechaIngreso.Location = new System.Drawing.Point(276, 22);
            this.txtFechaIngreso.Name = "txtFechaIngreso";
            this.txtFechaIngreso.TabIndex = 3;
            this.txtFechaIngreso.Size = new System.Drawing.Size(130, 22);
            this.txtFechaIngreso.Properties.ReadOnly = true;
            // 
            // panel3 (navigation tiles)
            // 
            this.panel3.Controls.Add(this.pnlReimpresionCarretilla);
            this.panel3.Controls.Add(this.panelEntregaLlaves);
            this.panel3.Controls.Add(this.panel40);
            this.panel3.Controls.Add(this.panel14);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 1;
            this.panel3.Size = new System.Drawing.Size(170, 536);
            // 
            // panel9 (tile)
            // 
            this.panel9.Controls.Add(this.labelControl6);
            this.panel9.Controls.Add(this.cmdVerResumen);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.panel13);
            this.panel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Name = "panel9";
            this.panel9.TabIndex = 0;
            this.panel9.Size = new System.Drawing.Size(170, 52);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "RESUMEN";
            // 
            // cmdVerResumen
            // 
            this.cmdVerResumen.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdVerResumen.EditValue = null;
            this.cmdVerResumen.Name = "cmdVerResumen";
            this.cmdVerResumen.TabIndex = 1;
            this.cmdVerResumen.Properties.AllowFocused = false;
            this.cmdVerResumen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdVerResumen.Properties.NullText = " ";
            this.cmdVerResumen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdVerResumen.Size = new System.Drawing.Size(48, 48);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Name = "panel10";
            this.panel10.TabIndex = 2;
            this.panel10.Size = new System.Drawing.Size(1, 1);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Name = "panel11";
            this.panel11.TabIndex = 3;
            this.panel11.Size = new System.Drawing.Size(1, 1);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Name = "panel12";
            this.panel12.TabIndex = 4;
            this.panel12.Size = new System.Drawing.Size(1, 1);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Name = "panel13";
            this.panel13.TabIndex = 5;
            this.panel13.Size = new System.Drawing.Size(1, 1);
            this.cmdVerResumen.Click += new System.EventHandler(this.cmdVerResumen_Click);
            // 
            // panel14 (tile)
            // 
            this.panel14.Controls.Add(this.labelControl7);
            this.panel14.Controls.Add(this.cmdVerCarretilla);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Controls.Add(this.panel16);
            this.panel14.Controls.Add(this.panel17);
            this.panel14.Controls.Add(this.panel18);
            this.panel14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Name = "panel14";
            this.panel14.TabIndex = 1;
            this.panel14.Size = new System.Drawing.Size(170, 52);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "CARRETILLA";
            // 
            // cmdVerCarretilla
            // 
            this.cmdVerCarretilla.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdVerCarretilla.EditValue = null;
            this.cmdVerCarretilla.Name = "cmdVerCarretilla";
            this.cmdVerCarretilla.TabIndex = 1;
            this.cmdVerCarretilla.Properties.AllowFocused = false;
            this.cmdVerCarretilla.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdVerCarretilla.Properties.NullText = " ";
            this.cmdVerCarretilla.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdVerCarretilla.Size = new System.Drawing.Size(48, 48);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Name = "panel15";
            this.panel15.TabIndex = 2;
            this.panel15.Size = new System.Drawing.Size(1, 1);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Name = "panel16";
            this.panel16.TabIndex = 3;
            this.panel16.Size = new System.Drawing.Size(1, 1);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Name = "panel17";
            this.panel17.TabIndex = 4;
            this.panel17.Size = new System.Drawing.Size(1, 1);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Name = "panel18";
            this.panel18.TabIndex = 5;
            this.panel18.Size = new System.Drawing.Size(1, 1);
            this.cmdVerCarretilla.Click += new System.EventHandler(this.cmdVerCarretilla_Click);
            // 
            // panel40 (tile)
            // 
            this.panel40.Controls.Add(this.labelControl15);
            this.panel40.Controls.Add(this.pictureEdit4);
            this.panel40.Controls.Add(this.panel41);
            this.panel40.Controls.Add(this.panel42);
            this.panel40.Controls.Add(this.panel43);
            this.panel40.Controls.Add(this.panel44);
            this.panel40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Name = "panel40";
            this.panel40.TabIndex = 2;
            this.panel40.Size = new System.Drawing.Size(170, 52);
            this.panel40.Click += new System.EventHandler(this.OnClickTraking);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "TRACKING";
            this.labelControl15.Click += new System.EventHandler(this.OnClickTraking);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit4.EditValue = null;
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.TabIndex = 1;
            this.pictureEdit4.Properties.AllowFocused = false;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.NullText = " ";
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit4.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit4.Click += new System.EventHandler(this.OnClickTraking);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel41.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel41.Name = "panel41";
            this.panel41.TabIndex = 2;
            this.panel41.Size = new System.Drawing.Size(1, 1);
            this.panel41.Click += new System.EventHandler(this.OnClickTraking);
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel42.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel42.Name = "panel42";
            this.panel42.TabIndex = 3;
            this.panel42.Size = new System.Drawing.Size(1, 1);
            this.panel42.Click += new System.EventHandler(this.OnClickTraking);
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel43.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel43.Name = "panel43";
            this.panel43.TabIndex = 4;
            this.panel43.Size = new System.Drawing.Size(1, 1);
            this.panel43.Click += new System.EventHandler(this.OnClickTraking);
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel44.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel44.Name = "panel44";
            this.panel44.TabIndex = 5;
            this.panel44.Size = new System.Drawing.Size(1, 1);
            this.panel44.Click += new System.EventHandler(this.OnClickTraking);
            // 
            // panelEntregaLlaves (tile)
            // 
            this.panelEntregaLlaves.Controls.Add(this.labelControl8);
            this.panelEntregaLlaves.Controls.Add(this.pictureEdit3);
            this.panelEntregaLlaves.Controls.Add(this.panel27);
            this.panelEntregaLlaves.Controls.Add(this.panel30);
            this.panelEntregaLlaves.Controls.Add(this.panel31);
            this.panelEntregaLlaves.Controls.Add(this.panel33);
            this.panelEntregaLlaves.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelEntregaLlaves.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEntregaLlaves.Name = "panelEntregaLlaves";
            this.panelEntregaLlaves.TabIndex = 3;
            this.panelEntregaLlaves.Size = new System.Drawing.Size(170, 52);
            this.panelEntregaLlaves.Click += new System.EventHandler(this.OnClickEntregaLlaves);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "ENTREGAR LLAVES";
            this.labelControl8.Click += new System.EventHandler(this.OnClickEntregaLlaves);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit3.EditValue = null;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.TabIndex = 1;
            this.pictureEdit3.Properties.AllowFocused = false;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.NullText = " ";
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit3.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit3.Click += new System.EventHandler(this.OnClickEntregaLlaves);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel27.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel27.Name = "panel27";
            this.panel27.TabIndex = 2;
            this.panel27.Size = new System.Drawing.Size(1, 1);
            this.panel27.Click += new System.EventHandler(this.OnClickEntregaLlaves);
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel30.Name = "panel30";
            this.panel30.TabIndex = 3;
            this.panel30.Size = new System.Drawing.Size(1, 1);
            this.panel30.Click += new System.EventHandler(this.OnClickEntregaLlaves);
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel31.Name = "panel31";
            this.panel31.TabIndex = 4;
            this.panel31.Size = new System.Drawing.Size(1, 1);
            this.panel31.Click += new System.EventHandler(this.OnClickEntregaLlaves);
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Name = "panel33";
            this.panel33.TabIndex = 5;
            this.panel33.Size = new System.Drawing.Size(1, 1);
            this.panel33.Click += new System.EventHandler(this.OnClickEntregaLlaves);
            this.pictureEdit3.EditValueChanged += new System.EventHandler(this.pictureEdit3_EditValueChanged);
            this.panelEntregaLlaves.Visible = false;
            // 
            // pnlReimpresionCarretilla (tile)
            // 
            this.pnlReimpresionCarretilla.Controls.Add(this.labelControl9);
            this.pnlReimpresionCarretilla.Controls.Add(this.cmdReimprimir);
            this.pnlReimpresionCarretilla.Controls.Add(this.panel34);
            this.pnlReimpresionCarretilla.Controls.Add(this.panel37);
            this.pnlReimpresionCarretilla.Controls.Add(this.panel38);
            this.pnlReimpresionCarretilla.Controls.Add(this.panel39);
            this.pnlReimpresionCarretilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlReimpresionCarretilla.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReimpresionCarretilla.Name = "pnlReimpresionCarretilla";
            this.pnlReimpresionCarretilla.TabIndex = 4;
            this.pnlReimpresionCarretilla.Size = new System.Drawing.Size(170, 52);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "REIMPRIMIR CARRETILLA";
            // 
            // cmdReimprimir
            // 
            this.cmdReimprimir.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdReimprimir.EditValue = null;
            this.cmdReimprimir.Name = "cmdReimprimir";
            this.cmdReimprimir.TabIndex = 1;
            this.cmdReimprimir.Properties.AllowFocused = false;
            this.cmdReimprimir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdReimprimir.Properties.NullText = " ";
            this.cmdReimprimir.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdReimprimir.Size = new System.Drawing.Size(48, 48);
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel34.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel34.Name = "panel34";
            this.panel34.TabIndex = 2;
            this.panel34.Size = new System.Drawing.Size(1, 1);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel37.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel37.Name = "panel37";
            this.panel37.TabIndex = 3;
            this.panel37.Size = new System.Drawing.Size(1, 1);
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel38.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel38.Name = "panel38";
            this.panel38.TabIndex = 4;
            this.panel38.Size = new System.Drawing.Size(1, 1);
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Name = "panel39";
            this.panel39.TabIndex = 5;
            this.panel39.Size = new System.Drawing.Size(1, 1);
            this.cmdReimprimir.Click += new System.EventHandler(this.cmdReimprimir_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.navigationFrame1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 2;
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.Add(this.PageResumenProductos);
            this.navigationFrame1.Controls.Add(this.PageCarretilla);
            this.navigationFrame1.Controls.Add(this.PageTracking);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.TabIndex = 0;
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.PageResumenProductos,
            this.PageCarretilla,
            this.PageTracking});
            this.navigationFrame1.SelectedPage = this.PageResumenProductos;
            // 
            // PageResumenProductos
            // 
            this.PageResumenProductos.Caption = "Resumen de productos";
            this.PageResumenProductos.Controls.Add(this.gridControl1);
            this.PageResumenProductos.Name = "PageResumenProductos";
            // 
            // gridControl1 (products of the cone: dsEntregaTaller1.cono_producto)
            // 
            this.gridControl1.DataMember = "cono_producto";
            this.gridControl1.DataSource = this.dsEntregaTaller1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            this.gridControl1.MainView = this.gridProductosCono;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkFoto});
            gridLevelNode1.LevelTemplate = this.gridHistorialProducto;
            gridLevelNode1.RelationName = "cono_producto_historial_producto";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridProductosCono,
            this.gridHistorialProducto});
            // 
            // gridProductosCono
            // 
            this.gridProductosCono.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colid_presupuesto,
            this.colid_presupuesto_detalle,
            this.colcodigoproducto,
            this.coldescripcion,
            this.colcantidad_solicitado,
            this.colcantidad_entregada,
            this.colfotos1});
            this.colid_presupuesto.Caption = "Presupuesto";
            this.colid_presupuesto.FieldName = "id_presupuesto";
            this.colid_presupuesto.Name = "colid_presupuesto";
            this.colid_presupuesto.OptionsColumn.AllowEdit = false;
            this.colid_presupuesto_detalle.Caption = "Detalle";
            this.colid_presupuesto_detalle.FieldName = "id_presupuesto_detalle";
            this.colid_presupuesto_detalle.Name = "colid_presupuesto_detalle";
            this.colid_presupuesto_detalle.OptionsColumn.AllowEdit = false;
            this.colcodigoproducto.Caption = "CÓDIGO";
            this.colcodigoproducto.FieldName = "codigoproducto";
            this.colcodigoproducto.Name = "colcodigoproducto";
            this.colcodigoproducto.OptionsColumn.AllowEdit = false;
            this.colcodigoproducto.Visible = true;
            this.colcodigoproducto.VisibleIndex = 0;
            this.colcodigoproducto.Width = 120;
            this.coldescripcion.Caption = "DESCRIPCIÓN";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 1;
            this.coldescripcion.Width = 320;
            this.colcantidad_solicitado.Caption = "SOLICITADO";
            this.colcantidad_solicitado.FieldName = "cantidad_solicitado";
            this.colcantidad_solicitado.Name = "colcantidad_solicitado";
            this.colcantidad_solicitado.OptionsColumn.AllowEdit = false;
            this.colcantidad_solicitado.Visible = true;
            this.colcantidad_solicitado.VisibleIndex = 2;
            this.colcantidad_solicitado.Width = 80;
            this.colcantidad_entregada.Caption = "ENTREGADO";
            this.colcantidad_entregada.FieldName = "cantidad_entregada";
            this.colcantidad_entregada.Name = "colcantidad_entregada";
            this.colcantidad_entregada.OptionsColumn.AllowEdit = false;
            this.colcantidad_entregada.Visible = true;
            this.colcantidad_entregada.VisibleIndex = 3;
            this.colcantidad_entregada.Width = 80;
            this.colfotos1.Caption = "FOTOS";
            this.colfotos1.FieldName = "fotos";
            this.colfotos1.Name = "colfotos1";
            this.colfotos1.OptionsColumn.AllowEdit = true;
            this.colfotos1.ColumnEdit = this.chkFoto;
            this.colfotos1.Visible = true;
            this.colfotos1.VisibleIndex = 4;
            this.colfotos1.Width = 60;
            this.gridProductosCono.GridControl = this.gridControl1;
            this.gridProductosCono.Name = "gridProductosCono";
            this.gridProductosCono.OptionsView.ShowGroupPanel = false;
            this.gridProductosCono.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridProductosCono_RowClick);
            this.gridProductosCono.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridProductosCono_RowCellStyle);
            // 
            // chkFoto
            // 
            this.chkFoto.AutoHeight = false;
            this.chkFoto.Name = "chkFoto";
            this.chkFoto.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkFoto_EditValueChanging);
            // 
            // gridHistorialProducto (delivery history of a product: dsEntregaTaller1.historial_producto)
            // 
            this.gridHistorialProducto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colfecha,
            this.colempleado_entrega,
            this.colempleado_taller,
            this.colcantidad});
            this.colfecha.Caption = "FECHA";
            this.colfecha.FieldName = "fecha_hora";
            this.colfecha.Name = "colfecha";
            this.colfecha.OptionsColumn.AllowEdit = false;
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 0;
            this.colfecha.Width = 130;
            this.colempleado_entrega.Caption = "ENTREGÓ";
            this.colempleado_entrega.FieldName = "nombre_empleado";
            this.colempleado_entrega.Name = "colempleado_entrega";
            this.colempleado_entrega.OptionsColumn.AllowEdit = false;
            this.colempleado_entrega.Visible = true;
            this.colempleado_entrega.VisibleIndex = 1;
            this.colempleado_entrega.Width = 200;
            this.colempleado_taller.Caption = "RECIBIÓ EN TALLER";
            this.colempleado_taller.FieldName = "nombre_mecanico";
            this.colempleado_taller.Name = "colempleado_taller";
            this.colempleado_taller.OptionsColumn.AllowEdit = false;
            this.colempleado_taller.Visible = true;
            this.colempleado_taller.VisibleIndex = 2;
            this.colempleado_taller.Width = 200;
            this.colcantidad.Caption = "CANTIDAD";
            this.colcantidad.FieldName = "cantidad";
            this.colcantidad.Name = "colcantidad";
            this.colcantidad.OptionsColumn.AllowEdit = false;
            this.colcantidad.Visible = true;
            this.colcantidad.VisibleIndex = 3;
            this.colcantidad.Width = 80;
            this.gridHistorialProducto.GridControl = this.gridControl1;
            this.gridHistorialProducto.Name = "gridHistorialProducto";
            this.gridHistorialProducto.OptionsView.ShowGroupPanel = false;
            // 
            // PageCarretilla
            // 
            this.PageCarretilla.Caption = "Carretilla";
            this.PageCarretilla.Controls.Add(this.gridControl2);
            this.PageCarretilla.Controls.Add(this.panel35);
            this.PageCarretilla.Controls.Add(this.panel26);
            this.PageCarretilla.Controls.Add(this.panel24);
            this.PageCarretilla.Name = "PageCarretilla";
            // 
            // panel24 (cart title)
            // 
            this.panel24.Controls.Add(this.lblTituloCarretilla);
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Name = "panel24";
            this.panel24.TabIndex = 3;
            this.panel24.Size = new System.Drawing.Size(830, 36);
            // 
            // lblTituloCarretilla
            // 
            this.lblTituloCarretilla.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTituloCarretilla.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTituloCarretilla.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTituloCarretilla.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTituloCarretilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloCarretilla.Name = "lblTituloCarretilla";
            this.lblTituloCarretilla.TabIndex = 0;
            this.lblTituloCarretilla.Text = "CARRETILLA DE REPUESTOS";
            this.lblTituloCarretilla.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel25.Name = "panel25";
            this.panel25.TabIndex = 1;
            this.panel25.Size = new System.Drawing.Size(1, 1);
            // 
            // panel26 (employee the cart is delivered to)
            // 
            this.panel26.Controls.Add(this.lblUsuarioCarretilla);
            this.panel26.Controls.Add(this.chkUsuarioCarretilla);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Name = "panel26";
            this.panel26.TabIndex = 2;
            this.panel26.Size = new System.Drawing.Size(830, 28);
            // 
            // lblUsuarioCarretilla
            // 
            this.lblUsuarioCarretilla.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUsuarioCarretilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUsuarioCarretilla.Name = "lblUsuarioCarretilla";
            this.lblUsuarioCarretilla.TabIndex = 0;
            this.lblUsuarioCarretilla.Text = "";
            // 
            // chkUsuarioCarretilla
            // 
            this.chkUsuarioCarretilla.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkUsuarioCarretilla.Name = "chkUsuarioCarretilla";
            this.chkUsuarioCarretilla.TabIndex = 1;
            this.chkUsuarioCarretilla.Size = new System.Drawing.Size(220, 28);
            this.chkUsuarioCarretilla.Properties.Caption = "Entregar a otro empleado";
            this.chkUsuarioCarretilla.CheckedChanged += new System.EventHandler(this.chkUsuarioCarretilla_CheckedChanged);
            // 
            // panel35 (cart actions)
            // 
            this.panel35.Controls.Add(this.panelCarretillaLiberador);
            this.panel35.Controls.Add(this.panelCrearCarretilla);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel35.Name = "panel35";
            this.panel35.TabIndex = 1;
            this.panel35.Size = new System.Drawing.Size(830, 52);
            // 
            // panelCrearCarretilla (tile)
            // 
            this.panelCrearCarretilla.Controls.Add(this.labelControl3);
            this.panelCrearCarretilla.Controls.Add(this.pictureEdit2);
            this.panelCrearCarretilla.Controls.Add(this.panel28);
            this.panelCrearCarretilla.Controls.Add(this.panel29);
            this.panelCrearCarretilla.Controls.Add(this.panel36);
            this.panelCrearCarretilla.Controls.Add(this.panel32);
            this.panelCrearCarretilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCrearCarretilla.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCrearCarretilla.Name = "panelCrearCarretilla";
            this.panelCrearCarretilla.TabIndex = 0;
            this.panelCrearCarretilla.Size = new System.Drawing.Size(170, 52);
            this.panelCrearCarretilla.Click += new System.EventHandler(this.OnClickCrearCarretilla);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "CREAR CARRETILLA";
            this.labelControl3.Click += new System.EventHandler(this.OnClickCrearCarretilla);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit2.EditValue = null;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.TabIndex = 1;
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.NullText = " ";
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit2.Click += new System.EventHandler(this.OnClickCrearCarretilla);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel28.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel28.Name = "panel28";
            this.panel28.TabIndex = 2;
            this.panel28.Size = new System.Drawing.Size(1, 1);
            this.panel28.Click += new System.EventHandler(this.OnClickCrearCarretilla);
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel29.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel29.Name = "panel29";
            this.panel29.TabIndex = 3;
            this.panel29.Size = new System.Drawing.Size(1, 1);
            this.panel29.Click += new System.EventHandler(this.OnClickCrearCarretilla);
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel36.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel36.Name = "panel36";
            this.panel36.TabIndex = 4;
            this.panel36.Size = new System.Drawing.Size(1, 1);
            this.panel36.Click += new System.EventHandler(this.OnClickCrearCarretilla);
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Name = "panel32";
            this.panel32.TabIndex = 5;
            this.panel32.Size = new System.Drawing.Size(1, 1);
            this.panel32.Click += new System.EventHandler(this.OnClickCrearCarretilla);
            // 
            // panelCarretillaLiberador (tile)
            // 
            this.panelCarretillaLiberador.Controls.Add(this.cmdLiberarCarretilla);
            this.panelCarretillaLiberador.Controls.Add(this.panel20);
            this.panelCarretillaLiberador.Controls.Add(this.panel21);
            this.panelCarretillaLiberador.Controls.Add(this.panel22);
            this.panelCarretillaLiberador.Controls.Add(this.panel23);
            this.panelCarretillaLiberador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCarretillaLiberador.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCarretillaLiberador.Name = "panelCarretillaLiberador";
            this.panelCarretillaLiberador.TabIndex = 1;
            this.panelCarretillaLiberador.Size = new System.Drawing.Size(170, 52);
            this.panelCarretillaLiberador.Visible = false;
            // 
            // cmdLiberarCarretilla
            // 
            this.cmdLiberarCarretilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdLiberarCarretilla.EditValue = null;
            this.cmdLiberarCarretilla.Name = "cmdLiberarCarretilla";
            this.cmdLiberarCarretilla.TabIndex = 0;
            this.cmdLiberarCarretilla.Properties.AllowFocused = false;
            this.cmdLiberarCarretilla.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdLiberarCarretilla.Properties.NullText = "LIBERAR CARRETILLA";
            this.cmdLiberarCarretilla.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdLiberarCarretilla.Size = new System.Drawing.Size(48, 48);
            this.cmdLiberarCarretilla.Click += new System.EventHandler(this.cmdLiberarCarretilla_Click);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel20.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel20.Name = "panel20";
            this.panel20.TabIndex = 1;
            this.panel20.Size = new System.Drawing.Size(1, 1);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Name = "panel21";
            this.panel21.TabIndex = 2;
            this.panel21.Size = new System.Drawing.Size(1, 1);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Name = "panel22";
            this.panel22.TabIndex = 3;
            this.panel22.Size = new System.Drawing.Size(1, 1);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Name = "panel23";
            this.panel23.TabIndex = 4;
            this.panel23.Size = new System.Drawing.Size(1, 1);
            // 
            // gridControl2 (cart lines: dsEntregaTaller1.carretilla)
            // 
            this.gridControl2.DataMember = "carretilla";
            this.gridControl2.DataSource = this.dsEntregaTaller1;
            this.gridControl2.MainView = this.gridCarretilla;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.TabIndex = 0;
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkFotos});
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridCarretilla});
            // 
            // gridCarretilla
            // 
            this.gridCarretilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colcampo_unico,
            this.colorden,
            this.colcono,
            this.coltecnico,
            this.colcodigoproducto1,
            this.coldescipcion,
            this.coldescripcion_tipo,
            this.colcantidad_solicitida,
            this.colcantidad_enviar,
            this.colcantidad_entregada_en_taller,
            this.colcantidad_devuelta_entregas,
            this.colcantidad_diferencia,
            this.colfotos});
            this.colcampo_unico.Caption = "Id";
            this.colcampo_unico.FieldName = "campo_unico";
            this.colcampo_unico.Name = "colcampo_unico";
            this.colcampo_unico.OptionsColumn.AllowEdit = false;
            this.colorden.Caption = "ORDEN";
            this.colorden.FieldName = "orden";
            this.colorden.Name = "colorden";
            this.colorden.OptionsColumn.AllowEdit = false;
            this.colorden.Visible = true;
            this.colorden.VisibleIndex = 0;
            this.colorden.Width = 60;
            this.colcono.Caption = "CONO";
            this.colcono.FieldName = "cono";
            this.colcono.Name = "colcono";
            this.colcono.OptionsColumn.AllowEdit = false;
            this.colcono.Visible = true;
            this.colcono.VisibleIndex = 1;
            this.colcono.Width = 70;
            this.coltecnico.Caption = "TÉCNICO";
            this.coltecnico.FieldName = "tecnico";
            this.coltecnico.Name = "coltecnico";
            this.coltecnico.OptionsColumn.AllowEdit = false;
            this.coltecnico.Visible = true;
            this.coltecnico.VisibleIndex = 2;
            this.coltecnico.Width = 150;
            this.colcodigoproducto1.Caption = "CÓDIGO";
            this.colcodigoproducto1.FieldName = "codigoproducto";
            this.colcodigoproducto1.Name = "colcodigoproducto1";
            this.colcodigoproducto1.OptionsColumn.AllowEdit = false;
            this.colcodigoproducto1.Visible = true;
            this.colcodigoproducto1.VisibleIndex = 3;
            this.colcodigoproducto1.Width = 110;
            this.coldescipcion.Caption = "DESCRIPCIÓN";
            this.coldescipcion.FieldName = "descripcion";
            this.coldescipcion.Name = "coldescipcion";
            this.coldescipcion.OptionsColumn.AllowEdit = false;
            this.coldescipcion.Visible = true;
            this.coldescipcion.VisibleIndex = 4;
            this.coldescipcion.Width = 240;
            this.coldescripcion_tipo.Caption = "TIPO";
            this.coldescripcion_tipo.FieldName = "descripcion_tipo";
            this.coldescripcion_tipo.Name = "coldescripcion_tipo";
            this.coldescripcion_tipo.OptionsColumn.AllowEdit = false;
            this.coldescripcion_tipo.Visible = true;
            this.coldescripcion_tipo.VisibleIndex = 5;
            this.coldescripcion_tipo.Width = 90;
            this.colcantidad_solicitida.Caption = "SOLICITADO";
            this.colcantidad_solicitida.FieldName = "cantidad_solicitida";
            this.colcantidad_solicitida.Name = "colcantidad_solicitida";
            this.colcantidad_solicitida.OptionsColumn.AllowEdit = false;
            this.colcantidad_solicitida.Visible = true;
            this.colcantidad_solicitida.VisibleIndex = 6;
            this.colcantidad_solicitida.Width = 75;
            this.colcantidad_enviar.Caption = "ENVIAR";
            this.colcantidad_enviar.FieldName = "cantidad_enviar";
            this.colcantidad_enviar.Name = "colcantidad_enviar";
            this.colcantidad_enviar.OptionsColumn.AllowEdit = false;
            this.colcantidad_enviar.Visible = true;
            this.colcantidad_enviar.VisibleIndex = 7;
            this.colcantidad_enviar.Width = 70;
            this.colcantidad_entregada_en_taller.Caption = "ENTREGADO EN TALLER";
            this.colcantidad_entregada_en_taller.FieldName = "cantidad_entregada_en_taller";
            this.colcantidad_entregada_en_taller.Name = "colcantidad_entregada_en_taller";
            this.colcantidad_entregada_en_taller.OptionsColumn.AllowEdit = false;
            this.colcantidad_entregada_en_taller.Visible = true;
            this.colcantidad_entregada_en_taller.VisibleIndex = 8;
            this.colcantidad_entregada_en_taller.Width = 90;
            this.colcantidad_devuelta_entregas.Caption = "DEVUELTO";
            this.colcantidad_devuelta_entregas.FieldName = "cantidad_devuelta_entregas";
            this.colcantidad_devuelta_entregas.Name = "colcantidad_devuelta_entregas";
            this.colcantidad_devuelta_entregas.OptionsColumn.AllowEdit = false;
            this.colcantidad_devuelta_entregas.Visible = true;
            this.colcantidad_devuelta_entregas.VisibleIndex = 9;
            this.colcantidad_devuelta_entregas.Width = 75;
            this.colcantidad_diferencia.Caption = "DIFERENCIA";
            this.colcantidad_diferencia.FieldName = "cantidad_diferencia";
            this.colcantidad_diferencia.Name = "colcantidad_diferencia";
            this.colcantidad_diferencia.OptionsColumn.AllowEdit = false;
            this.colcantidad_diferencia.Visible = true;
            this.colcantidad_diferencia.VisibleIndex = 10;
            this.colcantidad_diferencia.Width = 75;
            this.colfotos.Caption = "FOTOS";
            this.colfotos.FieldName = "fotos";
            this.colfotos.Name = "colfotos";
            this.colfotos.OptionsColumn.AllowEdit = true;
            this.colfotos.ColumnEdit = this.chkFotos;
            this.colfotos.Visible = true;
            this.colfotos.VisibleIndex = 11;
            this.colfotos.Width = 55;
            this.gridCarretilla.GridControl = this.gridControl2;
            this.gridCarretilla.Name = "gridCarretilla";
            this.gridCarretilla.OptionsView.ShowGroupPanel = false;
            this.gridCarretilla.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridCarretilla_RowCellStyle);
            // 
            // chkFotos
            // 
            this.chkFotos.AutoHeight = false;
            this.chkFotos.Name = "chkFotos";
            this.chkFotos.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkFotos_EditValueChanging);
            // 
            // PageTracking
            // 
            this.PageTracking.Caption = "Tracking";
            this.PageTracking.Controls.Add(this.ctlTrackingRepuesto1);
            this.PageTracking.Name = "PageTracking";
            // 
            // ctlTrackingRepuesto1
            // 
            this.ctlTrackingRepuesto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTrackingRepuesto1.Name = "ctlTrackingRepuesto1";
            this.ctlTrackingRepuesto1.TabIndex = 0;
            // 
            // popupReimprimirCarretilla (reprint of a released cart, with password of an authorised employee)
            // 
            this.popupReimprimirCarretilla.Appearance.BackColor = System.Drawing.Color.White;
            this.popupReimprimirCarretilla.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupReimprimirCarretilla.Options.CloseOnOuterClick = false;
            this.popupReimprimirCarretilla.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupReimprimirCarretilla.OwnerControl = this;
            this.popupReimprimirCarretilla.Controls.Add(this.flyoutPanelControl1);
            this.popupReimprimirCarretilla.Location = new System.Drawing.Point(300, 150);
            this.popupReimprimirCarretilla.Name = "popupReimprimirCarretilla";
            this.popupReimprimirCarretilla.TabIndex = 3;
            this.popupReimprimirCarretilla.Size = new System.Drawing.Size(380, 240);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.cmdImprimir);
            this.flyoutPanelControl1.Controls.Add(this.txtContrasenia);
            this.flyoutPanelControl1.Controls.Add(this.labelControl13);
            this.flyoutPanelControl1.Controls.Add(this.glUsuarioAutoriza);
            this.flyoutPanelControl1.Controls.Add(this.labelControl12);
            this.flyoutPanelControl1.Controls.Add(this.glCarretilla);
            this.flyoutPanelControl1.Controls.Add(this.labelControl11);
            this.flyoutPanelControl1.Controls.Add(this.panel19);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupReimprimirCarretilla;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.labelControl10);
            this.panel19.Controls.Add(this.picCerrar);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Name = "panel19";
            this.panel19.TabIndex = 0;
            this.panel19.Size = new System.Drawing.Size(380, 30);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "REIMPRIMIR CARRETILLA";
            // 
            // picCerrar
            // 
            this.picCerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.picCerrar.EditValue = null;
            this.picCerrar.Name = "picCerrar";
            this.picCerrar.TabIndex = 1;
            this.picCerrar.Properties.AllowFocused = false;
            this.picCerrar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCerrar.Properties.NullText = "X";
            this.picCerrar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picCerrar.Size = new System.Drawing.Size(30, 48);
            this.picCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCerrar.Click += new System.EventHandler(this.picCerrar_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Carretilla:";
            this.labelControl11.Location = new System.Drawing.Point(16, 40);
            // 
            // glCarretilla
            // 
            this.glCarretilla.Location = new System.Drawing.Point(16, 56);
            this.glCarretilla.Name = "glCarretilla";
            this.glCarretilla.TabIndex = 2;
            this.glCarretilla.Size = new System.Drawing.Size(348, 22);
            this.glCarretilla.Properties.DataSource = this.bindingSource1;
            this.glCarretilla.Properties.DisplayMember = "nombre_responsable";
            this.glCarretilla.Properties.ValueMember = "id_carretilla";
            this.glCarretilla.Properties.NullText = "";
            this.glCarretilla.Properties.PopupView = this.gridLookUpEdit1View;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colid_carretilla,
            this.colnombre_responsable,
            this.colfecha_liberacion});
            this.colid_carretilla.Caption = "CARRETILLA";
            this.colid_carretilla.FieldName = "id_carretilla";
            this.colid_carretilla.Name = "colid_carretilla";
            this.colid_carretilla.OptionsColumn.AllowEdit = false;
            this.colid_carretilla.Visible = true;
            this.colid_carretilla.VisibleIndex = 0;
            this.colid_carretilla.Width = 80;
            this.colnombre_responsable.Caption = "RESPONSABLE";
            this.colnombre_responsable.FieldName = "nombre_responsable";
            this.colnombre_responsable.Name = "colnombre_responsable";
            this.colnombre_responsable.OptionsColumn.AllowEdit = false;
            this.colnombre_responsable.Visible = true;
            this.colnombre_responsable.VisibleIndex = 1;
            this.colnombre_responsable.Width = 180;
            this.colfecha_liberacion.Caption = "FECHA";
            this.colfecha_liberacion.FieldName = "fecha_hora_creacion";
            this.colfecha_liberacion.Name = "colfecha_liberacion";
            this.colfecha_liberacion.OptionsColumn.AllowEdit = false;
            this.colfecha_liberacion.Visible = true;
            this.colfecha_liberacion.VisibleIndex = 2;
            this.colfecha_liberacion.Width = 120;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "Autoriza:";
            this.labelControl12.Location = new System.Drawing.Point(16, 86);
            // 
            // glUsuarioAutoriza
            // 
            this.glUsuarioAutoriza.Location = new System.Drawing.Point(16, 102);
            this.glUsuarioAutoriza.Name = "glUsuarioAutoriza";
            this.glUsuarioAutoriza.TabIndex = 4;
            this.glUsuarioAutoriza.Size = new System.Drawing.Size(348, 22);
            this.glUsuarioAutoriza.Properties.DataSource = this.bindingSource2;
            this.glUsuarioAutoriza.Properties.DisplayMember = "nombre";
            this.glUsuarioAutoriza.Properties.ValueMember = "codigo";
            this.glUsuarioAutoriza.Properties.NullText = "";
            this.glUsuarioAutoriza.Properties.PopupView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colcodigo,
            this.colnombre});
            this.colcodigo.Caption = "CÓDIGO";
            this.colcodigo.FieldName = "codigo";
            this.colcodigo.Name = "colcodigo";
            this.colcodigo.OptionsColumn.AllowEdit = false;
            this.colcodigo.Visible = true;
            this.colcodigo.VisibleIndex = 0;
            this.colcodigo.Width = 80;
            this.colnombre.Caption = "NOMBRE";
            this.colnombre.FieldName = "nombre";
            this.colnombre.Name = "colnombre";
            this.colnombre.OptionsColumn.AllowEdit = false;
            this.colnombre.Visible = true;
            this.colnombre.VisibleIndex = 1;
            this.colnombre.Width = 220;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Contraseña:";
            this.labelControl13.Location = new System.Drawing.Point(16, 132);
            // 
            // txtContrasenia
            // 
            this.txtContrasenia.Location = new System.Drawing.Point(16, 148);
            this.txtContrasenia.Name = "txtContrasenia";
            this.txtContrasenia.TabIndex = 6;
            this.txtContrasenia.Size = new System.Drawing.Size(348, 22);
            this.txtContrasenia.Properties.PasswordChar = '*';
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.Location = new System.Drawing.Point(264, 180);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.TabIndex = 7;
            this.cmdImprimir.Size = new System.Drawing.Size(100, 44);
            this.cmdImprimir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdImprimir.Properties.NullText = "IMPRIMIR";
            this.cmdImprimir.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // ctl_EntregaTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.popupReimprimirCarretilla);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "ctl_EntregaTaller";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosCono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorialProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarretilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupReimprimirCarretilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glCarretilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glUsuarioAutoriza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContrasenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsesor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecificacionVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsuarioCarretilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaTaller1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerResumen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerCarretilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReimprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLiberarCarretilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImprimir.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panelEntregaLlaves.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.pnlReimpresionCarretilla.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panelCrearCarretilla.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panelCarretillaLiberador.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.navigationFrame1.ResumeLayout(false);
            this.PageResumenProductos.ResumeLayout(false);
            this.PageCarretilla.ResumeLayout(false);
            this.PageTracking.ResumeLayout(false);
            this.popupReimprimirCarretilla.ResumeLayout(false);
            this.flyoutPanelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
