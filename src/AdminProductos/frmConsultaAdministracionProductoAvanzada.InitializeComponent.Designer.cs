namespace Galnelin.Bodega.AdminProductos {
    public partial class frmConsultaAdministracionProductoAvanzada : System.Windows.Forms.Form {

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origenid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroajuste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("numeroajuste");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sucursal");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaAdministracionProductoAvanzada));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance1022 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado_inhabilitacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aportacion_procesada");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chk06 = new DevExpress.XtraEditors.CheckEdit();
            this.chk05 = new DevExpress.XtraEditors.CheckEdit();
            this.chk04 = new DevExpress.XtraEditors.CheckEdit();
            this.chk01 = new DevExpress.XtraEditors.CheckEdit();
            this.panelChecks = new System.Windows.Forms.Panel();
            this.chkCantiIventario = new DevExpress.XtraEditors.CheckEdit();
            this.chkDevolucion = new DevExpress.XtraEditors.CheckEdit();
            this.chkSobreIvnMax = new DevExpress.XtraEditors.CheckEdit();
            this.chkResurtidoCancelado = new DevExpress.XtraEditors.CheckEdit();
            this.chkCambioUnidVenta = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnExhibicion = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbFechaDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtMarcaProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbPaisOrigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtNombreProveedorPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoproveedorPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmdPasarIzquierda = new Infragistics.Win.Misc.UltraButton();
            this.cmdPasarDerecha = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grdListadoAjustes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbSucursalAjuste = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtCodigoProductoHasta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoproductoDesde = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbSucursal2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkMostrarTrabajadas = new System.Windows.Forms.CheckBox();
            this.dtFechaHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.dtFechaDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdRealizarBusqueda = new Infragistics.Win.Misc.UltraButton();
            this.uTabArriba = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dsConsultaProductoCAAP1 = new dsConsultaProductoCAAP();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdGenerarRequisiciones = new Infragistics.Win.Misc.UltraButton();
            this.cConsulta_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevaConsulta = new Infragistics.Win.Misc.UltraButton();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Trabajador = new System.ComponentModel.BackgroundWorker();
            this.ExpandableBoxMain = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Loading = new System.Windows.Forms.PictureBox();
            this.cmbColorMarcadosParaInhabilitar = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkAportacionesPorSucursal = new System.Windows.Forms.CheckBox();
            this.chkListaPrecio = new System.Windows.Forms.CheckBox();
            this.chkProductosSolicitados = new System.Windows.Forms.CheckBox();
            this.chkHistorialCosto = new System.Windows.Forms.CheckBox();
            this.ckrequicisiones = new System.Windows.Forms.CheckBox();
            this.chkproveedores = new System.Windows.Forms.CheckBox();
            this.chktransito = new System.Windows.Forms.CheckBox();
            this.chkInventarios = new System.Windows.Forms.CheckBox();
            this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.tile_inventarios = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Inventario1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario();
            this.tile_proveedores = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Proveedores1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores();
            this.tile_productos_solicitados = new Infragistics.Win.Misc.UltraTile();
            this.cListadoProductosSolicitados1 = new Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados();
            this.tile_transito = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Transito1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito();
            this.tileHistorialCosto = new Infragistics.Win.Misc.UltraTile();
            this.cHistorial_Costos1 = new Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos();
            this.tile_requisiciones = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Requisiciones1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Requisiciones();
            this.tile_Lista_de_Precios = new Infragistics.Win.Misc.UltraTile();
            this.cListaPrecios = new Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core();
            this.TileAportacionesPorSucursalVP = new Infragistics.Win.Misc.UltraTile();
            this.cConsultaEstadisticasAportacionesVentaPerdida1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida();
            this.cConsulta_DatosProducto1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto();
            this.uTabPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk01.Properties)).BeginInit();
            this.panelChecks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCantiIventario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDevolucion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSobreIvnMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResurtidoCancelado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCambioUnidVenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnExhibicion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaDesde)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarcaProducto)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedorPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoproveedorPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListadoAjustes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursalAjuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoproductoDesde)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal2)).BeginInit();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTabArriba)).BeginInit();
            this.uTabArriba.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoCAAP1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExpandableBoxMain)).BeginInit();
            this.ExpandableBoxMain.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPanel1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorMarcadosParaInhabilitar)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
            this.ultraTilePanel1.SuspendLayout();
            this.tile_inventarios.SuspendLayout();
            this.tile_proveedores.SuspendLayout();
            this.tile_productos_solicitados.SuspendLayout();
            this.tile_transito.SuspendLayout();
            this.tileHistorialCosto.SuspendLayout();
            this.tile_requisiciones.SuspendLayout();
            this.tile_Lista_de_Precios.SuspendLayout();
            this.TileAportacionesPorSucursalVP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).BeginInit();
            this.uTabPrincipal.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel5);
            this.ultraTabPageControl1.Controls.Add(this.panelChecks);
            this.ultraTabPageControl1.Controls.Add(this.cmbSucursal);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.cmbFechaHasta);
            this.ultraTabPageControl1.Controls.Add(this.cmbFechaDesde);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1321, 127);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.chk06);
            this.panel5.Controls.Add(this.chk05);
            this.panel5.Controls.Add(this.chk04);
            this.panel5.Controls.Add(this.chk01);
            this.panel5.Location = new System.Drawing.Point(653, 92);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(172, 27);
            this.panel5.TabIndex = 18;
            // 
            // chk06
            // 
            this.chk06.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk06.EditValue = true;
            this.chk06.Location = new System.Drawing.Point(125, 0);
            this.chk06.Name = "chk06";
            this.chk06.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chk06.Properties.Appearance.Options.UseFont = true;
            this.chk06.Properties.Caption = "06";
            this.chk06.Size = new System.Drawing.Size(40, 27);
            this.chk06.TabIndex = 13;
            this.chk06.Tag = "3";
            // 
            // chk05
            // 
            this.chk05.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk05.EditValue = true;
            this.chk05.Location = new System.Drawing.Point(85, 0);
            this.chk05.Name = "chk05";
            this.chk05.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chk05.Properties.Appearance.Options.UseFont = true;
            this.chk05.Properties.Caption = "05";
            this.chk05.Size = new System.Drawing.Size(40, 27);
            this.chk05.TabIndex = 15;
            this.chk05.Tag = "6";
            // 
            // chk04
            // 
            this.chk04.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk04.EditValue = true;
            this.chk04.Location = new System.Drawing.Point(44, 0);
            this.chk04.Name = "chk04";
            this.chk04.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chk04.Properties.Appearance.Options.UseFont = true;
            this.chk04.Properties.Caption = "04";
            this.chk04.Size = new System.Drawing.Size(41, 27);
            this.chk04.TabIndex = 12;
            this.chk04.Tag = "2";
            // 
            // chk01
            // 
            this.chk01.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk01.EditValue = true;
            this.chk01.Location = new System.Drawing.Point(0, 0);
            this.chk01.Name = "chk01";
            this.chk01.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chk01.Properties.Appearance.Options.UseFont = true;
            this.chk01.Properties.Caption = "01";
            this.chk01.Size = new System.Drawing.Size(44, 27);
            this.chk01.TabIndex = 11;
            this.chk01.Tag = "1";
            // 
            // panelChecks
            // 
            this.panelChecks.BackColor = System.Drawing.Color.White;
            this.panelChecks.Controls.Add(this.chkCantiIventario);
            this.panelChecks.Controls.Add(this.chkDevolucion);
            this.panelChecks.Controls.Add(this.chkSobreIvnMax);
            this.panelChecks.Controls.Add(this.chkResurtidoCancelado);
            this.panelChecks.Controls.Add(this.chkCambioUnidVenta);
            this.panelChecks.Controls.Add(this.chkEnExhibicion);
            this.panelChecks.Location = new System.Drawing.Point(435, 63);
            this.panelChecks.Name = "panelChecks";
            this.panelChecks.Size = new System.Drawing.Size(668, 27);
            this.panelChecks.TabIndex = 17;
            // 
            // chkCantiIventario
            // 
            this.chkCantiIventario.Location = new System.Drawing.Point(2, 2);
            this.chkCantiIventario.Name = "chkCantiIventario";
            this.chkCantiIventario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chkCantiIventario.Properties.Appearance.Options.UseFont = true;
            this.chkCantiIventario.Properties.Caption = "Cantidad Insuficiente";
            this.chkCantiIventario.Size = new System.Drawing.Size(108, 19);
            this.chkCantiIventario.TabIndex = 11;
            this.chkCantiIventario.Tag = "1";
            this.chkCantiIventario.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDevolucion_EditValueChanging);
            // 
            // chkDevolucion
            // 
            this.chkDevolucion.Location = new System.Drawing.Point(568, 2);
            this.chkDevolucion.Name = "chkDevolucion";
            this.chkDevolucion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chkDevolucion.Properties.Appearance.Options.UseFont = true;
            this.chkDevolucion.Properties.Caption = "Devolucion Venta";
            this.chkDevolucion.Size = new System.Drawing.Size(102, 19);
            this.chkDevolucion.TabIndex = 16;
            this.chkDevolucion.Tag = "5";
            this.chkDevolucion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDevolucion_EditValueChanging);
            // 
            // chkSobreIvnMax
            // 
            this.chkSobreIvnMax.Location = new System.Drawing.Point(116, 2);
            this.chkSobreIvnMax.Name = "chkSobreIvnMax";
            this.chkSobreIvnMax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chkSobreIvnMax.Properties.Appearance.Options.UseFont = true;
            this.chkSobreIvnMax.Properties.Caption = "Sobre Inv. Max.";
            this.chkSobreIvnMax.Size = new System.Drawing.Size(87, 19);
            this.chkSobreIvnMax.TabIndex = 12;
            this.chkSobreIvnMax.Tag = "2";
            this.chkSobreIvnMax.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDevolucion_EditValueChanging);
            // 
            // chkResurtidoCancelado
            // 
            this.chkResurtidoCancelado.Location = new System.Drawing.Point(209, 2);
            this.chkResurtidoCancelado.Name = "chkResurtidoCancelado";
            this.chkResurtidoCancelado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chkResurtidoCancelado.Properties.Appearance.Options.UseFont = true;
            this.chkResurtidoCancelado.Properties.Caption = "Resurtido Cancelado";
            this.chkResurtidoCancelado.Size = new System.Drawing.Size(108, 19);
            this.chkResurtidoCancelado.TabIndex = 15;
            this.chkResurtidoCancelado.Tag = "6";
            this.chkResurtidoCancelado.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDevolucion_EditValueChanging);
            // 
            // chkCambioUnidVenta
            // 
            this.chkCambioUnidVenta.Location = new System.Drawing.Point(323, 2);
            this.chkCambioUnidVenta.Name = "chkCambioUnidVenta";
            this.chkCambioUnidVenta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chkCambioUnidVenta.Properties.Appearance.Options.UseFont = true;
            this.chkCambioUnidVenta.Properties.Caption = "Cambio Unid. V o Cantid. Prod.";
            this.chkCambioUnidVenta.Size = new System.Drawing.Size(155, 19);
            this.chkCambioUnidVenta.TabIndex = 13;
            this.chkCambioUnidVenta.Tag = "3";
            this.chkCambioUnidVenta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDevolucion_EditValueChanging);
            // 
            // chkEnExhibicion
            // 
            this.chkEnExhibicion.Location = new System.Drawing.Point(484, 2);
            this.chkEnExhibicion.Name = "chkEnExhibicion";
            this.chkEnExhibicion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chkEnExhibicion.Properties.Appearance.Options.UseFont = true;
            this.chkEnExhibicion.Properties.Caption = "En Exhibicion";
            this.chkEnExhibicion.Size = new System.Drawing.Size(78, 19);
            this.chkEnExhibicion.TabIndex = 14;
            this.chkEnExhibicion.Tag = "4";
            this.chkEnExhibicion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkDevolucion_EditValueChanging);
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 300;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(113, 94);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(525, 22);
            this.cmbSucursal.TabIndex = 9;
            this.cmbSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel5.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel5.Location = new System.Drawing.Point(8, 99);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(114, 16);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Elija la Sucursal:";
            // 
            // cmbFechaHasta
            // 
            appearance8.TextHAlignAsString = "Center";
            this.cmbFechaHasta.Appearance = appearance8;
            this.cmbFechaHasta.DateButtons.Add(dateButton1);
            this.cmbFechaHasta.DateButtons.Add(dateButton2);
            this.cmbFechaHasta.Location = new System.Drawing.Point(296, 68);
            this.cmbFechaHasta.Name = "cmbFechaHasta";
            this.cmbFechaHasta.NonAutoSizeHeight = 21;
            this.cmbFechaHasta.Size = new System.Drawing.Size(133, 21);
            this.cmbFechaHasta.TabIndex = 3;
            this.cmbFechaHasta.Value = new System.DateTime(2010, 1, 21, 0, 0, 0, 0);
            this.cmbFechaHasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmbFechaDesde
            // 
            appearance9.TextHAlignAsString = "Center";
            this.cmbFechaDesde.Appearance = appearance9;
            this.cmbFechaDesde.DateButtons.Add(dateButton3);
            this.cmbFechaDesde.Location = new System.Drawing.Point(113, 68);
            this.cmbFechaDesde.Name = "cmbFechaDesde";
            this.cmbFechaDesde.NonAutoSizeHeight = 21;
            this.cmbFechaDesde.Size = new System.Drawing.Size(133, 21);
            this.cmbFechaDesde.TabIndex = 2;
            this.cmbFechaDesde.Value = new System.DateTime(2010, 1, 21, 0, 0, 0, 0);
            this.cmbFechaDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel2.Location = new System.Drawing.Point(249, 74);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 22);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Hasta:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel1.Location = new System.Drawing.Point(8, 74);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(146, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Desde la Fecha:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel12.Location = new System.Drawing.Point(55, 50);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(374, 21);
            this.ultraLabel12.TabIndex = 7;
            this.ultraLabel12.Text = "2. De Click en el Boton Realizar Busqueda para continuar.";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel7.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel7.TabIndex = 5;
            this.ultraLabel7.Text = "1. Seleccione un Rango de Fechas y Elija la Sucursal.";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel8.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel8.TabIndex = 6;
            this.ultraLabel8.Text = "Instrucciones:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel6.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(696, 22);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "BUSQUEDA DE PRODUCTOS SEGUN REQUISICIONES HECHAS EN UN RANGO DE FECHAS.";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtNombreProveedor);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl2.Controls.Add(this.txtCodigoProveedor);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1321, 127);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.Location = new System.Drawing.Point(186, 94);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.NullText = "(Ingrese un Codigo de Proveedor Valido)";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(727, 21);
            this.txtNombreProveedor.TabIndex = 16;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel13.Location = new System.Drawing.Point(8, 101);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(176, 21);
            this.ultraLabel13.TabIndex = 15;
            this.ultraLabel13.Text = "Nombre del Proveedor:";
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodigoProveedor.Location = new System.Drawing.Point(186, 69);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.NullText = "(Ingrese Codigo de Proveedor)";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(165, 21);
            this.txtCodigoProveedor.TabIndex = 2;
            this.txtCodigoProveedor.ValueChanged += new System.EventHandler(this.txtCodigoProveedor_ValueChanged);
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel15.Location = new System.Drawing.Point(55, 50);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(610, 21);
            this.ultraLabel15.TabIndex = 14;
            this.ultraLabel15.Text = "2. Una vez haya ingresado correctamente el proveedor, de Click en el Boton de Rea" +
    "lizar Busqueda.";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel16.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel16.TabIndex = 12;
            this.ultraLabel16.Text = "1. Ingrese el Codigo de Proveedor ó Presione la Tecla F2 para Iniciar Busqueda de" +
    " Proveedor.";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel17.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel17.TabIndex = 13;
            this.ultraLabel17.Text = "Instrucciones:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel9.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(660, 22);
            this.ultraLabel9.TabIndex = 5;
            this.ultraLabel9.Text = "BUSQUEDA DE PRODUCTOS POR COMPRAS REALIZADAS A PROVEEDOR.";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel3.Location = new System.Drawing.Point(8, 76);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(176, 21);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Ingrese el Codigo de Proveedor:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.txtMarcaProducto);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1321, 127);
            // 
            // txtMarcaProducto
            // 
            this.txtMarcaProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMarcaProducto.Location = new System.Drawing.Point(120, 94);
            this.txtMarcaProducto.Name = "txtMarcaProducto";
            this.txtMarcaProducto.NullText = "( Ingrese una Marca o Presione la Tecla F2 para Iniciar la Busqueda de Marca )";
            this.txtMarcaProducto.Size = new System.Drawing.Size(793, 21);
            this.txtMarcaProducto.TabIndex = 18;
            this.txtMarcaProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel14.Location = new System.Drawing.Point(55, 50);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel14.TabIndex = 21;
            this.ultraLabel14.Text = "2. Una vez haya ingresado un marca, de Click en el boton de Realizar Busqueda par" +
    "a continuar.";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel18.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel18.TabIndex = 19;
            this.ultraLabel18.Text = "1. Ingrese el Nombre completo de la Marca o parte de el nombre para Iniciar la Bu" +
    "squeda de productos por Marca.";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel19.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel19.TabIndex = 20;
            this.ultraLabel19.Text = "Instrucciones:";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel20.Location = new System.Drawing.Point(8, 100);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(116, 21);
            this.ultraLabel20.TabIndex = 17;
            this.ultraLabel20.Text = "Ingrese una Marca:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel10.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(483, 22);
            this.ultraLabel10.TabIndex = 5;
            this.ultraLabel10.Text = "BUSQUEDA DE PRODUCTOS SEGUN MARCA.";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.cmbPaisOrigen);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1321, 127);
            // 
            // cmbPaisOrigen
            // 
            this.cmbPaisOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPaisOrigen.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Pais de Origen";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 300;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.cmbPaisOrigen.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbPaisOrigen.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbPaisOrigen.Location = new System.Drawing.Point(244, 94);
            this.cmbPaisOrigen.Name = "cmbPaisOrigen";
            this.cmbPaisOrigen.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbPaisOrigen.Size = new System.Drawing.Size(669, 22);
            this.cmbPaisOrigen.TabIndex = 27;
            this.cmbPaisOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel4.Location = new System.Drawing.Point(55, 50);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(726, 18);
            this.ultraLabel4.TabIndex = 26;
            this.ultraLabel4.Text = "2. Una vez haya usted seleccionado el Pais de Origen del Producto, de Click en el" +
    " boton de Realizar Busqueda para continuar.";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel21.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel21.TabIndex = 24;
            this.ultraLabel21.Text = "1. Seleccione el Pais de Origen del Listado que aparece en el menu desplegable de" +
    " abajo.";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel22.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel22.TabIndex = 25;
            this.ultraLabel22.Text = "Instrucciones:";
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel23.Location = new System.Drawing.Point(8, 100);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(246, 21);
            this.ultraLabel23.TabIndex = 22;
            this.ultraLabel23.Text = "Seleccione el Pais de Origen del Producto:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel11.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(639, 22);
            this.ultraLabel11.TabIndex = 5;
            this.ultraLabel11.Text = "BUSQUEDA DE PRODUCTOS SEGUN EL PAIS DE ORIGEN.";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.txtNombreProveedorPedido);
            this.ultraTabPageControl5.Controls.Add(this.txtCodigoproveedorPedido);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel29);
            this.ultraTabPageControl5.Controls.Add(this.txtNumeroPedido);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel28);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel27);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1321, 127);
            // 
            // txtNombreProveedorPedido
            // 
            this.txtNombreProveedorPedido.Location = new System.Drawing.Point(280, 94);
            this.txtNombreProveedorPedido.Name = "txtNombreProveedorPedido";
            this.txtNombreProveedorPedido.NullText = "( Ingrese un Codigo de Proveedor Valido )";
            this.txtNombreProveedorPedido.ReadOnly = true;
            this.txtNombreProveedorPedido.Size = new System.Drawing.Size(728, 21);
            this.txtNombreProveedorPedido.TabIndex = 35;
            // 
            // txtCodigoproveedorPedido
            // 
            this.txtCodigoproveedorPedido.Location = new System.Drawing.Point(219, 94);
            this.txtCodigoproveedorPedido.Name = "txtCodigoproveedorPedido";
            this.txtCodigoproveedorPedido.Size = new System.Drawing.Size(55, 21);
            this.txtCodigoproveedorPedido.TabIndex = 34;
            this.txtCodigoproveedorPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtCodigoproveedorPedido.Leave += new System.EventHandler(this.txtCodigoproveedorPedido_Leave);
            // 
            // ultraLabel29
            // 
            this.ultraLabel29.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel29.Location = new System.Drawing.Point(55, 101);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(170, 15);
            this.ultraLabel29.TabIndex = 33;
            this.ultraLabel29.Text = "Código de Proveedor:";
            // 
            // txtNumeroPedido
            // 
            this.txtNumeroPedido.Location = new System.Drawing.Point(219, 70);
            this.txtNumeroPedido.Name = "txtNumeroPedido";
            this.txtNumeroPedido.Size = new System.Drawing.Size(150, 21);
            this.txtNumeroPedido.TabIndex = 32;
            this.txtNumeroPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel28.Location = new System.Drawing.Point(55, 77);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(170, 15);
            this.ultraLabel28.TabIndex = 31;
            this.ultraLabel28.Text = "Ingrese el Numero de Pedido:";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel24.Location = new System.Drawing.Point(55, 50);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(726, 18);
            this.ultraLabel24.TabIndex = 30;
            this.ultraLabel24.Text = "2. Una vez haya usted haya ingresado estos valores, de Click en el boton Realizar" +
    " Busqueda para continuar.";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel25.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel25.TabIndex = 28;
            this.ultraLabel25.Text = "1. Ingrese el Numero de Pedido y el Codigo de Proveedor.";
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel26.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel26.TabIndex = 29;
            this.ultraLabel26.Text = "Instrucciones:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel27.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(639, 22);
            this.ultraLabel27.TabIndex = 27;
            this.ultraLabel27.Text = "BUSQUEDA DE PRODUCTOS SEGUN PEDIDO";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.cmdPasarIzquierda);
            this.ultraTabPageControl7.Controls.Add(this.cmdPasarDerecha);
            this.ultraTabPageControl7.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl7.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel33);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1321, 127);
            // 
            // cmdPasarIzquierda
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.Image = global::Galnelin.Bodega.Properties.Resources.arrow_left;
            this.cmdPasarIzquierda.Appearance = appearance16;
            this.cmdPasarIzquierda.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdPasarIzquierda.Location = new System.Drawing.Point(376, 80);
            this.cmdPasarIzquierda.Name = "cmdPasarIzquierda";
            this.cmdPasarIzquierda.Size = new System.Drawing.Size(27, 23);
            this.cmdPasarIzquierda.TabIndex = 35;
            this.cmdPasarIzquierda.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPasarIzquierda.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPasarIzquierda.Click += new System.EventHandler(this.cmdPasarIzquierda_Click);
            // 
            // cmdPasarDerecha
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.arrow_right;
            this.cmdPasarDerecha.Appearance = appearance1;
            this.cmdPasarDerecha.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdPasarDerecha.Location = new System.Drawing.Point(376, 48);
            this.cmdPasarDerecha.Name = "cmdPasarDerecha";
            this.cmdPasarDerecha.Size = new System.Drawing.Size(27, 23);
            this.cmdPasarDerecha.TabIndex = 34;
            this.cmdPasarDerecha.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPasarDerecha.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPasarDerecha.Click += new System.EventHandler(this.cmdPasarDerecha_Click);
            // 
            // ultraGroupBox2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.Image = global::Galnelin.Bodega.Properties.Resources.arrow_left;
            this.ultraGroupBox2.Appearance = appearance14;
            this.ultraGroupBox2.Controls.Add(this.grdListadoAjustes);
            this.ultraGroupBox2.Location = new System.Drawing.Point(409, 1);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(377, 124);
            this.ultraGroupBox2.TabIndex = 33;
            this.ultraGroupBox2.Text = "Detalle de Ajustes a Cargar";
            // 
            // grdListadoAjustes
            // 
            this.grdListadoAjustes.DataMember = "Band 0";
            this.grdListadoAjustes.DataSource = this.ultraDataSource1;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdListadoAjustes.DisplayLayout.Appearance = appearance15;
            ultraGridColumn5.Header.Caption = "# Ajuste";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 177;
            ultraGridColumn6.Header.Caption = "Sucursal";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 73;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
            this.grdListadoAjustes.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdListadoAjustes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdListadoAjustes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdListadoAjustes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdListadoAjustes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdListadoAjustes.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdListadoAjustes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdListadoAjustes.Location = new System.Drawing.Point(16, 16);
            this.grdListadoAjustes.Name = "grdListadoAjustes";
            this.grdListadoAjustes.Size = new System.Drawing.Size(355, 100);
            this.grdListadoAjustes.TabIndex = 0;
            this.grdListadoAjustes.DoubleClick += new System.EventHandler(this.grdListadoAjustes_DoubleClick);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ultraGroupBox1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance12;
            this.ultraGroupBox1.Controls.Add(this.cmbSucursalAjuste);
            this.ultraGroupBox1.Controls.Add(this.txtNumeroAjuste);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 21);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(362, 103);
            this.ultraGroupBox1.TabIndex = 32;
            this.ultraGroupBox1.Text = "Ingrese un Numero de Ajuste";
            // 
            // cmbSucursalAjuste
            // 
            this.cmbSucursalAjuste.CheckedListSettings.CheckStateMember = "";
            this.cmbSucursalAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbSucursalAjuste.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursalAjuste.Location = new System.Drawing.Point(113, 62);
            this.cmbSucursalAjuste.Name = "cmbSucursalAjuste";
            this.cmbSucursalAjuste.NullText = "(Seleccione Sucursal)";
            this.cmbSucursalAjuste.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursalAjuste.Size = new System.Drawing.Size(233, 22);
            this.cmbSucursalAjuste.TabIndex = 3;
            this.cmbSucursalAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSucursalAjuste_KeyDown);
            // 
            // txtNumeroAjuste
            // 
            this.txtNumeroAjuste.Location = new System.Drawing.Point(113, 32);
            this.txtNumeroAjuste.Name = "txtNumeroAjuste";
            this.txtNumeroAjuste.NullText = "(Ingrese Número de Ajuste)";
            this.txtNumeroAjuste.Size = new System.Drawing.Size(161, 21);
            this.txtNumeroAjuste.TabIndex = 2;
            this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroAjuste_KeyDown);
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Location = new System.Drawing.Point(9, 66);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(107, 18);
            this.ultraLabel31.TabIndex = 1;
            this.ultraLabel31.Text = "Sucursal del Ajuste:";
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(9, 35);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(98, 18);
            this.ultraLabel30.TabIndex = 0;
            this.ultraLabel30.Text = "Número de Ajuste:";
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel33.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(639, 22);
            this.ultraLabel33.TabIndex = 31;
            this.ultraLabel33.Text = "BUSQUEDA DE PRODUCTO SEGUN AJUSTES REALIZADOS";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.txtCodigoProductoHasta);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel38);
            this.ultraTabPageControl8.Controls.Add(this.txtCodigoproductoDesde);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel32);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel34);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel35);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel36);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel37);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(1321, 127);
            // 
            // txtCodigoProductoHasta
            // 
            this.txtCodigoProductoHasta.Location = new System.Drawing.Point(219, 94);
            this.txtCodigoProductoHasta.Name = "txtCodigoProductoHasta";
            this.txtCodigoProductoHasta.Size = new System.Drawing.Size(150, 21);
            this.txtCodigoProductoHasta.TabIndex = 40;
            this.txtCodigoProductoHasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProductoHasta_KeyDown);
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel38.Location = new System.Drawing.Point(55, 97);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(170, 15);
            this.ultraLabel38.TabIndex = 39;
            this.ultraLabel38.Text = "Código Producto Hasta:";
            // 
            // txtCodigoproductoDesde
            // 
            this.txtCodigoproductoDesde.Location = new System.Drawing.Point(219, 70);
            this.txtCodigoproductoDesde.Name = "txtCodigoproductoDesde";
            this.txtCodigoproductoDesde.Size = new System.Drawing.Size(150, 21);
            this.txtCodigoproductoDesde.TabIndex = 38;
            this.txtCodigoproductoDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoproductoDesde_KeyDown);
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel32.Location = new System.Drawing.Point(55, 77);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(170, 15);
            this.ultraLabel32.TabIndex = 37;
            this.ultraLabel32.Text = "Código Producto Desde:";
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel34.Location = new System.Drawing.Point(55, 50);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(726, 18);
            this.ultraLabel34.TabIndex = 36;
            this.ultraLabel34.Text = "2. Una vez haya usted haya ingresado estos valores, de Click en el boton Realizar" +
    " Busqueda para continuar.";
            // 
            // ultraLabel35
            // 
            this.ultraLabel35.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel35.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel35.TabIndex = 34;
            this.ultraLabel35.Text = "1. Ingrese el Código de Producto de Inicial y Final.";
            // 
            // ultraLabel36
            // 
            this.ultraLabel36.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel36.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel36.TabIndex = 35;
            this.ultraLabel36.Text = "Instrucciones:";
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel37.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(639, 22);
            this.ultraLabel37.TabIndex = 33;
            this.ultraLabel37.Text = "BUSQUEDA DE PRODUCTOS BASADOS EN UN RANGO DE PRODUCTOS";
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.cmbSucursal2);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel39);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel42);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel43);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel44);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel45);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(1321, 127);
            // 
            // cmbSucursal2
            // 
            this.cmbSucursal2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSucursal2.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn7.Header.Caption = "Sucursal";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.Caption = "Descripción";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 300;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn13});
            this.cmbSucursal2.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbSucursal2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal2.Location = new System.Drawing.Point(113, 77);
            this.cmbSucursal2.Name = "cmbSucursal2";
            this.cmbSucursal2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal2.Size = new System.Drawing.Size(283, 22);
            this.cmbSucursal2.TabIndex = 19;
            // 
            // ultraLabel39
            // 
            this.ultraLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel39.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel39.Location = new System.Drawing.Point(8, 82);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(114, 16);
            this.ultraLabel39.TabIndex = 18;
            this.ultraLabel39.Text = "Elija la Sucursal:";
            // 
            // ultraLabel42
            // 
            this.ultraLabel42.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel42.Location = new System.Drawing.Point(55, 50);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(571, 21);
            this.ultraLabel42.TabIndex = 17;
            this.ultraLabel42.Text = "2. De Click en el Boton Realizar Busqueda para continuar.";
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel43.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel43.TabIndex = 15;
            this.ultraLabel43.Text = "1. Elija la Sucursal.";
            // 
            // ultraLabel44
            // 
            this.ultraLabel44.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel44.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel44.TabIndex = 16;
            this.ultraLabel44.Text = "Instrucciones:";
            // 
            // ultraLabel45
            // 
            this.ultraLabel45.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel45.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(696, 22);
            this.ultraLabel45.TabIndex = 14;
            this.ultraLabel45.Text = "BUSQUEDA DE PRODUCTOS SIN STOCK POR SUCURSAL";
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.chkMostrarTrabajadas);
            this.ultraTabPageControl10.Controls.Add(this.dtFechaHasta);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel49);
            this.ultraTabPageControl10.Controls.Add(this.dtFechaDesde);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel48);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel41);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel46);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel47);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel40);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(1321, 127);
            // 
            // chkMostrarTrabajadas
            // 
            this.chkMostrarTrabajadas.AutoSize = true;
            this.chkMostrarTrabajadas.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarTrabajadas.Checked = true;
            this.chkMostrarTrabajadas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMostrarTrabajadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkMostrarTrabajadas.Location = new System.Drawing.Point(460, 86);
            this.chkMostrarTrabajadas.Name = "chkMostrarTrabajadas";
            this.chkMostrarTrabajadas.Size = new System.Drawing.Size(232, 20);
            this.chkMostrarTrabajadas.TabIndex = 25;
            this.chkMostrarTrabajadas.Text = "Mostrar Aportaciones Procesadas";
            this.chkMostrarTrabajadas.UseVisualStyleBackColor = false;
            // 
            // dtFechaHasta
            // 
            this.dtFechaHasta.DateButtons.Add(dateButton4);
            this.dtFechaHasta.Location = new System.Drawing.Point(318, 87);
            this.dtFechaHasta.Name = "dtFechaHasta";
            this.dtFechaHasta.NonAutoSizeHeight = 21;
            this.dtFechaHasta.Size = new System.Drawing.Size(121, 21);
            this.dtFechaHasta.TabIndex = 24;
            this.dtFechaHasta.Value = new System.DateTime(2015, 10, 22, 0, 0, 0, 0);
            // 
            // ultraLabel49
            // 
            this.ultraLabel49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel49.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel49.Location = new System.Drawing.Point(234, 90);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(114, 16);
            this.ultraLabel49.TabIndex = 23;
            this.ultraLabel49.Text = "Fecha hasta:";
            // 
            // dtFechaDesde
            // 
            this.dtFechaDesde.DateButtons.Add(dateButton5);
            this.dtFechaDesde.Location = new System.Drawing.Point(102, 87);
            this.dtFechaDesde.Name = "dtFechaDesde";
            this.dtFechaDesde.NonAutoSizeHeight = 21;
            this.dtFechaDesde.Size = new System.Drawing.Size(121, 21);
            this.dtFechaDesde.TabIndex = 22;
            this.dtFechaDesde.Value = new System.DateTime(2015, 10, 22, 0, 0, 0, 0);
            // 
            // ultraLabel48
            // 
            this.ultraLabel48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel48.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel48.Location = new System.Drawing.Point(18, 90);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(114, 16);
            this.ultraLabel48.TabIndex = 21;
            this.ultraLabel48.Text = "Fecha desde:";
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel41.Location = new System.Drawing.Point(65, 53);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(571, 21);
            this.ultraLabel41.TabIndex = 20;
            this.ultraLabel41.Text = "2. De Click en el Boton Realizar Busqueda para continuar.";
            // 
            // ultraLabel46
            // 
            this.ultraLabel46.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel46.Location = new System.Drawing.Point(65, 38);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(635, 21);
            this.ultraLabel46.TabIndex = 18;
            this.ultraLabel46.Text = "1. Seleccione un rago de fechas. (Fecha Inicio - Fecha Fin)";
            // 
            // ultraLabel47
            // 
            this.ultraLabel47.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel47.Location = new System.Drawing.Point(18, 25);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(409, 16);
            this.ultraLabel47.TabIndex = 19;
            this.ultraLabel47.Text = "Instrucciones:";
            // 
            // ultraLabel40
            // 
            this.ultraLabel40.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ultraLabel40.Location = new System.Drawing.Point(17, 3);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(696, 22);
            this.ultraLabel40.TabIndex = 15;
            this.ultraLabel40.Text = "CONSULTA DE APORTACIONES HECHAS POR VENTAS PERDIDAS POR FALTA DE INVENTARIO";
            // 
            // cmdRealizarBusqueda
            // 
            this.cmdRealizarBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.Image = global::Galnelin.Bodega.Properties.Resources.search_icon;
            this.cmdRealizarBusqueda.Appearance = appearance19;
            this.cmdRealizarBusqueda.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaCommandButton;
            this.cmdRealizarBusqueda.ImageSize = new System.Drawing.Size(18, 18);
            this.cmdRealizarBusqueda.Location = new System.Drawing.Point(1211, 88);
            this.cmdRealizarBusqueda.Name = "cmdRealizarBusqueda";
            this.cmdRealizarBusqueda.Size = new System.Drawing.Size(99, 47);
            this.cmdRealizarBusqueda.TabIndex = 4;
            this.cmdRealizarBusqueda.Text = "Realizar Busqueda";
            this.cmdRealizarBusqueda.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRealizarBusqueda.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRealizarBusqueda.Click += new System.EventHandler(this.cmdRealizarBusqueda_Click);
            // 
            // uTabArriba
            // 
            this.uTabArriba.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uTabArriba.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl1);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl2);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl3);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl4);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl5);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl7);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl8);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl9);
            this.uTabArriba.Controls.Add(this.ultraTabPageControl10);
            this.uTabArriba.Location = new System.Drawing.Point(6, 17);
            this.uTabArriba.Name = "uTabArriba";
            appearance20.FontData.BoldAsString = "True";
            appearance20.FontData.SizeInPoints = 10F;
            this.uTabArriba.SelectedTabAppearance = appearance20;
            this.uTabArriba.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabArriba.Size = new System.Drawing.Size(1325, 154);
            this.uTabArriba.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.uTabArriba.TabIndex = 0;
            this.uTabArriba.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            ultraTab1.Key = "Resurtidos";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Resurtidos";
            ultraTab2.Key = "Proveedor";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Proveedor";
            ultraTab3.Key = "Marca del Producto";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Marca del Producto";
            ultraTab4.Key = "Pais de Origen";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Pais de Origen";
            ultraTab5.Key = "Pedidos";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Pedidos";
            ultraTab6.Key = "Ajustes";
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Ajustes";
            ultraTab7.Key = "Rango de Productos";
            ultraTab7.TabPage = this.ultraTabPageControl8;
            ultraTab7.Text = "Rango de Productos";
            ultraTab8.Key = "Productos Sin Stock";
            ultraTab8.TabPage = this.ultraTabPageControl9;
            ultraTab8.Text = "Productos Sin Stock";
            ultraTab9.Key = "Ventas Perdidas por Falta de Inv.";
            ultraTab9.TabPage = this.ultraTabPageControl10;
            ultraTab9.Text = "Ventas Perdidas por Falta de Inv.";
            this.uTabArriba.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9});
            this.uTabArriba.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTabArriba_SelectedTabChanged);
            this.uTabArriba.Enter += new System.EventHandler(this.uTabArriba_Enter);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1321, 127);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdRealizarBusqueda);
            this.groupBox1.Controls.Add(this.uTabArriba);
            this.groupBox1.Location = new System.Drawing.Point(7, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1337, 178);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccione el Origen de Datos [     Seleccione una Ficha para Determinar el Origen de" +
    " los Datos     ]";
            // 
            // dsConsultaProductoCAAP1
            // 
            this.dsConsultaProductoCAAP1.DataSetName = "dsConsultaProductoCAAP";
            this.dsConsultaProductoCAAP1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdGenerarRequisiciones);
            this.panel4.Controls.Add(this.cConsulta_Pedido1);
            this.panel4.Controls.Add(this.cmdSalir);
            this.panel4.Controls.Add(this.cmdNuevaConsulta);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 653);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1353, 55);
            this.panel4.TabIndex = 9;
            // 
            // cmdGenerarRequisiciones
            // 
            this.cmdGenerarRequisiciones.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.cmdGenerarRequisiciones.Appearance = appearance24;
            this.cmdGenerarRequisiciones.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaCommandButton;
            this.cmdGenerarRequisiciones.Location = new System.Drawing.Point(969, 9);
            this.cmdGenerarRequisiciones.Name = "cmdGenerarRequisiciones";
            this.cmdGenerarRequisiciones.Size = new System.Drawing.Size(161, 40);
            this.cmdGenerarRequisiciones.TabIndex = 2;
            this.cmdGenerarRequisiciones.Text = "Generar Requisiciones según Listado Trabajado";
            this.Tips.SetToolTip(this.cmdGenerarRequisiciones, "Click aqui para generar las requisiciones apartir del Listado de Productos Trabaj" +
        "ados..");
            this.cmdGenerarRequisiciones.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGenerarRequisiciones.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGenerarRequisiciones.Click += new System.EventHandler(this.cmdGenerarRequisiciones_Click);
            // 
            // cConsulta_Pedido1
            // 
            this.cConsulta_Pedido1.ActualizarCostos = false;
            this.cConsulta_Pedido1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_Pedido1.codigoempleado = null;
            this.cConsulta_Pedido1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cConsulta_Pedido1.Location = new System.Drawing.Point(3, 5);
            this.cConsulta_Pedido1.Name = "cConsulta_Pedido1";
            this.cConsulta_Pedido1.Size = new System.Drawing.Size(960, 44);
            this.cConsulta_Pedido1.TabIndex = 10;
            this.cConsulta_Pedido1.PedidoRealizado += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido.PedidoRealizadoHandler(this.cConsulta_Pedido1_PedidoRealizado);
            this.cConsulta_Pedido1.ProductoMarcadoParaInhabilitacion += new System.EventHandler(this.cConsulta_Pedido1_ProductoMarcadoParaInhabilitacion);
            this.cConsulta_Pedido1.Load += new System.EventHandler(this.cConsulta_Pedido1_Load);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.Image = ((object)(resources.GetObject("appearance10.Image")));
            this.cmdSalir.Appearance = appearance26;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaCommandButton;
            this.cmdSalir.Location = new System.Drawing.Point(1245, 9);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(105, 40);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Salir";
            this.Tips.SetToolTip(this.cmdSalir, "Click aqui para cerrar esta ventana.");
            this.cmdSalir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdNuevaConsulta
            // 
            this.cmdNuevaConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = ((object)(resources.GetObject("appearance9.Image")));
            this.cmdNuevaConsulta.Appearance = appearance5;
            this.cmdNuevaConsulta.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaCommandButton;
            this.cmdNuevaConsulta.Location = new System.Drawing.Point(1134, 9);
            this.cmdNuevaConsulta.Name = "cmdNuevaConsulta";
            this.cmdNuevaConsulta.Size = new System.Drawing.Size(106, 40);
            this.cmdNuevaConsulta.TabIndex = 1;
            this.cmdNuevaConsulta.Text = "Nueva Consulta";
            this.Tips.SetToolTip(this.cmdNuevaConsulta, "Click aqui para Limpiar la Ventana");
            this.cmdNuevaConsulta.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdNuevaConsulta.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevaConsulta.Click += new System.EventHandler(this.cmdNuevaConsulta_Click);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(699, 581);
            // 
            // Trabajador
            // 
            this.Trabajador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Trabajador_DoWork);
            // 
            // ExpandableBoxMain
            // 
            this.ExpandableBoxMain.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ExpandableBoxMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExpandableBoxMain.ExpandedSize = new System.Drawing.Size(1353, 200);
            this.ExpandableBoxMain.ExpansionIndicatorCollapsed = Galnelin.Bodega.Properties.Resources.Add_icon;
            this.ExpandableBoxMain.ExpansionIndicatorExpanded = Galnelin.Bodega.Properties.Resources.Delete_icon;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = System.Drawing.Color.Red;
            this.ExpandableBoxMain.HeaderCollapsedAppearance = appearance6;
            this.ExpandableBoxMain.Location = new System.Drawing.Point(0, 0);
            this.ExpandableBoxMain.Name = "ExpandableBoxMain";
            this.ExpandableBoxMain.Size = new System.Drawing.Size(1353, 200);
            this.ExpandableBoxMain.TabIndex = 11;
            this.ExpandableBoxMain.Tag = "Mostrar opciones avanzadas de Busqueda.";
            this.ExpandableBoxMain.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ExpandableBoxMain_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.groupBox1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 17);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1347, 180);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ExpandableBoxMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1353, 653);
            this.ultraPanel1.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Loading);
            this.panel1.Controls.Add(this.cmbColorMarcadosParaInhabilitar);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.ultraTilePanel1);
            this.panel1.Controls.Add(this.cConsulta_DatosProducto1);
            this.panel1.Controls.Add(this.uTabPrincipal);
            this.panel1.Controls.Add(this.splitter4);
            this.panel1.Controls.Add(this.grdDetalle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1353, 453);
            this.panel1.TabIndex = 12;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // Loading
            // 
            this.Loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Loading.InitialImage = ((System.Drawing.Image)(resources.GetObject("Loading.InitialImage")));
            this.Loading.Location = new System.Drawing.Point(1317, 31);
            this.Loading.Name = "Loading";
            this.Loading.Size = new System.Drawing.Size(24, 24);
            this.Loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Loading.TabIndex = 12;
            this.Loading.TabStop = false;
            this.Loading.Visible = false;
            // 
            // cmbColorMarcadosParaInhabilitar
            // 
            this.cmbColorMarcadosParaInhabilitar.Color = System.Drawing.Color.Red;
            this.cmbColorMarcadosParaInhabilitar.Location = new System.Drawing.Point(497, 150);
            this.cmbColorMarcadosParaInhabilitar.Name = "cmbColorMarcadosParaInhabilitar";
            this.cmbColorMarcadosParaInhabilitar.Size = new System.Drawing.Size(45, 21);
            this.cmbColorMarcadosParaInhabilitar.TabIndex = 6;
            this.cmbColorMarcadosParaInhabilitar.Text = "Red";
            this.cmbColorMarcadosParaInhabilitar.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.chkAportacionesPorSucursal);
            this.panel3.Controls.Add(this.chkListaPrecio);
            this.panel3.Controls.Add(this.chkProductosSolicitados);
            this.panel3.Controls.Add(this.chkHistorialCosto);
            this.panel3.Controls.Add(this.ckrequicisiones);
            this.panel3.Controls.Add(this.chkproveedores);
            this.panel3.Controls.Add(this.chktransito);
            this.panel3.Controls.Add(this.chkInventarios);
            this.panel3.Location = new System.Drawing.Point(469, 422);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(884, 25);
            this.panel3.TabIndex = 10;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // chkAportacionesPorSucursal
            // 
            this.chkAportacionesPorSucursal.AutoSize = true;
            this.chkAportacionesPorSucursal.Location = new System.Drawing.Point(580, 4);
            this.chkAportacionesPorSucursal.Name = "chkAportacionesPorSucursal";
            this.chkAportacionesPorSucursal.Size = new System.Drawing.Size(116, 17);
            this.chkAportacionesPorSucursal.TabIndex = 19;
            this.chkAportacionesPorSucursal.Text = "Aport. por Sucursal";
            this.chkAportacionesPorSucursal.UseVisualStyleBackColor = true;
            this.chkAportacionesPorSucursal.CheckedChanged += new System.EventHandler(this.chkAportacionesPorSucursal_CheckedChanged);
            // 
            // chkListaPrecio
            // 
            this.chkListaPrecio.AutoSize = true;
            this.chkListaPrecio.Checked = true;
            this.chkListaPrecio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkListaPrecio.Location = new System.Drawing.Point(493, 4);
            this.chkListaPrecio.Name = "chkListaPrecio";
            this.chkListaPrecio.Size = new System.Drawing.Size(86, 17);
            this.chkListaPrecio.TabIndex = 6;
            this.chkListaPrecio.Text = "Lista Precios";
            this.chkListaPrecio.UseVisualStyleBackColor = true;
            this.chkListaPrecio.CheckedChanged += new System.EventHandler(this.chkListaPrecio_CheckedChanged);
            // 
            // chkProductosSolicitados
            // 
            this.chkProductosSolicitados.AutoSize = true;
            this.chkProductosSolicitados.Checked = true;
            this.chkProductosSolicitados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProductosSolicitados.Location = new System.Drawing.Point(390, 4);
            this.chkProductosSolicitados.Name = "chkProductosSolicitados";
            this.chkProductosSolicitados.Size = new System.Drawing.Size(105, 17);
            this.chkProductosSolicitados.TabIndex = 5;
            this.chkProductosSolicitados.Text = "Prod. Solicitados";
            this.chkProductosSolicitados.UseVisualStyleBackColor = true;
            this.chkProductosSolicitados.CheckedChanged += new System.EventHandler(this.chkProductosSolicitados_CheckedChanged);
            // 
            // chkHistorialCosto
            // 
            this.chkHistorialCosto.AutoSize = true;
            this.chkHistorialCosto.Location = new System.Drawing.Point(291, 4);
            this.chkHistorialCosto.Name = "chkHistorialCosto";
            this.chkHistorialCosto.Size = new System.Drawing.Size(98, 17);
            this.chkHistorialCosto.TabIndex = 4;
            this.chkHistorialCosto.Text = "Historial Costos";
            this.chkHistorialCosto.UseVisualStyleBackColor = true;
            this.chkHistorialCosto.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // ckrequicisiones
            // 
            this.ckrequicisiones.AutoSize = true;
            this.ckrequicisiones.Checked = true;
            this.ckrequicisiones.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckrequicisiones.Location = new System.Drawing.Point(241, 4);
            this.ckrequicisiones.Name = "ckrequicisiones";
            this.ckrequicisiones.Size = new System.Drawing.Size(49, 17);
            this.ckrequicisiones.TabIndex = 3;
            this.ckrequicisiones.Text = "Req.";
            this.ckrequicisiones.UseVisualStyleBackColor = true;
            this.ckrequicisiones.CheckedChanged += new System.EventHandler(this.ckrequicisiones_CheckedChanged);
            // 
            // chkproveedores
            // 
            this.chkproveedores.AutoSize = true;
            this.chkproveedores.Checked = true;
            this.chkproveedores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkproveedores.Location = new System.Drawing.Point(156, 4);
            this.chkproveedores.Name = "chkproveedores";
            this.chkproveedores.Size = new System.Drawing.Size(86, 17);
            this.chkproveedores.TabIndex = 2;
            this.chkproveedores.Text = "Proveedores";
            this.chkproveedores.UseVisualStyleBackColor = true;
            this.chkproveedores.CheckedChanged += new System.EventHandler(this.chkproveedores_CheckedChanged);
            // 
            // chktransito
            // 
            this.chktransito.AutoSize = true;
            this.chktransito.Checked = true;
            this.chktransito.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chktransito.Location = new System.Drawing.Point(91, 4);
            this.chktransito.Name = "chktransito";
            this.chktransito.Size = new System.Drawing.Size(64, 17);
            this.chktransito.TabIndex = 1;
            this.chktransito.Text = "Transito";
            this.chktransito.UseVisualStyleBackColor = true;
            this.chktransito.CheckedChanged += new System.EventHandler(this.chktransito_CheckedChanged);
            // 
            // chkInventarios
            // 
            this.chkInventarios.AutoSize = true;
            this.chkInventarios.Checked = true;
            this.chkInventarios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInventarios.Location = new System.Drawing.Point(12, 4);
            this.chkInventarios.Name = "chkInventarios";
            this.chkInventarios.Size = new System.Drawing.Size(78, 17);
            this.chkInventarios.TabIndex = 0;
            this.chkInventarios.Text = "Inventarios";
            this.chkInventarios.UseVisualStyleBackColor = true;
            this.chkInventarios.CheckedChanged += new System.EventHandler(this.chkInventarios_CheckedChanged);
            // 
            // ultraTilePanel1
            // 
            this.ultraTilePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.White;
            this.ultraTilePanel1.Appearance = appearance22;
            this.ultraTilePanel1.Location = new System.Drawing.Point(465, 150);
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(3, 3);
            this.ultraTilePanel1.Size = new System.Drawing.Size(885, 270);
            this.ultraTilePanel1.TabIndex = 5;
            this.ultraTilePanel1.Tiles.Add(this.tile_inventarios);
            this.ultraTilePanel1.Tiles.Add(this.tile_proveedores);
            this.ultraTilePanel1.Tiles.Add(this.tile_productos_solicitados);
            this.ultraTilePanel1.Tiles.Add(this.tile_transito);
            this.ultraTilePanel1.Tiles.Add(this.tileHistorialCosto);
            this.ultraTilePanel1.Tiles.Add(this.tile_requisiciones);
            this.ultraTilePanel1.Tiles.Add(this.tile_Lista_de_Precios);
            this.ultraTilePanel1.Tiles.Add(this.TileAportacionesPorSucursalVP);
            this.ultraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tile_inventarios
            // 
            this.tile_inventarios.Caption = "Inventarios";
            this.tile_inventarios.Control = this.cConsulta_Inventario1;
            this.tile_inventarios.Controls.Add(this.cConsulta_Inventario1);
            this.tile_inventarios.Name = "tile_inventarios";
            this.tile_inventarios.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.tile_inventarios.TabIndex = 0;
            // 
            // cConsulta_Inventario1
            // 
            this.cConsulta_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cConsulta_Inventario1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Inventario1.Name = "cConsulta_Inventario1";
            this.cConsulta_Inventario1.Size = new System.Drawing.Size(276, 82);
            this.cConsulta_Inventario1.TabIndex = 4;
            this.cConsulta_Inventario1.OnCantidadSolicitadaCorrectamente += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario.delegado(this.cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente);
            // 
            // tile_proveedores
            // 
            this.tile_proveedores.Caption = "Proveedores";
            this.tile_proveedores.Control = this.cConsulta_Proveedores1;
            this.tile_proveedores.Controls.Add(this.cConsulta_Proveedores1);
            this.tile_proveedores.Name = "tile_proveedores";
            this.tile_proveedores.PositionInNormalMode = new System.Drawing.Point(0, 1);
            this.tile_proveedores.TabIndex = 1;
            // 
            // cConsulta_Proveedores1
            // 
            this.cConsulta_Proveedores1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cConsulta_Proveedores1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Proveedores1.Name = "cConsulta_Proveedores1";
            this.cConsulta_Proveedores1.Size = new System.Drawing.Size(276, 82);
            this.cConsulta_Proveedores1.TabIndex = 16;
            // 
            // tile_productos_solicitados
            // 
            this.tile_productos_solicitados.Caption = "Lista productos solicitados";
            this.tile_productos_solicitados.Control = this.cListadoProductosSolicitados1;
            this.tile_productos_solicitados.Controls.Add(this.cListadoProductosSolicitados1);
            this.tile_productos_solicitados.Name = "tile_productos_solicitados";
            this.tile_productos_solicitados.PositionInNormalMode = new System.Drawing.Point(2, 1);
            this.tile_productos_solicitados.TabIndex = 2;
            // 
            // cListadoProductosSolicitados1
            // 
            this.cListadoProductosSolicitados1.Conexion = null;
            this.cListadoProductosSolicitados1.Location = new System.Drawing.Point(0, 18);
            this.cListadoProductosSolicitados1.Name = "cListadoProductosSolicitados1";
            this.cListadoProductosSolicitados1.Size = new System.Drawing.Size(276, 82);
            this.cListadoProductosSolicitados1.Sucursal = null;
            this.cListadoProductosSolicitados1.TabIndex = 0;
            // 
            // tile_transito
            // 
            this.tile_transito.Caption = "Transito";
            this.tile_transito.Control = this.cConsulta_Transito1;
            this.tile_transito.Controls.Add(this.cConsulta_Transito1);
            this.tile_transito.Name = "tile_transito";
            this.tile_transito.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.tile_transito.TabIndex = 3;
            // 
            // cConsulta_Transito1
            // 
            this.cConsulta_Transito1.CodigoProducto = null;
            this.cConsulta_Transito1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cConsulta_Transito1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Transito1.Name = "cConsulta_Transito1";
            this.cConsulta_Transito1.numero_pedido_event = null;
            this.cConsulta_Transito1.Oem = null;
            this.cConsulta_Transito1.proveedor_event = null;
            this.cConsulta_Transito1.Size = new System.Drawing.Size(276, 82);
            this.cConsulta_Transito1.TabIndex = 14;
            // 
            // tileHistorialCosto
            // 
            this.tileHistorialCosto.Caption = "Historial de Costos";
            this.tileHistorialCosto.Control = this.cHistorial_Costos1;
            this.tileHistorialCosto.Controls.Add(this.cHistorial_Costos1);
            this.tileHistorialCosto.Name = "tileHistorialCosto";
            this.tileHistorialCosto.PositionInNormalMode = new System.Drawing.Point(2, 0);
            this.tileHistorialCosto.TabIndex = 4;
            this.tileHistorialCosto.Visible = false;
            // 
            // cHistorial_Costos1
            // 
            this.cHistorial_Costos1.Location = new System.Drawing.Point(0, 18);
            this.cHistorial_Costos1.Name = "cHistorial_Costos1";
            this.cHistorial_Costos1.Size = new System.Drawing.Size(276, 82);
            this.cHistorial_Costos1.TabIndex = 17;
            // 
            // tile_requisiciones
            // 
            this.tile_requisiciones.Caption = "Requisiciones";
            this.tile_requisiciones.Control = this.cConsulta_Requisiciones1;
            this.tile_requisiciones.Controls.Add(this.cConsulta_Requisiciones1);
            this.tile_requisiciones.Name = "tile_requisiciones";
            this.tile_requisiciones.PositionInNormalMode = new System.Drawing.Point(1, 1);
            this.tile_requisiciones.TabIndex = 5;
            // 
            // cConsulta_Requisiciones1
            // 
            this.cConsulta_Requisiciones1.CodigoProducto = null;
            this.cConsulta_Requisiciones1.Conexion = null;
            this.cConsulta_Requisiciones1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Requisiciones1.Name = "cConsulta_Requisiciones1";
            this.cConsulta_Requisiciones1.Size = new System.Drawing.Size(276, 82);
            this.cConsulta_Requisiciones1.TabIndex = 19;
            // 
            // tile_Lista_de_Precios
            // 
            this.tile_Lista_de_Precios.Caption = "Lista de Precios";
            this.tile_Lista_de_Precios.Control = this.cListaPrecios;
            this.tile_Lista_de_Precios.Controls.Add(this.cListaPrecios);
            this.tile_Lista_de_Precios.Name = "tile_Lista_de_Precios";
            this.tile_Lista_de_Precios.PositionInNormalMode = new System.Drawing.Point(0, 2);
            this.tile_Lista_de_Precios.TabIndex = 6;
            // 
            // cListaPrecios
            // 
            this.cListaPrecios.CodigoProveedor = null;
            this.cListaPrecios.CotizacionID = 0;
            this.cListaPrecios.DetallePedidoID = 0;
            this.cListaPrecios.Location = new System.Drawing.Point(0, 18);
            this.cListaPrecios.Name = "cListaPrecios";
            this.cListaPrecios.NumeroPedido = null;
            this.cListaPrecios.Size = new System.Drawing.Size(276, 82);
            this.cListaPrecios.TabIndex = 0;
            // 
            // TileAportacionesPorSucursalVP
            // 
            this.TileAportacionesPorSucursalVP.Caption = "Aportaciones por Sucursal - Aportaciones por Venta Perdida";
            this.TileAportacionesPorSucursalVP.Control = this.cConsultaEstadisticasAportacionesVentaPerdida1;
            this.TileAportacionesPorSucursalVP.Controls.Add(this.cConsultaEstadisticasAportacionesVentaPerdida1);
            this.TileAportacionesPorSucursalVP.Name = "TileAportacionesPorSucursalVP";
            this.TileAportacionesPorSucursalVP.PositionInNormalMode = new System.Drawing.Point(1, 2);
            this.TileAportacionesPorSucursalVP.TabIndex = 7;
            this.TileAportacionesPorSucursalVP.Visible = false;
            // 
            // cConsultaEstadisticasAportacionesVentaPerdida1
            // 
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Location = new System.Drawing.Point(0, 18);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Name = "cConsultaEstadisticasAportacionesVentaPerdida1";
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Size = new System.Drawing.Size(276, 82);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.TabIndex = 0;
            // 
            // cConsulta_DatosProducto1
            // 
            this.cConsulta_DatosProducto1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_DatosProducto1.Connection = null;
            this.cConsulta_DatosProducto1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cConsulta_DatosProducto1.Location = new System.Drawing.Point(466, 32);
            this.cConsulta_DatosProducto1.Name = "cConsulta_DatosProducto1";
            this.cConsulta_DatosProducto1.Size = new System.Drawing.Size(884, 118);
            this.cConsulta_DatosProducto1.TabIndex = 3;
            this.cConsulta_DatosProducto1.Load += new System.EventHandler(this.cConsulta_DatosProducto1_Load);
            // 
            // uTabPrincipal
            // 
            this.uTabPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            this.uTabPrincipal.Appearance = appearance3;
            this.uTabPrincipal.Controls.Add(this.ultraTabSharedControlsPage2);
            this.uTabPrincipal.Location = new System.Drawing.Point(465, 0);
            this.uTabPrincipal.Name = "uTabPrincipal";
            this.uTabPrincipal.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel2});
            this.uTabPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.uTabPrincipal.Size = new System.Drawing.Size(885, 27);
            this.uTabPrincipal.TabIndex = 11;
            this.uTabPrincipal.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowWithScrolling;
            this.uTabPrincipal.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uTabPrincipal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uTabPrincipal.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTabPrincipal_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.panel2);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(2, 21);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(881, 4);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(881, 4);
            this.panel2.TabIndex = 10;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(803, -53);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitter2);
            this.splitContainer1.Panel1.Controls.Add(this.splitter1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitter5);
            this.splitContainer1.Panel2.Controls.Add(this.splitter3);
            this.splitContainer1.Size = new System.Drawing.Size(72, 43);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 4;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 3);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(40, 3);
            this.splitter2.TabIndex = 17;
            this.splitter2.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(40, 3);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // splitter5
            // 
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter5.Location = new System.Drawing.Point(0, 3);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(28, 3);
            this.splitter5.TabIndex = 18;
            this.splitter5.TabStop = false;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 0);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(28, 3);
            this.splitter3.TabIndex = 16;
            this.splitter3.TabStop = false;
            // 
            // splitter4
            // 
            this.splitter4.Location = new System.Drawing.Point(462, 0);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(3, 453);
            this.splitter4.TabIndex = 5;
            this.splitter4.TabStop = false;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "productos";
            this.grdDetalle.DataSource = this.dsConsultaProductoCAAP1;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Appearance = appearance30;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn37.Header.Caption = "Codigo Producto";
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 0);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn38.Header.Caption = "OEM";
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(78, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn39.Header.Caption = "Descripción";
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 0);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance1022.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance1022;
            ultraGridColumn40.Format = "#,##0";
            ultraGridColumn40.Header.Caption = "Cant.";
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn41.Header.VisiblePosition = 4;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Caption = "Procesada";
            ultraGridColumn42.Header.VisiblePosition = 5;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn42.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance27.ForeColor = System.Drawing.Color.White;
            this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grdDetalle.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(462, 453);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.Text = "Listado de Productos Afectados en la Busqueda";
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
            this.grdDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_CellChange);
            this.grdDetalle.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdDetalle_ClickCell);
            this.grdDetalle.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grdDetalle_MouseEnterElement);
            this.grdDetalle.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.grdDetalle_MouseLeaveElement);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.MouseHover += new System.EventHandler(this.grdDetalle_MouseHover);
            // 
            // frmConsultaAdministracionProductoAvanzada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 708);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.panel4);
            this.Name = "frmConsultaAdministracionProductoAvanzada";
            this.Text = "Consulta y Administración Avanzada de Productos - \"Módulo C.A.A.P\"";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultaAdministracionProductoAvanzada_FormClosing);
            this.Load += new System.EventHandler(this.frmConsultaAdministracionProductoAvanzada_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk01.Properties)).EndInit();
            this.panelChecks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCantiIventario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDevolucion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSobreIvnMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResurtidoCancelado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCambioUnidVenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnExhibicion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaDesde)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarcaProducto)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedorPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoproveedorPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListadoAjustes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursalAjuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoproductoDesde)).EndInit();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal2)).EndInit();
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTabArriba)).EndInit();
            this.uTabArriba.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoCAAP1)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExpandableBoxMain)).EndInit();
            this.ExpandableBoxMain.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraPanel1)).EndInit();
            this.ultraPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorMarcadosParaInhabilitar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
            this.ultraTilePanel1.ResumeLayout(false);
            this.tile_inventarios.ResumeLayout(false);
            this.tile_proveedores.ResumeLayout(false);
            this.tile_productos_solicitados.ResumeLayout(false);
            this.tile_transito.ResumeLayout(false);
            this.tileHistorialCosto.ResumeLayout(false);
            this.tile_requisiciones.ResumeLayout(false);
            this.tile_Lista_de_Precios.ResumeLayout(false);
            this.TileAportacionesPorSucursalVP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).EndInit();
            this.uTabPrincipal.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
