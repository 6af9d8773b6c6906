/*
 * A Windows Forms strip for adding the current product to a supplier's open purchase order. The
 * host supplies the connection, product code, product data set and employee code through
 * properties, and the user presses Enter to move from supplier code to order, OEM, quantity,
 * price, brand, country of origin and the order button. Leaving the supplier field checks the
 * supplier and fills the OEM list. Entering the order combo loads that supplier's orders and the
 * country and brand lists. The order button opens a confirmation dialog and, on Yes, calls
 * funciones.sp_agregar_producto_a_pedido_v5 once per row of the dialog's detail grid in one
 * transaction, then resets the inputs and raises PedidoRealizado; a separate button marks the
 * product for disabling through another stored function.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Globalization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galnelin.Bodega.V2.Compra.DataSets;
using Devart.Data.PostgreSql;
using System.Data.Common;
namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public class cConsulta_Pedido : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxPedidos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxOem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton cmdPedido;
        private System.Windows.Forms.ImageList ilImages;
        /// <summary>
        /// Product data set supplied by the host through DsConsultaCompra; the order button and the
        /// price field read the first row of its producto table.
        /// </summary>
        private dsConsultaCompra dsConsultaCompra1;
        /// <summary>
        /// Backs the order combo (pedidos table) and the brand and country combos (marcas and
        /// paises_origen tables).
        /// </summary>
        private dsCompraProForma dsCompraProForma1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrecio;
        private Infragistics.Win.Misc.UltraButton cmdInhabilitarProducto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMarca;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbPaisOrigen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReemplazo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPedidoMultiple;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chVerificado;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Every query in this control runs on this connection, so it must be set before the user
        /// interacts with any field.
        /// </summary>
        private PgSqlConnection pscConnection;
        private string sSucursal;
        /// <summary>
        /// Product the strip orders for; it is the fallback source of code, OEM, description and
        /// cost when the producto table of dsConsultaCompra1 has no row.
        /// </summary>
        private string sCodigoProducto;
        private string sOem;
        private string sUser;
        private Core.Sucursal soSucursal;
        /// <summary>
        /// Sent unchanged to the stored function as actualizar_costo_producto for every detail row
        /// of an order.
        /// </summary>
        private bool bActualizarCostos;

        /// <summary>
        /// F7 pressed while the strip itself has focus raises PulsarF7; PedidoRealizado fires after
        /// a successful order commit, and ProductoMarcadoParaInhabilitacion fires after the disable
        /// mark is committed.
        /// </summary>
        public delegate void EventoTeclaF7();
        public event EventoTeclaF7 PulsarF7;
        public event PedidoRealizadoHandler PedidoRealizado;
        public event EventHandler verificadorPedidos;
        public event EventHandler ProductoMarcadoParaInhabilitacion;
        /// <summary>
        /// Employee code checked by validadorUsuarioVerificador; when it does not pass, orders are
        /// saved with p_verificado false.
        /// </summary>
        public string codigoempleado { get; set; }
        protected virtual void OnProductoMarcadoParaInhabilitacion()
        {
            if (ProductoMarcadoParaInhabilitacion != null)
            {
                ProductoMarcadoParaInhabilitacion(this, EventArgs.Empty);
            }
        } 
        public delegate void PedidoRealizadoHandler();
        protected virtual void OnPedidoRealizado()
        {
            if (PedidoRealizado != null)
                PedidoRealizado();
        } 
        protected virtual void OnPulsarF7()
        {
            if (PulsarF7 != null)
                PulsarF7();
        }
        // CONSTRUCTOR
        public cConsulta_Pedido()
        {
            InitializeComponent();
        }    

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechapedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaconfirmado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingresado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prefactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pfechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidospedidosdetalle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidospedidosdetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciopedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ingresado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigenid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadcuadre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocuadre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cConsulta_Pedido));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origenid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecorto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            this.panel1 = new System.Windows.Forms.Panel();
            this.chVerificado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPedidoMultiple = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkReemplazo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdInhabilitarProducto = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxPedidos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsCompraProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxOem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdPedido = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrecio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbPaisOrigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chVerificado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidoMultiple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReemplazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chVerificado);
            this.panel1.Controls.Add(this.chkPedidoMultiple);
            this.panel1.Controls.Add(this.chkReemplazo);
            this.panel1.Controls.Add(this.cmdInhabilitarProducto);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(966, 20);
            this.panel1.TabIndex = 0;
            // 
            // chVerificado
            // 
            this.chVerificado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.FontData.SizeInPoints = 10F;
            this.chVerificado.Appearance = appearance1;
            this.chVerificado.AutoSize = true;
            this.chVerificado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.chVerificado.CheckedAppearance = appearance2;
            this.chVerificado.Location = new System.Drawing.Point(242, -1);
            this.chVerificado.Name = "chVerificado";
            this.chVerificado.Size = new System.Drawing.Size(120, 21);
            this.chVerificado.TabIndex = 13;
            this.chVerificado.Text = "Verificado [ F6 ]";
            this.chVerificado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // chkPedidoMultiple
            // 
            this.chkPedidoMultiple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.FontData.SizeInPoints = 10F;
            this.chkPedidoMultiple.Appearance = appearance3;
            this.chkPedidoMultiple.AutoSize = true;
            this.chkPedidoMultiple.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.chkPedidoMultiple.CheckedAppearance = appearance4;
            this.chkPedidoMultiple.Location = new System.Drawing.Point(645, -2);
            this.chkPedidoMultiple.Name = "chkPedidoMultiple";
            this.chkPedidoMultiple.Size = new System.Drawing.Size(161, 21);
            this.chkPedidoMultiple.TabIndex = 12;
            this.chkPedidoMultiple.Text = "Pedido MultiProv [ F5 ]";
            this.chkPedidoMultiple.CheckedChanged += new System.EventHandler(this.chkPedidoMultiple_CheckedChanged);
            this.chkPedidoMultiple.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // chkReemplazo
            // 
            this.chkReemplazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.FontData.SizeInPoints = 10F;
            this.chkReemplazo.Appearance = appearance5;
            this.chkReemplazo.AutoSize = true;
            this.chkReemplazo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            appearance6.BackColor = System.Drawing.Color.SkyBlue;
            this.chkReemplazo.CheckedAppearance = appearance6;
            this.chkReemplazo.Location = new System.Drawing.Point(817, -2);
            this.chkReemplazo.Name = "chkReemplazo";
            this.chkReemplazo.Size = new System.Drawing.Size(146, 21);
            this.chkReemplazo.TabIndex = 11;
            this.chkReemplazo.Text = "Es Reemplazo [ F1 ]";
            this.chkReemplazo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // cmdInhabilitarProducto
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = global::Galnelin.Bodega.Properties.Resources.delete1;
            this.cmdInhabilitarProducto.Appearance = appearance7;
            this.cmdInhabilitarProducto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInhabilitarProducto.ImageSize = new System.Drawing.Size(12, 12);
            this.cmdInhabilitarProducto.Location = new System.Drawing.Point(3, -1);
            this.cmdInhabilitarProducto.Name = "cmdInhabilitarProducto";
            this.cmdInhabilitarProducto.Size = new System.Drawing.Size(160, 22);
            this.cmdInhabilitarProducto.TabIndex = 10;
            this.cmdInhabilitarProducto.Text = "Marcar para Inhabilitar";
            this.cmdInhabilitarProducto.Visible = false;
            this.cmdInhabilitarProducto.Click += new System.EventHandler(this.cmdInhabilitarProducto_Click);
            this.cmdInhabilitarProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance8.FontData.BoldAsString = "True";
            appearance8.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(966, 20);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Realizar Pedido";
            this.ultraLabel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(-11, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(81, 24);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Proveedor:";
            this.ultraLabel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.LightGray;
            this.txtCodigoProveedor.Appearance = appearance10;
            this.txtCodigoProveedor.BackColor = System.Drawing.Color.LightGray;
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(76, 21);
            this.txtCodigoProveedor.MaxLength = 10;
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(43, 22);
            this.txtCodigoProveedor.TabIndex = 0;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown_1);
            this.txtCodigoProveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProveedor_Validating);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Location = new System.Drawing.Point(116, 21);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(46, 24);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Pedido:";
            this.ultraLabel3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // cbxPedidos
            // 
            this.cbxPedidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.LightGray;
            this.cbxPedidos.Appearance = appearance12;
            this.cbxPedidos.CheckedListSettings.CheckStateMember = "";
            this.cbxPedidos.DataMember = "pedidos";
            this.cbxPedidos.DataSource = this.dsCompraProForma1;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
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
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn25.Header.VisiblePosition = 14;
            ultraGridColumn26.Header.VisiblePosition = 15;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.cbxPedidos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cbxPedidos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cbxPedidos.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxPedidos.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxPedidos.Location = new System.Drawing.Point(162, 21);
            this.cbxPedidos.Name = "cbxPedidos";
            this.cbxPedidos.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxPedidos.Size = new System.Drawing.Size(52, 23);
            this.cbxPedidos.TabIndex = 1;
            this.cbxPedidos.Enter += new System.EventHandler(this.cbxPedidos_Enter);
            this.cbxPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPedidos_KeyDown_1);
            // 
            // dsCompraProForma1
            // 
            this.dsCompraProForma1.DataSetName = "dsCompraProForma";
            this.dsCompraProForma1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance13;
            this.ultraLabel4.Location = new System.Drawing.Point(208, 21);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(38, 24);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "OEM:";
            this.ultraLabel4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // cbxOem
            // 
            this.cbxOem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxOem.DropDownListWidth = 200;
            this.cbxOem.Location = new System.Drawing.Point(248, 21);
            this.cbxOem.Name = "cbxOem";
            this.cbxOem.Size = new System.Drawing.Size(92, 22);
            this.cbxOem.TabIndex = 2;
            this.cbxOem.Enter += new System.EventHandler(this.cbxOem_Enter);
            this.cbxOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxOem_KeyDown_1);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance14;
            this.ultraLabel5.Location = new System.Drawing.Point(337, 21);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Cantidad:";
            this.ultraLabel5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // txtCantidad
            // 
            this.txtCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.Color.LightGray;
            this.txtCantidad.Appearance = appearance15;
            this.txtCantidad.BackColor = System.Drawing.Color.LightGray;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCantidad.FormatString = "#,##0";
            this.txtCantidad.Location = new System.Drawing.Point(395, 21);
            this.txtCantidad.MinValue = 0;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(53, 22);
            this.txtCantidad.TabIndex = 3;
            this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown_1);
            // 
            // cmdPedido
            // 
            this.cmdPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.Image = resources.GetObject("appearance9.Image");
            this.cmdPedido.Appearance = appearance16;
            this.cmdPedido.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.cmdPedido.ImageList = this.ilImages;
            this.cmdPedido.Location = new System.Drawing.Point(847, 21);
            this.cmdPedido.Name = "cmdPedido";
            this.cmdPedido.Size = new System.Drawing.Size(116, 23);
            this.cmdPedido.TabIndex = 4;
            this.cmdPedido.Text = "Realizar Pedido";
            this.cmdPedido.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdPedido.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPedido.Click += new System.EventHandler(this.cmdPedido_Click);
            this.cmdPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            // 
            // dsConsultaCompra1
            // 
            this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
            this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance17;
            this.ultraLabel6.Location = new System.Drawing.Point(442, 21);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(46, 24);
            this.ultraLabel6.TabIndex = 8;
            this.ultraLabel6.Text = "Precio:";
            this.ultraLabel6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // txtPrecio
            // 
            this.txtPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPrecio.FormatString = "#,##0.0000";
            this.txtPrecio.Location = new System.Drawing.Point(489, 21);
            this.txtPrecio.MinValue = 0;
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPrecio.Size = new System.Drawing.Size(80, 22);
            this.txtPrecio.TabIndex = 9;
            this.txtPrecio.Enter += new System.EventHandler(this.txtPrecio_Enter);
            this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown_1);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance18;
            this.ultraLabel7.Location = new System.Drawing.Point(700, 21);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(43, 24);
            this.ultraLabel7.TabIndex = 11;
            this.ultraLabel7.Text = "Pais Origen:";
            this.ultraLabel7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance19;
            this.ultraLabel8.Location = new System.Drawing.Point(559, 21);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(49, 24);
            this.ultraLabel8.TabIndex = 12;
            this.ultraLabel8.Text = "Marca:";
            this.ultraLabel8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chVerificado_KeyDown);
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbMarca.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn27.Header.Caption = "Marca";
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Width = 350;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn27});
            this.cmbMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbMarca.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.cmbMarca.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.Location = new System.Drawing.Point(609, 21);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarca.Size = new System.Drawing.Size(92, 23);
            this.cmbMarca.TabIndex = 14;
            this.cmbMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarca_KeyDown_1);
            // 
            // cmbPaisOrigen
            // 
            this.cmbPaisOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPaisOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbPaisOrigen.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.Caption = "Pais de Origen";
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn30.Width = 350;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            this.cmbPaisOrigen.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbPaisOrigen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.cmbPaisOrigen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbPaisOrigen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbPaisOrigen.Location = new System.Drawing.Point(746, 21);
            this.cmbPaisOrigen.Name = "cmbPaisOrigen";
            this.cmbPaisOrigen.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbPaisOrigen.Size = new System.Drawing.Size(98, 23);
            this.cmbPaisOrigen.TabIndex = 13;
            this.cmbPaisOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPaisOrigen_KeyDown_1);
            // 
            // cConsulta_Pedido
            // 
            this.Controls.Add(this.cmdPedido);
            this.Controls.Add(this.cmbPaisOrigen);
            this.Controls.Add(this.cmbMarca);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.txtCodigoProveedor);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.cbxOem);
            this.Controls.Add(this.cbxPedidos);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPrecio);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ultraLabel5);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cConsulta_Pedido";
            this.Size = new System.Drawing.Size(966, 50);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cConsulta_Pedido_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chVerificado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidoMultiple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReemplazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // PROPIEDADES
        public string CodigoProducto {
            // Each assignment first hides the disable button. The product is looked up only when
            // the code is non-empty and Connection was already set. A found, unmarked product
            // shows the button enabled; a found, already-marked product shows it disabled; an
            // unknown code leaves it hidden. Set Connection before this property, or the lookup is
            // skipped.
            set {
                sCodigoProducto = value;
                cmdInhabilitarProducto.Enabled = cmdInhabilitarProducto.Visible = false;
                if (sCodigoProducto != null &&
                    sCodigoProducto != "" &&
                    pscConnection != null) {
                    
                    Core.Producto pro = new Core.Producto(pscConnection);
                    pro.RecuperarRegistro(sCodigoProducto.Trim());
                    if (pro.Recuperado) {
                        if (!pro.Marcado_para_Inhabilitar) {
                            cmdInhabilitarProducto.Enabled = cmdInhabilitarProducto.Visible = true;
                        } else {
                            PintarProductoMarcadoParaInhabilitacion();
                        }
                    }
                }
            }
        }
        public string User
        {
            set
            {
                sUser = value;
            }
        }
        /// <summary>
        /// The field set here is overwritten in cmdPedido_Click with the product's OEM whenever
        /// that lookup succeeds. It is then used for any detail row whose OEM cell is empty.
        /// </summary>
        public string Oem
        {
            set
            {
                sOem = value;
            }
        }
        public string Sucursal
        {
            set
            {
                sSucursal = value;
            }
        }
        public PgSqlConnection Connection
        {
            set
            {
                this.pscConnection = value;
            }
        }

        /// <summary>
        /// Replaces the designer-created data set, so later reads of producto.Rows[0] see the
        /// host's data.
        /// </summary>
        public dsConsultaCompra DsConsultaCompra
        {
            set
            {
                this.dsConsultaCompra1 = value;
            }
        }

        public bool ActualizarCostos
        {
            get
            {
                return this.bActualizarCostos;
            }
            set
            {
                this.bActualizarCostos = value;
            }
        }

        /// <summary>
        /// Both tables are cleared first, so repeated calls replace the lists instead of appending
        /// duplicate rows.
        /// </summary>
        public void CargarCombos_Pais_Marcas()
        {
            dsCompraProForma1.paises_origen.Clear();
            dsCompraProForma1.marcas.Clear();
            string sql = @"select origenid,
	                               nombrecorto,
                                   descripcion
                            from public.productopaisorigen
                            order by origenid";
            PgSqlDataAdapter da = new PgSqlDataAdapter(sql, this.pscConnection);
            da.Fill(dsCompraProForma1.paises_origen);
            cmbPaisOrigen.DataSource = dsCompraProForma1.paises_origen;
            // Display and value are both the description column, so the country combo's Value is
            // the description text; the order call sends cmbPaisOrigen.Text in either case.
            cmbPaisOrigen.DisplayMember = this.dsCompraProForma1.paises_origen.descripcionColumn.ToString();
            cmbPaisOrigen.ValueMember = this.dsCompraProForma1.paises_origen.descripcionColumn.ToString();

            sql = @"select marca
                    from public.producto_marcas mar
                    order by marca";
            // Changing only the command text lets the same adapter and connection fill the brand
            // table.
            da.SelectCommand.CommandText = sql;
            da.Fill(dsCompraProForma1.marcas);
            cmbMarca.DataSource = dsCompraProForma1.marcas;
            // No ValueMember is set for brands; the order code reads cmbMarca.Text.
            cmbMarca.DisplayMember = this.dsCompraProForma1.marcas.marcaColumn.ToString();
        }

        // METODOS PRINCIPALES
        private void PintarProductoMarcadoParaInhabilitacion() {
            // Visible but disabled is the state shown for a product that is already marked.
            cmdInhabilitarProducto.Visible = true;
            cmdInhabilitarProducto.Enabled = false;
        }

        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e) { 
        }

        #region "cmdInhabilitarProducto_Click"
        /// <summary>
        /// Requires a product code. After the user confirms, the marking function runs with a
        /// transaction open on the connection. The transaction is committed on success and rolled
        /// back on any exception, and the error text is then shown.
        /// </summary>
        private void cmdInhabilitarProducto_Click(object sender, EventArgs e) {
            if (sCodigoProducto != null && sCodigoProducto != "") {
                if (AlertasSistema.Question("¿Esta seguro de marcar el producto '" + sCodigoProducto + "' para inhabilitación?") == DialogResult.Yes) {
                    PgSqlTransaction ltran = this.pscConnection.BeginTransaction();
                    try
                    {
                        PgSqlCommand myCommand = new PgSqlCommand("select * from public.sp_marcar_producto_para_inhabilitacion (:codigoproducto)", this.pscConnection);
                        myCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
                        myCommand.ExecuteNonQuery();
                        ltran.Commit();
                        global::Core.Clases.CajaDialogo.CajaDialogo.Information("¡Cambios realizados con exito!, Producto marcado para inhabilitación.");
                        // Listeners are notified before the button is repainted into its disabled,
                        // already-marked state.
                        this.OnProductoMarcadoParaInhabilitacion();
                        PintarProductoMarcadoParaInhabilitacion();
                    }
                    catch(Exception ex)
                    {
                        ltran.Rollback();
                       global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error.\n" + ex.Message);
                    }
                }
            } else {
                AlertasSistema.Error("¡Para inhabilitar un producto primero debe seleccionar uno del listado!");
            }
        }
        #endregion

        #region "txtCodigoProveedor_Validating"
        /// <summary>
        /// An empty supplier code only disables the order button. A non-empty code is checked
        /// through Core.Proveedor.
        /// </summary>
        private void txtCodigoProveedor_Validating(object sender, CancelEventArgs e) {
            Core.Proveedor pro = new Core.Proveedor(pscConnection);
            if (this.txtCodigoProveedor.Text != "") {
                if (!pro.IsValid(txtCodigoProveedor.Text)) {
                    // Cancelling validation keeps focus in the supplier field until a valid code
                    // is typed or the field is cleared.
                    e.Cancel = true;
                } else {
                    // Cleared first so OEMs from a previous supplier or product do not remain in
                    // the list.
                    cbxOem.Items.Clear();
                    PgSqlCommand myCommand = new PgSqlCommand("select * from sp_devuelve_listado_oem_segun_compras(:codigoproveedor,:codigoproducto)", pscConnection);
                    myCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = this.txtCodigoProveedor.Value;
                    myCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
                    PgSqlDataReader reader = myCommand.ExecuteReader();
                    while (reader.Read()) {
                        cbxOem.Items.Add(reader.GetString(0));
                    }
                    // The reader is closed before any other command runs on the same connection.
                    reader.Close();
                    // The first returned OEM is preselected; an empty result leaves the combo with
                    // no selection.
                    if (cbxOem.Items.Count > 0) {
                        cbxOem.SelectedIndex = 0;
                    }
                }
                // Any non-empty text enables the order button, including text that failed
                // validation above.
                this.cmdPedido.Enabled = true;
            } else {
                this.cmdPedido.Enabled = false;
            }
        }
        #endregion
       
        #region "LoadPedido"
        private void LoadPedido(string sCodigoProveedor) {
            this.dsCompraProForma1.pedidos.Clear();
            // Only orders of this supplier whose estado is not 'i' are listed.
            PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM pedidos WHERE codigoproveedor = :codigoproveedor AND estado <> 'i'", this.pscConnection);
            da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
            da.Fill(this.dsCompraProForma1, "pedidos");
            // The country and brand lists are reloaded on every order load.
            CargarCombos_Pais_Marcas();
        }
        #endregion

        #region "cbxPedidos_Enter"
        /// <summary>
        /// The order text is blanked on every entry. Orders are queried again when the table is
        /// empty or its first row belongs to another supplier. For example, orders loaded for
        /// supplier A and a field that now reads B give A ≠ B, so the list is reloaded. A supplier
        /// with no orders leaves the table empty, so every entry queries again.
        /// </summary>
        private void cbxPedidos_Enter(object sender, EventArgs e) {
            this.cbxPedidos.Text = "";
            if (dsCompraProForma1.pedidos.Rows.Count == 0) {
                LoadPedido(txtCodigoProveedor.Text);
            } else {
                if (((dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0]).codigoproveedor != txtCodigoProveedor.Text) {
                    LoadPedido(txtCodigoProveedor.Text);
                }
            }
        }
        #endregion
        private void cbxPedidos_KeyDown(object sender, KeyEventArgs e) { }
        private void cbxOem_Enter(object sender, EventArgs e) { }
        private void cbxOem_KeyDown(object sender, KeyEventArgs e) { }
        private void txtCantidad_Enter(object sender, EventArgs e) {
            this.txtCantidad.SelectAll();
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e) { }

        #region "cmdPedido_Click"
        private void cmdPedido_Click(object sender, EventArgs e) {

            // Requires a supplier code, a selected order and a quantity above zero. Otherwise only
            // an error message is shown.
            if (this.txtCodigoProveedor.Text != "" && cbxPedidos.Value != null && !(cbxPedidos.Value is DBNull) && (int)this.txtCantidad.Value > 0) {
                // These locals hide the fields of the same names; the fallback below deliberately
                // reads the fields through this.
                string sCodigoProducto = "";
                string sDescripcion = "";
                string sOem = "";
                try {
                    dsConsultaCompra.productoRow ProductoRow1;
                    // An empty producto table throws here, and the catch falls back to looking up
                    // the product from the sCodigoProducto field.
                    ProductoRow1 = (dsConsultaCompra.productoRow)this.dsConsultaCompra1.producto.Rows[0];
                    sCodigoProducto = ProductoRow1.codigoproducto;
                    sDescripcion = ProductoRow1.descripcion;
                    sOem = ProductoRow1.oem;
                }
                catch(Exception) {
                    Core.Producto pro = new Core.Producto(pscConnection);
                    pro.RecuperarRegistro(this.sCodigoProducto);
                    sCodigoProducto = this.sCodigoProducto;
                    sOem = pro.Oem;
                    sDescripcion = pro.Descripcion;
                }
                string sPregunta = "¿Esta seguro que desea realizar el pedido?";
                string sOemSeleccionado = (cbxOem.Value != null) ? cbxOem.Value.ToString() : "";

                // The dialog receives the quantity, price, order number, country, brand and both
                // check box states. Its detail grid decides how many rows are saved.
                frmDialogBoxCustom formulario = new frmDialogBoxCustom(pscConnection,
                                                                       sPregunta,
                                                                       sCodigoProducto,
                                                                       sOemSeleccionado,
                                                                       txtCodigoProveedor.Text.Trim(),
                                                                       (int)this.txtCantidad.Value,
                                                                       Convert.ToDecimal(this.txtPrecio.Value),
                                                                       (string)this.cbxPedidos.Value,
                                                                       this.cmbPaisOrigen.Text.Trim(),
                                                                       this.cmbMarca.Text.Trim(),
                                                                       chkReemplazo.Checked,
                                                                       chkPedidoMultiple.Checked);
                // The dialog opens with this control's verified state. After Yes, the state is
                // taken from the dialog and cleared unless codigoempleado passes the verifier
                // check, so p_verificado is true only when codigoempleado passes
                // validadorUsuarioVerificador.
                formulario.chVerificado.Checked = chVerificado.Checked;
                if (formulario.ShowDialog() == DialogResult.Yes) {
                    chVerificado.Checked = formulario.chVerificado.Checked;
                    if (!validadorUsuarioVerificador()) {
                        chVerificado.Checked = false;
                    } else {
                        chVerificado.Checked = formulario.chVerificado.Checked;
                    }
                    // Every detail row is added in this one transaction, so a failure on any row
                    // rolls back all rows written before it.
                    PgSqlTransaction ltran = this.pscConnection.BeginTransaction();
                    try {
                        // One stored-function call per grid row. For example, a grid with three
                        // supplier rows produces three calls with the same product, quantity and
                        // price but each row's supplier, next order number, OEM and replacement
                        // flag.
                        foreach (UltraGridRow Row in formulario.grdDetalle.Rows) {
                            PgSqlCommand myCommand = new PgSqlCommand(@"select * from funciones.sp_agregar_producto_a_pedido_v5(:codigoproveedor, 
                                                                                             :numeropedido, 
                                                                                             :codigoproducto, 
                                                                                             :cantidadpedido, 
                                                                                             :preciopedido, 
                                                                                             :oem, 
                                                                                             :descripcion, 
                                                                                             :paisorigenid, 
                                                                                             :marca, 
                                                                                             :actualizar_costo_producto, 
                                                                                             :es_reemplazo,
                                                                                             :p_verificado,
                                                                                             :p_costo_promedio,
                                                                                             :p_utilidad_adicional,
                                                                                             :p_pvdt);", ltran);

                            myCommand.Parameters.Add("actualizar_costo_producto", PgSqlType.Boolean).Value = bActualizarCostos;
                            myCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = (Row.Cells["codigoproveedor"].Value).ToString();
                            // The order number comes from the row's numeropedido_proximo cell, not
                            // from the order combo.
                            myCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = Row.Cells["numeropedido_proximo"].Value;
                            // The product code is taken from the dialog's text box.
                            myCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = formulario.txtCodigoProducto.Text.Trim();
                            myCommand.Parameters.Add("cantidadpedido", PgSqlType.Int).Value = Convert.ToInt32(this.txtCantidad.Value);
                            myCommand.Parameters.Add("preciopedido", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtPrecio.Value);
                            // The product is looked up again for each row. When the lookup
                            // succeeds, the sOem field is updated and serves as the OEM fallback
                            // below.
                            Core.Producto pro = new Core.Producto(pscConnection);
                            if (pro.RecuperarRegistro(this.sCodigoProducto))
                            {
                                this.sOem = pro.Oem;
                            };
                            // A null, DBNull or empty OEM cell falls back to the sOem field. For
                            // example, an empty cell with a product OEM of X sends X; a cell
                            // holding Y sends Y.
                            myCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = Row.Cells["oem"].Value == null || Row.Cells["oem"].Value == DBNull.Value || "".Equals(Row.Cells["oem"].Value) ? this.sOem: Row.Cells["oem"].Value;
                            myCommand.Parameters.Add("descripcion",PgSqlType.VarChar).Value = sDescripcion;
                            myCommand.Parameters.Add("paisorigenid", PgSqlType.VarChar).Value = this.cmbPaisOrigen.Text.Trim();
                            myCommand.Parameters.Add("marca", PgSqlType.VarChar).Value = this.cmbMarca.Text.Trim();
                            myCommand.Parameters.Add("es_reemplazo", PgSqlType.Boolean).Value = Convert.ToBoolean(Row.Cells["es_reemplazo"].Value);
                            myCommand.Parameters.Add("p_verificado", PgSqlType.Boolean).Value = chVerificado.Checked;
                            // Average cost, extra margin and new sale price are read from the
                            // dialog; the first two are converted from text by its ConverTo
                            // method.
                            myCommand.Parameters.Add("p_costo_promedio", PgSqlType.Numeric).Value = formulario.ConverTo(formulario.txtCostoPromedio.Text);
                            myCommand.Parameters.Add("p_utilidad_adicional", PgSqlType.Numeric).Value = formulario.ConverTo(formulario.txtUtilidadAdicional.Text);
                            myCommand.Parameters.Add("p_pvdt", PgSqlType.Numeric).Value = formulario.pro_PrecioVentaNuevo;
                            myCommand.ExecuteNonQuery();
                        }
                        ltran.Commit();
                        // The verified flag is cleared after each saved order, so the next order
                        // starts unverified.
                        this.chVerificado.Checked = false;
                        if (verificadorPedidos != null) {
                            // verificadorPedidos receives the order button's sender and event
                            // arguments.
                            verificadorPedidos(sender, e);
                        }
                        AlertasSistema.Saved();
                        this.OnPedidoRealizado();
                        // Brand and country are cleared through DBNull values. Quantity and price
                        // reset to 0, which keeps the quantity guard failing until a new quantity
                        // is entered.
                        txtCodigoProveedor.Text = "";
                        cbxPedidos.Text = "";
                        cbxOem.Text = "";
                        cmbMarca.Value = DBNull.Value;
                        cmbPaisOrigen.Value = DBNull.Value;
                        txtCantidad.Value = 0;
                        txtPrecio.Value = 0;
                    } catch (Exception err) {
                        ltran.Rollback();
                        AlertasSistema.Error("Error al ejecutar la operación.\n" + err.Message);
                    }
                }
                // The dialog is disposed after both a Yes and any other answer.
                formulario.Dispose();
            } else {
                AlertasSistema.Error("No se puede realizar el pedido ya que faltan valores requeridos.");
            }
        }
        #endregion

        #region "validadorUsuarioVerificador"
        /// <summary>
        /// Returns the boolean result of the database verifier function for codigoempleado.
        /// </summary>
        private Boolean validadorUsuarioVerificador () {
            PgSqlCommand myCommand = new PgSqlCommand(@"SELECT * FROM funciones.ft_validador_usuario_verificador ( :p_usuario);", this.pscConnection);
            myCommand.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = codigoempleado;
            try {
                // ExecuteScalar's result is parsed as text. "True" or "False" give the matching
                // value; a null result or any other text throws and ends in false.
                return bool.Parse(myCommand.ExecuteScalar().ToString());
            } catch (Exception) {
                return false;
            }
        }
        #endregion

        #region "Clear"
        /// <summary>
        /// Resets the product code, supplier, order, OEM list, quantity and price and hides the
        /// disable button. Brand, country and the three check boxes keep their values.
        /// </summary>
        public void Clear()
        {
            sCodigoProducto = "";
            this.txtCodigoProveedor.Text = "";
            this.cbxPedidos.Text = "";
            this.dsCompraProForma1.pedidos.Clear();
            this.cbxOem.Items.Clear();
            this.cbxOem.Text = "";
            this.txtCantidad.Value = 0;
            this.txtPrecio.Value = 0;
            cmdInhabilitarProducto.Enabled = cmdInhabilitarProducto.Visible = false;
        }
        #endregion
        #region "Eventos pasados por variable"
        /// <summary>
        /// Every entry into the price field overwrites it with the product's cost. The cost comes
        /// from the first producto row; failing that, from a lookup of sCodigoProducto; failing
        /// both, it is 0. Any price typed earlier is replaced when the field is entered again.
        /// </summary>
        private void txtPrecio_Enter(object sender, EventArgs e)
        {
            try
            {
                dsConsultaCompra.productoRow ProductoRow1;
                ProductoRow1 = (dsConsultaCompra.productoRow)this.dsConsultaCompra1.producto.Rows[0];
                this.txtPrecio.Value = ProductoRow1.costo;

            }
            catch(Exception) {
                Core.Producto pro = new Core.Producto(pscConnection);
                pro.RecuperarRegistro(sCodigoProducto);
                if (pro.Recuperado) {
                    txtPrecio.Value = pro.Costo;
                } else {
                    txtPrecio.Value = 0;
                }
            }
            this.txtPrecio.SelectAll();
        }
        private void txtPrecio_KeyDown(object sender, KeyEventArgs e){}
        /// <summary>
        /// Handles keys only while the strip itself has focus. F1 here toggles the replacement box
        /// just as OnKeyDownGenerico does for child controls.
        /// </summary>
        private void cConsulta_Pedido_KeyDown(object sender, KeyEventArgs e){
            if (e.KeyCode == Keys.F7){
                this.OnPulsarF7();
            }
            if (e.KeyCode == Keys.F1) {
                this.chkReemplazo.Checked = !this.chkReemplazo.Checked;
            }
        }
        #endregion

        /// <summary>
        /// Shared KeyDown handler for the check boxes, labels and buttons, so the same shortcuts
        /// work when any of them has focus.
        /// </summary>
        private void chVerificado_KeyDown(object sender, KeyEventArgs e) {
            this.OnKeyDownGenerico(e);
        }

        #region "TeclasRapidas"
        /// <summary>
        /// F1 toggles replacement, F5 multi-supplier and F6 verified; every other key is ignored
        /// here.
        /// </summary>
        private void OnKeyDownGenerico(KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F1:
                    chkReemplazo.Checked = !chkReemplazo.Checked;
                    break;
                case Keys.F5:
                    chkPedidoMultiple.Checked = !chkPedidoMultiple.Checked;
                    break;
                case Keys.F6:
                    chVerificado.Checked = !chVerificado.Checked;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region "KeyEvent"
        /// <summary>
        /// Enter moves focus along the entry chain: supplier, order, OEM, quantity, price, brand,
        /// country, then the order button. Any other key goes to the shared shortcut handler.
        /// </summary>
        private void txtCodigoProveedor_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                cbxPedidos.Focus();
            } else {
                OnKeyDownGenerico(e);
            }
        }

        private void cbxPedidos_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                cbxOem.Focus();
            } else {
                OnKeyDownGenerico(e);
            }
        }

        private void cbxOem_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                txtCantidad.Focus();
            } else {
                OnKeyDownGenerico(e);
            }
        }

        private void txtCantidad_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                txtPrecio.Focus();
            } else {
                OnKeyDownGenerico(e);
            }
        }

        private void txtPrecio_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                cmbMarca.Focus();
            } else {
                OnKeyDownGenerico(e);
            }
        }

        private void cmbMarca_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                cmbPaisOrigen.Focus();
            } else {
                OnKeyDownGenerico(e);
            }
        }

        private void cmbPaisOrigen_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                cmdPedido.Focus();
            } else {
                OnKeyDownGenerico(e);
            }
        }
        private void chkPedidoMultiple_CheckedChanged(object sender, EventArgs e) {
        }
        #endregion

    }
}
