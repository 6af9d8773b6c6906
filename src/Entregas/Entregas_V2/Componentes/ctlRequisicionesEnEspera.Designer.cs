namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlRequisicionesEnEspera
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcRequisicionesEspera = new DevExpress.XtraGrid.GridControl();
            this.dsEntregaRepuestos1 = new Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaRepuestos();
            this.gvRequisicionesEspera = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnumero_requisicion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsucursal_provee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoEstado = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoObservaciones = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coltracking = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdTracking = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colver_requisicion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdVerRequisicion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colimg_cliente_pasara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picClientePasara = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colimg_rutero_pasara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picRuteroPasara = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colid_tipo_entrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.popupTrackingRequisicion = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctlTrackingRequisiciones1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlTrackingRequisiciones();
            this.coldescripcion_transporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coldescripcion_entrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pnlEncabezado.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRequisicionesEspera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaRepuestos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequisicionesEspera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerRequisicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClientePasara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRuteroPasara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTrackingRequisicion)).BeginInit();
            this.popupTrackingRequisicion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 3);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(955, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(3, 423);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(5, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(3, 423);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(8, 428);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(947, 3);
            this.panel4.TabIndex = 3;
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.labelControl2);
            this.pnlEncabezado.Controls.Add(this.panel5);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Location = new System.Drawing.Point(8, 8);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Size = new System.Drawing.Size(947, 88);
            this.pnlEncabezado.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(124, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(823, 88);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "EN ESPERA DE LAS SIGUIENTES REQUISICIONES";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureEdit1);
            this.panel5.Controls.Add(this.labelControl1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(124, 88);
            this.panel5.TabIndex = 2;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = global::Galnelin.Bodega.Properties.Resources.iconAdvertenciaRequisicion;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = " ";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(124, 49);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.Location = new System.Drawing.Point(0, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 39);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "ESPERANDO REQUISICION(ES)";
            // 
            // gcRequisicionesEspera
            // 
            this.gcRequisicionesEspera.DataMember = "dtRequisicionesEnEspera";
            this.gcRequisicionesEspera.DataSource = this.dsEntregaRepuestos1;
            this.gcRequisicionesEspera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRequisicionesEspera.Location = new System.Drawing.Point(8, 119);
            this.gcRequisicionesEspera.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcRequisicionesEspera.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcRequisicionesEspera.MainView = this.gvRequisicionesEspera;
            this.gcRequisicionesEspera.Name = "gcRequisicionesEspera";
            this.gcRequisicionesEspera.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memoEstado,
            this.memoObservaciones,
            this.picClientePasara,
            this.picRuteroPasara,
            this.cmdVerRequisicion,
            this.cmdTracking,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2});
            this.gcRequisicionesEspera.Size = new System.Drawing.Size(947, 309);
            this.gcRequisicionesEspera.TabIndex = 5;
            this.gcRequisicionesEspera.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRequisicionesEspera});
            // 
            // dsEntregaRepuestos1
            // 
            this.dsEntregaRepuestos1.DataSetName = "dsEntregaRepuestos";
            this.dsEntregaRepuestos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvRequisicionesEspera
            // 
            this.gvRequisicionesEspera.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvRequisicionesEspera.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvRequisicionesEspera.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gvRequisicionesEspera.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvRequisicionesEspera.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvRequisicionesEspera.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvRequisicionesEspera.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.gvRequisicionesEspera.Appearance.Row.Options.UseFont = true;
            this.gvRequisicionesEspera.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnumero_requisicion,
            this.colsucursal_provee,
            this.colestado,
            this.colobservaciones,
            this.coltracking,
            this.colver_requisicion,
            this.colimg_cliente_pasara,
            this.colimg_rutero_pasara,
            this.colid_tipo_entrega,
            this.coldescripcion_transporte,
            this.coldescripcion_entrega});
            this.gvRequisicionesEspera.GridControl = this.gcRequisicionesEspera;
            this.gvRequisicionesEspera.Name = "gvRequisicionesEspera";
            this.gvRequisicionesEspera.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvRequisicionesEspera.OptionsView.RowAutoHeight = true;
            this.gvRequisicionesEspera.OptionsView.ShowGroupPanel = false;
            this.gvRequisicionesEspera.OptionsView.ShowIndicator = false;
            // 
            // colnumero_requisicion
            // 
            this.colnumero_requisicion.AppearanceCell.Options.UseTextOptions = true;
            this.colnumero_requisicion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnumero_requisicion.AppearanceHeader.Options.UseTextOptions = true;
            this.colnumero_requisicion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnumero_requisicion.Caption = "REQ.";
            this.colnumero_requisicion.FieldName = "numero_requisicion";
            this.colnumero_requisicion.MaxWidth = 80;
            this.colnumero_requisicion.MinWidth = 80;
            this.colnumero_requisicion.Name = "colnumero_requisicion";
            this.colnumero_requisicion.OptionsColumn.AllowEdit = false;
            this.colnumero_requisicion.OptionsColumn.AllowFocus = false;
            this.colnumero_requisicion.Visible = true;
            this.colnumero_requisicion.VisibleIndex = 0;
            this.colnumero_requisicion.Width = 80;
            // 
            // colsucursal_provee
            // 
            this.colsucursal_provee.AppearanceCell.Options.UseTextOptions = true;
            this.colsucursal_provee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colsucursal_provee.AppearanceHeader.Options.UseTextOptions = true;
            this.colsucursal_provee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colsucursal_provee.Caption = "SUC. PROVEE";
            this.colsucursal_provee.FieldName = "sucursal_provee";
            this.colsucursal_provee.MaxWidth = 60;
            this.colsucursal_provee.MinWidth = 60;
            this.colsucursal_provee.Name = "colsucursal_provee";
            this.colsucursal_provee.OptionsColumn.AllowEdit = false;
            this.colsucursal_provee.OptionsColumn.AllowFocus = false;
            this.colsucursal_provee.Visible = true;
            this.colsucursal_provee.VisibleIndex = 1;
            this.colsucursal_provee.Width = 60;
            // 
            // colestado
            // 
            this.colestado.AppearanceHeader.Options.UseTextOptions = true;
            this.colestado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colestado.Caption = "ESTADO";
            this.colestado.ColumnEdit = this.memoEstado;
            this.colestado.FieldName = "estado";
            this.colestado.MaxWidth = 120;
            this.colestado.MinWidth = 120;
            this.colestado.Name = "colestado";
            this.colestado.OptionsColumn.AllowEdit = false;
            this.colestado.OptionsColumn.AllowFocus = false;
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 2;
            this.colestado.Width = 120;
            // 
            // memoEstado
            // 
            this.memoEstado.Name = "memoEstado";
            // 
            // colobservaciones
            // 
            this.colobservaciones.AppearanceHeader.Options.UseTextOptions = true;
            this.colobservaciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colobservaciones.Caption = "OBSERVACIONES";
            this.colobservaciones.ColumnEdit = this.memoObservaciones;
            this.colobservaciones.FieldName = "observaciones";
            this.colobservaciones.Name = "colobservaciones";
            this.colobservaciones.OptionsColumn.AllowEdit = false;
            this.colobservaciones.OptionsColumn.AllowFocus = false;
            this.colobservaciones.Visible = true;
            this.colobservaciones.VisibleIndex = 3;
            this.colobservaciones.Width = 134;
            // 
            // memoObservaciones
            // 
            this.memoObservaciones.Name = "memoObservaciones";
            // 
            // coltracking
            // 
            this.coltracking.AppearanceHeader.Options.UseTextOptions = true;
            this.coltracking.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltracking.Caption = "TRACKING";
            this.coltracking.ColumnEdit = this.cmdTracking;
            this.coltracking.FieldName = "tracking";
            this.coltracking.MaxWidth = 60;
            this.coltracking.MinWidth = 60;
            this.coltracking.Name = "coltracking";
            this.coltracking.Visible = true;
            this.coltracking.VisibleIndex = 4;
            this.coltracking.Width = 60;
            // 
            // cmdTracking
            // 
            this.cmdTracking.AutoHeight = false;
            this.cmdTracking.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.Image = global::Galnelin.Bodega.Properties.Resources.icon_ver_tracking_24;
            this.cmdTracking.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdTracking.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdTracking.Name = "cmdTracking";
            this.cmdTracking.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdTracking.Click += new System.EventHandler(this.cmdTracking_Click);
            // 
            // colver_requisicion
            // 
            this.colver_requisicion.AppearanceHeader.Options.UseTextOptions = true;
            this.colver_requisicion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colver_requisicion.Caption = "VER REQ.";
            this.colver_requisicion.ColumnEdit = this.cmdVerRequisicion;
            this.colver_requisicion.FieldName = "ver_requisicion";
            this.colver_requisicion.MaxWidth = 42;
            this.colver_requisicion.MinWidth = 42;
            this.colver_requisicion.Name = "colver_requisicion";
            this.colver_requisicion.Visible = true;
            this.colver_requisicion.VisibleIndex = 5;
            this.colver_requisicion.Width = 42;
            // 
            // cmdVerRequisicion
            // 
            this.cmdVerRequisicion.AutoHeight = false;
            this.cmdVerRequisicion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.Image = global::Galnelin.Bodega.Properties.Resources.icon_ver_transferencia_24;
            this.cmdVerRequisicion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdVerRequisicion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdVerRequisicion.Name = "cmdVerRequisicion";
            this.cmdVerRequisicion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdVerRequisicion.Click += new System.EventHandler(this.cmdVerRequisicion_Click);
            // 
            // colimg_cliente_pasara
            // 
            this.colimg_cliente_pasara.AppearanceHeader.Options.UseTextOptions = true;
            this.colimg_cliente_pasara.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colimg_cliente_pasara.Caption = "CLIENTE PASARA A RECOGER";
            this.colimg_cliente_pasara.ColumnEdit = this.picClientePasara;
            this.colimg_cliente_pasara.FieldName = "img_cliente_pasara";
            this.colimg_cliente_pasara.MaxWidth = 75;
            this.colimg_cliente_pasara.MinWidth = 75;
            this.colimg_cliente_pasara.Name = "colimg_cliente_pasara";
            this.colimg_cliente_pasara.Visible = true;
            this.colimg_cliente_pasara.VisibleIndex = 6;
            // 
            // picClientePasara
            // 
            this.picClientePasara.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picClientePasara.Name = "picClientePasara";
            this.picClientePasara.NullText = " ";
            this.picClientePasara.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colimg_rutero_pasara
            // 
            this.colimg_rutero_pasara.AppearanceHeader.Options.UseTextOptions = true;
            this.colimg_rutero_pasara.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colimg_rutero_pasara.Caption = "RUTERO PASARA A RECOGER";
            this.colimg_rutero_pasara.ColumnEdit = this.picRuteroPasara;
            this.colimg_rutero_pasara.FieldName = "img_rutero_pasara";
            this.colimg_rutero_pasara.MaxWidth = 65;
            this.colimg_rutero_pasara.MinWidth = 65;
            this.colimg_rutero_pasara.Name = "colimg_rutero_pasara";
            this.colimg_rutero_pasara.Visible = true;
            this.colimg_rutero_pasara.VisibleIndex = 7;
            this.colimg_rutero_pasara.Width = 65;
            // 
            // picRuteroPasara
            // 
            this.picRuteroPasara.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picRuteroPasara.Name = "picRuteroPasara";
            this.picRuteroPasara.NullText = " ";
            this.picRuteroPasara.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colid_tipo_entrega
            // 
            this.colid_tipo_entrega.FieldName = "id_tipo_entrega";
            this.colid_tipo_entrega.Name = "colid_tipo_entrega";
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(8, 96);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(947, 23);
            this.panel6.TabIndex = 6;
            // 
            // popupTrackingRequisicion
            // 
            this.popupTrackingRequisicion.Appearance.BackColor = System.Drawing.Color.White;
            this.popupTrackingRequisicion.Appearance.Options.UseBackColor = true;
            this.popupTrackingRequisicion.Controls.Add(this.flyoutPanelControl1);
            this.popupTrackingRequisicion.Location = new System.Drawing.Point(105, 407);
            this.popupTrackingRequisicion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupTrackingRequisicion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupTrackingRequisicion.Name = "popupTrackingRequisicion";
            this.popupTrackingRequisicion.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.popupTrackingRequisicion.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupTrackingRequisicion.Options.CloseOnOuterClick = true;
            this.popupTrackingRequisicion.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupTrackingRequisicion.OwnerControl = this;
            this.popupTrackingRequisicion.Size = new System.Drawing.Size(489, 245);
            this.popupTrackingRequisicion.TabIndex = 7;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctlTrackingRequisiciones1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupTrackingRequisicion;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(489, 245);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // ctlTrackingRequisiciones1
            // 
            this.ctlTrackingRequisiciones1.BackColor = System.Drawing.Color.White;
            this.ctlTrackingRequisiciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTrackingRequisiciones1.Location = new System.Drawing.Point(3, 3);
            this.ctlTrackingRequisiciones1.Name = "ctlTrackingRequisiciones1";
            this.ctlTrackingRequisiciones1.Padding = new System.Windows.Forms.Padding(3);
            this.ctlTrackingRequisiciones1.Pro_Conexion = null;
            this.ctlTrackingRequisiciones1.Pro_NumeroDocumento = null;
            this.ctlTrackingRequisiciones1.Size = new System.Drawing.Size(483, 239);
            this.ctlTrackingRequisiciones1.TabIndex = 0;
            // 
            // coldescripcion_transporte
            // 
            this.coldescripcion_transporte.AppearanceCell.Options.UseTextOptions = true;
            this.coldescripcion_transporte.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.coldescripcion_transporte.Caption = "TRANSPORTE";
            this.coldescripcion_transporte.ColumnEdit = this.repositoryItemMemoEdit1;
            this.coldescripcion_transporte.FieldName = "descripcion_transporte";
            this.coldescripcion_transporte.MaxWidth = 150;
            this.coldescripcion_transporte.MinWidth = 150;
            this.coldescripcion_transporte.Name = "coldescripcion_transporte";
            this.coldescripcion_transporte.OptionsColumn.AllowEdit = false;
            this.coldescripcion_transporte.OptionsColumn.AllowFocus = false;
            this.coldescripcion_transporte.Visible = true;
            this.coldescripcion_transporte.VisibleIndex = 8;
            this.coldescripcion_transporte.Width = 150;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // coldescripcion_entrega
            // 
            this.coldescripcion_entrega.AppearanceCell.Options.UseTextOptions = true;
            this.coldescripcion_entrega.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.coldescripcion_entrega.Caption = "FORMA ENTREGA";
            this.coldescripcion_entrega.ColumnEdit = this.repositoryItemMemoEdit2;
            this.coldescripcion_entrega.FieldName = "descripcion_entrega";
            this.coldescripcion_entrega.MaxWidth = 150;
            this.coldescripcion_entrega.MinWidth = 150;
            this.coldescripcion_entrega.Name = "coldescripcion_entrega";
            this.coldescripcion_entrega.OptionsColumn.AllowEdit = false;
            this.coldescripcion_entrega.OptionsColumn.AllowFocus = false;
            this.coldescripcion_entrega.Visible = true;
            this.coldescripcion_entrega.VisibleIndex = 9;
            this.coldescripcion_entrega.Width = 150;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.ReadOnly = true;
            // 
            // ctlRequisicionesEnEspera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.popupTrackingRequisicion);
            this.Controls.Add(this.gcRequisicionesEspera);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pnlEncabezado);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ctlRequisicionesEnEspera";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(963, 436);
            this.pnlEncabezado.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRequisicionesEspera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaRepuestos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequisicionesEspera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerRequisicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClientePasara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRuteroPasara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTrackingRequisicion)).EndInit();
            this.popupTrackingRequisicion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlEncabezado;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcRequisicionesEspera;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRequisicionesEspera;
        private System.Windows.Forms.Panel panel6;
        private DataSet.dsEntregaRepuestos dsEntregaRepuestos1;
        private DevExpress.XtraGrid.Columns.GridColumn colnumero_requisicion;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal_provee;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colobservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn coltracking;
        private DevExpress.XtraGrid.Columns.GridColumn colimg_cliente_pasara;
        private DevExpress.XtraGrid.Columns.GridColumn colimg_rutero_pasara;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoObservaciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdTracking;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdVerRequisicion;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picClientePasara;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picRuteroPasara;
        private DevExpress.XtraGrid.Columns.GridColumn colid_tipo_entrega;
        private DevExpress.XtraGrid.Columns.GridColumn colver_requisicion;
        private DevExpress.Utils.FlyoutPanel popupTrackingRequisicion;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private ctlTrackingRequisiciones ctlTrackingRequisiciones1;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_transporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_entrega;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
    }
}
