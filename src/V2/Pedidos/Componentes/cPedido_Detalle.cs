/*
 * Shows and edits the detail lines of one purchase order for one supplier in an Infragistics grid
 * bound to the pedidosdetalle table, and writes each line to PostgreSQL through a PedidoDetalle
 * record. LoadDetalle takes the order key and state from the first row of the pedidos table, fills
 * the lines and lookup combos, and chooses which quantity and price columns are editable.
 * Activating a row rebuilds cdDetalle from that row; cell-update events check values, copy them
 * into cdDetalle and chain product and OEM lookups; leaving a changed row saves it in its own
 * transaction. A cell rejected by BeforeCellUpdate is kept in _ErrorCell until a deactivate,
 * key-up or mouse-up handler sends focus back to it. Excel import, report export, bulk copies into
 * the confirmed columns, saving of marked deletions and moving lines to another order also run
 * here, and CalcularTotal refreshes the three footer totals. Connection, and a dataset whose
 * pedidos table has a row, must be set before LoadDetalle is called.
 */
using Galnelin.Bodega.Properties;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Bodega.V2.ExcelTable;
using Galnelin.Bodega.V2.Pedidos.Reportes;
using Galnelin.Core;
using Galnelin.Core.Cache;
using static Galnelin.Core.Tools;
using Galnelin.Core.UtilidadAdicional;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports.Export.Excel.Section;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Pedidos.Componentes
{
    /// <summary>
    /// Detalle de Pedidos
    /// </summary>
    public class cPedido_Detalle : UserControl
    {
        #region Campos generados por el diseñador de Windows Forms

        /// <summary>
        /// Panel superior
        /// </summary>
        private Panel pTop;

        /// <summary>
        /// Panel inferior
        /// </summary>
        private Panel pBottom;

        /// <summary>
        /// Panel Principal
        /// </summary>
        private Panel pFill;

        /// <summary>
        /// Dataset de la Factura
        /// </summary>
        private dsCompraProForma dsCompraProForma1;

        /// <summary>
        /// grdDetalle
        /// </summary>
        public UltraGrid grdDetalle;

        /// <summary>
        /// Panel2
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// Label Filtrar Por
        /// </summary>
        private UltraLabel ultraLabel1;

        /// <summary>
        /// Panel para Botones
        /// </summary>
        private Panel panel3;

        /// <summary>
        /// Texto de Filtro
        /// </summary>
        private UltraTextEditor txtFiltro;

        /// <summary>
        /// Opciones
        /// </summary>
        private UltraOptionSet osOption;

        /// <summary>
        /// Boton Importar
        /// </summary>
        private UltraButton cmdImportar;

        /// <summary>
        /// Image List de Imagenes
        /// </summary>
        private ImageList ilImages;

        /// <summary>
        /// Container de Componentes
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// DsCompraP_Producto
        /// </summary>
        private dsCompraP_Producto dsCompraP_Producto1;

        /// <summary>
        /// dsCompraP_Oem
        /// </summary>
        private dsCompraP_Oem dsCompraP_Oem1;

        /// <summary>
        /// Productos Cache
        /// </summary>
        private ProductosCache pCache;

        /// <summary>
        /// Drop-down of candidate product codes for an OEM, bound to the producto table that
        /// OemCantidadProductos refills; AfterCellUpdate attaches it to a row's codigoproducto cell
        /// when an OEM matches several products.
        /// </summary>
        private UltraDropDown ddProducto;
        /// <summary>
        /// Drop-down of oem and marca pairs for a product, bound to the oemsecundario table that
        /// ProductoCantidadOem refills; attached to a row's oem cell when a product has more than
        /// one OEM.
        /// </summary>
        private UltraDropDown ddOem;
        private Panel pBottom_Left;
        /// <summary>
        /// Read-only footer editors for the ordered side: CalcularTotal writes the summed ordered
        /// amount here, the summed cantidadpedido into txtCantidad and the counted rows into
        /// txtItems.
        /// </summary>
        private UltraCurrencyEditor txtTotal;
        private UltraLabel ultraLabel3;
        private UltraNumericEditor txtCantidad;
        private UltraLabel ultraLabel2;
        private UltraNumericEditor txtItems;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private Panel pBottomLeft2;
        /// <summary>
        /// Read-only footer editors for the confirmed side, filled by CalcularTotal from the
        /// cantidad and precio columns.
        /// </summary>
        private UltraCurrencyEditor txtTotalConfirmado;
        private UltraLabel ultraLabel6;
        private UltraNumericEditor txtCantidadConfirmado;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel9;
        /// <summary>
        /// Used by cmdImportar_Click to pick the Excel invoice; sfDialog gives cmdExportar_Click
        /// the target file.
        /// </summary>
        private OpenFileDialog ofDialog;
        private UltraButton cmdExportar;
        private UltraButton cmdRecargar;
        private SaveFileDialog sfDialog;
        private UltraButton cmdPedidoConfirmado;
        /// <summary>
        /// Hidden combos that serve as cell editors for the paisorigenid and marca columns;
        /// CargarCombos_Pais_Marcas fills their data sources.
        /// </summary>
        private UltraCombo cmbPaisOrigen;
        private UltraCombo cmbMarca;
        /// <summary>
        /// Its click handler, ultraButton1_Click, copies the cuadre quantity and price of every row
        /// into the confirmed columns.
        /// </summary>
        private UltraButton cmdAplicarCuadre;
        private Panel panel1;
        /// <summary>
        /// Read-only footer editors for the cuadre columns, filled by CalcularTotal.
        /// </summary>
        private UltraCurrencyEditor txtPrecioTotalCuadre;
        private UltraLabel ultraLabel8;
        private UltraNumericEditor txtCantTotalCuadre;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        /// <summary>
        /// Disables the two ordered columns until the next row update, when
        /// grdDetalle_AfterRowUpdate puts back their earlier activation.
        /// </summary>
        private UltraButton cmdHabilitarColumnas;

        /// <summary>
        /// Cell whose new value BeforeCellUpdate flagged as invalid, or null when none is pending.
        /// The next BeforeCellDeactivate, KeyUp or MouseUp makes it active again in edit mode and
        /// sets it back to null, so each flagged error redirects focus once.
        /// </summary>
        private UltraGridCell _ErrorCell;

        /// <summary>
        /// Connection for every query, data adapter, transaction and PedidoDetalle record in this
        /// control; assigned through the Connection property.
        /// </summary>
        private PgSqlConnection pscConnection;

        /// <summary>
        /// Key of the loaded order, set trimmed by LoadDetalle or through the properties; written
        /// into new rows by AfterRowInsert and into each record built by ActivarFila.
        /// </summary>
        private string sCodigoProveedor;
        private string sNumeroPedido;

        /// <summary>
        /// Record of the row being edited. ActivarFila replaces it on each row activation,
        /// AfterCellUpdate copies committed values into it and SaveRow persists it; the import,
        /// delete and bulk-copy methods point it at other lines for a while and then restore it.
        /// </summary>
        private PedidoDetalle cdDetalle;

        /// <summary>
        /// Set by cmdHabilitarColumnas_Click and cleared by the next AfterRowUpdate, which is the
        /// only place that restores the two saved activations below.
        /// </summary>
        private bool Boton_Habilitar_Columnas_Presionado = false;
        /// <summary>
        /// CellActivation of the cantidadpedido column at the moment the button was pressed;
        /// columna_preciopedido holds the same for preciopedido.
        /// </summary>
        private Activation columna_cantidadpedido;
        private Activation columna_preciopedido;
        #endregion Campos generados por el diseñador de Windows Forms

        #region Constructors

        /// <summary>
        /// Detalle de Pedido
        /// </summary>
        public cPedido_Detalle()
        {
            // Only builds the controls; no rows or lookups are loaded until LoadDetalle runs.
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on an explicit Dispose, not when called
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the grid band pedidosdetalle groups its columns under Producto,
        /// Pedido, Confirmado and Cuadre in two row layouts, makes cmbPaisOrigen and cmbMarca the
        /// editors of paisorigenid and marca, and wires the grid events handled below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origenid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecorto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cPedido_Detalle));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("producto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemsecundario", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidosdetalle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", -1, null, 2042426672, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad", -1, null, 2042426674, 0, 0);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio", -1, null, 2042426674, 1, 0);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem", -1, null, 2042426672, 0, 0, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 2042426672, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpedido", -1, null, 2042426673, 0, 0);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciopedido", -1, null, 2042426673, 1, 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ingresado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", -1, null, 2042426673, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigenid", -1, null, 2042426674, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca", -1, null, 2042426674, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadcuadre", -1, null, 2042426675, 0, 0);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocuadre", -1, null, 2042426675, 1, 0);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo", -1, null, 2042426673, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_adicional", -1, null, 2042426675, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mover", 0, null, 2042426674, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Producto", 2042426672);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Pedido", 2042426673);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Confirmado", 2042426674);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Cuadre", 2042426675);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("zxc");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numeropedido", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproveedor", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "precio", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oem", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadpedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "preciopedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ingresado", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "borrar", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "paisorigenid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "marca", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadcuadre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "preciocuadre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "es_reemplazo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo17 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "utilidad_adicional", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo18 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "detalleid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo19 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Mover", 0, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo20 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Producto", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo21 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Pedido", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo22 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Confirmado", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo23 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Cuadre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("qwwe");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo24 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numeropedido", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo25 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo26 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo27 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproveedor", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo28 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "precio", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo29 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oem", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo30 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo31 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadpedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo32 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "preciopedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo33 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ingresado", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo34 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "borrar", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo35 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "paisorigenid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo36 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "marca", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo37 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadcuadre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo38 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "preciocuadre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo39 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "es_reemplazo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo40 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "utilidad_adicional", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo41 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "detalleid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo42 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Mover", 0, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo43 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Producto", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo44 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Pedido", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo45 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Confirmado", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo46 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Cuadre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.cmbPaisOrigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.pTop = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdHabilitarColumnas = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdPedidoConfirmado = new Infragistics.Win.Misc.UltraButton();
            this.cmdRecargar = new Infragistics.Win.Misc.UltraButton();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImportar = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pBottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPrecioTotalCuadre = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantTotalCuadre = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAplicarCuadre = new Infragistics.Win.Misc.UltraButton();
            this.pBottomLeft2 = new System.Windows.Forms.Panel();
            this.txtTotalConfirmado = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantidadConfirmado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.pBottom_Left = new System.Windows.Forms.Panel();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtItems = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ddProducto = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Producto1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Producto();
            this.ddOem = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Oem1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem();
            this.pFill = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCompraProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma();
            this.ofDialog = new System.Windows.Forms.OpenFileDialog();
            this.sfDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            this.pTop.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            this.pBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioTotalCuadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantTotalCuadre)).BeginInit();
            this.pBottomLeft2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalConfirmado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadConfirmado)).BeginInit();
            this.pBottom_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).BeginInit();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbPaisOrigen
            // 
            this.cmbPaisOrigen.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn4.Header.Caption = "Pais de Origen";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 350;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4});
            this.cmbPaisOrigen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbPaisOrigen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.cmbPaisOrigen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbPaisOrigen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbPaisOrigen.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbPaisOrigen.Location = new System.Drawing.Point(316, 236);
            this.cmbPaisOrigen.Name = "cmbPaisOrigen";
            this.cmbPaisOrigen.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbPaisOrigen.Size = new System.Drawing.Size(127, 23);
            this.cmbPaisOrigen.TabIndex = 1;
            this.cmbPaisOrigen.Visible = false;
            // 
            // cmbMarca
            // 
            this.cmbMarca.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn7.Header.Caption = "Marca";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 350;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7});
            this.cmbMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbMarca.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.cmbMarca.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMarca.Location = new System.Drawing.Point(485, 236);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarca.Size = new System.Drawing.Size(127, 23);
            this.cmbMarca.TabIndex = 2;
            this.cmbMarca.Visible = false;
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.panel3);
            this.pTop.Controls.Add(this.panel2);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(986, 44);
            this.pTop.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdHabilitarColumnas);
            this.panel3.Controls.Add(this.cmdPedidoConfirmado);
            this.panel3.Controls.Add(this.cmdRecargar);
            this.panel3.Controls.Add(this.cmdExportar);
            this.panel3.Controls.Add(this.cmdImportar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(272, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(714, 24);
            this.panel3.TabIndex = 3;
            // 
            // cmdHabilitarColumnas
            // 
            appearance43.BorderColor = System.Drawing.SystemColors.Control;
            appearance43.Image = global::Galnelin.Bodega.Properties.Resources.accept;
            this.cmdHabilitarColumnas.Appearance = appearance43;
            this.cmdHabilitarColumnas.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdHabilitarColumnas.ImageList = this.ilImages;
            this.cmdHabilitarColumnas.Location = new System.Drawing.Point(560, 0);
            this.cmdHabilitarColumnas.Name = "cmdHabilitarColumnas";
            this.cmdHabilitarColumnas.Size = new System.Drawing.Size(121, 24);
            this.cmdHabilitarColumnas.TabIndex = 10;
            this.cmdHabilitarColumnas.TabStop = false;
            this.cmdHabilitarColumnas.Text = "Habilitar Columnas";
            this.cmdHabilitarColumnas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdHabilitarColumnas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdHabilitarColumnas.Click += new System.EventHandler(this.cmdHabilitarColumnas_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            // 
            // cmdPedidoConfirmado
            // 
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            appearance3.Image = ((object)(resources.GetObject("appearance23.Image")));
            this.cmdPedidoConfirmado.Appearance = appearance3;
            this.cmdPedidoConfirmado.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdPedidoConfirmado.ImageList = this.ilImages;
            this.cmdPedidoConfirmado.Location = new System.Drawing.Point(340, 0);
            this.cmdPedidoConfirmado.Name = "cmdPedidoConfirmado";
            this.cmdPedidoConfirmado.Size = new System.Drawing.Size(220, 24);
            this.cmdPedidoConfirmado.TabIndex = 9;
            this.cmdPedidoConfirmado.TabStop = false;
            this.cmdPedidoConfirmado.Text = "Cambiar Todo el Pedido a Confirmado";
            this.cmdPedidoConfirmado.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdPedidoConfirmado.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPedidoConfirmado.Click += new System.EventHandler(this.cmdPedidoConfirmado_Click);
            // 
            // cmdRecargar
            // 
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            appearance1.Image = 2;
            this.cmdRecargar.Appearance = appearance1;
            this.cmdRecargar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdRecargar.ImageList = this.ilImages;
            this.cmdRecargar.Location = new System.Drawing.Point(248, 0);
            this.cmdRecargar.Name = "cmdRecargar";
            this.cmdRecargar.Size = new System.Drawing.Size(92, 24);
            this.cmdRecargar.TabIndex = 8;
            this.cmdRecargar.TabStop = false;
            this.cmdRecargar.Text = "Recargar";
            this.cmdRecargar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecargar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecargar.Click += new System.EventHandler(this.cmdRecargar_Click);
            // 
            // cmdExportar
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdExportar.Appearance = appearance2;
            this.cmdExportar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdExportar.ImageList = this.ilImages;
            this.cmdExportar.Location = new System.Drawing.Point(124, 0);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(124, 24);
            this.cmdExportar.TabIndex = 7;
            this.cmdExportar.TabStop = false;
            this.cmdExportar.Text = "Exportar Pedido";
            this.cmdExportar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdExportar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdImportar
            // 
            appearance5.BorderColor = System.Drawing.SystemColors.Control;
            appearance5.Image = 1;
            this.cmdImportar.Appearance = appearance5;
            this.cmdImportar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdImportar.ImageList = this.ilImages;
            this.cmdImportar.Location = new System.Drawing.Point(0, 0);
            this.cmdImportar.Name = "cmdImportar";
            this.cmdImportar.Size = new System.Drawing.Size(124, 24);
            this.cmdImportar.TabIndex = 5;
            this.cmdImportar.TabStop = false;
            this.cmdImportar.Text = "Importar Factura";
            this.cmdImportar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdImportar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdImportar.Click += new System.EventHandler(this.cmdImportar_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtFiltro);
            this.panel2.Controls.Add(this.osOption);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(272, 44);
            this.panel2.TabIndex = 2;
            // 
            // txtFiltro
            // 
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(48, 20);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(224, 22);
            this.txtFiltro.TabIndex = 6;
            this.txtFiltro.TabStop = false;
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // osOption
            // 
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osOption.CheckedIndex = 0;
            this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.osOption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "OEM";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Código Producto";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Descripción";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.osOption.Location = new System.Drawing.Point(48, 0);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(224, 20);
            this.osOption.TabIndex = 2;
            this.osOption.TabStop = false;
            this.osOption.Text = "OEM";
            this.osOption.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 44);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Filtrar por:";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.panel1);
            this.pBottom.Controls.Add(this.cmdAplicarCuadre);
            this.pBottom.Controls.Add(this.pBottomLeft2);
            this.pBottom.Controls.Add(this.pBottom_Left);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 396);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(986, 40);
            this.pBottom.TabIndex = 1;
            this.pBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pBottom_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPrecioTotalCuadre);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.txtCantTotalCuadre);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(639, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 40);
            this.panel1.TabIndex = 7;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // txtPrecioTotalCuadre
            // 
            this.txtPrecioTotalCuadre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPrecioTotalCuadre.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPrecioTotalCuadre.FormatString = "#,##0.00";
            this.txtPrecioTotalCuadre.Location = new System.Drawing.Point(162, 16);
            this.txtPrecioTotalCuadre.Name = "txtPrecioTotalCuadre";
            this.txtPrecioTotalCuadre.ReadOnly = true;
            this.txtPrecioTotalCuadre.Size = new System.Drawing.Size(90, 22);
            this.txtPrecioTotalCuadre.TabIndex = 12;
            this.txtPrecioTotalCuadre.TabStop = false;
            // 
            // ultraLabel8
            // 
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance40;
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel8.Location = new System.Drawing.Point(127, 16);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(35, 24);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "Total:";
            // 
            // txtCantTotalCuadre
            // 
            appearance35.TextHAlignAsString = "Center";
            this.txtCantTotalCuadre.Appearance = appearance35;
            this.txtCantTotalCuadre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCantTotalCuadre.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCantTotalCuadre.FormatString = "#,##0";
            this.txtCantTotalCuadre.Location = new System.Drawing.Point(55, 16);
            this.txtCantTotalCuadre.Name = "txtCantTotalCuadre";
            this.txtCantTotalCuadre.ReadOnly = true;
            this.txtCantTotalCuadre.Size = new System.Drawing.Size(72, 22);
            this.txtCantTotalCuadre.TabIndex = 10;
            this.txtCantTotalCuadre.TabStop = false;
            this.txtCantTotalCuadre.ValueChanged += new System.EventHandler(this.ultraNumericEditor1_ValueChanged);
            // 
            // ultraLabel10
            // 
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance36;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 16);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(55, 24);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "Cantidad:";
            this.ultraLabel10.Click += new System.EventHandler(this.ultraLabel10_Click);
            // 
            // ultraLabel11
            // 
            appearance44.FontData.BoldAsString = "True";
            appearance44.TextHAlignAsString = "Center";
            appearance44.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance44;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel11.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(257, 16);
            this.ultraLabel11.TabIndex = 2;
            this.ultraLabel11.Text = "Total Cuadre:";
            // 
            // cmdAplicarCuadre
            // 
            this.cmdAplicarCuadre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColor2 = System.Drawing.Color.Lime;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdAplicarCuadre.HotTrackAppearance = appearance45;
            this.cmdAplicarCuadre.Location = new System.Drawing.Point(902, 3);
            this.cmdAplicarCuadre.Name = "cmdAplicarCuadre";
            this.cmdAplicarCuadre.Size = new System.Drawing.Size(81, 35);
            this.cmdAplicarCuadre.TabIndex = 6;
            this.cmdAplicarCuadre.Text = "Cuadrar Factura";
            this.cmdAplicarCuadre.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAplicarCuadre.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAplicarCuadre.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // pBottomLeft2
            // 
            this.pBottomLeft2.Controls.Add(this.txtTotalConfirmado);
            this.pBottomLeft2.Controls.Add(this.ultraLabel6);
            this.pBottomLeft2.Controls.Add(this.txtCantidadConfirmado);
            this.pBottomLeft2.Controls.Add(this.ultraLabel7);
            this.pBottomLeft2.Controls.Add(this.ultraLabel9);
            this.pBottomLeft2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBottomLeft2.Location = new System.Drawing.Point(379, 0);
            this.pBottomLeft2.Name = "pBottomLeft2";
            this.pBottomLeft2.Size = new System.Drawing.Size(260, 40);
            this.pBottomLeft2.TabIndex = 5;
            this.pBottomLeft2.Paint += new System.Windows.Forms.PaintEventHandler(this.pBottomLeft2_Paint);
            // 
            // txtTotalConfirmado
            // 
            this.txtTotalConfirmado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotalConfirmado.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTotalConfirmado.FormatString = "#,##0.00";
            this.txtTotalConfirmado.Location = new System.Drawing.Point(161, 16);
            this.txtTotalConfirmado.Name = "txtTotalConfirmado";
            this.txtTotalConfirmado.ReadOnly = true;
            this.txtTotalConfirmado.Size = new System.Drawing.Size(93, 22);
            this.txtTotalConfirmado.TabIndex = 12;
            this.txtTotalConfirmado.TabStop = false;
            // 
            // ultraLabel6
            // 
            appearance46.TextHAlignAsString = "Right";
            appearance46.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance46;
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel6.Location = new System.Drawing.Point(126, 16);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(35, 24);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "Total:";
            // 
            // txtCantidadConfirmado
            // 
            appearance47.TextHAlignAsString = "Center";
            this.txtCantidadConfirmado.Appearance = appearance47;
            this.txtCantidadConfirmado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCantidadConfirmado.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCantidadConfirmado.FormatString = "#,##0";
            this.txtCantidadConfirmado.Location = new System.Drawing.Point(54, 16);
            this.txtCantidadConfirmado.Name = "txtCantidadConfirmado";
            this.txtCantidadConfirmado.ReadOnly = true;
            this.txtCantidadConfirmado.Size = new System.Drawing.Size(72, 22);
            this.txtCantidadConfirmado.TabIndex = 10;
            this.txtCantidadConfirmado.TabStop = false;
            // 
            // ultraLabel7
            // 
            appearance48.TextHAlignAsString = "Right";
            appearance48.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance48;
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 16);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel7.TabIndex = 9;
            this.ultraLabel7.Text = "Cantidad:";
            // 
            // ultraLabel9
            // 
            appearance49.FontData.BoldAsString = "True";
            appearance49.TextHAlignAsString = "Center";
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance49;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(260, 16);
            this.ultraLabel9.TabIndex = 2;
            this.ultraLabel9.Text = "Total Confirmado";
            // 
            // pBottom_Left
            // 
            this.pBottom_Left.Controls.Add(this.txtTotal);
            this.pBottom_Left.Controls.Add(this.ultraLabel3);
            this.pBottom_Left.Controls.Add(this.txtCantidad);
            this.pBottom_Left.Controls.Add(this.ultraLabel2);
            this.pBottom_Left.Controls.Add(this.txtItems);
            this.pBottom_Left.Controls.Add(this.ultraLabel4);
            this.pBottom_Left.Controls.Add(this.ultraLabel5);
            this.pBottom_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBottom_Left.Location = new System.Drawing.Point(0, 0);
            this.pBottom_Left.Name = "pBottom_Left";
            this.pBottom_Left.Size = new System.Drawing.Size(379, 40);
            this.pBottom_Left.TabIndex = 4;
            // 
            // txtTotal
            // 
            this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTotal.FormatString = "#,##0.00";
            this.txtTotal.Location = new System.Drawing.Point(277, 16);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(96, 22);
            this.txtTotal.TabIndex = 12;
            this.txtTotal.TabStop = false;
            this.txtTotal.ValueChanged += new System.EventHandler(this.txtTotal_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance50.TextHAlignAsString = "Right";
            appearance50.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance50;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(243, 16);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(34, 24);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Total:";
            // 
            // txtCantidad
            // 
            appearance51.TextHAlignAsString = "Center";
            this.txtCantidad.Appearance = appearance51;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCantidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCantidad.FormatString = "#,##0";
            this.txtCantidad.Location = new System.Drawing.Point(171, 16);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(72, 22);
            this.txtCantidad.TabIndex = 10;
            this.txtCantidad.TabStop = false;
            // 
            // ultraLabel2
            // 
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance52;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(118, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(53, 24);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Cantidad:";
            this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
            // 
            // txtItems
            // 
            appearance53.TextHAlignAsString = "Center";
            this.txtItems.Appearance = appearance53;
            this.txtItems.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtItems.FormatString = "#,##0";
            this.txtItems.Location = new System.Drawing.Point(42, 16);
            this.txtItems.Name = "txtItems";
            this.txtItems.ReadOnly = true;
            this.txtItems.Size = new System.Drawing.Size(76, 22);
            this.txtItems.TabIndex = 8;
            this.txtItems.TabStop = false;
            // 
            // ultraLabel4
            // 
            appearance54.TextHAlignAsString = "Right";
            appearance54.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance54;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 16);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(42, 24);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Items:";
            this.ultraLabel4.Click += new System.EventHandler(this.ultraLabel4_Click);
            // 
            // ultraLabel5
            // 
            appearance55.FontData.BoldAsString = "True";
            appearance55.TextHAlignAsString = "Center";
            appearance55.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance55;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(379, 16);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Total Pedido";
            this.ultraLabel5.Click += new System.EventHandler(this.ultraLabel5_Click);
            // 
            // ddProducto
            // 
            this.ddProducto.DataMember = "producto";
            this.ddProducto.DataSource = this.dsCompraP_Producto1;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn5});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddProducto.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ddProducto.DisplayMember = "codigoproducto";
            this.ddProducto.DropDownWidth = 116;
            this.ddProducto.Location = new System.Drawing.Point(87, 271);
            this.ddProducto.Name = "ddProducto";
            this.ddProducto.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddProducto.Size = new System.Drawing.Size(24, 24);
            this.ddProducto.TabIndex = 2;
            this.ddProducto.ValueMember = "codigoproducto";
            this.ddProducto.Visible = false;
            // 
            // dsCompraP_Producto1
            // 
            this.dsCompraP_Producto1.DataSetName = "dsCompraP_Producto";
            this.dsCompraP_Producto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraP_Producto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddOem
            // 
            this.ddOem.DataMember = "oemsecundario";
            this.ddOem.DataSource = this.dsCompraP_Oem1;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 0);
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 0);
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn8});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddOem.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddOem.DisplayMember = "oem";
            this.ddOem.DropDownWidth = 160;
            this.ddOem.Location = new System.Drawing.Point(111, 271);
            this.ddOem.Name = "ddOem";
            this.ddOem.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddOem.Size = new System.Drawing.Size(24, 23);
            this.ddOem.TabIndex = 3;
            this.ddOem.ValueMember = "oem";
            this.ddOem.Visible = false;
            // 
            // dsCompraP_Oem1
            // 
            this.dsCompraP_Oem1.DataSetName = "dsCompraP_Oem";
            this.dsCompraP_Oem1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraP_Oem1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.ddProducto);
            this.pFill.Controls.Add(this.ddOem);
            this.pFill.Controls.Add(this.cmbMarca);
            this.pFill.Controls.Add(this.cmbPaisOrigen);
            this.pFill.Controls.Add(this.grdDetalle);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 44);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(986, 352);
            this.pFill.TabIndex = 2;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "pedidosdetalle";
            this.grdDetalle.DataSource = this.dsCompraProForma1;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn41.Header.VisiblePosition = 16;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Caption = "Código Producto";
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 0);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Width = 116;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance27;
            ultraGridColumn12.Format = "#,##0";
            ultraGridColumn12.Header.Caption = "Cant";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 34;
            ultraGridColumn40.Header.VisiblePosition = 15;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance28;
            ultraGridColumn18.Format = "#,##0.0000";
            ultraGridColumn18.Header.Caption = "Precio";
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Width = 50;
            ultraGridColumn44.Header.Caption = "OEM";
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.Width = 106;
            ultraGridColumn10.Header.Caption = "Descripción";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(190, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 176;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance29;
            ultraGridColumn19.Format = "#,##0";
            ultraGridColumn19.Header.Caption = "Cant";
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 34;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance30;
            ultraGridColumn31.Format = "#,##0.0000";
            ultraGridColumn31.Header.Caption = "Precio";
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 50;
            ultraGridColumn45.Header.VisiblePosition = 17;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn11.Header.Caption = "Borrar";
            ultraGridColumn11.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            ultraGridColumn11.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.RowsCollection;
            ultraGridColumn11.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.TabStop = false;
            ultraGridColumn11.Width = 39;
            ultraGridColumn9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn9.EditorComponent = this.cmbPaisOrigen;
            ultraGridColumn9.Header.Caption = "Origen";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn9.Width = 68;
            ultraGridColumn46.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn46.EditorComponent = this.cmbMarca;
            ultraGridColumn46.Header.Caption = "Marca";
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn46.Width = 84;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn47.CellAppearance = appearance31;
            ultraGridColumn47.Format = "#,##0";
            ultraGridColumn47.Header.Caption = "Cant.";
            ultraGridColumn47.Width = 37;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn48.CellAppearance = appearance32;
            ultraGridColumn48.Format = "#,##0.0000";
            ultraGridColumn48.Header.Caption = "Precio";
            ultraGridColumn48.Width = 57;
            ultraGridColumn49.Header.Caption = "Reemplazo";
            ultraGridColumn49.Width = 42;
            ultraGridColumn50.Header.Caption = "UA";
            ultraGridColumn50.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn50.Width = 38;
            ultraGridColumn51.Header.VisiblePosition = 18;
            ultraGridColumn52.DataType = typeof(bool);
            ultraGridColumn52.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            ultraGridColumn52.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.RowsCollection;
            ultraGridColumn52.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.Width = 34;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn12,
            ultraGridColumn40,
            ultraGridColumn18,
            ultraGridColumn44,
            ultraGridColumn10,
            ultraGridColumn19,
            ultraGridColumn31,
            ultraGridColumn45,
            ultraGridColumn11,
            ultraGridColumn9,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52});
            ultraGridGroup1.Key = "Producto";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Key = "Pedido";
            ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup3.Key = "Confirmado";
            ultraGridGroup3.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup4.Key = "Cuadre";
            ultraGridGroup4.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridBand2.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4});
            rowLayoutColumnInfo2.OriginX = 2;
            rowLayoutColumnInfo2.OriginY = 0;
            rowLayoutColumnInfo2.PreferredCellSize = new System.Drawing.Size(108, 0);
            rowLayoutColumnInfo2.SpanX = 2;
            rowLayoutColumnInfo2.SpanY = 2;
            rowLayoutColumnInfo3.OriginX = 10;
            rowLayoutColumnInfo3.OriginY = 0;
            rowLayoutColumnInfo3.SpanX = 2;
            rowLayoutColumnInfo3.SpanY = 2;
            rowLayoutColumnInfo4.OriginX = 0;
            rowLayoutColumnInfo4.OriginY = 0;
            rowLayoutColumnInfo4.SpanX = 2;
            rowLayoutColumnInfo4.SpanY = 2;
            rowLayoutColumnInfo5.OriginX = 12;
            rowLayoutColumnInfo5.OriginY = 0;
            rowLayoutColumnInfo5.SpanX = 2;
            rowLayoutColumnInfo5.SpanY = 2;
            rowLayoutColumnInfo6.OriginX = 0;
            rowLayoutColumnInfo6.OriginY = 0;
            rowLayoutColumnInfo6.PreferredCellSize = new System.Drawing.Size(89, 0);
            rowLayoutColumnInfo6.SpanX = 2;
            rowLayoutColumnInfo6.SpanY = 2;
            rowLayoutColumnInfo7.OriginX = 4;
            rowLayoutColumnInfo7.OriginY = 0;
            rowLayoutColumnInfo7.PreferredCellSize = new System.Drawing.Size(190, 0);
            rowLayoutColumnInfo7.SpanX = 2;
            rowLayoutColumnInfo7.SpanY = 2;
            rowLayoutColumnInfo8.OriginX = 6;
            rowLayoutColumnInfo8.OriginY = 0;
            rowLayoutColumnInfo8.SpanX = 2;
            rowLayoutColumnInfo8.SpanY = 2;
            rowLayoutColumnInfo9.OriginX = 8;
            rowLayoutColumnInfo9.OriginY = 0;
            rowLayoutColumnInfo9.SpanX = 2;
            rowLayoutColumnInfo9.SpanY = 2;
            rowLayoutColumnInfo11.OriginX = 18;
            rowLayoutColumnInfo11.OriginY = 0;
            rowLayoutColumnInfo11.SpanX = 2;
            rowLayoutColumnInfo11.SpanY = 2;
            rowLayoutColumnInfo12.OriginX = 14;
            rowLayoutColumnInfo12.OriginY = 0;
            rowLayoutColumnInfo12.PreferredCellSize = new System.Drawing.Size(85, 0);
            rowLayoutColumnInfo12.SpanX = 2;
            rowLayoutColumnInfo12.SpanY = 2;
            rowLayoutColumnInfo13.OriginX = 16;
            rowLayoutColumnInfo13.OriginY = 0;
            rowLayoutColumnInfo13.PreferredCellSize = new System.Drawing.Size(74, 0);
            rowLayoutColumnInfo13.SpanX = 2;
            rowLayoutColumnInfo13.SpanY = 2;
            rowLayoutColumnInfo19.OriginX = 20;
            rowLayoutColumnInfo19.OriginY = 0;
            rowLayoutColumnInfo19.SpanX = 2;
            rowLayoutColumnInfo19.SpanY = 2;
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4,
            rowLayoutColumnInfo5,
            rowLayoutColumnInfo6,
            rowLayoutColumnInfo7,
            rowLayoutColumnInfo8,
            rowLayoutColumnInfo9,
            rowLayoutColumnInfo10,
            rowLayoutColumnInfo11,
            rowLayoutColumnInfo12,
            rowLayoutColumnInfo13,
            rowLayoutColumnInfo14,
            rowLayoutColumnInfo15,
            rowLayoutColumnInfo16,
            rowLayoutColumnInfo17,
            rowLayoutColumnInfo18,
            rowLayoutColumnInfo19,
            rowLayoutColumnInfo20,
            rowLayoutColumnInfo21,
            rowLayoutColumnInfo22,
            rowLayoutColumnInfo23});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            rowLayoutColumnInfo25.OriginX = 2;
            rowLayoutColumnInfo25.OriginY = 0;
            rowLayoutColumnInfo25.PreferredCellSize = new System.Drawing.Size(108, 0);
            rowLayoutColumnInfo25.SpanX = 2;
            rowLayoutColumnInfo25.SpanY = 2;
            rowLayoutColumnInfo26.OriginX = 10;
            rowLayoutColumnInfo26.OriginY = 0;
            rowLayoutColumnInfo26.SpanX = 2;
            rowLayoutColumnInfo26.SpanY = 2;
            rowLayoutColumnInfo27.OriginX = 0;
            rowLayoutColumnInfo27.OriginY = 0;
            rowLayoutColumnInfo27.SpanX = 2;
            rowLayoutColumnInfo27.SpanY = 2;
            rowLayoutColumnInfo28.OriginX = 12;
            rowLayoutColumnInfo28.OriginY = 0;
            rowLayoutColumnInfo28.SpanX = 2;
            rowLayoutColumnInfo28.SpanY = 2;
            rowLayoutColumnInfo29.OriginX = 0;
            rowLayoutColumnInfo29.OriginY = 0;
            rowLayoutColumnInfo29.PreferredCellSize = new System.Drawing.Size(89, 0);
            rowLayoutColumnInfo29.SpanX = 2;
            rowLayoutColumnInfo29.SpanY = 2;
            rowLayoutColumnInfo30.OriginX = 4;
            rowLayoutColumnInfo30.OriginY = 0;
            rowLayoutColumnInfo30.PreferredCellSize = new System.Drawing.Size(190, 0);
            rowLayoutColumnInfo30.SpanX = 2;
            rowLayoutColumnInfo30.SpanY = 2;
            rowLayoutColumnInfo31.OriginX = 6;
            rowLayoutColumnInfo31.OriginY = 0;
            rowLayoutColumnInfo31.SpanX = 2;
            rowLayoutColumnInfo31.SpanY = 2;
            rowLayoutColumnInfo32.OriginX = 8;
            rowLayoutColumnInfo32.OriginY = 0;
            rowLayoutColumnInfo32.SpanX = 2;
            rowLayoutColumnInfo32.SpanY = 2;
            rowLayoutColumnInfo34.OriginX = 18;
            rowLayoutColumnInfo34.OriginY = 0;
            rowLayoutColumnInfo34.SpanX = 2;
            rowLayoutColumnInfo34.SpanY = 2;
            rowLayoutColumnInfo35.OriginX = 14;
            rowLayoutColumnInfo35.OriginY = 0;
            rowLayoutColumnInfo35.PreferredCellSize = new System.Drawing.Size(85, 0);
            rowLayoutColumnInfo35.SpanX = 2;
            rowLayoutColumnInfo35.SpanY = 2;
            rowLayoutColumnInfo36.OriginX = 16;
            rowLayoutColumnInfo36.OriginY = 0;
            rowLayoutColumnInfo36.PreferredCellSize = new System.Drawing.Size(74, 0);
            rowLayoutColumnInfo36.SpanX = 2;
            rowLayoutColumnInfo36.SpanY = 2;
            rowLayoutColumnInfo42.OriginX = 20;
            rowLayoutColumnInfo42.OriginY = 0;
            rowLayoutColumnInfo42.SpanX = 2;
            rowLayoutColumnInfo42.SpanY = 2;
            rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo24,
            rowLayoutColumnInfo25,
            rowLayoutColumnInfo26,
            rowLayoutColumnInfo27,
            rowLayoutColumnInfo28,
            rowLayoutColumnInfo29,
            rowLayoutColumnInfo30,
            rowLayoutColumnInfo31,
            rowLayoutColumnInfo32,
            rowLayoutColumnInfo33,
            rowLayoutColumnInfo34,
            rowLayoutColumnInfo35,
            rowLayoutColumnInfo36,
            rowLayoutColumnInfo37,
            rowLayoutColumnInfo38,
            rowLayoutColumnInfo39,
            rowLayoutColumnInfo40,
            rowLayoutColumnInfo41,
            rowLayoutColumnInfo42,
            rowLayoutColumnInfo43,
            rowLayoutColumnInfo44,
            rowLayoutColumnInfo45,
            rowLayoutColumnInfo46});
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridBand2.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1,
            rowLayout2});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            appearance8.ForeColorDisabled = System.Drawing.Color.DimGray;
            this.grdDetalle.DisplayLayout.Override.CellAppearance = appearance8;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.DisplayLayout.Override.NullText = "";
            this.grdDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(986, 352);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
            this.grdDetalle.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_BeforeRowActivate);
            this.grdDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_CellChange);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeRowDeactivate);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.AfterPerformAction += new Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventHandler(this.grdDetalle_AfterPerformAction);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // dsCompraProForma1
            // 
            this.dsCompraProForma1.DataSetName = "dsCompraProForma";
            this.dsCompraProForma1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ofDialog
            // 
            this.ofDialog.DefaultExt = "xls";
            this.ofDialog.Filter = "Archivos de Excel (*.xls)|*.xls|Todos los Archivos (*.*)|*.*";
            this.ofDialog.Title = "Importar Factura de Proveedor";
            // 
            // sfDialog
            // 
            this.sfDialog.DefaultExt = "xls";
            this.sfDialog.Filter = "Archivos de Excel (*.xls)|*.xls";
            this.sfDialog.Title = "Exportar Pedido a Excel";
            // 
            // cPedido_Detalle
            // 
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cPedido_Detalle";
            this.Size = new System.Drawing.Size(986, 436);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            this.pTop.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioTotalCuadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantTotalCuadre)).EndInit();
            this.pBottomLeft2.ResumeLayout(false);
            this.pBottomLeft2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalConfirmado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadConfirmado)).EndInit();
            this.pBottom_Left.ResumeLayout(false);
            this.pBottom_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Producto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraP_Oem1)).EndInit();
            this.pFill.ResumeLayout(false);
            this.pFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            this.ResumeLayout(false);

        }

        #region Methods

        /// <summary>
        /// Before Cell Update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Runs before the grid commits a new value. It never cancels the update; it only shows
            // a message and records _ErrorCell, so the committed value stays and the focus
            // handlers later return the user to that cell.
            string field = e.Cell.Column.Key;
            switch (field)
            {
                case "oem":
                    // Besides counting, this refills dsCompraP_Producto1 with the products for the
                    // new OEM, which AfterCellUpdate reads next; an OEM with zero products flags
                    // the cell.
                    if (OemCantidadProductos(e.NewValue) == 0)
                    {
                        _ErrorCell = e.Cell;
                    }
                    break;
                case "codigoproducto":
                    try
                    {
                        // The cache is created on first use. If Get throws, the assignment never
                        // happens, so cdDetalle.Producto keeps the product it held before this
                        // edit.
                        VerificarCaches();
                        cdDetalle.Producto = pCache.Get((string)e.NewValue, false);
                    }
                    catch (GalnelinException x)
                    {
                        AlertasSistema.Error(x.Message);
                        _ErrorCell = e.Cell;
                    }
                    break;

                case "cantidadpedido":
                case "preciopedido":
                case "cantidad":
                case "precio":
                    // Quantity and price cells may not be left empty: DBNull or an empty string is
                    // reported and flags the cell.
                    if (e.NewValue == System.DBNull.Value || e.NewValue.ToString() == "")
                    {
                        AlertasSistema.Error("El campo no puede quedar vacio.");
                        _ErrorCell = e.Cell;
                    }
                    break;
            }
        }

        /// <summary>
        /// After Cell Update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Runs after the value is committed. Each case copies the value into cdDetalle; values
            // assigned here to other cells raise this event again for those cells, so an OEM or
            // product entry can fill the rest of the row.
            string field = e.Cell.Column.Key;
            switch (field)
            {
                case "oem":
                    cdDetalle.Oem = (string)e.Cell.Value;
                    // The producto table still holds the matches loaded by BeforeCellUpdate. With
                    // exactly one match the code is written straight into the row, which runs the
                    // codigoproducto case; with several the cell turns into a drop-down listing
                    // them.
                    if (dsCompraP_Producto1.producto.Rows.Count == 1)
                    {
                        e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
                        e.Cell.Row.Cells["codigoproducto"].Value = ((dsCompraP_Producto.productoRow)dsCompraP_Producto1.producto.Rows[0]).codigoproducto;
                    }
                    else
                    {
                        e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                        e.Cell.Row.Cells["codigoproducto"].ValueList = ddProducto;
                    }
                    break;
                case "codigoproducto":
                    // Choosing a product resets the row: confirmed quantity and price become 0,
                    // ordered quantity 0, and ordered price the product cost. Example: a product
                    // with Costo 12.50 leaves cantidadpedido 0 and preciopedido 12.50.
                    e.Cell.Row.Cells["descripcion"].Value = cdDetalle.Producto.Descripcion;
                    e.Cell.Row.Cells["cantidad"].Value = 0;
                    e.Cell.Row.Cells["precio"].Value = 0;

                    e.Cell.Row.Cells["cantidadpedido"].Value = 0;
                    e.Cell.Row.Cells["preciopedido"].Value = cdDetalle.Producto.Costo;

                    // ProductoCantidadOem reloads the OEM table for this code. Several OEMs turn
                    // the oem cell into a drop-down, exactly one is written into the cell, and
                    // none only shows an error.
                    if (ProductoCantidadOem(e.Cell.Value) > 1)
                    {
                        e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                        e.Cell.Row.Cells["oem"].ValueList = ddOem;
                    }
                    else if (dsCompraP_Oem1.oemsecundario.Count > 0)
                    {
                        e.Cell.Row.Cells["oem"].Value = ((dsCompraP_Oem.oemsecundarioRow)dsCompraP_Oem1.oemsecundario.Rows[0]).oem;
                    }
                    else
                    {
                        AlertasSistema.Error("No se encontro ningun OEM para el codigo de producto: " + e.Cell.Value);
                    }
                    break;
                case "descripcion":
                    cdDetalle.Descripcion = (string)e.Cell.Value;
                    break;
                case "cantidadpedido":
                    // An empty cell is skipped so the record and totals keep their last value; a
                    // non-empty value must box an int for the cast to work.
                    if (e.Cell.Value.ToString() != "")
                    {
                        cdDetalle.CantidadPedido = (int)e.Cell.Value;
                        CalcularTotal();
                    }
                    break;
                case "preciopedido":
                    if (e.Cell.Value.ToString() != "")
                    {
                        cdDetalle.PrecioPedido = Convert.ToDecimal(e.Cell.Value);
                        CalcularTotal();
                    }
                    break;
                case "cantidad":
                    if (e.Cell.Value.ToString() != "")
                    {
                        cdDetalle.Cantidad = (int)e.Cell.Value;
                        // Confirmed quantity above zero that differs from the ordered one marks
                        // both cells yellow; otherwise both colours are reset. Example: cantidad 8
                        // against cantidadpedido 10 turns yellow, while cantidad 0 clears the
                        // colour.
                        if ((int)e.Cell.Value > 0 && (int)e.Cell.Value != (int)e.Cell.Row.Cells["cantidadpedido"].Value)
                        {
                            e.Cell.Appearance.BackColor = Color.Yellow;
                            e.Cell.Row.Cells["cantidadpedido"].Appearance.BackColor = Color.Yellow;
                        }
                        else
                        {
                            e.Cell.Appearance.ResetBackColor();
                            e.Cell.Row.Cells["cantidadpedido"].Appearance.ResetBackColor();
                        }
                        CalcularTotal();
                    }
                    break;
                case "precio":
                    if (e.Cell.Value.ToString() != "")
                    {
                        cdDetalle.Precio = Convert.ToDecimal(e.Cell.Value);
                        // Same rule for prices with red: precio 5.00 against preciopedido 4.75
                        // marks both cells, and precio 0 or an equal price clears them.
                        if(Convert.ToDecimal(e.Cell.Value) > 0 && Convert.ToDecimal(e.Cell.Value) != Convert.ToDecimal(e.Cell.Row.Cells["preciopedido"].Value))
                        {
                            e.Cell.Appearance.BackColor = Color.Red;
                            e.Cell.Row.Cells["preciopedido"].Appearance.BackColor = Color.Red;
                        }
                        else
                        {
                            e.Cell.Appearance.ResetBackColor();
                            e.Cell.Row.Cells["preciopedido"].Appearance.ResetBackColor();
                        }
                        CalcularTotal();
                    }
                    break;

                case "numeropedido":
                    cdDetalle.NumeroPedido = (string)e.Cell.Value;
                    break;

                case "codigoproveedor":
                    cdDetalle.CodigoProveedor = (string)e.Cell.Value;
                    break;
                case "paisorigenid":
                    // The cell holds the country description, because LoadDetalle selects the
                    // description under this column name and the combo uses description as its
                    // value.
                    cdDetalle.Pais_Origen_ID = e.Cell.Value;
                    break;
                case "marca":
                    cdDetalle.Marca_Producto = e.Cell.Value.ToString();
                    break;

                case "es_reemplazo":
                    cdDetalle.Es_Reemplazo = Convert.ToBoolean(e.Cell.Value);
                    // A replacement line marks its description cell sky blue;
                    // grdDetalle_CellChange applies the same colour while the checkbox is still
                    // being edited.
                    if (cdDetalle.Es_Reemplazo)
                    {
                        e.Cell.Row.Cells["descripcion"].Appearance.BackColor = Color.SkyBlue;
                    }
                    else
                    {
                        e.Cell.Row.Cells["descripcion"].Appearance.BackColor = Color.White;
                    }
                    break;
            }
        }

        /// <summary>
        /// Before Row Activate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Rebuilding cdDetalle before the row becomes active makes the following cell edits
            // and the save on leaving the row go to this row's record.
            ActivarFila(e.Row);
        }

        /// <summary>
        /// After Row Insert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_AfterRowInsert(object sender, RowEventArgs e)
        {

            // AfterCellUpdate is switched off while defaults are written, so these zeros neither
            // go through the per-field logic nor trigger total recalculation; it is switched back
            // on afterwards.
            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);
            e.Row.Cells["codigoproveedor"].Value = sCodigoProveedor;
            e.Row.Cells["numeropedido"].Value = sNumeroPedido;
            e.Row.Cells["cantidadpedido"].Value = 0;
            e.Row.Cells["cantidad"].Value = 0;
            e.Row.Cells["precio"].Value = 0;
            e.Row.Cells["preciopedido"].Value = 0;
            e.Row.Cells["es_reemplazo"].Value = false;
            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
        }

        /// <summary>
        /// Before Row Deactivate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            // Only rows with pending changes are handled. A row without an OEM is discarded unless
            // its borrar box is checked, in which case it is only committed to the dataset; a row
            // with an OEM is written to the database through SaveRow.
            if (grdDetalle.ActiveRow.DataChanged)
            {
                if (grdDetalle.ActiveRow.Cells["oem"].Value is DBNull || ((string)grdDetalle.ActiveRow.Cells["oem"].Value) == "")
                {
                    if (!(bool)grdDetalle.ActiveRow.Cells["borrar"].Value)
                    {
                        grdDetalle.ActiveRow.CancelUpdate();
                    }
                    else
                    {
                        grdDetalle.ActiveRow.Update();
                    }
                }
                else
                {
                    SaveRow();
                }
            }
        }

        /// <summary>
        /// Cancelling the deactivation keeps the user on the grid, and focus moves to the flagged
        /// cell in edit mode.
        /// </summary>
        private void grdDetalle_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Cancel = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Same redirect as BeforeCellDeactivate for keyboard navigation, with the key marked
        /// handled.
        /// </summary>
        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Handled = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Same redirect for mouse clicks.
        /// </summary>
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            if (_ErrorCell != null)
            {
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like Tab. In the product code cell with an empty OEM it goes back one
            // cell instead, so the OEM is entered before moving on.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                string field = grdDetalle.ActiveCell.Column.Key;
                switch (field)
                {
                    case "codigoproducto":
                        if (grdDetalle.ActiveRow.Cells["oem"].Value is DBNull || ((string)grdDetalle.ActiveRow.Cells["oem"].Value).Trim() == "")
                            grdDetalle.PerformAction(UltraGridAction.PrevCellByTab, false, false);
                        else
                        {
                            grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        }
                        break;
                    default: grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        break;
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 flips the replacement flag of the active row; a null or DBNull flag is left
                // untouched.
                if (grdDetalle.ActiveRow != null && grdDetalle.ActiveRow.Cells["es_reemplazo"].Value != null && grdDetalle.ActiveRow.Cells["es_reemplazo"].Value != DBNull.Value)
                {
                    bool value = Convert.ToBoolean(grdDetalle.ActiveRow.Cells["es_reemplazo"].Value);
                    grdDetalle.ActiveRow.Cells["es_reemplazo"].Value = !value;
                }
            }
            else if (e.Control)
            {
                // Ctrl plus an arrow key moves to the cell above, below, before or after the
                // active one.
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        grdDetalle.PerformAction(UltraGridAction.AboveCell, false, false);
                        break;
                    case Keys.Down:
                        grdDetalle.PerformAction(UltraGridAction.BelowCell, false, false);
                        break;
                    case Keys.Left:
                        grdDetalle.PerformAction(UltraGridAction.PrevCellByTab, false, false);
                        break;
                    case Keys.Right:
                        grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        break;
                }
            }
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            // On entering the grid, editing starts in the OEM cell of the first row; an empty grid
            // gets a new row instead, which raises AfterRowInsert.
            if (grdDetalle.Rows.Count > 0)
            {
                grdDetalle.ActiveCell = grdDetalle.Rows[0].Cells["oem"];
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
            else
            {
                grdDetalle.DisplayLayout.Bands[0].AddNew();
            }
        }

        /// <summary>
        /// Save Row
        /// </summary>
        private void SaveRow()
        {
            // Each save runs in its own transaction. SalvarBaseDatos acts according to
            // cdDetalle.OperacionSql; when it returns false the transaction is rolled back and the
            // record's Message is shown.
            PgSqlTransaction Tr = pscConnection.BeginTransaction();
            if (cdDetalle.SalvarBaseDatos(Tr))
            {
                Tr.Commit();
            }
            else
            {
                Tr.Rollback();
                AlertasSistema.Error("No se pudo almacenar el pedido.\n" + cdDetalle.Message);
            }
        }

        /// <summary>
        /// Activar fila
        /// </summary>
        private void ActivarFila(UltraGridRow e)
        {
            // Builds a fresh record, plus a Backup record, for the row. An add row only gets the
            // order key and the Insert operation; an existing row gets every field from its cells
            // and the Update operation.
            cdDetalle = new PedidoDetalle(pscConnection);
            //Backup mismo objeto para revertir cambios
            cdDetalle.Backup = new PedidoDetalle(pscConnection);
            cdDetalle.Backup.NumeroPedido = cdDetalle.NumeroPedido = sNumeroPedido;
            cdDetalle.Backup.CodigoProveedor = cdDetalle.CodigoProveedor = sCodigoProveedor;

            if (!e.IsAddRow)
            {
                cdDetalle.Backup.Oem = (string)e.Cells["oem"].Value;

                VerificarCaches();
                //recuperar codigo producto
                if (e.Cells["codigoproducto"].Value != null && !(e.Cells["codigoproducto"].Value is DBNull) && ((string)e.Cells["codigoproducto"].Value).Trim() != "")
                {
                    try
                    {
                        cdDetalle.Producto = pCache.Get((string)e.Cells["codigoproducto"].Value, false);
                    }
                    catch (GalnelinException)
                    {
                        cdDetalle.CodigoProducto = "";
                    }
                }
                cdDetalle.CantidadPedido = 
                    (int)e.Cells["cantidadpedido"].Value > 0 ? (int)e.Cells["cantidadpedido"].Value :
                    (int)e.Cells["cantidadpedido"].Value;
                // The ordered price, OEM, confirmed quantity, replacement flag and brand are read
                // without null checks, so these cells need values; only precio defaults to 0 and
                // descripcion to an empty string.
                cdDetalle.PrecioPedido = Convert.ToDecimal(e.Cells["preciopedido"].Value);
                cdDetalle.Oem = (string)e.Cells["oem"].Value;
                cdDetalle.Cantidad = (int)e.Cells["cantidad"].Value;
                cdDetalle.Precio = e.Cells["precio"].Value is DBNull ? 0m : Convert.ToDecimal(e.Cells["precio"].Value);
                cdDetalle.Descripcion = e.Cells["descripcion"].Value == null || e.Cells["descripcion"].Value is DBNull ? "" : (string)e.Cells["descripcion"].Value;
                cdDetalle.Pais_Origen_ID = e.Cells["paisorigenid"].Value;
                cdDetalle.Marca_Producto = e.Cells["marca"].Value.ToString();
                cdDetalle.Es_Reemplazo = Convert.ToBoolean(e.Cells["es_reemplazo"].Value);
                cdDetalle.OperacionSql = OperacionSql.Update;
                return;
            }
            cdDetalle.OperacionSql = OperacionSql.Insert;
        }

        /// <summary>
        /// Creates the product cache on first use and reuses it afterwards.
        /// </summary>
        private void VerificarCaches()
        {
            if (pCache == null)
            {
                pCache = new ProductosCache(pscConnection);
            }
        }

        /// <summary>
        /// Clears the oemsecundario table, fills it with the oem and marca pairs returned for the
        /// product code and returns how many there are. The filled table stays as ddOem's source
        /// and is read by AfterCellUpdate.
        /// </summary>
        private int ProductoCantidadOem(object e)
        {
            PgSqlDataAdapter pdaAdapter = new PgSqlDataAdapter("SELECT oem, marca FROM funciones.tools_sp_compras_productos(:codigoproducto);", pscConnection);
            pdaAdapter.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = (string)e;
            dsCompraP_Oem1.Clear();
            pdaAdapter.Fill(dsCompraP_Oem1, "oemsecundario");
            return dsCompraP_Oem1.oemsecundario.Rows.Count;
        }

        /// <summary>
        /// Clears the producto table, fills it with the product codes returned for the OEM and
        /// returns the count. ddProducto, AfterCellUpdate and FillFactura all read the table it
        /// leaves behind.
        /// </summary>
        private int OemCantidadProductos(object e)
        {
            PgSqlDataAdapter pdaAdapter = new PgSqlDataAdapter("SELECT tools_sp_compras_oem AS codigoproducto FROM funciones.tools_sp_compras_oem(:oem);", pscConnection);
            pdaAdapter.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = (string)e;
            dsCompraP_Producto1.Clear();
            pdaAdapter.Fill(dsCompraP_Producto1, "producto");
            return dsCompraP_Producto1.producto.Rows.Count;
        }

        /// <summary>
        /// Sums ordered, confirmed and cuadre quantities and amounts over the grid rows and writes
        /// them to the footer editors.
        /// </summary>
        private void CalcularTotal()
        {
            int cantidad = 0;
            decimal total = 0m;
            int items = 0;

            int cantidadConfirmada = 0;
            decimal totalConfirmado = 0m;
            int cantidadCuadre = 0;
            decimal totalCuadre = 0m;

            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                if (r != null)
                {
                    try
                    {
                        // A row whose cell is null or not an int throws at that cell: the
                        // additions made before it remain, the rest of that row is skipped and it
                        // is not counted in items. Example: rows 10 × 2.50 and 4 × 3.00 give
                        // cantidad 14, total 37.00 and items 2.
                        cantidad += (int)r.Cells["cantidadpedido"].Value;
                        total += (int)r.Cells["cantidadpedido"].Value * Convert.ToDecimal(r.Cells["preciopedido"].Value);

                        cantidadConfirmada += (int)r.Cells["cantidad"].Value;
                        totalConfirmado += (int)r.Cells["cantidad"].Value * Convert.ToDecimal(r.Cells["precio"].Value);

                        cantidadCuadre += (int)r.Cells["cantidadcuadre"].Value;
                        totalCuadre += (int)r.Cells["cantidadcuadre"].Value * Convert.ToDecimal(r.Cells["preciocuadre"].Value);
                        items++;
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    catch (NoNullAllowedException)
                    {
                    }
                    catch (InvalidCastException)
                    {
                    }
                }
            }
            txtCantidad.Value = cantidad;
            txtTotal.Value = total;

            txtCantidadConfirmado.Value = cantidadConfirmada;
            txtTotalConfirmado.Value = totalConfirmado;

            txtItems.Value = items;

            txtCantTotalCuadre.Value = cantidadCuadre;
            txtPrecioTotalCuadre.Value = totalCuadre;
        }

        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            // Any previous filter is removed first, so clearing the text shows all rows again.
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (txtFiltro.Text != "")
            {
                // Option 0 filters the oem column, 1 codigoproducto and 2 descripcion, each with a
                // contains match. Example: typing AB adds the pattern *AB* to the chosen column.
                if ((int)osOption.Value == 0)
                {
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["oem"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                }
                else if ((int)osOption.Value == 1)
                {
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["codigoproducto"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                }
                else if ((int)osOption.Value == 2)
                {
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                }
            }
        }

        /// <summary>
        /// Cargar Grid de Detalle
        /// </summary>
        public void LoadDetalle()
        {
            // Reads the first pedidos row for the order key and state. The query returns the
            // country description under the paisorigenid name, copies cantidad and precio into the
            // cuadre columns, and uses COALESCE so es_reemplazo, costo_promedio and
            // utilidad_adicional are never null.
            CargarCombos_Pais_Marcas();
            dsCompraProForma.pedidosRow e = (dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0];
            PgSqlDataAdapter pdaAdapter = new PgSqlDataAdapter("SELECT numeropedido, codigoproducto, cantidad, codigoproveedor, precio, oem, descripcion, cantidadpedido, preciopedido,ingresado,(SELECT o.descripcion FROM productopaisorigen o WHERE o.origenid = paisorigenid) as paisorigenid,marca, cantidad as cantidadcuadre, precio as preciocuadre, COALESCE ( es_reemplazo, false ) as es_reemplazo, COALESCE (costo_promedio, 0) as costo_promedio, COALESCE(utilidad_adicional,0) as utilidad_adicional, detalleid  FROM pedidosdetalle WHERE numeropedido = :numeropedido AND codigoproveedor = :codigoproveedor ORDER BY oem;", pscConnection);
            pdaAdapter.SelectCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = e.numeropedido.Trim();
            pdaAdapter.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = e.codigoproveedor.Trim();
            sCodigoProveedor = e.codigoproveedor.Trim();
            sNumeroPedido = e.numeropedido.Trim();
            // Lines are cleared before the fill, so a reload drops any unsaved changes kept in the
            // dataset.
            dsCompraProForma1.pedidosdetalle.Clear();
            try
            {
                pdaAdapter.Fill(dsCompraProForma1, "pedidosdetalle");
            }
            catch (Exception)
            {
            }

            // State e opens the confirmed columns for editing; any other state opens the ordered
            // columns.
            if (e.estado == "e") //activar columnas de cantidad y precio
            {
                grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].CellActivation = Activation.AllowEdit;
                grdDetalle.DisplayLayout.Bands[0].Columns["precio"].CellActivation = Activation.AllowEdit;
            }
            else //activar columnas de cantidadpedido y preciopedido
            {
                grdDetalle.DisplayLayout.Bands[0].Columns["cantidadpedido"].CellActivation = Activation.AllowEdit;
                grdDetalle.DisplayLayout.Bands[0].Columns["preciopedido"].CellActivation = Activation.AllowEdit;
            }
            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                // Outside state e the product cells of every row are editable, and rows whose
                // ingresado flag is set also open their confirmed quantity, price and borrar
                // cells.
                if (e.estado != "e")
                {
                    r.Cells["oem"].Activation = Activation.AllowEdit;
                    r.Cells["codigoproducto"].Activation = Activation.AllowEdit;
                    r.Cells["descripcion"].Activation = Activation.AllowEdit;
                    if ((bool)r.Cells["ingresado"].Value)
                    {
                        r.Cells["cantidad"].Activation = Activation.AllowEdit;
                        r.Cells["precio"].Activation = Activation.AllowEdit;
                        r.Cells["borrar"].Activation = Activation.AllowEdit;
                    }
                }
                if (Convert.ToBoolean(r.Cells["es_reemplazo"].Value))
                {
                    r.Cells["descripcion"].Appearance.BackColor = Color.SkyBlue;
                }
            }
            // Totals are computed last, after every row has been loaded and set up.
            CalcularTotal();
        }

        /// <summary>
        /// Both lookup tables are cleared and refilled on every call. The country combo uses the
        /// description as both display and value, to match what LoadDetalle puts in the
        /// paisorigenid column; the brand combo sets only a display member.
        /// </summary>
        private void CargarCombos_Pais_Marcas()
        {
            dsCompraProForma1.paises_origen.Clear();
            dsCompraProForma1.marcas.Clear();

            string sSql = @"select origenid,
	                               nombrecorto,
                                   descripcion
                            from public.productopaisorigen
                            order by origenid";

            PgSqlDataAdapter pdaAdapter = new PgSqlDataAdapter(sSql, pscConnection);
            pdaAdapter.Fill(dsCompraProForma1.paises_origen);
            cmbPaisOrigen.DataSource = dsCompraProForma1.paises_origen;
            cmbPaisOrigen.DisplayMember = dsCompraProForma1.paises_origen.descripcionColumn.ToString();
            cmbPaisOrigen.ValueMember = dsCompraProForma1.paises_origen.descripcionColumn.ToString();

            sSql = @"select marca
                    from public.producto_marcas mar
                    order by marca";
            pdaAdapter.SelectCommand.CommandText = sSql;
            pdaAdapter.Fill(dsCompraProForma1.marcas);
            cmbMarca.DataSource = dsCompraProForma1.marcas;
            cmbMarca.DisplayMember = dsCompraProForma1.marcas.marcaColumn.ToString();
        }

        /// <summary>
        /// Pending edits of the active row are cancelled before the dialog opens. Only a file that
        /// opens and passes Valid is imported, and the table is closed afterwards.
        /// </summary>
        private void cmdImportar_Click(object sender, EventArgs e)
        {
            CargarCombos_Pais_Marcas();
            if (grdDetalle.ActiveRow != null)
            {
                grdDetalle.ActiveRow.CancelUpdate();
            }
            if (ofDialog.ShowDialog() == DialogResult.OK)
            {
                FacturaCompra_Table fTable = new FacturaCompra_Table();
                if (fTable.Open(ofDialog.FileName))
                {
                    fTable.Load();
                    if (fTable.Valid())
                    {
                        FillFactura(fTable, grdDetalle);
                    }
                    fTable.Close();
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the invoice row by row. Rows that fail isValidRow or whose first cell starts with
        /// // or -- are skipped; each remaining row updates the line with the same OEM or creates a
        /// new one, and every change is saved to the database at once.
        /// </summary>
        private void FillFactura(FacturaCompra_Table fTable, UltraGrid uGrid)
        {
            while (fTable.Next())
            {
                if (fTable.isValidRow() && !fTable.Get(0).ToString().StartsWith("//") && !fTable.Get(0).ToString().StartsWith("--"))
                {
                    dsCompraProForma.pedidosdetalleRow r = BuscarOem(fTable.Get(fTable._oem).ToString(), uGrid);
                    if (r != null)
                    {
                        r.paisorigenid = fTable.Get(fTable._pais_origen) != null && !(fTable.Get(fTable._pais_origen) is DBNull) ? fTable.Get(fTable._pais_origen).ToString() : "";
                        r.marca = fTable.Get(fTable._marca_producto) != null && !(fTable.Get(fTable._marca_producto) is DBNull) ? fTable.Get(fTable._marca_producto).ToString() : "";
                        // In state e the invoice quantity and price go to the ordered columns,
                        // otherwise to the confirmed ones. A missing price falls back to the
                        // product cost from the cache, or 0 when the line has no product code.
                        if (((dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0]).estado == "e")
                        {
                            r.cantidadpedido = Convert.ToInt32(fTable.Get(fTable._cantidad));
                            r.preciopedido = fTable.Get(fTable._precio) == null || fTable.Get(fTable._precio) is DBNull ? r.IscodigoproductoNull() || r.codigoproducto == "" ? 0m : pCache.Get(r.codigoproducto, false).Costo : Convert.ToDecimal(fTable.Get(fTable._precio));
                        }
                        else
                        {
                            r.cantidad = Convert.ToInt32(fTable.Get(fTable._cantidad));
                            r.precio = fTable.Get(fTable._precio) == null || fTable.Get(fTable._precio) is DBNull ? r.IscodigoproductoNull() || r.codigoproducto == "" ? 0m : pCache.Get(r.codigoproducto, false).Costo : Convert.ToDecimal(fTable.Get(fTable._precio));
                        }
                        // The dataset row is marked unchanged because the database write goes
                        // through cdDetalle, which is reloaded for this line and then overwritten
                        // with the row's values.
                        r.AcceptChanges();
                        cdDetalle.RecuperarRegistro(r.codigoproveedor, r.numeropedido, r.oem);
                        cdDetalle.CantidadPedido = r.cantidadpedido;
                        cdDetalle.PrecioPedido = r.preciopedido;
                        cdDetalle.Cantidad = r.cantidad;
                        cdDetalle.Precio = r.precio;
                        cdDetalle.Pais_Origen_ID = r.paisorigenid;
                        cdDetalle.Marca_Producto = r.marca;
                        cdDetalle.Es_Reemplazo = r.es_reemplazo;
                        SaveRow();
                    }
                    else
                    {
                        // A new line starts with zero quantities and prices and takes OEM,
                        // description, country and brand from the invoice.
                        r = (dsCompraProForma.pedidosdetalleRow)dsCompraProForma1.pedidosdetalle.NewRow();
                        r.codigoproveedor = ((dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0]).codigoproveedor;
                        r.numeropedido = ((dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0]).numeropedido;
                        r.cantidadpedido = 0;
                        r.preciopedido = 0m;
                        r.cantidad = 0;
                        r.precio = 0m;
                        r.oem = fTable.Get(fTable._oem).ToString();
                        r.descripcion = fTable.Get(fTable._descripcion) != null && !(fTable.Get(fTable._descripcion) is DBNull) ? fTable.Get(fTable._descripcion).ToString() : "";
                        r.paisorigenid = fTable.Get(fTable._pais_origen) != null && !(fTable.Get(fTable._pais_origen) is DBNull) ? fTable.Get(fTable._pais_origen).ToString() : "";
                        r.marca = fTable.Get(fTable._marca_producto) != null && !(fTable.Get(fTable._marca_producto) is DBNull) ? fTable.Get(fTable._marca_producto).ToString() : "";
                        // When the OEM matches exactly one product, code and description come from
                        // a newly created cache; otherwise the code stays empty for the user to
                        // choose later.
                        if (OemCantidadProductos(r.oem) == 1)
                        {
                            pCache = new ProductosCache(pscConnection);
                            r.codigoproducto = pCache.Get(dsCompraP_Producto1.producto.Rows[0]["codigoproducto"].ToString(), false).CodigoProducto;
                            r.descripcion = pCache.Get(dsCompraP_Producto1.producto.Rows[0]["codigoproducto"].ToString(), false).Descripcion;
                        }
                        else
                        {
                            r.codigoproducto = "";
                        }
                        if (((dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0]).estado == "e")
                        {
                            r.cantidadpedido = Convert.ToInt32(fTable.Get(fTable._cantidad));
                            r.preciopedido = fTable.Get(fTable._precio) == null || fTable.Get(fTable._precio) is DBNull ? r.IscodigoproductoNull() || r.codigoproducto == "" ? 0m : pCache.Get(r.codigoproducto, false).Costo : Convert.ToDecimal(fTable.Get(fTable._precio));
                        }
                        else
                        {
                            r.cantidad = Convert.ToInt32(fTable.Get(fTable._cantidad));
                            r.precio = fTable.Get(fTable._precio) == null || fTable.Get(fTable._precio) is DBNull ? r.IscodigoproductoNull() || r.codigoproducto == "" ? 0m : pCache.Get(r.codigoproducto, false).Costo : Convert.ToDecimal(fTable.Get(fTable._precio));
                        }
                        dsCompraProForma1.pedidosdetalle.Rows.Add(r);

                        // A new Insert record is built from the finished row and saved right away.
                        cdDetalle = new PedidoDetalle(pscConnection);
                        cdDetalle.OperacionSql = OperacionSql.Insert;
                        cdDetalle.NumeroPedido = r.numeropedido;
                        cdDetalle.CodigoProveedor = r.codigoproveedor;
                        cdDetalle.CodigoProducto = r.codigoproducto;
                        cdDetalle.Oem = r.oem;
                        cdDetalle.Cantidad = r.cantidad;
                        cdDetalle.Precio = r.precio;
                        cdDetalle.PrecioPedido = r.preciopedido;
                        cdDetalle.CantidadPedido = r.cantidadpedido;
                        cdDetalle.Descripcion = r.descripcion;
                        cdDetalle.Pais_Origen_ID = r.paisorigenid;
                        cdDetalle.Marca_Producto = r.marca;
                        cdDetalle.Es_Reemplazo = r.es_reemplazo;
                        SaveRow();
                    }
                }
            }
            // Totals and colouring are refreshed once, after the whole file has been read.
            CalcularTotal();
            CheckColoring();
            // cdDetalle describes the active row again, so later edits of that row go to its own
            // record.
            if (grdDetalle.ActiveRow != null)
            {
                ActivarFila(grdDetalle.ActiveRow);
            }
        }

        /// <summary>
        /// Returns the first line whose trimmed OEM equals the trimmed argument (case-sensitive),
        /// or null when none does.
        /// </summary>
        private dsCompraProForma.pedidosdetalleRow BuscarOem(string sOem, UltraGrid uGrid)
        {
            foreach (dsCompraProForma.pedidosdetalleRow r in dsCompraProForma1.pedidosdetalle.Rows)
            {
                if (r.oem.Trim().Equals(sOem.Trim()))
                {
                    return r;
                }
            }
            return null;
        }

        private void DeleteMarked()
        {
            // Walks from the last row to the first, so deleting row i never shifts rows still to
            // be visited.
            for (int i = grdDetalle.Rows.Count - 1; i >= 0; i--)
            {
                UltraGridRow r = grdDetalle.Rows[i];
                // Each row becomes the current record; checked rows are deleted in the database
                // and removed from the grid without a prompt, all others are written as updates.
                ActivarFila(r);
                if ((bool)r.Cells["borrar"].Value)
                {
                    cdDetalle.OperacionSql = OperacionSql.Delete;
                    SaveRow();
                    grdDetalle.Rows[i].Delete(false);
                }
                else
                {
                    cdDetalle.OperacionSql = OperacionSql.Update;
                    SaveRow();
                }
            }
            // cdDetalle describes the active row again, so later edits of that row go to its own
            // record.
            if (grdDetalle.ActiveRow != null)
            {
                ActivarFila(grdDetalle.ActiveRow);
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        public void Save()
        {
            // Saving the order means running DeleteMarked, which writes every row as a delete or
            // an update.
            DeleteMarked();
        }

        /// <summary>
        /// Mover detallado
        /// </summary>
        /// <param name="pedido"></param>
        /// <param name="proveedor"></param>
        /// <param name="ped_d"></param>
        /// <param name="prov_d"></param>
        public void mover(string pedido, string proveedor, string ped_d, string prov_d)
        {
            // Walks the rows from last to first and, for each row with Mover checked, calls
            // v2_sp_moverpedido with both order keys, the row's OEM and its replacement flag.
            for (int i = grdDetalle.Rows.Count - 1; i >= 0; i--)
            {
                UltraGridRow r = grdDetalle.Rows[i];
                ActivarFila(r);
                if ((bool)r.Cells["Mover"].Value)
                {
                    bool parametro = false;
                    try
                    {
                        // The flag is parsed from the cell text; text that cannot be parsed leaves
                        // it false.
                        parametro = Convert.ToBoolean(r.Cells["es_reemplazo"].Text);
                    }
                    catch 
                    {

                    }
                    PgSqlCommand pdaAdapter = new PgSqlCommand
                        (
                            "select * from public.v2_sp_moverpedido(:prov_d,:ped_d,:oem,:prov_p,:ped_p, :p_reemplazo)",
                            pscConnection
                        );
                    pdaAdapter.Parameters.Add("prov_d", PgSqlType.Char).Value = prov_d;
                    pdaAdapter.Parameters.Add("ped_d", PgSqlType.Char).Value = ped_d;
                    pdaAdapter.Parameters.Add("oem", PgSqlType.Char).Value = r.Cells["oem"].Value.ToString();
                    pdaAdapter.Parameters.Add("prov_p", PgSqlType.Char).Value = proveedor;
                    pdaAdapter.Parameters.Add("ped_p", PgSqlType.Char).Value = pedido;
                    pdaAdapter.Parameters.Add("p_reemplazo", PgSqlType.Boolean).Value = parametro;
                    // Each call runs on its own, outside any transaction; a database error is
                    // shown and the loop continues with the next row.
                    try
                    {
                        pdaAdapter.ExecuteNonQuery();
                    }
                    catch (PgSqlException ex)
                    {
                        AlertasSistema.Error(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Colorear filas entre exportado y confirmado
        /// </summary>
        public void CheckColoring()
        {
            // Compares the boxed values with Equals: differing quantities mark both cells
            // yellow-green and differing prices mark both red. Colours are only added here, never
            // reset.
            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                if (!r.Cells["cantidadpedido"].Value.Equals(r.Cells["cantidad"].Value))
                {
                    r.Cells["cantidadpedido"].Appearance.BackColor = Color.YellowGreen;
                    r.Cells["cantidad"].Appearance.BackColor = Color.YellowGreen;
                }
                if (!r.Cells["preciopedido"].Value.Equals(r.Cells["precio"].Value))
                {
                    r.Cells["preciopedido"].Appearance.BackColor = Color.Red;
                    r.Cells["precio"].Appearance.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            //desactivar columnas de cantidadpedido y preciopedido
            grdDetalle.DisplayLayout.Bands[0].Columns["cantidadpedido"].CellActivation = Activation.Disabled;
            // All four quantity and price columns become read-only; the next LoadDetalle opens the
            // pair that fits the order state.
            grdDetalle.DisplayLayout.Bands[0].Columns["preciopedido"].CellActivation = Activation.Disabled;

            //desactivar columnas de cantidad y precio
            grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].CellActivation = Activation.Disabled;
            grdDetalle.DisplayLayout.Bands[0].Columns["precio"].CellActivation = Activation.Disabled;
            CalcularTotal();
        }

        private void cmdRecargar_Click(object sender, EventArgs e)
        {
            // Reloads lookups and lines from the database, replacing what the grid shows.
            LoadDetalle();
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            // Column captions are changed only for the length of the export and restored in
            // finally, even when it fails.
            if (sfDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad Confirmada";
                    grdDetalle.DisplayLayout.Bands[0].Columns["precio"].Header.Caption = "Precio Confirmado";
                    // The report is built from the connection and the order key; state e selects
                    // mode 1, any other state mode 2. Its document is then written to the chosen
                    // file as Excel.
                    rptExportarPedido reporte = new rptExportarPedido(pscConnection, sCodigoProveedor, sNumeroPedido, ((dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0]).estado == "e" ? 1 : 2);
                    reporte.Run();
                    XlsExport xlsExport = new XlsExport();
                    xlsExport.Export(reporte.Document, sfDialog.FileName);
                    AlertasSistema.Exclamation("El pedido ha sido exportado.");
                }
                catch (Exception x)
                {
                    AlertasSistema.Error("No se puede exportar el pedido.\n" + x.Message);
                }
                finally
                {
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
                    grdDetalle.DisplayLayout.Bands[0].Columns["precio"].Header.Caption = "Precio";
                }
            }
        }

        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Conexión de PostgreSql
        /// </summary>
        public PgSqlConnection Connection
        {
            // Must be set before LoadDetalle; every query and record here uses it.
            get { return pscConnection; }
            set { pscConnection = value; }
        }

        /// <summary>
        /// Codigo de Proveedor
        /// </summary>
        public string CodigoProveedor
        {
            get { return sCodigoProveedor; }
            set { sCodigoProveedor = value; }
        }

        /// <summary>
        /// Número de Pedido
        /// </summary>
        public string NumeroPedido
        {
            get { return sNumeroPedido; }
            set { sNumeroPedido = value; }
        }

        /// <summary>
        /// Dataset del pedido
        /// </summary>
        public dsCompraProForma DsCompraProForma
        {
            // Replaces the bound dataset and rebinds the grid; its pedidos table must already
            // contain the order row that LoadDetalle reads.
            set
            {
                dsCompraProForma1 = value;
                grdDetalle.DataSource = dsCompraProForma1;
            }
        }

        #endregion Properties

        #endregion Methods
        private void cmdPedidoConfirmado_Click(object sender, EventArgs e)
        {
            // This copies ordered quantity and price into the confirmed columns of every row in
            // the grid. Each assignment raises AfterCellUpdate, which colours the row and
            // recomputes totals, and copies the value into cdDetalle: the active row's record
            // for the active row, a scratch record for any other row. Nothing is written to the
            // database until the rows are saved.
            PedidoDetalle activo = cdDetalle;
            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                cdDetalle = r == grdDetalle.ActiveRow ? activo : new PedidoDetalle(pscConnection);
                r.Cells["cantidad"].Value = r.Cells["cantidadpedido"].Value;
                r.Cells["precio"].Value = r.Cells["preciopedido"].Value;
            }
            cdDetalle = activo;
        }

        private void grdDetalle_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own prompt is replaced by a question. Yes deletes cdDetalle's record in
            // the database at once, which is the active row's record set by ActivarFila; No
            // cancels the deletion.
            e.DisplayPromptMsg = false;
            if (AlertasSistema.Question("Desea borrar la fila seleccionada") == DialogResult.Yes)
            {
                cdDetalle.OperacionSql = OperacionSql.Delete;
                SaveRow();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void pBottom_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as cmdPedidoConfirmado_Click, but copies the cuadre quantity and price,
        /// which LoadDetalle loads as copies of the confirmed values, into the confirmed columns.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            PedidoDetalle activo = cdDetalle;
            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                // Rows other than the active one get a throwaway record, so the AfterCellUpdate
                // triggered by these assignments does not overwrite the active row's record.
                cdDetalle = r == grdDetalle.ActiveRow ? activo : new PedidoDetalle(pscConnection);
                r.Cells["cantidad"].Value = r.Cells["cantidadcuadre"].Value;
                r.Cells["precio"].Value = r.Cells["preciocuadre"].Value;
            }
            // Restores the active row's record so later edits and saves go to that row.
            cdDetalle = activo;
        }

        private void ultraLabel5_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel2_Click(object sender, EventArgs e)
        {

        }

        private void txtTotal_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ultraLabel4_Click(object sender, EventArgs e)
        {

        }

        private void pBottomLeft2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ultraLabel10_Click(object sender, EventArgs e)
        {

        }

        private void ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmdHabilitarColumnas_Click(object sender, EventArgs e)
        {
            // Saves the current activation of both ordered columns and then disables them;
            // grdDetalle_AfterRowUpdate restores the saved values.
            dsCompraProForma.pedidosRow r = (dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0];

            //Habilitando bandera
            Boton_Habilitar_Columnas_Presionado = true;

            //respaldando estado original
            columna_cantidadpedido = grdDetalle.DisplayLayout.Bands[0].Columns["cantidadpedido"].CellActivation;
            columna_preciopedido = grdDetalle.DisplayLayout.Bands[0].Columns["preciopedido"].CellActivation;

            //deshabilitando cambios
            grdDetalle.DisplayLayout.Bands[0].Columns["cantidadpedido"].CellActivation = Activation.Disabled;
            grdDetalle.DisplayLayout.Bands[0].Columns["preciopedido"].CellActivation = Activation.Disabled;
        }

        private void grdDetalle_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Restores the saved activations only once per button press, then clears the flag.
            if (Boton_Habilitar_Columnas_Presionado)
            {
                dsCompraProForma.pedidosRow r = (dsCompraProForma.pedidosRow)dsCompraProForma1.pedidos.Rows[0];
                Boton_Habilitar_Columnas_Presionado = false;

                //restaurando estado original
                grdDetalle.DisplayLayout.Bands[0].Columns["cantidadpedido"].CellActivation = columna_cantidadpedido;
                grdDetalle.DisplayLayout.Bands[0].Columns["preciopedido"].CellActivation = columna_preciopedido;
            }
        }

        private void grdDetalle_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {

        }

        private void grdDetalle_CellChange(object sender, CellEventArgs e)
        {
            // Colours the description while the checkbox is still being edited, reading the cell
            // text before the value is committed.
            if (e.Cell.Column.Key == "es_reemplazo")
            {
                if (Convert.ToBoolean(e.Cell.Text.Trim()))
                {
                    e.Cell.Row.Cells["descripcion"].Appearance.BackColor = Color.SkyBlue;
                }
                else {
                    e.Cell.Row.Cells["descripcion"].Appearance.BackColor = Color.White;
                }
            }
        }

        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            // The UA button reads the line id, product code, ordered quantity and price, using 0
            // or an empty string for DBNull.
            String column = e.Cell.Column.Key;
            switch (column)
            {
                case "utilidad_adicional":
                    int id_detalle = 0;
                    String codigo_producto = "";
                    int cantidad_pedido = 0;
                    decimal precio_pedido = 0;
                    if (e.Cell.Row.Cells["detalleid"].Value != DBNull.Value)
                    {
                        id_detalle = Convert.ToInt32(e.Cell.Row.Cells["detalleid"].Value);
                    }
                    if (e.Cell.Row.Cells["codigoproducto"].Value != DBNull.Value)
                    {
                        codigo_producto = e.Cell.Row.Cells["codigoproducto"].Value.ToString();
                    }
                    if (e.Cell.Row.Cells["cantidadpedido"].Value != DBNull.Value)
                    {
                        cantidad_pedido = Convert.ToInt32(e.Cell.Row.Cells["cantidadpedido"].Value);
                    }
                    if (e.Cell.Row.Cells["preciopedido"].Value != DBNull.Value)
                    {
                        precio_pedido = Convert.ToDecimal(e.Cell.Row.Cells["preciopedido"].Value);
                    }
                    // Only lines already stored, with a detalleid above zero, open the dialog; a
                    // new line with DBNull id does nothing. On OK the dialog's text is written
                    // into the utilidad_adicional cell.
                    if (id_detalle > 0)
                    {
                        frmConfiguracionUA dialog = new frmConfiguracionUA(pscConnection, codigo_producto, frmConfiguracionUA.TipoVentana.Desde_Compras, "00", id_detalle, precio_pedido, cantidad_pedido);
                        if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                        {
                            e.Cell.Row.Cells["utilidad_adicional"].Value = dialog.txtUtilidadAdicional.Text;
                        }
                    }
                    break;
            }
        }
    }
}
