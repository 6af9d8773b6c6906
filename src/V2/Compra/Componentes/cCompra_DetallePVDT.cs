/*
 * Edits the detail lines of one purchase document, identified by supplier, document number and
 * branch, in a grid bound to the typed table comprasdetalle_p, and saves each line to PostgreSQL
 * as the user leaves it. Grid events drive the flow: BeforeRowActivate builds cdDetalle from the
 * row, BeforeCellUpdate validates edits, AfterCellUpdate copies committed values into cdDetalle
 * and fills derived cells (description, inventory, cost, subtotal), and BeforeRowDeactivate
 * persists the line through SaveRow. A rejected edit is remembered in _ErrorCell until a
 * deactivate, key or mouse handler puts the cursor back into it. Connection, Sucursal, Proveedor,
 * NumeroDocumento and MonedaCambio must be set before LoadDetalle, or before Pedido is given a
 * value. Excel invoice import, label printing and PVDT margin recalculation all go through the
 * same row save.
 */
#region Using directives

using GrapeCity.ActiveReports;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using static Galnelin.Core.Tools;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Bodega.V2.ExcelTable;
using Galnelin.Reportes;
using Galnelin.Core.Cache;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.compras_pvdt;
using static Galnelin.Core.UtilidadAdicional.frmConfiguracionUA;
using Core.Clases;

