namespace Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta
{
    partial class cOtrosProductosEquivalentesParaVenta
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DetalleProductos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_calidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_calidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imagen_marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOtrosProductosEquivalentesParaVenta));
            this.cmdSeleccionar = new Infragistics.Win.Misc.UltraButton();
            this.lblPrecio = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescripcion = new Infragistics.Win.Misc.UltraLabel();
            this.lblCodigoProducto = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalidad = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAbajo = new Infragistics.Win.Misc.UltraButton();
            this.lblInventario = new Infragistics.Win.Misc.UltraLabel();
            this.grdDetalleProducto = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOtrosOpcionesVenta1 = new dsOtrosOpcionesVenta();
            this.lblMarca = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imgMarca = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOtrosOpcionesVenta1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSeleccionar
            // 
            this.cmdSeleccionar.AcceptsFocus = false;
            this.cmdSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSeleccionar.Enabled = false;
            this.cmdSeleccionar.Location = new System.Drawing.Point(3, 349);
            this.cmdSeleccionar.Name = "cmdSeleccionar";
            this.cmdSeleccionar.Size = new System.Drawing.Size(166, 44);
            this.cmdSeleccionar.TabIndex = 38;
            this.cmdSeleccionar.Text = "Seleccionar";
            this.cmdSeleccionar.Click += new System.EventHandler(this.cmdSeleccionar_Click);
            this.cmdSeleccionar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdSeleccionar_KeyDown);
            // 
            // lblPrecio
            // 
            this.lblPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextHAlignAsString = "Center";
            this.lblPrecio.Appearance = appearance1;
            this.lblPrecio.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecio.Location = new System.Drawing.Point(3, 277);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(166, 21);
            this.lblPrecio.TabIndex = 37;
            this.lblPrecio.Text = "Precio: Lps. 180.00";
            this.lblPrecio.Click += new System.EventHandler(this.imgMarca_Click);
            this.lblPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblPrecio_KeyDown);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            this.lblDescripcion.Appearance = appearance2;
            this.lblDescripcion.Location = new System.Drawing.Point(3, 201);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(166, 37);
            this.lblDescripcion.TabIndex = 36;
            this.lblDescripcion.Text = "ACEITE PREMIUM 5W-30";
            this.lblDescripcion.Click += new System.EventHandler(this.imgMarca_Click);
            this.lblDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblDescripcion_KeyDown);
            // 
            // lblCodigoProducto
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.SizeInPoints = 11F;
            appearance3.TextHAlignAsString = "Center";
            this.lblCodigoProducto.Appearance = appearance3;
            this.lblCodigoProducto.Location = new System.Drawing.Point(3, 174);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(166, 27);
            this.lblCodigoProducto.TabIndex = 35;
            this.lblCodigoProducto.Text = "15-050210-0001";
            this.lblCodigoProducto.Click += new System.EventHandler(this.imgMarca_Click);
            this.lblCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblCodigoProducto_KeyDown);
            // 
            // lblCalidad
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.Gold;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblCalidad.Appearance = appearance4;
            this.lblCalidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalidad.Location = new System.Drawing.Point(3, 3);
            this.lblCalidad.Name = "lblCalidad";
            this.lblCalidad.Size = new System.Drawing.Size(166, 33);
            this.lblCalidad.TabIndex = 33;
            this.lblCalidad.Text = "PREMIUM";
            this.lblCalidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyGeneric);
            // 
            // cmdAbajo
            // 
            this.cmdAbajo.AcceptsFocus = false;
            this.cmdAbajo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColorDisabled = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.Image = global::Galnelin.Bodega.Properties.Resources.Button_Refresh_icon;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAbajo.Appearance = appearance5;
            this.cmdAbajo.Enabled = false;
            this.cmdAbajo.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdAbajo.Location = new System.Drawing.Point(3, 298);
            this.cmdAbajo.Name = "cmdAbajo";
            this.cmdAbajo.Size = new System.Drawing.Size(166, 48);
            this.cmdAbajo.TabIndex = 40;
            this.cmdAbajo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAbajo.Click += new System.EventHandler(this.cmdAbajo_Click);
            this.cmdAbajo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdAbajo_KeyDown);
            // 
            // lblInventario
            // 
            this.lblInventario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 12F;
            appearance6.ForeColor = System.Drawing.Color.Red;
            appearance6.TextHAlignAsString = "Center";
            this.lblInventario.Appearance = appearance6;
            this.lblInventario.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventario.Location = new System.Drawing.Point(3, 255);
            this.lblInventario.Name = "lblInventario";
            this.lblInventario.Size = new System.Drawing.Size(166, 22);
            this.lblInventario.TabIndex = 41;
            this.lblInventario.Text = "999";
            this.lblInventario.Click += new System.EventHandler(this.lblInventario_Click);
            this.lblInventario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblInventario_KeyDown);
            // 
            // grdDetalleProducto
            // 
            this.grdDetalleProducto.DataSource = this.dsOtrosOpcionesVenta1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 48;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 63;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 48;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 49;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 53;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 68;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 47;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn8.Width = 62;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.grdDetalleProducto.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalleProducto.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalleProducto.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleProducto.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleProducto.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalleProducto.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.grdDetalleProducto.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalleProducto.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdDetalleProducto.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdDetalleProducto.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdDetalleProducto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.grdDetalleProducto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdDetalleProducto.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.grdDetalleProducto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetalleProducto.Location = new System.Drawing.Point(237, 0);
            this.grdDetalleProducto.Name = "grdDetalleProducto";
            this.grdDetalleProducto.Size = new System.Drawing.Size(222, 226);
            this.grdDetalleProducto.TabIndex = 42;
            this.grdDetalleProducto.Visible = false;
            this.grdDetalleProducto.AfterRowActivate += new System.EventHandler(this.grdDetalleProducto_AfterRowActivate);
            // 
            // dsOtrosOpcionesVenta1
            // 
            this.dsOtrosOpcionesVenta1.DataSetName = "dsOtrosOpcionesVenta";
            this.dsOtrosOpcionesVenta1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblMarca
            // 
            this.lblMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.ForeColor = System.Drawing.Color.Blue;
            appearance7.TextHAlignAsString = "Center";
            this.lblMarca.Appearance = appearance7;
            this.lblMarca.Location = new System.Drawing.Point(3, 238);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(166, 20);
            this.lblMarca.TabIndex = 43;
            this.lblMarca.Text = "VALVOLINE";
            this.lblMarca.Click += new System.EventHandler(this.imgMarca_Click);
            this.lblMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblMarca_KeyDown);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Info de Producto";
            // 
            // imgMarca
            // 
            this.imgMarca.BackColor = System.Drawing.Color.White;
            this.imgMarca.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgMarca.DefaultImage = global::Galnelin.Bodega.Properties.Resources.no_disponible;
            this.imgMarca.Image = ((object)(resources.GetObject("imgMarca.Image")));
            this.imgMarca.Location = new System.Drawing.Point(3, 37);
            this.imgMarca.Name = "imgMarca";
            this.imgMarca.Size = new System.Drawing.Size(166, 141);
            this.imgMarca.TabIndex = 34;
            this.imgMarca.Click += new System.EventHandler(this.imgMarca_Click);
            // 
            // cOtrosProductosEquivalentesParaVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblInventario);
            this.Controls.Add(this.lblMarca);
            this.Controls.Add(this.grdDetalleProducto);
            this.Controls.Add(this.cmdAbajo);
            this.Controls.Add(this.cmdSeleccionar);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.lblCodigoProducto);
            this.Controls.Add(this.imgMarca);
            this.Controls.Add(this.lblCalidad);
            this.Name = "cOtrosProductosEquivalentesParaVenta";
            this.Size = new System.Drawing.Size(173, 396);
            this.Load += new System.EventHandler(this.cOtrosProductosEquivalentesParaVenta_Load);
            this.MouseLeave += new System.EventHandler(this.cOtrosProductosEquivalentesParaVenta_MouseLeave);
            this.Click += new System.EventHandler(this.cOtrosProductosEquivalentesParaVenta_Click);
            this.Leave += new System.EventHandler(this.cOtrosProductosEquivalentesParaVenta_Leave);
            this.Enter += new System.EventHandler(this.cOtrosProductosEquivalentesParaVenta_Enter);
            this.MouseEnter += new System.EventHandler(this.cOtrosProductosEquivalentesParaVenta_MouseEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cOtrosProductosEquivalentesParaVenta_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOtrosOpcionesVenta1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel lblPrecio;
        private Infragistics.Win.Misc.UltraLabel lblDescripcion;
        private Infragistics.Win.Misc.UltraLabel lblCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgMarca;
        private Infragistics.Win.Misc.UltraLabel lblCalidad;
        private Infragistics.Win.Misc.UltraLabel lblInventario;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleProducto;
        private dsOtrosOpcionesVenta dsOtrosOpcionesVenta1;
        private Infragistics.Win.Misc.UltraLabel lblMarca;
        private System.Windows.Forms.ToolTip toolTip1;
        public Infragistics.Win.Misc.UltraButton cmdSeleccionar;
        public Infragistics.Win.Misc.UltraButton cmdAbajo;
    }
}
