#region Importaciones

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Bodega.V2.ExcelTable.DataSets;
using Devart.Data.PostgreSql;
using System.Data.Common;
using dGlobales;
using dbGalnelin.DataSets;



#endregion

namespace Galnelin.Bodega
{
	public partial class frmMantenimientoProductos : Form
	{
        
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_equivalencia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_producto_producto1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_b");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_b");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_r");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_r");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem_r");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("registroid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_equivalencia");
            Infragistics.Win.ValueList valueList7 = new Infragistics.Win.ValueList(29729688);
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemsecundarios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oemsecundarioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_origen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", 0);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("propiedades_producto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transaccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoProductos));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("textoanidado");
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cFotografiasProducto1 = new Galnelin.Bodega.V2.FotografiasProducto.cFotografiasProducto();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdInventario = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbTipoEquivalencia = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblSalvandoEquivalencias = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grdEquivalencias = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsProducto1 = new Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblSalvandoOemSecundario = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMarcas = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grdOemSecundarios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdBorrarPropiedad = new Infragistics.Win.Misc.UltraButton();
            this.grdDetallePropiedades = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarPropiedad = new Infragistics.Win.Misc.UltraButton();
            this.cmbUnidadMedida = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtValorPropiedad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbPropiedad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbCategoriaPropiedad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cProductoAplicacionesCatalogo1 = new Galnelin.Bodega.Productos.cProductoAplicacionesCatalogo();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOemCatalogo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbPaisOrigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.btnActivarProducto = new Infragistics.Win.Misc.UltraButton();
            this.chkespecial = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblMayoreableDesde = new Infragistics.Win.Misc.UltraLabel();
            this.opEsmayoreable = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdMantenimientoMarcas = new Infragistics.Win.Misc.UltraButton();
            this.txtClasificacionMarca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtArancel = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMoneda = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCosto = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtcantprod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTransito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtInventario = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMinimo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMaximo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtUnidadesVenta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkfoto = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDescuento = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMayorista = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFlota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPeriodoMuestra = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtMultiplicadorPeriodoMuestra = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCantidadPeriodoMuestra = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.opc_GeneraPedidosLocales = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lbPedidosLocales = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbOemSecundarioPredeterminado = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcionAlternativa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pBottom = new System.Windows.Forms.Panel();
            this.cmdCodigo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.lblSlash2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSubClaseN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtClaseN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCategoriaN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSlash1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNuevo = new Infragistics.Win.Misc.UltraLabel();
            this.txtFamiliaN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCategoria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIdProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSubClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIdProductoN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.oDialog = new System.Windows.Forms.OpenFileDialog();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblProductoMayoreable = new Infragistics.Win.Misc.UltraLabel();
            this.lblInhabilitado = new Infragistics.Win.Misc.UltraLabel();
            this.utTabDatosCompra = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventario)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEquivalencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEquivalencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducto1)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOemSecundarios)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePropiedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnidadMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPropiedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPropiedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaPropiedad)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOemCatalogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkespecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opEsmayoreable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasificacionMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcantprod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadesVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkfoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlota)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodoMuestra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiplicadorPeriodoMuestra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadPeriodoMuestra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opc_GeneraPedidosLocales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOemSecundarioPredeterminado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionAlternativa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubClaseN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaseN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoriaN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFamiliaN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdProductoN)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTabDatosCompra)).BeginInit();
            this.utTabDatosCompra.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cFotografiasProducto1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(775, 202);
            // 
            // cFotografiasProducto1
            // 
            this.cFotografiasProducto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFotografiasProducto1.Location = new System.Drawing.Point(0, 0);
            this.cFotografiasProducto1.Name = "cFotografiasProducto1";
            this.cFotografiasProducto1.psConnection = null;
            this.cFotografiasProducto1.sCodigoProducto = "";
            this.cFotografiasProducto1.Size = new System.Drawing.Size(775, 202);
            this.cFotografiasProducto1.sSucursal = null;
            this.cFotografiasProducto1.TabIndex = 2;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdInventario);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(775, 202);
            // 
            // grdInventario
            // 
            this.grdInventario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInventario.Location = new System.Drawing.Point(0, 0);
            this.grdInventario.Name = "grdInventario";
            this.grdInventario.Size = new System.Drawing.Size(775, 202);
            this.grdInventario.TabIndex = 14;
            this.grdInventario.TabStop = false;
            this.grdInventario.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdInventario_InitializeLayout);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cmbTipoEquivalencia);
            this.ultraTabPageControl3.Controls.Add(this.lblSalvandoEquivalencias);
            this.ultraTabPageControl3.Controls.Add(this.cmbTipo);
            this.ultraTabPageControl3.Controls.Add(this.grdEquivalencias);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(775, 202);
            // 
            // cmbTipoEquivalencia
            // 
            this.cmbTipoEquivalencia.CheckedListSettings.CheckStateMember = "";
            this.cmbTipoEquivalencia.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand5});
            this.cmbTipoEquivalencia.Location = new System.Drawing.Point(177, 144);
            this.cmbTipoEquivalencia.Name = "cmbTipoEquivalencia";
            this.cmbTipoEquivalencia.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoEquivalencia.Size = new System.Drawing.Size(100, 22);
            this.cmbTipoEquivalencia.TabIndex = 3;
            this.cmbTipoEquivalencia.Visible = false;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9});
            // 
            // lblSalvandoEquivalencias
            // 
            this.lblSalvandoEquivalencias.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance18.FontData.BoldAsString = "True";
            appearance18.FontData.SizeInPoints = 12F;
            appearance18.ForeColor = System.Drawing.Color.Blue;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.lblSalvandoEquivalencias.Appearance = appearance18;
            this.lblSalvandoEquivalencias.Location = new System.Drawing.Point(643, 178);
            this.lblSalvandoEquivalencias.Name = "lblSalvandoEquivalencias";
            this.lblSalvandoEquivalencias.Size = new System.Drawing.Size(127, 21);
            this.lblSalvandoEquivalencias.TabIndex = 2;
            this.lblSalvandoEquivalencias.Text = "Salvando...";
            this.lblSalvandoEquivalencias.Visible = false;
            // 
            // cmbTipo
            // 
            valueListItem1.DataValue = "C";
            valueListItem1.DisplayText = "Combo";
            valueListItem2.DataValue = "E";
            valueListItem2.DisplayText = "Equivalencia";
            valueListItem3.DataValue = "S";
            valueListItem3.DisplayText = "Servicio";
            valueListItem4.DataValue = "R";
            valueListItem4.DisplayText = "Producto Relacionado";
            this.cmbTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cmbTipo.Location = new System.Drawing.Point(19, 144);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullText = "(Seleccione un Tipo)";
            this.cmbTipo.Size = new System.Drawing.Size(144, 21);
            this.cmbTipo.TabIndex = 1;
            this.cmbTipo.Visible = false;
            // 
            // grdEquivalencias
            // 
            this.grdEquivalencias.DataMember = "t_producto_producto1";
            this.grdEquivalencias.DataSource = this.dsProducto1;
            this.grdEquivalencias.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdEquivalencias.DisplayLayout.Appearance = appearance19;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Codigo de Producto";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance24;
            ultraGridColumn13.Header.Caption = "Cantidad";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.Caption = "Tipo";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(100, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Header.Caption = "Descripción";
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance25;
            ultraGridColumn17.Header.Caption = "Descuento";
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 10;
            ultraGridColumn20.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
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
            ultraGridColumn20});
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdEquivalencias.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand6});
            this.grdEquivalencias.DisplayLayout.GroupByBox.Hidden = true;
            this.grdEquivalencias.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdEquivalencias.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdEquivalencias.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdEquivalencias.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdEquivalencias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdEquivalencias.DisplayLayout.Override.NullText = "";
            valueListItem5.DataValue = "E";
            valueListItem5.DisplayText = "Equivalentes";
            valueListItem6.DataValue = "C";
            valueListItem6.DisplayText = "Combos";
            valueListItem7.DataValue = "S";
            valueListItem7.DisplayText = "Servicios";
            this.grdEquivalencias.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList7});
            valueList7.Key = "ddTipo";
            valueList7.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueList7.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.grdEquivalencias.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdEquivalencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEquivalencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdEquivalencias.Location = new System.Drawing.Point(0, 0);
            this.grdEquivalencias.Name = "grdEquivalencias";
            this.grdEquivalencias.Size = new System.Drawing.Size(775, 202);
            this.grdEquivalencias.TabIndex = 0;
            this.grdEquivalencias.AfterCellActivate += new System.EventHandler(this.grdEquivalencias_AfterCellActivate);
            this.grdEquivalencias.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdEquivalencias_AfterCellUpdate);
            this.grdEquivalencias.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdEquivalencias_InitializeLayout);
            this.grdEquivalencias.InitializeTemplateAddRow += new Infragistics.Win.UltraWinGrid.InitializeTemplateAddRowEventHandler(this.grdEquivalencias_InitializeTemplateAddRow);
            this.grdEquivalencias.AfterRowActivate += new System.EventHandler(this.grdEquivalencias_AfterRowActivate);
            this.grdEquivalencias.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdEquivalencias_AfterRowInsert);
            this.grdEquivalencias.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdEquivalencias_AfterRowUpdate);
            this.grdEquivalencias.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdEquivalencias_BeforeRowUpdate);
            this.grdEquivalencias.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdEquivalencias_ClickCellButton);
            this.grdEquivalencias.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdEquivalencias_BeforeCellActivate);
            this.grdEquivalencias.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdEquivalencias_BeforeCellDeactivate);
            this.grdEquivalencias.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdEquivalencias_BeforeExitEditMode);
            this.grdEquivalencias.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdEquivalencias_BeforeRowInsert);
            this.grdEquivalencias.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdEquivalencias_BeforeCellUpdate);
            this.grdEquivalencias.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdEquivalencias_BeforeRowsDeleted);
            this.grdEquivalencias.Enter += new System.EventHandler(this.grdEquivalencias_Enter);
            this.grdEquivalencias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdEquivalencias_KeyDown);
            // 
            // dsProducto1
            // 
            this.dsProducto1.DataSetName = "dsProducto";
            this.dsProducto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.lblSalvandoOemSecundario);
            this.ultraTabPageControl4.Controls.Add(this.cmbMarcas);
            this.ultraTabPageControl4.Controls.Add(this.grdOemSecundarios);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(775, 202);
            // 
            // lblSalvandoOemSecundario
            // 
            this.lblSalvandoOemSecundario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance26.FontData.BoldAsString = "True";
            appearance26.FontData.SizeInPoints = 12F;
            appearance26.ForeColor = System.Drawing.Color.Blue;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.lblSalvandoOemSecundario.Appearance = appearance26;
            this.lblSalvandoOemSecundario.Location = new System.Drawing.Point(643, 178);
            this.lblSalvandoOemSecundario.Name = "lblSalvandoOemSecundario";
            this.lblSalvandoOemSecundario.Size = new System.Drawing.Size(127, 21);
            this.lblSalvandoOemSecundario.TabIndex = 3;
            this.lblSalvandoOemSecundario.Text = "Salvando...";
            this.lblSalvandoOemSecundario.Visible = false;
            // 
            // cmbMarcas
            // 
            this.cmbMarcas.CheckedListSettings.CheckStateMember = "";
            this.cmbMarcas.DataMember = "marcas";
            this.cmbMarcas.DataSource = this.dsProducto1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbMarcas.DisplayLayout.Appearance = appearance27;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Width = 250;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn21});
            this.cmbMarcas.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand7});
            this.cmbMarcas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbMarcas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbMarcas.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbMarcas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.cmbMarcas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbMarcas.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.cmbMarcas.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbMarcas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbMarcas.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbMarcas.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.cmbMarcas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbMarcas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMarcas.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbMarcas.DisplayLayout.Override.CellAppearance = appearance35;
            this.cmbMarcas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cmbMarcas.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbMarcas.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.cmbMarcas.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.cmbMarcas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbMarcas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.cmbMarcas.DisplayLayout.Override.RowAppearance = appearance38;
            this.cmbMarcas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbMarcas.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.cmbMarcas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.cmbMarcas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbMarcas.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbMarcas.DisplayMember = "marca";
            this.cmbMarcas.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMarcas.Location = new System.Drawing.Point(77, 114);
            this.cmbMarcas.Name = "cmbMarcas";
            this.cmbMarcas.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarcas.Size = new System.Drawing.Size(327, 22);
            this.cmbMarcas.TabIndex = 1;
            this.cmbMarcas.ValueMember = "marca";
            this.cmbMarcas.Visible = false;
            // 
            // grdOemSecundarios
            // 
            this.grdOemSecundarios.DataMember = "oemsecundarios";
            this.grdOemSecundarios.DataSource = this.dsProducto1;
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "OEM";
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(189, 0);
            ultraGridColumn24.EditorComponent = this.cmbMarcas;
            ultraGridColumn24.Header.Caption = "Marca";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(228, 0);
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn27.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            ultraGridBand8.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdOemSecundarios.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand8});
            this.grdOemSecundarios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdOemSecundarios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdOemSecundarios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdOemSecundarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOemSecundarios.Location = new System.Drawing.Point(0, 0);
            this.grdOemSecundarios.Name = "grdOemSecundarios";
            this.grdOemSecundarios.Size = new System.Drawing.Size(775, 202);
            this.grdOemSecundarios.TabIndex = 0;
            this.grdOemSecundarios.AfterRowsDeleted += new System.EventHandler(this.grdOemSecundarios_AfterRowsDeleted);
            this.grdOemSecundarios.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdOemSecundarios_AfterRowInsert);
            this.grdOemSecundarios.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdOemSecundarios_AfterRowUpdate);
            this.grdOemSecundarios.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdOemSecundarios_BeforeRowUpdate);
            this.grdOemSecundarios.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdOemSecundarios_ClickCellButton);
            this.grdOemSecundarios.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdOemSecundarios_BeforeCellUpdate);
            this.grdOemSecundarios.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdOemSecundarios_BeforeRowsDeleted);
            this.grdOemSecundarios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOemSecundarios_KeyDown);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(775, 202);
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox6.Appearance = appearance39;
            this.ultraGroupBox6.Controls.Add(this.cmdBorrarPropiedad);
            this.ultraGroupBox6.Controls.Add(this.grdDetallePropiedades);
            this.ultraGroupBox6.Location = new System.Drawing.Point(318, 6);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(456, 190);
            this.ultraGroupBox6.TabIndex = 9;
            this.ultraGroupBox6.Text = "Propiedades Asociadas al Producto:";
            // 
            // cmdBorrarPropiedad
            // 
            appearance40.Image = global::Galnelin.Bodega.Properties.Resources.delete;
            this.cmdBorrarPropiedad.Appearance = appearance40;
            this.cmdBorrarPropiedad.Location = new System.Drawing.Point(56, 116);
            this.cmdBorrarPropiedad.Name = "cmdBorrarPropiedad";
            this.cmdBorrarPropiedad.Size = new System.Drawing.Size(28, 25);
            this.cmdBorrarPropiedad.TabIndex = 1;
            this.cmdBorrarPropiedad.Visible = false;
            // 
            // grdDetallePropiedades
            // 
            this.grdDetallePropiedades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetallePropiedades.DataMember = "propiedades_producto";
            this.grdDetallePropiedades.DataSource = this.dsProducto1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdDetallePropiedades.DisplayLayout.Appearance = appearance41;
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.Caption = "Valor";
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Header.VisiblePosition = 3;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 4;
            ultraGridColumn32.Hidden = true;
            appearance42.Image = ((object)(resources.GetObject("appearance40.Image")));
            ultraGridColumn33.CellButtonAppearance = appearance42;
            ultraGridColumn33.Header.Caption = "Borrar";
            ultraGridColumn33.Header.VisiblePosition = 5;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn34.Header.Caption = "Propiedad";
            ultraGridColumn34.Header.VisiblePosition = 6;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(145, 0);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetallePropiedades.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand9});
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
