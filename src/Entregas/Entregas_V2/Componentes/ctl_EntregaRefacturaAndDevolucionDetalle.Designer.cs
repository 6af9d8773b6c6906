namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctl_EntregaRefacturaAndDevolucionDetalle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_EntregaRefacturaAndDevolucionDetalle));
            this.gvLecturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnombre_empleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha_hora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsEntregaDevolucion1 = new Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaDevolucion();
            this.gridRepuesto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimagen_estado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picEstadoLectura = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colcantidad_solicitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.colfotos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFotos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLecturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaDevolucion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRepuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEstadoLectura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).BeginInit();
            this.SuspendLayout();
            // 
            // gvLecturas
            // 
            this.gvLecturas.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvLecturas.Appearance.Row.Options.UseFont = true;
            this.gvLecturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnombre_empleado,
            this.colfecha_hora,
            this.colcantidad,
            this.coltipo_lectura});
            this.gvLecturas.GridControl = this.gridControl1;
            this.gvLecturas.Name = "gvLecturas";
            this.gvLecturas.OptionsView.ShowColumnHeaders = false;
            this.gvLecturas.OptionsView.ShowGroupPanel = false;
            this.gvLecturas.OptionsView.ShowIndicator = false;
            // 
            // colnombre_empleado
            // 
            this.colnombre_empleado.FieldName = "nombre_empleado";
            this.colnombre_empleado.MaxWidth = 220;
            this.colnombre_empleado.MinWidth = 220;
            this.colnombre_empleado.Name = "colnombre_empleado";
            this.colnombre_empleado.Visible = true;
            this.colnombre_empleado.VisibleIndex = 1;
            this.colnombre_empleado.Width = 220;
            // 
            // colfecha_hora
            // 
            this.colfecha_hora.FieldName = "fecha_hora";
            this.colfecha_hora.MaxWidth = 125;
            this.colfecha_hora.MinWidth = 125;
            this.colfecha_hora.Name = "colfecha_hora";
            this.colfecha_hora.Visible = true;
            this.colfecha_hora.VisibleIndex = 2;
            this.colfecha_hora.Width = 125;
            // 
            // colcantidad
            // 
            this.colcantidad.FieldName = "cantidad";
            this.colcantidad.MaxWidth = 60;
            this.colcantidad.MinWidth = 60;
            this.colcantidad.Name = "colcantidad";
            this.colcantidad.OptionsColumn.AllowEdit = false;
            this.colcantidad.OptionsColumn.AllowFocus = false;
            this.colcantidad.Visible = true;
            this.colcantidad.VisibleIndex = 3;
            this.colcantidad.Width = 60;
            // 
            // coltipo_lectura
            // 
            this.coltipo_lectura.FieldName = "tipo_lectura";
            this.coltipo_lectura.MaxWidth = 100;
            this.coltipo_lectura.MinWidth = 100;
            this.coltipo_lectura.Name = "coltipo_lectura";
            this.coltipo_lectura.Visible = true;
            this.coltipo_lectura.VisibleIndex = 0;
            this.coltipo_lectura.Width = 100;
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "Repuestos";
            this.gridControl1.DataSource = this.dsEntregaDevolucion1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvLecturas;
            gridLevelNode1.RelationName = "FK_Repuestos_RepuestoHistorialLectura";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(10, 42);
            this.gridControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.AliceBlue;
            this.gridControl1.LookAndFeel.SkinName = "Office 2010 Black";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridRepuesto;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.picEstadoLectura,
            this.chkFotos});
            this.gridControl1.Size = new System.Drawing.Size(510, 407);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridRepuesto,
            this.gvLecturas});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // dsEntregaDevolucion1
            // 
            this.dsEntregaDevolucion1.DataSetName = "dsEntregaDevolucion";
            this.dsEntregaDevolucion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridRepuesto
            // 
            this.gridRepuesto.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRepuesto.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridRepuesto.Appearance.Row.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRepuesto.Appearance.Row.Options.UseFont = true;
            this.gridRepuesto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigoproducto,
            this.colimagen_estado,
            this.coldescripcion,
            this.colcantidad_solicitada,
            this.colcantidad_lectura,
            this.colfotos});
            this.gridRepuesto.GridControl = this.gridControl1;
            this.gridRepuesto.Name = "gridRepuesto";
            this.gridRepuesto.OptionsDetail.ShowDetailTabs = false;
            this.gridRepuesto.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridRepuesto.OptionsView.RowAutoHeight = true;
            this.gridRepuesto.OptionsView.ShowDetailButtons = false;
            this.gridRepuesto.OptionsView.ShowGroupPanel = false;
            this.gridRepuesto.OptionsView.ShowIndicator = false;
            this.gridRepuesto.RowHeight = 35;
            this.gridRepuesto.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridRepuesto_RowClick);
            this.gridRepuesto.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridRepuesto_RowCellStyle);
            // 
            // colcodigoproducto
            // 
            this.colcodigoproducto.Caption = "CODIGO";
            this.colcodigoproducto.FieldName = "codigoproducto";
            this.colcodigoproducto.MaxWidth = 115;
            this.colcodigoproducto.MinWidth = 115;
            this.colcodigoproducto.Name = "colcodigoproducto";
            this.colcodigoproducto.OptionsColumn.ReadOnly = true;
            this.colcodigoproducto.Visible = true;
            this.colcodigoproducto.VisibleIndex = 1;
            this.colcodigoproducto.Width = 115;
            // 
            // colimagen_estado
            // 
            this.colimagen_estado.Caption = " ";
            this.colimagen_estado.ColumnEdit = this.picEstadoLectura;
            this.colimagen_estado.FieldName = "imagen_estado";
            this.colimagen_estado.MaxWidth = 40;
            this.colimagen_estado.MinWidth = 40;
            this.colimagen_estado.Name = "colimagen_estado";
            this.colimagen_estado.OptionsColumn.AllowEdit = false;
            this.colimagen_estado.OptionsColumn.AllowFocus = false;
            this.colimagen_estado.OptionsColumn.ReadOnly = true;
            this.colimagen_estado.Visible = true;
            this.colimagen_estado.VisibleIndex = 2;
            this.colimagen_estado.Width = 40;
            // 
            // picEstadoLectura
            // 
            this.picEstadoLectura.AllowFocused = false;
            this.picEstadoLectura.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picEstadoLectura.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEstadoLectura.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEstadoLectura.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEstadoLectura.Name = "picEstadoLectura";
            this.picEstadoLectura.NullText = " ";
            this.picEstadoLectura.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // coldescripcion
            // 
            this.coldescripcion.AppearanceCell.Options.UseTextOptions = true;
            this.coldescripcion.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.coldescripcion.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.coldescripcion.Caption = "DESCRIPCION";
            this.coldescripcion.ColumnEdit = this.repositoryItemMemoEdit1;
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.AllowFocus = false;
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 3;
            this.coldescripcion.Width = 143;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.NullText = " ";
            // 
            // colcantidad_solicitada
            // 
            this.colcantidad_solicitada.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_solicitada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_solicitada.Caption = "CANT. ";
            this.colcantidad_solicitada.FieldName = "cantidad_solicitada";
            this.colcantidad_solicitada.MaxWidth = 80;
            this.colcantidad_solicitada.MinWidth = 80;
            this.colcantidad_solicitada.Name = "colcantidad_solicitada";
            this.colcantidad_solicitada.OptionsColumn.AllowEdit = false;
            this.colcantidad_solicitada.OptionsColumn.AllowFocus = false;
            this.colcantidad_solicitada.OptionsColumn.ReadOnly = true;
            this.colcantidad_solicitada.Visible = true;
            this.colcantidad_solicitada.VisibleIndex = 4;
            this.colcantidad_solicitada.Width = 80;
            // 
            // colcantidad_lectura
            // 
            this.colcantidad_lectura.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_lectura.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_lectura.Caption = "CANT. LEIDA";
            this.colcantidad_lectura.FieldName = "cantidad_lectura";
            this.colcantidad_lectura.MaxWidth = 80;
            this.colcantidad_lectura.MinWidth = 80;
            this.colcantidad_lectura.Name = "colcantidad_lectura";
            this.colcantidad_lectura.OptionsColumn.AllowEdit = false;
            this.colcantidad_lectura.OptionsColumn.AllowFocus = false;
            this.colcantidad_lectura.OptionsColumn.ReadOnly = true;
            this.colcantidad_lectura.Visible = true;
            this.colcantidad_lectura.VisibleIndex = 5;
            this.colcantidad_lectura.Width = 80;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.Azure;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(530, 42);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "ENTREGA, RECIBIR";
            this.lblTitulo.Click += new System.EventHandler(this.lblTitulo_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 449);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 10);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(520, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 407);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 407);
            this.panel3.TabIndex = 3;
            // 
            // colfotos
            // 
            this.colfotos.Caption = "FOTOS";
            this.colfotos.ColumnEdit = this.chkFotos;
            this.colfotos.FieldName = "fotos";
            this.colfotos.MaxWidth = 60;
            this.colfotos.MinWidth = 60;
            this.colfotos.Name = "colfotos";
            this.colfotos.Visible = true;
            this.colfotos.VisibleIndex = 0;
            this.colfotos.Width = 60;
            // 
            // chkFotos
            // 
            this.chkFotos.AutoHeight = false;
            this.chkFotos.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkFotos.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("chkFotos.ImageOptions.ImageChecked")));
            this.chkFotos.Name = "chkFotos";
            this.chkFotos.NullText = " ";
            this.chkFotos.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkFotos_EditValueChanging);
            // 
            // ctl_EntregaRefacturaAndDevolucionDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctl_EntregaRefacturaAndDevolucionDetalle";
            this.Size = new System.Drawing.Size(530, 459);
            ((System.ComponentModel.ISupportInitialize)(this.gvLecturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaDevolucion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRepuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEstadoLectura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridRepuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colimagen_estado;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad_solicitada;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad_lectura;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLecturas;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre_empleado;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha_hora;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picEstadoLectura;
        public Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaDevolucion dsEntregaDevolucion1;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo_lectura;
        private DevExpress.XtraGrid.Columns.GridColumn colfotos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFotos;
    }
}
