/*
 * Lets a user pick a supplier and one of its orders, loads that order's header from PostgreSQL
 * into a shared typed DataSet, and shows its dates, status and "conseguido" flag. Leaving the
 * supplier field validates the code and enables the order field. Leaving the order field checks
 * that the order exists, loads the status-change child control, and calls LoadPedido, which fills
 * the fields, locks both keys, fills the status list and raises PedidoLoaded. Every query runs on
 * the connection given through Connection. Clear resets the control for another order. The check
 * box and the export button write to the database and to an Excel file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galnelin;
using Galnelin.Core.Users_Login;
using Galnelin.Core.Log;
using global::Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Compra.DataSets;

namespace Galnelin.Bodega.V2.Pedidos.Componentes
{
    /// <summary>
    /// Controles para el encabezado de un pedido
    /// </summary>
    public class cPedido_Header : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel pFill;
        private System.Windows.Forms.Panel pRight;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaPedido;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaConfirmado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaRecibido;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Typed DataSet shared by every load in this control: proveedores, pedidos, pedidos_tipos
        /// and tabla_exportador_pedido are all filled into it, and the hidden grid and the status
        /// combo are bound to it.
        /// </summary>
        private dsCompraProForma dsCompraProForma1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroPedido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaIngreso;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroFactura;
        private Infragistics.Win.Misc.UltraLabel lblCotiz;
        private Infragistics.Win.Misc.UltraLabel lblEstado1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton cmdGuardarEstado;
        /// <summary>
        /// Status combo: pedidos_tipos rows, with tipo as the stored value and descripcion as the
        /// shown text; LoadPedido rebinds it and selects the order's estado.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo lblEstado;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConseguido;
        private Infragistics.Win.Misc.UltraButton cmdExportarPedidosBasadoEnQuery;
        /// <summary>
        /// Hidden grid (56x23, Visible false) that only serves as the source for the Excel
        /// exporter.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Child control that shows and changes the order status; it is cleared before each lookup,
        /// loaded with order, supplier and user, and its change event is passed on through
        /// OnPedidoCambioEstado.
        /// </summary>
        private cPedidoCambiarEstado cPedidoCambiarEstado1;
       
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public cPedido_Header()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Evento que se ejecutara si el usuario utiliza de forma incorrecta el control.
        /// </summary>
        /// <param name="iTipo">Tipo de mensaje: 1 - Informativo, 2 - Incorrecto, 3 - Error grabe.</param>
        /// <param name="sMessage">El mensaje que desea enviar.</param>
        public delegate void BadUsageHandler(int iTipo, string sMessage);
        /// <summary>
        /// Raised with iTipo 1 when the supplier code or order number is missing or invalid; the
        /// control shows no message itself, so the host decides how to report it.
        /// </summary>
        public event BadUsageHandler BadUsage;
        protected virtual void OnBadUsage(int iTipo, string sMessage) 
        {
            // With no subscriber the event field is null, and raising it would throw; the check
            // makes raising a no-op instead.
            if (BadUsage != null)
            {
                BadUsage(iTipo,sMessage);
            }
        }
        /// <summary>
        /// Evento que se ejcutara si la edición ya ha finalizada
        /// </summary>
        public delegate void EdicionFinalizadaHandler();
        /// <summary>
        /// Raised when Return or Tab is pressed in the invoice field, the last field in the entry
        /// order supplier, order, invoice.
        /// </summary>
        public event EdicionFinalizadaHandler EdicionFinalizada;
        protected virtual void OnEdicionFinalizada() 
        {
            if (EdicionFinalizada != null)
            {
                EdicionFinalizada();
            }
        }
        /// <summary>
        /// Evento que se ejecutara despues de terminar de recuperar el pedido
        /// </summary>
        public delegate void PedidoLoadedHandler();
        /// <summary>
        /// Raised at the end of LoadPedido, after all fields and the status list are filled and
        /// while EstaEnLoad is still true.
        /// </summary>
        public event PedidoLoadedHandler PedidoLoaded;
        protected virtual void OnPedidoLoaded() 
        {
            if (PedidoLoaded != null) 
            {
                PedidoLoaded();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only on an explicit Dispose are the designer components, the tooltip and the Excel
            // exporter, released; a finalizer call skips them.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("compras_p", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diasplazo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("completa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moneda_sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasa_cambio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_actual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_contable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("compras_pcomprasdetalle_p");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("compras_pcomprasdetalle_p", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocosto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoviejo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("operado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costopedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("n_inventario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mover");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobarra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadcodigobarra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigenid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidad_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_actual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasa_cambio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moneda_sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_contable");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidos_tipos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cPedido_Header));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.pFill = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCompraProForma1 = new dsCompraProForma();
            this.cmdExportarPedidosBasadoEnQuery = new Infragistics.Win.Misc.UltraButton();
            this.lblEstado = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdGuardarEstado = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroFactura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCotiz = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEstado1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pRight = new System.Windows.Forms.Panel();
            this.chkConseguido = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtFechaIngreso = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFechaPedido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtFechaConfirmado = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtFechaRecibido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.cPedidoCambiarEstado1 = new Galnelin.Bodega.V2.Pedidos.Componentes.cPedidoCambiarEstado();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).BeginInit();
            this.pRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConseguido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaConfirmado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaRecibido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.cPedidoCambiarEstado1);
            this.pFill.Controls.Add(this.grdDetalle);
            this.pFill.Controls.Add(this.cmdExportarPedidosBasadoEnQuery);
            this.pFill.Controls.Add(this.lblEstado);
            this.pFill.Controls.Add(this.cmdGuardarEstado);
            this.pFill.Controls.Add(this.txtNumeroFactura);
            this.pFill.Controls.Add(this.lblCotiz);
            this.pFill.Controls.Add(this.ultraLabel3);
            this.pFill.Controls.Add(this.lblEstado1);
            this.pFill.Controls.Add(this.txtNombreProveedor);
            this.pFill.Controls.Add(this.txtCodigoProveedor);
            this.pFill.Controls.Add(this.txtNumeroPedido);
            this.pFill.Controls.Add(this.ultraLabel2);
            this.pFill.Controls.Add(this.ultraLabel1);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 0);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(1081, 132);
            this.pFill.TabIndex = 0;
            this.pFill.Paint += new System.Windows.Forms.PaintEventHandler(this.pFill_Paint);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataSource = this.dsCompraProForma1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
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
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn26.Header.VisiblePosition = 11;
            ultraGridColumn27.Header.VisiblePosition = 12;
            ultraGridColumn28.Header.VisiblePosition = 13;
            ultraGridColumn29.Header.VisiblePosition = 14;
            ultraGridColumn30.Header.VisiblePosition = 15;
            ultraGridColumn31.Header.VisiblePosition = 16;
            ultraGridColumn32.Header.VisiblePosition = 17;
            ultraGridColumn33.Header.VisiblePosition = 18;
            ultraGridColumn34.Header.VisiblePosition = 19;
            ultraGridColumn35.Header.VisiblePosition = 20;
            ultraGridColumn36.Header.VisiblePosition = 21;
            ultraGridColumn37.Header.VisiblePosition = 22;
            ultraGridColumn38.Header.VisiblePosition = 23;
            ultraGridColumn39.Header.VisiblePosition = 24;
            ultraGridColumn40.Header.VisiblePosition = 25;
            ultraGridColumn41.Header.VisiblePosition = 26;
            ultraGridColumn42.Header.VisiblePosition = 27;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.Location = new System.Drawing.Point(595, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(56, 23);
            this.grdDetalle.TabIndex = 61;
            this.grdDetalle.Text = "ultraGrid1";
            this.grdDetalle.Visible = false;
            // 
            // dsCompraProForma1
            // 
            this.dsCompraProForma1.DataSetName = "dsCompraProForma";
            this.dsCompraProForma1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdExportarPedidosBasadoEnQuery
            // 
            this.cmdExportarPedidosBasadoEnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.Image = global::Galnelin.Bodega.Properties.Resources.page_excel;
            this.cmdExportarPedidosBasadoEnQuery.Appearance = appearance9;
            this.cmdExportarPedidosBasadoEnQuery.Location = new System.Drawing.Point(565, 73);
            this.cmdExportarPedidosBasadoEnQuery.Name = "cmdExportarPedidosBasadoEnQuery";
            this.cmdExportarPedidosBasadoEnQuery.ShowFocusRect = false;
            this.cmdExportarPedidosBasadoEnQuery.Size = new System.Drawing.Size(81, 53);
            this.cmdExportarPedidosBasadoEnQuery.TabIndex = 60;
            this.cmdExportarPedidosBasadoEnQuery.Text = "Exportar Pedido a Excel";
            this.toolTip1.SetToolTip(this.cmdExportarPedidosBasadoEnQuery, "Exportar a excel basado en un query predeterminado.");
            this.cmdExportarPedidosBasadoEnQuery.Click += new System.EventHandler(this.cmdExportarPedidosBasadoEnQuery_Click);
            // 
            // lblEstado
            // 
            this.lblEstado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEstado.CheckedListSettings.CheckStateMember = "";
            this.lblEstado.DataMember = "pedidos_tipos";
            this.lblEstado.DataSource = this.dsCompraProForma1;
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.Caption = "Estados del Pedido";
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn44.Width = 200;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44});
            this.lblEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.lblEstado.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.lblEstado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.lblEstado.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.lblEstado.DisplayMember = "descripcion";
            this.lblEstado.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.lblEstado.Location = new System.Drawing.Point(8, 106);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.lblEstado.Size = new System.Drawing.Size(16, 23);
            this.lblEstado.TabIndex = 59;
            this.lblEstado.ValueMember = "tipo";
            this.lblEstado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.lblEstado_InitializeLayout);
            // 
            // cmdGuardarEstado
            // 
            this.cmdGuardarEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdGuardarEstado.Appearance = appearance11;
            this.cmdGuardarEstado.Location = new System.Drawing.Point(434, 4);
            this.cmdGuardarEstado.Name = "cmdGuardarEstado";
            this.cmdGuardarEstado.ShowFocusRect = false;
            this.cmdGuardarEstado.Size = new System.Drawing.Size(36, 24);
            this.cmdGuardarEstado.TabIndex = 57;
            this.toolTip1.SetToolTip(this.cmdGuardarEstado, "Guarda Estado de Compra");
            this.cmdGuardarEstado.Visible = false;
            this.cmdGuardarEstado.Click += new System.EventHandler(this.cmdGuardarEstado_Click);
            // 
            // txtNumeroFactura
            // 
            this.txtNumeroFactura.AlwaysInEditMode = true;
            this.txtNumeroFactura.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroFactura.Location = new System.Drawing.Point(113, 53);
            this.txtNumeroFactura.MaxLength = 12;
            this.txtNumeroFactura.Name = "txtNumeroFactura";
            this.txtNumeroFactura.Size = new System.Drawing.Size(89, 22);
            this.txtNumeroFactura.TabIndex = 54;
            this.txtNumeroFactura.ValueChanged += new System.EventHandler(this.txtNumeroFactura_ValueChanged);
            this.txtNumeroFactura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroFactura_KeyDown);
            // 
            // lblCotiz
            // 
            this.lblCotiz.Location = new System.Drawing.Point(7, 59);
            this.lblCotiz.Name = "lblCotiz";
            this.lblCotiz.Size = new System.Drawing.Size(119, 28);
            this.lblCotiz.TabIndex = 55;
            this.lblCotiz.Text = "Número Cotización:";
            this.lblCotiz.Click += new System.EventHandler(this.lblCotiz_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 101);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel3.TabIndex = 25;
            this.ultraLabel3.Text = "Estado:";
            this.ultraLabel3.Visible = false;
            // 
            // lblEstado1
            // 
            this.lblEstado1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado1.Location = new System.Drawing.Point(187, 32);
            this.lblEstado1.Name = "lblEstado1";
            this.lblEstado1.Size = new System.Drawing.Size(172, 24);
            this.lblEstado1.TabIndex = 24;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNombreProveedor.Location = new System.Drawing.Point(177, 4);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(251, 22);
            this.txtNombreProveedor.TabIndex = 23;
            this.txtNombreProveedor.TabStop = false;
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.AlwaysInEditMode = true;
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtCodigoProveedor.Appearance = appearance10;
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(113, 4);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(60, 22);
            this.txtCodigoProveedor.TabIndex = 19;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            this.txtCodigoProveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProveedor_Validating);
            // 
            // txtNumeroPedido
            // 
            this.txtNumeroPedido.AlwaysInEditMode = true;
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtNumeroPedido.Appearance = appearance5;
            this.txtNumeroPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroPedido.Location = new System.Drawing.Point(113, 28);
            this.txtNumeroPedido.MaxLength = 12;
            this.txtNumeroPedido.Name = "txtNumeroPedido";
            this.txtNumeroPedido.Size = new System.Drawing.Size(60, 22);
            this.txtNumeroPedido.TabIndex = 21;
            this.txtNumeroPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroPedido_KeyDown);
            this.txtNumeroPedido.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumeroPedido_Validating);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel2.TabIndex = 22;
            this.ultraLabel2.Text = "Proveedor:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel1.TabIndex = 20;
            this.ultraLabel1.Text = "Numero Pedido:";
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.chkConseguido);
            this.pRight.Controls.Add(this.txtFechaIngreso);
            this.pRight.Controls.Add(this.ultraLabel7);
            this.pRight.Controls.Add(this.txtFechaPedido);
            this.pRight.Controls.Add(this.txtFechaConfirmado);
            this.pRight.Controls.Add(this.txtFechaRecibido);
            this.pRight.Controls.Add(this.txtFecha);
            this.pRight.Controls.Add(this.ultraLabel8);
            this.pRight.Controls.Add(this.ultraLabel4);
            this.pRight.Controls.Add(this.ultraLabel5);
            this.pRight.Controls.Add(this.ultraLabel6);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight.Location = new System.Drawing.Point(652, 0);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(429, 132);
            this.pRight.TabIndex = 1;
            // 
            // chkConseguido
            // 
            this.chkConseguido.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo));
            this.chkConseguido.Location = new System.Drawing.Point(224, 65);
            this.chkConseguido.Name = "chkConseguido";
            this.chkConseguido.Size = new System.Drawing.Size(193, 20);
            this.chkConseguido.TabIndex = 63;
            this.chkConseguido.Text = "Pedido Conseguido";
            this.chkConseguido.CheckedChanged += new System.EventHandler(this.chkConseguido_CheckedChanged);
            // 
            // txtFechaIngreso
            // 
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaIngreso.Appearance = appearance6;
            this.txtFechaIngreso.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFechaIngreso.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaIngreso.Enabled = false;
            this.txtFechaIngreso.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFechaIngreso.FormatString = "dd/MM/yyyy";
            this.txtFechaIngreso.Location = new System.Drawing.Point(106, 61);
            this.txtFechaIngreso.Name = "txtFechaIngreso";
            this.txtFechaIngreso.ReadOnly = true;
            this.txtFechaIngreso.Size = new System.Drawing.Size(112, 22);
            this.txtFechaIngreso.TabIndex = 62;
            // 
            // ultraLabel7
            // 
            appearance4.FontData.BoldAsString = "True";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(5, 57);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel7.TabIndex = 61;
            this.ultraLabel7.Text = "Fecha Ingreso Probable:";
            // 
            // txtFechaPedido
            // 
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaPedido.Appearance = appearance7;
            this.txtFechaPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFechaPedido.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaPedido.Enabled = false;
            this.txtFechaPedido.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFechaPedido.FormatString = "dd/MM/yyyy";
            this.txtFechaPedido.Location = new System.Drawing.Point(305, 4);
            this.txtFechaPedido.Name = "txtFechaPedido";
            this.txtFechaPedido.ReadOnly = true;
            this.txtFechaPedido.Size = new System.Drawing.Size(112, 22);
            this.txtFechaPedido.TabIndex = 60;
            // 
            // txtFechaConfirmado
            // 
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaConfirmado.Appearance = appearance8;
            this.txtFechaConfirmado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFechaConfirmado.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaConfirmado.Enabled = false;
            this.txtFechaConfirmado.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFechaConfirmado.FormatString = "dd/MM/yyyy";
            this.txtFechaConfirmado.Location = new System.Drawing.Point(106, 32);
            this.txtFechaConfirmado.Name = "txtFechaConfirmado";
            this.txtFechaConfirmado.ReadOnly = true;
            this.txtFechaConfirmado.Size = new System.Drawing.Size(112, 22);
            this.txtFechaConfirmado.TabIndex = 59;
            // 
            // txtFechaRecibido
            // 
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaRecibido.Appearance = appearance12;
            this.txtFechaRecibido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFechaRecibido.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaRecibido.Enabled = false;
            this.txtFechaRecibido.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFechaRecibido.FormatString = "dd/MM/yyyy";
            this.txtFechaRecibido.Location = new System.Drawing.Point(305, 32);
            this.txtFechaRecibido.Name = "txtFechaRecibido";
            this.txtFechaRecibido.ReadOnly = true;
            this.txtFechaRecibido.Size = new System.Drawing.Size(112, 22);
            this.txtFechaRecibido.TabIndex = 58;
            // 
            // txtFecha
            // 
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFecha.Appearance = appearance13;
            this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFecha.Enabled = false;
            this.txtFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFecha.FormatString = "dd/MM/yyyy";
            this.txtFecha.Location = new System.Drawing.Point(106, 4);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(112, 22);
            this.txtFecha.TabIndex = 57;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(220, 36);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel8.TabIndex = 56;
            this.ultraLabel8.Text = "Fecha Recibido:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(5, 36);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(108, 16);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "Fecha Confirmado:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(220, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel5.TabIndex = 54;
            this.ultraLabel5.Text = "Fecha Pedido:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(5, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(108, 16);
            this.ultraLabel6.TabIndex = 53;
            this.ultraLabel6.Text = "Fecha Creación:";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Archivos Excel|*.xls";
            // 
            // cPedidoCambiarEstado1
            // 
            this.cPedidoCambiarEstado1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPedidoCambiarEstado1.Location = new System.Drawing.Point(6, 79);
            this.cPedidoCambiarEstado1.Name = "cPedidoCambiarEstado1";
            this.cPedidoCambiarEstado1.Size = new System.Drawing.Size(551, 50);
            this.cPedidoCambiarEstado1.TabIndex = 62;
            this.cPedidoCambiarEstado1.OnPedidoCambioEstado += new System.EventHandler(this.cPedidoCambiarEstado1_OnPedidoCambioEstado);
            this.cPedidoCambiarEstado1.Load += new System.EventHandler(this.cPedidoCambiarEstado1_Load);
            // 
            // cPedido_Header
            // 
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.pFill);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cPedido_Header";
            this.Size = new System.Drawing.Size(1081, 132);
            this.pFill.ResumeLayout(false);
            this.pFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).EndInit();
            this.pRight.ResumeLayout(false);
            this.pRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConseguido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaConfirmado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaRecibido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// F2 opens the code search dialog and copies the chosen code on OK; Return moves focus to
        /// the order number, which makes the supplier field run its Validating handler.
        /// </summary>
        private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Busqueda.frmBusquedaCodigo frmSelecProveedor = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(pscConnection, null, 4, sUser);
                if (frmSelecProveedor.ShowDialog(this.ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtCodigoProveedor.Text = frmSelecProveedor.Codigo;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here whatever the user chose.
                frmSelecProveedor.Dispose();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Colocamos el foco en el campo de numero pedido
                this.txtNumeroPedido.Focus();
            }
        }

        /// <summary>
        /// Runs when focus leaves the supplier field. An empty or unknown code disables the order
        /// number and raises BadUsage; a known one loads the supplier row and shows its name.
        /// e.Cancel is never set, so focus can leave even with a bad code.
        /// </summary>
        private void txtCodigoProveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.txtCodigoProveedor.Text != "")
            {
                if (new Galnelin.Core.Proveedor(pscConnection).IsValid(this.txtCodigoProveedor.Text))
                {
                    PgSqlDataAdapter daProveedor = new PgSqlDataAdapter("SELECT * FROM proveedores WHERE codigoproveedor = :value",pscConnection);
                    daProveedor.SelectCommand.Parameters.Add("value", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
                    // Emptying the table first makes Rows[0] this supplier rather than a row left
                    // from an earlier lookup.
                    this.dsCompraProForma1.proveedores.Clear();
                    daProveedor.Fill(dsCompraProForma1,"proveedores");
                    // Reads nombre from the first row returned; the row is expected because
                    // IsValid accepted the code just before.
                    this.txtNombreProveedor.Text = (string)dsCompraProForma1.proveedores.Rows[0]["nombre"];
                    // The order number can be typed only after a valid supplier, since both make
                    // up the order key.
                    this.txtNumeroPedido.Enabled = true;

                }
                else
                {
                    this.txtNumeroPedido.Enabled = false;
                    OnBadUsage(1, "Debe ingresar un codigo de proveedor valido.");
                }
            }
            else
            {
                this.txtNumeroPedido.Enabled = false;
                OnBadUsage(1, "Debe ingresar un codigo de proveedor.");
            }
        }

        private void txtNumeroPedido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtNumeroFactura.Focus();
            }
        }

        /// <summary>
        /// Runs when focus leaves the order field. An empty number only raises BadUsage; an order
        /// not found for this supplier shows an error and sets e.Cancel, which keeps focus in the
        /// field; a found order is loaded.
        /// </summary>
        private void txtNumeroPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The child control is emptied first, so it never shows data from a previous order
            // even when this lookup fails.
            cPedidoCambiarEstado1.Limpiar();
            if (this.txtNumeroPedido.Text != "")
            {
                Galnelin.Core.Pedido pedido = new Galnelin.Core.Pedido(pscConnection);
                if (pedido.IsValid(txtCodigoProveedor.Text, txtNumeroPedido.Text))
                {
                    pedido.RecuperarRegistro(this.txtCodigoProveedor.Text, this.txtNumeroPedido.Text);
                    // Set before chkConseguido is changed so that its CheckedChanged handler skips
                    // the authorization prompt and database update; LoadPedido sets it back to
                    // false at its end.
                    EstaEnLoad = true;
                    cPedidoCambiarEstado1.CargarDatos(this.txtNumeroPedido.Text, this.txtCodigoProveedor.Text, UsuarioLogueado);
                    // Shows the stored conseguido flag; with EstaEnLoad true this change is not
                    // written back.
                    chkConseguido.Checked = pedido.bConseguido;
                    this.LoadPedido();
                    
                }
                else
                {
                    AlertasSistema.Error("No se ha encontrado el pedido con el numero ingresado.");
                    e.Cancel = true;
                }
            }
            else
            {
                OnBadUsage(1, "Debe ingresar un pedido.");
            }
        }
        /// <summary>
        /// Metodo para cargar los datos del petido al control.
        /// </summary>
        private void LoadPedido() 
        {
            // Loads the order row by both keys, order number and supplier code.
            PgSqlDataAdapter daPedido = new PgSqlDataAdapter("SELECT * FROM pedidos WHERE numeropedido = :numeropedido AND codigoproveedor = :codigoproveedor;", pscConnection);
            daPedido.SelectCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = this.txtNumeroPedido.Text;
            daPedido.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
            daPedido.Fill(this.dsCompraProForma1, "pedidos");
            // Rows[0] is taken as this order; pedidos is not emptied here, only Clear empties it
            // together with the rest of the DataSet.
            dsCompraProForma.pedidosRow row = (dsCompraProForma.pedidosRow)this.dsCompraProForma1.pedidos.Rows[0];
            // A null prefactura is shown as an empty invoice field.
            this.txtNumeroFactura.Text = row.IsprefacturaNull() ? "" : row.prefactura;
            this.txtFecha.Value = row.fecha;
            this.txtFechaConfirmado.Value = row.fechaconfirmado;
            this.txtFechaPedido.Value = row.fechapedido;
            this.txtFechaRecibido.Value = row.fechaingresado;
            this.txtFechaIngreso.Value = row.pfechaingreso;
            // Both key fields are locked once an order is loaded; Clear enables them again.
            this.txtCodigoProveedor.Enabled = false;
            this.txtNumeroPedido.Enabled = false;

            //Obtenemos los estados de los pedidos
            this.dsCompraProForma1.pedidos_tipos.Clear();
            // Status types are listed in the order of their orden column, which is the order the
            // combo shows them.
            string query = @"select tipo, descripcion
                            from public.pedidos_tipos ti
                            order by ti.orden";
            PgSqlDataAdapter daPedidoEstado = new PgSqlDataAdapter(query, pscConnection);
            daPedidoEstado.Fill(this.dsCompraProForma1.pedidos_tipos);

            // Binds the combo straight to the refilled table, replacing the designer binding
            // through DataSource plus DataMember, and sets the members again for that binding.
            this.lblEstado.DataSource = this.dsCompraProForma1.pedidos_tipos;
            this.lblEstado.ValueMember = "tipo";
            this.lblEstado.DisplayMember = "descripcion";
            // Selects the combo row whose tipo equals the order's estado.
            this.lblEstado.Value = row.estado;
            
            // PedidoLoaded handlers run while EstaEnLoad is still true, so they can set
            // chkConseguido without writing it to the database.
            OnPedidoLoaded();
            EstaEnLoad = false;
        }

        private void txtNumeroFactura_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                OnEdicionFinalizada();
            }
        }

        /// <summary>
        /// Resets the control for a new order: empties the texts, enables both keys, unchecks the
        /// box, empties every DataSet table and the child control, and puts focus on the supplier
        /// code.
        /// </summary>
        public void Clear()
        {
            this.txtNumeroFactura.Text = this.lblEstado.Text = this.txtNombreProveedor.Text = this.txtCodigoProveedor.Text = this.txtNumeroPedido.Text = "";
            this.txtNumeroPedido.Enabled = this.txtCodigoProveedor.Enabled =  true;
            this.chkConseguido.Checked = false;
            this.dsCompraProForma1.Clear();
            this.cPedidoCambiarEstado1.Limpiar();
            this.txtCodigoProveedor.Focus();
        }

        #endregion



        /// <summary>
        /// Last status text saved through cmdGuardarEstado_Click; answering No restores it, and it
        /// is null until the first save.
        /// </summary>
        private string sEstadoAnterior;
        /// <summary>
        /// Saves the combo's status after a Yes/No question whose default is No. Yes needs
        /// UsuarioLogueado and calls ft_actualiza_estado_de_pedido with the status value, the
        /// employee code and the trimmed keys; No puts back the last saved text. Only
        /// PgSqlException is caught and shown.
        /// </summary>
        private void cmdGuardarEstado_Click(object sender, EventArgs e)
        {
            if (this.lblEstado.Text != "")
            {
                DialogResult result = MessageBox.Show("Desea guardar el estado de este pedido?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                try
                {
                    switch (result)
                    {
                        case DialogResult.Yes:
                            if (this.UsuarioLogueado == null) 
                            {
                                CajaDialogo.Error("No se a Asignado el Usuario Logueado al Control: cPedido_Header");
                                return;
                            }
                            // The parameters are bound by name, so adding them in another order
                            // than they appear in the SQL is harmless.
                            string sql = @"select * from public.ft_actualiza_estado_de_pedido (
                                                                                            :p_estado,
                                                                                            :p_codigo_emp,
                                                                                            :p_numeropedido,
                                                                                            :p_codigoproveedor);";
                            PgSqlCommand cmd = new PgSqlCommand(sql, pscConnection);
                            cmd.Parameters.Add("p_numeropedido", PgSqlType.VarChar).Value = this.txtNumeroPedido.Text.Trim();
                            cmd.Parameters.Add("p_codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text.Trim();
                            // Passes the combo's Value, the tipo, not the shown description.
                            cmd.Parameters.Add("p_estado", PgSqlType.Char).Value = this.lblEstado.Value;
                            cmd.Parameters.Add("p_codigo_emp", PgSqlType.VarChar).Value = this.UsuarioLogueado.CodigoEmpleado;
                            cmd.ExecuteNonQuery();
                            sEstadoAnterior = this.lblEstado.Text;
                            MessageBox.Show("Estado pedido modificado a: " + this.lblEstado.Text);
                            break;
                        case DialogResult.No:
                            this.lblEstado.Text = sEstadoAnterior;
                            break;
                    }
                }
                catch (PgSqlException ex)
                {
                    MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
                }
            }
            else 
            {
                MessageBox.Show("Campo Estado esta vacio!!");
                lblEstado.Focus();
            }       
        }

        private void lblEstado_RowSelected(object sender, RowSelectedEventArgs e)
        {
            this.cmdGuardarEstado.Enabled = true;
        }

        /// <summary>
        /// User string passed to the supplier search dialog opened with F2.
        /// </summary>
        public string User
        {
            get
            {
                return sUser;
            }
            set
            {
                sUser = value;
            }
        }

        /// <summary>
        /// Setting the connection also hands it to the child control, so both work on the same
        /// PostgreSQL connection.
        /// </summary>
        public PgSqlConnection Connection
        {
            get
            {
                return pscConnection;
            }
            set
            {
                pscConnection = value;
                this.cPedidoCambiarEstado1.psConnection = value;
            }
        }

        /// <summary>
        /// Logged-in user; needed by the status save, which refuses to run without it, by the child
        /// control's CargarDatos and by the password check for conseguido.
        /// </summary>
        public UsersLogin UsuarioLogueado;
        private string sUser;
        /// <summary>
        /// CodigoProveedor, NumeroPedido and NumeroFactura read the current text of their fields,
        /// not the loaded DataSet row.
        /// </summary>
        public string CodigoProveedor
        {
            get
            {
                return this.txtCodigoProveedor.Text;
            }
        }
        public string NumeroPedido
        {
            get
            {
                return this.txtNumeroPedido.Text;
            }
        }
        public string NumeroFactura 
        {
            get
            {
                return this.txtNumeroFactura.Text;
            }
        }
        /// <summary>
        /// Replaces only the field used by later loads; controls bound in InitializeComponent keep
        /// the instance they got, while LoadPedido and the export rebind the combo and the grid to
        /// tables of the new one.
        /// </summary>
        public dsCompraProForma DsCompraProForma
        {
            set
            {
                this.dsCompraProForma1 = value;
            }
        }
        private PgSqlConnection pscConnection;

        /// <summary>
        /// Writes the conseguido flag only when both keys have a value and no load is running. The
        /// user must confirm and then pass the password form; answering No or cancelling the form
        /// returns before any database work.
        /// </summary>
        private void chkConseguido_CheckedChanged(object sender, EventArgs e)
        {
            if (this.txtCodigoProveedor.Value != DBNull.Value &&  this.txtCodigoProveedor.Value != null &&  this.txtNumeroPedido.Value != DBNull.Value && this.txtNumeroPedido.Value != null && !EstaEnLoad)
            {
                if (AlertasSistema.Question("Para marcar como Conseguido el Pedido debe ingresar Autorización. Desea ingresarla?") == DialogResult.Yes)
                {
                    frmValidacionContraseniaUsuario frm = new frmValidacionContraseniaUsuario(this.pscConnection,this.UsuarioLogueado);
                    if (frm.ShowDialog() != DialogResult.OK)
	                {
		                return;
	                }
                }
                else 
                {
                    return;
                }

                // The update runs inside a transaction on the control's connection; it is
                // committed on success and rolled back on any exception, which is then shown as an
                // error.
                PgSqlTransaction transaccion = this.pscConnection.BeginTransaction();

                try
                {
                    string sSql = @"update public.pedidos
                                              set conseguido = :conseguido
                                           where numeropedido = :numeropedido and codigoproveedor = :codigoproveedor";
                    PgSqlCommand cmd = new PgSqlCommand(sSql,this.pscConnection);
                    cmd.Parameters.Add("codigoproveedor",PgSqlType.VarChar).Value = this.txtCodigoProveedor.Value;
                    cmd.Parameters.Add("numeropedido",PgSqlType.VarChar).Value = this.txtNumeroPedido.Value;
                    // The current Checked value is written, so unchecking stores false just as
                    // checking stores true.
                    cmd.Parameters.Add("conseguido",PgSqlType.Boolean).Value = this.chkConseguido.Checked;
                    cmd.ExecuteNonQuery();
                    transaccion.Commit();
                }
                catch (Exception ex)
                {
                    transaccion.Rollback();
                    AlertasSistema.Error("Error al salvar en base de datos...." + ex.Message);
                }
            }
        }

        #region --FUNCIONES PARA LA EXPORTACION DEL PEDIDO A EXCEL
        /// <summary>
        /// --CONTROLADOR: PARA EXPORTAR EL PEDIDO BASADO EN UN QUERY HARDCODEADO---
        /// Exporta el detalle de un pedido a excel en un formato predeterminado
        /// </summary>
        /// <param name="sender">Quien lo envia</param>
        /// <param name="e">Eventos</param>
        private void cmdExportarPedidosBasadoEnQuery_Click(object sender, EventArgs e)
        {
            // Exports the loaded order's detail lines to an Excel file. Supplier code and order
            // number must both have a value; if Pedido does not recover the order, the method ends
            // with no message.
            if (this.txtCodigoProveedor.Value != null && this.txtCodigoProveedor.Value != DBNull.Value)
            {
                if (this.txtNumeroPedido.Value != null && this.txtNumeroPedido.Value != DBNull.Value)
                {
                    Galnelin.Core.Pedido pedido = new Galnelin.Core.Pedido(this.pscConnection);
                    pedido.RecuperarRegistro(this.txtCodigoProveedor.Value.ToString(), this.txtNumeroPedido.Value.ToString());
                    if (pedido.Recuperado)
                    {
                        // LEFT JOINs keep detail lines whose product or subclass is missing, with
                        // a null tariff code and description. Total is computed in SQL, for
                        // example 3 units at 12.50 give 37.50, and columna is an empty column in
                        // the sheet. Rows are sorted by OEM.
                        PgSqlCommand comando = new PgSqlCommand(@"SELECT                                                                 
                                                S.CODIGO_ARANCELARIO as Arancel,                                                                                                                                                                                                            
                                                D.OEM as NumeroParte,                                                                                                                                                                                                           
                                                S.DESCRIPCION AS Descripcion,                                                                                                                                                                                                           
                                                D.marca AS MARCA,                                                                                                                                                                                                            
                                                D.CANTIDAD,                                                                                                                                                                                                     
                                                D.PRECIO as Precio,                                                                                                                                                                                                            
                                                d.precio * d.cantidad as Total,                                                                                                                                                                                                                                          
                                                d.paisorigenid as Origen,                                                                                                                                                                                                           
                                                '' as columna,                                                                
                                                D.CODIGOPRODUCTO as CodigoGALNELIN,                                                                                                                                                                                                            
                                                D.DESCRIPCION as Aplicacion                                                                                                                                                                                                       
                                        FROM PEDIDOSDETALLE D LEFT JOIN PRODUCTO P ON D.CODIGOPRODUCTO = P.CODIGOPRODUCTO                                                                                                                                                                                                                                
                                            LEFT JOIN SUBCLASE S ON (                                                                                                                                                                                                                                
                                            S.CODIGOFAMILIA = P.CODIGOFAMILIA AND                                                                                                                                                                                                                                 
                                            S.CODIGOCATEGORIA = P.CODIGOCATEGORIA AND                                                                                                                                                                                                                                 
                                            S.CODIGOCLASE = P.CODIGOCLASE AND                                                                                                                                                                                                                                
                                            S.CODIGOSUBCLASE = P.CODIGOSUBCLASE)                                                                                                                                                                                                   
                                        WHERE D.CODIGOPROVEEDOR = :codigoproveedor AND D.NUMEROPEDIDO = :numeropedido
                                        ORDER BY D.OEM            ", this.pscConnection);
                        comando.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = this.txtCodigoProveedor.Value;
                        comando.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = this.txtNumeroPedido.Value;

                        // Emptying the table first keeps a second export from adding the previous
                        // order's lines.
                        this.dsCompraProForma1.tabla_exportador_pedido.Clear();
                        PgSqlDataAdapter adaptadorDataReportes = new PgSqlDataAdapter(comando);
                        adaptadorDataReportes.Fill(this.dsCompraProForma1.tabla_exportador_pedido);

                        if (this.dsCompraProForma1.tabla_exportador_pedido.Rows.Count > 0)
                        {
                            #region ---SI LA TABLA SI TIENE INFORMACION Y NO ESTA VACIA---
                            // Binding the hidden grid to the export table gives the exporter
                            // exactly the query's columns and rows.
                            this.grdDetalle.DataSource = dsCompraProForma1.tabla_exportador_pedido;
                            if (this.grdDetalle.Rows.Count > 0)
                            {
                                #region --SI LA CONSULTA SI TIENE DATOS EN LA TABLA---
                                // For order P-100 and supplier ABC the suggested name is "Detalle
                                // de Pedido P-100  Proveedor ABC", with two spaces before
                                // Proveedor; the dialog's filter offers *.xls.
                                this.saveFileDialog1.FileName = "Detalle de Pedido " + pedido.NumeroPedido +"  Proveedor " + pedido.CodigoProveedor;
                                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                                {
                                    this.ultraGridExcelExporter1.Export(this.grdDetalle, this.saveFileDialog1.FileName);

                                    if (CajaDialogo.Question("¿Desea abrir el archivo exportado?").Equals(System.Windows.Forms.DialogResult.Yes))
                                    {
                                        // Starts the saved file by its path; this runs only after
                                        // the user answers Yes.
                                        System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                                        proceso.StartInfo.FileName = this.saveFileDialog1.FileName;
                                        proceso.Start();
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                CajaDialogo.Error("No se encontro detalle en la cuadricula");
                                return;
                            }
                            #endregion
                        }
                        else
                        {
                            CajaDialogo.Error("El pedido no contiene ningun detalle que exportar.");
                            return;
                        }
                    }
                }
                else
                {
                    // Shown when the order number is empty, even though the text speaks of the
                    // supplier number.
                    CajaDialogo.Error("Debe ingresar el numero de proveedor.");
                    return;
                }
            }
            else
            {
                CajaDialogo.Error("Debe ingresar el codigo de proveedor.");
            }
        }

        /// <summary>
        /// This and the next empty handlers are subscribed in InitializeComponent; removing one
        /// also means removing its subscription there, or the designer code no longer compiles.
        /// </summary>
        private void pFill_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cPedidoCambiarEstado1_Load(object sender, EventArgs e)
        {

        }

        private void lblEstado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void txtNumeroFactura_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblCotiz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes on the child's status-change event with this control as sender, so subscribers
        /// get the header rather than the inner control.
        /// </summary>
        private void cPedidoCambiarEstado1_OnPedidoCambioEstado(object sender, EventArgs e)
        {
            if(OnPedidoCambioEstado != null) 
            {
                OnPedidoCambioEstado(this,new EventArgs());
            }
        }

        public event EventHandler OnPedidoCambioEstado;

        #endregion

        /// <summary>
        /// True from just before the child control loads until LoadPedido finishes; while true,
        /// chkConseguido changes are not written to the database. It is public, so the host can set
        /// it as well.
        /// </summary>
        public bool EstaEnLoad;
        
    }
}
