namespace Galnelin.Bodega.V2.Pedidos.Pantallas
{
    partial class frmMantenimientoPedidoAportaciones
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoPedidoAportaciones));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mantenimientoproductosaportaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoasignado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcapedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("min");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("max");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadproductoporvehiculo");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esmayoriable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidaddeventa");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("equivalente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oemsecundario");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("concatenacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem_catalogo");
            this.cmboxMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dataSet11 = new Galnelin.Bodega.V2.Pedidos.DataSet.DataSet1();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btncargar = new Infragistics.Win.Misc.UltraButton();
            this.btnGuardar = new Infragistics.Win.Misc.UltraButton();
            this.btnProcesar = new Infragistics.Win.Misc.UltraButton();
            this.txtproveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtpedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSalir = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.btnLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFiltros = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ProcesoSegundoPlano = new System.ComponentModel.BackgroundWorker();
            this.lblProcesando = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAplicarArancel = new Infragistics.Win.Misc.UltraButton();
            this.dsPaisesOrigenProducto1 = new Galnelin.Core.Compras_Dashboard.DataSet.dsPaisesOrigenProducto();
            this.bsPaisesOrigenProducto = new System.Windows.Forms.BindingSource();
            this.glArancelNuevo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMantenimientoProductoAportaciones1 = new Galnelin.Bodega.V2.Pedidos.DataSet.dsMantenimientoProductoAportaciones();
            ((System.ComponentModel.ISupportInitialize)(this.cmboxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaisesOrigenProducto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaisesOrigenProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glArancelNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMantenimientoProductoAportaciones1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmboxMarca
            // 
            this.cmboxMarca.CheckedListSettings.CheckStateMember = "";
            this.cmboxMarca.DataSource = this.dataSet11;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.cmboxMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmboxMarca.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmboxMarca.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.cmboxMarca.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmboxMarca.DisplayLayout.MaxColScrollRegions = 1;
            this.cmboxMarca.DisplayLayout.MaxRowScrollRegions = 1;
            this.cmboxMarca.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmboxMarca.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmboxMarca.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmboxMarca.DisplayLayout.Override.CellPadding = 0;
            this.cmboxMarca.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmboxMarca.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.cmboxMarca.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.cmboxMarca.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmboxMarca.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmboxMarca.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmboxMarca.DisplayMember = "marca";
            this.cmboxMarca.Location = new System.Drawing.Point(13, 87);
            this.cmboxMarca.Name = "cmboxMarca";
            this.cmboxMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmboxMarca.Size = new System.Drawing.Size(20, 22);
            this.cmboxMarca.TabIndex = 14;
            this.cmboxMarca.Visible = false;
            // 
            // dataSet11
            // 
            this.dataSet11.DataSetName = "DataSet1";
            this.dataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.CheckedListSettings.CheckStateMember = "";
            this.ultraCombo1.DataSource = this.dataSet11;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.ultraCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraCombo1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraCombo1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraCombo1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraCombo1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraCombo1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraCombo1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraCombo1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraCombo1.DisplayLayout.Override.CellPadding = 0;
            this.ultraCombo1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraCombo1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraCombo1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraCombo1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraCombo1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraCombo1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraCombo1.DisplayMember = "marca";
            this.ultraCombo1.Location = new System.Drawing.Point(39, 87);
            this.ultraCombo1.Name = "ultraCombo1";
            this.ultraCombo1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ultraCombo1.Size = new System.Drawing.Size(20, 22);
            this.ultraCombo1.TabIndex = 23;
            this.ultraCombo1.Text = "ultraCombo1";
            this.ultraCombo1.Visible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Proveedor:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Pedido:";
            // 
            // btncargar
            // 
            appearance18.Image = resources.GetObject("appearance18.Image");
            this.btncargar.Appearance = appearance18;
            this.btncargar.Location = new System.Drawing.Point(276, 14);
            this.btncargar.Name = "btncargar";
            this.btncargar.Size = new System.Drawing.Size(75, 48);
            this.btncargar.TabIndex = 2;
            this.btncargar.Text = "Cargar";
            this.btncargar.Click += new System.EventHandler(this.btncargar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = resources.GetObject("appearance17.Image");
            this.btnGuardar.Appearance = appearance17;
            this.btnGuardar.Location = new System.Drawing.Point(843, 523);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(89, 54);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "Guardar Cambios";
            this.btnGuardar.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // btnProcesar
            // 
            this.btnProcesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.btnProcesar.Appearance = appearance16;
            this.btnProcesar.Location = new System.Drawing.Point(938, 523);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(114, 54);
            this.btnProcesar.TabIndex = 5;
            this.btnProcesar.Text = "Procesar (Requiere Autorización)";
            this.btnProcesar.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // txtproveedor
            // 
            this.txtproveedor.Location = new System.Drawing.Point(82, 14);
            this.txtproveedor.Name = "txtproveedor";
            this.txtproveedor.NullText = "( Ingrese codigo de proveedor )";
            appearance1.FontData.ItalicAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.Gray;
            this.txtproveedor.NullTextAppearance = appearance1;
            this.txtproveedor.Size = new System.Drawing.Size(188, 21);
            this.txtproveedor.TabIndex = 0;
            this.txtproveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtproveedor_KeyPress_1);
            // 
            // txtpedido
            // 
            this.txtpedido.Location = new System.Drawing.Point(82, 41);
            this.txtpedido.Name = "txtpedido";
            this.txtpedido.NullText = "( Ingrese número de pedido )";
            appearance2.FontData.ItalicAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Gray;
            this.txtpedido.NullTextAppearance = appearance2;
            this.txtpedido.Size = new System.Drawing.Size(188, 21);
            this.txtpedido.TabIndex = 1;
            this.txtpedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpedido_KeyPress_1);
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.Image = resources.GetObject("appearance8.Image");
            this.btnSalir.Appearance = appearance8;
            this.btnSalir.Location = new System.Drawing.Point(1058, 523);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(60, 54);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "Salir";
            this.btnSalir.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.btnSalir.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel3.Location = new System.Drawing.Point(39, 552);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(141, 15);
            this.ultraLabel3.TabIndex = 19;
            this.ultraLabel3.Text = "Código Producto Existente";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel4.Location = new System.Drawing.Point(39, 530);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(125, 18);
            this.ultraLabel4.TabIndex = 20;
            this.ultraLabel4.Text = "Código Producto Nuevo";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel5.Location = new System.Drawing.Point(211, 528);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(147, 18);
            this.ultraLabel5.TabIndex = 21;
            this.ultraLabel5.Text = "Celda Editada No Guardada";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel6.Location = new System.Drawing.Point(211, 550);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(155, 17);
            this.ultraLabel6.TabIndex = 22;
            this.ultraLabel6.Text = "Codigo Nuevo No Procesado";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel7.Location = new System.Drawing.Point(566, 531);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel7.TabIndex = 24;
            this.ultraLabel7.Text = "UV: Unidad de Venta";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel8.Location = new System.Drawing.Point(566, 553);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(190, 23);
            this.ultraLabel8.TabIndex = 25;
            this.ultraLabel8.Text = "CV: Cantidad Producto por Vehiculo";
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.Image = resources.GetObject("appearance21.Image");
            this.btnLimpiar.Appearance = appearance21;
            this.btnLimpiar.Location = new System.Drawing.Point(762, 523);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(75, 54);
            this.btnLimpiar.TabIndex = 3;
            this.btnLimpiar.Text = "Limpiar";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(444, 95);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(97, 14);
            this.ultraLabel9.TabIndex = 27;
            this.ultraLabel9.Text = "Busqueda Rápida:";
            // 
            // txtFiltros
            // 
            this.txtFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltros.Location = new System.Drawing.Point(547, 91);
            this.txtFiltros.Name = "txtFiltros";
            this.txtFiltros.NullText = "( Ingrese un texto para realizar busqueda rapida en el listado )";
            appearance3.FontData.ItalicAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Gray;
            this.txtFiltros.NullTextAppearance = appearance3;
            this.txtFiltros.Size = new System.Drawing.Size(544, 21);
            this.txtFiltros.TabIndex = 1;
            this.txtFiltros.ValueChanged += new System.EventHandler(this.txtFiltros_ValueChanged);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance4.FontData.ItalicAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 508);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(431, 14);
            this.ultraLabel10.TabIndex = 29;
            this.ultraLabel10.Text = "Presione Tecla F2 en la celda \"Codigo Asignado\" para abrir la consulta de productos.";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.btncargar);
            this.ultraGroupBox1.Controls.Add(this.txtproveedor);
            this.ultraGroupBox1.Controls.Add(this.txtpedido);
            this.ultraGroupBox1.Location = new System.Drawing.Point(7, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(395, 74);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ProcesoSegundoPlano
            // 
            this.ProcesoSegundoPlano.WorkerReportsProgress = true;
            this.ProcesoSegundoPlano.WorkerSupportsCancellation = true;
            this.ProcesoSegundoPlano.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ProcesoSegundoPlano_DoWork);
            this.ProcesoSegundoPlano.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ProcesoSegundoPlano_RunWorkerCompleted);
            // 
            // lblProcesando
            // 
            this.lblProcesando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.FontData.SizeInPoints = 15F;
            appearance5.TextHAlignAsString = "Right";
            this.lblProcesando.Appearance = appearance5;
            this.lblProcesando.Location = new System.Drawing.Point(444, 19);
            this.lblProcesando.Name = "lblProcesando";
            this.lblProcesando.Size = new System.Drawing.Size(647, 26);
            this.lblProcesando.TabIndex = 30;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel11.Location = new System.Drawing.Point(408, 534);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(151, 34);
            this.ultraLabel11.TabIndex = 32;
            this.ultraLabel11.Text = "Es Reemplazo ( Columna Descripcion Pintada )";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(1016, 51);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 36);
            this.ultraButton1.TabIndex = 33;
            this.ultraButton1.Text = "Lista de Empaque";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox5.BackColor = System.Drawing.Color.SkyBlue;
            this.pictureBox5.Location = new System.Drawing.Point(364, 528);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(38, 39);
            this.pictureBox5.TabIndex = 31;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(7, 550);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(26, 18);
            this.pictureBox4.TabIndex = 18;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(7, 528);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(26, 18);
            this.pictureBox3.TabIndex = 17;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(178, 550);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(27, 18);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(178, 528);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(27, 18);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(444, 68);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(99, 14);
            this.ultraLabel13.TabIndex = 38;
            this.ultraLabel13.Text = "Selecione Arancel:";
            // 
            // cmdAplicarArancel
            // 
            this.cmdAplicarArancel.Location = new System.Drawing.Point(801, 61);
            this.cmdAplicarArancel.Name = "cmdAplicarArancel";
            this.cmdAplicarArancel.Size = new System.Drawing.Size(94, 24);
            this.cmdAplicarArancel.TabIndex = 39;
            this.cmdAplicarArancel.Text = "Aplicar Arancel";
            this.cmdAplicarArancel.Click += new System.EventHandler(this.cmdAplicarArancel_Click);
            // 
            // dsPaisesOrigenProducto1
            // 
            this.dsPaisesOrigenProducto1.DataSetName = "dsPaisesOrigenProducto";
            this.dsPaisesOrigenProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsPaisesOrigenProducto
            // 
            this.bsPaisesOrigenProducto.DataMember = "dtPaisesOrigen";
            this.bsPaisesOrigenProducto.DataSource = this.dsPaisesOrigenProducto1;
            // 
            // glArancelNuevo
            // 
            this.glArancelNuevo.EditValue = "";
            this.glArancelNuevo.Location = new System.Drawing.Point(547, 63);
            this.glArancelNuevo.Name = "glArancelNuevo";
            this.glArancelNuevo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glArancelNuevo.Properties.Appearance.Options.UseFont = true;
            this.glArancelNuevo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glArancelNuevo.Properties.DataSource = this.bsPaisesOrigenProducto;
            this.glArancelNuevo.Properties.DisplayMember = "descripcion";
            this.glArancelNuevo.Properties.PopupView = this.gridView1;
            this.glArancelNuevo.Properties.ValueMember = "origenid";
            this.glArancelNuevo.Size = new System.Drawing.Size(228, 22);
            this.glArancelNuevo.TabIndex = 40;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "NOMBRE";
            this.gridColumn1.FieldName = "descripcion";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "CODIGO PAIS";
            this.gridColumn2.FieldName = "nombre_corto";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "CODIGO";
            this.gridColumn3.FieldName = "origenid";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "IMPUESTO ARANCELARIO";
            this.gridColumn4.FieldName = "impuesto";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // grProductos
            // 
            this.grProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grProductos.DataSource = this.dsMantenimientoProductoAportaciones1;
            ultraGridBand3.ColHeaderLines = 2;
            ultraGridColumn3.Header.Caption = "OEM";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 111;
            ultraGridColumn4.Header.Caption = "Codigo Producto";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 112;
            ultraGridColumn5.Header.Caption = "Codigo Asignado";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 110;
            ultraGridColumn6.Header.Caption = "Descripción";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 208;
            ultraGridColumn7.EditorComponent = this.cmboxMarca;
            ultraGridColumn7.Header.Caption = "Marca Pedido";
            ultraGridColumn7.Header.VisiblePosition = 6;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance6;
            ultraGridColumn8.Header.Caption = "Min";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.MaskInput = "9999";
            ultraGridColumn8.Width = 29;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance7;
            ultraGridColumn9.Header.Caption = "Max";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.MaskInput = "9999";
            ultraGridColumn9.Width = 30;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance9;
            ultraGridColumn10.Header.Caption = "Costo";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.MaskInput = "999999.99";
            ultraGridColumn10.Width = 53;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance10;
            ultraGridColumn11.Header.Caption = "CV";
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.MaskInput = "9999";
            ultraGridColumn11.Width = 33;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Mayoreable";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn13.Width = 43;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance11;
            ultraGridColumn14.Header.Caption = "UV";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.MaskInput = "999";
            ultraGridColumn14.Width = 33;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            appearance64.Image = resources.GetObject("appearance64.Image");
            appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance64.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn16.CellAppearance = appearance64;
            appearance65.Image = resources.GetObject("appearance65.Image");
            appearance65.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance65.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn16.CellButtonAppearance = appearance65;
            ultraGridColumn16.Header.Caption = "OEM Sec/Equivalente";
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn16.Width = 60;
            ultraGridColumn17.EditorComponent = this.ultraCombo1;
            ultraGridColumn17.Header.Caption = "Marca Producto";
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance12;
            ultraGridColumn18.Header.Caption = "Cant.";
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn18.Width = 31;
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 18;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "OEM Catálogo";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            ultraGridBand3.GroupHeaderLines = 2;
            ultraGridBand3.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand3.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            this.grProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grProductos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grProductos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grProductos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grProductos.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grProductos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grProductos.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.grProductos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.grProductos.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.grProductos.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            this.grProductos.Location = new System.Drawing.Point(2, 118);
            this.grProductos.Name = "grProductos";
            this.grProductos.Size = new System.Drawing.Size(1116, 388);
            this.grProductos.TabIndex = 2;
            this.grProductos.Text = "Detalle";
            this.grProductos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grProductos_AfterCellUpdate);
            this.grProductos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grProductos_InitializeLayout);
            this.grProductos.AfterExitEditMode += new System.EventHandler(this.grProductos_AfterExitEditMode);
            this.grProductos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grProductos_CellChange);
            this.grProductos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grProductos_ClickCellButton);
            this.grProductos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grProductos_BeforeCellUpdate);
            this.grProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grProductos_KeyDown);
            this.grProductos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grProductos_KeyPress);
            // 
            // dsMantenimientoProductoAportaciones1
            // 
            this.dsMantenimientoProductoAportaciones1.DataSetName = "dsMantenimientoProductoAportaciones";
            this.dsMantenimientoProductoAportaciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmMantenimientoPedidoAportaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 580);
            this.Controls.Add(this.glArancelNuevo);
            this.Controls.Add(this.cmdAplicarArancel);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.lblProcesando);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.txtFiltros);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.btnLimpiar);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraCombo1);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.cmboxMarca);
            this.Controls.Add(this.btnProcesar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.grProductos);
            this.Name = "frmMantenimientoPedidoAportaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Pedidos - Aportaciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMantenimientoPedidoAportaciones_FormClosing);
            this.Load += new System.EventHandler(this.frmMantenimientoPedidoAportaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmboxMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaisesOrigenProducto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaisesOrigenProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glArancelNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMantenimientoProductoAportaciones1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btncargar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grProductos;
        private Infragistics.Win.Misc.UltraButton btnGuardar;
        private Infragistics.Win.Misc.UltraButton btnProcesar;
        private Galnelin.Bodega.V2.Pedidos.DataSet.dsMantenimientoProductoAportaciones dsMantenimientoProductoAportaciones1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtproveedor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtpedido;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmboxMarca;
        private Galnelin.Bodega.V2.Pedidos.DataSet.DataSet1 dataSet11;
        private Infragistics.Win.Misc.UltraButton btnSalir;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraButton btnLimpiar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltros;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.ComponentModel.BackgroundWorker ProcesoSegundoPlano;
        private Infragistics.Win.Misc.UltraLabel lblProcesando;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraButton cmdAplicarArancel;
        private Galnelin.Core.Compras_Dashboard.DataSet.dsPaisesOrigenProducto dsPaisesOrigenProducto1;
        private System.Windows.Forms.BindingSource bsPaisesOrigenProducto;
        public DevExpress.XtraEditors.GridLookUpEdit glArancelNuevo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
