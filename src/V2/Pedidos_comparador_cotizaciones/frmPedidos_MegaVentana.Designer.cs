using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones
{
    partial class frmPedidos_MegaVentana
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdListasProductos;
        private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
        private Infragistics.Win.Misc.UltraTile tile_InformacionProducto;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto cConsulta_DatosProducto1;
        private Infragistics.Win.Misc.UltraTile tile_proveedores;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores cConsulta_Proveedores1;
        private Infragistics.Win.Misc.UltraTile tile_transito;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito cConsulta_Transito1;
        private Infragistics.Win.Misc.UltraTile tile_inventarios;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario cConsulta_Inventario1;
        private Infragistics.Win.Misc.UltraTile tile_requisiciones;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Requisiciones cConsulta_Requisiciones1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCotizacionID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdCargarCotizaciones;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraTile tile_lista_precios;
        private Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core cListaPrecios;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabPrincipal;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido cConsulta_Pedido1;
        private System.Windows.Forms.PictureBox imgImportando;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
  


        private Infragistics.Win.Misc.UltraTile tile_productos_solicitados;
        private Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados cListadoProductosSolicitados1;
        private Infragistics.Win.Misc.UltraTile tileHistorialCosto;
        private Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos cHistorial_Costos1;
        private Infragistics.Win.Misc.UltraTile TileAportacionesPorSucursalVP;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida cConsultaEstadisticasAportacionesVentaPerdida1;
        private System.Windows.Forms.CheckBox chkAportacionesPorSucursal;
        private System.Windows.Forms.CheckBox chkListaPrecio;
        private System.Windows.Forms.CheckBox chkProductosSolicitados;
        private System.Windows.Forms.CheckBox chkHistorialCosto;
        private System.Windows.Forms.CheckBox ckrequicisiones;
        private System.Windows.Forms.CheckBox chkproveedores;
        private System.Windows.Forms.CheckBox chktransito;
        private System.Windows.Forms.CheckBox chkInventarios;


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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_codigoproducto = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_trabajado = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_detalleid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidos_MegaVentana));
            this.grdListasProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.tile_InformacionProducto = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_DatosProducto1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto();
            this.tile_proveedores = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Proveedores1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores();
            this.tile_transito = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Transito1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito();
            this.tile_inventarios = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Inventario1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario();
            this.tile_requisiciones = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Requisiciones1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Requisiciones();
            this.tile_lista_precios = new Infragistics.Win.Misc.UltraTile();
            this.cListaPrecios = new Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core();
            this.tile_productos_solicitados = new Infragistics.Win.Misc.UltraTile();
            this.cListadoProductosSolicitados1 = new Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados();
            this.tileHistorialCosto = new Infragistics.Win.Misc.UltraTile();
            this.cHistorial_Costos1 = new Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos();
            this.TileAportacionesPorSucursalVP = new Infragistics.Win.Misc.UltraTile();
            this.cConsultaEstadisticasAportacionesVentaPerdida1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida();
            this.txtCotizacionID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCargarCotizaciones = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uTabPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imgImportando = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.chkAportacionesPorSucursal = new System.Windows.Forms.CheckBox();
            this.chkListaPrecio = new System.Windows.Forms.CheckBox();
            this.chkProductosSolicitados = new System.Windows.Forms.CheckBox();
            this.chkHistorialCosto = new System.Windows.Forms.CheckBox();
            this.ckrequicisiones = new System.Windows.Forms.CheckBox();
            this.chkproveedores = new System.Windows.Forms.CheckBox();
            this.chktransito = new System.Windows.Forms.CheckBox();
            this.chkInventarios = new System.Windows.Forms.CheckBox();
            this.cConsulta_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido();
            ((System.ComponentModel.ISupportInitialize)(this.grdListasProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
            this.ultraTilePanel1.SuspendLayout();
            this.tile_InformacionProducto.SuspendLayout();
            this.tile_proveedores.SuspendLayout();
            this.tile_transito.SuspendLayout();
            this.tile_inventarios.SuspendLayout();
            this.tile_requisiciones.SuspendLayout();
            this.tile_lista_precios.SuspendLayout();
            this.tile_productos_solicitados.SuspendLayout();
            this.tileHistorialCosto.SuspendLayout();
            this.TileAportacionesPorSucursalVP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCotizacionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).BeginInit();
            this.uTabPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgImportando)).BeginInit();
            this.SuspendLayout();
            //
            // grdListasProductos
            //
            this.grdListasProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.SizeInPoints = 10F;
            this.grdListasProductos.DisplayLayout.Appearance = appearance1;
            ugc_codigoproducto.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_codigoproducto.Header.Caption = "Código";
            ugc_codigoproducto.Header.VisiblePosition = 0;
            ugc_codigoproducto.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 25);
            ugc_trabajado.DefaultCellValue = "False";
            ugc_trabajado.Header.Caption = "Trabajado";
            ugc_trabajado.Header.VisiblePosition = 1;
            ugc_trabajado.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(28, 25);
            ugc_trabajado.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugc_detalleid.Header.VisiblePosition = 2;
            ugc_detalleid.Hidden = true;
            band2.Columns.AddRange(new object[] {
            ugc_codigoproducto,
            ugc_trabajado,
            ugc_detalleid});
            band2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdListasProductos.DisplayLayout.BandsSerializer.Add(band2);
            this.grdListasProductos.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.grdListasProductos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.grdListasProductos.DisplayLayout.Override.RowSelectorWidth = 55;
            this.grdListasProductos.Location = new System.Drawing.Point(4, 39);
            this.grdListasProductos.Name = "grdListasProductos";
            this.grdListasProductos.Size = new System.Drawing.Size(241, 529);
            this.grdListasProductos.TabIndex = 3;
            this.grdListasProductos.Text = "Productos";
            this.grdListasProductos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdListasProductos_InitializeLayout);
            this.grdListasProductos.AfterRowActivate += new System.EventHandler(this.grdListasProductos_AfterRowActivate);
            this.grdListasProductos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdListasProductos_CellChange);
            this.grdListasProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListasProductos_KeyDown);
            //
            // ultraTilePanel1
            //
            this.ultraTilePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTilePanel1.LargeTileOrientation = Infragistics.Win.Misc.TileOrientation.Vertical;
            this.ultraTilePanel1.LargeTilePosition = Infragistics.Win.Misc.LargeTilePosition.Left;
            this.ultraTilePanel1.Location = new System.Drawing.Point(259, 64);
            this.ultraTilePanel1.MaximumColumns = 2;
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(2, 5);
            this.ultraTilePanel1.Size = new System.Drawing.Size(822, 480);
            this.ultraTilePanel1.TabIndex = 40;
            this.ultraTilePanel1.Tiles.Add(this.tile_InformacionProducto);
            this.ultraTilePanel1.Tiles.Add(this.tile_proveedores);
            this.ultraTilePanel1.Tiles.Add(this.tile_transito);
            this.ultraTilePanel1.Tiles.Add(this.tile_inventarios);
            this.ultraTilePanel1.Tiles.Add(this.tile_requisiciones);
            this.ultraTilePanel1.Tiles.Add(this.tile_lista_precios);
            this.ultraTilePanel1.Tiles.Add(this.tile_productos_solicitados);
            this.ultraTilePanel1.Tiles.Add(this.tileHistorialCosto);
            this.ultraTilePanel1.Tiles.Add(this.TileAportacionesPorSucursalVP);
            //
            // tile_InformacionProducto
            //
            this.tile_InformacionProducto.Caption = "Información de Producto";
            this.tile_InformacionProducto.Control = this.cConsulta_DatosProducto1;
            this.tile_InformacionProducto.Controls.Add(this.cConsulta_DatosProducto1);
            this.tile_InformacionProducto.Name = "tile_InformacionProducto";
            this.tile_InformacionProducto.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.tile_InformacionProducto.TabIndex = 0;
            //
            // cConsulta_DatosProducto1
            //
            this.cConsulta_DatosProducto1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_DatosProducto1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_DatosProducto1.Name = "cConsulta_DatosProducto1";
            this.cConsulta_DatosProducto1.Size = new System.Drawing.Size(387, 82);
            this.cConsulta_DatosProducto1.TabIndex = 0;
            //
            // tile_proveedores
            //
            this.tile_proveedores.Caption = "Proveedores";
            this.tile_proveedores.Control = this.cConsulta_Proveedores1;
            this.tile_proveedores.Controls.Add(this.cConsulta_Proveedores1);
            this.tile_proveedores.Name = "tile_proveedores";
            this.tile_proveedores.PositionInNormalMode = new System.Drawing.Point(0, 2);
            this.tile_proveedores.TabIndex = 1;

            //
            // cConsulta_Proveedores1
            //
            this.cConsulta_Proveedores1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Proveedores1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Proveedores1.Name = "cConsulta_Proveedores1";
            this.cConsulta_Proveedores1.Size = new System.Drawing.Size(387, 82);
            this.cConsulta_Proveedores1.TabIndex = 0;
            //
            // tile_transito
            //
            this.tile_transito.Caption = "Transito";
            this.tile_transito.Control = this.cConsulta_Transito1;
            this.tile_transito.Controls.Add(this.cConsulta_Transito1);
            this.tile_transito.Name = "tile_transito";
            this.tile_transito.PositionInNormalMode = new System.Drawing.Point(1, 1);
            this.tile_transito.TabIndex = 2;
            this.tile_transito.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.ultraTile3_StateChanged);
            //
            // cConsulta_Transito1
            //
            this.cConsulta_Transito1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Transito1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Transito1.Name = "cConsulta_Transito1";
            this.cConsulta_Transito1.Size = new System.Drawing.Size(387, 82);
            this.cConsulta_Transito1.TabIndex = 0;
            //
            // tile_inventarios
            //
            this.tile_inventarios.Caption = "Inventarios";
            this.tile_inventarios.Control = this.cConsulta_Inventario1;
            this.tile_inventarios.Controls.Add(this.cConsulta_Inventario1);
            this.tile_inventarios.Name = "tile_inventarios";
            this.tile_inventarios.PositionInNormalMode = new System.Drawing.Point(0, 1);
            this.tile_inventarios.TabIndex = 3;
            this.tile_inventarios.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.ultraTile5_StateChanged);
            //
            // cConsulta_Inventario1
            //
            this.cConsulta_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Inventario1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Inventario1.Name = "cConsulta_Inventario1";
            this.cConsulta_Inventario1.Size = new System.Drawing.Size(387, 82);
            this.cConsulta_Inventario1.TabIndex = 0;
            this.cConsulta_Inventario1.OnCantidadSolicitadaCorrectamente += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario.delegado(this.cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente);
            this.cConsulta_Inventario1.Load += new System.EventHandler(this.cConsulta_Inventario1_Load);
            //
            // tile_requisiciones
            //
            this.tile_requisiciones.Caption = "Requisiciones";
            this.tile_requisiciones.Control = this.cConsulta_Requisiciones1;
            this.tile_requisiciones.Controls.Add(this.cConsulta_Requisiciones1);
            this.tile_requisiciones.Name = "tile_requisiciones";
            this.tile_requisiciones.PositionInNormalMode = new System.Drawing.Point(1, 2);
            this.tile_requisiciones.TabIndex = 4;
            //
            // cConsulta_Requisiciones1
            //
            this.cConsulta_Requisiciones1.CodigoProducto = null;
            this.cConsulta_Requisiciones1.Conexion = null;
            this.cConsulta_Requisiciones1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Requisiciones1.Name = "cConsulta_Requisiciones1";
            this.cConsulta_Requisiciones1.Size = new System.Drawing.Size(387, 82);
            this.cConsulta_Requisiciones1.TabIndex = 0;
            //
            // tile_lista_precios
            //
            this.tile_lista_precios.Caption = "Lista de Cotizaciones / Precio ";
            this.tile_lista_precios.Control = this.cListaPrecios;
            this.tile_lista_precios.Controls.Add(this.cListaPrecios);
            this.tile_lista_precios.Name = "tile_lista_precios";
            this.tile_lista_precios.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.tile_lista_precios.TabIndex = 5;
            //
            // cListaPrecios
            //
            this.cListaPrecios.CotizacionID = 0;
            this.cListaPrecios.Location = new System.Drawing.Point(0, 18);
            this.cListaPrecios.Name = "cListaPrecios";
            this.cListaPrecios.Size = new System.Drawing.Size(387, 82);
            this.cListaPrecios.TabIndex = 0;
            //
            // tile_productos_solicitados
            //
            this.tile_productos_solicitados.Caption = "Lista productos solicitados";
            this.tile_productos_solicitados.Control = this.cListadoProductosSolicitados1;
            this.tile_productos_solicitados.Controls.Add(this.cListadoProductosSolicitados1);
            this.tile_productos_solicitados.Name = "tile_productos_solicitados";
            this.tile_productos_solicitados.PositionInNormalMode = new System.Drawing.Point(0, 3);
            this.tile_productos_solicitados.TabIndex = 8;
            this.tile_productos_solicitados.Visible = false;
            //
            // cListadoProductosSolicitados1
            //
            this.cListadoProductosSolicitados1.Conexion = null;
            this.cListadoProductosSolicitados1.Location = new System.Drawing.Point(0, 18);
            this.cListadoProductosSolicitados1.Name = "cListadoProductosSolicitados1";
            this.cListadoProductosSolicitados1.Size = new System.Drawing.Size(387, 82);
            this.cListadoProductosSolicitados1.Sucursal = null;
            this.cListadoProductosSolicitados1.TabIndex = 0;
            //
            // tileHistorialCosto
            //
            this.tileHistorialCosto.Caption = "Historial de Costos";
            this.tileHistorialCosto.Control = this.cHistorial_Costos1;
            this.tileHistorialCosto.Controls.Add(this.cHistorial_Costos1);
            this.tileHistorialCosto.Name = "tileHistorialCosto";
            this.tileHistorialCosto.PositionInNormalMode = new System.Drawing.Point(1, 3);
            this.tileHistorialCosto.TabIndex = 9;
            this.tileHistorialCosto.Visible = false;
            //
            // cHistorial_Costos1
            //
            this.cHistorial_Costos1.Location = new System.Drawing.Point(0, 18);
            this.cHistorial_Costos1.Name = "cHistorial_Costos1";
            this.cHistorial_Costos1.Size = new System.Drawing.Size(387, 82);
            this.cHistorial_Costos1.TabIndex = 17;
            //
            // TileAportacionesPorSucursalVP
            //
            this.TileAportacionesPorSucursalVP.Caption = "Aportaciones por Sucursal - Aportaciones por Venta Perdida";
            this.TileAportacionesPorSucursalVP.Control = this.cConsultaEstadisticasAportacionesVentaPerdida1;
            this.TileAportacionesPorSucursalVP.Controls.Add(this.cConsultaEstadisticasAportacionesVentaPerdida1);
            this.TileAportacionesPorSucursalVP.Name = "TileAportacionesPorSucursalVP";
            this.TileAportacionesPorSucursalVP.PositionInNormalMode = new System.Drawing.Point(0, 4);
            this.TileAportacionesPorSucursalVP.TabIndex = 10;
            this.TileAportacionesPorSucursalVP.Visible = false;
            //
            // cConsultaEstadisticasAportacionesVentaPerdida1
            //
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Location = new System.Drawing.Point(0, 18);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Name = "cConsultaEstadisticasAportacionesVentaPerdida1";
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Size = new System.Drawing.Size(387, 82);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.TabIndex = 0;
            //
            // txtCotizacionID
            //
            appearance2.TextVAlignAsString = "Middle";
            this.txtCotizacionID.Appearance = appearance2;
            this.txtCotizacionID.Location = new System.Drawing.Point(118, 9);
            this.txtCotizacionID.Name = "txtCotizacionID";
            this.txtCotizacionID.Size = new System.Drawing.Size(91, 21);
            this.txtCotizacionID.TabIndex = 0;
            this.txtCotizacionID.ValueChanged += new System.EventHandler(this.txtPedido_Numero_ValueChanged);
            this.txtCotizacionID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPedido_Numero_KeyDown);
            //
            // ultraLabel2
            //
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 11);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(123, 17);
            this.ultraLabel2.TabIndex = 45;
            this.ultraLabel2.Text = "Número Cotizacion:";
            this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
            //
            // cmdCargarCotizaciones
            //
            appearance4.Image = global::Galnelin.Bodega.Properties.Resources.arrow_refresh2;
            appearance4.TextVAlignAsString = "Middle";
            this.cmdCargarCotizaciones.Appearance = appearance4;
            this.cmdCargarCotizaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCargarCotizaciones.Location = new System.Drawing.Point(215, 4);
            this.cmdCargarCotizaciones.Name = "cmdCargarCotizaciones";
            this.cmdCargarCotizaciones.Size = new System.Drawing.Size(118, 29);
            this.cmdCargarCotizaciones.TabIndex = 2;
            this.cmdCargarCotizaciones.Text = "Cargar Lista";
            this.cmdCargarCotizaciones.Click += new System.EventHandler(this.cmdCargarCotizaciones_Click);
            //
            // ultraPictureBox1
            //
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.SizeInPoints = 12F;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.ultraPictureBox1.Appearance = appearance5;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(1, 2);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(1080, 34);
            this.ultraPictureBox1.TabIndex = 48;
            this.ultraPictureBox1.Click += new System.EventHandler(this.ultraPictureBox1_Click);
            //
            // uTabPrincipal
            //
            this.uTabPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
           
            this.uTabPrincipal.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabPrincipal.Location = new System.Drawing.Point(259, 39);
            this.uTabPrincipal.Name = "uTabPrincipal";
            this.uTabPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabPrincipal.Size = new System.Drawing.Size(811, 24);
            this.uTabPrincipal.TabIndex = 49;
            this.uTabPrincipal.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uTabPrincipal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uTabPrincipal.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTabPrincipal_SelectedTabChanged);
            //
            // ultraTabSharedControlsPage1
            //
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(807, 1);
            //
            // imgImportando
            //
            this.imgImportando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgImportando.Image = global::Galnelin.Bodega.Properties.Resources.loading;
            this.imgImportando.Location = new System.Drawing.Point(12, 585);
            this.imgImportando.Name = "imgImportando";
            this.imgImportando.Size = new System.Drawing.Size(32, 32);
            this.imgImportando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgImportando.TabIndex = 50;
            this.imgImportando.TabStop = false;
            this.imgImportando.Visible = false;
            //
            // backgroundWorker1
            //
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            //
            // chkAportacionesPorSucursal
            //
            this.chkAportacionesPorSucursal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAportacionesPorSucursal.AutoSize = true;
            this.chkAportacionesPorSucursal.Location = new System.Drawing.Point(761, 550);
            this.chkAportacionesPorSucursal.Name = "chkAportacionesPorSucursal";
            this.chkAportacionesPorSucursal.Size = new System.Drawing.Size(116, 17);
            this.chkAportacionesPorSucursal.TabIndex = 58;
            this.chkAportacionesPorSucursal.Text = "Aport. por Sucursal";
            this.chkAportacionesPorSucursal.UseVisualStyleBackColor = true;
            this.chkAportacionesPorSucursal.CheckedChanged += new System.EventHandler(this.chkAportacionesPorSucursal_CheckedChanged);
            //
            // chkListaPrecio
            //
            this.chkListaPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkListaPrecio.AutoSize = true;
            this.chkListaPrecio.Checked = true;
            this.chkListaPrecio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkListaPrecio.Location = new System.Drawing.Point(494, 550);
            this.chkListaPrecio.Name = "chkListaPrecio";
            this.chkListaPrecio.Size = new System.Drawing.Size(86, 17);
            this.chkListaPrecio.TabIndex = 57;
            this.chkListaPrecio.Text = "Lista Precios";
            this.chkListaPrecio.UseVisualStyleBackColor = true;
            this.chkListaPrecio.CheckedChanged += new System.EventHandler(this.chkListaPrecio_CheckedChanged);
            //
            // chkProductosSolicitados
            //
            this.chkProductosSolicitados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkProductosSolicitados.AutoSize = true;
            this.chkProductosSolicitados.Location = new System.Drawing.Point(650, 551);
            this.chkProductosSolicitados.Name = "chkProductosSolicitados";
            this.chkProductosSolicitados.Size = new System.Drawing.Size(105, 17);
            this.chkProductosSolicitados.TabIndex = 56;
            this.chkProductosSolicitados.Text = "Prod. Solicitados";
            this.chkProductosSolicitados.UseVisualStyleBackColor = true;
            this.chkProductosSolicitados.CheckedChanged += new System.EventHandler(this.chkProductosSolicitados_CheckedChanged);
            //
            // chkHistorialCosto
            //
            this.chkHistorialCosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkHistorialCosto.AutoSize = true;
            this.chkHistorialCosto.Location = new System.Drawing.Point(883, 551);
            this.chkHistorialCosto.Name = "chkHistorialCosto";
            this.chkHistorialCosto.Size = new System.Drawing.Size(98, 17);
            this.chkHistorialCosto.TabIndex = 55;
            this.chkHistorialCosto.Text = "Historial Costos";
            this.chkHistorialCosto.UseVisualStyleBackColor = true;
            this.chkHistorialCosto.CheckedChanged += new System.EventHandler(this.chkHistorialCosto_CheckedChanged);
            //
            // ckrequicisiones
            //
            this.ckrequicisiones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckrequicisiones.AutoSize = true;
            this.ckrequicisiones.Checked = true;
            this.ckrequicisiones.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckrequicisiones.Location = new System.Drawing.Point(586, 550);
            this.ckrequicisiones.Name = "ckrequicisiones";
            this.ckrequicisiones.Size = new System.Drawing.Size(49, 17);
            this.ckrequicisiones.TabIndex = 54;
            this.ckrequicisiones.Text = "Req.";
            this.ckrequicisiones.UseVisualStyleBackColor = true;
            this.ckrequicisiones.CheckedChanged += new System.EventHandler(this.ckrequicisiones_CheckedChanged);
            //
            // chkproveedores
            //
            this.chkproveedores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkproveedores.AutoSize = true;
            this.chkproveedores.Checked = true;
            this.chkproveedores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkproveedores.Location = new System.Drawing.Point(405, 550);
            this.chkproveedores.Name = "chkproveedores";
            this.chkproveedores.Size = new System.Drawing.Size(86, 17);
            this.chkproveedores.TabIndex = 53;
            this.chkproveedores.Text = "Proveedores";
            this.chkproveedores.UseVisualStyleBackColor = true;
            this.chkproveedores.CheckedChanged += new System.EventHandler(this.chkproveedores_CheckedChanged);
            //
            // chktransito
            //
            this.chktransito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chktransito.AutoSize = true;
            this.chktransito.Checked = true;
            this.chktransito.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chktransito.Location = new System.Drawing.Point(340, 550);
            this.chktransito.Name = "chktransito";
            this.chktransito.Size = new System.Drawing.Size(64, 17);
            this.chktransito.TabIndex = 52;
            this.chktransito.Text = "Transito";
            this.chktransito.UseVisualStyleBackColor = true;
            this.chktransito.CheckedChanged += new System.EventHandler(this.chktransito_CheckedChanged);
            //
            // chkInventarios
            //
            this.chkInventarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkInventarios.AutoSize = true;
            this.chkInventarios.Checked = true;
            this.chkInventarios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInventarios.Location = new System.Drawing.Point(261, 550);
            this.chkInventarios.Name = "chkInventarios";
            this.chkInventarios.Size = new System.Drawing.Size(78, 17);
            this.chkInventarios.TabIndex = 51;
            this.chkInventarios.Text = "Inventarios";
            this.chkInventarios.UseVisualStyleBackColor = true;
            this.chkInventarios.CheckedChanged += new System.EventHandler(this.chkInventarios_CheckedChanged);
            //
            // cConsulta_Pedido1
            //
            this.cConsulta_Pedido1.ActualizarCostos = false;
            this.cConsulta_Pedido1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_Pedido1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Pedido1.Location = new System.Drawing.Point(4, 573);
            this.cConsulta_Pedido1.Name = "cConsulta_Pedido1";
            this.cConsulta_Pedido1.Size = new System.Drawing.Size(1077, 44);
            this.cConsulta_Pedido1.TabIndex = 4;
            //
            // frmPedidos_MegaVentana
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 627);
            this.Controls.Add(this.chkAportacionesPorSucursal);
            this.Controls.Add(this.chkListaPrecio);
            this.Controls.Add(this.chkProductosSolicitados);
            this.Controls.Add(this.chkHistorialCosto);
            this.Controls.Add(this.ckrequicisiones);
            this.Controls.Add(this.chkproveedores);
            this.Controls.Add(this.chktransito);
            this.Controls.Add(this.chkInventarios);
            this.Controls.Add(this.imgImportando);
            this.Controls.Add(this.cConsulta_Pedido1);
            this.Controls.Add(this.uTabPrincipal);
            this.Controls.Add(this.txtCotizacionID);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cmdCargarCotizaciones);
            this.Controls.Add(this.ultraTilePanel1);
            this.Controls.Add(this.grdListasProductos);
            this.Controls.Add(this.ultraPictureBox1);
            this.Name = "frmPedidos_MegaVentana";
            this.Text = "Mega Ventana";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPedidos_MegaVentana_FormClosing);
            this.Load += new System.EventHandler(this.frmPedidos_MegaVentana_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdListasProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
            this.ultraTilePanel1.ResumeLayout(false);
            this.tile_InformacionProducto.ResumeLayout(false);
            this.tile_proveedores.ResumeLayout(false);
            this.tile_transito.ResumeLayout(false);
            this.tile_inventarios.ResumeLayout(false);
            this.tile_requisiciones.ResumeLayout(false);
            this.tile_lista_precios.ResumeLayout(false);
            this.tile_productos_solicitados.ResumeLayout(false);
            this.tileHistorialCosto.ResumeLayout(false);
            this.TileAportacionesPorSucursalVP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCotizacionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).EndInit();
            this.uTabPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgImportando)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
