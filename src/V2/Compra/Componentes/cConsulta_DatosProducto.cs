/*
 * Shows one product's purchase data as a single card in an Infragistics grid bound to the typed
 * dataset, with link labels above it for the product's status flags. LoadData needs Connection and
 * Sucursal set first. It fills the "producto" table from a PostgreSQL function, colours the gap
 * cell, builds a tooltip of secondary OEMs, and paints the labels from a freshly read Producto
 * record. Double-clicking certain cells prompts for an integer and writes it through a database
 * function, and the cell shows the new value only when that write reports success. Clicking a
 * label toggles that flag in the database and repaints the label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Compra;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Bodega.V2.Facturacion;
using Galnelin.Core;
using Galnelin.Core.InputBoxD;
using Galnelin.Core.Users_Login;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public class cConsulta_DatosProducto : UserControl
    {
        /// <summary>
        /// Dataset the grid is bound to with DataMember "producto"; LoadData fills it and
        /// Clear_Control empties it, and the DsConsultaCompra setter can swap it for another
        /// instance.
        /// </summary>
        private dsConsultaCompra dsConsultaCompra1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
        /// <summary>
        /// Display mode read by LoadData: when it is 1, the supplier, brand, cost, currency, last
        /// purchase, minimum and maximum columns are hidden after each load.
        /// </summary>
        public int op;
        private bool liquidacion;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Primary OEM of the last product loaded, taken from Producto.Oem in LoadData and exposed
        /// read-only through OEM.
        /// </summary>
        private string sOEM;
        private System.Windows.Forms.LinkLabel lblProductoHabilitado;
        private System.Windows.Forms.LinkLabel lblMarcadoInhabilitar;
        private System.Windows.Forms.LinkLabel lblMayoreable;
        private System.Windows.Forms.LinkLabel lblLiquidar;
        /// <summary>
        /// Passed to the secondary OEM maintenance form opened by double-clicking the oem cell.
        /// </summary>
        public UsersLogin UsuarioLogueado;
        /// <summary>
        /// Shared by every query here and handed to Producto and the OEM form, so it must be
        /// assigned through Connection before LoadData or any click handler runs.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Trimmed code of the last product passed to LoadData; the double-click editors and label
        /// handlers act on this code, not on the grid row.
        /// </summary>
        private string sCodigoProducto;
        /// <summary>
        /// Branch sent as p_sucursal to the consultation function and passed to the OEM form.
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// op starts at 0, so LoadData keeps the layout's visible columns unless the host sets op
        /// to 1; the tooltip title set here replaces the one assigned in InitializeComponent.
        /// </summary>
        public cConsulta_DatosProducto()
        {
            InitializeComponent();
            op = 0;
            toolTip1.ToolTipTitle = "OEM SECUNDARIOS ENCONTRADOS";
        }

        /// <summary>
        /// Empties every table in the dataset, which leaves the bound grid with no card; the labels
        /// keep their last text and colours.
        /// </summary>
        public void Clear_Control()
        {
            dsConsultaCompra1.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Band "producto" is shown as a card using ColumnLayout: each field spans 2 units, OriginX
        /// 0, 2, 4, 6 or 8 picks its column and OriginY 0, 2, 4 or 6 its row, so two fields sharing
        /// an origin compete for one slot. Column keys here must match the keys used in LoadData
        /// and grdData_DoubleClickCell, such as "gap", "cantidadpro", "uv", "minimo", "maximo" and
        /// "moq".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("producto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("minimo");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maximo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moneda");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ultimacompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ultimoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costolempiras");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuestoflete");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuestoarancelario");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("uv");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpro");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_seguridad_diario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario_maximo_diario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_a_pedir_diario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("punto_reorden_diario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("variabilidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_producto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lead_time_diario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedio_diario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("productoinventario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("productotransito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("productoventasperdidas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("productoproveedores");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("productolistaprecios");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("productooemsecundario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclase", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productoinventario", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("exhibicion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadinventario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpromedio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadfaltante");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadtransito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("minimo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maximo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ptnr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_apv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ajuste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productotransito", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productoventasperdidas", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productoproveedores", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocosto");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productolistaprecios", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productooemsecundario", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLiquidar = new System.Windows.Forms.LinkLabel();
            this.lblMayoreable = new System.Windows.Forms.LinkLabel();
            this.lblMarcadoInhabilitar = new System.Windows.Forms.LinkLabel();
            this.lblProductoHabilitado = new System.Windows.Forms.LinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblLiquidar);
            this.panel1.Controls.Add(this.lblMayoreable);
            this.panel1.Controls.Add(this.lblMarcadoInhabilitar);
            this.panel1.Controls.Add(this.lblProductoHabilitado);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 24);
            this.panel1.TabIndex = 1;
            // 
            // lblLiquidar
            // 
            this.lblLiquidar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiquidar.LinkColor = System.Drawing.Color.Green;
            this.lblLiquidar.Location = new System.Drawing.Point(457, 3);
            this.lblLiquidar.Name = "lblLiquidar";
            this.lblLiquidar.Size = new System.Drawing.Size(142, 17);
            this.lblLiquidar.TabIndex = 98;
            this.lblLiquidar.TabStop = true;
            this.lblLiquidar.Text = "Producto Liquidar";
            this.lblLiquidar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLiquidar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLiquidar_LinkClicked);
            this.lblLiquidar.TextChanged += new System.EventHandler(this.lblLiquidar_TextChanged);
            // 
            // lblMayoreable
            // 
            this.lblMayoreable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMayoreable.LinkColor = System.Drawing.Color.Green;
            this.lblMayoreable.Location = new System.Drawing.Point(318, 5);
            this.lblMayoreable.Name = "lblMayoreable";
            this.lblMayoreable.Size = new System.Drawing.Size(142, 17);
            this.lblMayoreable.TabIndex = 97;
            this.lblMayoreable.TabStop = true;
            this.lblMayoreable.Text = "Producto Mayoreable";
            this.lblMayoreable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMayoreable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMayoreable_LinkClicked);
            // 
            // lblMarcadoInhabilitar
            // 
            this.lblMarcadoInhabilitar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarcadoInhabilitar.LinkColor = System.Drawing.Color.Green;
            this.lblMarcadoInhabilitar.Location = new System.Drawing.Point(168, 5);
            this.lblMarcadoInhabilitar.Name = "lblMarcadoInhabilitar";
            this.lblMarcadoInhabilitar.Size = new System.Drawing.Size(142, 17);
            this.lblMarcadoInhabilitar.TabIndex = 96;
            this.lblMarcadoInhabilitar.TabStop = true;
            this.lblMarcadoInhabilitar.Text = "Sin marca para Inhabilitar";
            this.lblMarcadoInhabilitar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMarcadoInhabilitar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMarcadoInhabilitar_LinkClicked);
            // 
            // lblProductoHabilitado
            // 
            this.lblProductoHabilitado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductoHabilitado.LinkColor = System.Drawing.Color.Green;
            this.lblProductoHabilitado.Location = new System.Drawing.Point(89, 5);
            this.lblProductoHabilitado.Name = "lblProductoHabilitado";
            this.lblProductoHabilitado.Size = new System.Drawing.Size(74, 17);
            this.lblProductoHabilitado.TabIndex = 95;
            this.lblProductoHabilitado.TabStop = true;
            this.lblProductoHabilitado.Text = "Habilitado";
            this.lblProductoHabilitado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProductoHabilitado.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblProductoHabilitado_LinkClicked);
            // 
            // ultraLabel1
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(653, 20);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Datos Basicos";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "GALNELIN";
            // 
            // grdData
            // 
            this.grdData.DataMember = "producto";
            this.grdData.DataSource = this.dsConsultaCompra1;
            ultraGridBand1.CardSettings.CardScrollbars = Infragistics.Win.UltraWinGrid.CardScrollbars.None;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            ultraGridBand1.CardView = true;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Código:";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 0);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(70, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Descripción:";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 24);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(70, 24);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Marca:";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(42, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance2;
            ultraGridColumn5.Format = "#,##0.00";
            ultraGridColumn5.Header.Caption = "US$:";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 24);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(42, 24);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance3;
            ultraGridColumn7.Format = "#,##0";
            ultraGridColumn7.Header.Caption = "Minimo:";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 24);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(54, 24);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance4;
            ultraGridColumn8.Format = "#,##0";
            ultraGridColumn8.Header.Caption = "Maximo:";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(57, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(207, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "OEM:";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 0);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(70, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance5;
            ultraGridColumn13.Format = "#,##0.00";
            ultraGridColumn13.Header.Caption = "Lps:";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(42, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.Caption = "Pais Origen:";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 0);
            ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(75, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance6;
            ultraGridColumn15.Format = "#,##0.0'%";
            ultraGridColumn15.Header.Caption = "% Flete:";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(57, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance7;
            ultraGridColumn16.Format = "#,##0.0'%";
            ultraGridColumn16.Header.Caption = "Ara:";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(42, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance8;
            ultraGridColumn17.Format = "#,##0";
            ultraGridColumn17.Header.Caption = "U.V.:";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(36, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance9;
            ultraGridColumn18.Format = "#,##0";
            ultraGridColumn18.Header.Caption = "CP.:";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(36, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "Clasificación:";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(76, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "Seg.:";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn20.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(36, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "Max.:";
            ultraGridColumn21.Header.VisiblePosition = 21;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 24);
            ultraGridColumn21.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(36, 24);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.Caption = "OQ.:";
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(34, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.Caption = "Reo.:";
            ultraGridColumn23.Header.VisiblePosition = 23;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn23.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(34, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.Caption = "Var.:";
            ultraGridColumn24.Header.VisiblePosition = 24;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn24.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(34, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.Header.Caption = "Clas.:";
            ultraGridColumn25.Header.VisiblePosition = 25;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 24);
            ultraGridColumn25.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(34, 24);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.Caption = "LT.:";
            ultraGridColumn26.Header.VisiblePosition = 26;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn26.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(34, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.Header.Caption = "Prom.:";
            ultraGridColumn27.Header.VisiblePosition = 27;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn27.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(34, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn28.Header.Caption = "MOQ.:";
            ultraGridColumn28.Header.VisiblePosition = 28;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn28.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(33, 0);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Header.Caption = "GAP.:";
            ultraGridColumn29.Header.VisiblePosition = 29;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(33, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Header.VisiblePosition = 30;
            ultraGridColumn31.Header.VisiblePosition = 31;
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn33.Header.VisiblePosition = 33;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn35.Header.VisiblePosition = 35;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn36.Header.Caption = "Sub-Clase:";
            ultraGridColumn36.Header.VisiblePosition = 20;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 0);
            ultraGridColumn36.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(70, 0);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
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
            ultraGridColumn36});
            ultraGridBand1.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.CardSpacing = 0;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn41.Header.VisiblePosition = 5;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 6;
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn45.Header.VisiblePosition = 8;
            ultraGridColumn46.Header.VisiblePosition = 9;
            ultraGridColumn47.Header.VisiblePosition = 10;
            ultraGridColumn48.Header.VisiblePosition = 11;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48});
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridColumn51.Header.VisiblePosition = 2;
            ultraGridColumn52.Header.VisiblePosition = 3;
            ultraGridColumn53.Header.VisiblePosition = 4;
            ultraGridColumn54.Header.VisiblePosition = 6;
            ultraGridColumn55.Header.VisiblePosition = 7;
            ultraGridColumn56.Header.VisiblePosition = 8;
            ultraGridColumn57.Header.VisiblePosition = 5;
            ultraGridColumn58.Header.VisiblePosition = 9;
            ultraGridColumn59.Header.VisiblePosition = 10;
            ultraGridColumn60.Header.VisiblePosition = 11;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridColumn63.Header.VisiblePosition = 2;
            ultraGridColumn64.Header.VisiblePosition = 3;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64});
            ultraGridColumn65.Header.VisiblePosition = 0;
            ultraGridColumn66.Header.VisiblePosition = 1;
            ultraGridColumn67.Header.VisiblePosition = 2;
            ultraGridColumn68.Header.VisiblePosition = 3;
            ultraGridColumn69.Header.VisiblePosition = 4;
            ultraGridColumn70.Header.VisiblePosition = 5;
            ultraGridColumn71.Header.VisiblePosition = 6;
            ultraGridColumn72.Header.VisiblePosition = 7;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72});
            ultraGridColumn73.Header.VisiblePosition = 0;
            ultraGridColumn74.Header.VisiblePosition = 1;
            ultraGridColumn75.Header.VisiblePosition = 2;
            ultraGridColumn76.Header.VisiblePosition = 3;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76});
            ultraGridColumn77.Header.VisiblePosition = 0;
            ultraGridColumn78.Header.VisiblePosition = 1;
            ultraGridColumn79.Header.VisiblePosition = 2;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdData.Location = new System.Drawing.Point(0, 24);
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(653, 93);
            this.grdData.TabIndex = 2;
            this.grdData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdData_InitializeLayout);
            this.grdData.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdData_BeforeCellUpdate);
            this.grdData.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdData_ClickCell);
            this.grdData.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grdData_DoubleClickCell);
            this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
            // 
            // dsConsultaCompra1
            // 
            this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
            this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cConsulta_DatosProducto
            // 
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cConsulta_DatosProducto";
            this.Size = new System.Drawing.Size(653, 117);
            this.EnabledChanged += new System.EventHandler(this.cConsulta_DatosProducto_EnabledChanged);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clears the dataset before filling, so a previous product never lingers. The emptiness
        /// test uses the untrimmed argument: a code made only of spaces still runs the queries, and
        /// a null argument throws at Trim.
        /// </summary>
        public void LoadData(string pCodigoProducto)
        {
            dsConsultaCompra1.Clear();
            sCodigoProducto = pCodigoProducto.Trim();

            if (pCodigoProducto != "")
            {
                // The untrimmed code goes to p_codigoproducto as Char, and the rows land in
                // "producto", the table the grid shows.
                PgSqlDataAdapter pgSqlDataAdapter = new PgSqlDataAdapter("SELECT  * FROM autorizaciones_precio.ft_view_muestra_consulta_compra(:p_codigoproducto,:p_sucursal);", pscConnection);
                pgSqlDataAdapter.SelectCommand.Parameters.Add("p_codigoproducto", PgSqlType.Char).Value = pCodigoProducto;
                pgSqlDataAdapter.SelectCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                pgSqlDataAdapter.Fill(dsConsultaCompra1, "producto");

                // Cambiar el color del gap de la primera fila dependiendo del valor

                if (grdData.Rows.Count > 0)
                {
                    // Only the first row is coloured. The DBNull check matters because
                    // Convert.ToInt32 throws on DBNull. For example, a gap of -3 turns the cell
                    // red, while 0 or 5 turn it yellow.
                    if (grdData.Rows[0].Cells["gap"].Value != DBNull.Value)
                    {
                        if (Convert.ToInt32(grdData.Rows[0].Cells["gap"].Value) < 0)
                        {
                            grdData.Rows[0].Cells["gap"].Appearance.BackColor = Color.Red;
                        }
                        else
                        {
                            grdData.Rows[0].Cells["gap"].Appearance.BackColor = Color.Yellow;
                        }
                    }
                }

                // Ocultar columnas para los bodegeros (op=1)

                if (op == 1)
                {
                    // Nothing in this class sets these columns visible again, so once op is 1 they
                    // stay hidden for later loads too.
                    grdData.DisplayLayout.Bands[0].Columns["ultimoproveedor"].Hidden = true;
                    grdData.DisplayLayout.Bands[0].Columns["marca"].Hidden = true;
                    grdData.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
                    grdData.DisplayLayout.Bands[0].Columns["moneda"].Hidden = true;
                    grdData.DisplayLayout.Bands[0].Columns["ultimacompra"].Hidden = true;
                    grdData.DisplayLayout.Bands[0].Columns["minimo"].Hidden = true;
                    grdData.DisplayLayout.Bands[0].Columns["maximo"].Hidden = true;
                }
                // Each returned row adds its first column, with leading and trailing parentheses
                // and double quotes trimmed, as one line of the tooltip. For example, (X1) and
                // "Y2" become the lines X1 and Y2; with no rows the tooltip reads "Ninguno.".
                var pgSqlCommand = new PgSqlCommand("select * from public.sp_listado_oem_secundarios(:codigoproducto)", pscConnection);
                pgSqlCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
                PgSqlDataReader pgSqlDataReader = pgSqlCommand.ExecuteReader();
                var texto = "";
                while (pgSqlDataReader.Read())
                {
                    texto += pgSqlDataReader.GetString(0).Trim(new[] { '(', '"', ')' }) + "\n";
                }
                // The reader is closed before the Producto lookups and es_liquidacion issue
                // further commands on the same connection.
                pgSqlDataReader.Close();
                if (texto == "")
                {
                    texto += "Ninguno.";
                }
                toolTip1.SetToolTip(grdData, texto);
                if (pCodigoProducto != "")
                {
                    var producto = new Producto(pscConnection);
                    // Labels are repainted only when the product record is found, but sOEM is
                    // still taken from the Producto object when the lookup returns false.
                    if (producto.RecuperarRegistro(pCodigoProducto))
                    {
                        ProductoHabilitadoPintar(producto.EstaInhabilitado(pCodigoProducto, pscConnection));
                        ProductoMarcadoParaInhabilitar(producto.Marcado_para_Inhabilitar);
                        PintarProductoMayoreable(producto.Es_Mayoreable);
                    }
                    sOEM = producto.Oem;
                }

                // Sets lblLiquidar's text, and its TextChanged handler then picks the colour.
                es_liquidacion(pCodigoProducto);
            }
        }

        /// <summary>
        /// Asks the database whether the product is on liquidation and shows the scalar result as
        /// lblLiquidar's text. lblLiquidar_TextChanged colours it green for "Liquidar" and dark
        /// violet for "Quitar Liquidacion". There is no try/catch, so a failing query or a null
        /// result throws out to the caller of LoadData.
        /// </summary>
        public void es_liquidacion(string p_codigo_producto)
        {

            PgSqlCommand cmd;
            string str;

            cmd = new PgSqlCommand("select * from lealtad.ft_devuelve_si_producto_esta_liquidacion_para_control(:p_codigo_producto)", pscConnection);
            cmd.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = p_codigo_producto.Trim();

            str = cmd.ExecuteScalar().ToString();
            lblLiquidar.Text = str;

        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only stores the code without loading anything; the next LoadData call overwrites it with
        /// its own trimmed argument.
        /// </summary>
        public string CodigoProducto
        {
            set { sCodigoProducto = value; }
        }

        /// <summary>
        /// Null until LoadData has run with a non-empty code.
        /// </summary>
        public string OEM
        {
            get
            {
                return sOEM;
            }
        }

        /// <summary>
        /// Must be set before LoadData, since its value is bound to p_sucursal in the consultation
        /// query.
        /// </summary>
        public string Sucursal
        {
            set { sSucursal = value; }
        }
        /// <summary>
        /// Conexión *****************
        /// </summary>
        public PgSqlConnection Connection
        {
            get { return pscConnection; }
            // Assigning here only stores the reference; every command later runs on whatever
            // connection is held at that moment.
            set { pscConnection = value; }
        }

        /// <summary>
        /// Replaces the dataset and rebinds the grid; DataMember stays "producto", so the new
        /// dataset must contain a table with that name for the card to show.
        /// </summary>
        public dsConsultaCompra DsConsultaCompra
        {
            set
            {
                dsConsultaCompra1 = value;
                grdData.DataSource = dsConsultaCompra1;
            }
        }
        /// <summary>
        /// Evento *******************
        /// </summary>
        public event KeyEventHandler fireHotKey;



        private void opEsmayoreable_ValueChanged(object sender, EventArgs e)
        {
        }

        private void lblEsMayoreable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void lblNoMayoreable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void grdData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Evento
        /// </summary>
        public event KeyEventHandler OnTeclaPresionada;

        /// <summary>
        /// Forwards the grid's key presses unchanged to OnTeclaPresionada subscribers, if there are
        /// any, so the host form can react to them.
        /// </summary>
        private void grdData_KeyDown(object sender, KeyEventArgs e)
        {
            if (OnTeclaPresionada != null)
                OnTeclaPresionada(sender, e);
        }

        private void btDisable_Click(object sender, EventArgs e)
        {
        }

        private void btEnable_Click(object sender, EventArgs e)
        {
        }

        private void chkHabilitado_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Todos estes metodos pintan los "lables" en el color que corresponde dependiendo de si el producto esta o no
        /// Inhabilitado, Mayoreable o Marcado para Inhabilitar
        /// </summary>
        public void ProductoHabilitadoPintar(bool InHabilitado)
        {
            // Disabling the grid for an inhabilitado product blocks the double-click editors. The
            // labels stay usable because only the grid is disabled, not the control.
            grdData.Enabled = !InHabilitado;
            if (!InHabilitado)
            {
                lblProductoHabilitado.Text = "Habilitado";
                lblProductoHabilitado.ActiveLinkColor = Color.Green;
                lblProductoHabilitado.LinkColor = Color.Green;
                lblProductoHabilitado.LinkVisited = false;
            }
            else
            {
                lblProductoHabilitado.Text = "Inhabilitado";
                lblProductoHabilitado.ActiveLinkColor = Color.Red;
                lblProductoHabilitado.LinkColor = Color.Red;
                lblProductoHabilitado.LinkVisited = false;
            }
        }

        /// <summary>
        /// Purple "Marcado para Inhabilitar" when the flag is set, green "Sin marca para
        /// Inhabilitar" otherwise; only the label changes, not the grid.
        /// </summary>
        public void ProductoMarcadoParaInhabilitar(bool Marcado)
        {
            if (Marcado)
            {
                lblMarcadoInhabilitar.Text = "Marcado para Inhabilitar";
                lblMarcadoInhabilitar.ActiveLinkColor = Color.DarkViolet;
                lblMarcadoInhabilitar.LinkColor = Color.DarkViolet;
                lblMarcadoInhabilitar.LinkVisited = false;
            }
            else
            {
                lblMarcadoInhabilitar.Text = "Sin marca para Inhabilitar";
                lblMarcadoInhabilitar.ActiveLinkColor = Color.Green;
                lblMarcadoInhabilitar.LinkColor = Color.Green;
                lblMarcadoInhabilitar.LinkVisited = false;
            }
        }

        /// <summary>
        /// Green "Producto Mayoreable" when true, purple "No es Mayoreable" when false; LinkVisited
        /// is reset so the chosen colour is the one shown.
        /// </summary>
        public void PintarProductoMayoreable(bool Mayoreable)
        {
            if (Mayoreable)
            {
                lblMayoreable.Text = "Producto Mayoreable";
                lblMayoreable.ActiveLinkColor = Color.Green;
                lblMayoreable.LinkColor = Color.Green;
                lblMayoreable.LinkVisited = false;
            }
            else
            {
                lblMayoreable.Text = "No es Mayoreable";
                lblMayoreable.ActiveLinkColor = Color.DarkViolet;
                lblMayoreable.LinkColor = Color.DarkViolet;
                lblMayoreable.LinkVisited = false;
            }
        }

        /// <summary>
        /// Turns the control back on whenever something disables it, so the labels stay clickable.
        /// Setting Enabled to true raises this event again, but Enabled is then true, so it stops
        /// there.
        /// </summary>
        private void cConsulta_DatosProducto_EnabledChanged(object sender, EventArgs e)
        {
            if (!Enabled)
            {
                Enabled = true;
            }
        }

        private void grdData_ClickCell(object sender, ClickCellEventArgs e)
        {

        }

        /// <summary>
        /// Each editable case opens frmInputBoxD with ValidarEntero, converts the typed text with
        /// Convert.ToInt32 and calls a database update for sCodigoProducto. The cell shows the new
        /// value only when that update returns true; cancelling the dialog changes nothing.
        /// </summary>
        private void grdData_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "cantidadpro":
                    frmInputBoxD inputBoxD = new frmInputBoxD("Modificar Cantidad Pedido", "Ingrese la Cantidad", 12, 10)
                    {ValidarEntero = true};

                    if (inputBoxD.ShowDialog() == DialogResult.OK)
                    {
                        int valor = Convert.ToInt32(inputBoxD.ValorDigitado);

                        if (UpdateCantidad(valor, sCodigoProducto.Trim()))
                        {
                            e.Cell.Value = valor;
                        }
                    }

                    break;

                case "uv":
                    frmInputBoxD uvForm = new frmInputBoxD("Modificar Unidad de Venta", "Ingrese la Cantidad", 12, 10)
                    {ValidarEntero = true};

                    if (uvForm.ShowDialog() == DialogResult.OK)
                    {
                        int valor = Convert.ToInt32(uvForm.ValorDigitado);

                        if (UpdateUV(valor, sCodigoProducto.Trim()))
                        {
                            e.Cell.Value = valor;
                        }
                    }

                    break;

                case "oem":
                    // Opens the secondary OEM maintenance form; the OEM tooltip is rebuilt only on
                    // the next LoadData.
                    var frmOEM = new frmMantenimientoOemSecundarios(pscConnection, sSucursal, UsuarioLogueado, sCodigoProducto.Trim());
                    frmOEM.ShowDialog();
                    break;

                case "maximo":
                    frmInputBoxD inputBoxD2 = new frmInputBoxD("Modificar Maximo", "Ingrese la Cantidad", 12, 10)
                    {ValidarEntero = true};

                    if (inputBoxD2.ShowDialog() == DialogResult.OK)
                    {
                        int maximo = Convert.ToInt32(inputBoxD2.ValorDigitado);

                        // Option 2 tells UpdateMaximos_Minimos to change the maximum; the minimum
                        // case passes 1.
                        if (UpdateMaximos_Minimos(2, maximo, sCodigoProducto.Trim()))
                        {
                            e.Cell.Value = maximo;
                        }
                    }

                    break;

                case "minimo":
                    frmInputBoxD form4 = new frmInputBoxD("Modificar Minimo", "Ingrese la Cantidad", 12, 10)
                    {ValidarEntero = true};

                    if (form4.ShowDialog() == DialogResult.OK)
                    {
                        int minimo = Convert.ToInt32(form4.ValorDigitado);

                        if (UpdateMaximos_Minimos(1, minimo, sCodigoProducto.Trim()))
                        {
                            e.Cell.Value = minimo;
                        }
                    }

                    break;

                case "moq":
                    frmInputBoxD form5 = new frmInputBoxD("Modificar Cant. Orden Mínima", "Ingrese la Cantidad", 12, 10)
                    { ValidarEntero = true };

                    if (form5.ShowDialog() == DialogResult.OK)
                    {
                        int moq = Convert.ToInt32(form5.ValorDigitado);

                        if (ActualizarCantidadOrdenMinima(moq, sCodigoProducto.Trim()))
                        {
                            e.Cell.Value = moq;
                            // After a successful write the whole product is reloaded, and LoadData
                            // clears the dataset first, so the value just put in the cell is
                            // replaced by the reloaded row.
                            LoadData(sCodigoProducto);
                        }
                    }
                    break;


            }
        }

        /// <summary>
        /// Calls the max/min function with max_min as p_opcion (1 for minimo, 2 for maximo from the
        /// double-click handler) and parses its scalar as a bool. "True" or "False" parse; any
        /// other text, a null result or a database error lands in the catch, which shows an error
        /// dialog and returns false.
        /// </summary>
        private bool UpdateMaximos_Minimos(int max_min, int valor, string codigoproductop)
        {
            var cmd = new PgSqlCommand(@"SELECT * FROM funciones.ft_update_max_min_producto (   :p_codigoproducto,
                                                                                    :p_cantidad,
                                                                                    :p_opcion)", pscConnection);

            cmd.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = codigoproductop;
            cmd.Parameters.Add("p_cantidad", PgSqlType.Int).Value = valor;
            cmd.Parameters.Add("p_opcion", PgSqlType.Int).Value = max_min;
            try
            {
                return bool.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al actualizar max_min" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as UpdateMaximos_Minimos: success means the function's scalar parses as
        /// true, and any failure shows an error dialog and returns false.
        /// </summary>
        public bool ActualizarCantidadOrdenMinima(int p_cantidad, string codigoproducto)
        {
            var cmd = new PgSqlCommand(@"SELECT * FROM public.ft_mant_actualiza_cantidad_orden_minima (:p_codigoproducto,
                                                                                    :p_cantidad);", pscConnection);

            cmd.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = codigoproducto;
            cmd.Parameters.Add("p_cantidad", PgSqlType.Int).Value = p_cantidad;
            try
            {
                return bool.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al actualizar max_min" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs inside a transaction begun on the shared connection. It returns true whenever the
        /// command does not throw, because the function's result is not read; on an exception it
        /// rolls back, shows the message and returns false.
        /// </summary>
        private bool UpdateUV(int pCantidad, string pCodigoProducto)
        {
            PgSqlTransaction transaction = pscConnection.BeginTransaction();
            try
            {
                PgSqlCommand pgSqlCommand1 = new PgSqlCommand("select * from funciones.ft_actualizar_uv_producto_table_producto (:p_codigo_producto, :p_cantidad_new);", pscConnection);

                pgSqlCommand1.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = pCodigoProducto;
                pgSqlCommand1.Parameters.Add("p_cantidad_new", PgSqlType.Int).Value = pCantidad;

                pgSqlCommand1.ExecuteNonQuery();

                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                CajaDialogo.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as UpdateUV for the ordered quantity: commit and return true if no
        /// exception is thrown, otherwise roll back, show the message and return false.
        /// </summary>
        private bool UpdateCantidad(int pCantidad, string pCodigoProducto)
        {
            PgSqlTransaction transaction = pscConnection.BeginTransaction();
            try
            {
                PgSqlCommand pgSqlCommand1 = new PgSqlCommand("select * from funciones.ft_actualizar_cantidad_producto_table_producto (:p_codigo_producto, :p_cantidad_new);", pscConnection);

                pgSqlCommand1.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = pCodigoProducto;
                pgSqlCommand1.Parameters.Add("p_cantidad_new", PgSqlType.Int).Value = pCantidad;

                pgSqlCommand1.ExecuteNonQuery();

                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                CajaDialogo.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Todos los LinkLabelLinkClicked funcionan para lo mismo que los Metodos de arriba cuando se recive el evento
        /// Pintan los labels dependiendo de la condicion
        /// * Inhabilitado
        /// * Marcado para Inhabilitar
        /// * Mayorable
        /// </summary>
        private void lblProductoHabilitado_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The product is read again from the database, so the current stored state decides
            // whether this click enables or disables it, not the label text. The grid and label
            // change only when InHabilitarProducto returns true.
            Producto productoa = new Producto(pscConnection);
            if (productoa.RecuperarRegistro(sCodigoProducto.Trim()))
            {
                if (productoa.EstaInhabilitado(sCodigoProducto, pscConnection))
                {
                    if (productoa.InHabilitarProducto(false, sCodigoProducto))
                    {
                        grdData.Enabled = true;
                        lblProductoHabilitado.Text = "Habilitado";
                        lblProductoHabilitado.ActiveLinkColor = Color.Green;
                        lblProductoHabilitado.LinkColor = Color.Green;
                        lblProductoHabilitado.LinkVisited = false;
                    } 
                }
                else
                {
                    if (productoa.InHabilitarProducto(true, sCodigoProducto))
                    {
                        grdData.Enabled = false;
                        lblProductoHabilitado.Text = "Inhabilitado";
                        lblProductoHabilitado.ActiveLinkColor = Color.Red;
                        lblProductoHabilitado.LinkColor = Color.Red;
                        lblProductoHabilitado.LinkVisited = false;
                    }


                }
            }
        }


        private void lblMarcadoInhabilitar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The freshly read Marcado_para_Inhabilitar flag decides the direction of the toggle,
            // and the label is then painted to match the new state.
            Producto productoa = new Producto(pscConnection);
            if (productoa.RecuperarRegistro(sCodigoProducto.Trim()))
            {
                if (productoa.Marcado_para_Inhabilitar)
                {
                    productoa.MarcarProductoParaInhabilitar(false, sCodigoProducto.Trim());
                    lblMarcadoInhabilitar.Text = "Sin marca para Inhabilitar";
                    lblMarcadoInhabilitar.ActiveLinkColor = Color.Green;
                    lblMarcadoInhabilitar.LinkColor = Color.Green;
                    lblMarcadoInhabilitar.LinkVisited = false;
                }
                else
                {
                    productoa.MarcarProductoParaInhabilitar(true, sCodigoProducto.Trim());
                    lblMarcadoInhabilitar.Text = "Marcado para Inhabilitar";
                    lblMarcadoInhabilitar.ActiveLinkColor = Color.DarkViolet;
                    lblMarcadoInhabilitar.LinkColor = Color.DarkViolet;
                    lblMarcadoInhabilitar.LinkVisited = false;
                }
            }
        }

        private void lblMayoreable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The freshly read Es_Mayoreable flag decides the direction, the same way as the other
            // label handlers, and the label is repainted to the opposite state.
            Producto productoa = new Producto(pscConnection);
            if (productoa.RecuperarRegistro(sCodigoProducto.Trim()))
            {
                if (productoa.Es_Mayoreable)
                {
                    productoa.MarcarProductoComoMayoreable(false, sCodigoProducto.Trim());
                    lblMayoreable.Text = "No es Mayoreable";
                    lblMayoreable.ActiveLinkColor = Color.DarkViolet;
                    lblMayoreable.LinkColor = Color.DarkViolet;
                    lblMayoreable.LinkVisited = false;
                }
                else
                {
                    productoa.MarcarProductoComoMayoreable(true, sCodigoProducto.Trim());
                    lblMayoreable.Text = "Producto Mayoreable";
                    lblMayoreable.ActiveLinkColor = Color.Green;
                    lblMayoreable.LinkColor = Color.Green;
                    lblMayoreable.LinkVisited = false;
                }
            }
        }

        /// <summary>
        /// The database function toggles the product's liquidation state and returns the new label
        /// text, which TextChanged then colours. Errors are shown in a dialog and leave the label
        /// as it was.
        /// </summary>
        private void lblLiquidar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                PgSqlCommand cmd;
                string str;

                cmd = new PgSqlCommand("select * from lealtad.ft_mant_productos_liquidacion_para_control(:p_codigo_producto)", pscConnection);

                cmd.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();

                str = cmd.ExecuteScalar().ToString();
                lblLiquidar.Text = str;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }

        }

        /// <summary>
        /// Only the two known texts change the colour; any other text keeps whatever colour the
        /// label already had.
        /// </summary>
        private void lblLiquidar_TextChanged(object sender, EventArgs e)
        {
            if (lblLiquidar.Text == "Liquidar")
            {
                lblLiquidar.ActiveLinkColor = Color.Green;
                lblLiquidar.LinkColor = Color.Green;
            }else if (lblLiquidar.Text == "Quitar Liquidacion")
            {
                lblLiquidar.ActiveLinkColor = Color.DarkViolet;
                lblLiquidar.LinkColor = Color.DarkViolet;
            }
        }

        private void grdData_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }
    }
}
