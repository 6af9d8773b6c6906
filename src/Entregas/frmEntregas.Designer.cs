// Designer part of frmEntregas (no designer code came with src): creates, lays out and wires the controls declared in frmEntregas.cs.
namespace Galnelin.Bodega.Entregas
{
    partial class frmEntregas
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entregas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadfacturada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferencia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregar_todo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipotransaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trans_refactura_descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trans_refactura");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("otros_productos_encontrados", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            this.uTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cBarraEntregasListadoFacturas1 = new Galnelin.Bodega.Entregas.cBarraEntregasListadoFacturas();
            this.cBarraTallerListadoConos1 = new Galnelin.Bodega.Entregas.cBarraTallerListadoConos();
            this.cBarraEntregasListadoCambiosDevoluciones1 = new Galnelin.Bodega.Entregas.cBarraEntregasListadoCambiosDevoluciones();
            this.cmdLiberarCambiosDev = new Infragistics.Win.Misc.UltraButton();
            this.cBarraTransferenciasSinRecibir1 = new Galnelin.Bodega.Entregas.cBarraTransferenciasSinRecibir();
            this.cBarraEntregasListadoCanjePremios1 = new Galnelin.Bodega.Entregas.cBarraEntregasListadoCanjePremios();
            this.cmdCanje = new System.Windows.Forms.Button();
            this.cBarraEntregasListadoFacturasNulas1 = new Galnelin.Bodega.Entregas.cBarraEntregasListadoFacturasNulas();
            this.cmdLiberarFacturaNula = new Infragistics.Win.Misc.UltraButton();
            this.cBarraEntregasListadoRefacturas1 = new Galnelin.Bodega.Entregas.cBarraEntregasListadoRefacturas();
            this.cmdLiberarRefactura = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtComando = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ptCorrecto = new System.Windows.Forms.PictureBox();
            this.ptError = new System.Windows.Forms.PictureBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUsuarioActualNombre = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PicRoja = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblNumero = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroDocumento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaEmision = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtVendedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbListaMecanicos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdEntregarVehiculo = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdDetalleOtrosProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.opAccionEnProductos = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmdTiposAccion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkLeerCantidadManualmente = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMandaraDejarConRutero = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdNuevaEntrega = new Infragistics.Win.Misc.UltraButton();
            this.cmdEntregar = new Infragistics.Win.Misc.UltraButton();
            this.cmdDevolver = new Infragistics.Win.Misc.UltraButton();
            this.cmdLiberarDocumento = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardarReciboMercaderia = new Infragistics.Win.Misc.UltraButton();
            this.cmdVentanaProducto = new System.Windows.Forms.Button();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCarretillaActual = new Infragistics.Win.Misc.UltraLabel();
            this.cmdEntregaCarretilla = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrarCarretilla = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimirUltimaCarretilla = new Infragistics.Win.Misc.UltraButton();
            this.dsEntregas1 = new Galnelin.Bodega.Entregas.dsEntregas();
            this.bkgroundworkerCarretilla = new System.ComponentModel.BackgroundWorker();
            this.ErrorProveedor = new System.Windows.Forms.ErrorProvider(this.components);
            this.timerLabelError = new System.Windows.Forms.Timer(this.components);
            this.timerLabelMensaje = new System.Windows.Forms.Timer(this.components);
            this.timFusible = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmrColaImpresionVouchersAutorizacion = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleOtrosProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaMecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptCorrecto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.uTab.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsEntregas1
            // 
            this.dsEntregas1.DataSetName = "dsEntregas";
            // 
            // ErrorProveedor
            // 
            this.ErrorProveedor.ContainerControl = this;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cBarraEntregasListadoFacturas1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1180, 184);
            // 
            // cBarraEntregasListadoFacturas1
            // 
            this.cBarraEntregasListadoFacturas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraEntregasListadoFacturas1.Name = "cBarraEntregasListadoFacturas1";
            this.cBarraEntregasListadoFacturas1.Size = new System.Drawing.Size(1180, 184);
            this.cBarraEntregasListadoFacturas1.TabIndex = 0;
            this.cBarraEntregasListadoFacturas1.OnFacturaPinchada += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.cBarraEntregasListadoFacturas1_OnFacturaPinchada);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cBarraTallerListadoConos1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1180, 184);
            // 
            // cBarraTallerListadoConos1
            // 
            this.cBarraTallerListadoConos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraTallerListadoConos1.Name = "cBarraTallerListadoConos1";
            this.cBarraTallerListadoConos1.Size = new System.Drawing.Size(1180, 184);
            this.cBarraTallerListadoConos1.TabIndex = 0;
            this.cBarraTallerListadoConos1.OnConoPinchado += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.cBarraTallerListadoConos1_OnConoPinchado);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cBarraEntregasListadoCambiosDevoluciones1);
            this.ultraTabPageControl3.Controls.Add(this.cmdLiberarCambiosDev);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1180, 184);
            // 
            // cBarraEntregasListadoCambiosDevoluciones1
            // 
            this.cBarraEntregasListadoCambiosDevoluciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraEntregasListadoCambiosDevoluciones1.Name = "cBarraEntregasListadoCambiosDevoluciones1";
            this.cBarraEntregasListadoCambiosDevoluciones1.Size = new System.Drawing.Size(1000, 184);
            this.cBarraEntregasListadoCambiosDevoluciones1.TabIndex = 0;
            this.cBarraEntregasListadoCambiosDevoluciones1.OnCambioDevolucionPinchado += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.cBarraEntregasListadoCambiosDevoluciones1_OnCambioDevolucionPinchado);
            // 
            // cmdLiberarCambiosDev
            // 
            this.cmdLiberarCambiosDev.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLiberarCambiosDev.Name = "cmdLiberarCambiosDev";
            this.cmdLiberarCambiosDev.Size = new System.Drawing.Size(180, 184);
            this.cmdLiberarCambiosDev.TabIndex = 1;
            this.cmdLiberarCambiosDev.Text = "Liberar cambio / devolución";
            this.cmdLiberarCambiosDev.Visible = false;
            this.cmdLiberarCambiosDev.Click += new System.EventHandler(this.cmdLiberarCambiosDev_Click);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.cBarraTransferenciasSinRecibir1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1180, 184);
            // 
            // cBarraTransferenciasSinRecibir1
            // 
            this.cBarraTransferenciasSinRecibir1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraTransferenciasSinRecibir1.Name = "cBarraTransferenciasSinRecibir1";
            this.cBarraTransferenciasSinRecibir1.Size = new System.Drawing.Size(1180, 184);
            this.cBarraTransferenciasSinRecibir1.TabIndex = 0;
            this.cBarraTransferenciasSinRecibir1.OnTransferenciaPinchada += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.cBarraTransferenciasSinRecibir1_OnTransferenciaPinchada);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.cBarraEntregasListadoCanjePremios1);
            this.ultraTabPageControl5.Controls.Add(this.cmdCanje);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1180, 184);
            // 
            // cBarraEntregasListadoCanjePremios1
            // 
            this.cBarraEntregasListadoCanjePremios1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraEntregasListadoCanjePremios1.Name = "cBarraEntregasListadoCanjePremios1";
            this.cBarraEntregasListadoCanjePremios1.Size = new System.Drawing.Size(1000, 184);
            this.cBarraEntregasListadoCanjePremios1.TabIndex = 0;
            this.cBarraEntregasListadoCanjePremios1.OnCanjePremioPinchado += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.cBarraEntregasListadoCanjePremios1_OnCanjePremioPinchado);
            // 
            // cmdCanje
            // 
            this.cmdCanje.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCanje.Name = "cmdCanje";
            this.cmdCanje.Size = new System.Drawing.Size(180, 184);
            this.cmdCanje.TabIndex = 1;
            this.cmdCanje.Text = "Entregar canje";
            this.cmdCanje.Visible = false;
            this.cmdCanje.Click += new System.EventHandler(this.cmdCanje_Click);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.cBarraEntregasListadoFacturasNulas1);
            this.ultraTabPageControl6.Controls.Add(this.cmdLiberarFacturaNula);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1180, 184);
            // 
            // cBarraEntregasListadoFacturasNulas1
            // 
            this.cBarraEntregasListadoFacturasNulas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraEntregasListadoFacturasNulas1.Name = "cBarraEntregasListadoFacturasNulas1";
            this.cBarraEntregasListadoFacturasNulas1.Size = new System.Drawing.Size(1000, 184);
            this.cBarraEntregasListadoFacturasNulas1.TabIndex = 0;
            this.cBarraEntregasListadoFacturasNulas1.OnFacturaPinchada += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.cBarraEntregasListadoFacturasNulas1_OnFacturaPinchada);
            // 
            // cmdLiberarFacturaNula
            // 
            this.cmdLiberarFacturaNula.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLiberarFacturaNula.Name = "cmdLiberarFacturaNula";
            this.cmdLiberarFacturaNula.Size = new System.Drawing.Size(180, 184);
            this.cmdLiberarFacturaNula.TabIndex = 1;
            this.cmdLiberarFacturaNula.Text = "Liberar factura nula";
            this.cmdLiberarFacturaNula.Visible = false;
            this.cmdLiberarFacturaNula.Click += new System.EventHandler(this.cmdLiberarFacturaNula_Click);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.cBarraEntregasListadoRefacturas1);
            this.ultraTabPageControl7.Controls.Add(this.cmdLiberarRefactura);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1180, 184);
            // 
            // cBarraEntregasListadoRefacturas1
            // 
            this.cBarraEntregasListadoRefacturas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBarraEntregasListadoRefacturas1.Name = "cBarraEntregasListadoRefacturas1";
            this.cBarraEntregasListadoRefacturas1.Size = new System.Drawing.Size(1000, 184);
            this.cBarraEntregasListadoRefacturas1.TabIndex = 0;
            this.cBarraEntregasListadoRefacturas1.OnRefacturaPinchada += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.cBarraEntregasListadoRefacturas1_OnRefacturaPinchada);
            // 
            // cmdLiberarRefactura
            // 
            this.cmdLiberarRefactura.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLiberarRefactura.Name = "cmdLiberarRefactura";
            this.cmdLiberarRefactura.Size = new System.Drawing.Size(180, 184);
            this.cmdLiberarRefactura.TabIndex = 1;
            this.cmdLiberarRefactura.Text = "Liberar refactura";
            this.cmdLiberarRefactura.Visible = false;
            this.cmdLiberarRefactura.Click += new System.EventHandler(this.cmdLiberarRefactura_Click);
            // 
            // uTab
            // 
            this.uTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTab.Controls.Add(this.ultraTabPageControl1);
            this.uTab.Controls.Add(this.ultraTabPageControl2);
            this.uTab.Controls.Add(this.ultraTabPageControl3);
            this.uTab.Controls.Add(this.ultraTabPageControl4);
            this.uTab.Controls.Add(this.ultraTabPageControl5);
            this.uTab.Controls.Add(this.ultraTabPageControl6);
            this.uTab.Controls.Add(this.ultraTabPageControl7);
            this.uTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.uTab.Location = new System.Drawing.Point(0, 150);
            this.uTab.Name = "uTab";
            this.uTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTab.Size = new System.Drawing.Size(1184, 210);
            this.uTab.TabIndex = 2;
            ultraTab1.Key = "FACTURAS";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Facturas";
            ultraTab2.Key = "ORDENES DE TRABAJO";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Órdenes de trabajo";
            ultraTab3.Key = "CAMBIOS DEVOLUCIONES";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Cambios / devoluciones";
            ultraTab4.Key = "RECIBIR TRANSFERENCIA";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Recibir transferencia";
            ultraTab5.Key = "CANJE PREMIOS";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Canje de premios";
            ultraTab6.Key = "FACTURAS NULAS";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Facturas nulas";
            ultraTab7.Key = "REFACTURAS";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Refacturas";
            this.uTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.uTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTab_SelectedTabChanged);
            this.uTab.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.uTab_ActiveTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1180, 184);
            // 
            // panel1 (scanner command line, alerts, current user, waiting mechanics)
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.txtComando);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ptCorrecto);
            this.panel1.Controls.Add(this.ptError);
            this.panel1.Controls.Add(this.lblMensaje);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.lblUsuarioActualNombre);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1184, 70);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(56, 56);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(70, 6);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(300, 18);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "Comando / código de barras:";
            this.ultraLabel4.Appearance.ForeColor = System.Drawing.Color.White;
            // 
            // txtComando
            // 
            this.txtComando.Appearance.FontData.SizeInPoints = 14F;
            this.txtComando.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComando.Location = new System.Drawing.Point(70, 28);
            this.txtComando.Name = "txtComando";
            this.txtComando.Size = new System.Drawing.Size(360, 32);
            this.txtComando.TabIndex = 2;
            this.txtComando.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComando_KeyDown);
            this.txtComando.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtComando.Validating += new System.ComponentModel.CancelEventHandler(this.txtComando_Validating);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(440, 6);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(400, 18);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "F1 Entregar · F2 Devolver · F5 Liberar · F9 Nueva · F12 Cancelar";
            this.ultraLabel5.Appearance.ForeColor = System.Drawing.Color.White;
            // 
            // ptCorrecto
            // 
            this.ptCorrecto.Location = new System.Drawing.Point(440, 28);
            this.ptCorrecto.Name = "ptCorrecto";
            this.ptCorrecto.Size = new System.Drawing.Size(32, 32);
            this.ptCorrecto.TabIndex = 4;
            this.ptCorrecto.BackColor = System.Drawing.Color.LimeGreen;
            this.ptCorrecto.TabStop = false;
            this.ptCorrecto.Visible = false;
            // 
            // ptError
            // 
            this.ptError.Location = new System.Drawing.Point(440, 28);
            this.ptError.Name = "ptError";
            this.ptError.Size = new System.Drawing.Size(32, 32);
            this.ptError.TabIndex = 5;
            this.ptError.BackColor = System.Drawing.Color.Red;
            this.ptError.TabStop = false;
            this.ptError.Visible = false;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(478, 30);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(360, 32);
            this.lblMensaje.TabIndex = 6;
            this.lblMensaje.Text = "";
            this.lblMensaje.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMensaje.ForeColor = System.Drawing.Color.Yellow;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(904, 6);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(60, 18);
            this.ultraLabel11.TabIndex = 7;
            this.ultraLabel11.Text = "Usuario:";
            this.ultraLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ultraLabel11.Appearance.ForeColor = System.Drawing.Color.White;
            // 
            // lblUsuarioActualNombre
            // 
            this.lblUsuarioActualNombre.Location = new System.Drawing.Point(904, 26);
            this.lblUsuarioActualNombre.Name = "lblUsuarioActualNombre";
            this.lblUsuarioActualNombre.Size = new System.Drawing.Size(200, 36);
            this.lblUsuarioActualNombre.TabIndex = 8;
            this.lblUsuarioActualNombre.Text = "";
            this.lblUsuarioActualNombre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblUsuarioActualNombre.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.lblUsuarioActualNombre.Appearance.ForeColor = System.Drawing.Color.White;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(1110, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(0, 0);
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // panel3 (mechanics waiting to deliver a vehicle; shown and blinked by timFusible)
            // 
            this.panel3.Controls.Add(this.lblNumero);
            this.panel3.Controls.Add(this.PicRoja);
            this.panel3.Location = new System.Drawing.Point(1116, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(60, 56);
            this.panel3.TabIndex = 10;
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Visible = false;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // PicRoja
            // 
            this.PicRoja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicRoja.Name = "PicRoja";
            this.PicRoja.TabIndex = 0;
            this.PicRoja.BackColor = System.Drawing.Color.Red;
            this.PicRoja.BorderShadowColor = System.Drawing.Color.Empty;
            this.PicRoja.Visible = false;
            // 
            // lblNumero
            // 
            this.lblNumero.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.lblNumero.Appearance.FontData.SizeInPoints = 16F;
            this.lblNumero.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNumero.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.lblNumero.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblNumero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(60, 56);
            this.lblNumero.TabIndex = 1;
            this.lblNumero.Text = "0";
            this.lblNumero.Visible = false;
            this.lblNumero.Click += new System.EventHandler(this.lblNumero_Click);
            // 
            // groupBox1 (document header)
            // 
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.txtNumeroDocumento);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.cmbFechaEmision);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtNombreCliente);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.txtCono);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.txtVehiculo);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.txtVendedor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1184, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Documento";
            this.groupBox1.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(10, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Documento:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.Location = new System.Drawing.Point(92, 20);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(170, 22);
            this.txtNumeroDocumento.TabIndex = 1;
            this.txtNumeroDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumeroDocumento_Validating_1);
            this.txtNumeroDocumento.Enter += new System.EventHandler(this.txtNumeroDocumento_Enter);
            this.txtNumeroDocumento.ValueChanged += new System.EventHandler(this.txtNumeroDocumento_ValueChanged);
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroDocumento_KeyDown);
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(272, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // cmbFechaEmision
            // 
            this.cmbFechaEmision.Location = new System.Drawing.Point(324, 20);
            this.cmbFechaEmision.Name = "cmbFechaEmision";
            this.cmbFechaEmision.Size = new System.Drawing.Size(130, 22);
            this.cmbFechaEmision.TabIndex = 3;
            this.cmbFechaEmision.ReadOnly = true;
            this.cmbFechaEmision.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(464, 22);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(55, 20);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Cliente:";
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Location = new System.Drawing.Point(520, 20);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Size = new System.Drawing.Size(380, 22);
            this.txtNombreCliente.TabIndex = 5;
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.TabStop = false;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(10, 50);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel8.TabIndex = 6;
            this.ultraLabel8.Text = "Cono:";
            // 
            // txtCono
            // 
            this.txtCono.Location = new System.Drawing.Point(92, 48);
            this.txtCono.Name = "txtCono";
            this.txtCono.Size = new System.Drawing.Size(170, 22);
            this.txtCono.TabIndex = 7;
            this.txtCono.ReadOnly = true;
            this.txtCono.TabStop = false;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(272, 50);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel9.TabIndex = 8;
            this.ultraLabel9.Text = "Vehículo:";
            // 
            // txtVehiculo
            // 
            this.txtVehiculo.Location = new System.Drawing.Point(324, 48);
            this.txtVehiculo.Name = "txtVehiculo";
            this.txtVehiculo.Size = new System.Drawing.Size(240, 22);
            this.txtVehiculo.TabIndex = 9;
            this.txtVehiculo.ReadOnly = true;
            this.txtVehiculo.TabStop = false;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(574, 50);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel10.TabIndex = 10;
            this.ultraLabel10.Text = "Vendedor:";
            // 
            // txtVendedor
            // 
            this.txtVendedor.Location = new System.Drawing.Point(636, 48);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new System.Drawing.Size(264, 22);
            this.txtVendedor.TabIndex = 11;
            this.txtVendedor.ReadOnly = true;
            this.txtVendedor.TabStop = false;
            // 
            // splitContainer2 (Panel1: mechanic of a work order, collapsed on every other tab; Panel2: detail)
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 360);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.ultraLabel6);
            this.splitContainer2.Panel1.Controls.Add(this.cmbListaMecanicos);
            this.splitContainer2.Panel1.Controls.Add(this.cmdEntregarVehiculo);
            this.splitContainer2.Panel2.Controls.Add(this.grdDetalle);
            this.splitContainer2.Panel2.Controls.Add(this.grdDetalleOtrosProductos);
            this.splitContainer2.Panel1Collapsed = true;
            this.splitContainer2.Size = new System.Drawing.Size(1184, 350);
            this.splitContainer2.SplitterDistance = 44;
            this.splitContainer2.TabIndex = 3;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(10, 12);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Mecánico responsable:";
            // 
            // cmbListaMecanicos
            // 
            this.cmbListaMecanicos.Location = new System.Drawing.Point(144, 10);
            this.cmbListaMecanicos.Name = "cmbListaMecanicos";
            this.cmbListaMecanicos.Size = new System.Drawing.Size(300, 22);
            this.cmbListaMecanicos.TabIndex = 1;
            this.cmbListaMecanicos.ValueChanged += new System.EventHandler(this.cmbListaMecanicos_ValueChanged);
            this.cmbListaMecanicos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmdEntregarVehiculo
            // 
            this.cmdEntregarVehiculo.Location = new System.Drawing.Point(456, 6);
            this.cmdEntregarVehiculo.Name = "cmdEntregarVehiculo";
            this.cmdEntregarVehiculo.Size = new System.Drawing.Size(160, 30);
            this.cmdEntregarVehiculo.TabIndex = 2;
            this.cmdEntregarVehiculo.Text = "Entregar vehículo (F5)";
            this.cmdEntregarVehiculo.Click += new System.EventHandler(this.cmdEntregarVehiculo_Click);
            // 
            // grdDetalle (band of dsEntregas1.entregas; the code renames and hides these columns per document type)
            // 
            ultraGridColumn1.Header.Caption = "Código";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 110;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 300;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Cant.";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 60;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Entreg.";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 60;
            ultraGridColumn5.Header.Caption = "Dif.";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 60;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Todo";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn6.Width = 50;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "Tipo";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 50;
            ultraGridColumn9.Header.Caption = "Refactura";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 160;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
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
            ultraGridColumn10});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DataMember = "entregas";
            this.grdDetalle.DataSource = this.dsEntregas1;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(904, 400);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "DETALLE DE DOCUMENTO";
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // grdDetalleOtrosProductos (products read that are not on the document: dsEntregas1.otros_productos_encontrados)
            // 
            ultraGridColumn11.Header.Caption = "Producto fuera del documento";
            ultraGridColumn11.Width = 200;
            ultraGridColumn12.Header.Caption = "Cantidad";
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12});
            this.grdDetalleOtrosProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalleOtrosProductos.DataMember = "otros_productos_encontrados";
            this.grdDetalleOtrosProductos.DataSource = this.dsEntregas1;
            this.grdDetalleOtrosProductos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdDetalleOtrosProductos.Name = "grdDetalleOtrosProductos";
            this.grdDetalleOtrosProductos.Size = new System.Drawing.Size(904, 110);
            this.grdDetalleOtrosProductos.TabIndex = 1;
            this.grdDetalleOtrosProductos.Text = "PRODUCTOS LEIDOS FUERA DEL DOCUMENTO";
            // 
            // groupBox2 (actions and cart)
            // 
            this.groupBox2.Controls.Add(this.ultraLabel7);
            this.groupBox2.Controls.Add(this.opAccionEnProductos);
            this.groupBox2.Controls.Add(this.cmdTiposAccion);
            this.groupBox2.Controls.Add(this.chkLeerCantidadManualmente);
            this.groupBox2.Controls.Add(this.chkMandaraDejarConRutero);
            this.groupBox2.Controls.Add(this.cmdNuevaEntrega);
            this.groupBox2.Controls.Add(this.cmdEntregar);
            this.groupBox2.Controls.Add(this.cmdDevolver);
            this.groupBox2.Controls.Add(this.cmdLiberarDocumento);
            this.groupBox2.Controls.Add(this.cmdGuardarReciboMercaderia);
            this.groupBox2.Controls.Add(this.cmdVentanaProducto);
            this.groupBox2.Controls.Add(this.cmdCancelar);
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Controls.Add(this.ultraLabel12);
            this.groupBox2.Controls.Add(this.lblCarretillaActual);
            this.groupBox2.Controls.Add(this.cmdEntregaCarretilla);
            this.groupBox2.Controls.Add(this.cmdCerrarCarretilla);
            this.groupBox2.Controls.Add(this.cmdImprimirUltimaCarretilla);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1184, 96);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Text = "Acciones";
            this.groupBox2.TabStop = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(10, 20);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Lectura:";
            // 
            // opAccionEnProductos
            // 
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Sumar";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Restar";
            this.opAccionEnProductos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opAccionEnProductos.CheckedIndex = 0;
            this.opAccionEnProductos.Location = new System.Drawing.Point(80, 18);
            this.opAccionEnProductos.Name = "opAccionEnProductos";
            this.opAccionEnProductos.Size = new System.Drawing.Size(150, 22);
            this.opAccionEnProductos.TabIndex = 1;
            this.opAccionEnProductos.ValueChanged += new System.EventHandler(this.opAccionEnProductos_ValueChanged);
            this.opAccionEnProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmdTiposAccion (not used by the code)
            // 
            this.cmdTiposAccion.Location = new System.Drawing.Point(236, 18);
            this.cmdTiposAccion.Name = "cmdTiposAccion";
            this.cmdTiposAccion.Size = new System.Drawing.Size(10, 22);
            this.cmdTiposAccion.TabIndex = 2;
            this.cmdTiposAccion.TabStop = false;
            this.cmdTiposAccion.Visible = false;
            // 
            // chkLeerCantidadManualmente
            // 
            this.chkLeerCantidadManualmente.Location = new System.Drawing.Point(10, 46);
            this.chkLeerCantidadManualmente.Name = "chkLeerCantidadManualmente";
            this.chkLeerCantidadManualmente.Size = new System.Drawing.Size(220, 20);
            this.chkLeerCantidadManualmente.TabIndex = 3;
            this.chkLeerCantidadManualmente.Text = "Leer cantidad manualmente (F4)";
            this.chkLeerCantidadManualmente.CheckedChanged += new System.EventHandler(this.chkLeerCantidadManualmente_CheckedChanged);
            this.chkLeerCantidadManualmente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // chkMandaraDejarConRutero
            // 
            this.chkMandaraDejarConRutero.Location = new System.Drawing.Point(10, 70);
            this.chkMandaraDejarConRutero.Name = "chkMandaraDejarConRutero";
            this.chkMandaraDejarConRutero.Size = new System.Drawing.Size(220, 20);
            this.chkMandaraDejarConRutero.TabIndex = 4;
            this.chkMandaraDejarConRutero.Text = "Mandar a dejar con rutero";
            this.chkMandaraDejarConRutero.CheckedChanged += new System.EventHandler(this.chkMandaraDejarConRutero_CheckedChanged);
            // 
            // cmdNuevaEntrega
            // 
            this.cmdNuevaEntrega.Location = new System.Drawing.Point(240, 18);
            this.cmdNuevaEntrega.Name = "cmdNuevaEntrega";
            this.cmdNuevaEntrega.Size = new System.Drawing.Size(96, 34);
            this.cmdNuevaEntrega.TabIndex = 5;
            this.cmdNuevaEntrega.Text = "Nueva (F9)";
            this.cmdNuevaEntrega.Click += new System.EventHandler(this.cmdNuevaEntrega_Click);
            // 
            // cmdEntregar
            // 
            this.cmdEntregar.Location = new System.Drawing.Point(340, 18);
            this.cmdEntregar.Name = "cmdEntregar";
            this.cmdEntregar.Size = new System.Drawing.Size(96, 34);
            this.cmdEntregar.TabIndex = 6;
            this.cmdEntregar.Text = "Entregar (F1)";
            this.cmdEntregar.Click += new System.EventHandler(this.cmdEntregar_Click);
            // 
            // cmdDevolver
            // 
            this.cmdDevolver.Location = new System.Drawing.Point(440, 18);
            this.cmdDevolver.Name = "cmdDevolver";
            this.cmdDevolver.Size = new System.Drawing.Size(96, 34);
            this.cmdDevolver.TabIndex = 7;
            this.cmdDevolver.Text = "Devolver (F2)";
            this.cmdDevolver.Click += new System.EventHandler(this.cmdDevolver_Click);
            // 
            // cmdLiberarDocumento
            // 
            this.cmdLiberarDocumento.Location = new System.Drawing.Point(540, 18);
            this.cmdLiberarDocumento.Name = "cmdLiberarDocumento";
            this.cmdLiberarDocumento.Size = new System.Drawing.Size(96, 34);
            this.cmdLiberarDocumento.TabIndex = 8;
            this.cmdLiberarDocumento.Text = "Liberar (F5)";
            this.cmdLiberarDocumento.Click += new System.EventHandler(this.cmdLiberarDocumento_Click);
            // 
            // cmdGuardarReciboMercaderia
            // 
            this.cmdGuardarReciboMercaderia.Location = new System.Drawing.Point(640, 18);
            this.cmdGuardarReciboMercaderia.Name = "cmdGuardarReciboMercaderia";
            this.cmdGuardarReciboMercaderia.Size = new System.Drawing.Size(96, 34);
            this.cmdGuardarReciboMercaderia.TabIndex = 9;
            this.cmdGuardarReciboMercaderia.Text = "Guardar recibo";
            this.cmdGuardarReciboMercaderia.Visible = false;
            this.cmdGuardarReciboMercaderia.Click += new System.EventHandler(this.cmdGuardarReciboMercaderia_Click);
            // 
            // cmdVentanaProducto
            // 
            this.cmdVentanaProducto.Location = new System.Drawing.Point(740, 18);
            this.cmdVentanaProducto.Name = "cmdVentanaProducto";
            this.cmdVentanaProducto.Size = new System.Drawing.Size(96, 34);
            this.cmdVentanaProducto.TabIndex = 10;
            this.cmdVentanaProducto.Text = "Producto (F3)";
            this.cmdVentanaProducto.Click += new System.EventHandler(this.cmdVentanaProducto_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(840, 18);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(96, 34);
            this.cmdCancelar.TabIndex = 11;
            this.cmdCancelar.Text = "Cancelar (F12)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(240, 58);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.BackColor = System.Drawing.Color.Orange;
            this.pictureBox3.TabStop = false;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(274, 62);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel12.TabIndex = 13;
            this.ultraLabel12.Text = "Carretilla:";
            // 
            // lblCarretillaActual
            // 
            this.lblCarretillaActual.Location = new System.Drawing.Point(336, 56);
            this.lblCarretillaActual.Name = "lblCarretillaActual";
            this.lblCarretillaActual.Size = new System.Drawing.Size(200, 36);
            this.lblCarretillaActual.TabIndex = 14;
            this.lblCarretillaActual.Text = "";
            // 
            // cmdEntregaCarretilla
            // 
            this.cmdEntregaCarretilla.Location = new System.Drawing.Point(540, 58);
            this.cmdEntregaCarretilla.Name = "cmdEntregaCarretilla";
            this.cmdEntregaCarretilla.Size = new System.Drawing.Size(124, 30);
            this.cmdEntregaCarretilla.TabIndex = 15;
            this.cmdEntregaCarretilla.Text = "Entregar carretilla";
            this.cmdEntregaCarretilla.Click += new System.EventHandler(this.cmdEntregaCarretilla_Click);
            // 
            // cmdCerrarCarretilla
            // 
            this.cmdCerrarCarretilla.Location = new System.Drawing.Point(668, 58);
            this.cmdCerrarCarretilla.Name = "cmdCerrarCarretilla";
            this.cmdCerrarCarretilla.Size = new System.Drawing.Size(124, 30);
            this.cmdCerrarCarretilla.TabIndex = 16;
            this.cmdCerrarCarretilla.Text = "Cerrar carretilla";
            this.cmdCerrarCarretilla.Click += new System.EventHandler(this.cmdCerrarCarretilla_Click);
            // 
            // cmdImprimirUltimaCarretilla
            // 
            this.cmdImprimirUltimaCarretilla.Location = new System.Drawing.Point(796, 58);
            this.cmdImprimirUltimaCarretilla.Name = "cmdImprimirUltimaCarretilla";
            this.cmdImprimirUltimaCarretilla.Size = new System.Drawing.Size(124, 30);
            this.cmdImprimirUltimaCarretilla.TabIndex = 17;
            this.cmdImprimirUltimaCarretilla.Text = "Imprimir última";
            this.cmdImprimirUltimaCarretilla.Click += new System.EventHandler(this.cmdImprimirUltimaCarretilla_Click);
            // 
            // timers
            // 
            this.timerLabelError.Interval = 300;
            this.timerLabelError.Tick += new System.EventHandler(this.timerLabelError_Tick);
            this.timerLabelMensaje.Interval = 3000;
            this.timerLabelMensaje.Tick += new System.EventHandler(this.timerLabelMensaje_Tick);
            this.timFusible.Interval = 700;
            this.timFusible.Tick += new System.EventHandler(this.timFusible_Tick);
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.tmrColaImpresionVouchersAutorizacion.Interval = 10000;
            this.tmrColaImpresionVouchersAutorizacion.Tick += new System.EventHandler(this.tmrColaImpresionVouchersAutorizacion_Tick);
            // 
            // bkgroundworkerCarretilla
            // 
            this.bkgroundworkerCarretilla.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgroundworkerCarretilla_DoWork);
            // 
            // frmEntregas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 806);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.uTab);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmEntregas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entregas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEntregas_Load);
            this.Activated += new System.EventHandler(this.frmEntregas_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleOtrosProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaMecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptCorrecto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.uTab.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
