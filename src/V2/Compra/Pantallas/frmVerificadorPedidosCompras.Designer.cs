namespace Galnelin.Bodega.V2.Compra.Pantallas
{
    partial class frmVerificadorPedidosCompras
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("detalle_pedido", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_r");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cant_pedido");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cant_sistema");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("analizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_diferencia");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_sugerido", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_adicional");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("base_denominador", 0);
            this.groupBoxNormal = new System.Windows.Forms.GroupBox();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.groupBoxAdicional = new System.Windows.Forms.GroupBox();
            this.cmdAplicar = new Infragistics.Win.Misc.UltraButton();
            this.txtPorcentajeIncremento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFiltrarTemporales = new System.Windows.Forms.CheckBox();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.txtValorTotal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtValorActual = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAnalizarPedido = new Infragistics.Win.Misc.UltraButton();
            this.cmdCargarDetallePedido = new Infragistics.Win.Misc.UltraButton();
            this.txtPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAnalisisCompleto = new Infragistics.Win.Misc.UltraLabel();
            this.bgEjecutaAnalizadordePedido = new System.ComponentModel.BackgroundWorker();
            this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.TileInventario = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Inventario1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario();
            this.TileTransito = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Transito1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito();
            this.TileHistorialDeCostos = new Infragistics.Win.Misc.UltraTile();
            this.cHistorial_Costos1 = new Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos();
            this.TileListaDePrecios = new Infragistics.Win.Misc.UltraTile();
            this.cControlPedidoAportaciones_Core1 = new Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core();
            this.tileProductosSolicitados = new Infragistics.Win.Misc.UltraTile();
            this.cListadoProductosSolicitados1 = new Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados();
            this.TileAportaciones = new Infragistics.Win.Misc.UltraTile();
            this.cConsultaEstadisticasVentasPerdidas = new Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida();
            this.TileProveedores = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Proveedores1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.VerConsultaInventario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.VerConsultaTransito = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.VerListaPrecio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.VerHistorialCostos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
            this.chkProductosTrabajados = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAportaciones = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkProveedores = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsVerificadorDePedido1 = new Galnelin.Bodega.V2.Compra.DataSets.dsVerificadorDePedido();
            this.cConsulta_DatosProducto1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto();
            this.cConsulta_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido();
            this.groupBoxNormal.SuspendLayout();
            this.groupBoxAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeIncremento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
            this.ultraTilePanel1.SuspendLayout();
            this.TileInventario.SuspendLayout();
            this.TileTransito.SuspendLayout();
            this.TileHistorialDeCostos.SuspendLayout();
            this.TileListaDePrecios.SuspendLayout();
            this.tileProductosSolicitados.SuspendLayout();
            this.TileAportaciones.SuspendLayout();
            this.TileProveedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VerConsultaInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerConsultaTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerListaPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerHistorialCostos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductosTrabajados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAportaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVerificadorDePedido1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxNormal
            // 
            this.groupBoxNormal.Controls.Add(this.ultraSplitter1);
            this.groupBoxNormal.Controls.Add(this.groupBoxAdicional);
            this.groupBoxNormal.Controls.Add(this.chkFiltrarTemporales);
            this.groupBoxNormal.Controls.Add(this.cmdGuardar);
            this.groupBoxNormal.Controls.Add(this.txtValorTotal);
            this.groupBoxNormal.Controls.Add(this.txtValorActual);
            this.groupBoxNormal.Controls.Add(this.ultraLabel3);
            this.groupBoxNormal.Controls.Add(this.cmdAnalizarPedido);
            this.groupBoxNormal.Controls.Add(this.cmdCargarDetallePedido);
            this.groupBoxNormal.Controls.Add(this.txtPedido);
            this.groupBoxNormal.Controls.Add(this.txtCodigoProveedor);
            this.groupBoxNormal.Controls.Add(this.ultraLabel2);
            this.groupBoxNormal.Controls.Add(this.ultraLabel1);
            this.groupBoxNormal.Controls.Add(this.ultraLabel4);
            this.groupBoxNormal.Controls.Add(this.lblAnalisisCompleto);
            this.groupBoxNormal.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxNormal.Location = new System.Drawing.Point(0, 0);
            this.groupBoxNormal.MinimumSize = new System.Drawing.Size(364, 100);
            this.groupBoxNormal.Name = "groupBoxNormal";
            this.groupBoxNormal.Size = new System.Drawing.Size(447, 132);
            this.groupBoxNormal.TabIndex = 1;
            this.groupBoxNormal.TabStop = false;
            this.groupBoxNormal.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter1.Location = new System.Drawing.Point(3, 114);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 2147483647;
            this.ultraSplitter1.Size = new System.Drawing.Size(441, 15);
            this.ultraSplitter1.TabIndex = 13;
            this.ultraSplitter1.Click += new System.EventHandler(this.ultraSplitter1_Click);
            // 
            // groupBoxAdicional
            // 
            this.groupBoxAdicional.Controls.Add(this.cmdAplicar);
            this.groupBoxAdicional.Controls.Add(this.txtPorcentajeIncremento);
            this.groupBoxAdicional.Controls.Add(this.ultraLabel5);
            this.groupBoxAdicional.Location = new System.Drawing.Point(6, 115);
            this.groupBoxAdicional.Name = "groupBoxAdicional";
            this.groupBoxAdicional.Size = new System.Drawing.Size(354, 40);
            this.groupBoxAdicional.TabIndex = 14;
            this.groupBoxAdicional.TabStop = false;
            this.groupBoxAdicional.Text = "Aplicar Cantidad Sugerida Sistema";
            this.groupBoxAdicional.Visible = false;
            // 
            // cmdAplicar
            // 
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.accept;
            this.cmdAplicar.Appearance = appearance1;
            this.cmdAplicar.Enabled = false;
            this.cmdAplicar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAplicar.Location = new System.Drawing.Point(230, 12);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(112, 24);
            this.cmdAplicar.TabIndex = 17;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // txtPorcentajeIncremento
            // 
            appearance2.TextHAlignAsString = "Right";
            this.txtPorcentajeIncremento.Appearance = appearance2;
            this.txtPorcentajeIncremento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorcentajeIncremento.Location = new System.Drawing.Point(184, 12);
            this.txtPorcentajeIncremento.Name = "txtPorcentajeIncremento";
            this.txtPorcentajeIncremento.Size = new System.Drawing.Size(40, 24);
            this.txtPorcentajeIncremento.TabIndex = 16;
            this.txtPorcentajeIncremento.Text = "0";
            this.txtPorcentajeIncremento.Validating += new System.ComponentModel.CancelEventHandler(this.txtPorcentajeIncremento_Validating);
            // 
            // ultraLabel5
            // 
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(7, 15);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(183, 18);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Porcentaje Incremento (%):";
            // 
            // chkFiltrarTemporales
            // 
            this.chkFiltrarTemporales.AutoSize = true;
            this.chkFiltrarTemporales.Location = new System.Drawing.Point(59, 60);
            this.chkFiltrarTemporales.Name = "chkFiltrarTemporales";
            this.chkFiltrarTemporales.Size = new System.Drawing.Size(118, 17);
            this.chkFiltrarTemporales.TabIndex = 12;
            this.chkFiltrarTemporales.Text = "Ocultar Temporales";
            this.chkFiltrarTemporales.UseVisualStyleBackColor = true;
            // 
            // cmdGuardar
            // 
            appearance4.Image = global::Galnelin.Bodega.Properties.Resources.disk1;
            this.cmdGuardar.Appearance = appearance4;
            this.cmdGuardar.Location = new System.Drawing.Point(254, 13);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(106, 44);
            this.cmdGuardar.TabIndex = 11;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // txtValorTotal
            // 
            appearance5.TextHAlignAsString = "Right";
            this.txtValorTotal.Appearance = appearance5;
            this.txtValorTotal.Location = new System.Drawing.Point(210, 80);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(42, 21);
            this.txtValorTotal.TabIndex = 10;
            // 
            // txtValorActual
            // 
            appearance6.TextHAlignAsString = "Right";
            this.txtValorActual.Appearance = appearance6;
            this.txtValorActual.Location = new System.Drawing.Point(147, 80);
            this.txtValorActual.Name = "txtValorActual";
            this.txtValorActual.ReadOnly = true;
            this.txtValorActual.Size = new System.Drawing.Size(40, 21);
            this.txtValorActual.TabIndex = 9;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(190, 84);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(17, 14);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "de";
            // 
            // cmdAnalizarPedido
            // 
            appearance7.Image = global::Galnelin.Bodega.Properties.Resources.lightning;
            this.cmdAnalizarPedido.Appearance = appearance7;
            this.cmdAnalizarPedido.Location = new System.Drawing.Point(254, 58);
            this.cmdAnalizarPedido.Name = "cmdAnalizarPedido";
            this.cmdAnalizarPedido.Size = new System.Drawing.Size(106, 44);
            this.cmdAnalizarPedido.TabIndex = 4;
            this.cmdAnalizarPedido.Text = "Analizador de Pedidos";
            this.cmdAnalizarPedido.Click += new System.EventHandler(this.cmdAnalizarPedido_Click);
            // 
            // cmdCargarDetallePedido
            // 
            appearance8.Image = global::Galnelin.Bodega.Properties.Resources.arrow_refresh_small;
            this.cmdCargarDetallePedido.Appearance = appearance8;
            this.cmdCargarDetallePedido.Location = new System.Drawing.Point(147, 13);
            this.cmdCargarDetallePedido.Name = "cmdCargarDetallePedido";
            this.cmdCargarDetallePedido.Size = new System.Drawing.Size(105, 44);
            this.cmdCargarDetallePedido.TabIndex = 2;
            this.cmdCargarDetallePedido.Text = "Cargar Detalle Pedido";
            this.cmdCargarDetallePedido.Click += new System.EventHandler(this.cmdCargarDetallePedido_Click);
            // 
            // txtPedido
            // 
            this.txtPedido.Location = new System.Drawing.Point(59, 36);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(82, 21);
            this.txtPedido.TabIndex = 1;
            this.txtPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPedido_KeyDown);
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.Location = new System.Drawing.Point(59, 13);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(82, 21);
            this.txtCodigoProveedor.TabIndex = 0;
            this.txtCodigoProveedor.ValueChanged += new System.EventHandler(this.txtCodigoProveedor_ValueChanged);
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(1, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Pedido:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(1, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 18);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Proveedor:";
            // 
            // ultraLabel4
            // 
            appearance9.TextHAlignAsString = "Left";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(58, 84);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(105, 18);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Total Analizados";
            // 
            // lblAnalisisCompleto
            // 
            appearance10.TextHAlignAsString = "Left";
            this.lblAnalisisCompleto.Appearance = appearance10;
            this.lblAnalisisCompleto.Location = new System.Drawing.Point(150, 101);
            this.lblAnalisisCompleto.Name = "lblAnalisisCompleto";
            this.lblAnalisisCompleto.Size = new System.Drawing.Size(105, 18);
            this.lblAnalisisCompleto.TabIndex = 15;
            this.lblAnalisisCompleto.Text = "Análisis Completo!";
            this.lblAnalisisCompleto.Visible = false;
            // 
            // bgEjecutaAnalizadordePedido
            // 
            this.bgEjecutaAnalizadordePedido.WorkerSupportsCancellation = true;
            this.bgEjecutaAnalizadordePedido.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgEjecutaAnalizadordePedido_DoWork);
            // 
            // ultraTilePanel1
            // 
            this.ultraTilePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTilePanel1.Location = new System.Drawing.Point(0, 161);
            this.ultraTilePanel1.MaximumColumns = 2;
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(2, 4);
            this.ultraTilePanel1.Size = new System.Drawing.Size(786, 438);
            this.ultraTilePanel1.TabIndex = 7;
            this.ultraTilePanel1.Tiles.Add(this.TileInventario);
            this.ultraTilePanel1.Tiles.Add(this.TileTransito);
            this.ultraTilePanel1.Tiles.Add(this.TileHistorialDeCostos);
            this.ultraTilePanel1.Tiles.Add(this.TileListaDePrecios);
            this.ultraTilePanel1.Tiles.Add(this.tileProductosSolicitados);
            this.ultraTilePanel1.Tiles.Add(this.TileAportaciones);
            this.ultraTilePanel1.Tiles.Add(this.TileProveedores);
            // 
            // TileInventario
            // 
            this.TileInventario.Caption = "Consulta de Inventario";
            this.TileInventario.Control = this.cConsulta_Inventario1;
            this.TileInventario.Controls.Add(this.cConsulta_Inventario1);
            this.TileInventario.Name = "TileInventario";
            this.TileInventario.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.TileInventario.TabIndex = 0;
            this.TileInventario.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.ultraTile1_StateChanged);
            // 
            // cConsulta_Inventario1
            // 
            this.cConsulta_Inventario1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Inventario1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Inventario1.Name = "cConsulta_Inventario1";
            this.cConsulta_Inventario1.Size = new System.Drawing.Size(369, 82);
            this.cConsulta_Inventario1.TabIndex = 3;
            this.cConsulta_Inventario1.OnCantidadSolicitadaCorrectamente += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario.delegado(this.cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente);
            // 
            // TileTransito
            // 
            this.TileTransito.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.TileTransito.Caption = "Transito";
            this.TileTransito.Control = this.cConsulta_Transito1;
            this.TileTransito.Controls.Add(this.cConsulta_Transito1);
            this.TileTransito.Name = "TileTransito";
            this.TileTransito.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.TileTransito.TabIndex = 1;
            this.TileTransito.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.TileTransito_StateChanged);
            // 
            // cConsulta_Transito1
            // 
            this.cConsulta_Transito1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_Transito1.CodigoProducto = null;
            this.cConsulta_Transito1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Transito1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Transito1.Name = "cConsulta_Transito1";
            this.cConsulta_Transito1.numero_pedido_event = null;
            this.cConsulta_Transito1.Oem = null;
            this.cConsulta_Transito1.proveedor_event = null;
            this.cConsulta_Transito1.Size = new System.Drawing.Size(369, 82);
            this.cConsulta_Transito1.TabIndex = 4;
            // 
            // TileHistorialDeCostos
            // 
            this.TileHistorialDeCostos.Caption = "Historial de Costos";
            this.TileHistorialDeCostos.Control = this.cHistorial_Costos1;
            this.TileHistorialDeCostos.Controls.Add(this.cHistorial_Costos1);
            this.TileHistorialDeCostos.Name = "TileHistorialDeCostos";
            this.TileHistorialDeCostos.PositionInNormalMode = new System.Drawing.Point(0, 1);
            this.TileHistorialDeCostos.TabIndex = 2;
            this.TileHistorialDeCostos.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.ultraTile3_StateChanged);
            // 
            // cHistorial_Costos1
            // 
            this.cHistorial_Costos1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cHistorial_Costos1.Location = new System.Drawing.Point(0, 18);
            this.cHistorial_Costos1.Name = "cHistorial_Costos1";
            this.cHistorial_Costos1.Size = new System.Drawing.Size(369, 82);
            this.cHistorial_Costos1.TabIndex = 6;
            // 
            // TileListaDePrecios
            // 
            this.TileListaDePrecios.Caption = "Lista de Precios";
            this.TileListaDePrecios.Control = this.cControlPedidoAportaciones_Core1;
            this.TileListaDePrecios.Controls.Add(this.cControlPedidoAportaciones_Core1);
            this.TileListaDePrecios.Name = "TileListaDePrecios";
            this.TileListaDePrecios.PositionInNormalMode = new System.Drawing.Point(1, 1);
            this.TileListaDePrecios.TabIndex = 3;
            this.TileListaDePrecios.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.ultraTile4_StateChanged);
            // 
            // cControlPedidoAportaciones_Core1
            // 
            this.cControlPedidoAportaciones_Core1.CodigoProveedor = null;
            this.cControlPedidoAportaciones_Core1.CotizacionID = 0;
            this.cControlPedidoAportaciones_Core1.DetallePedidoID = 0;
            this.cControlPedidoAportaciones_Core1.Location = new System.Drawing.Point(0, 18);
            this.cControlPedidoAportaciones_Core1.Name = "cControlPedidoAportaciones_Core1";
            this.cControlPedidoAportaciones_Core1.NumeroPedido = null;
            this.cControlPedidoAportaciones_Core1.Size = new System.Drawing.Size(369, 82);
            this.cControlPedidoAportaciones_Core1.TabIndex = 5;
            this.cControlPedidoAportaciones_Core1.Load += new System.EventHandler(this.cControlPedidoAportaciones_Core1_Load);
            // 
            // tileProductosSolicitados
            // 
            this.tileProductosSolicitados.Caption = "Generar Requisiciones ";
            this.tileProductosSolicitados.Control = this.cListadoProductosSolicitados1;
            this.tileProductosSolicitados.Controls.Add(this.cListadoProductosSolicitados1);
            this.tileProductosSolicitados.Name = "tileProductosSolicitados";
            this.tileProductosSolicitados.PositionInNormalMode = new System.Drawing.Point(0, 3);
            this.tileProductosSolicitados.TabIndex = 4;
            // 
            // cListadoProductosSolicitados1
            // 
            this.cListadoProductosSolicitados1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cListadoProductosSolicitados1.Conexion = null;
            this.cListadoProductosSolicitados1.Location = new System.Drawing.Point(0, 18);
            this.cListadoProductosSolicitados1.Name = "cListadoProductosSolicitados1";
            this.cListadoProductosSolicitados1.Size = new System.Drawing.Size(369, 82);
            this.cListadoProductosSolicitados1.Sucursal = null;
            this.cListadoProductosSolicitados1.TabIndex = 12;
            // 
            // TileAportaciones
            // 
            this.TileAportaciones.Caption = "Aportaciones";
            this.TileAportaciones.Control = this.cConsultaEstadisticasVentasPerdidas;
            this.TileAportaciones.Controls.Add(this.cConsultaEstadisticasVentasPerdidas);
            this.TileAportaciones.Name = "TileAportaciones";
            this.TileAportaciones.PositionInNormalMode = new System.Drawing.Point(1, 2);
            this.TileAportaciones.TabIndex = 5;
            // 
            // cConsultaEstadisticasVentasPerdidas
            // 
            this.cConsultaEstadisticasVentasPerdidas.Location = new System.Drawing.Point(0, 18);
            this.cConsultaEstadisticasVentasPerdidas.Name = "cConsultaEstadisticasVentasPerdidas";
            this.cConsultaEstadisticasVentasPerdidas.Size = new System.Drawing.Size(369, 82);
            this.cConsultaEstadisticasVentasPerdidas.TabIndex = 1;
            // 
            // TileProveedores
            // 
            this.TileProveedores.Caption = "Proveedores";
            this.TileProveedores.Control = this.cConsulta_Proveedores1;
            this.TileProveedores.Controls.Add(this.cConsulta_Proveedores1);
            this.TileProveedores.Name = "TileProveedores";
            this.TileProveedores.PositionInNormalMode = new System.Drawing.Point(0, 2);
            this.TileProveedores.TabIndex = 6;
            // 
            // cConsulta_Proveedores1
            // 
            this.cConsulta_Proveedores1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cConsulta_Proveedores1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Proveedores1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Proveedores1.Name = "cConsulta_Proveedores1";
            this.cConsulta_Proveedores1.Size = new System.Drawing.Size(369, 82);
            this.cConsulta_Proveedores1.TabIndex = 1;
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.utTab.Location = new System.Drawing.Point(0, 117);
            this.utTab.Name = "utTab";
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(818, 20);
            this.utTab.TabIndex = 8;
            this.utTab.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.utTab.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(814, 0);
            // 
            // VerConsultaInventario
            // 
            this.VerConsultaInventario.Checked = true;
            this.VerConsultaInventario.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VerConsultaInventario.Location = new System.Drawing.Point(7, 143);
            this.VerConsultaInventario.Name = "VerConsultaInventario";
            this.VerConsultaInventario.Size = new System.Drawing.Size(120, 20);
            this.VerConsultaInventario.TabIndex = 9;
            this.VerConsultaInventario.Text = "Consulta Inventario";
            this.VerConsultaInventario.CheckedChanged += new System.EventHandler(this.VerConsultaInventario_CheckedChanged);
            // 
            // VerConsultaTransito
            // 
            this.VerConsultaTransito.Checked = true;
            this.VerConsultaTransito.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VerConsultaTransito.Location = new System.Drawing.Point(134, 143);
            this.VerConsultaTransito.Name = "VerConsultaTransito";
            this.VerConsultaTransito.Size = new System.Drawing.Size(67, 20);
            this.VerConsultaTransito.TabIndex = 10;
            this.VerConsultaTransito.Text = "Transito";
            this.VerConsultaTransito.CheckedChanged += new System.EventHandler(this.VerConsultaTransito_CheckedChanged);
            // 
            // VerListaPrecio
            // 
            this.VerListaPrecio.Checked = true;
            this.VerListaPrecio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VerListaPrecio.Location = new System.Drawing.Point(208, 143);
            this.VerListaPrecio.Name = "VerListaPrecio";
            this.VerListaPrecio.Size = new System.Drawing.Size(104, 20);
            this.VerListaPrecio.TabIndex = 11;
            this.VerListaPrecio.Text = "Lista de Precios";
            this.VerListaPrecio.CheckedChanged += new System.EventHandler(this.VerListaPrecio_CheckedChanged);
            // 
            // VerHistorialCostos
            // 
            this.VerHistorialCostos.Checked = true;
            this.VerHistorialCostos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VerHistorialCostos.Location = new System.Drawing.Point(320, 143);
            this.VerHistorialCostos.Name = "VerHistorialCostos";
            this.VerHistorialCostos.Size = new System.Drawing.Size(104, 20);
            this.VerHistorialCostos.TabIndex = 12;
            this.VerHistorialCostos.Text = "Historial Costos";
            this.VerHistorialCostos.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // dsConsultaCompra1
            // 
            this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
            this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chkProductosTrabajados
            // 
            this.chkProductosTrabajados.Checked = true;
            this.chkProductosTrabajados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProductosTrabajados.Location = new System.Drawing.Point(431, 143);
            this.chkProductosTrabajados.Name = "chkProductosTrabajados";
            this.chkProductosTrabajados.Size = new System.Drawing.Size(79, 20);
            this.chkProductosTrabajados.TabIndex = 14;
            this.chkProductosTrabajados.Text = "Prod. Trab.";
            this.chkProductosTrabajados.CheckedChanged += new System.EventHandler(this.chkProductosTrabajados_CheckedChanged);
            // 
            // chkAportaciones
            // 
            this.chkAportaciones.Checked = true;
            this.chkAportaciones.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAportaciones.Location = new System.Drawing.Point(517, 143);
            this.chkAportaciones.Name = "chkAportaciones";
            this.chkAportaciones.Size = new System.Drawing.Size(102, 20);
            this.chkAportaciones.TabIndex = 15;
            this.chkAportaciones.Text = "Aport. Sucursal.";
            this.chkAportaciones.CheckedChanged += new System.EventHandler(this.chkAportaciones_CheckedChanged);
            // 
            // chkProveedores
            // 
            this.chkProveedores.Checked = true;
            this.chkProveedores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProveedores.Location = new System.Drawing.Point(626, 143);
            this.chkProveedores.Name = "chkProveedores";
            this.chkProveedores.Size = new System.Drawing.Size(87, 20);
            this.chkProveedores.TabIndex = 16;
            this.chkProveedores.Text = "Proveedores";
            this.chkProveedores.CheckedChanged += new System.EventHandler(this.chkProveedores_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(1, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grDetalle);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxNormal);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.utTab);
            this.splitContainer1.Panel2.Controls.Add(this.ultraTilePanel1);
            this.splitContainer1.Panel2.Controls.Add(this.cConsulta_DatosProducto1);
            this.splitContainer1.Panel2.Controls.Add(this.chkProveedores);
            this.splitContainer1.Panel2.Controls.Add(this.VerHistorialCostos);
            this.splitContainer1.Panel2.Controls.Add(this.chkAportaciones);
            this.splitContainer1.Panel2.Controls.Add(this.VerConsultaInventario);
            this.splitContainer1.Panel2.Controls.Add(this.chkProductosTrabajados);
            this.splitContainer1.Panel2.Controls.Add(this.VerConsultaTransito);
            this.splitContainer1.Panel2.Controls.Add(this.VerListaPrecio);
            this.splitContainer1.Size = new System.Drawing.Size(1273, 599);
            this.splitContainer1.SplitterDistance = 447;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 17;
            // 
            // grDetalle
            // 
            this.grDetalle.DataMember = "detalle_pedido";
            this.grDetalle.DataSource = this.dsVerificadorDePedido1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Código";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 24;
            ultraGridColumn3.Header.Caption = "OEM";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 137;
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance11;
            ultraGridColumn4.Header.Caption = "Clasificacion R";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 30;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance12;
            ultraGridColumn5.Header.Caption = "Pedido Cantidad";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 29;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance13;
            ultraGridColumn6.Header.Caption = "SS";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 28;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance14;
            ultraGridColumn8.Format = "";
            ultraGridColumn8.Header.Caption = "%";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 35;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 22;
            ultraGridColumn10.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            ultraGridColumn10.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            ultraGridColumn10.Header.Caption = "TS";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 36;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance15;
            ultraGridColumn12.Header.Caption = "UA";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn12.Width = 37;
            ultraGridColumn13.DataType = typeof(decimal);
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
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
            ultraGridColumn13});
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.ColumnHeaderTextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridBand1.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.All;
            ultraGridBand1.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            ultraGridBand1.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;
            ultraGridBand1.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.All;
            ultraGridBand1.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            ultraGridBand1.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grDetalle.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues;
            this.grDetalle.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.grDetalle.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            this.grDetalle.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grDetalle.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.grDetalle.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grDetalle.Location = new System.Drawing.Point(0, 132);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(447, 467);
            this.grDetalle.TabIndex = 0;
            this.grDetalle.Text = "Detalle";
            this.grDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellUpdate);
            this.grDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grDetalle_InitializeLayout_1);
            this.grDetalle.AfterRowActivate += new System.EventHandler(this.grDetalle_AfterRowActivate);
            this.grDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_CellChange);
            this.grDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grDetalle_BeforeCellUpdate);
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            // 
            // dsVerificadorDePedido1
            // 
            this.dsVerificadorDePedido1.DataSetName = "dsVerificadorDePedido";
            this.dsVerificadorDePedido1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cConsulta_DatosProducto1
            // 
            this.cConsulta_DatosProducto1.Connection = null;
            this.cConsulta_DatosProducto1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cConsulta_DatosProducto1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_DatosProducto1.Location = new System.Drawing.Point(0, 0);
            this.cConsulta_DatosProducto1.Name = "cConsulta_DatosProducto1";
            this.cConsulta_DatosProducto1.Size = new System.Drawing.Size(818, 117);
            this.cConsulta_DatosProducto1.TabIndex = 2;
            this.cConsulta_DatosProducto1.Load += new System.EventHandler(this.cConsulta_DatosProducto1_Load);
            // 
            // cConsulta_Pedido1
            // 
            this.cConsulta_Pedido1.ActualizarCostos = false;
            this.cConsulta_Pedido1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_Pedido1.codigoempleado = null;
            this.cConsulta_Pedido1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Pedido1.Location = new System.Drawing.Point(2, 598);
            this.cConsulta_Pedido1.Name = "cConsulta_Pedido1";
            this.cConsulta_Pedido1.Size = new System.Drawing.Size(1268, 50);
            this.cConsulta_Pedido1.TabIndex = 13;
            this.cConsulta_Pedido1.Load += new System.EventHandler(this.cConsulta_Pedido1_Load);
            // 
            // frmVerificadorPedidosCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 646);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cConsulta_Pedido1);
            this.Name = "frmVerificadorPedidosCompras";
            this.Text = "Veificador de Pedidos - Compras";
            this.Activated += new System.EventHandler(this.frmVerificadorPedidosCompras_Activated);
            this.Load += new System.EventHandler(this.frmVerificadorPedidosCompras_Load);
            this.groupBoxNormal.ResumeLayout(false);
            this.groupBoxNormal.PerformLayout();
            this.groupBoxAdicional.ResumeLayout(false);
            this.groupBoxAdicional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeIncremento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
            this.ultraTilePanel1.ResumeLayout(false);
            this.TileInventario.ResumeLayout(false);
            this.TileTransito.ResumeLayout(false);
            this.TileHistorialDeCostos.ResumeLayout(false);
            this.TileListaDePrecios.ResumeLayout(false);
            this.tileProductosSolicitados.ResumeLayout(false);
            this.TileAportaciones.ResumeLayout(false);
            this.TileProveedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VerConsultaInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerConsultaTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerListaPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerHistorialCostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductosTrabajados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAportaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProveedores)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVerificadorDePedido1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxNormal;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto cConsulta_DatosProducto1;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario cConsulta_Inventario1;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito cConsulta_Transito1;
        private Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core cControlPedidoAportaciones_Core1;
        private Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos cHistorial_Costos1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedido;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdCargarDetallePedido;
        private Galnelin.Bodega.V2.Compra.DataSets.dsVerificadorDePedido dsVerificadorDePedido1;
        private Infragistics.Win.Misc.UltraButton cmdAnalizarPedido;
        private System.ComponentModel.BackgroundWorker bgEjecutaAnalizadordePedido;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtValorTotal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtValorActual;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
        private Infragistics.Win.Misc.UltraTile TileInventario;
        private Infragistics.Win.Misc.UltraTile TileTransito;
        private Infragistics.Win.Misc.UltraTile TileHistorialDeCostos;
        private Infragistics.Win.Misc.UltraTile TileListaDePrecios;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl utTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor VerConsultaInventario;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor VerConsultaTransito;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor VerListaPrecio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor VerHistorialCostos;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido cConsulta_Pedido1;
        private Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra dsConsultaCompra1;
        private Infragistics.Win.Misc.UltraTile tileProductosSolicitados;
        private Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados cListadoProductosSolicitados1;
        private Infragistics.Win.Misc.UltraTile TileAportaciones;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida cConsultaEstadisticasVentasPerdidas;
        private Infragistics.Win.Misc.UltraTile TileProveedores;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores cConsulta_Proveedores1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProductosTrabajados;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAportaciones;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProveedores;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox chkFiltrarTemporales;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private System.Windows.Forms.GroupBox groupBoxAdicional;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPorcentajeIncremento;
        private Infragistics.Win.Misc.UltraButton cmdAplicar;
        private Infragistics.Win.Misc.UltraLabel lblAnalisisCompleto;
    }
}