#endregion

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    #region Class cUltraGrid

    public class cCompra_DetallePVDT : UserControl
    {
        #region Fields

        private Panel pTop;
        private Panel pBottom;
        private Panel pFill;
        public UltraGrid grdDetalle;
		private dsCompraProForma dsCompraProForma1;
		private UltraDropDown ddProducto;
		private dsCompraP_Oem dsCompraP_Oem1;
		private UltraDropDown ddOem;
		private UltraLabel ultraLabel1;
		private Panel pBottom_Left;
		private dsCompraP_Producto dsCompraP_Producto1;
		private IContainer components;

        /// <summary>
        /// Product and inventory caches, created on first use by VerificarCaches and kept for the
        /// life of the control.
        /// </summary>
        private ProductosCache pCache = null;
        private InventariosCache iCache = null; 

        /// <summary>
        /// Cell rejected by validation; the next BeforeCellDeactivate, KeyUp or MouseUp makes it
        /// active again, enters edit mode and clears this field, so the redirect happens once.
        /// </summary>
        private UltraGridCell _ErrorCell;
		private UltraLabel ultraLabel4;
		private UltraLabel ultraLabel2;
		private Panel pTop_Left;
		private UltraLabel ultraLabel5;
		private UltraOptionSet osOption;
		private UltraTextEditor txtFiltro;
		private UltraNumericEditor txtItems;
		private Panel pTop_Bottom;
		private UltraButton cmdFactura;
		private ImageList ilImages;
		private OpenFileDialog ofDialog;
		private UltraCheckEditor chkEtiquetas;
		private UltraButton cmdEtiquetas;
		private UltraButton cmdRecargar;
		private UltraNumericEditor txtCantidadEtiketas;
		private FontDialog fontDialog1;
		private UltraCheckEditor chkTrabajarConCodigosBarra;
		private UltraCheckEditor chkTrabajarConDevoluciones;
		private UltraNumericEditor txtTotal;
		private UltraLabel ultraLabel3;
		private UltraNumericEditor txtCantidad;
		private UltraOptionSet osCosto;
		private UltraOptionSet opEtiquetas;
		private UltraCombo cmbMarca;
		private UltraCombo cmbPaisOrigen;
		private dsComprasPVDT dsComprasPVDT1;

		#endregion Fields

		#region Properties, Indexers	
		/// <summary>
		/// Detail object for the row being edited, rebuilt by ActivarFila each time a row is
		/// activated and filled field by field in AfterCellUpdate before SaveRow writes it.
		/// </summary>
		private ComprasDetalleP cdDetalle;
        private PgSqlConnection pscConnection;

        private Sucursal soSucursal;
        private string sUser;
        private string sNumeroDocumento;
        private string sCodigoProveedor;
        private MonedaCambio mcCambio; 
        private string sPedido;
        private bool esPedido;

        /// <summary>
        /// Provisional transaction number for new grid rows, incremented per insert; after the
        /// first save of an added row it is replaced by the number held in cdDetalle.
        /// </summary>
        private int iNumeroTransaccion = 10000000;


        #endregion Properties, Indexers

        #region Constructors and Finalizer

        public cCompra_DetallePVDT()
        {
            // This call is required by the Windows.Forms Form Designer.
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

        #endregion Constructors and Finalizer

        #region Methods

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origenid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecorto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cCompra_DetallePVDT));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("producto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_oem_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemsecundario", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p1_oem_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p1_marca_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("comprasdetalle_p", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", -1, null, 2042431991, 1, 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_cantidad_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad", -1, null, 2042431985, 0, 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_preciocosto_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocosto", -1, null, 2042431985, 1, 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_oem_colum1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem", -1, null, 2042431991, 0, 0);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_sucursal_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_costoproducto_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoproducto", -1, null, 2042431987, 1, 0);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_costoviejo_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoviejo", -1, null, 2042431987, 0, 0);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_operado_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("operado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpedido", -1, null, 2042431986, 0, 0);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_costopedido_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costopedido", -1, null, 2042431986, 1, 0);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_inventario_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario", -1, null, 2042431988, 0, 0);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_descripcion_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 2042431991, 2, 0);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_subtotal_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal", -1, null, 2042431985, 2, 0);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_n_inventario_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("n_inventario", -1, null, 2042431988, 1, 0);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_borrar_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", -1, null, 2042431985, 3, 0);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_mover_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mover");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_codigobarra_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobarra", -1, null, 2042431990, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_cantidadcodigobarra_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadcodigobarra", -1, null, 2042431990, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_paisorigenid_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigenid", -1, null, 2042431992, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_marca_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca", -1, null, 2042431992, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_unidad_venta_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidad_venta", -1, null, 2042431989, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_costo_actual_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_actual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_tasa_cambio_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasa_cambio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_moneda_sucursal_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moneda_sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_fecha_contable_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_contable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_diferencial_costo_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferencial_costo", -1, null, 2042431987, 2, 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_utilidad_adicional_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_adicional", -1, null, 2042431989, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_pvdt_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pvdt", -1, null, 2042431993, 4, 0);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_normal_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_detalle_normal", -1, null, 2042431993, 2, 0);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_preciodetalle_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciodetalle", -1, null, 2042431993, 3, 0);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_calculada_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_detalle_calculada", -1, null, 2042431993, 5, 0);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_flete_manejo_alanceles_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("flete_manejo_alanceles", -1, null, 2042431993, 0, 0);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_codigoproducto_padre_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_padre", -1, null, 2042431993, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_costo_promedio_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_promedio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_Imprimir_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Imprimir", 0, null, 2042431989, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_Cant__colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cant.", 1, null, 2042431989, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _dsComprasPVDT_comprasdetalle_p_descripcion_oem_colum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_oem", 2, null, 2042431989, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Compra", 2042431985);
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p1_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Pedido", 2042431986);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p2_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Costo", 2042431987);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p3_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Inventario", 2042431988);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p4_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Etiquetas", 2042431989);
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p5_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Codigo Barra", 2042431990);
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p6_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Producto", 2042431991);
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p7_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Origen", 2042431992);
            Infragistics.Win.UltraWinGrid.UltraGridGroup _dsComprasPVDT_comprasdetalle_p8_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.UltraGridGroup("PVDT", 2042431993);
            Infragistics.Win.UltraWinGrid.RowLayout _dsComprasPVDT_comprasdetalle_p_rowLayout_In_Order_Of_Creation = new Infragistics.Win.UltraWinGrid.RowLayout("Vista Agrupada");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo0 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "preciocosto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oem", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "sucursal", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numerotransaccion", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costoviejo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproveedor", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numerodocumento", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "operado", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadpedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costopedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "inventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "subtotal", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "n_inventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo17 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "borrar", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo18 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "mover", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo19 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigobarra", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo20 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadcodigobarra", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo21 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "paisorigenid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo22 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "marca", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo23 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "unidad_venta", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo24 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costo_actual", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo25 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "tasa_cambio", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo26 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "moneda_sucursal", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo27 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "fecha_contable", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo28 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "diferencial_costo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo29 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "utilidad_adicional", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo30 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "pvdt", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo31 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "utilidad_detalle_normal", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo32 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "preciodetalle", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo33 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "utilidad_detalle_calculada", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo34 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "flete_manejo_alanceles", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo35 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto_padre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo36 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costo_promedio", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo37 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Imprimir", 0, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo38 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Cant.", 1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo39 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion_oem", 2, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo40 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Compra", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo41 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Pedido", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo42 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Costo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo43 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Inventario", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo44 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Etiquetas", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo45 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Codigo Barra", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo46 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Producto", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo47 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Origen", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo48 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "PVDT", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.cmbPaisOrigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtCantidadEtiketas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pTop = new System.Windows.Forms.Panel();
            this.osCosto = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.opEtiquetas = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkTrabajarConDevoluciones = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEtiquetas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pTop_Bottom = new System.Windows.Forms.Panel();
            this.chkTrabajarConCodigosBarra = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdRecargar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdEtiquetas = new Infragistics.Win.Misc.UltraButton();
            this.cmdFactura = new Infragistics.Win.Misc.UltraButton();
            this.pTop_Left = new System.Windows.Forms.Panel();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pBottom = new System.Windows.Forms.Panel();
            this.pBottom_Left = new System.Windows.Forms.Panel();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtItems = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddProducto = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Producto1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Producto();
            this.ddOem = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Oem1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem();
            this.pFill = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsComprasPVDT1 = new Galnelin.Bodega.V2.compras_pvdt.dsComprasPVDT();
            this.dsCompraProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma();
            this.ofDialog = new System.Windows.Forms.OpenFileDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadEtiketas)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabajarConDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEtiquetas)).BeginInit();
            this.pTop_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabajarConCodigosBarra)).BeginInit();
            this.pTop_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            this.pBottom.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.dsComprasPVDT1)).BeginInit();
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
            ultraGridColumn3.Header.Caption = "Pais de Origen";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 350;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.cmbPaisOrigen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbPaisOrigen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbPaisOrigen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbPaisOrigen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbPaisOrigen.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbPaisOrigen.Location = new System.Drawing.Point(35, 171);
            this.cmbPaisOrigen.Name = "cmbPaisOrigen";
            this.cmbPaisOrigen.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbPaisOrigen.Size = new System.Drawing.Size(127, 23);
            this.cmbPaisOrigen.TabIndex = 3;
            this.cmbPaisOrigen.Visible = false;
            // 
            // cmbMarca
            // 
            this.cmbMarca.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn4.Header.Caption = "Marca";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 350;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4});
            this.cmbMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbMarca.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbMarca.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMarca.Location = new System.Drawing.Point(204, 171);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarca.Size = new System.Drawing.Size(127, 23);
            this.cmbMarca.TabIndex = 4;
            this.cmbMarca.Visible = false;
            // 
            // txtCantidadEtiketas
            // 
            this.txtCantidadEtiketas.Location = new System.Drawing.Point(687, 15);
            this.txtCantidadEtiketas.MaxValue = 999;
            this.txtCantidadEtiketas.MinValue = 0;
            this.txtCantidadEtiketas.Name = "txtCantidadEtiketas";
            this.txtCantidadEtiketas.PromptChar = ' ';
            this.txtCantidadEtiketas.Size = new System.Drawing.Size(10, 22);
            this.txtCantidadEtiketas.TabIndex = 5;
            this.txtCantidadEtiketas.Visible = false;
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.osCosto);
            this.pTop.Controls.Add(this.opEtiquetas);
            this.pTop.Controls.Add(this.chkTrabajarConDevoluciones);
            this.pTop.Controls.Add(this.chkEtiquetas);
            this.pTop.Controls.Add(this.pTop_Bottom);
            this.pTop.Controls.Add(this.pTop_Left);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(1127, 44);
            this.pTop.TabIndex = 0;
            // 
            // osCosto
            // 
            this.osCosto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.osCosto.CheckedIndex = 1;
            this.osCosto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osCosto.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Costo basado en Precio";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Costo basado en Inventario";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Costo Viejo";
            this.osCosto.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.osCosto.Location = new System.Drawing.Point(520, 0);
            this.osCosto.Name = "osCosto";
            this.osCosto.Size = new System.Drawing.Size(433, 20);
            this.osCosto.TabIndex = 18;
            this.osCosto.Text = "Costo basado en Inventario";
            // 
            // opEtiquetas
            // 
            appearance1.FontData.BoldAsString = "True";
            this.opEtiquetas.Appearance = appearance1;
            this.opEtiquetas.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.opEtiquetas.CheckedIndex = 0;
            this.opEtiquetas.Dock = System.Windows.Forms.DockStyle.Left;
            this.opEtiquetas.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "2x1";
            valueListItem5.DataValue = 2;
            valueListItem5.DisplayText = "3.5x1";
            valueListItem6.DataValue = 3;
            valueListItem6.DisplayText = "4x2";
            this.opEtiquetas.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.opEtiquetas.Location = new System.Drawing.Point(372, 0);
            this.opEtiquetas.Name = "opEtiquetas";
            this.opEtiquetas.Size = new System.Drawing.Size(148, 20);
            this.opEtiquetas.TabIndex = 17;
            this.opEtiquetas.Text = "2x1";
            // 
            // chkTrabajarConDevoluciones
            // 
            this.chkTrabajarConDevoluciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkTrabajarConDevoluciones.Location = new System.Drawing.Point(953, 0);
            this.chkTrabajarConDevoluciones.Name = "chkTrabajarConDevoluciones";
            this.chkTrabajarConDevoluciones.Size = new System.Drawing.Size(174, 20);
            this.chkTrabajarConDevoluciones.TabIndex = 9;
            this.chkTrabajarConDevoluciones.Text = "Trabajar con Devoluciones";
            // 
            // chkEtiquetas
            // 
            this.chkEtiquetas.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkEtiquetas.Location = new System.Drawing.Point(272, 0);
            this.chkEtiquetas.Name = "chkEtiquetas";
            this.chkEtiquetas.Size = new System.Drawing.Size(100, 20);
            this.chkEtiquetas.TabIndex = 0;
            this.chkEtiquetas.Text = "Imp. Etiquetas";
            this.chkEtiquetas.CheckedChanged += new System.EventHandler(this.chkEtiquetas_CheckedChanged);
            this.chkEtiquetas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkEtiquetas_KeyDown);
            // 
            // pTop_Bottom
            // 
            this.pTop_Bottom.Controls.Add(this.chkTrabajarConCodigosBarra);
            this.pTop_Bottom.Controls.Add(this.cmdRecargar);
            this.pTop_Bottom.Controls.Add(this.cmdEtiquetas);
            this.pTop_Bottom.Controls.Add(this.cmdFactura);
            this.pTop_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pTop_Bottom.Location = new System.Drawing.Point(272, 20);
            this.pTop_Bottom.Name = "pTop_Bottom";
            this.pTop_Bottom.Size = new System.Drawing.Size(855, 24);
            this.pTop_Bottom.TabIndex = 2;
            // 
            // chkTrabajarConCodigosBarra
            // 
            this.chkTrabajarConCodigosBarra.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkTrabajarConCodigosBarra.Location = new System.Drawing.Point(681, 0);
            this.chkTrabajarConCodigosBarra.Name = "chkTrabajarConCodigosBarra";
            this.chkTrabajarConCodigosBarra.Size = new System.Drawing.Size(174, 24);
            this.chkTrabajarConCodigosBarra.TabIndex = 8;
            this.chkTrabajarConCodigosBarra.Text = "Trabajar con Codigos de Barra";
            this.chkTrabajarConCodigosBarra.Visible = false;
            this.chkTrabajarConCodigosBarra.CheckedChanged += new System.EventHandler(this.chkTrabajarConCodigosBarra_CheckedChanged);
            // 
            // cmdRecargar
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = 2;
            this.cmdRecargar.Appearance = appearance2;
            this.cmdRecargar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdRecargar.ImageList = this.ilImages;
            this.cmdRecargar.Location = new System.Drawing.Point(248, 0);
            this.cmdRecargar.Name = "cmdRecargar";
            this.cmdRecargar.Size = new System.Drawing.Size(92, 24);
            this.cmdRecargar.TabIndex = 7;
            this.cmdRecargar.TabStop = false;
            this.cmdRecargar.Text = "Recargar";
            this.cmdRecargar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecargar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecargar.Click += new System.EventHandler(this.cmdRecargar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            // 
            // cmdEtiquetas
            // 
            appearance6.BorderColor = System.Drawing.SystemColors.Control;
            appearance6.Image = 0;
            this.cmdEtiquetas.Appearance = appearance6;
            this.cmdEtiquetas.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdEtiquetas.ImageList = this.ilImages;
            this.cmdEtiquetas.Location = new System.Drawing.Point(124, 0);
            this.cmdEtiquetas.Name = "cmdEtiquetas";
            this.cmdEtiquetas.Size = new System.Drawing.Size(124, 24);
            this.cmdEtiquetas.TabIndex = 6;
            this.cmdEtiquetas.TabStop = false;
            this.cmdEtiquetas.Text = "Imprimir Etiquetas";
            this.cmdEtiquetas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEtiquetas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEtiquetas.Visible = false;
            this.cmdEtiquetas.Click += new System.EventHandler(this.cmdEtiquetas_Click);
            // 
            // cmdFactura
            // 
            appearance7.BorderColor = System.Drawing.SystemColors.Control;
            appearance7.Image = 1;
            this.cmdFactura.Appearance = appearance7;
            this.cmdFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdFactura.ImageList = this.ilImages;
            this.cmdFactura.Location = new System.Drawing.Point(0, 0);
            this.cmdFactura.Name = "cmdFactura";
            this.cmdFactura.Size = new System.Drawing.Size(124, 24);
            this.cmdFactura.TabIndex = 5;
            this.cmdFactura.TabStop = false;
            this.cmdFactura.Text = "Importar Factura";
            this.cmdFactura.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdFactura.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdFactura.Click += new System.EventHandler(this.cmdFactura_Click);
            // 
            // pTop_Left
            // 
            this.pTop_Left.Controls.Add(this.txtFiltro);
            this.pTop_Left.Controls.Add(this.osOption);
            this.pTop_Left.Controls.Add(this.ultraLabel5);
            this.pTop_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pTop_Left.Location = new System.Drawing.Point(0, 0);
            this.pTop_Left.Name = "pTop_Left";
            this.pTop_Left.Size = new System.Drawing.Size(272, 44);
            this.pTop_Left.TabIndex = 0;
            // 
            // txtFiltro
            // 
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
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
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.osOption.CheckedIndex = 0;
            this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.osOption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.osOption.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem7.DataValue = 0;
            valueListItem7.DisplayText = "OEM";
            valueListItem8.DataValue = 1;
            valueListItem8.DisplayText = "Código Producto";
            valueListItem9.DataValue = 2;
            valueListItem9.DisplayText = "Descripción";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.osOption.Location = new System.Drawing.Point(48, 0);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(224, 20);
            this.osOption.TabIndex = 2;
            this.osOption.TabStop = false;
            this.osOption.Text = "OEM";
            this.osOption.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel5
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(48, 44);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Filtrar por:";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.txtCantidadEtiketas);
            this.pBottom.Controls.Add(this.pBottom_Left);
            this.pBottom.Controls.Add(this.ddProducto);
            this.pBottom.Controls.Add(this.ddOem);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 408);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(1127, 40);
            this.pBottom.TabIndex = 1;
            // 
            // pBottom_Left
            // 
            this.pBottom_Left.Controls.Add(this.txtTotal);
            this.pBottom_Left.Controls.Add(this.ultraLabel3);
            this.pBottom_Left.Controls.Add(this.txtCantidad);
            this.pBottom_Left.Controls.Add(this.ultraLabel2);
            this.pBottom_Left.Controls.Add(this.txtItems);
            this.pBottom_Left.Controls.Add(this.ultraLabel4);
            this.pBottom_Left.Controls.Add(this.ultraLabel1);
            this.pBottom_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBottom_Left.Location = new System.Drawing.Point(0, 0);
            this.pBottom_Left.Name = "pBottom_Left";
            this.pBottom_Left.Size = new System.Drawing.Size(612, 40);
            this.pBottom_Left.TabIndex = 3;
            // 
            // txtTotal
            // 
            this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTotal.Location = new System.Drawing.Point(430, 16);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(139, 22);
            this.txtTotal.TabIndex = 15;
            // 
            // ultraLabel3
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(362, 16);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 24);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Total:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCantidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCantidad.Location = new System.Drawing.Point(224, 16);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(138, 22);
            this.txtCantidad.TabIndex = 12;
            // 
            // ultraLabel2
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(136, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 24);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Cantidad:";
            // 
            // txtItems
            // 
            this.txtItems.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtItems.Location = new System.Drawing.Point(60, 16);
            this.txtItems.Name = "txtItems";
            this.txtItems.ReadOnly = true;
            this.txtItems.Size = new System.Drawing.Size(76, 22);
            this.txtItems.TabIndex = 8;
            this.txtItems.TabStop = false;
            // 
            // ultraLabel4
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance14;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 16);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 24);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Items:";
            // 
            // ultraLabel1
            // 
            appearance15.FontData.BoldAsString = "True";
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(612, 16);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Totales";
            // 
            // ddProducto
            // 
            this.ddProducto.DataMember = "producto";
            this.ddProducto.DataSource = this.dsCompraP_Producto1;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum.Header.VisiblePosition = 0;
            _dsComprasPVDT_comprasdetalle_p_oem_colum.Header.VisiblePosition = 1;
            _dsComprasPVDT_comprasdetalle_p_oem_colum.Hidden = true;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Columns.AddRange(new object[] {
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum,
            _dsComprasPVDT_comprasdetalle_p_oem_colum});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddProducto.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ddProducto.DisplayMember = "codigoproducto";
            this.ddProducto.DropDownWidth = 116;
            this.ddProducto.Location = new System.Drawing.Point(655, 15);
            this.ddProducto.Name = "ddProducto";
            this.ddProducto.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddProducto.Size = new System.Drawing.Size(10, 22);
            this.ddProducto.TabIndex = 0;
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
            _dsComprasPVDT_comprasdetalle_p1_oem_colum.Header.VisiblePosition = 0;
            _dsComprasPVDT_comprasdetalle_p1_oem_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 0);
            _dsComprasPVDT_comprasdetalle_p1_marca_colum.Header.VisiblePosition = 1;
            _dsComprasPVDT_comprasdetalle_p1_marca_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 0);
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Columns.AddRange(new object[] {
            _dsComprasPVDT_comprasdetalle_p1_oem_colum,
            _dsComprasPVDT_comprasdetalle_p1_marca_colum});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddOem.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddOem.DisplayMember = "oem";
            this.ddOem.DropDownWidth = 160;
            this.ddOem.Location = new System.Drawing.Point(671, 15);
            this.ddOem.Name = "ddOem";
            this.ddOem.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddOem.Size = new System.Drawing.Size(10, 22);
            this.ddOem.TabIndex = 1;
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
            this.pFill.Controls.Add(this.cmbMarca);
            this.pFill.Controls.Add(this.cmbPaisOrigen);
            this.pFill.Controls.Add(this.grdDetalle);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 44);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(1127, 364);
            this.pFill.TabIndex = 1;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "comprasdetalle_p";
            this.grdDetalle.DataSource = this.dsComprasPVDT1;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance16.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.CellAppearance = appearance16;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.Header.Caption = "Código Producto";
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.MaxLength = 18;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.RowLayoutColumnInfo.OriginX = 2;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1.Width = 72;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.CellAppearance = appearance17;
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.Format = "#,##0";
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.Header.Caption = "Cant";
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.RowLayoutColumnInfo.OriginX = 6;
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 0);
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum.Width = 27;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.CellAppearance = appearance18;
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.Format = "#,##0.0000";
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.Header.Caption = "Precio";
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.RowLayoutColumnInfo.OriginX = 8;
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum.Width = 49;
            appearance19.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.CellAppearance = appearance19;
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.Header.Caption = "OEM";
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.RowLayoutColumnInfo.OriginX = 0;
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_oem_colum1.Width = 60;
            _dsComprasPVDT_comprasdetalle_p_sucursal_colum.Header.VisiblePosition = 29;
            _dsComprasPVDT_comprasdetalle_p_sucursal_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_sucursal_colum.RowLayoutColumnInfo.OriginX = 8;
            _dsComprasPVDT_comprasdetalle_p_sucursal_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_sucursal_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_sucursal_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum.Header.VisiblePosition = 30;
            _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum.RowLayoutColumnInfo.OriginX = 10;
            _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum.RowLayoutColumnInfo.SpanY = 2;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.CellAppearance = appearance20;
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.Format = "#,##0.00";
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.Header.Caption = "Nuevo";
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.RowLayoutColumnInfo.OriginX = 18;
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum.Width = 36;
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.CellAppearance = appearance21;
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.Format = "#,##0.00";
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.Header.Caption = "Viejo";
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.RowLayoutColumnInfo.OriginX = 20;
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum.Width = 41;
            _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum.Header.VisiblePosition = 31;
            _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum.RowLayoutColumnInfo.OriginX = 16;
            _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum.Header.VisiblePosition = 32;
            _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum.RowLayoutColumnInfo.OriginX = 18;
            _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_operado_colum.Header.VisiblePosition = 35;
            _dsComprasPVDT_comprasdetalle_p_operado_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_operado_colum.RowLayoutColumnInfo.OriginX = 14;
            _dsComprasPVDT_comprasdetalle_p_operado_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_operado_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_operado_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.CellAppearance = appearance22;
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.Format = "#,##0";
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.Header.Caption = "Cant";
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.RowLayoutColumnInfo.OriginX = 14;
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum.Width = 27;
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.CellAppearance = appearance23;
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.Format = "#,##0.0000";
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.Header.Caption = "Precio";
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.RowLayoutColumnInfo.OriginX = 16;
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum.Width = 37;
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.CellAppearance = appearance24;
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.Format = "#,##0";
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.Header.Caption = "Viejo";
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.RowLayoutColumnInfo.OriginX = 22;
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_inventario_colum.Width = 29;
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.CellAppearance = appearance25;
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.Header.Caption = "Descripción";
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.RowLayoutColumnInfo.OriginX = 4;
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(129, 0);
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum.Width = 45;
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.CellAppearance = appearance26;
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.Format = "#,##0.0000";
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.Header.Caption = "SubTotal";
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.RowLayoutColumnInfo.OriginX = 10;
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum.Width = 52;
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.CellAppearance = appearance27;
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.Format = "#,##0";
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.Header.Caption = "Nuevo";
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.RowLayoutColumnInfo.OriginX = 24;
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum.Width = 28;
            appearance29.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.CellAppearance = appearance29;
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.Header.Caption = "Borrar";
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.RowLayoutColumnInfo.OriginX = 12;
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.RowLayoutColumnInfo.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.RowLayoutColumnInfo.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.RowLayoutColumnInfo.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.TabStop = false;
            _dsComprasPVDT_comprasdetalle_p_borrar_colum.Width = 62;
            _dsComprasPVDT_comprasdetalle_p_mover_colum.Header.VisiblePosition = 38;
            _dsComprasPVDT_comprasdetalle_p_codigobarra_colum.Header.Caption = "Codigo Barra";
            _dsComprasPVDT_comprasdetalle_p_codigobarra_colum.Width = 96;
            _dsComprasPVDT_comprasdetalle_p_cantidadcodigobarra_colum.Header.Caption = "Cantidad";
            _dsComprasPVDT_comprasdetalle_p_cantidadcodigobarra_colum.Width = 47;
            _dsComprasPVDT_comprasdetalle_p_paisorigenid_colum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _dsComprasPVDT_comprasdetalle_p_paisorigenid_colum.EditorComponent = this.cmbPaisOrigen;
            _dsComprasPVDT_comprasdetalle_p_paisorigenid_colum.Header.Caption = "Pais";
            _dsComprasPVDT_comprasdetalle_p_paisorigenid_colum.Width = 63;
            _dsComprasPVDT_comprasdetalle_p_marca_colum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _dsComprasPVDT_comprasdetalle_p_marca_colum.EditorComponent = this.cmbMarca;
            _dsComprasPVDT_comprasdetalle_p_marca_colum.Header.Caption = "Marca";
            _dsComprasPVDT_comprasdetalle_p_marca_colum.Width = 69;
            _dsComprasPVDT_comprasdetalle_p_unidad_venta_colum.Header.Caption = "U.V.";
            _dsComprasPVDT_comprasdetalle_p_unidad_venta_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_unidad_venta_colum.Width = 33;
            _dsComprasPVDT_comprasdetalle_p_costo_actual_colum.Header.VisiblePosition = 33;
            _dsComprasPVDT_comprasdetalle_p_tasa_cambio_colum.Header.VisiblePosition = 34;
            _dsComprasPVDT_comprasdetalle_p_moneda_sucursal_colum.Header.VisiblePosition = 36;
            _dsComprasPVDT_comprasdetalle_p_fecha_contable_colum.Header.VisiblePosition = 39;
            appearance30.TextHAlignAsString = "Right";
            _dsComprasPVDT_comprasdetalle_p_diferencial_costo_colum.CellAppearance = appearance30;
            _dsComprasPVDT_comprasdetalle_p_diferencial_costo_colum.Header.Caption = "% Dif.";
            _dsComprasPVDT_comprasdetalle_p_diferencial_costo_colum.Width = 28;
            _dsComprasPVDT_comprasdetalle_p_utilidad_adicional_colum.Header.Caption = "UA";
            _dsComprasPVDT_comprasdetalle_p_utilidad_adicional_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_utilidad_adicional_colum.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            _dsComprasPVDT_comprasdetalle_p_utilidad_adicional_colum.Width = 30;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_pvdt_colum.CellAppearance = appearance31;
            _dsComprasPVDT_comprasdetalle_p_pvdt_colum.Header.Caption = "PVDT";
            _dsComprasPVDT_comprasdetalle_p_pvdt_colum.Width = 58;
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_normal_colum.CellAppearance = appearance32;
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_normal_colum.Header.Caption = "UD Normal";
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_normal_colum.Width = 62;
            appearance33.ForeColorDisabled = System.Drawing.Color.Black;
            appearance33.TextHAlignAsString = "Center";
            appearance33.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_preciodetalle_colum.CellAppearance = appearance33;
            _dsComprasPVDT_comprasdetalle_p_preciodetalle_colum.Header.Caption = "Precio Detalle";
            _dsComprasPVDT_comprasdetalle_p_preciodetalle_colum.Width = 58;
            appearance34.ForeColorDisabled = System.Drawing.Color.Black;
            appearance34.TextHAlignAsString = "Center";
            appearance34.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_calculada_colum.CellAppearance = appearance34;
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_calculada_colum.Header.Caption = "UD Calculada";
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_calculada_colum.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextBoxWithButtons;
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_calculada_colum.Width = 64;
            appearance35.ForeColorDisabled = System.Drawing.Color.Black;
            appearance35.TextHAlignAsString = "Center";
            appearance35.TextVAlignAsString = "Middle";
            _dsComprasPVDT_comprasdetalle_p_flete_manejo_alanceles_colum.CellAppearance = appearance35;
            _dsComprasPVDT_comprasdetalle_p_flete_manejo_alanceles_colum.Header.Caption = "FMA";
            _dsComprasPVDT_comprasdetalle_p_flete_manejo_alanceles_colum.Width = 30;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_padre_colum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_padre_colum.Header.Caption = "Codigo Producto Original";
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_padre_colum.Width = 92;
            _dsComprasPVDT_comprasdetalle_p_costo_promedio_colum.Header.VisiblePosition = 37;
            _dsComprasPVDT_comprasdetalle_p_Imprimir_colum.DataType = typeof(bool);
            _dsComprasPVDT_comprasdetalle_p_Imprimir_colum.DefaultCellValue = false;
            _dsComprasPVDT_comprasdetalle_p_Imprimir_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_Imprimir_colum.Width = 34;
            _dsComprasPVDT_comprasdetalle_p_Cant__colum.DataType = typeof(short);
            _dsComprasPVDT_comprasdetalle_p_Cant__colum.DefaultCellValue = ((short)(0));
            _dsComprasPVDT_comprasdetalle_p_Cant__colum.EditorComponent = this.txtCantidadEtiketas;
            _dsComprasPVDT_comprasdetalle_p_Cant__colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_Cant__colum.Width = 32;
            _dsComprasPVDT_comprasdetalle_p_descripcion_oem_colum.Header.Caption = "Descrip. Etiqueta";
            _dsComprasPVDT_comprasdetalle_p_descripcion_oem_colum.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p_descripcion_oem_colum.Width = 84;
            ultraGridBand5.Columns.AddRange(new object[] {
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_colum1,
            _dsComprasPVDT_comprasdetalle_p_cantidad_colum,
            _dsComprasPVDT_comprasdetalle_p_preciocosto_colum,
            _dsComprasPVDT_comprasdetalle_p_oem_colum1,
            _dsComprasPVDT_comprasdetalle_p_sucursal_colum,
            _dsComprasPVDT_comprasdetalle_p_numerotransaccion_colum,
            _dsComprasPVDT_comprasdetalle_p_costoproducto_colum,
            _dsComprasPVDT_comprasdetalle_p_costoviejo_colum,
            _dsComprasPVDT_comprasdetalle_p_codigoproveedor_colum,
            _dsComprasPVDT_comprasdetalle_p_numerodocumento_colum,
            _dsComprasPVDT_comprasdetalle_p_operado_colum,
            _dsComprasPVDT_comprasdetalle_p_cantidadpedido_colum,
            _dsComprasPVDT_comprasdetalle_p_costopedido_colum,
            _dsComprasPVDT_comprasdetalle_p_inventario_colum,
            _dsComprasPVDT_comprasdetalle_p_descripcion_colum,
            _dsComprasPVDT_comprasdetalle_p_subtotal_colum,
            _dsComprasPVDT_comprasdetalle_p_n_inventario_colum,
            _dsComprasPVDT_comprasdetalle_p_borrar_colum,
            _dsComprasPVDT_comprasdetalle_p_mover_colum,
            _dsComprasPVDT_comprasdetalle_p_codigobarra_colum,
            _dsComprasPVDT_comprasdetalle_p_cantidadcodigobarra_colum,
            _dsComprasPVDT_comprasdetalle_p_paisorigenid_colum,
            _dsComprasPVDT_comprasdetalle_p_marca_colum,
            _dsComprasPVDT_comprasdetalle_p_unidad_venta_colum,
            _dsComprasPVDT_comprasdetalle_p_costo_actual_colum,
            _dsComprasPVDT_comprasdetalle_p_tasa_cambio_colum,
            _dsComprasPVDT_comprasdetalle_p_moneda_sucursal_colum,
            _dsComprasPVDT_comprasdetalle_p_fecha_contable_colum,
            _dsComprasPVDT_comprasdetalle_p_diferencial_costo_colum,
            _dsComprasPVDT_comprasdetalle_p_utilidad_adicional_colum,
            _dsComprasPVDT_comprasdetalle_p_pvdt_colum,
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_normal_colum,
            _dsComprasPVDT_comprasdetalle_p_preciodetalle_colum,
            _dsComprasPVDT_comprasdetalle_p_utilidad_detalle_calculada_colum,
            _dsComprasPVDT_comprasdetalle_p_flete_manejo_alanceles_colum,
            _dsComprasPVDT_comprasdetalle_p_codigoproducto_padre_colum,
            _dsComprasPVDT_comprasdetalle_p_costo_promedio_colum,
            _dsComprasPVDT_comprasdetalle_p_Imprimir_colum,
            _dsComprasPVDT_comprasdetalle_p_Cant__colum,
            _dsComprasPVDT_comprasdetalle_p_descripcion_oem_colum});
            ultraGridBand5.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            _dsComprasPVDT_comprasdetalle_p_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p1_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p2_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p3_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p4_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p5_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p6_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p7_In_Order_Of_Creation,
            _dsComprasPVDT_comprasdetalle_p8_In_Order_Of_Creation});
            _dsComprasPVDT_comprasdetalle_p_In_Order_Of_Creation.Header.VisiblePosition = 1;
            _dsComprasPVDT_comprasdetalle_p_In_Order_Of_Creation.Key = "Compra";
            _dsComprasPVDT_comprasdetalle_p_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            appearance36.BackColor = System.Drawing.Color.SpringGreen;
            _dsComprasPVDT_comprasdetalle_p1_In_Order_Of_Creation.CellAppearance = appearance36;
            _dsComprasPVDT_comprasdetalle_p1_In_Order_Of_Creation.Header.VisiblePosition = 2;
            _dsComprasPVDT_comprasdetalle_p1_In_Order_Of_Creation.Key = "Pedido";
            _dsComprasPVDT_comprasdetalle_p1_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            appearance37.BackColor = System.Drawing.Color.Silver;
            _dsComprasPVDT_comprasdetalle_p2_In_Order_Of_Creation.CellAppearance = appearance37;
            _dsComprasPVDT_comprasdetalle_p2_In_Order_Of_Creation.Header.VisiblePosition = 3;
            _dsComprasPVDT_comprasdetalle_p2_In_Order_Of_Creation.Key = "Costo";
            _dsComprasPVDT_comprasdetalle_p2_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            appearance38.BackColor = System.Drawing.Color.DarkSalmon;
            _dsComprasPVDT_comprasdetalle_p3_In_Order_Of_Creation.CellAppearance = appearance38;
            _dsComprasPVDT_comprasdetalle_p3_In_Order_Of_Creation.Header.VisiblePosition = 4;
            _dsComprasPVDT_comprasdetalle_p3_In_Order_Of_Creation.Key = "Inventario";
            _dsComprasPVDT_comprasdetalle_p3_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            _dsComprasPVDT_comprasdetalle_p4_In_Order_Of_Creation.Header.VisiblePosition = 6;
            _dsComprasPVDT_comprasdetalle_p4_In_Order_Of_Creation.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p4_In_Order_Of_Creation.Key = "Etiquetas";
            _dsComprasPVDT_comprasdetalle_p4_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            _dsComprasPVDT_comprasdetalle_p5_In_Order_Of_Creation.Header.VisiblePosition = 7;
            _dsComprasPVDT_comprasdetalle_p5_In_Order_Of_Creation.Hidden = true;
            _dsComprasPVDT_comprasdetalle_p5_In_Order_Of_Creation.Key = "Codigo Barra";
            _dsComprasPVDT_comprasdetalle_p5_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            _dsComprasPVDT_comprasdetalle_p6_In_Order_Of_Creation.Header.VisiblePosition = 0;
            _dsComprasPVDT_comprasdetalle_p6_In_Order_Of_Creation.Key = "Producto";
            _dsComprasPVDT_comprasdetalle_p6_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            _dsComprasPVDT_comprasdetalle_p7_In_Order_Of_Creation.Header.VisiblePosition = 5;
            _dsComprasPVDT_comprasdetalle_p7_In_Order_Of_Creation.Key = "Origen";
            _dsComprasPVDT_comprasdetalle_p7_In_Order_Of_Creation.RowLayoutGroupInfo.LabelSpan = 1;
            _dsComprasPVDT_comprasdetalle_p8_In_Order_Of_Creation.Key = "PVDT";
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo0.OriginX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo0.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo0.PreferredCellSize = new System.Drawing.Size(112, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo0.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo0.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo1.OriginX = 6;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo1.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo1.PreferredCellSize = new System.Drawing.Size(31, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo1.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo1.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo2.OriginX = 8;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo2.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo2.PreferredCellSize = new System.Drawing.Size(46, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo2.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo2.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo3.OriginX = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo3.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo3.PreferredCellSize = new System.Drawing.Size(97, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo3.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo3.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo4.OriginX = 8;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo4.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo4.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo4.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo5.OriginX = 10;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo5.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo5.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo5.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo6.OriginX = 18;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo6.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo6.PreferredCellSize = new System.Drawing.Size(52, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo6.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo6.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo7.OriginX = 20;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo7.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo7.PreferredCellSize = new System.Drawing.Size(44, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo7.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo7.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo8.OriginX = 16;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo8.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo8.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo8.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo9.OriginX = 18;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo9.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo9.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo9.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo10.OriginX = 14;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo10.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo10.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo10.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo11.OriginX = 14;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo11.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo11.PreferredCellSize = new System.Drawing.Size(30, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo11.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo11.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo12.OriginX = 16;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo12.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo12.PreferredCellSize = new System.Drawing.Size(42, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo12.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo12.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo13.OriginX = 22;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo13.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo13.PreferredCellSize = new System.Drawing.Size(45, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo13.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo13.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo14.OriginX = 4;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo14.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo14.PreferredCellSize = new System.Drawing.Size(129, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo14.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo14.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo15.OriginX = 10;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo15.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo15.PreferredCellSize = new System.Drawing.Size(56, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo15.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo15.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo16.OriginX = 24;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo16.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo16.PreferredCellSize = new System.Drawing.Size(39, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo16.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo16.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo17.OriginX = 12;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo17.OriginY = 0;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo17.PreferredCellSize = new System.Drawing.Size(39, 0);
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo17.SpanX = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo17.SpanY = 2;
            _dsComprasPVDT_comprasdetalle_p_rowLayout_In_Order_Of_Creation.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo0,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo1,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo2,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo3,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo4,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo5,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo6,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo7,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo8,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo9,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo10,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo11,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo12,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo13,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo14,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo15,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo16,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo17,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo18,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo19,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo20,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo21,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo22,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo23,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo24,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo25,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo26,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo27,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo28,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo29,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo30,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo31,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo32,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo33,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo34,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo35,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo36,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo37,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo38,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo39,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo40,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo41,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo42,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo43,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo44,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo45,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo46,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo47,
            _dsComprasPVDT_comprasdetalle_p_rowLayout_RowLayoutColumnInfo48});
            _dsComprasPVDT_comprasdetalle_p_rowLayout_In_Order_Of_Creation.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand5.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            _dsComprasPVDT_comprasdetalle_p_rowLayout_In_Order_Of_Creation});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            appearance42.BackColor = System.Drawing.Color.White;
            this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance42;
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortSingle;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.DisplayLayout.Override.NullText = "";
            this.grdDetalle.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(1127, 364);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_BeforeRowActivate);
            this.grdDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_CellChange);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdDetalle_BeforeCellActivate);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeRowDeactivate);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grdDetalle_DoubleClickCell);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // dsComprasPVDT1
            // 
            this.dsComprasPVDT1.DataSetName = "dsComprasPVDT";
            this.dsComprasPVDT1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // cCompra_DetallePVDT
            // 
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cCompra_DetallePVDT";
            this.Size = new System.Drawing.Size(1127, 448);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadEtiketas)).EndInit();
            this.pTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opEtiquetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabajarConDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEtiquetas)).EndInit();
            this.pTop_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabajarConCodigosBarra)).EndInit();
            this.pTop_Left.ResumeLayout(false);
            this.pTop_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.dsComprasPVDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Validates an edit before the grid commits it. The codigoproducto and cantidad cases
        /// cancel the edit. The oem and preciocosto cases only set _ErrorCell, so the value is
        /// committed and the cell is selected again afterwards. The oem case also has a side effect
        /// that AfterCellUpdate depends on.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto":
                    try
                    {
                        // Caches are built lazily, so a product code typed before LoadDetalle
                        // still has a cache to look in.
                        VerificarCaches();

                        // An unknown code makes either cache lookup throw GalnelinException, which
                        // cancels the edit below. cdDetalle.Producto set here is what
                        // AfterCellUpdate reads.
                        cdDetalle.Producto = pCache.Get((string)e.NewValue, false);
                        iCache.Get((string)e.NewValue, false);
                    }
                    catch (GalnelinException aa)
                    {
                        AlertasSistema.Error(aa.Message);
                        e.Cancel = true;
                        _ErrorCell = e.Cell;
                    }
                    break;
                case "oem":
                   // OemCantidadProductos refills dsCompraP_Producto1 with the products for this
                   // OEM; AfterCellUpdate reads that table to choose the product, so this call
                   // must run before the value is committed.
                   if (OemCantidadProductos((object) e.NewValue) == 0)
                   { 
                        _ErrorCell = e.Cell;
                        return;
                    }
                    break;
                case "borrar":
                    break;
                case "preciocosto":
                    // Rejects both DBNull and any price at or below zero; the value is converted
                    // with Convert.ToDecimal, so it can arrive as any numeric type.
                    if (e.NewValue == System.DBNull.Value || System.Convert.ToDecimal(e.NewValue) <= decimal.Zero)
                    {
                        AlertasSistema.Error("El Costo no puede ser vacio o cero.");
                        _ErrorCell = e.Cell;
                        return;
                    }
                    break;
                case "cantidad":
                    // In normal mode a quantity must be positive. With returns checked, any
                    // non-zero value passes, so -3 is accepted only in that mode. The direct (int)
                    // casts need the cell to hold a boxed int.
                    if (!chkTrabajarConDevoluciones.Checked)
                    {
                        if (e.NewValue != System.DBNull.Value && (int)e.NewValue > 0)
                        {
                            break;
                        }
                        AlertasSistema.Error("La cantidad no puede ser vacio o cero.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                    }
                    else
                    {
                        if (e.NewValue != System.DBNull.Value && (int)e.NewValue != 0)
                            break;
                        AlertasSistema.Error("La cantidad no puede ser vacio o cero.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                    }
                    break;
                case "costonuevo":
                    if (e.NewValue == System.DBNull.Value || (int)e.NewValue <= 0)
                    {
                        AlertasSistema.Error("El costo nuevo no puede ser vacio o cero.");
                        _ErrorCell = e.Cell;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs after a value is committed. It copies the value into cdDetalle and recomputes the
        /// cells that depend on it, so the row shown and the object SaveRow persists stay in step.
        /// </summary>
        private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

            switch (e.Cell.Column.Key)
            {
                case "oem":
                    cdDetalle.Oem = System.Convert.ToString(e.Cell.Value);

                    // descripcion_oem follows the OEM because it is the label text that
                    // cmdEtiquetas_Click prints.
                    e.Cell.Row.Cells["descripcion_oem"].Value = e.Cell.Value;

                    // The product table was just filled for this OEM in BeforeCellUpdate. With
                    // exactly one product the code is set directly. With several, the cell becomes
                    // a drop-down over ddProducto, which is bound to that same table.
                    if (dsCompraP_Producto1.producto.Rows.Count == 1)
                    {
                        e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
                        e.Cell.Row.Cells["codigoproducto"].Value = ((Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Producto.productoRow)dsCompraP_Producto1.producto.Rows[0]).codigoproducto;
                    }
                    else
                    {
                        e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                        e.Cell.Row.Cells["codigoproducto"].ValueList = ddProducto;
                    }

                    break;
                case "codigoproducto":

                    // cdDetalle.Producto was loaded in BeforeCellUpdate. An inactive product
                    // leaves description blank and skips every later step, so cost, inventory and
                    // OEM are not filled for it.
                    if (cdDetalle.Producto.EstaInhabilitado(cdDetalle.Producto.CodigoProducto, pscConnection))
                    {
                        AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " esta inhabilitado para realizar transacciones, favor corregir o pedir que dicho codigo se habilite. ");
                        grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
                        break;
                    }

                    e.Cell.Row.Cells["descripcion"].Value = cdDetalle.Producto.Descripcion; 
                    e.Cell.Row.Cells["costoviejo"].Value = cdDetalle.Producto.Costo;
                    e.Cell.Row.Cells["unidad_venta"].Value = cdDetalle.Producto.UnidadVenta;

                    // Loads the inventario cell that CalcularCosto and CalcularSubTotal read.
                    CargarInventario((string)e.Cell.Value, e.Cell.Row);

                    // BeforeCellUpdate is switched off while quantity and price are reset to 0,
                    // because its zero checks would otherwise reject both resets with error
                    // messages. AfterCellUpdate still runs for them.
                    grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellUpdate, false);

                    e.Cell.Row.Cells["cantidad"].Value = 0;
                    e.Cell.Row.Cells["preciocosto"].Value = 0;

                    grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellUpdate, true);

                    // ProductoCantidadOem refills dsCompraP_Oem1. More than one OEM turns the cell
                    // into a drop-down, exactly one is filled in, and none shows an error.
                    if (ProductoCantidadOem(e.Cell.Value) > 1)
                    {
                        e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                        e.Cell.Row.Cells["oem"].ValueList = ddOem;
                    }
                    else if (dsCompraP_Oem1.oemsecundario.Count > 0)
                    {
                        e.Cell.Row.Cells["oem"].Value = ((Galnelin.Bodega.V2.Compra.DataSets.dsCompraP_Oem.oemsecundarioRow)(dsCompraP_Oem1.oemsecundario.Rows[0])).oem;
                    }
                    else
                    {
                        AlertasSistema.Error("No se encontro ningun OEM para el codigo de producto: " + (string)e.Cell.Value);
                    }
                    CalcularSubTotal(e.Cell.Row);
                    break;
                case "preciocosto":
                        // Price changes recompute cost before subtotal; both read the committed
                        // preciocosto cell.
                        cdDetalle.PrecioCosto = System.Convert.ToDecimal(e.Cell.Value);
                        CalcularCosto(e.Cell);
                        CalcularSubTotal(e.Cell.Row);
                    break;
                case "cantidad":
                    // Normal mode stores the value in Cantidad and returns mode in CantidadT. A
                    // value the mode does not accept leaves cdDetalle unchanged.
                    if (!chkTrabajarConDevoluciones.Checked)
                    {
                        if ((int)e.Cell.Value > 0)
                            cdDetalle.Cantidad = (int)e.Cell.Value;
                    }
                    else
                    {
                        if ((int)e.Cell.Value != 0)
                            cdDetalle.CantidadT = (int)e.Cell.Value;
                    }
                    
                    // The weighted-average cost depends on quantity, so cost is recomputed from
                    // the row's preciocosto cell whenever quantity changes.
                    CalcularCosto(e.Cell.Row.Cells["preciocosto"]);
                    CalcularSubTotal(e.Cell.Row);
                    break;
				case "borrar":
					break;
				case "costoviejo":
                        cdDetalle.CostoViejo = System.Convert.ToDecimal(e.Cell.Value);
					break;
				case "costoproducto":
                        cdDetalle.CostoProducto = System.Convert.ToDecimal(e.Cell.Value);
					break;
				case "paisorigenid":
                        cdDetalle.PaisOrigen = (e.Cell.Value).ToString();
					break;
				case "marca":
                        cdDetalle.Marca = (e.Cell.Value).ToString();
					break;
			}
		}

        /// <summary>
        /// Derives costoproducto from the price cell e according to osCosto. fleteYmanejo starts at
        /// 1; when the local currency code is 1, the freight-plus-duty percentage is added, so 15
        /// becomes 1.15. Mode 1, or zero inventory: cost = converted price / 1.15. Mode 2: price at
        /// or above costoviejo is taken as is. Otherwise, with costoviejo 10, inventory 20, price
        /// 8, qty 5 and factor 1, cost = (200+40)/25 = 9.60. Other modes: costoviejo. If any input
        /// cell is DBNull, the cost is 0.
        /// </summary>
        void CalcularCosto(UltraGridCell e)
        {
            decimal fleteYmanejo = 1;
            if (!(e.Row.Cells["costoviejo"].Value is DBNull) &&
                !(e.Row.Cells["costoproducto"].Value is DBNull) &&
                !(e.Row.Cells["inventario"].Value is DBNull) &&
                !(e.Row.Cells["cantidad"].Value is DBNull))
            {

                PgSqlCommand sqlCmd = new PgSqlCommand
                    (
                        @"select fleteymanejo + impuestoarancelario 
                               from autorizaciones_precio.producto_detallar_precio (:codigoproducto, :sucursal)"
                        , pscConnection
                    );
                sqlCmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto"].Value;
                // Freight and duty are always read for branch "00", whatever soSucursal holds; the
                // result is used only when the local currency code is 1.
                sqlCmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = "00";
                decimal flete = System.Convert.ToDecimal(sqlCmd.ExecuteScalar());
                if (mcCambio.Local.CodigoMoneda == 1)
                {
                    fleteYmanejo += flete / 100;
                }
                if ((int)osCosto.Value == 1 || (int)e.Row.Cells["inventario"].Value == 0)
                    e.Row.Cells["costoproducto"].Value = decimal.Round(mcCambio.CambioLocalBase(System.Convert.ToDecimal(e.Value) / fleteYmanejo), 2);
                else if ((int)osCosto.Value == 2)
                {
                    decimal temporal = 0;
                    if (mcCambio.Local.CodigoMoneda == 1)
                    {
                        temporal = decimal.Round(mcCambio.CambioLocalBase((decimal)e.Value), 2);
                    }
                    else
                    {
                        temporal = (decimal)e.Value;
                    }
                    if (temporal >= (decimal)e.Row.Cells["costoviejo"].Value)
                        e.Row.Cells["costoproducto"].Value = decimal.Round(temporal, 2);
                    else if ((int)e.Row.Cells["inventario"].Value + (int)e.Row.Cells["cantidad"].Value != 0)
                        e.Row.Cells["costoproducto"].Value = decimal.Round(((System.Convert.ToDecimal(e.Row.Cells["costoviejo"].Value) * (int)e.Row.Cells["inventario"].Value) + (System.Convert.ToDecimal(temporal) * (int)e.Row.Cells["cantidad"].Value))
                            / ((int)e.Row.Cells["inventario"].Value + (int)e.Row.Cells["cantidad"].Value) / fleteYmanejo, 2);
                    else
                        e.Row.Cells["costoproducto"].Value = decimal.Round(System.Convert.ToDecimal(temporal) / fleteYmanejo, 2);
                }
                else
                    e.Row.Cells["costoproducto"].Value = System.Convert.ToDecimal(e.Row.Cells["costoviejo"].Value);
            }
            else
                e.Row.Cells["costoproducto"].Value = 0;

            // The new cost feeds the calculated detail margin of the active row.
            cargarUtilidadCalculada(System.Convert.ToDouble(e.Row.Cells["costoproducto"].Value));
        }

        /// <summary>
        /// Gives a new grid row its provisional transaction number and the document keys (supplier,
        /// document, branch) that every saved line carries.
        /// </summary>
        private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            e.Row.Cells["numerotransaccion"].Value = iNumeroTransaccion++;
            e.Row.Cells["codigoproveedor"].Value = sCodigoProveedor;
            e.Row.Cells["numerodocumento"].Value = sNumeroDocumento;
            e.Row.Cells["sucursal"].Value = soSucursal.NumSucursal;
        }

        private void grdDetalle_BeforeRowActivate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            ActivarFila(e.Row);
        }

        /// <summary>
        /// Starts a fresh ComprasDetalleP for row e. An existing row is loaded from its cells and
        /// marked UPDATE; the add row is marked INSERT and is filled later by AfterCellUpdate.
        /// SalvarDatos, DeleteMarked and FillFactura call this directly before SaveRow. The direct
        /// casts expect numerotransaccion, oem and cantidad to hold values.
        /// </summary>
        void ActivarFila(UltraGridRow e)
        {
            cdDetalle = new ComprasDetalleP(pscConnection);

            cdDetalle.NumeroDocumento = sNumeroDocumento;
            cdDetalle.CodigoProveedor = sCodigoProveedor;
            cdDetalle.Sucursal = soSucursal.NumSucursal;

            if (!e.IsAddRow)
            {
                cdDetalle.NumeroTransaccion = (int)e.Cells["numerotransaccion"].Value;
                if (e.Cells["codigoproducto"].Value != null && !(e.Cells["codigoproducto"].Value is System.DBNull))
                {
                    cdDetalle.Producto = pCache.Get((string)e.Cells["codigoproducto"].Value, false);
                }
                cdDetalle.PrecioCosto = System.Convert.ToDecimal(e.Cells["preciocosto"].Value);
                cdDetalle.CostoProducto = System.Convert.ToDecimal(e.Cells["costoproducto"].Value);
                cdDetalle.PaisOrigen = (e.Cells["paisorigenid"].Value).ToString();
                cdDetalle.Marca = (e.Cells["marca"].Value).ToString();
                cdDetalle.Oem = (string)e.Cells["oem"].Value;             
                // A zero or negative quantity is not copied here, so Cantidad keeps the new
                // object's initial value.
                if ((int)e.Cells["cantidad"].Value > 0)
                    cdDetalle.Cantidad = (int)e.Cells["cantidad"].Value;
                if (!(e.Cells["cantidadpedido"].Value is System.DBNull))
                    cdDetalle.CantidadPedido = (int)e.Cells["cantidadpedido"].Value;
                if (!(e.Cells["costopedido"].Value is System.DBNull))
                    cdDetalle.CostoPedido = System.Convert.ToDecimal(e.Cells["costopedido"].Value);
                if (!(e.Cells["costoviejo"].Value is System.DBNull))
                    cdDetalle.CostoViejo = System.Convert.ToDecimal(e.Cells["costoviejo"].Value);

                cdDetalle.OperacionSql = OperacionSql.UPDATE;
            }
            else
            {
                cdDetalle.OperacionSql = OperacionSql.INSERT;
            }
        }

		/// <summary>
		/// Saves a changed row when the user leaves it. An incomplete row (no OEM or code, zero
		/// quantity or price) is not saved. Its edits are discarded, unless only the borrar mark
		/// changed, in which case that change is committed to the dataset for DeleteMarked to find.
		/// </summary>
		private void grdDetalle_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
            if (grdDetalle.ActiveRow.DataChanged)
            {
                if (grdDetalle.ActiveRow.Cells["oem"].Value is DBNull 
                    || (string)grdDetalle.ActiveRow.Cells["oem"].Value == "" 
                    || grdDetalle.ActiveRow.Cells["codigoproducto"].Value is DBNull 
                    || (string)grdDetalle.ActiveRow.Cells["codigoproducto"].Value == "" 
                    || grdDetalle.ActiveRow.Cells["cantidad"].Value is DBNull 
                    || (int)grdDetalle.ActiveRow.Cells["cantidad"].Value == 0 
                    || grdDetalle.ActiveRow.Cells["preciocosto"].Value is DBNull 
                    || System.Convert.ToDecimal(grdDetalle.ActiveRow.Cells["preciocosto"].Value) == 0)
                {
                    if (!grdDetalle.ActiveRow.Cells["borrar"].DataChanged)
                        grdDetalle.ActiveRow.CancelUpdate();
                    else
                        grdDetalle.ActiveRow.Update();

                    return;
                } 

				// Whether the row was the add row is captured before SaveRow, so the number the
				// database assigned can replace the provisional one afterwards.
				bool isAddRow = false;
				if (grdDetalle.ActiveRow.IsAddRow)
					isAddRow = true;

				SaveRow(grdDetalle.ActiveRow);

				if (isAddRow)
					grdDetalle.ActiveRow.Cells["numerotransaccion"].Value = cdDetalle.NumeroTransaccion;				
				CalcularTotal();
                // Clears per-cell colours such as the yellow highlights from an invoice import;
                // the row-level Lavender set by SaveRow is left in place.
                LimpiarFormato(grdDetalle.ActiveRow);
			}
		}

        private void LimpiarFormato(UltraGridRow uRow)
        {
            foreach (UltraGridCell uC in uRow.Cells)
            {
                uC.Appearance.ResetBackColor();
            }

        }

		/// <summary>
		/// Persists cdDetalle, which must already hold the row built by ActivarFila. The pvdt value
		/// is read from uRow, the row being saved.
		/// </summary>
		private void SaveRow(UltraGridRow uRow)
		{
            // pvdt is taken from the row itself because AfterCellUpdate never copies it into
            // cdDetalle.
            cdDetalle.pro_PVDT = System.Convert.ToDouble(uRow.Cells["pvdt"].Value);
            // A save that throws is rolled back when the transaction is disposed.
            using (PgSqlTransaction trans = pscConnection.BeginTransaction())
            {
                // Marks the line as operated before saving; LoadDetalle later uses operado to
                // colour the row and to allow label printing.
                cdDetalle.Operado = true;
                if (cdDetalle.SalvarBaseDatos())
                {
                    // The product margin update joins the same transaction, so a failure before
                    // Commit rolls both back.
                    UpdateProductoUtilidad(trans, uRow);

                    trans.Commit();
                    if (grdDetalle.ActiveRow != null)
                        grdDetalle.ActiveRow.Appearance.BackColor = System.Drawing.Color.Lavender;

                    if (chkEtiquetas.Checked)
                        ImprimirEtiquetas(grdDetalle.ActiveRow);
                }
                else
                {
                    // A false result from SalvarBaseDatos rolls back and shows the object's
                    // message; the grid row keeps its values.
                    trans.Rollback();
                    AlertasSistema.Error("No se pudo almacenar la compra.\n" + cdDetalle.Message);
                }
            }
            
		}

        /// <summary>
        /// When the user leaves the product-code cell holding an inactive product, the move is
        /// cancelled and the cursor stays in that cell. A pending _ErrorCell then takes priority
        /// and receives the cursor instead.
        /// </summary>
        void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Producto productoTemporal = new Producto(pscConnection);

            if (grdDetalle.ActiveCell.Column.Key == "codigoproducto" && (productoTemporal.EstaInhabilitado(grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString(), pscConnection)))
            {
                AlertasSistema.Error("El producto con codigo: " + grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString() + " esta inhabilitado para realizar transacciones, favor corregir o pedir que dicho codigo se habilite. ");
                e.Cancel = true;
                grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigoproducto"];
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);

            }

            if (_ErrorCell != null)
            {
                e.Cancel = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }
        /// <summary>
        /// Applies a pending validation redirect after a key release, swallowing the key.
        /// </summary>
        private void grdDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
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
		/// Same redirect after a mouse click, so clicking elsewhere cannot leave a rejected cell
		/// behind.
		/// </summary>
		private void grdDetalle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (_ErrorCell != null)
			{
				grdDetalle.ActiveCell = _ErrorCell;
				grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
				_ErrorCell = null;
			}
		}

		/// <summary>
		/// Makes Enter behave like Tab.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.Handled = true;
				if (grdDetalle.ActiveCell != null)
				{
					switch (grdDetalle.ActiveCell.Column.Key)
					{
						case "codigoproducto":
						{
                            // On the product-code cell, an empty OEM sends Enter back one cell
                            // instead of forward.
                            if (grdDetalle.ActiveRow.Cells["oem"].Value is DBNull || ((string)grdDetalle.ActiveRow.Cells["oem"].Value).Trim() == "")
                            { 
                                grdDetalle.PerformAction(UltraGridAction.PrevCellByTab);
                            }                                
                            else 
                            { 
							    grdDetalle.PerformAction(UltraGridAction.NextCellByTab);
                            }
							break;
						}
						case "cantidadcodigobarra":
						{
							// In barcode mode, Enter on the quantity moves to the next row's
							// barcode cell, so barcodes can be scanned line after line.
							if (chkTrabajarConCodigosBarra.Checked)
                            {
                                grdDetalle.PerformAction(UltraGridAction.NextRow);
                                if (grdDetalle.ActiveRow != null)
                                {
                                    grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigobarra"];
                                    grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                                }
                            }
                            else
                            { 
                                grdDetalle.PerformAction(UltraGridAction.NextCellByTab);
                            }
                            break;
							
						}
						default:
						{
                            grdDetalle.PerformAction(UltraGridAction.NextCellByTab);
                            break;
						}
					}
				}
			}
		}

        /// <summary>
        /// Requires pscConnection and soSucursal to be set; each cache is created only once, so a
        /// later change of connection or branch does not rebuild it.
        /// </summary>
        void VerificarCaches()
        {
            if (iCache == null)
                iCache = new InventariosCache(pscConnection, soSucursal.NumSucursal);

            if (pCache == null)
                pCache = new ProductosCache(pscConnection);
        }

        /// <summary>
        /// subtotal = cantidad × preciocosto (5 × 8.2500 = 41.25), and n_inventario = inventario +
        /// cantidad (20 + 5 = 25, or 0 when inventario is empty). Nothing changes if either
        /// quantity or price is DBNull.
        /// </summary>
        void CalcularSubTotal(UltraGridRow uRow)
        {
            if (!(uRow.Cells["cantidad"].Value is System.DBNull) && !(uRow.Cells["preciocosto"].Value is System.DBNull))
            {
                uRow.Cells["subtotal"].Value = ((int)uRow.Cells["cantidad"].Value * System.Convert.ToDecimal(uRow.Cells["preciocosto"].Value));
                if (uRow.Cells["inventario"].Value != null && !(uRow.Cells["inventario"].Value is System.DBNull))
                    uRow.Cells["n_inventario"].Value = ((int)uRow.Cells["inventario"].Value + (int)uRow.Cells["cantidad"].Value);
                else
                    uRow.Cells["n_inventario"].Value = 0; 
            }
        }

        /// <summary>
        /// Recomputes the footer from every grid row. Quantity and item count add only positive
        /// quantities, while the total adds every row. For example, 5 @ 2.00 and -2 @ 3.00 give
        /// quantity 5, items 1, total 4.00. Rows with empty or mistyped cells are skipped through
        /// the caught exceptions.
        /// </summary>
        void CalcularTotal()
        {
            int iCantidad = 0;
            decimal dTotal = 0;
            int iItems = 0;
            foreach (UltraGridRow uRow in grdDetalle.Rows)
            {
                if (uRow != null)
                {
                    try
                    {
                        if ((int)uRow.Cells["cantidad"].Value > 0)
                            iCantidad += (int)uRow.Cells["cantidad"].Value;
                        dTotal += ((int)uRow.Cells["cantidad"].Value * System.Convert.ToDecimal(uRow.Cells["preciocosto"].Value));
                        if ((int)uRow.Cells["cantidad"].Value > 0)
                        { iItems++; }
                    }
                    catch (System.InvalidOperationException) { }
                    catch (System.Data.NoNullAllowedException) { }
                    catch (System.InvalidCastException) { }
                }
            }

            txtCantidad.Value = iCantidad;
            txtTotal.Value = dTotal;

            txtItems.Value = iItems;
        }

		/// <summary>
		/// Puts the product's summed inventory into the row. The query has no branch condition, and
		/// a NULL sum becomes 0.
		/// </summary>
		private void CargarInventario(string sCodigo, UltraGridRow uRow)
		{
            PgSqlCommand sqlCmd = new PgSqlCommand
                        (
                             "SELECT SUM(cantidad) FROM inventario WHERE codigoproducto = :codigoproducto;"
                            ,pscConnection
                        );
            sqlCmd.Parameters.Add("codigoproducto", PgSqlType.Char).Value = sCodigo; 
			try
            {
                object oInventario = sqlCmd.ExecuteScalar();
                uRow.Cells["inventario"].Value = (oInventario == null || oInventario is System.DBNull) ? 0 : System.Convert.ToInt32(oInventario);
            }
            catch (PgSqlException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Clears and refills dsCompraP_Oem1, the ddOem source, with the OEM/brand pairs for a
        /// product and returns how many there are. Clearing empties the whole dataset, not just
        /// this table.
        /// </summary>
        private int ProductoCantidadOem(object e)
        {
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter
                    (
                        "SELECT oem, marca FROM funciones.tools_sp_compras_productos(:codigoproducto);",
                        this.pscConnection
                    );
            psAdapter.SelectCommand.Parameters.Add ("codigoproducto", PgSqlType.Char).Value = (string)e;

            dsCompraP_Oem1.Clear();
            psAdapter.Fill(dsCompraP_Oem1, "oemsecundario");
            return dsCompraP_Oem1.oemsecundario.Rows.Count;
        }

        /// <summary>
        /// Clears and refills dsCompraP_Producto1, the ddProducto source, with the products for an
        /// OEM and returns the count; AfterCellUpdate relies on the rows left here.
        /// </summary>
        private int OemCantidadProductos(object e)
        {
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter
                    (
                        "SELECT tools_sp_compras_oem AS codigoproducto FROM funciones.tools_sp_compras_oem(:oem);",
                        pscConnection
                    );
            psAdapter.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = (string)e;
            dsCompraP_Producto1.Clear();
            psAdapter.Fill(dsCompraP_Producto1, "producto");
            return dsCompraP_Producto1.producto.Rows.Count;
        }

        /// <summary>
        /// Asks the database to turn an order into lines of this document, then reloads the grid.
        /// On a PgSqlException only an error is shown and the grid is left as it was.
        /// </summary>
        private void CargarPedido(string sPedido)
        {
            this.CargarCombos_Pais_Marcas();
            PgSqlCommand sqlCmd = new PgSqlCommand
                        (
                             "SELECT * FROM funciones.core_sp_convertir_pedido(:numeropedido, :codigoproveedor, :numerodocumento, :sucursal);",
                            pscConnection
                        );
            sqlCmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sPedido;
            sqlCmd.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = sCodigoProveedor;
            sqlCmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
            sqlCmd.Parameters.Add("sucursal", PgSqlType.Char).Value = soSucursal.NumSucursal;

            try
            {
                sqlCmd.ExecuteScalar();
                LoadDetalle();
            }
            catch (PgSqlException e) {
                AlertasSistema.Error("No se pudo actualizar la compra con el pedido, intente la operacion de nuevo.\n" + e.Message);
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Footer total as text, "0.00" when the editor holds no value.
        /// </summary>
        public string TxtTotal
        {
            get { if (txtTotal.Value == null) return "0.00"; else return (txtTotal.Value).ToString(); }
        }

   
        /// <summary>
        /// Saves every grid row as an UPDATE, each in its own transaction; a failed row shows its
        /// error and the loop continues.
        /// </summary>
        public void SalvarDatos()
        {
            foreach (UltraGridRow uRow in grdDetalle.Rows)
            {
                ActivarFila(uRow);
                cdDetalle.OperacionSql = OperacionSql.UPDATE;
                SaveRow(uRow);
            }
        }

        /// <summary>
        /// Replaces the table contents with the document's lines from the database and enriches
        /// each row. Rows with a product get description, sales unit, inventory and main barcode.
        /// Every row gets a cost-difference colour, subtotal, label fields and an operated colour,
        /// and is then committed with Update. Footer totals are recomputed last. Unsaved grid edits
        /// are lost.
        /// </summary>
        public void LoadDetalle()
        {
            this.CargarCombos_Pais_Marcas();
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter
                    (
                        "SELECT * FROM public.v4_ft_carga_detalle_compra_proforma (:numerodocumento, :codigoproveedor, :sucursal);",
                        pscConnection
                    );
            psAdapter.SelectCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
            psAdapter.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = sCodigoProveedor;
            psAdapter.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = soSucursal.NumSucursal;

            dsComprasPVDT1.comprasdetalle_p.Clear();
            psAdapter.Fill(dsComprasPVDT1, "comprasdetalle_p");

        

            VerificarCaches();

            foreach (UltraGridRow uRow in grdDetalle.Rows)
            {
                if (uRow.Cells["codigoproducto"].Value != null && !(uRow.Cells["codigoproducto"].Value is System.DBNull))
                {
                    Producto pProducto = pCache.Get((string)uRow.Cells["codigoproducto"].Value, true);
                    uRow.Cells["descripcion"].Value = pProducto.Descripcion;
                    uRow.Cells["unidad_venta"].Value = pProducto.UnidadVenta;
                    CargarInventario((string)uRow.Cells["codigoproducto"].Value, uRow);
                    CargarCodigoBarras((string)uRow.Cells["codigoproducto"].Value, uRow);
                }
                
                /*Busca en la base de datos el valor del porcetaje de diferencia en costo para pintar */
                try { 
                        // The alert threshold is queried once per row. An absolute difference
                        // above it paints yellow, so with a threshold of 10, -12.5 is yellow and 8
                        // is white.
                        PgSqlCommand sqlCmd1 = new PgSqlCommand
                                    (
                                         "select * from public.ft_porcentaje_pintar_alerta_diferencia_costo();"
                                        , pscConnection
                                    );

                        decimal diferencia_costo = System.Convert.ToDecimal(sqlCmd1.ExecuteScalar());


                        if (System.Math.Abs(System.Convert.ToDecimal(uRow.Cells["diferencial_costo"].Value)) > diferencia_costo)
                        {
                            uRow.Cells["diferencial_costo"].Appearance.BackColor = System.Drawing.Color.LightYellow;
                        }
                        else
                        {
                            uRow.Cells["diferencial_costo"].Appearance.BackColor = System.Drawing.Color.White;
                        }
                }
                catch (Exception ex)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
                }




                CalcularSubTotal(uRow);
                // Label quantity starts at 0 on every load; chkEtiquetas_CheckedChanged copies the
                // line quantity into it.
                uRow.Cells["Cant."].Value = 0;
                uRow.Cells["descripcion_oem"].Value = uRow.Cells["oem"].Value;

                if ((bool)uRow.Cells["operado"].Value)
                {
                    uRow.Appearance.BackColor = System.Drawing.Color.Lavender;
                }

                // Only operated lines can be marked for labels, matching the operado check in
                // cmdEtiquetas_Click.
                if (!(bool)uRow.Cells["operado"].Value)
                {
                    uRow.Cells["Imprimir"].Activation = Activation.NoEdit;
                    uRow.Cells["Cant."].Activation = Activation.NoEdit;
                }
                else
                {
                    uRow.Cells["Imprimir"].Activation = Activation.AllowEdit;
                    uRow.Cells["Cant."].Activation = Activation.AllowEdit;

                }
                uRow.Update();
            }

            CalcularTotal();
        }

        /// <summary>
        /// Reloads the country and brand tables behind the two grid combos. The country combo
        /// displays and stores descripcion, so the paisorigenid cell receives the description text
        /// rather than origenid. One adapter is reused by swapping its command text.
        /// </summary>
        public void CargarCombos_Pais_Marcas()
        {
            /*Paises de Origen*/
            dsComprasPVDT1.paises_origen.Clear();
            dsComprasPVDT1.marcas.Clear();

            string strSQL = @"select origenid,
	                               nombrecorto,
                                   descripcion
                            from public.productopaisorigen
                            order by origenid";
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter
                    (
                        strSQL,
                        pscConnection
                    );
            psAdapter.Fill((DataTable)dsComprasPVDT1.paises_origen);
            cmbPaisOrigen.DataSource = dsComprasPVDT1.paises_origen;
            cmbPaisOrigen.DisplayMember = dsComprasPVDT1.paises_origen.descripcionColumn.ToString();
            cmbPaisOrigen.ValueMember = dsComprasPVDT1.paises_origen.descripcionColumn.ToString();
            
            /*Marcas*/
            strSQL = @"select marca
                    from public.producto_marcas mar
                    order by marca";
            psAdapter.SelectCommand.CommandText = strSQL;
            psAdapter.Fill((DataTable)dsComprasPVDT1.marcas);
            cmbMarca.DataSource = dsComprasPVDT1.marcas;
            cmbMarca.DisplayMember = dsComprasPVDT1.marcas.marcaColumn.ToString();
        }

        /// <summary>
        /// Copies the first principal barcode and its quantity into the row; with none, both cells
        /// keep their previous values. The reader is closed before the connection runs another
        /// command.
        /// </summary>
        void CargarCodigoBarras(string pCodigoProudcto, UltraGridRow uRow)
        {
            PgSqlCommand csqlCmd = new PgSqlCommand("select codigobarra, cantidad from public.productos_codigobarra  where codigoproducto = :codigoproducto and es_principal ", pscConnection);
            csqlCmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProudcto.Trim();
            PgSqlDataReader drd = csqlCmd.ExecuteReader();
            if (drd.Read())
            {
                uRow.Cells["codigobarra"].Value = drd.GetValue(0);
                uRow.Cells["cantidadcodigobarra"].Value = drd.GetValue(1);
            }
            drd.Close();
        }

		/// <summary>
		/// Replacing the dataset also rebinds the grid to it.
		/// </summary>
		public dsComprasPVDT dsCompra
		{
			get { return dsComprasPVDT1; }
			set
			{
				dsComprasPVDT1 = value;

				grdDetalle.DataSource = this.dsComprasPVDT1;
			}
		}

		public MonedaCambio MonedaCambio
		{
			get { return mcCambio; }
			set { mcCambio = value; }
		}

		public string Proveedor
		{
			get { return this.sCodigoProveedor; }
			set { sCodigoProveedor = value; }
		}

		public string NumeroDocumento
		{
			get { return this.sNumeroDocumento; }
			set { sNumeroDocumento = value; }
		}

        public PgSqlConnection Connection
        {
            get { return pscConnection; }
            set { pscConnection = value; }
        }

        public Sucursal Sucursal
        {
            get { return soSucursal; }
            set { soSucursal = value; }
        }
		public string User
		{
			get { return this.sUser; }
			set { sUser = value; }
		}

        /// <summary>
        /// Shows or hides the Pedido columns; FillFactura uses the same visibility to decide
        /// whether to compare invoice values with the order.
        /// </summary>
        public bool EsPedido
        {
            get { return esPedido; }
            set
            {
                esPedido = value;
                grdDetalle.DisplayLayout.Bands[0].Groups["Pedido"].Hidden = !esPedido;
            }
        }
        /// <summary>
        /// A non-blank order number converts and reloads at once, so connection, supplier, document
        /// and branch must already be set.
        /// </summary>
        public string Pedido
        {
            get { return sPedido; }
            set
            {
                sPedido = value;
                if (sPedido != null && sPedido.Trim() != "")
                    CargarPedido(sPedido);
            }
        }

        /// <summary>
        /// Null until VerificarCaches has run, through LoadDetalle or a product-code edit.
        /// </summary>
        public ProductosCache ProductosCache
        {
            get { return this.pCache; }
        }

        public InventariosCache InventariosCache
        {
            get { return this.iCache; }
        }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Deletes every row whose borrar mark is set, saving each as a DELETE first. Removing a
        /// row inside the foreach would break the enumeration, so each pass deletes one row,
        /// breaks, and rescans; three marked rows take three passes. Every row visited before the
        /// marked one is also passed through ActivarFila.
        /// </summary>
        public void DeleteMarked()
        {
            bool bFlag = true;

            while (bFlag)
            {
                foreach (UltraGridRow uRow in grdDetalle.Rows)
                {
                    ActivarFila(uRow);
                    if (System.Convert.ToBoolean(uRow.Cells["borrar"].Text))
                    {
                        cdDetalle.OperacionSql = OperacionSql.DELETE;
                        SaveRow(uRow);
                        uRow.Delete(false);
                        break;
                    }
                }

                bFlag = false;
                foreach (UltraGridRow uRow in grdDetalle.Rows)
                {
                    if (System.Convert.ToBoolean(uRow.Cells["borrar"].Text))
                        bFlag = true;
                }
            }
        }

        #endregion Methods

        #region Event Handlers
        /// <summary>
        /// Rebuilds the grid filter on each keystroke: all filters are cleared, then a
        /// contains-style Like on the column chosen by osOption (0 OEM, 1 code, 2 description).
        /// Empty text leaves the grid unfiltered.
        /// </summary>
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            if (txtFiltro.Text != "")
            {
                if ((int)osOption.Value == 0)
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["oem"].FilterConditions.Add
                            (FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                else if ((int)osOption.Value == 1)
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["codigoproducto"].FilterConditions.Add
                            (FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                else if ((int)osOption.Value == 2)
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add
                            (FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
            }
        }

        /// <summary>
        /// Discards the active row's uncommitted edits and refreshes the combos before the invoice
        /// rows are written. The Excel sheet is imported only if it opens and passes Valid.
        /// </summary>
        private void cmdFactura_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                grdDetalle.ActiveRow.CancelUpdate();
            }

            this.CargarCombos_Pais_Marcas();

            if (ofDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FacturaCompra_Table fTable = new FacturaCompra_Table();
                if (fTable.Open(ofDialog.FileName))
                {
                    fTable.Load();
                    if (fTable.Valid())
                        FillFactura(fTable, grdDetalle);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Merges invoice lines into the grid by OEM. Lines whose first column starts with "//" or
        /// "--" are skipped. A matching row gets quantity, price, country and brand, and is saved.
        /// An unknown OEM gets a new green row, marked red when no product code could be resolved.
        /// Footer totals are recomputed at the end.
        /// </summary>
        void FillFactura(Galnelin.Bodega.V2.ExcelTable.FacturaCompra_Table fTable, UltraGrid uGrid)
        {
            while (fTable.Next())
            {
                if (!fTable.Get(0).ToString().StartsWith("//") && !fTable.Get(0).ToString().StartsWith("--"))
                {
                    UltraGridRow uRow;
                    if ((uRow = BuscarOem(fTable.Get(fTable._oem).ToString(), uGrid)) != null)
                    {
                        // cdDetalle must describe this row before its cells change and SaveRow
                        // runs.
                        ActivarFila(uRow);

                        uRow.Cells["cantidad"].Value = System.Convert.ToInt32(fTable.Get(fTable._cantidad));
                        uRow.Cells["preciocosto"].Value = System.Convert.ToDecimal(fTable.Get(fTable._precio));
                        uRow.Cells["paisorigenid"].Value = fTable.Get(fTable._pais_origen);
                        uRow.Cells["marca"].Value = fTable.Get(fTable._marca_producto);

                        if (uGrid.DisplayLayout.Bands[0].Groups["Pedido"].Hidden == false)
		                {
                            // When the order columns are visible, a quantity or price that differs
                            // from the order is highlighted in yellow; the new cost is always
                            // highlighted for review.
                            if (!uRow.Cells["cantidadpedido"].Value.Equals(System.Convert.ToInt32(fTable.Get(fTable._cantidad))))
                                uRow.Cells["cantidad"].Appearance.BackColor = System.Drawing.Color.LightYellow;
                            if (!uRow.Cells["costopedido"].Value.Equals(System.Convert.ToDecimal(fTable.Get(fTable._precio))))
                                uRow.Cells["preciocosto"].Appearance.BackColor = System.Drawing.Color.LightYellow;
		                }
                        uRow.Cells["costoproducto"].Appearance.BackColor = System.Drawing.Color.LightYellow;                        

                        uRow.Update();
                        SaveRow(uRow);
                    }
                    else
                    {

                        UltraGridRow uRow2 = uGrid.DisplayLayout.Bands[0].AddNew();
                        uRow2.Cells["oem"].Value = fTable.Get(fTable._oem).ToString();
                        uRow2.Cells["cantidad"].Value = System.Convert.ToInt32(fTable.Get(fTable._cantidad));
                        uRow2.Cells["preciocosto"].Value = System.Convert.ToDecimal(fTable.Get(fTable._precio));
                        uRow2.Cells["paisorigenid"].Value = fTable.Get(fTable._pais_origen);
                        uRow2.Cells["marca"].Value = fTable.Get(fTable._marca_producto);

                        uRow2.Appearance.BackColor = System.Drawing.Color.LimeGreen;
                        if (uRow2.Cells["codigoproducto"].Value is DBNull)
                        { 
                            uRow2.Cells["codigoproducto"].Appearance.BackColor = System.Drawing.Color.Red;
                        }
                        uRow2.Update();
                        SaveRow(uRow2);
                    }
                }
            }
            CalcularTotal();
        }

        /// <summary>
        /// Returns the first row whose oem equals sOem exactly (case-sensitive; an empty cell never
        /// matches), or null when none does.
        /// </summary>
        UltraGridRow BuscarOem(string sOem, UltraGrid uGrid)
        {
            foreach (UltraGridRow uRow in uGrid.Rows)
            {
                if ((uRow.Cells["oem"].Value).Equals(sOem))
                    return uRow;
            }
            return null;
        }

        /// <summary>
        /// Builds a table of operated rows marked Imprimir with a label quantity above 0, then
        /// prints it with the report chosen by opEtiquetas: 1 is 2x1, 2 is 3.5x1, 3 is 4x2. Rows
        /// whose values fail conversion are skipped silently. Only the 2x1 report receives
        /// UlUserLogin.
        /// </summary>
        private void cmdEtiquetas_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dTable = new DataTable("dt1");

            dTable.Columns.Add("codigoproducto", typeof(string));
            dTable.Columns.Add("oem", typeof(string));
            dTable.Columns.Add("cantidad", typeof(int));
            dTable.Columns.Add("descripcion_oem", typeof(string));

            dTable.Clear();
            int items = 0;
            foreach (UltraGridRow uRow in grdDetalle.Rows)
            {
                if ((bool)uRow.Cells["operado"].Value && (bool)uRow.Cells["Imprimir"].Value)
                {
                    try
                    {
                        if (System.Convert.ToInt32(uRow.Cells["Cant."].Value) > 0)
                        {
                            object[] Data = new object[] { uRow.Cells["codigoproducto"].Text.Trim(), uRow.Cells["oem"].Text.Trim(), uRow.Cells["Cant."].Text.Trim(), uRow.Cells["descripcion_oem"].Value };
                            dTable.Rows.Add(Data);
                            items++;
                        }
                    }
                    catch (Exception) { }
                }
            }

            if (items > 0)
            { 
                switch ((int)opEtiquetas.Value)
                {
                    case 1:
                        rptNuevas_Etiquetas Report2x1 = new rptNuevas_Etiquetas(this.pscConnection, dTable, this.sNumeroDocumento, this.sCodigoProveedor, this.soSucursal.NumSucursal, 1, UlUserLogin);
                        Report2x1.Run();
                        GrapeCity.ActiveReports.PrintExtension.Print(Report2x1.Document, true, false, true);
                        break;
                    case 2:
                        rptNuevasEtiquetas1 Report3x1 = new rptNuevasEtiquetas1(this.pscConnection, dTable, this.sNumeroDocumento, this.sCodigoProveedor, this.soSucursal.NumSucursal, 2);
                        Report3x1.Run();
                        GrapeCity.ActiveReports.PrintExtension.Print(Report3x1.Document, true, false, true); 
                        break;
                    case 3:
                        rptNuevas_Etiquetas4x2 Report4x2 = new rptNuevas_Etiquetas4x2(this.pscConnection, dTable, this.sNumeroDocumento, this.sCodigoProveedor, this.soSucursal.NumSucursal, 1);
                        Report4x2.Run();
                        GrapeCity.ActiveReports.PrintExtension.Print(Report4x2.Document, true, false, true);
                        break;
                    default:
                        break;
                }
            }
            else
                MessageBox.Show("No hay etiquetas que imprimir!\nFavor confirme orden de impresion y la cantidad de etiquetas!");
        }

        void ImprimirEtiquetas(UltraGridRow uRow)
        {
        }

        /// <summary>
        /// Enter on the label check box moves into the grid: the first row's OEM in edit mode, or a
        /// new row when the grid is empty.
        /// </summary>
        private void chkEtiquetas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                grdDetalle.Focus();
                if (grdDetalle.Rows.Count > 0)
				{
                    grdDetalle.ActiveCell = grdDetalle.Rows[0].Cells["oem"];
                    grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                    grdDetalle.DisplayLayout.Bands[0].AddNew();
            }
        }

        /// <summary>
        /// Reloads from the database, dropping any unsaved grid edits.
        /// </summary>
        private void cmdRecargar_Click(object sender, EventArgs e)
        {
            LoadDetalle();
        }

		/// <summary>
		/// When focus leaves the grid, the active row is committed to the dataset if it has an OEM
		/// and cancelled otherwise; any exception is swallowed.
		/// </summary>
		private void grdDetalle_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (grdDetalle.ActiveRow != null && ! (grdDetalle.ActiveRow.Cells["oem"].Value is System.DBNull))
					grdDetalle.ActiveRow.Update();
				else
					grdDetalle.ActiveRow.CancelUpdate();
			}
			catch (Exception) {}
		}

        /// <summary>
        /// Entering the cost cell recomputes it from the price, so it reflects the current osCosto
        /// mode.
        /// </summary>
        private void grdDetalle_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "costoproducto")
            {
                CalcularCosto(e.Cell.Row.Cells["preciocosto"]);
            }
        }

        #endregion Event Handlers

        /// <summary>
        /// Checking marks every row for printing with its purchase quantity as label count;
        /// unchecking clears both.
        /// </summary>
        private void chkEtiquetas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEtiquetas.Checked)
            {
                foreach (UltraGridRow uRow in grdDetalle.Rows)
                {
                    uRow.Cells["Imprimir"].Value = true;
                    uRow.Cells["Cant."].Value = uRow.Cells["cantidad"].Value;
                }
            }
            else
            {
                foreach (UltraGridRow uRow in grdDetalle.Rows)
                {
                    uRow.Cells["Imprimir"].Value = 0;
                    uRow.Cells["Cant."].Value = 0;
                }
            }
        }

        /// <summary>
        /// Barcode mode hides the purchase, cost, inventory, label and order groups. Unchecking
        /// shows all five again, including Pedido whatever EsPedido holds.
        /// </summary>
        private void chkTrabajarConCodigosBarra_CheckedChanged(object sender, EventArgs e)
        {
            grdDetalle.DisplayLayout.Bands[0].Groups["Compra"].Hidden = chkTrabajarConCodigosBarra.Checked;
            grdDetalle.DisplayLayout.Bands[0].Groups["Costo"].Hidden = chkTrabajarConCodigosBarra.Checked;
            grdDetalle.DisplayLayout.Bands[0].Groups["Inventario"].Hidden = chkTrabajarConCodigosBarra.Checked;
            grdDetalle.DisplayLayout.Bands[0].Groups["Etiquetas"].Hidden = chkTrabajarConCodigosBarra.Checked;
            grdDetalle.DisplayLayout.Bands[0].Groups["Pedido"].Hidden = chkTrabajarConCodigosBarra.Checked;

        }

		private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
		}

        /// <summary>
        /// User passed to the 2x1 label report.
        /// </summary>
        public UsersLogin UlUserLogin { get; set; }

        /// <summary>
        /// The UA button opens the additional-margin dialog for a saved line (numerotransaccion
        /// &gt; 0), passing the order quantity and order cost rather than the purchase values; on
        /// OK, the dialog's text is written back to the cell.
        /// </summary>
        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "utilidad_adicional")
            {
                int p_numerotransaccion = 0;
                string p_codigoproducto = "";
                int p_cantidad = 0;
                decimal p_costo = 0;
                if (e.Cell.Row.Cells["numerotransaccion"].Value != null) p_numerotransaccion = System.Convert.ToInt32(e.Cell.Row.Cells["numerotransaccion"].Value);
                if (e.Cell.Row.Cells["codigoproducto"].Value != null) p_codigoproducto = (e.Cell.Row.Cells["codigoproducto"].Value).ToString();
                if (e.Cell.Row.Cells["cantidadpedido"].Value != null) p_cantidad = System.Convert.ToInt32(e.Cell.Row.Cells["cantidadpedido"].Value);
                if (e.Cell.Row.Cells["costopedido"].Value != null) p_costo = System.Convert.ToDecimal(e.Cell.Row.Cells["costopedido"].Value);

                if (p_numerotransaccion > 0)
                {
                    Galnelin.Core.UtilidadAdicional.frmConfiguracionUA configuracionUa = new Galnelin.Core.UtilidadAdicional.frmConfiguracionUA(pscConnection, p_codigoproducto, TipoVentana.EnGrid, Sucursal.NumSucursal, NumeroDocumento, sCodigoProveedor, p_numerotransaccion, p_costo, p_cantidad);
                    if (configuracionUa.ShowDialog() == DialogResult.OK)
                    {
                        e.Cell.Row.Cells["utilidad_adicional"].Value = configuracionUa.txtUtilidadAdicional.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke. Underscores, the mask prompt characters, are stripped before
        /// parsing, and a cell that is blank after that is ignored. Typing a calculated margin
        /// derives pvdt from it, the row's FMA and the new cost; typing an FMA recomputes the
        /// margin from the current pvdt.
        /// </summary>
        private void grdDetalle_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Text.Replace("_", "").Trim() == "") return;
            if (e.Cell.Column.Key != null)
            {
                if (e.Cell.Column.Key == "utilidad_detalle_calculada")
                {
                    int p_utilidad_calculada = System.Convert.ToInt32(e.Cell.Text.Replace("_", ""));

                    PgSqlCommand csqlCmd = new PgSqlCommand("select * from public.ft_devuleve_tasacambio_para_dolares (:p_codigoproducto); ", pscConnection);
                    csqlCmd.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = grdDetalle.ActiveRow.Cells["codigoproducto"].Value;
                    System.Convert.ToDouble(csqlCmd.ExecuteScalar());

                    PgSqlCommand csqlCmd2 = new PgSqlCommand
                    (@"select * from public.ft_proc_devuelve_pvdt (:p_utilidad_calculada,
                                                                                :p_flete_manejo_alnceles,
                                                                                :p_costo); ", pscConnection);

                    csqlCmd2.Parameters.Add("p_utilidad_calculada", PgSqlType.VarChar).Value = p_utilidad_calculada;
                    csqlCmd2.Parameters.Add("p_flete_manejo_alnceles", PgSqlType.VarChar).Value = grdDetalle.ActiveRow.Cells["flete_manejo_alanceles"].Value;
                    csqlCmd2.Parameters.Add("p_costo", PgSqlType.VarChar).Value = grdDetalle.ActiveRow.Cells["costoproducto"].Value;

                    // pvdt is written first and the typed margin is then stored back as an
                    // integer.
                    grdDetalle.ActiveRow.Cells["pvdt"].Value = System.Convert.ToDouble(csqlCmd2.ExecuteScalar());
                    grdDetalle.ActiveRow.Cells["utilidad_detalle_calculada"].Value = p_utilidad_calculada;
                }
                else if (e.Cell.Column.Key == "flete_manejo_alanceles")
                {
                    int txtvalor = System.Convert.ToInt32(e.Cell.Text.Replace("_", ""));

                    obtieneUtilidadDetalleCalculada(txtvalor);

                    grdDetalle_BeforeCellUpdate(new Object(),new BeforeCellUpdateEventArgs(grdDetalle.ActiveCell, txtvalor));

                }

                pintarPorPVDT();

            }
        }

        /// <summary>
        /// Recomputes the active row's calculated margin from pvdt, FMA and cost. It returns early
        /// when cost is 0 or pvdt rounds to 0 through Convert.ToInt32, which rounds to nearest
        /// even, so pvdt 0.4 or 0.5 count as zero and 0.6 does not.
        /// </summary>
        private void cargarUtilidadCalculada(double p_costo)
        {
            if (grdDetalle.ActiveRow == null) return;

            if (p_costo == 0 || System.Convert.ToInt32(grdDetalle.ActiveRow.Cells["pvdt"].Value) == 0)
                return;

            PgSqlCommand csqlCmd = new PgSqlCommand
            (@"SELECT *  FROM PUBLIC.ft_proc_devuelve_utilidad_detalle_calculada(:p_pvdt,
                                                                                                :p_flete_manejo_alanceles,
                                                                                                :p_costo_actual); ", pscConnection);
            csqlCmd.Parameters.Add("p_pvdt", PgSqlType.VarChar).Value = grdDetalle.ActiveRow.Cells["pvdt"].Value;
            csqlCmd.Parameters.Add("p_flete_manejo_alanceles", PgSqlType.VarChar).Value = grdDetalle.ActiveRow.Cells["flete_manejo_alanceles"].Value;
            csqlCmd.Parameters.Add("p_costo_actual", PgSqlType.VarChar).Value = p_costo;

            grdDetalle.ActiveRow.Cells["utilidad_detalle_calculada"].Value = System.Convert.ToDouble(csqlCmd.ExecuteScalar());
            pintarPorPVDT();
        }

        /// <summary>
        /// Colours the active row: margin red when below the normal margin, else green; pvdt green
        /// when below the current detail price, else red. For example, pvdt 95 against a price of
        /// 100 is green.
        /// </summary>
        private void pintarPorPVDT()
        {
            if (System.Convert.ToDouble(grdDetalle.ActiveRow.Cells["utilidad_detalle_calculada"].Value) < System.Convert.ToDouble(grdDetalle.ActiveRow.Cells["utilidad_detalle_normal"].Value))
            {
                grdDetalle.ActiveRow.Cells["utilidad_detalle_calculada"].Appearance.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                grdDetalle.ActiveRow.Cells["utilidad_detalle_calculada"].Appearance.BackColor = System.Drawing.Color.Green;
            }

            if (System.Convert.ToDouble(grdDetalle.ActiveRow.Cells["pvdt"].Value) < System.Convert.ToDouble(grdDetalle.ActiveRow.Cells["preciodetalle"].Value))
            {
                grdDetalle.ActiveRow.Cells["pvdt"].Appearance.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                grdDetalle.ActiveRow.Cells["pvdt"].Appearance.BackColor = System.Drawing.Color.Red;
            }

            
        }

        /// <summary>
        /// Writes the line's calculated margin and pvdt to the product within the caller's
        /// transaction. It is skipped when either value converts to 0, as after a double-click
        /// reset of the margin.
        /// </summary>
        private void UpdateProductoUtilidad(PgSqlTransaction trans, UltraGridRow uRow)
        {
            //Debe de actualizar la utilidad en la tabla de productos. 
            
            if (System.Convert.ToInt32(uRow.Cells["utilidad_detalle_calculada"].Value) == 0 ||
                System.Convert.ToInt32(uRow.Cells["pvdt"].Value) == 0)
                return;

            PgSqlCommand csqlCmd2 = new PgSqlCommand
            (@"SELECT *  FROM public.ft_proc_update_utilidades_productos(:p_codigoproducto,
                                                                                        :p_utilidad_calculada,
                                                                                        :p_sucursal,
                                                                                        :p_pvdt,
                                                                                        :p_numerotrans
                                                                                        );", trans);
            csqlCmd2.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = uRow.Cells["codigoproducto"].Value.ToString();
            csqlCmd2.Parameters.Add("p_utilidad_calculada", PgSqlType.Numeric).Value = System.Convert.ToDouble(uRow.Cells["utilidad_detalle_calculada"].Value);
            csqlCmd2.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = this.Sucursal.NumSucursal;
            csqlCmd2.Parameters.Add("p_pvdt", PgSqlType.Numeric).Value = System.Convert.ToDouble(uRow.Cells["pvdt"].Value);
            csqlCmd2.Parameters.Add("p_numerotrans", PgSqlType.Int).Value = System.Convert.ToInt32(uRow.Cells["numerotransaccion"].Value);

            csqlCmd2.ExecuteNonQuery();

        }

        /// <summary>
        /// Double-clicking the detail price makes it the new pvdt and recomputes the margin with
        /// the row's FMA; this is refused while the new cost rounds to 0. Double-clicking the
        /// calculated margin resets it to 0, which makes UpdateProductoUtilidad skip the product on
        /// the next save.
        /// </summary>
        private void grdDetalle_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "preciodetalle")
            {
                if (System.Convert.ToInt32(grdDetalle.ActiveRow.Cells["costoproducto"].Value) != 0)
                {
                    grdDetalle.ActiveRow.Cells["pvdt"].Value = grdDetalle.ActiveRow.Cells["preciodetalle"].Value;
                    obtieneUtilidadDetalleCalculada(System.Convert.ToInt32(grdDetalle.ActiveRow.Cells["flete_manejo_alanceles"].Value));
                    pintarPorPVDT();
                }
                else
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Information("No se puede realizar el calculo de la UD Calculada si el coso nuevo es 0. ");
                }
            }
            else if (e.Cell.Column.Key == "utilidad_detalle_calculada")
            {
                e.Cell.Value = 0; 
            }
        }

        /// <summary>
        /// Takes FMA as a parameter because CellChange parses it from the typed text rather than
        /// the cell's Value. pvdt and cost still come from the active row's cells, and the result
        /// overwrites the calculated margin.
        /// </summary>
        private void obtieneUtilidadDetalleCalculada(int txtvalor)
        {
            PgSqlCommand csqlCmd = new PgSqlCommand
                (@"SELECT *  FROM public.ft_proc_devuelve_utilidad_detalle_calculada(:p_pvdt,
                                                                                                    :p_flete_manejo_alanceles,
                                                                                                    :p_costo_actual); ", pscConnection);
            csqlCmd.Parameters.Add("p_pvdt", PgSqlType.Numeric).Value = System.Convert.ToDouble(grdDetalle.ActiveRow.Cells["pvdt"].Value);
            csqlCmd.Parameters.Add("p_flete_manejo_alanceles", PgSqlType.Int).Value = txtvalor;
            csqlCmd.Parameters.Add("p_costo_actual", PgSqlType.Numeric).Value = System.Convert.ToDouble(grdDetalle.ActiveRow.Cells["costoproducto"].Value);

            grdDetalle.ActiveRow.Cells["utilidad_detalle_calculada"].Value = System.Convert.ToDouble(csqlCmd.ExecuteScalar());

        }

    }
    #endregion Class cUltraGrid
}
