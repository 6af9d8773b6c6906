namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales
{
    partial class frmTrabajarAportaciones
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrabajarAportaciones));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clases", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categorias", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("aportaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.cmdBuscarProducto = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblDescripcionCompleta = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOEM = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtObservacionEspecial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMarcarVehiculo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsDatosAportaciones1 = new Galnelin.Bodega.V2.Busqueda.DataSets.dsDatosAportaciones();
            this.grdCategorias = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcionProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cmdRegistrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grdAportaciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTrabajoAportaciones1 = new dsTrabajoAportaciones();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcarVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAportaciones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategorias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAportaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajoAportaciones1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdBuscarProducto
            // 
            this.cmdBuscarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.search_icon__1_;
            this.cmdBuscarProducto.Appearance = appearance1;
            this.cmdBuscarProducto.Location = new System.Drawing.Point(810, 246);
            this.cmdBuscarProducto.Name = "cmdBuscarProducto";
            this.cmdBuscarProducto.Size = new System.Drawing.Size(81, 37);
            this.cmdBuscarProducto.TabIndex = 3;
            this.cmdBuscarProducto.Text = "Buscar";
            this.cmdBuscarProducto.Click += new System.EventHandler(this.cmdBuscarProducto_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(783, 78);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(106, 80);
            this.ultraPictureBox1.TabIndex = 28;
            // 
            // lblDescripcionCompleta
            // 
            this.lblDescripcionCompleta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblDescripcionCompleta.Appearance = appearance2;
            this.lblDescripcionCompleta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCompleta.Location = new System.Drawing.Point(359, 373);
            this.lblDescripcionCompleta.Name = "lblDescripcionCompleta";
            this.lblDescripcionCompleta.Size = new System.Drawing.Size(530, 44);
            this.lblDescripcionCompleta.TabIndex = 25;
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbMarca.CheckedListSettings.CheckStateMember = "";
            this.cmbMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMarca.Location = new System.Drawing.Point(612, 447);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.NullText = "( Seleccionar )";
            this.cmbMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarca.Size = new System.Drawing.Size(277, 32);
            this.cmbMarca.TabIndex = 6;
            this.cmbMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarca_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDescripcion.Appearance = appearance3;
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Enabled = false;
            this.txtDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcion.Location = new System.Drawing.Point(648, 289);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Scrollbars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDescripcion.Size = new System.Drawing.Size(241, 78);
            this.txtDescripcion.TabIndex = 4;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // txtOEM
            // 
            this.txtOEM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOEM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOEM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOEM.Location = new System.Drawing.Point(359, 448);
            this.txtOEM.Name = "txtOEM";
            this.txtOEM.NullText = "( Ingresar )";
            this.txtOEM.Size = new System.Drawing.Size(247, 31);
            this.txtOEM.TabIndex = 5;
            this.txtOEM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOEM_KeyDown);
            // 
            // txtObservacionEspecial
            // 
            this.txtObservacionEspecial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacionEspecial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacionEspecial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacionEspecial.Location = new System.Drawing.Point(359, 513);
            this.txtObservacionEspecial.Multiline = true;
            this.txtObservacionEspecial.Name = "txtObservacionEspecial";
            this.txtObservacionEspecial.Size = new System.Drawing.Size(530, 33);
            this.txtObservacionEspecial.TabIndex = 7;
            this.txtObservacionEspecial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservacionEspecial_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(359, 488);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(186, 19);
            this.ultraLabel7.TabIndex = 23;
            this.ultraLabel7.Text = "Observaciones Especiales";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(612, 423);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(178, 31);
            this.ultraLabel2.TabIndex = 24;
            this.ultraLabel2.Text = "Marca del OEM:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(648, 264);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(170, 19);
            this.ultraLabel5.TabIndex = 26;
            this.ultraLabel5.Text = "Nombre de Parte:";
            // 
            // cmbMarcarVehiculo
            // 
            this.cmbMarcarVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarcarVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbMarcarVehiculo.CheckedListSettings.CheckStateMember = "";
            this.cmbMarcarVehiculo.DataMember = "clases";
            this.cmbMarcarVehiculo.DataSource = this.dsDatosAportaciones1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Descripcion";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(377, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbMarcarVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbMarcarVehiculo.DisplayMember = "descripcion";
            this.cmbMarcarVehiculo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMarcarVehiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMarcarVehiculo.Location = new System.Drawing.Point(650, 200);
            this.cmbMarcarVehiculo.Name = "cmbMarcarVehiculo";
            this.cmbMarcarVehiculo.NullText = "( Seleccione de Lista )";
            this.cmbMarcarVehiculo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarcarVehiculo.Size = new System.Drawing.Size(241, 29);
            this.cmbMarcarVehiculo.TabIndex = 2;
            this.cmbMarcarVehiculo.ValueMember = "codigoclase";
            this.cmbMarcarVehiculo.ValueChanged += new System.EventHandler(this.cmbMarcarVehiculo_ValueChanged);
            this.cmbMarcarVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarcarVehiculo_KeyDown);
            // 
            // dsDatosAportaciones1
            // 
            this.dsDatosAportaciones1.DataSetName = "dsDatosAportaciones";
            this.dsDatosAportaciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdCategorias
            // 
            this.grdCategorias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCategorias.DataMember = "categorias";
            this.grdCategorias.DataSource = this.dsDatosAportaciones1;
            appearance4.BackColor = System.Drawing.Color.White;
            this.grdCategorias.DisplayLayout.Appearance = appearance4;
            this.grdCategorias.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Descripción";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(230, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdCategorias.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.grdCategorias.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.grdCategorias.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdCategorias.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdCategorias.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdCategorias.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdCategorias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCategorias.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCategorias.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.grdCategorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCategorias.Location = new System.Drawing.Point(359, 78);
            this.grdCategorias.Name = "grdCategorias";
            this.grdCategorias.Size = new System.Drawing.Size(283, 289);
            this.grdCategorias.TabIndex = 1;
            this.grdCategorias.Text = "Categorias";
            this.grdCategorias.AfterRowActivate += new System.EventHandler(this.grdCategorias_AfterRowActivate);
            this.grdCategorias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCategorias_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(650, 175);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(149, 19);
            this.ultraLabel1.TabIndex = 27;
            this.ultraLabel1.Text = "Marca Vehiculo:";
            // 
            // txtDescripcionProducto
            // 
            this.txtDescripcionProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcionProducto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcionProducto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcionProducto.Location = new System.Drawing.Point(359, 13);
            this.txtDescripcionProducto.Multiline = true;
            this.txtDescripcionProducto.Name = "txtDescripcionProducto";
            this.txtDescripcionProducto.Size = new System.Drawing.Size(532, 58);
            this.txtDescripcionProducto.TabIndex = 29;
            this.txtDescripcionProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcionProducto_KeyDown);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = global::Galnelin.Bodega.Properties.Resources.door_out;
            this.ultraButton1.Appearance = appearance6;
            this.ultraButton1.Location = new System.Drawing.Point(708, 564);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(183, 59);
            this.ultraButton1.TabIndex = 9;
            this.ultraButton1.Text = "Salir (ESC)";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // cmdRegistrar
            // 
            this.cmdRegistrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = global::Galnelin.Bodega.Properties.Resources.accept;
            this.cmdRegistrar.Appearance = appearance7;
            this.cmdRegistrar.Location = new System.Drawing.Point(517, 564);
            this.cmdRegistrar.Name = "cmdRegistrar";
            this.cmdRegistrar.Size = new System.Drawing.Size(185, 59);
            this.cmdRegistrar.TabIndex = 8;
            this.cmdRegistrar.Text = "Aceptar (F2)";
            this.cmdRegistrar.Click += new System.EventHandler(this.cmdRegistrar_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(359, 423);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(178, 31);
            this.ultraLabel3.TabIndex = 32;
            this.ultraLabel3.Text = "OEM:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // grdAportaciones
            // 
            this.grdAportaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdAportaciones.DataMember = "aportaciones";
            this.grdAportaciones.DataSource = this.dsTrabajoAportaciones1;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdAportaciones.DisplayLayout.Appearance = appearance8;
            this.grdAportaciones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn6.Header.Caption = "OEM";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 0);
            ultraGridColumn6.Width = 138;
            ultraGridColumn7.Header.Caption = "Marca";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
            ultraGridColumn7.Width = 138;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdAportaciones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance9.BackColor = System.Drawing.Color.Red;
            appearance9.ForeColor = System.Drawing.Color.White;
            this.grdAportaciones.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.grdAportaciones.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.grdAportaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAportaciones.Location = new System.Drawing.Point(12, 14);
            this.grdAportaciones.Name = "grdAportaciones";
            this.grdAportaciones.Size = new System.Drawing.Size(329, 609);
            this.grdAportaciones.TabIndex = 0;
            this.grdAportaciones.Text = "Aportaciones";
            this.grdAportaciones.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdAportaciones_ClickCell);
            this.grdAportaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAportaciones_KeyDown);
            // 
            // dsTrabajoAportaciones1
            // 
            this.dsTrabajoAportaciones1.DataSetName = "dsTrabajoAportaciones";
            this.dsTrabajoAportaciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmTrabajarAportaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 632);
            this.Controls.Add(this.cmdRegistrar);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.txtDescripcionProducto);
            this.Controls.Add(this.cmdBuscarProducto);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.lblDescripcionCompleta);
            this.Controls.Add(this.cmbMarca);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.txtOEM);
            this.Controls.Add(this.txtObservacionEspecial);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cmbMarcarVehiculo);
            this.Controls.Add(this.grdCategorias);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.grdAportaciones);
            this.Controls.Add(this.ultraLabel3);
            this.Name = "frmTrabajarAportaciones";
            this.Text = "Trabajar Aportaciones";
            this.Load += new System.EventHandler(this.frmTrabajarAportaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcarVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAportaciones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategorias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAportaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajoAportaciones1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid grdAportaciones;
        private Infragistics.Win.Misc.UltraButton cmdBuscarProducto;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblDescripcionCompleta;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbMarca;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOEM;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservacionEspecial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbMarcarVehiculo;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCategorias;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcionProducto;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton cmdRegistrar;
        private dsTrabajoAportaciones dsTrabajoAportaciones1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Galnelin.Bodega.V2.Busqueda.DataSets.dsDatosAportaciones dsDatosAportaciones1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
