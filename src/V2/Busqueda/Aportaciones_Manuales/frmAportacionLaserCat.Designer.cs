namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales
{
    partial class frmAportacionLaserCat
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAportacionLaserCat));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clases", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categorias", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOEM = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdRegistrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtObservacionEspecial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescripcionCompleta = new Infragistics.Win.Misc.UltraLabel();
            this.cmdBuscarProducto = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmbMarcarVehiculo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsDatosAportaciones1 = new Galnelin.Bodega.V2.Busqueda.DataSets.dsDatosAportaciones();
            this.grdCategorias = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.txtOEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcarVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAportaciones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategorias)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(303, 131);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(149, 19);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "Marca Vehiculo:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(265, 398);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(178, 31);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Marca del OEM:";
            this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
            // 
            // txtOEM
            // 
            this.txtOEM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOEM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOEM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOEM.Location = new System.Drawing.Point(12, 423);
            this.txtOEM.Name = "txtOEM";
            this.txtOEM.NullText = "( Ingresar )";
            this.txtOEM.Size = new System.Drawing.Size(247, 31);
            this.txtOEM.TabIndex = 4;
            this.txtOEM.ValueChanged += new System.EventHandler(this.txtOEM_ValueChanged);
            this.txtOEM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
            this.txtOEM.Layout += new System.Windows.Forms.LayoutEventHandler(this.txtOEM_Layout);
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbMarca.CheckedListSettings.CheckStateMember = "";
            this.cmbMarca.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cmbMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMarca.Location = new System.Drawing.Point(265, 422);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.NullText = "( Seleccionar )";
            this.cmbMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarca.Size = new System.Drawing.Size(368, 32);
            this.cmbMarca.TabIndex = 5;
            this.cmbMarca.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbMarca_InitializeLayout);
            this.cmbMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarca_KeyDown);
            // 
            // cmdRegistrar
            // 
            this.cmdRegistrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.disk;
            this.cmdRegistrar.Appearance = appearance1;
            this.cmdRegistrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRegistrar.Location = new System.Drawing.Point(301, 527);
            this.cmdRegistrar.Name = "cmdRegistrar";
            this.cmdRegistrar.Size = new System.Drawing.Size(165, 51);
            this.cmdRegistrar.TabIndex = 7;
            this.cmdRegistrar.Text = "Registrar [ F2 ]";
            this.cmdRegistrar.Click += new System.EventHandler(this.ultraButton1_Click);
            this.cmdRegistrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Galnelin.Bodega.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.Location = new System.Drawing.Point(471, 527);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(162, 51);
            this.cmdCancelar.TabIndex = 8;
            this.cmdCancelar.Text = "Cancelar [ ESC ]";
            this.cmdCancelar.Click += new System.EventHandler(this.ultraButton2_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Red;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 2);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(621, 26);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Text = "APORTACIÓN CATALOGO";
            this.ultraLabel4.Click += new System.EventHandler(this.ultraLabel4_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(301, 220);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(170, 19);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "Nombre de Parte:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(12, 398);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(60, 31);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "OEM:";
            this.ultraLabel6.Click += new System.EventHandler(this.ultraLabel6_Click);
            // 
            // txtObservacionEspecial
            // 
            this.txtObservacionEspecial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacionEspecial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacionEspecial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacionEspecial.Location = new System.Drawing.Point(12, 488);
            this.txtObservacionEspecial.Multiline = true;
            this.txtObservacionEspecial.Name = "txtObservacionEspecial";
            this.txtObservacionEspecial.Size = new System.Drawing.Size(621, 33);
            this.txtObservacionEspecial.TabIndex = 6;
            this.txtObservacionEspecial.ValueChanged += new System.EventHandler(this.txtObservacionEspecial_ValueChanged);
            this.txtObservacionEspecial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservacionEspecial_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(12, 463);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(186, 19);
            this.ultraLabel7.TabIndex = 9;
            this.ultraLabel7.Text = "Observaciones Especiales";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDescripcion.Appearance = appearance4;
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Enabled = false;
            this.txtDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcion.Location = new System.Drawing.Point(301, 245);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Scrollbars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDescripcion.Size = new System.Drawing.Size(330, 87);
            this.txtDescripcion.TabIndex = 3;
            this.txtDescripcion.ValueChanged += new System.EventHandler(this.txtDescripcion_ValueChanged);
            // 
            // lblDescripcionCompleta
            // 
            this.lblDescripcionCompleta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblDescripcionCompleta.Appearance = appearance5;
            this.lblDescripcionCompleta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCompleta.Location = new System.Drawing.Point(12, 348);
            this.lblDescripcionCompleta.Name = "lblDescripcionCompleta";
            this.lblDescripcionCompleta.Size = new System.Drawing.Size(619, 44);
            this.lblDescripcionCompleta.TabIndex = 12;
            this.lblDescripcionCompleta.Click += new System.EventHandler(this.ultraLabel8_Click);
            // 
            // cmdBuscarProducto
            // 
            this.cmdBuscarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = global::Galnelin.Bodega.Properties.Resources.search_icon__1_;
            this.cmdBuscarProducto.Appearance = appearance6;
            this.cmdBuscarProducto.Location = new System.Drawing.Point(550, 202);
            this.cmdBuscarProducto.Name = "cmdBuscarProducto";
            this.cmdBuscarProducto.Size = new System.Drawing.Size(81, 37);
            this.cmdBuscarProducto.TabIndex = 2;
            this.cmdBuscarProducto.Text = "Buscar";
            this.cmdBuscarProducto.Click += new System.EventHandler(this.ultraButton1_Click_1);
            this.cmdBuscarProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdBuscarProducto_KeyDown);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(527, 34);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(106, 80);
            this.ultraPictureBox1.TabIndex = 15;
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
            this.cmbMarcarVehiculo.Location = new System.Drawing.Point(303, 156);
            this.cmbMarcarVehiculo.Name = "cmbMarcarVehiculo";
            this.cmbMarcarVehiculo.NullText = "( Seleccione de Lista )";
            this.cmbMarcarVehiculo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarcarVehiculo.Size = new System.Drawing.Size(330, 29);
            this.cmbMarcarVehiculo.TabIndex = 1;
            this.cmbMarcarVehiculo.ValueMember = "codigoclase";
            this.cmbMarcarVehiculo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraCombo1_InitializeLayout);
            this.cmbMarcarVehiculo.ValueChanged += new System.EventHandler(this.cmbMarcarVehiculo_ValueChanged);
            this.cmbMarcarVehiculo.DoubleClick += new System.EventHandler(this.cmdMarcarVehiculo_DoubleClick);
            this.cmbMarcarVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdMarcarVehiculo_KeyDown);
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
            appearance7.BackColor = System.Drawing.Color.White;
            this.grdCategorias.DisplayLayout.Appearance = appearance7;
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
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.Color.White;
            this.grdCategorias.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.grdCategorias.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdCategorias.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdCategorias.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdCategorias.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdCategorias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCategorias.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCategorias.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.grdCategorias.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.None;
            this.grdCategorias.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdCategorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCategorias.Location = new System.Drawing.Point(12, 34);
            this.grdCategorias.Name = "grdCategorias";
            this.grdCategorias.Size = new System.Drawing.Size(283, 298);
            this.grdCategorias.TabIndex = 0;
            this.grdCategorias.Text = "Categorias";
            this.grdCategorias.AfterRowActivate += new System.EventHandler(this.grdCategorias_AfterRowActivate);
            this.grdCategorias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCategorias_KeyDown);
            // 
            // frmAportacionLaserCat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 583);
            this.ControlBox = false;
            this.Controls.Add(this.cmdBuscarProducto);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.lblDescripcionCompleta);
            this.Controls.Add(this.cmdRegistrar);
            this.Controls.Add(this.cmbMarca);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.txtOEM);
            this.Controls.Add(this.txtObservacionEspecial);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cmbMarcarVehiculo);
            this.Controls.Add(this.grdCategorias);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "frmAportacionLaserCat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aportación Catalogo";
            this.Load += new System.EventHandler(this.frmAportacionLaserCat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtOEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcarVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAportaciones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategorias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOEM;
        private Infragistics.Win.Misc.UltraButton cmdRegistrar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbMarca;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbMarcarVehiculo;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCategorias;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservacionEspecial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblDescripcionCompleta;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraButton cmdBuscarProducto;
        private Galnelin.Bodega.V2.Busqueda.DataSets.dsDatosAportaciones dsDatosAportaciones1;
    }
}
