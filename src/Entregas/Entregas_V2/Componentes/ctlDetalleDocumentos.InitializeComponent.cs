/*
 * Builds the delivery-detail screen: a document grid whose rows expand into reading rows through
 * the dtEntregas_dtDetalleLecturas relation, header fields, action panels, flyout popups and a
 * 5-second timer, all wired to the class's event handlers.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Galnelin.Bodega.Properties;
using System.Threading;
using Infragistics.Excel;
using Galnelin.Core.Requisicion.RequisicionesAutomaticas;
using Galnelin.Core.Requisicion;
using DevExpress.XtraBars;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlDetalleDocumentos : UserControl
    {
        /// <summary>
        /// Containers and editors are suspended or put in BeginInit before their properties are
        /// set, and are resumed only after the whole tree is built, so layout and binding run once.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlDetalleDocumentos));
            this.gvDetalleLecturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnombre_empleado_entregas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_leida1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsucursal_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_disponibilidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetalleDocumento = new DevExpress.XtraGrid.GridControl();
            this.dsEntregaRepuestos1 = new Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaRepuestos();
            this.gvDetalleDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado_lectura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picEstadoLectura = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.coldetalle_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_facturada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_entregada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_leida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_inventario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_canje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_recibida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_transferida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfotos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFotos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colcaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad_solicitada_grupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPACADA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlEncabezadoFactura = new System.Windows.Forms.Panel();
            this.txtTextoProcesoTarjeta = new DevExpress.XtraEditors.LabelControl();
            this.txtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacion = new DevExpress.XtraEditors.LabelControl();
            this.txtVendedor = new DevExpress.XtraEditors.MemoEdit();
            this.lblEtiquetaVendedor = new DevExpress.XtraEditors.LabelControl();
            this.txtNombreCliente = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtFecha = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panel21 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmdIrAtras = new DevExpress.XtraEditors.PictureEdit();
            this.txtNumeroDocumento = new DevExpress.XtraEditors.TextEdit();
            this.panelBotonesGrupoEntrega = new System.Windows.Forms.Panel();
            this.ContenedorBotonesGrupoEntrega = new System.Windows.Forms.FlowLayoutPanel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.txtFormaEntrega = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.txtTransporte = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panelProductosVentanilla = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFinalizarEntrega = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.picFinalizarEnOtraSucursal = new DevExpress.XtraEditors.PictureEdit();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.pnlEntregarParcial = new System.Windows.Forms.Panel();
            this.lblEntregarParcial = new DevExpress.XtraEditors.LabelControl();
            this.picEntregarParcial = new DevExpress.XtraEditors.PictureEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlLiberar = new System.Windows.Forms.Panel();
            this.lblLiberar = new DevExpress.XtraEditors.LabelControl();
            this.picLiberar = new DevExpress.XtraEditors.PictureEdit();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pnlEnvioDomicilio = new System.Windows.Forms.Panel();
            this.lblEnvioDomicilio = new DevExpress.XtraEditors.LabelControl();
            this.picEnvioDomicilio = new DevExpress.XtraEditors.PictureEdit();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.pnlAlertas = new System.Windows.Forms.Panel();
            this.lblImprimirRecibos = new DevExpress.XtraEditors.LabelControl();
            this.picImprimirRecibos = new DevExpress.XtraEditors.PictureEdit();
            this.lblAdvertencia = new DevExpress.XtraEditors.LabelControl();
            this.picAdvertencia = new DevExpress.XtraEditors.PictureEdit();
            this.panel20 = new System.Windows.Forms.Panel();
            this.NavigationPrincipal = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.PagePrincipal = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.popupIngresoNumeroIdentidad = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl5 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.txtNumeroIdentidadAfiliado = new DevExpress.XtraEditors.TextEdit();
            this.cmdValidarIdentidadCliente = new DevExpress.XtraEditors.PictureEdit();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.cmdCerrarModalIdentidad = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.popupFacturasAsociadas = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl3 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctlFacturaAsociada1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlFacturaAsociada();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.popupReimprimirVouchersOtrasSucursales = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl4 = new DevExpress.Utils.FlyoutPanelControl();
            this.picReimprimir = new DevExpress.XtraEditors.PictureEdit();
            this.glUsuarioAutoriza = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.dsEntregaEnOtraSucursal1 = new Galnelin.Core.Requisicion.RequisicionesAutomaticas.dsEntregaEnOtraSucursal();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtContrasenia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panel29 = new System.Windows.Forms.Panel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.picCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.popupEnvioDomicilio = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctlEnvioDomicilio_v21 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEnvioDomicilio();
            this.panelContenedorCajas = new System.Windows.Forms.Panel();
            this.panelCajas = new System.Windows.Forms.Panel();
            this.panelEnviarMensajes = new System.Windows.Forms.Panel();
            this.lblEnviarMensaje = new System.Windows.Forms.Label();
            this.picEnviarMensaje = new System.Windows.Forms.PictureBox();
            this.panelNuevaCaja = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.picNuevaCaja = new System.Windows.Forms.PictureBox();
            this.PageEnvioOtrasSucursales = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_requisicionesAutomaticas1 = new Galnelin.Core.Requisicion.RequisicionesAutomaticas.ctl_requisicionesAutomaticas();
            this.popupRequisicionesEnEspera = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctlRequisicionesEnEspera1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlRequisicionesEnEspera();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleLecturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalleDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaRepuestos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEstadoLectura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).BeginInit();
            this.pnlEncabezadoFactura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha.Properties)).BeginInit();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdIrAtras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento.Properties)).BeginInit();
            this.panelBotonesGrupoEntrega.SuspendLayout();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panelProductosVentanilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlFinalizarEntrega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFinalizarEnOtraSucursal.Properties)).BeginInit();
            this.pnlEntregarParcial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEntregarParcial.Properties)).BeginInit();
            this.pnlLiberar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLiberar.Properties)).BeginInit();
            this.pnlEnvioDomicilio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnvioDomicilio.Properties)).BeginInit();
            this.pnlAlertas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImprimirRecibos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdvertencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationPrincipal)).BeginInit();
            this.NavigationPrincipal.SuspendLayout();
            this.PagePrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupIngresoNumeroIdentidad)).BeginInit();
            this.popupIngresoNumeroIdentidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl5)).BeginInit();
            this.flyoutPanelControl5.SuspendLayout();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidadAfiliado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdValidarIdentidadCliente.Properties)).BeginInit();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrarModalIdentidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupFacturasAsociadas)).BeginInit();
            this.popupFacturasAsociadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).BeginInit();
            this.flyoutPanelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupReimprimirVouchersOtrasSucursales)).BeginInit();
            this.popupReimprimirVouchersOtrasSucursales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl4)).BeginInit();
            this.flyoutPanelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReimprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glUsuarioAutoriza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaEnOtraSucursal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContrasenia.Properties)).BeginInit();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEnvioDomicilio)).BeginInit();
            this.popupEnvioDomicilio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.panelContenedorCajas.SuspendLayout();
            this.panelEnviarMensajes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnviarMensaje)).BeginInit();
            this.panelNuevaCaja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNuevaCaja)).BeginInit();
            this.PageEnvioOtrasSucursales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupRequisicionesEnEspera)).BeginInit();
            this.popupRequisicionesEnEspera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvDetalleLecturas
            // 
            this.gvDetalleLecturas.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvDetalleLecturas.Appearance.Row.Options.UseFont = true;
            this.gvDetalleLecturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnombre_empleado_entregas,
            this.colfecha_lectura,
            this.colcantidad_leida1,
            this.coltipo_lectura,
            this.colsucursal_lectura,
            this.coldescripcion_disponibilidad});
            this.gvDetalleLecturas.GridControl = this.gcDetalleDocumento;
            this.gvDetalleLecturas.Name = "gvDetalleLecturas";
            this.gvDetalleLecturas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetalleLecturas.OptionsView.ShowColumnHeaders = false;
            this.gvDetalleLecturas.OptionsView.ShowDetailButtons = false;
            this.gvDetalleLecturas.OptionsView.ShowGroupPanel = false;
            this.gvDetalleLecturas.OptionsView.ShowIndicator = false;
            // 
            // colnombre_empleado_entregas
            // 
            this.colnombre_empleado_entregas.FieldName = "nombre_empleado_entregas";
            this.colnombre_empleado_entregas.MaxWidth = 300;
            this.colnombre_empleado_entregas.MinWidth = 300;
            this.colnombre_empleado_entregas.Name = "colnombre_empleado_entregas";
            this.colnombre_empleado_entregas.OptionsColumn.AllowEdit = false;
            this.colnombre_empleado_entregas.OptionsColumn.AllowFocus = false;
            this.colnombre_empleado_entregas.OptionsColumn.ReadOnly = true;
            this.colnombre_empleado_entregas.Visible = true;
            this.colnombre_empleado_entregas.VisibleIndex = 1;
            this.colnombre_empleado_entregas.Width = 300;
            // 
            // colfecha_lectura
            // 
            this.colfecha_lectura.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colfecha_lectura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfecha_lectura.FieldName = "fecha_lectura";
            this.colfecha_lectura.MaxWidth = 250;
            this.colfecha_lectura.MinWidth = 250;
            this.colfecha_lectura.Name = "colfecha_lectura";
            this.colfecha_lectura.OptionsColumn.AllowEdit = false;
            this.colfecha_lectura.OptionsColumn.AllowFocus = false;
            this.colfecha_lectura.OptionsColumn.ReadOnly = true;
            this.colfecha_lectura.Visible = true;
            this.colfecha_lectura.VisibleIndex = 2;
            this.colfecha_lectura.Width = 250;
            // 
            // colcantidad_leida1
            // 
            this.colcantidad_leida1.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_leida1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_leida1.FieldName = "cantidad_leida";
            this.colcantidad_leida1.MaxWidth = 80;
            this.colcantidad_leida1.MinWidth = 80;
            this.colcantidad_leida1.Name = "colcantidad_leida1";
            this.colcantidad_leida1.OptionsColumn.AllowEdit = false;
            this.colcantidad_leida1.OptionsColumn.AllowFocus = false;
            this.colcantidad_leida1.OptionsColumn.ReadOnly = true;
            this.colcantidad_leida1.Visible = true;
            this.colcantidad_leida1.VisibleIndex = 3;
            this.colcantidad_leida1.Width = 80;
            // 
            // coltipo_lectura
            // 
            this.coltipo_lectura.FieldName = "tipo_lectura";
            this.coltipo_lectura.MaxWidth = 150;
            this.coltipo_lectura.MinWidth = 150;
            this.coltipo_lectura.Name = "coltipo_lectura";
            this.coltipo_lectura.OptionsColumn.AllowEdit = false;
            this.coltipo_lectura.OptionsColumn.AllowFocus = false;
            this.coltipo_lectura.Visible = true;
            this.coltipo_lectura.VisibleIndex = 0;
            this.coltipo_lectura.Width = 150;
            // 
            // colsucursal_lectura
            // 
            this.colsucursal_lectura.Caption = "SUCURSAL";
            this.colsucursal_lectura.FieldName = "sucursal_lectura";
            this.colsucursal_lectura.MaxWidth = 80;
            this.colsucursal_lectura.MinWidth = 80;
            this.colsucursal_lectura.Name = "colsucursal_lectura";
            this.colsucursal_lectura.OptionsColumn.AllowEdit = false;
            this.colsucursal_lectura.OptionsColumn.AllowFocus = false;
            this.colsucursal_lectura.Visible = true;
            this.colsucursal_lectura.VisibleIndex = 4;
            this.colsucursal_lectura.Width = 80;
            // 
            // coldescripcion_disponibilidad
            // 
            this.coldescripcion_disponibilidad.Caption = "DISPONIBILIDAD";
            this.coldescripcion_disponibilidad.FieldName = "descripcion_disponibilidad";
            this.coldescripcion_disponibilidad.Name = "coldescripcion_disponibilidad";
            this.coldescripcion_disponibilidad.OptionsColumn.AllowEdit = false;
            this.coldescripcion_disponibilidad.OptionsColumn.AllowFocus = false;
            this.coldescripcion_disponibilidad.OptionsColumn.ReadOnly = true;
            this.coldescripcion_disponibilidad.Visible = true;
            this.coldescripcion_disponibilidad.VisibleIndex = 5;
            // 
            // gcDetalleDocumento
            // 
            this.gcDetalleDocumento.DataMember = "dtEntregas";
            this.gcDetalleDocumento.DataSource = this.dsEntregaRepuestos1;
            this.gcDetalleDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDetalleLecturas;
            gridLevelNode1.RelationName = "dtEntregas_dtDetalleLecturas";
            this.gcDetalleDocumento.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcDetalleDocumento.Location = new System.Drawing.Point(10, 0);
            this.gcDetalleDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetalleDocumento.MainView = this.gvDetalleDocumento;
            this.gcDetalleDocumento.Name = "gcDetalleDocumento";
            this.gcDetalleDocumento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picEstadoLectura,
            this.chkFotos});
            this.gcDetalleDocumento.Size = new System.Drawing.Size(1624, 497);
            this.gcDetalleDocumento.TabIndex = 3;
            this.gcDetalleDocumento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetalleDocumento,
            this.gvDetalleLecturas});
            // 
            // dsEntregaRepuestos1
            // 
            this.dsEntregaRepuestos1.DataSetName = "dsEntregaRepuestos";
            this.dsEntregaRepuestos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvDetalleDocumento
            // 
            this.gvDetalleDocumento.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvDetalleDocumento.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDetalleDocumento.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvDetalleDocumento.Appearance.Row.Options.UseFont = true;
            this.gvDetalleDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigoproducto,
            this.coldescripcion,
            this.colestado_lectura,
            this.coldetalle_id,
            this.colcantidad_facturada,
            this.colcantidad_entregada,
            this.colcantidad_leida,
            this.colcantidad_inventario,
            this.colcantidad_canje,
            this.colcantidad_recibida,
            this.colcantidad_transferida,
            this.colfotos,
            this.colcaja,
            this.colcantidad_solicitada_grupo,
            this.EMPACADA});
            this.gvDetalleDocumento.GridControl = this.gcDetalleDocumento;
            this.gvDetalleDocumento.Name = "gvDetalleDocumento";
            this.gvDetalleDocumento.OptionsDetail.ShowDetailTabs = false;
            this.gvDetalleDocumento.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetalleDocumento.OptionsView.ShowDetailButtons = false;
            this.gvDetalleDocumento.OptionsView.ShowGroupPanel = false;
            this.gvDetalleDocumento.OptionsView.ShowIndicator = false;
            this.gvDetalleDocumento.RowHeight = 35;
            this.gvDetalleDocumento.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDetalleDocumento_RowCellStyle);
            this.gvDetalleDocumento.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDetalleDocumento_RowClick);
            // 
            // colcodigoproducto
            // 
            this.colcodigoproducto.Caption = "CODIGO";
            this.colcodigoproducto.FieldName = "codigoproducto";
            this.colcodigoproducto.Name = "colcodigoproducto";
            this.colcodigoproducto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colcodigoproducto.OptionsColumn.ReadOnly = true;
            this.colcodigoproducto.Visible = true;
            this.colcodigoproducto.VisibleIndex = 2;
            this.colcodigoproducto.Width = 337;
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = "DESCRIPCION";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.AllowFocus = false;
            this.coldescripcion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 4;
            this.coldescripcion.Width = 647;
            // 
            // colestado_lectura
            // 
            this.colestado_lectura.Caption = " ";
            this.colestado_lectura.ColumnEdit = this.picEstadoLectura;
            this.colestado_lectura.FieldName = "estado_lectura";
            this.colestado_lectura.Name = "colestado_lectura";
            this.colestado_lectura.OptionsColumn.AllowEdit = false;
            this.colestado_lectura.OptionsColumn.AllowFocus = false;
            this.colestado_lectura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colestado_lectura.OptionsColumn.ReadOnly = true;
            this.colestado_lectura.Visible = true;
            this.colestado_lectura.VisibleIndex = 3;
            this.colestado_lectura.Width = 104;
            // 
            // picEstadoLectura
            // 
            this.picEstadoLectura.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picEstadoLectura.AllowFocused = false;
            this.picEstadoLectura.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picEstadoLectura.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEstadoLectura.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEstadoLectura.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEstadoLectura.Name = "picEstadoLectura";
            this.picEstadoLectura.NullText = " ";
            this.picEstadoLectura.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // coldetalle_id
            // 
            this.coldetalle_id.FieldName = "detalle_id";
            this.coldetalle_id.Name = "coldetalle_id";
            // 
            // colcantidad_facturada
            // 
            this.colcantidad_facturada.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_facturada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_facturada.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidad_facturada.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_facturada.Caption = "FACTURADO";
            this.colcantidad_facturada.FieldName = "cantidad_facturada";
            this.colcantidad_facturada.Name = "colcantidad_facturada";
            this.colcantidad_facturada.OptionsColumn.AllowEdit = false;
            this.colcantidad_facturada.OptionsColumn.AllowFocus = false;
            this.colcantidad_facturada.OptionsColumn.ReadOnly = true;
            this.colcantidad_facturada.Width = 143;
            // 
            // colcantidad_entregada
            // 
            this.colcantidad_entregada.FieldName = "cantidad_entregada";
            this.colcantidad_entregada.Name = "colcantidad_entregada";
            this.colcantidad_entregada.OptionsColumn.AllowEdit = false;
            this.colcantidad_entregada.OptionsColumn.AllowFocus = false;
            this.colcantidad_entregada.OptionsColumn.ReadOnly = true;
            // 
            // colcantidad_leida
            // 
            this.colcantidad_leida.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_leida.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_leida.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidad_leida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_leida.Caption = "LEIDO";
            this.colcantidad_leida.FieldName = "cantidad_leida";
            this.colcantidad_leida.Name = "colcantidad_leida";
            this.colcantidad_leida.OptionsColumn.AllowEdit = false;
            this.colcantidad_leida.OptionsColumn.AllowFocus = false;
            this.colcantidad_leida.OptionsColumn.ReadOnly = true;
            this.colcantidad_leida.Width = 87;
            // 
            // colcantidad_inventario
            // 
            this.colcantidad_inventario.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_inventario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_inventario.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidad_inventario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_inventario.Caption = "INV";
            this.colcantidad_inventario.FieldName = "cantidad_inventario";
            this.colcantidad_inventario.Name = "colcantidad_inventario";
            this.colcantidad_inventario.OptionsColumn.AllowEdit = false;
            this.colcantidad_inventario.OptionsColumn.AllowFocus = false;
            this.colcantidad_inventario.Width = 61;
            // 
            // colcantidad_canje
            // 
            this.colcantidad_canje.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_canje.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_canje.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidad_canje.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_canje.Caption = "CANJE";
            this.colcantidad_canje.FieldName = "cantidad_canje";
            this.colcantidad_canje.Name = "colcantidad_canje";
            this.colcantidad_canje.OptionsColumn.AllowEdit = false;
            this.colcantidad_canje.OptionsColumn.AllowFocus = false;
            this.colcantidad_canje.OptionsColumn.ReadOnly = true;
            // 
            // colcantidad_recibida
            // 
            this.colcantidad_recibida.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_recibida.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_recibida.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidad_recibida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_recibida.Caption = "RECIBIDO";
            this.colcantidad_recibida.FieldName = "cantidad_recibida";
            this.colcantidad_recibida.Name = "colcantidad_recibida";
            this.colcantidad_recibida.OptionsColumn.AllowEdit = false;
            this.colcantidad_recibida.OptionsColumn.AllowFocus = false;
            this.colcantidad_recibida.OptionsColumn.ReadOnly = true;
            this.colcantidad_recibida.Width = 110;
            // 
            // colcantidad_transferida
            // 
            this.colcantidad_transferida.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_transferida.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_transferida.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidad_transferida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_transferida.Caption = "TRANSFERIDO";
            this.colcantidad_transferida.FieldName = "cantidad_transferida";
            this.colcantidad_transferida.Name = "colcantidad_transferida";
            this.colcantidad_transferida.OptionsColumn.AllowEdit = false;
            this.colcantidad_transferida.OptionsColumn.AllowFocus = false;
            this.colcantidad_transferida.OptionsColumn.ReadOnly = true;
            this.colcantidad_transferida.Width = 110;
            // 
            // colfotos
            // 
            this.colfotos.Caption = "FOTOS";
            this.colfotos.ColumnEdit = this.chkFotos;
            this.colfotos.FieldName = "fotos";
            this.colfotos.MaxWidth = 80;
            this.colfotos.MinWidth = 80;
            this.colfotos.Name = "colfotos";
            this.colfotos.Visible = true;
            this.colfotos.VisibleIndex = 0;
            this.colfotos.Width = 80;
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
            // colcaja
            // 
            this.colcaja.Caption = "CAJA";
            this.colcaja.FieldName = "caja";
            this.colcaja.MaxWidth = 120;
            this.colcaja.MinWidth = 120;
            this.colcaja.Name = "colcaja";
            this.colcaja.OptionsColumn.AllowEdit = false;
            this.colcaja.OptionsColumn.AllowFocus = false;
            this.colcaja.OptionsColumn.ReadOnly = true;
            this.colcaja.Visible = true;
            this.colcaja.VisibleIndex = 1;
            this.colcaja.Width = 120;
            // 
            // colcantidad_solicitada_grupo
            // 
            this.colcantidad_solicitada_grupo.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad_solicitada_grupo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad_solicitada_grupo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colcantidad_solicitada_grupo.Caption = "CANT. SEGUN ESTADO";
            this.colcantidad_solicitada_grupo.FieldName = "cantidad_solicitada_grupo";
            this.colcantidad_solicitada_grupo.MaxWidth = 100;
            this.colcantidad_solicitada_grupo.MinWidth = 100;
            this.colcantidad_solicitada_grupo.Name = "colcantidad_solicitada_grupo";
            this.colcantidad_solicitada_grupo.OptionsColumn.AllowEdit = false;
            this.colcantidad_solicitada_grupo.OptionsColumn.AllowFocus = false;
            this.colcantidad_solicitada_grupo.OptionsColumn.ReadOnly = true;
            this.colcantidad_solicitada_grupo.Width = 100;
            // 
            // EMPACADA
            // 
            this.EMPACADA.Caption = "EMPACADA";
            this.EMPACADA.FieldName = "cantidad_empacada";
            this.EMPACADA.Name = "EMPACADA";
            // 
            // pnlEncabezadoFactura
            // 
            this.pnlEncabezadoFactura.Controls.Add(this.txtTextoProcesoTarjeta);
            this.pnlEncabezadoFactura.Controls.Add(this.txtObservaciones);
            this.pnlEncabezadoFactura.Controls.Add(this.lblObservacion);
            this.pnlEncabezadoFactura.Controls.Add(this.txtVendedor);
            this.pnlEncabezadoFactura.Controls.Add(this.lblEtiquetaVendedor);
            this.pnlEncabezadoFactura.Controls.Add(this.txtNombreCliente);
            this.pnlEncabezadoFactura.Controls.Add(this.labelControl7);
            this.pnlEncabezadoFactura.Controls.Add(this.txtFecha);
            this.pnlEncabezadoFactura.Controls.Add(this.labelControl6);
            this.pnlEncabezadoFactura.Controls.Add(this.panel21);
            this.pnlEncabezadoFactura.Controls.Add(this.panelBotonesGrupoEntrega);
            this.pnlEncabezadoFactura.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezadoFactura.Location = new System.Drawing.Point(7, 7);
            this.pnlEncabezadoFactura.Name = "pnlEncabezadoFactura";
            this.pnlEncabezadoFactura.Size = new System.Drawing.Size(1796, 120);
            this.pnlEncabezadoFactura.TabIndex = 0;
            // 
            // txtTextoProcesoTarjeta
            // 
            this.txtTextoProcesoTarjeta.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextoProcesoTarjeta.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtTextoProcesoTarjeta.Appearance.Options.UseFont = true;
            this.txtTextoProcesoTarjeta.Appearance.Options.UseForeColor = true;
            this.txtTextoProcesoTarjeta.Appearance.Options.UseTextOptions = true;
            this.txtTextoProcesoTarjeta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTextoProcesoTarjeta.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtTextoProcesoTarjeta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtTextoProcesoTarjeta.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTextoProcesoTarjeta.Location = new System.Drawing.Point(1470, 0);
            this.txtTextoProcesoTarjeta.Name = "txtTextoProcesoTarjeta";
            this.txtTextoProcesoTarjeta.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtTextoProcesoTarjeta.Size = new System.Drawing.Size(326, 42);
            this.txtTextoProcesoTarjeta.TabIndex = 17;
            this.txtTextoProcesoTarjeta.Text = "TARJETA";
            this.txtTextoProcesoTarjeta.Click += new System.EventHandler(this.txtTextoProcesoTarjeta_Click);
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservaciones.EditValue = "VENDIDO, CLIENTE PASARÁ POR LA TIENDA, URGE QUE LO SAQUEN RAPIDO";
            this.txtObservaciones.Location = new System.Drawing.Point(1251, 0);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtObservaciones.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.txtObservaciones.Properties.Appearance.Options.UseFont = true;
            this.txtObservaciones.Properties.Appearance.Options.UseTextOptions = true;
            this.txtObservaciones.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtObservaciones.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtObservaciones.Properties.ReadOnly = true;
            this.txtObservaciones.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtObservaciones.Size = new System.Drawing.Size(545, 42);
            this.txtObservaciones.TabIndex = 15;
            // 
            // lblObservacion
            // 
            this.lblObservacion.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservacion.Appearance.Options.UseFont = true;
            this.lblObservacion.Appearance.Options.UseTextOptions = true;
            this.lblObservacion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblObservacion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblObservacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblObservacion.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblObservacion.Location = new System.Drawing.Point(1151, 0);
            this.lblObservacion.Name = "lblObservacion";
            this.lblObservacion.Size = new System.Drawing.Size(100, 42);
            this.lblObservacion.TabIndex = 8;
            this.lblObservacion.Text = "OBSERVACIONES: ";
            this.lblObservacion.Visible = false;
            // 
            // txtVendedor
            // 
            this.txtVendedor.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtVendedor.EditValue = "MARIO LOPEZ";
            this.txtVendedor.Location = new System.Drawing.Point(952, 0);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVendedor.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.txtVendedor.Properties.Appearance.Options.UseFont = true;
            this.txtVendedor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVendedor.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtVendedor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtVendedor.Properties.ReadOnly = true;
            this.txtVendedor.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVendedor.Size = new System.Drawing.Size(199, 42);
            this.txtVendedor.TabIndex = 14;
            // 
            // lblEtiquetaVendedor
            // 
            this.lblEtiquetaVendedor.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEtiquetaVendedor.Appearance.Options.UseFont = true;
            this.lblEtiquetaVendedor.Appearance.Options.UseTextOptions = true;
            this.lblEtiquetaVendedor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEtiquetaVendedor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEtiquetaVendedor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEtiquetaVendedor.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEtiquetaVendedor.Location = new System.Drawing.Point(890, 0);
            this.lblEtiquetaVendedor.Name = "lblEtiquetaVendedor";
            this.lblEtiquetaVendedor.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblEtiquetaVendedor.Size = new System.Drawing.Size(62, 42);
            this.lblEtiquetaVendedor.TabIndex = 6;
            this.lblEtiquetaVendedor.Text = "ASESOR: ";
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNombreCliente.EditValue = "EMPRESA EJEMPLO LTDA";
            this.txtNombreCliente.Location = new System.Drawing.Point(646, 0);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNombreCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreCliente.Properties.Appearance.Options.UseBackColor = true;
            this.txtNombreCliente.Properties.Appearance.Options.UseFont = true;
            this.txtNombreCliente.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNombreCliente.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtNombreCliente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtNombreCliente.Properties.ReadOnly = true;
            this.txtNombreCliente.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNombreCliente.Size = new System.Drawing.Size(244, 42);
            this.txtNombreCliente.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.Location = new System.Drawing.Point(562, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(84, 42);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "CLIENTE: ";
            // 
            // txtFecha
            // 
            this.txtFecha.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFecha.EditValue = "07/04/19 04:30PM";
            this.txtFecha.Location = new System.Drawing.Point(403, 0);
            this.txtFecha.Margin = new System.Windows.Forms.Padding(0);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFecha.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.txtFecha.Properties.Appearance.Options.UseFont = true;
            this.txtFecha.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFecha.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtFecha.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFecha.Properties.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(159, 26);
            this.txtFecha.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.Location = new System.Drawing.Point(320, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(83, 42);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "FECHA: ";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.labelControl1);
            this.panel21.Controls.Add(this.cmdIrAtras);
            this.panel21.Controls.Add(this.txtNumeroDocumento);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(320, 42);
            this.panel21.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(51, 1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 24);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "FACTURA:";
            // 
            // cmdIrAtras
            // 
            this.cmdIrAtras.EditValue = global::Galnelin.Bodega.Properties.Resources.iconAtras;
            this.cmdIrAtras.Location = new System.Drawing.Point(1, 0);
            this.cmdIrAtras.Name = "cmdIrAtras";
            this.cmdIrAtras.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.cmdIrAtras.Properties.AllowFocused = false;
            this.cmdIrAtras.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.cmdIrAtras.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.cmdIrAtras.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.cmdIrAtras.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdIrAtras.Properties.NullText = " ";
            this.cmdIrAtras.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdIrAtras.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdIrAtras.Size = new System.Drawing.Size(56, 28);
            this.cmdIrAtras.TabIndex = 6;
            this.cmdIrAtras.Visible = false;
            this.cmdIrAtras.Click += new System.EventHandler(this.cmdIrAtras_Click);
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.EditValue = "001-01-01-00000001";
            this.txtNumeroDocumento.Location = new System.Drawing.Point(136, 1);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumeroDocumento.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroDocumento.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroDocumento.Properties.Appearance.Options.UseFont = true;
            this.txtNumeroDocumento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtNumeroDocumento.Properties.ReadOnly = true;
            this.txtNumeroDocumento.Size = new System.Drawing.Size(187, 26);
            this.txtNumeroDocumento.TabIndex = 3;
            // 
            // panelBotonesGrupoEntrega
            // 
            this.panelBotonesGrupoEntrega.Controls.Add(this.ContenedorBotonesGrupoEntrega);
            this.panelBotonesGrupoEntrega.Controls.Add(this.panel33);
            this.panelBotonesGrupoEntrega.Controls.Add(this.panel31);
            this.panelBotonesGrupoEntrega.Controls.Add(this.panel32);
            this.panelBotonesGrupoEntrega.Controls.Add(this.panelProductosVentanilla);
            this.panelBotonesGrupoEntrega.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotonesGrupoEntrega.Location = new System.Drawing.Point(0, 42);
            this.panelBotonesGrupoEntrega.Name = "panelBotonesGrupoEntrega";
            this.panelBotonesGrupoEntrega.Size = new System.Drawing.Size(1796, 78);
            this.panelBotonesGrupoEntrega.TabIndex = 16;
            // 
            // ContenedorBotonesGrupoEntrega
            // 
            this.ContenedorBotonesGrupoEntrega.AutoScroll = true;
            this.ContenedorBotonesGrupoEntrega.AutoSize = true;
            this.ContenedorBotonesGrupoEntrega.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ContenedorBotonesGrupoEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContenedorBotonesGrupoEntrega.Location = new System.Drawing.Point(10, 5);
            this.ContenedorBotonesGrupoEntrega.Name = "ContenedorBotonesGrupoEntrega";
            this.ContenedorBotonesGrupoEntrega.Size = new System.Drawing.Size(1711, 37);
            this.ContenedorBotonesGrupoEntrega.TabIndex = 11;
            // 
            // panel33
            // 
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(10, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(1711, 5);
            this.panel33.TabIndex = 16;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.txtFormaEntrega);
            this.panel31.Controls.Add(this.pictureEdit2);
            this.panel31.Controls.Add(this.txtTransporte);
            this.panel31.Controls.Add(this.pictureEdit1);
            this.panel31.Controls.Add(this.panel35);
            this.panel31.Controls.Add(this.panel34);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel31.Location = new System.Drawing.Point(10, 42);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(1711, 36);
            this.panel31.TabIndex = 15;
            // 
            // txtFormaEntrega
            // 
            this.txtFormaEntrega.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFormaEntrega.EditValue = "FORMA ENTREGA";
            this.txtFormaEntrega.Location = new System.Drawing.Point(618, 5);
            this.txtFormaEntrega.Margin = new System.Windows.Forms.Padding(0);
            this.txtFormaEntrega.Name = "txtFormaEntrega";
            this.txtFormaEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFormaEntrega.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormaEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.txtFormaEntrega.Properties.Appearance.Options.UseFont = true;
            this.txtFormaEntrega.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFormaEntrega.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtFormaEntrega.Properties.AutoHeight = false;
            this.txtFormaEntrega.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFormaEntrega.Properties.ReadOnly = true;
            this.txtFormaEntrega.Size = new System.Drawing.Size(488, 26);
            this.txtFormaEntrega.TabIndex = 22;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit2.EditValue = global::Galnelin.Bodega.Properties.Resources.repartidor;
            this.pictureEdit2.Location = new System.Drawing.Point(553, 5);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit2.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit2.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.NullText = " ";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(65, 26);
            this.pictureEdit2.TabIndex = 21;
            // 
            // txtTransporte
            // 
            this.txtTransporte.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTransporte.EditValue = "TRANSPORTE";
            this.txtTransporte.Location = new System.Drawing.Point(65, 5);
            this.txtTransporte.Margin = new System.Windows.Forms.Padding(0);
            this.txtTransporte.Name = "txtTransporte";
            this.txtTransporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTransporte.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransporte.Properties.Appearance.Options.UseBackColor = true;
            this.txtTransporte.Properties.Appearance.Options.UseFont = true;
            this.txtTransporte.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransporte.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTransporte.Properties.AutoHeight = false;
            this.txtTransporte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTransporte.Properties.ReadOnly = true;
            this.txtTransporte.Size = new System.Drawing.Size(488, 26);
            this.txtTransporte.TabIndex = 20;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit1.EditValue = global::Galnelin.Bodega.Properties.Resources.camion_de_reparto;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = " ";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(65, 26);
            this.pictureEdit1.TabIndex = 19;
            // 
            // panel35
            // 
            this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel35.Location = new System.Drawing.Point(0, 31);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(1711, 5);
            this.panel35.TabIndex = 18;
            // 
            // panel34
            // 
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(1711, 5);
            this.panel34.TabIndex = 17;
            // 
            // panel32
            // 
            this.panel32.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel32.Location = new System.Drawing.Point(0, 0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(10, 78);
            this.panel32.TabIndex = 14;
            // 
            // panelProductosVentanilla
            // 
            this.panelProductosVentanilla.Controls.Add(this.labelControl3);
            this.panelProductosVentanilla.Controls.Add(this.pictureEdit3);
            this.panelProductosVentanilla.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelProductosVentanilla.Location = new System.Drawing.Point(1721, 0);
            this.panelProductosVentanilla.Name = "panelProductosVentanilla";
            this.panelProductosVentanilla.Size = new System.Drawing.Size(75, 78);
            this.panelProductosVentanilla.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(0, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 29);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "PRODUC. VENTANILLA";
            this.labelControl3.Click += new System.EventHandler(this.On_click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit3.EditValue = global::Galnelin.Bodega.Properties.Resources.ventana;
            this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit3.Properties.AllowFocused = false;
            this.pictureEdit3.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit3.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit3.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.NullText = " ";
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit3.Size = new System.Drawing.Size(75, 46);
            this.pictureEdit3.TabIndex = 6;
            this.pictureEdit3.Click += new System.EventHandler(this.On_click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlFinalizarEntrega);
            this.panel1.Controls.Add(this.pnlEntregarParcial);
            this.panel1.Controls.Add(this.pnlLiberar);
            this.panel1.Controls.Add(this.pnlEnvioDomicilio);
            this.panel1.Controls.Add(this.panel23);
            this.panel1.Controls.Add(this.panel28);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1644, 56);
            this.panel1.TabIndex = 1;
            // 
            // pnlFinalizarEntrega
            // 
            this.pnlFinalizarEntrega.Controls.Add(this.labelControl2);
            this.pnlFinalizarEntrega.Controls.Add(this.picFinalizarEnOtraSucursal);
            this.pnlFinalizarEntrega.Controls.Add(this.panel24);
            this.pnlFinalizarEntrega.Controls.Add(this.panel25);
            this.pnlFinalizarEntrega.Controls.Add(this.panel26);
            this.pnlFinalizarEntrega.Controls.Add(this.panel27);
            this.pnlFinalizarEntrega.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFinalizarEntrega.Enabled = false;
            this.pnlFinalizarEntrega.Location = new System.Drawing.Point(1186, 0);
            this.pnlFinalizarEntrega.Name = "pnlFinalizarEntrega";
            this.pnlFinalizarEntrega.Padding = new System.Windows.Forms.Padding(5);
            this.pnlFinalizarEntrega.Size = new System.Drawing.Size(224, 56);
            this.pnlFinalizarEntrega.TabIndex = 4;
            this.pnlFinalizarEntrega.Visible = false;
            this.pnlFinalizarEntrega.Click += new System.EventHandler(this.pnlFinalizarEntrega_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Enabled = false;
            this.labelControl2.Location = new System.Drawing.Point(74, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(141, 38);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "FINALIZAR ENTREGA";
            this.labelControl2.Click += new System.EventHandler(this.pnlFinalizarEntrega_Click);
            // 
            // picFinalizarEnOtraSucursal
            // 
            this.picFinalizarEnOtraSucursal.Dock = System.Windows.Forms.DockStyle.Left;
            this.picFinalizarEnOtraSucursal.EditValue = global::Galnelin.Bodega.Properties.Resources.icon_check_leido;
            this.picFinalizarEnOtraSucursal.Location = new System.Drawing.Point(9, 9);
            this.picFinalizarEnOtraSucursal.Name = "picFinalizarEnOtraSucursal";
            this.picFinalizarEnOtraSucursal.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picFinalizarEnOtraSucursal.Properties.AllowFocused = false;
            this.picFinalizarEnOtraSucursal.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picFinalizarEnOtraSucursal.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picFinalizarEnOtraSucursal.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picFinalizarEnOtraSucursal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picFinalizarEnOtraSucursal.Properties.NullText = " ";
            this.picFinalizarEnOtraSucursal.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picFinalizarEnOtraSucursal.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picFinalizarEnOtraSucursal.Size = new System.Drawing.Size(65, 38);
            this.picFinalizarEnOtraSucursal.TabIndex = 4;
            this.picFinalizarEnOtraSucursal.Click += new System.EventHandler(this.pnlFinalizarEntrega_Click);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel24.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel24.Location = new System.Drawing.Point(215, 9);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(4, 38);
            this.panel24.TabIndex = 3;
            this.panel24.Click += new System.EventHandler(this.pnlFinalizarEntrega_Click);
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel25.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel25.Location = new System.Drawing.Point(5, 9);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(4, 38);
            this.panel25.TabIndex = 2;
            this.panel25.Click += new System.EventHandler(this.pnlFinalizarEntrega_Click);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel26.Location = new System.Drawing.Point(5, 47);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(214, 4);
            this.panel26.TabIndex = 1;
            this.panel26.Click += new System.EventHandler(this.pnlFinalizarEntrega_Click);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(5, 5);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(214, 4);
            this.panel27.TabIndex = 0;
            this.panel27.Click += new System.EventHandler(this.pnlFinalizarEntrega_Click);
            // 
            // pnlEntregarParcial
            // 
            this.pnlEntregarParcial.Controls.Add(this.lblEntregarParcial);
            this.pnlEntregarParcial.Controls.Add(this.picEntregarParcial);
            this.pnlEntregarParcial.Controls.Add(this.panel6);
            this.pnlEntregarParcial.Controls.Add(this.panel5);
            this.pnlEntregarParcial.Controls.Add(this.panel4);
            this.pnlEntregarParcial.Controls.Add(this.panel3);
            this.pnlEntregarParcial.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEntregarParcial.Location = new System.Drawing.Point(225, 0);
            this.pnlEntregarParcial.Name = "pnlEntregarParcial";
            this.pnlEntregarParcial.Padding = new System.Windows.Forms.Padding(5);
            this.pnlEntregarParcial.Size = new System.Drawing.Size(227, 56);
            this.pnlEntregarParcial.TabIndex = 3;
            this.pnlEntregarParcial.Visible = false;
            // 
            // lblEntregarParcial
            // 
            this.lblEntregarParcial.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntregarParcial.Appearance.Options.UseFont = true;
            this.lblEntregarParcial.Appearance.Options.UseTextOptions = true;
            this.lblEntregarParcial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEntregarParcial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEntregarParcial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEntregarParcial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEntregarParcial.Location = new System.Drawing.Point(74, 9);
            this.lblEntregarParcial.Name = "lblEntregarParcial";
            this.lblEntregarParcial.Size = new System.Drawing.Size(144, 38);
            this.lblEntregarParcial.TabIndex = 5;
            this.lblEntregarParcial.Text = "ENTREGA PARCIAL";
            this.lblEntregarParcial.Click += new System.EventHandler(this.pnlEntregarParcial_Click);
            // 
            // picEntregarParcial
            // 
            this.picEntregarParcial.Dock = System.Windows.Forms.DockStyle.Left;
            this.picEntregarParcial.EditValue = resources.GetObject("picEntregarParcial.EditValue");
            this.picEntregarParcial.Location = new System.Drawing.Point(9, 9);
            this.picEntregarParcial.Name = "picEntregarParcial";
            this.picEntregarParcial.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picEntregarParcial.Properties.AllowFocused = false;
            this.picEntregarParcial.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picEntregarParcial.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEntregarParcial.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEntregarParcial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEntregarParcial.Properties.NullText = " ";
            this.picEntregarParcial.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEntregarParcial.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEntregarParcial.Size = new System.Drawing.Size(65, 38);
            this.picEntregarParcial.TabIndex = 4;
            this.picEntregarParcial.Click += new System.EventHandler(this.pnlEntregarParcial_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(218, 9);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(4, 38);
            this.panel6.TabIndex = 3;
            this.panel6.Click += new System.EventHandler(this.pnlEntregarParcial_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(5, 9);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 38);
            this.panel5.TabIndex = 2;
            this.panel5.Click += new System.EventHandler(this.pnlEntregarParcial_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(5, 47);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(217, 4);
            this.panel4.TabIndex = 1;
            this.panel4.Click += new System.EventHandler(this.pnlEntregarParcial_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(5, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(217, 4);
            this.panel3.TabIndex = 0;
            this.panel3.Click += new System.EventHandler(this.pnlEntregarParcial_Click);
            // 
            // pnlLiberar
            // 
            this.pnlLiberar.Controls.Add(this.lblLiberar);
            this.pnlLiberar.Controls.Add(this.picLiberar);
            this.pnlLiberar.Controls.Add(this.panel13);
            this.pnlLiberar.Controls.Add(this.panel14);
            this.pnlLiberar.Controls.Add(this.panel15);
            this.pnlLiberar.Controls.Add(this.panel16);
            this.pnlLiberar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLiberar.Enabled = false;
            this.pnlLiberar.Location = new System.Drawing.Point(1410, 0);
            this.pnlLiberar.Name = "pnlLiberar";
            this.pnlLiberar.Padding = new System.Windows.Forms.Padding(5);
            this.pnlLiberar.Size = new System.Drawing.Size(224, 56);
            this.pnlLiberar.TabIndex = 2;
            this.pnlLiberar.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // lblLiberar
            // 
            this.lblLiberar.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiberar.Appearance.Options.UseFont = true;
            this.lblLiberar.Appearance.Options.UseTextOptions = true;
            this.lblLiberar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLiberar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLiberar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiberar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLiberar.Location = new System.Drawing.Point(74, 9);
            this.lblLiberar.Name = "lblLiberar";
            this.lblLiberar.Size = new System.Drawing.Size(141, 38);
            this.lblLiberar.TabIndex = 5;
            this.lblLiberar.Text = "LIBERAR";
            this.lblLiberar.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // picLiberar
            // 
            this.picLiberar.Dock = System.Windows.Forms.DockStyle.Left;
            this.picLiberar.EditValue = global::Galnelin.Bodega.Properties.Resources.icon_liberar_empty;
            this.picLiberar.Location = new System.Drawing.Point(9, 9);
            this.picLiberar.Name = "picLiberar";
            this.picLiberar.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.AllowFocused = false;
            this.picLiberar.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLiberar.Properties.NullText = " ";
            this.picLiberar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLiberar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLiberar.Size = new System.Drawing.Size(65, 38);
            this.picLiberar.TabIndex = 4;
            this.picLiberar.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(215, 9);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(4, 38);
            this.panel13.TabIndex = 3;
            this.panel13.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(5, 9);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(4, 38);
            this.panel14.TabIndex = 2;
            this.panel14.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel15.Location = new System.Drawing.Point(5, 47);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(214, 4);
            this.panel15.TabIndex = 1;
            this.panel15.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(5, 5);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(214, 4);
            this.panel16.TabIndex = 0;
            this.panel16.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // pnlEnvioDomicilio
            // 
            this.pnlEnvioDomicilio.Controls.Add(this.lblEnvioDomicilio);
            this.pnlEnvioDomicilio.Controls.Add(this.picEnvioDomicilio);
            this.pnlEnvioDomicilio.Controls.Add(this.panel8);
            this.pnlEnvioDomicilio.Controls.Add(this.panel9);
            this.pnlEnvioDomicilio.Controls.Add(this.panel10);
            this.pnlEnvioDomicilio.Controls.Add(this.panel11);
            this.pnlEnvioDomicilio.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEnvioDomicilio.Location = new System.Drawing.Point(11, 0);
            this.pnlEnvioDomicilio.Name = "pnlEnvioDomicilio";
            this.pnlEnvioDomicilio.Padding = new System.Windows.Forms.Padding(5);
            this.pnlEnvioDomicilio.Size = new System.Drawing.Size(214, 56);
            this.pnlEnvioDomicilio.TabIndex = 1;
            this.pnlEnvioDomicilio.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // lblEnvioDomicilio
            // 
            this.lblEnvioDomicilio.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvioDomicilio.Appearance.Options.UseFont = true;
            this.lblEnvioDomicilio.Appearance.Options.UseTextOptions = true;
            this.lblEnvioDomicilio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEnvioDomicilio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnvioDomicilio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEnvioDomicilio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnvioDomicilio.Location = new System.Drawing.Point(74, 9);
            this.lblEnvioDomicilio.Name = "lblEnvioDomicilio";
            this.lblEnvioDomicilio.Size = new System.Drawing.Size(131, 38);
            this.lblEnvioDomicilio.TabIndex = 5;
            this.lblEnvioDomicilio.Text = "ENVIO A DOMICILIO";
            this.lblEnvioDomicilio.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // picEnvioDomicilio
            // 
            this.picEnvioDomicilio.Dock = System.Windows.Forms.DockStyle.Left;
            this.picEnvioDomicilio.EditValue = global::Galnelin.Bodega.Properties.Resources.iconDomicilio;
            this.picEnvioDomicilio.Location = new System.Drawing.Point(9, 9);
            this.picEnvioDomicilio.Name = "picEnvioDomicilio";
            this.picEnvioDomicilio.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.AllowFocused = false;
            this.picEnvioDomicilio.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEnvioDomicilio.Properties.NullText = " ";
            this.picEnvioDomicilio.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEnvioDomicilio.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEnvioDomicilio.Size = new System.Drawing.Size(65, 38);
            this.picEnvioDomicilio.TabIndex = 4;
            this.picEnvioDomicilio.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(205, 9);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(4, 38);
            this.panel8.TabIndex = 3;
            this.panel8.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(5, 9);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(4, 38);
            this.panel9.TabIndex = 2;
            this.panel9.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(5, 47);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(204, 4);
            this.panel10.TabIndex = 1;
            this.panel10.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(5, 5);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(204, 4);
            this.panel11.TabIndex = 0;
            this.panel11.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel23
            // 
            this.panel23.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(11, 56);
            this.panel23.TabIndex = 5;
            // 
            // panel28
            // 
            this.panel28.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel28.Location = new System.Drawing.Point(1634, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(10, 56);
            this.panel28.TabIndex = 6;
            // 
            // pnlAlertas
            // 
            this.pnlAlertas.Controls.Add(this.lblImprimirRecibos);
            this.pnlAlertas.Controls.Add(this.picImprimirRecibos);
            this.pnlAlertas.Controls.Add(this.lblAdvertencia);
            this.pnlAlertas.Controls.Add(this.picAdvertencia);
            this.pnlAlertas.Controls.Add(this.panel20);
            this.pnlAlertas.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAlertas.Location = new System.Drawing.Point(1644, 0);
            this.pnlAlertas.Name = "pnlAlertas";
            this.pnlAlertas.Size = new System.Drawing.Size(77, 553);
            this.pnlAlertas.TabIndex = 2;
            // 
            // lblImprimirRecibos
            // 
            this.lblImprimirRecibos.Appearance.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImprimirRecibos.Appearance.Options.UseFont = true;
            this.lblImprimirRecibos.Appearance.Options.UseTextOptions = true;
            this.lblImprimirRecibos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblImprimirRecibos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblImprimirRecibos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblImprimirRecibos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImprimirRecibos.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblImprimirRecibos.Location = new System.Drawing.Point(0, 238);
            this.lblImprimirRecibos.Name = "lblImprimirRecibos";
            this.lblImprimirRecibos.Size = new System.Drawing.Size(77, 47);
            this.lblImprimirRecibos.TabIndex = 8;
            this.lblImprimirRecibos.Text = "IMPRIMIR RECIBOS";
            this.lblImprimirRecibos.Click += new System.EventHandler(this.picImprimirRecibos_Click);
            // 
            // picImprimirRecibos
            // 
            this.picImprimirRecibos.Dock = System.Windows.Forms.DockStyle.Top;
            this.picImprimirRecibos.EditValue = global::Galnelin.Bodega.Properties.Resources.iconImprimir;
            this.picImprimirRecibos.Location = new System.Drawing.Point(0, 192);
            this.picImprimirRecibos.Name = "picImprimirRecibos";
            this.picImprimirRecibos.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picImprimirRecibos.Properties.AllowFocused = false;
            this.picImprimirRecibos.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picImprimirRecibos.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picImprimirRecibos.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picImprimirRecibos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picImprimirRecibos.Properties.NullText = " ";
            this.picImprimirRecibos.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picImprimirRecibos.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImprimirRecibos.Size = new System.Drawing.Size(77, 46);
            this.picImprimirRecibos.TabIndex = 7;
            this.picImprimirRecibos.Click += new System.EventHandler(this.picImprimirRecibos_Click);
            // 
            // lblAdvertencia
            // 
            this.lblAdvertencia.Appearance.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvertencia.Appearance.Options.UseFont = true;
            this.lblAdvertencia.Appearance.Options.UseTextOptions = true;
            this.lblAdvertencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAdvertencia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAdvertencia.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdvertencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdvertencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAdvertencia.Location = new System.Drawing.Point(0, 124);
            this.lblAdvertencia.Name = "lblAdvertencia";
            this.lblAdvertencia.Size = new System.Drawing.Size(77, 68);
            this.lblAdvertencia.TabIndex = 6;
            this.lblAdvertencia.Text = "ESPERANDO REQUISICIONES!";
            this.lblAdvertencia.Click += new System.EventHandler(this.picAdvertencia_Click);
            // 
            // picAdvertencia
            // 
            this.picAdvertencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.picAdvertencia.EditValue = global::Galnelin.Bodega.Properties.Resources.iconAdvertenciaRequisicion;
            this.picAdvertencia.Location = new System.Drawing.Point(0, 78);
            this.picAdvertencia.Name = "picAdvertencia";
            this.picAdvertencia.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picAdvertencia.Properties.AllowFocused = false;
            this.picAdvertencia.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picAdvertencia.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picAdvertencia.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picAdvertencia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAdvertencia.Properties.NullText = " ";
            this.picAdvertencia.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAdvertencia.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picAdvertencia.Size = new System.Drawing.Size(77, 46);
            this.picAdvertencia.TabIndex = 5;
            this.picAdvertencia.EditValueChanged += new System.EventHandler(this.picAdvertencia_EditValueChanged);
            this.picAdvertencia.Click += new System.EventHandler(this.picAdvertencia_Click);
            // 
            // panel20
            // 
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(77, 78);
            this.panel20.TabIndex = 0;
            // 
            // NavigationPrincipal
            // 
            this.NavigationPrincipal.Controls.Add(this.PagePrincipal);
            this.NavigationPrincipal.Controls.Add(this.PageEnvioOtrasSucursales);
            this.NavigationPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavigationPrincipal.Location = new System.Drawing.Point(7, 127);
            this.NavigationPrincipal.Name = "NavigationPrincipal";
            this.NavigationPrincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.PagePrincipal,
            this.PageEnvioOtrasSucursales});
            this.NavigationPrincipal.SelectedPage = this.PagePrincipal;
            this.NavigationPrincipal.Size = new System.Drawing.Size(1796, 553);
            this.NavigationPrincipal.TabIndex = 4;
            this.NavigationPrincipal.Text = "navigationFrame1";
            this.NavigationPrincipal.TransitionAnimationProperties.FrameCount = 500;
            this.NavigationPrincipal.TransitionAnimationProperties.FrameInterval = 500;
            // 
            // PagePrincipal
            // 
            this.PagePrincipal.Caption = "PagePrincipal";
            this.PagePrincipal.Controls.Add(this.popupIngresoNumeroIdentidad);
            this.PagePrincipal.Controls.Add(this.gcDetalleDocumento);
            this.PagePrincipal.Controls.Add(this.popupFacturasAsociadas);
            this.PagePrincipal.Controls.Add(this.panel19);
            this.PagePrincipal.Controls.Add(this.panel18);
            this.PagePrincipal.Controls.Add(this.panel1);
            this.PagePrincipal.Controls.Add(this.pnlAlertas);
            this.PagePrincipal.Controls.Add(this.popupReimprimirVouchersOtrasSucursales);
            this.PagePrincipal.Controls.Add(this.popupEnvioDomicilio);
            this.PagePrincipal.Controls.Add(this.panelContenedorCajas);
            this.PagePrincipal.Name = "PagePrincipal";
            this.PagePrincipal.Size = new System.Drawing.Size(1796, 553);
            // 
            // popupIngresoNumeroIdentidad
            // 
            this.popupIngresoNumeroIdentidad.Controls.Add(this.flyoutPanelControl5);
            this.popupIngresoNumeroIdentidad.Location = new System.Drawing.Point(363, 163);
            this.popupIngresoNumeroIdentidad.Name = "popupIngresoNumeroIdentidad";
            this.popupIngresoNumeroIdentidad.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupIngresoNumeroIdentidad.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupIngresoNumeroIdentidad.OwnerControl = this;
            this.popupIngresoNumeroIdentidad.Size = new System.Drawing.Size(411, 87);
            this.popupIngresoNumeroIdentidad.TabIndex = 1;
            // 
            // flyoutPanelControl5
            // 
            this.flyoutPanelControl5.Controls.Add(this.panel22);
            this.flyoutPanelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl5.FlyoutPanel = this.popupIngresoNumeroIdentidad;
            this.flyoutPanelControl5.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl5.Name = "flyoutPanelControl5";
            this.flyoutPanelControl5.Size = new System.Drawing.Size(411, 87);
            this.flyoutPanelControl5.TabIndex = 0;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.Controls.Add(this.panel40);
            this.panel22.Controls.Add(this.txtNumeroIdentidadAfiliado);
            this.panel22.Controls.Add(this.cmdValidarIdentidadCliente);
            this.panel22.Controls.Add(this.panel39);
            this.panel22.Controls.Add(this.panel38);
            this.panel22.Controls.Add(this.panel37);
            this.panel22.Controls.Add(this.panel36);
            this.panel22.Controls.Add(this.panel30);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(2, 2);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(407, 83);
            this.panel22.TabIndex = 0;
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.SeaShell;
            this.panel40.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel40.Location = new System.Drawing.Point(346, 37);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(5, 41);
            this.panel40.TabIndex = 8;
            // 
            // txtNumeroIdentidadAfiliado
            // 
            this.txtNumeroIdentidadAfiliado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumeroIdentidadAfiliado.Location = new System.Drawing.Point(10, 37);
            this.txtNumeroIdentidadAfiliado.Name = "txtNumeroIdentidadAfiliado";
            this.txtNumeroIdentidadAfiliado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtNumeroIdentidadAfiliado.Properties.Appearance.Options.UseFont = true;
            this.txtNumeroIdentidadAfiliado.Properties.AutoHeight = false;
            this.txtNumeroIdentidadAfiliado.Properties.NullValuePrompt = "INGRESE EL NUMERO DE IDENTIDAD DEL CLIENTE...";
            this.txtNumeroIdentidadAfiliado.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtNumeroIdentidadAfiliado.Size = new System.Drawing.Size(341, 41);
            this.txtNumeroIdentidadAfiliado.TabIndex = 6;
            this.txtNumeroIdentidadAfiliado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroIdentidadAfiliado_KeyDown);
            // 
            // cmdValidarIdentidadCliente
            // 
            this.cmdValidarIdentidadCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdValidarIdentidadCliente.EditValue = resources.GetObject("cmdValidarIdentidadCliente.EditValue");
            this.cmdValidarIdentidadCliente.Location = new System.Drawing.Point(351, 37);
            this.cmdValidarIdentidadCliente.Name = "cmdValidarIdentidadCliente";
            this.cmdValidarIdentidadCliente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdValidarIdentidadCliente.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdValidarIdentidadCliente.Size = new System.Drawing.Size(46, 41);
            this.cmdValidarIdentidadCliente.TabIndex = 7;
            this.cmdValidarIdentidadCliente.EditValueChanged += new System.EventHandler(this.cmdValidarIdentidadCliente_EditValueChanged);
            this.cmdValidarIdentidadCliente.Click += new System.EventHandler(this.cmdValidarIdentidadCliente_Click);
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.SeaShell;
            this.panel39.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel39.Location = new System.Drawing.Point(397, 37);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(10, 41);
            this.panel39.TabIndex = 5;
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.SeaShell;
            this.panel38.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel38.Location = new System.Drawing.Point(0, 37);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(10, 41);
            this.panel38.TabIndex = 4;
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.SeaShell;
            this.panel37.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel37.Location = new System.Drawing.Point(0, 78);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(407, 5);
            this.panel37.TabIndex = 3;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.SeaShell;
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(0, 32);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(407, 5);
            this.panel36.TabIndex = 2;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.White;
            this.panel30.Controls.Add(this.cmdCerrarModalIdentidad);
            this.panel30.Controls.Add(this.labelControl4);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(407, 32);
            this.panel30.TabIndex = 1;
            // 
            // cmdCerrarModalIdentidad
            // 
            this.cmdCerrarModalIdentidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCerrarModalIdentidad.EditValue = resources.GetObject("cmdCerrarModalIdentidad.EditValue");
            this.cmdCerrarModalIdentidad.Location = new System.Drawing.Point(0, 0);
            this.cmdCerrarModalIdentidad.Name = "cmdCerrarModalIdentidad";
            this.cmdCerrarModalIdentidad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdCerrarModalIdentidad.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdCerrarModalIdentidad.Size = new System.Drawing.Size(46, 32);
            this.cmdCerrarModalIdentidad.TabIndex = 0;
            this.cmdCerrarModalIdentidad.Click += new System.EventHandler(this.cmdCerrarModalIdentidad_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(407, 32);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "INGRESE EL NUMERO DE IDENTIDAD DEL CLIENTE";
            // 
            // popupFacturasAsociadas
            // 
            this.popupFacturasAsociadas.Controls.Add(this.flyoutPanelControl3);
            this.popupFacturasAsociadas.Location = new System.Drawing.Point(856, 88);
            this.popupFacturasAsociadas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupFacturasAsociadas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupFacturasAsociadas.Name = "popupFacturasAsociadas";
            this.popupFacturasAsociadas.OwnerControl = this;
            this.popupFacturasAsociadas.Size = new System.Drawing.Size(175, 142);
            this.popupFacturasAsociadas.TabIndex = 7;
            // 
            // flyoutPanelControl3
            // 
            this.flyoutPanelControl3.Controls.Add(this.ctlFacturaAsociada1);
            this.flyoutPanelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl3.FlyoutPanel = this.popupFacturasAsociadas;
            this.flyoutPanelControl3.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl3.Name = "flyoutPanelControl3";
            this.flyoutPanelControl3.Size = new System.Drawing.Size(175, 142);
            this.flyoutPanelControl3.TabIndex = 0;
            // 
            // ctlFacturaAsociada1
            // 
            this.ctlFacturaAsociada1.BackColor = System.Drawing.Color.White;
            this.ctlFacturaAsociada1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFacturaAsociada1.Location = new System.Drawing.Point(3, 3);
            this.ctlFacturaAsociada1.MaximumSize = new System.Drawing.Size(169, 128);
            this.ctlFacturaAsociada1.MinimumSize = new System.Drawing.Size(169, 128);
            this.ctlFacturaAsociada1.Name = "ctlFacturaAsociada1";
            this.ctlFacturaAsociada1.Padding = new System.Windows.Forms.Padding(5);
            this.ctlFacturaAsociada1.Pro_Conexion = null;
            this.ctlFacturaAsociada1.Pro_NumeroTransferencia = null;
            this.ctlFacturaAsociada1.Size = new System.Drawing.Size(169, 128);
            this.ctlFacturaAsociada1.TabIndex = 0;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel19.Location = new System.Drawing.Point(1634, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(10, 497);
            this.panel19.TabIndex = 5;
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(10, 497);
            this.panel18.TabIndex = 4;
            // 
            // popupReimprimirVouchersOtrasSucursales
            // 
            this.popupReimprimirVouchersOtrasSucursales.Appearance.BackColor = System.Drawing.Color.White;
            this.popupReimprimirVouchersOtrasSucursales.Appearance.Options.UseBackColor = true;
            this.popupReimprimirVouchersOtrasSucursales.Controls.Add(this.flyoutPanelControl4);
            this.popupReimprimirVouchersOtrasSucursales.Location = new System.Drawing.Point(20, 215);
            this.popupReimprimirVouchersOtrasSucursales.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupReimprimirVouchersOtrasSucursales.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupReimprimirVouchersOtrasSucursales.Name = "popupReimprimirVouchersOtrasSucursales";
            this.popupReimprimirVouchersOtrasSucursales.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupReimprimirVouchersOtrasSucursales.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupReimprimirVouchersOtrasSucursales.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupReimprimirVouchersOtrasSucursales.OwnerControl = this;
            this.popupReimprimirVouchersOtrasSucursales.Size = new System.Drawing.Size(350, 217);
            this.popupReimprimirVouchersOtrasSucursales.TabIndex = 8;
            // 
            // flyoutPanelControl4
            // 
            this.flyoutPanelControl4.Controls.Add(this.picReimprimir);
            this.flyoutPanelControl4.Controls.Add(this.glUsuarioAutoriza);
            this.flyoutPanelControl4.Controls.Add(this.txtContrasenia);
            this.flyoutPanelControl4.Controls.Add(this.labelControl13);
            this.flyoutPanelControl4.Controls.Add(this.labelControl12);
            this.flyoutPanelControl4.Controls.Add(this.panel29);
            this.flyoutPanelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl4.FlyoutPanel = this.popupReimprimirVouchersOtrasSucursales;
            this.flyoutPanelControl4.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl4.Name = "flyoutPanelControl4";
            this.flyoutPanelControl4.Size = new System.Drawing.Size(350, 217);
            this.flyoutPanelControl4.TabIndex = 0;
            // 
            // picReimprimir
            // 
            this.picReimprimir.EditValue = resources.GetObject("picReimprimir.EditValue");
            this.picReimprimir.Location = new System.Drawing.Point(276, 161);
            this.picReimprimir.Name = "picReimprimir";
            this.picReimprimir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picReimprimir.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picReimprimir.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picReimprimir.Size = new System.Drawing.Size(61, 50);
            this.picReimprimir.TabIndex = 25;
            this.picReimprimir.Click += new System.EventHandler(this.picReimprimir_Click);
            // 
            // glUsuarioAutoriza
            // 
            this.glUsuarioAutoriza.EditValue = "";
            this.glUsuarioAutoriza.Location = new System.Drawing.Point(125, 61);
            this.glUsuarioAutoriza.Name = "glUsuarioAutoriza";
            this.glUsuarioAutoriza.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glUsuarioAutoriza.Properties.Appearance.Options.UseFont = true;
            this.glUsuarioAutoriza.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.glUsuarioAutoriza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glUsuarioAutoriza.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.glUsuarioAutoriza.Properties.DataSource = this.bindingSource1;
            this.glUsuarioAutoriza.Properties.DisplayMember = "nombre";
            this.glUsuarioAutoriza.Properties.PopupView = this.gridView1;
            this.glUsuarioAutoriza.Properties.ValueMember = "codigo";
            this.glUsuarioAutoriza.Size = new System.Drawing.Size(212, 28);
            this.glUsuarioAutoriza.TabIndex = 23;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "dtAutorizacionReimprimir";
            this.bindingSource1.DataSource = this.dsEntregaEnOtraSucursal1;
            // 
            // dsEntregaEnOtraSucursal1
            // 
            this.dsEntregaEnOtraSucursal1.DataSetName = "dsEntregaEnOtraSucursal";
            this.dsEntregaEnOtraSucursal1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigo,
            this.colnombre});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colcodigo
            // 
            this.colcodigo.Caption = "CODIGO";
            this.colcodigo.FieldName = "codigo";
            this.colcodigo.Name = "colcodigo";
            this.colcodigo.Visible = true;
            this.colcodigo.VisibleIndex = 0;
            // 
            // colnombre
            // 
            this.colnombre.Caption = "NOMBRE";
            this.colnombre.FieldName = "nombre";
            this.colnombre.Name = "colnombre";
            this.colnombre.Visible = true;
            this.colnombre.VisibleIndex = 1;
            // 
            // txtContrasenia
            // 
            this.txtContrasenia.Location = new System.Drawing.Point(125, 104);
            this.txtContrasenia.Name = "txtContrasenia";
            this.txtContrasenia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContrasenia.Properties.Appearance.Options.UseFont = true;
            this.txtContrasenia.Properties.PasswordChar = '*';
            this.txtContrasenia.Size = new System.Drawing.Size(212, 30);
            this.txtContrasenia.TabIndex = 22;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(8, 104);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(111, 29);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Text = "CONSTRASEÑA:";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(8, 60);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 29);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = "USUARIO:";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.labelControl10);
            this.panel29.Controls.Add(this.picCerrar);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(3, 3);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(344, 46);
            this.panel29.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(0, 0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(303, 46);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "AUTORIZAR JEFE DE ENTREGA";
            // 
            // picCerrar
            // 
            this.picCerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.picCerrar.EditValue = resources.GetObject("picCerrar.EditValue");
            this.picCerrar.Location = new System.Drawing.Point(303, 0);
            this.picCerrar.Name = "picCerrar";
            this.picCerrar.Properties.AllowFocused = false;
            this.picCerrar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCerrar.Size = new System.Drawing.Size(41, 46);
            this.picCerrar.TabIndex = 15;
            this.picCerrar.Click += new System.EventHandler(this.picCerrar_Click);
            // 
            // popupEnvioDomicilio
            // 
            this.popupEnvioDomicilio.Appearance.BackColor = System.Drawing.Color.White;
            this.popupEnvioDomicilio.Appearance.Options.UseBackColor = true;
            this.popupEnvioDomicilio.Controls.Add(this.flyoutPanelControl1);
            this.popupEnvioDomicilio.Location = new System.Drawing.Point(468, 15);
            this.popupEnvioDomicilio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupEnvioDomicilio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupEnvioDomicilio.Name = "popupEnvioDomicilio";
            this.popupEnvioDomicilio.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupEnvioDomicilio.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupEnvioDomicilio.OwnerControl = this;
            this.popupEnvioDomicilio.Size = new System.Drawing.Size(649, 372);
            this.popupEnvioDomicilio.TabIndex = 0;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctlEnvioDomicilio_v21);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupEnvioDomicilio;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(649, 372);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // ctlEnvioDomicilio_v21
            // 
            this.ctlEnvioDomicilio_v21.BackColor = System.Drawing.Color.White;
            this.ctlEnvioDomicilio_v21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEnvioDomicilio_v21.Location = new System.Drawing.Point(3, 3);
            this.ctlEnvioDomicilio_v21.Name = "ctlEnvioDomicilio_v21";
            this.ctlEnvioDomicilio_v21.Padding = new System.Windows.Forms.Padding(5);
            this.ctlEnvioDomicilio_v21.Pro_CodigoEmpleado = null;
            this.ctlEnvioDomicilio_v21.Pro_Conexion = null;
            this.ctlEnvioDomicilio_v21.Pro_Documento = null;
            this.ctlEnvioDomicilio_v21.Pro_NombreCliente = null;
            this.ctlEnvioDomicilio_v21.Pro_Sucursal = null;
            this.ctlEnvioDomicilio_v21.Size = new System.Drawing.Size(643, 366);
            this.ctlEnvioDomicilio_v21.TabIndex = 0;
            // 
            // panelContenedorCajas
            // 
            this.panelContenedorCajas.Controls.Add(this.panelCajas);
            this.panelContenedorCajas.Controls.Add(this.panelEnviarMensajes);
            this.panelContenedorCajas.Controls.Add(this.panelNuevaCaja);
            this.panelContenedorCajas.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelContenedorCajas.Location = new System.Drawing.Point(1721, 0);
            this.panelContenedorCajas.MaximumSize = new System.Drawing.Size(75, 0);
            this.panelContenedorCajas.Name = "panelContenedorCajas";
            this.panelContenedorCajas.Size = new System.Drawing.Size(75, 553);
            this.panelContenedorCajas.TabIndex = 9;
            this.panelContenedorCajas.Visible = false;
            // 
            // panelCajas
            // 
            this.panelCajas.AutoScroll = true;
            this.panelCajas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCajas.Location = new System.Drawing.Point(0, 128);
            this.panelCajas.Name = "panelCajas";
            this.panelCajas.Size = new System.Drawing.Size(75, 425);
            this.panelCajas.TabIndex = 1;
            // 
            // panelEnviarMensajes
            // 
            this.panelEnviarMensajes.Controls.Add(this.lblEnviarMensaje);
            this.panelEnviarMensajes.Controls.Add(this.picEnviarMensaje);
            this.panelEnviarMensajes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEnviarMensajes.Location = new System.Drawing.Point(0, 66);
            this.panelEnviarMensajes.Name = "panelEnviarMensajes";
            this.panelEnviarMensajes.Size = new System.Drawing.Size(75, 62);
            this.panelEnviarMensajes.TabIndex = 5;
            this.panelEnviarMensajes.Visible = false;
            // 
            // lblEnviarMensaje
            // 
            this.lblEnviarMensaje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEnviarMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnviarMensaje.Location = new System.Drawing.Point(0, 38);
            this.lblEnviarMensaje.Name = "lblEnviarMensaje";
            this.lblEnviarMensaje.Size = new System.Drawing.Size(75, 24);
            this.lblEnviarMensaje.TabIndex = 1;
            this.lblEnviarMensaje.Text = "Enviar SMS";
            this.lblEnviarMensaje.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblEnviarMensaje.Click += new System.EventHandler(this.picEnviarMensaje_Click);
            // 
            // picEnviarMensaje
            // 
            this.picEnviarMensaje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEnviarMensaje.Dock = System.Windows.Forms.DockStyle.Top;
            this.picEnviarMensaje.Image = global::Galnelin.Bodega.Properties.Resources.send1;
            this.picEnviarMensaje.Location = new System.Drawing.Point(0, 0);
            this.picEnviarMensaje.Name = "picEnviarMensaje";
            this.picEnviarMensaje.Size = new System.Drawing.Size(75, 38);
            this.picEnviarMensaje.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEnviarMensaje.TabIndex = 0;
            this.picEnviarMensaje.TabStop = false;
            this.picEnviarMensaje.Click += new System.EventHandler(this.picEnviarMensaje_Click);
            // 
            // panelNuevaCaja
            // 
            this.panelNuevaCaja.Controls.Add(this.label1);
            this.panelNuevaCaja.Controls.Add(this.picNuevaCaja);
            this.panelNuevaCaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNuevaCaja.Location = new System.Drawing.Point(0, 0);
            this.panelNuevaCaja.Name = "panelNuevaCaja";
            this.panelNuevaCaja.Size = new System.Drawing.Size(75, 66);
            this.panelNuevaCaja.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nueva Caja";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Click += new System.EventHandler(this.picNuevaCaja_Click);
            // 
            // picNuevaCaja
            // 
            this.picNuevaCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNuevaCaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.picNuevaCaja.Image = global::Galnelin.Bodega.Properties.Resources.boton_circular_plus;
            this.picNuevaCaja.Location = new System.Drawing.Point(0, 0);
            this.picNuevaCaja.Name = "picNuevaCaja";
            this.picNuevaCaja.Size = new System.Drawing.Size(75, 43);
            this.picNuevaCaja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picNuevaCaja.TabIndex = 0;
            this.picNuevaCaja.TabStop = false;
            this.picNuevaCaja.Click += new System.EventHandler(this.picNuevaCaja_Click);
            // 
            // PageEnvioOtrasSucursales
            // 
            this.PageEnvioOtrasSucursales.Caption = "PageEnvioOtrasSucursales";
            this.PageEnvioOtrasSucursales.Controls.Add(this.ctl_requisicionesAutomaticas1);
            this.PageEnvioOtrasSucursales.Name = "PageEnvioOtrasSucursales";
            this.PageEnvioOtrasSucursales.Size = new System.Drawing.Size(1796, 553);
            // 
            // ctl_requisicionesAutomaticas1
            // 
            this.ctl_requisicionesAutomaticas1.BackColor = System.Drawing.Color.White;
            this.ctl_requisicionesAutomaticas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_requisicionesAutomaticas1.Location = new System.Drawing.Point(0, 0);
            this.ctl_requisicionesAutomaticas1.Name = "ctl_requisicionesAutomaticas1";
            this.ctl_requisicionesAutomaticas1.Pro_Autorizacion_Reimprimir_Voucher = false;
            this.ctl_requisicionesAutomaticas1.Pro_EmpleadoLogin = null;
            this.ctl_requisicionesAutomaticas1.Pro_pgsConnection = null;
            this.ctl_requisicionesAutomaticas1.Pro_Sucursal = null;
            this.ctl_requisicionesAutomaticas1.Size = new System.Drawing.Size(1796, 553);
            this.ctl_requisicionesAutomaticas1.TabIndex = 0;
            // 
            // popupRequisicionesEnEspera
            // 
            this.popupRequisicionesEnEspera.Appearance.BackColor = System.Drawing.Color.White;
            this.popupRequisicionesEnEspera.Appearance.Options.UseBackColor = true;
            this.popupRequisicionesEnEspera.Controls.Add(this.flyoutPanelControl2);
            this.popupRequisicionesEnEspera.Location = new System.Drawing.Point(703, 683);
            this.popupRequisicionesEnEspera.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupRequisicionesEnEspera.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupRequisicionesEnEspera.Name = "popupRequisicionesEnEspera";
            this.popupRequisicionesEnEspera.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupRequisicionesEnEspera.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupRequisicionesEnEspera.Options.CloseOnOuterClick = true;
            this.popupRequisicionesEnEspera.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupRequisicionesEnEspera.OwnerControl = this;
            this.popupRequisicionesEnEspera.Size = new System.Drawing.Size(1011, 378);
            this.popupRequisicionesEnEspera.TabIndex = 1;
            this.popupRequisicionesEnEspera.Hidden += new DevExpress.Utils.FlyoutPanelEventHandler(this.popupRequisicionesEnEspera_Hidden);
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.ctlRequisicionesEnEspera1);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupRequisicionesEnEspera;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(1011, 378);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // ctlRequisicionesEnEspera1
            // 
            this.ctlRequisicionesEnEspera1.BackColor = System.Drawing.Color.White;
            this.ctlRequisicionesEnEspera1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlRequisicionesEnEspera1.Location = new System.Drawing.Point(3, 3);
            this.ctlRequisicionesEnEspera1.Name = "ctlRequisicionesEnEspera1";
            this.ctlRequisicionesEnEspera1.Padding = new System.Windows.Forms.Padding(5);
            this.ctlRequisicionesEnEspera1.Pro_Conexion = null;
            this.ctlRequisicionesEnEspera1.Pro_NumeroDocumento = null;
            this.ctlRequisicionesEnEspera1.Pro_Sucursal = null;
            this.ctlRequisicionesEnEspera1.Pro_TipoEntrega = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
            this.ctlRequisicionesEnEspera1.Size = new System.Drawing.Size(1005, 372);
            this.ctlRequisicionesEnEspera1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1800, 2);
            this.panel2.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(1803, 7);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(2, 675);
            this.panel7.TabIndex = 6;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(5, 7);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(2, 675);
            this.panel12.TabIndex = 7;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Location = new System.Drawing.Point(7, 680);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1796, 2);
            this.panel17.TabIndex = 8;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ctlDetalleDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.NavigationPrincipal);
            this.Controls.Add(this.popupRequisicionesEnEspera);
            this.Controls.Add(this.pnlEncabezadoFactura);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel2);
            this.Name = "ctlDetalleDocumentos";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1810, 687);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleLecturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalleDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaRepuestos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalleDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEstadoLectura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFotos)).EndInit();
            this.pnlEncabezadoFactura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha.Properties)).EndInit();
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdIrAtras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento.Properties)).EndInit();
            this.panelBotonesGrupoEntrega.ResumeLayout(false);
            this.panelBotonesGrupoEntrega.PerformLayout();
            this.panel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFormaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panelProductosVentanilla.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlFinalizarEntrega.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFinalizarEnOtraSucursal.Properties)).EndInit();
            this.pnlEntregarParcial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEntregarParcial.Properties)).EndInit();
            this.pnlLiberar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLiberar.Properties)).EndInit();
            this.pnlEnvioDomicilio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEnvioDomicilio.Properties)).EndInit();
            this.pnlAlertas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImprimirRecibos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdvertencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationPrincipal)).EndInit();
            this.NavigationPrincipal.ResumeLayout(false);
            this.PagePrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupIngresoNumeroIdentidad)).EndInit();
            this.popupIngresoNumeroIdentidad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl5)).EndInit();
            this.flyoutPanelControl5.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidadAfiliado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdValidarIdentidadCliente.Properties)).EndInit();
            this.panel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrarModalIdentidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupFacturasAsociadas)).EndInit();
            this.popupFacturasAsociadas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl3)).EndInit();
            this.flyoutPanelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupReimprimirVouchersOtrasSucursales)).EndInit();
            this.popupReimprimirVouchersOtrasSucursales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl4)).EndInit();
            this.flyoutPanelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picReimprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glUsuarioAutoriza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaEnOtraSucursal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContrasenia.Properties)).EndInit();
            this.panel29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEnvioDomicilio)).EndInit();
            this.popupEnvioDomicilio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.panelContenedorCajas.ResumeLayout(false);
            this.panelEnviarMensajes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEnviarMensaje)).EndInit();
            this.panelNuevaCaja.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNuevaCaja)).EndInit();
            this.PageEnvioOtrasSucursales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupRequisicionesEnEspera)).EndInit();
            this.popupRequisicionesEnEspera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
