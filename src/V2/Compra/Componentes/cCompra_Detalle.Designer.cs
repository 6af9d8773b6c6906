using Galnelin.Bodega.V2.Compra.DataSets;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    partial class cCompra_Detalle
    {
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origenid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecorto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cCompra_Detalle));
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("producto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemsecundario", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("comprasdetalle_p", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", -1, null, 153654397, 1, 0);
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad", -1, null, 153654391, 0, 0);
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocosto", -1, null, 153654391, 1, 0);
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem", -1, null, 153654397, 0, 0);
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoproducto", -1, null, 153654393, 1, 0);
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costoviejo", -1, null, 153654393, 0, 0);
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("operado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpedido", -1, null, 153654392, 0, 0);
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costopedido", -1, null, 153654392, 1, 0);
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario", -1, null, 153654394, 0, 0);
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 153654397, 2, 0);
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal", -1, null, 153654391, 2, 0);
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("n_inventario", -1, null, 153654394, 1, 0);
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", -1, null, 153654391, 3, 0);
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mover");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobarra", -1, null, 153654396, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadcodigobarra", -1, null, 153654396, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisorigenid", -1, null, 153654398, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca", -1, null, 153654398, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidad_venta", -1, null, 153654395, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_actual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasa_cambio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moneda_sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_contable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferencial_costo", -1, null, 153654393, 2, 0);
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad_adicional", -1, null, 153654395, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("margen_flota");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("margen_mayorista");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fletesymanejo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oportunidad", -1, null, 153654395, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_padre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuesto_arancelario", -1, null, 153654398, 2, 0);
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("actualiza_impuesto_arancelario", -1, null, 153654395, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Imprimir", 0, null, 153654395, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cant.", 1, null, 153654395, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_oem", 2, null, 153654395, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Compra", 153654391);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Pedido", 153654392);
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Costo", 153654393);
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Inventario", 153654394);
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Etiquetas", 153654395);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Codigo Barra", 153654396);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup7 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Producto", 153654397);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup8 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Origen", 153654398);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("Vista Agrupada");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo133 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo134 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo135 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "preciocosto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo136 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oem", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo137 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "sucursal", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo138 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numerotransaccion", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo139 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo140 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costoviejo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo141 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproveedor", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo142 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numerodocumento", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo143 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "operado", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo144 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadpedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo145 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costopedido", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo146 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "inventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo147 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo148 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "subtotal", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo149 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "n_inventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo150 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "borrar", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo151 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "mover", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo152 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigobarra", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo153 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidadcodigobarra", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo154 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "paisorigenid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo155 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "marca", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo156 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "unidad_venta", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo157 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "costo_actual", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo158 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "tasa_cambio", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo159 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "moneda_sucursal", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo160 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "fecha_contable", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo161 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "diferencial_costo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo162 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "utilidad_adicional", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo163 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "margen_flota", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo164 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "margen_mayorista", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo165 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "fletesymanejo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo166 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "color", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo167 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oportunidad", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo168 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto_padre", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo169 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "impuesto_arancelario", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo170 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "actualiza_impuesto_arancelario", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo171 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Imprimir", 0, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo172 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Cant.", 1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo173 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion_oem", 2, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo174 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Compra", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo175 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Pedido", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo176 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Costo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo177 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Inventario", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo178 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Etiquetas", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo179 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Codigo Barra", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo180 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Producto", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo181 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Origen", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.cmbPaisOrigen = new UltraCombo();
            this.cmbMarca = new UltraCombo();
            this.cmbArancel = new UltraCombo();
            this.txtCantidadEtiketas = new UltraNumericEditor();
            this.pTop = new System.Windows.Forms.Panel();
            this.osCosto = new UltraOptionSet();
            this.opEtiquetas = new UltraOptionSet();
            this.chkTrabajarConDevoluciones = new UltraCheckEditor();
            this.chkEtiquetas = new UltraCheckEditor();
            this.pTop_Bottom = new System.Windows.Forms.Panel();
            this.cmdActArancel = new UltraButton();
            this.ultraPictureBox1 = new UltraPictureBox();
            this.cmdAplicarIncrementoMargen = new UltraButton();
            this.comboFiltros = new UltraComboEditor();
            this.ultraLabel6 = new UltraLabel();
            this.txtIncrementoMargen = new UltraTextEditor();
            this.chkTrabajarConCodigosBarra = new UltraCheckEditor();
            this.cmdRecargar = new UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList();
            this.cmdEtiquetas = new UltraButton();
            this.cmdFactura = new UltraButton();
            this.pTop_Left = new System.Windows.Forms.Panel();
            this.txtFiltro = new UltraTextEditor();
            this.osOption = new UltraOptionSet();
            this.ultraLabel5 = new UltraLabel();
            this.pBottom = new System.Windows.Forms.Panel();
            this.pBottom_Left = new System.Windows.Forms.Panel();
            this.txtTotal = new UltraNumericEditor();
            this.ultraLabel3 = new UltraLabel();
            this.txtCantidad = new UltraNumericEditor();
            this.ultraLabel2 = new UltraLabel();
            this.txtItems = new UltraNumericEditor();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ddProducto = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Producto1 = new dsCompraP_Producto();
            this.ddOem = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCompraP_Oem1 = new dsCompraP_Oem();
            this.pFill = new System.Windows.Forms.Panel();
            this.popupFiltros = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.cmdDesmarcarTodos = new UltraCheckEditor();
            this.cmdActualizarRegistros = new UltraButton();
            this.ultraLabel7 = new UltraLabel();
            this.chkMarcarTodos = new UltraCheckEditor();
            this.grdDetalle = new UltraGrid();
            this.dsCompraProForma1 = new dsCompraProForma();
            this.ofDialog = new System.Windows.Forms.OpenFileDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadEtiketas)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabajarConDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEtiquetas)).BeginInit();
            this.pTop_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrementoMargen)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.popupFiltros)).BeginInit();
            this.popupFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesmarcarTodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarTodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbPaisOrigen
            // 
            this.cmbPaisOrigen.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn10.Header.Caption = "Pais de Origen";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Width = 350;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn4,
            ultraGridColumn10});
            this.cmbPaisOrigen.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbPaisOrigen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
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
            ultraGridColumn11.Header.Caption = "Marca";
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Width = 350;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn11});
            this.cmbMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbMarca.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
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
            // cmbArancel
            // 
            this.cmbArancel.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn12.Header.Caption = "Marca";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Width = 350;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn12});
            this.cmbArancel.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbArancel.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.cmbArancel.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbArancel.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbArancel.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbArancel.Location = new System.Drawing.Point(16, 99);
            this.cmbArancel.Name = "cmbArancel";
            this.cmbArancel.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbArancel.Size = new System.Drawing.Size(264, 23);
            this.cmbArancel.TabIndex = 5;
            this.cmbArancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbArancel_KeyDown);
            // 
            // txtCantidadEtiketas
            // 
            this.txtCantidadEtiketas.Location = new System.Drawing.Point(687, 15);
            this.txtCantidadEtiketas.MaxValue = ((object)(999));
            this.txtCantidadEtiketas.MinValue = ((object)(0));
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
            this.pTop.Size = new System.Drawing.Size(1193, 49);
            this.pTop.TabIndex = 0;
            // 
            // osCosto
            // 
            this.osCosto.BackColor = System.Drawing.Color.White;
            this.osCosto.BackColorInternal = System.Drawing.Color.White;
            this.osCosto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.osCosto.CheckedIndex = 1;
            this.osCosto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osCosto.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem13.DataValue = 1;
            valueListItem13.DisplayText = "Costo basado en Precio";
            valueListItem14.DataValue = 2;
            valueListItem14.DisplayText = "Costo basado en Inventario";
            valueListItem15.DataValue = 3;
            valueListItem15.DisplayText = "Costo Viejo";
            this.osCosto.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15});
            this.osCosto.Location = new System.Drawing.Point(520, 0);
            this.osCosto.Name = "osCosto";
            this.osCosto.Size = new System.Drawing.Size(499, 20);
            this.osCosto.TabIndex = 18;
            this.osCosto.Text = "Costo basado en Inventario";
            // 
            // opEtiquetas
            // 
            appearance144.BackColor = System.Drawing.Color.White;
            appearance144.FontData.BoldAsString = "True";
            this.opEtiquetas.Appearance = appearance144;
            this.opEtiquetas.BackColor = System.Drawing.Color.White;
            this.opEtiquetas.BackColorInternal = System.Drawing.Color.White;
            this.opEtiquetas.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.opEtiquetas.CheckedIndex = 0;
            this.opEtiquetas.Dock = System.Windows.Forms.DockStyle.Left;
            this.opEtiquetas.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem16.DataValue = 1;
            valueListItem16.DisplayText = "2x1";
            valueListItem17.DataValue = 2;
            valueListItem17.DisplayText = "3.5x1";
            valueListItem18.DataValue = 3;
            valueListItem18.DisplayText = "4x2";
            this.opEtiquetas.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem16,
            valueListItem17,
            valueListItem18});
            this.opEtiquetas.Location = new System.Drawing.Point(372, 0);
            this.opEtiquetas.Name = "opEtiquetas";
            this.opEtiquetas.Size = new System.Drawing.Size(148, 20);
            this.opEtiquetas.TabIndex = 17;
            this.opEtiquetas.Text = "2x1";
            // 
            // chkTrabajarConDevoluciones
            // 
            this.chkTrabajarConDevoluciones.BackColor = System.Drawing.Color.White;
            this.chkTrabajarConDevoluciones.BackColorInternal = System.Drawing.Color.White;
            this.chkTrabajarConDevoluciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkTrabajarConDevoluciones.Location = new System.Drawing.Point(1019, 0);
            this.chkTrabajarConDevoluciones.Name = "chkTrabajarConDevoluciones";
            this.chkTrabajarConDevoluciones.Size = new System.Drawing.Size(174, 20);
            this.chkTrabajarConDevoluciones.TabIndex = 9;
            this.chkTrabajarConDevoluciones.Text = "Trabajar con Devoluciones";
            // 
            // chkEtiquetas
            // 
            appearance145.BackColor = System.Drawing.Color.White;
            this.chkEtiquetas.Appearance = appearance145;
            this.chkEtiquetas.BackColor = System.Drawing.Color.White;
            this.chkEtiquetas.BackColorInternal = System.Drawing.Color.White;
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
            this.pTop_Bottom.BackColor = System.Drawing.Color.White;
            this.pTop_Bottom.Controls.Add(this.cmdActArancel);
            this.pTop_Bottom.Controls.Add(this.ultraPictureBox1);
            this.pTop_Bottom.Controls.Add(this.cmdAplicarIncrementoMargen);
            this.pTop_Bottom.Controls.Add(this.comboFiltros);
            this.pTop_Bottom.Controls.Add(this.ultraLabel6);
            this.pTop_Bottom.Controls.Add(this.txtIncrementoMargen);
            this.pTop_Bottom.Controls.Add(this.chkTrabajarConCodigosBarra);
            this.pTop_Bottom.Controls.Add(this.cmdRecargar);
            this.pTop_Bottom.Controls.Add(this.cmdEtiquetas);
            this.pTop_Bottom.Controls.Add(this.cmdFactura);
            this.pTop_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pTop_Bottom.Location = new System.Drawing.Point(272, 20);
            this.pTop_Bottom.Name = "pTop_Bottom";
            this.pTop_Bottom.Size = new System.Drawing.Size(921, 29);
            this.pTop_Bottom.TabIndex = 2;
            // 
            // cmdActArancel
            // 
            appearance146.TextHAlignAsString = "Left";
            appearance146.TextVAlignAsString = "Middle";
            this.cmdActArancel.Appearance = appearance146;
            this.cmdActArancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdActArancel.Location = new System.Drawing.Point(671, 4);
            this.cmdActArancel.Name = "cmdActArancel";
            this.cmdActArancel.Size = new System.Drawing.Size(59, 22);
            this.cmdActArancel.TabIndex = 14;
            this.cmdActArancel.Text = "Act. Aran";
            this.cmdActArancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdActArancel.Click += new System.EventHandler(this.cmdActArancel_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(446, 6);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(23, 20);
            this.ultraPictureBox1.TabIndex = 13;
            // 
            // cmdAplicarIncrementoMargen
            // 
            appearance147.TextHAlignAsString = "Left";
            appearance147.TextVAlignAsString = "Middle";
            this.cmdAplicarIncrementoMargen.Appearance = appearance147;
            this.cmdAplicarIncrementoMargen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdAplicarIncrementoMargen.Location = new System.Drawing.Point(561, 4);
            this.cmdAplicarIncrementoMargen.Name = "cmdAplicarIncrementoMargen";
            this.cmdAplicarIncrementoMargen.Size = new System.Drawing.Size(93, 22);
            this.cmdAplicarIncrementoMargen.TabIndex = 12;
            this.cmdAplicarIncrementoMargen.Text = "Apl. Incremento";
            this.cmdAplicarIncrementoMargen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAplicarIncrementoMargen.Click += new System.EventHandler(this.cmdAplicarIncrementoMargen_Click);
            // 
            // comboFiltros
            // 
            this.comboFiltros.CheckedListSettings.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.comboFiltros.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.comboFiltros.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            valueListItem25.DataValue = "ValueListItem0";
            valueListItem25.DisplayText = "Subió";
            valueListItem26.DataValue = "ValueListItem1";
            valueListItem26.DisplayText = "Bajó";
            valueListItem27.DataValue = "ValueListItem2";
            valueListItem27.DisplayText = "Nada";
            valueListItem28.DataValue = "ValueListItem3";
            valueListItem28.DisplayText = "N/A";
            this.comboFiltros.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28});
            this.comboFiltros.Location = new System.Drawing.Point(475, 4);
            this.comboFiltros.Name = "comboFiltros";
            this.comboFiltros.Size = new System.Drawing.Size(80, 22);
            this.comboFiltros.TabIndex = 11;
            this.comboFiltros.ValueChanged += new System.EventHandler(this.comboFiltros_ValueChanged);
            // 
            // ultraLabel6
            // 
            appearance148.TextHAlignAsString = "Left";
            appearance148.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance148;
            this.ultraLabel6.Location = new System.Drawing.Point(328, -1);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(47, 27);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Incr. Margen";
            // 
            // txtIncrementoMargen
            // 
            this.txtIncrementoMargen.Location = new System.Drawing.Point(383, 4);
            this.txtIncrementoMargen.Name = "txtIncrementoMargen";
            this.txtIncrementoMargen.Size = new System.Drawing.Size(46, 22);
            this.txtIncrementoMargen.TabIndex = 9;
            this.txtIncrementoMargen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIncrementoMargen_KeyPress);
            // 
            // chkTrabajarConCodigosBarra
            // 
            this.chkTrabajarConCodigosBarra.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkTrabajarConCodigosBarra.Location = new System.Drawing.Point(747, 0);
            this.chkTrabajarConCodigosBarra.Name = "chkTrabajarConCodigosBarra";
            this.chkTrabajarConCodigosBarra.Size = new System.Drawing.Size(174, 29);
            this.chkTrabajarConCodigosBarra.TabIndex = 8;
            this.chkTrabajarConCodigosBarra.Text = "Trabajar con Codigos de Barra";
            this.chkTrabajarConCodigosBarra.Visible = false;
            this.chkTrabajarConCodigosBarra.CheckedChanged += new System.EventHandler(this.chkTrabajarConCodigosBarra_CheckedChanged);
            // 
            // cmdRecargar
            // 
            appearance149.BorderColor = System.Drawing.SystemColors.Control;
            appearance149.Image = 2;
            this.cmdRecargar.Appearance = appearance149;
            this.cmdRecargar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdRecargar.ImageList = this.ilImages;
            this.cmdRecargar.Location = new System.Drawing.Point(248, 0);
            this.cmdRecargar.Name = "cmdRecargar";
            this.cmdRecargar.Size = new System.Drawing.Size(74, 29);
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
            appearance150.BorderColor = System.Drawing.SystemColors.Control;
            appearance150.Image = 0;
            this.cmdEtiquetas.Appearance = appearance150;
            this.cmdEtiquetas.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdEtiquetas.ImageList = this.ilImages;
            this.cmdEtiquetas.Location = new System.Drawing.Point(124, 0);
            this.cmdEtiquetas.Name = "cmdEtiquetas";
            this.cmdEtiquetas.Size = new System.Drawing.Size(124, 29);
            this.cmdEtiquetas.TabIndex = 6;
            this.cmdEtiquetas.TabStop = false;
            this.cmdEtiquetas.Text = "Imprimir Etiquetas";
            this.cmdEtiquetas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEtiquetas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEtiquetas.Click += new System.EventHandler(this.cmdEtiquetas_Click);
            // 
            // cmdFactura
            // 
            appearance174.BorderColor = System.Drawing.SystemColors.Control;
            appearance174.Image = 1;
            this.cmdFactura.Appearance = appearance174;
            this.cmdFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdFactura.ImageList = this.ilImages;
            this.cmdFactura.Location = new System.Drawing.Point(0, 0);
            this.cmdFactura.Name = "cmdFactura";
            this.cmdFactura.Size = new System.Drawing.Size(124, 29);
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
            this.pTop_Left.Size = new System.Drawing.Size(272, 49);
            this.pTop_Left.TabIndex = 0;
            // 
            // txtFiltro
            // 
            this.txtFiltro.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ScenicRibbon;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(48, 20);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(224, 20);
            this.txtFiltro.TabIndex = 6;
            this.txtFiltro.TabStop = false;
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // osOption
            // 
            appearance151.BackColor = System.Drawing.Color.White;
            this.osOption.Appearance = appearance151;
            this.osOption.BackColor = System.Drawing.Color.White;
            this.osOption.BackColorInternal = System.Drawing.Color.White;
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.osOption.CheckedIndex = 0;
            this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.osOption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.osOption.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem31.DataValue = 0;
            valueListItem31.DisplayText = "OEM";
            valueListItem32.DataValue = 1;
            valueListItem32.DisplayText = "Código Producto";
            valueListItem33.DataValue = 2;
            valueListItem33.DisplayText = "Descripción";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem31,
            valueListItem32,
            valueListItem33});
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
            appearance152.BackColor = System.Drawing.Color.White;
            appearance152.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance152;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(48, 49);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Filtrar por:";
            // 
            // pBottom
            // 
            this.pBottom.BackColor = System.Drawing.Color.White;
            this.pBottom.Controls.Add(this.txtCantidadEtiketas);
            this.pBottom.Controls.Add(this.pBottom_Left);
            this.pBottom.Controls.Add(this.ddProducto);
            this.pBottom.Controls.Add(this.ddOem);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 408);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(1193, 40);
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
            appearance153.BackColor = System.Drawing.Color.White;
            this.txtTotal.Appearance = appearance153;
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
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
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance24;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(362, 16);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 24);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Total:";
            // 
            // txtCantidad
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.txtCantidad.Appearance = appearance26;
            this.txtCantidad.BackColor = System.Drawing.Color.White;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCantidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCantidad.Location = new System.Drawing.Point(224, 16);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(138, 22);
            this.txtCantidad.TabIndex = 12;
            // 
            // ultraLabel2
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance27;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(136, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 24);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Cantidad:";
            // 
            // txtItems
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.txtItems.Appearance = appearance28;
            this.txtItems.BackColor = System.Drawing.Color.White;
            this.txtItems.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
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
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance29;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 16);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 24);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Items:";
            // 
            // ultraLabel1
            // 
            appearance30.FontData.BoldAsString = "True";
            appearance30.TextHAlignAsString = "Center";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance30;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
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
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn17});
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddProducto.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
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
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 0);
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 0);
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand8.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddOem.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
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
            this.pFill.Controls.Add(this.popupFiltros);
            this.pFill.Controls.Add(this.cmbMarca);
            this.pFill.Controls.Add(this.cmbPaisOrigen);
            this.pFill.Controls.Add(this.grdDetalle);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 49);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(1193, 359);
            this.pFill.TabIndex = 1;
            // 
            // popupFiltros
            // 
            this.popupFiltros.Controls.Add(this.flyoutPanelControl1);
            this.popupFiltros.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.popupFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupFiltros.Location = new System.Drawing.Point(461, 116);
            this.popupFiltros.Name = "popupFiltros";
            this.popupFiltros.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Control;
            this.popupFiltros.OwnerControl = this;
            this.popupFiltros.Size = new System.Drawing.Size(300, 213);
            this.popupFiltros.TabIndex = 6;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.cmdDesmarcarTodos);
            this.flyoutPanelControl1.Controls.Add(this.cmdActualizarRegistros);
            this.flyoutPanelControl1.Controls.Add(this.ultraLabel7);
            this.flyoutPanelControl1.Controls.Add(this.cmbArancel);
            this.flyoutPanelControl1.Controls.Add(this.chkMarcarTodos);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupFiltros;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(300, 213);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // cmdDesmarcarTodos
            // 
            this.cmdDesmarcarTodos.Location = new System.Drawing.Point(68, 58);
            this.cmdDesmarcarTodos.Name = "cmdDesmarcarTodos";
            this.cmdDesmarcarTodos.Size = new System.Drawing.Size(186, 20);
            this.cmdDesmarcarTodos.TabIndex = 7;
            this.cmdDesmarcarTodos.Text = "DESMARCAR TODOS";
            this.cmdDesmarcarTodos.CheckedChanged += new System.EventHandler(this.cmdDesmarcarTodos_CheckedChanged);
            this.cmdDesmarcarTodos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdDesmarcarTodos_KeyDown);
            // 
            // cmdActualizarRegistros
            // 
            this.cmdActualizarRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdActualizarRegistros.Location = new System.Drawing.Point(16, 147);
            this.cmdActualizarRegistros.Name = "cmdActualizarRegistros";
            this.cmdActualizarRegistros.Size = new System.Drawing.Size(264, 23);
            this.cmdActualizarRegistros.TabIndex = 6;
            this.cmdActualizarRegistros.Text = "ACTUALIZAR REGISTROS (ENTER)";
            this.cmdActualizarRegistros.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdActualizarRegistros.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdActualizarRegistros.Click += new System.EventHandler(this.cmdActualizarRegistros_Click);
            this.cmdActualizarRegistros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdActualizarRegistros_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance154.TextHAlignAsString = "Center";
            appearance154.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance154;
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(294, 23);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "ACTUALIZAR IMPUESTO ARANCELARIO";
            // 
            // chkMarcarTodos
            // 
            this.chkMarcarTodos.Location = new System.Drawing.Point(68, 32);
            this.chkMarcarTodos.Name = "chkMarcarTodos";
            this.chkMarcarTodos.Size = new System.Drawing.Size(172, 20);
            this.chkMarcarTodos.TabIndex = 0;
            this.chkMarcarTodos.Text = "MARCAR TODOS";
            this.chkMarcarTodos.CheckedChanged += new System.EventHandler(this.chkMarcarTodos_CheckedChanged);
            this.chkMarcarTodos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkMarcarTodos_KeyDown);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "comprasdetalle_p";
            this.grdDetalle.DataSource = this.dsCompraProForma1;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance155.BackColor = System.Drawing.Color.White;
            this.grdDetalle.DisplayLayout.Appearance = appearance155;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance156.TextVAlignAsString = "Middle";
            ultraGridColumn50.CellAppearance = appearance156;
            ultraGridColumn50.Header.Caption = "Código Producto";
            ultraGridColumn50.MaxLength = 18;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn50.Width = 71;
            appearance157.TextHAlignAsString = "Center";
            appearance157.TextVAlignAsString = "Middle";
            ultraGridColumn51.CellAppearance = appearance157;
            ultraGridColumn51.Format = "#,##0";
            ultraGridColumn51.Header.Caption = "Cant";
            ultraGridColumn51.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn51.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn51.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 0);
            ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn51.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn51.Width = 34;
            appearance158.TextHAlignAsString = "Right";
            appearance158.TextVAlignAsString = "Middle";
            ultraGridColumn52.CellAppearance = appearance158;
            ultraGridColumn52.Format = "#,##0.0000";
            ultraGridColumn52.Header.Caption = "Precio";
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.Width = 54;
            appearance159.TextVAlignAsString = "Middle";
            ultraGridColumn53.CellAppearance = appearance159;
            ultraGridColumn53.Header.Caption = "OEM";
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn53.Width = 50;
            ultraGridColumn54.Header.VisiblePosition = 26;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.Header.VisiblePosition = 27;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
            appearance160.TextHAlignAsString = "Right";
            appearance160.TextVAlignAsString = "Middle";
            ultraGridColumn56.CellAppearance = appearance160;
            ultraGridColumn56.Format = "#,##0.00";
            ultraGridColumn56.Header.Caption = "Nuevo";
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn56.Width = 38;
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance161.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance161.TextHAlignAsString = "Right";
            appearance161.TextVAlignAsString = "Middle";
            ultraGridColumn57.CellAppearance = appearance161;
            ultraGridColumn57.Format = "#,##0.00";
            ultraGridColumn57.Header.Caption = "Viejo";
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn57.Width = 42;
            ultraGridColumn58.Header.VisiblePosition = 28;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn59.Header.VisiblePosition = 29;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn59.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn59.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn59.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn60.Header.VisiblePosition = 32;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn60.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn60.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn60.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn60.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance162.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance162.TextHAlignAsString = "Center";
            appearance162.TextVAlignAsString = "Middle";
            ultraGridColumn61.CellAppearance = appearance162;
            ultraGridColumn61.Format = "#,##0";
            ultraGridColumn61.Header.Caption = "Cant";
            ultraGridColumn61.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn61.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn61.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            ultraGridColumn61.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn61.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn61.Width = 28;
            ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance163.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance163.TextHAlignAsString = "Right";
            appearance163.TextVAlignAsString = "Middle";
            ultraGridColumn62.CellAppearance = appearance163;
            ultraGridColumn62.Format = "#,##0.0000";
            ultraGridColumn62.Header.Caption = "Precio";
            ultraGridColumn62.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn62.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn62.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn62.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn62.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn62.Width = 45;
            ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance164.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance164.TextHAlignAsString = "Center";
            appearance164.TextVAlignAsString = "Middle";
            ultraGridColumn63.CellAppearance = appearance164;
            ultraGridColumn63.Format = "#,##0";
            ultraGridColumn63.Header.Caption = "Viejo";
            ultraGridColumn63.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn63.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn63.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn63.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn63.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn63.Width = 34;
            ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance165.TextVAlignAsString = "Middle";
            ultraGridColumn64.CellAppearance = appearance165;
            ultraGridColumn64.Header.Caption = "Descripción";
            ultraGridColumn64.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn64.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn64.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(129, 0);
            ultraGridColumn64.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn64.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn64.Width = 18;
            ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance166.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance166.TextHAlignAsString = "Right";
            appearance166.TextVAlignAsString = "Middle";
            ultraGridColumn65.CellAppearance = appearance166;
            ultraGridColumn65.Format = "#,##0.0000";
            ultraGridColumn65.Header.Caption = "SubTotal";
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn65.Width = 53;
            ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance167.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance167.TextHAlignAsString = "Center";
            appearance167.TextVAlignAsString = "Middle";
            ultraGridColumn66.CellAppearance = appearance167;
            ultraGridColumn66.Format = "#,##0";
            ultraGridColumn66.Header.Caption = "Nuevo";
            ultraGridColumn66.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn66.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            ultraGridColumn66.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn66.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn66.Width = 46;
            appearance168.TextVAlignAsString = "Middle";
            ultraGridColumn67.CellAppearance = appearance168;
            ultraGridColumn67.Header.Caption = "Borrar";
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn67.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn67.TabStop = false;
            ultraGridColumn67.Width = 153;
            ultraGridColumn68.Header.VisiblePosition = 35;
            ultraGridColumn69.Header.Caption = "Codigo Barra";
            ultraGridColumn69.Width = 96;
            ultraGridColumn70.Header.Caption = "Cantidad";
            ultraGridColumn70.Width = 47;
            ultraGridColumn71.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn71.EditorComponent = this.cmbPaisOrigen;
            ultraGridColumn71.Header.Caption = "Pais";
            ultraGridColumn71.Width = 35;
            ultraGridColumn72.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn72.EditorComponent = this.cmbMarca;
            ultraGridColumn72.Header.Caption = "Marca";
            ultraGridColumn72.Width = 55;
            ultraGridColumn73.Header.Caption = "U.V.";
            ultraGridColumn73.Width = 24;
            ultraGridColumn74.Header.VisiblePosition = 30;
            ultraGridColumn74.Width = 45;
            ultraGridColumn75.Header.VisiblePosition = 31;
            ultraGridColumn76.Header.VisiblePosition = 33;
            ultraGridColumn77.Header.VisiblePosition = 38;
            appearance169.TextHAlignAsString = "Right";
            ultraGridColumn78.CellAppearance = appearance169;
            ultraGridColumn78.Header.Caption = "% Dif.";
            ultraGridColumn78.Width = 51;
            ultraGridColumn79.Header.Caption = "Margen D.";
            ultraGridColumn79.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn79.Width = 63;
            ultraGridColumn80.Header.VisiblePosition = 34;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 36;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 37;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.Caption = "";
            ultraGridColumn83.Header.VisiblePosition = 40;
            ultraGridColumn83.Width = 13;
            ultraGridColumn84.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn84.Header.Caption = "Op";
            ultraGridColumn84.Width = 64;
            ultraGridColumn85.Header.VisiblePosition = 39;
            appearance170.TextHAlignAsString = "Right";
            ultraGridColumn86.CellAppearance = appearance170;
            ultraGridColumn86.EditorComponent = this.cmbArancel;
            ultraGridColumn86.Header.Caption = "Aran";
            ultraGridColumn86.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn86.Width = 36;
            ultraGridColumn87.Header.Caption = "";
            ultraGridColumn87.Hidden = true;
            ultraGridColumn87.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn87.Width = 36;
            ultraGridColumn88.DataType = typeof(bool);
            ultraGridColumn88.DefaultCellValue = false;
            ultraGridColumn88.Width = 46;
            ultraGridColumn89.DataType = typeof(short);
            ultraGridColumn89.DefaultCellValue = ((short)(0));
            ultraGridColumn89.EditorComponent = this.txtCantidadEtiketas;
            ultraGridColumn89.Width = 42;
            ultraGridColumn90.Header.Caption = "Descrip. Etiqueta";
            ultraGridColumn90.Width = 90;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90});
            ultraGridGroup1.Header.VisiblePosition = 1;
            ultraGridGroup1.Key = "Compra";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            appearance171.BackColor = System.Drawing.Color.SpringGreen;
            ultraGridGroup2.CellAppearance = appearance171;
            ultraGridGroup2.Header.VisiblePosition = 2;
            ultraGridGroup2.Key = "Pedido";
            ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
            appearance172.BackColor = System.Drawing.Color.Silver;
            ultraGridGroup3.CellAppearance = appearance172;
            ultraGridGroup3.Header.VisiblePosition = 3;
            ultraGridGroup3.Key = "Costo";
            ultraGridGroup3.RowLayoutGroupInfo.LabelSpan = 1;
            appearance173.BackColor = System.Drawing.Color.DarkSalmon;
            ultraGridGroup4.CellAppearance = appearance173;
            ultraGridGroup4.Header.VisiblePosition = 4;
            ultraGridGroup4.Key = "Inventario";
            ultraGridGroup4.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup5.Header.VisiblePosition = 6;
            ultraGridGroup5.Key = "Etiquetas";
            ultraGridGroup5.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup6.Header.VisiblePosition = 7;
            ultraGridGroup6.Hidden = true;
            ultraGridGroup6.Key = "Codigo Barra";
            ultraGridGroup6.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup7.Header.VisiblePosition = 0;
            ultraGridGroup7.Key = "Producto";
            ultraGridGroup7.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup8.Header.VisiblePosition = 5;
            ultraGridGroup8.Key = "Origen";
            ultraGridGroup8.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4,
            ultraGridGroup5,
            ultraGridGroup6,
            ultraGridGroup7,
            ultraGridGroup8});
            rowLayoutColumnInfo133.OriginX = 2;
            rowLayoutColumnInfo133.OriginY = 0;
            rowLayoutColumnInfo133.PreferredCellSize = new System.Drawing.Size(112, 0);
            rowLayoutColumnInfo133.SpanX = 2;
            rowLayoutColumnInfo133.SpanY = 2;
            rowLayoutColumnInfo134.OriginX = 6;
            rowLayoutColumnInfo134.OriginY = 0;
            rowLayoutColumnInfo134.PreferredCellSize = new System.Drawing.Size(31, 0);
            rowLayoutColumnInfo134.SpanX = 2;
            rowLayoutColumnInfo134.SpanY = 2;
            rowLayoutColumnInfo135.OriginX = 8;
            rowLayoutColumnInfo135.OriginY = 0;
            rowLayoutColumnInfo135.PreferredCellSize = new System.Drawing.Size(46, 0);
            rowLayoutColumnInfo135.SpanX = 2;
            rowLayoutColumnInfo135.SpanY = 2;
            rowLayoutColumnInfo136.OriginX = 0;
            rowLayoutColumnInfo136.OriginY = 0;
            rowLayoutColumnInfo136.PreferredCellSize = new System.Drawing.Size(97, 0);
            rowLayoutColumnInfo136.SpanX = 2;
            rowLayoutColumnInfo136.SpanY = 2;
            rowLayoutColumnInfo137.OriginX = 8;
            rowLayoutColumnInfo137.OriginY = 0;
            rowLayoutColumnInfo137.SpanX = 2;
            rowLayoutColumnInfo137.SpanY = 2;
            rowLayoutColumnInfo138.OriginX = 10;
            rowLayoutColumnInfo138.OriginY = 0;
            rowLayoutColumnInfo138.SpanX = 2;
            rowLayoutColumnInfo138.SpanY = 2;
            rowLayoutColumnInfo139.OriginX = 18;
            rowLayoutColumnInfo139.OriginY = 0;
            rowLayoutColumnInfo139.PreferredCellSize = new System.Drawing.Size(52, 0);
            rowLayoutColumnInfo139.SpanX = 2;
            rowLayoutColumnInfo139.SpanY = 2;
            rowLayoutColumnInfo140.OriginX = 20;
            rowLayoutColumnInfo140.OriginY = 0;
            rowLayoutColumnInfo140.PreferredCellSize = new System.Drawing.Size(44, 0);
            rowLayoutColumnInfo140.SpanX = 2;
            rowLayoutColumnInfo140.SpanY = 2;
            rowLayoutColumnInfo141.OriginX = 16;
            rowLayoutColumnInfo141.OriginY = 0;
            rowLayoutColumnInfo141.SpanX = 2;
            rowLayoutColumnInfo141.SpanY = 2;
            rowLayoutColumnInfo142.OriginX = 18;
            rowLayoutColumnInfo142.OriginY = 0;
            rowLayoutColumnInfo142.SpanX = 2;
            rowLayoutColumnInfo142.SpanY = 2;
            rowLayoutColumnInfo143.OriginX = 14;
            rowLayoutColumnInfo143.OriginY = 0;
            rowLayoutColumnInfo143.SpanX = 2;
            rowLayoutColumnInfo143.SpanY = 2;
            rowLayoutColumnInfo144.OriginX = 14;
            rowLayoutColumnInfo144.OriginY = 0;
            rowLayoutColumnInfo144.PreferredCellSize = new System.Drawing.Size(30, 0);
            rowLayoutColumnInfo144.SpanX = 2;
            rowLayoutColumnInfo144.SpanY = 2;
            rowLayoutColumnInfo145.OriginX = 16;
            rowLayoutColumnInfo145.OriginY = 0;
            rowLayoutColumnInfo145.PreferredCellSize = new System.Drawing.Size(42, 0);
            rowLayoutColumnInfo145.SpanX = 2;
            rowLayoutColumnInfo145.SpanY = 2;
            rowLayoutColumnInfo146.OriginX = 22;
            rowLayoutColumnInfo146.OriginY = 0;
            rowLayoutColumnInfo146.PreferredCellSize = new System.Drawing.Size(45, 0);
            rowLayoutColumnInfo146.SpanX = 2;
            rowLayoutColumnInfo146.SpanY = 2;
            rowLayoutColumnInfo147.OriginX = 4;
            rowLayoutColumnInfo147.OriginY = 0;
            rowLayoutColumnInfo147.PreferredCellSize = new System.Drawing.Size(129, 0);
            rowLayoutColumnInfo147.SpanX = 2;
            rowLayoutColumnInfo147.SpanY = 2;
            rowLayoutColumnInfo148.OriginX = 10;
            rowLayoutColumnInfo148.OriginY = 0;
            rowLayoutColumnInfo148.PreferredCellSize = new System.Drawing.Size(56, 0);
            rowLayoutColumnInfo148.SpanX = 2;
            rowLayoutColumnInfo148.SpanY = 2;
            rowLayoutColumnInfo149.OriginX = 24;
            rowLayoutColumnInfo149.OriginY = 0;
            rowLayoutColumnInfo149.PreferredCellSize = new System.Drawing.Size(39, 0);
            rowLayoutColumnInfo149.SpanX = 2;
            rowLayoutColumnInfo149.SpanY = 2;
            rowLayoutColumnInfo150.OriginX = 12;
            rowLayoutColumnInfo150.OriginY = 0;
            rowLayoutColumnInfo150.PreferredCellSize = new System.Drawing.Size(39, 0);
            rowLayoutColumnInfo150.SpanX = 2;
            rowLayoutColumnInfo150.SpanY = 2;
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo133,
            rowLayoutColumnInfo134,
            rowLayoutColumnInfo135,
            rowLayoutColumnInfo136,
            rowLayoutColumnInfo137,
            rowLayoutColumnInfo138,
            rowLayoutColumnInfo139,
            rowLayoutColumnInfo140,
            rowLayoutColumnInfo141,
            rowLayoutColumnInfo142,
            rowLayoutColumnInfo143,
            rowLayoutColumnInfo144,
            rowLayoutColumnInfo145,
            rowLayoutColumnInfo146,
            rowLayoutColumnInfo147,
            rowLayoutColumnInfo148,
            rowLayoutColumnInfo149,
            rowLayoutColumnInfo150,
            rowLayoutColumnInfo151,
            rowLayoutColumnInfo152,
            rowLayoutColumnInfo153,
            rowLayoutColumnInfo154,
            rowLayoutColumnInfo155,
            rowLayoutColumnInfo156,
            rowLayoutColumnInfo157,
            rowLayoutColumnInfo158,
            rowLayoutColumnInfo159,
            rowLayoutColumnInfo160,
            rowLayoutColumnInfo161,
            rowLayoutColumnInfo162,
            rowLayoutColumnInfo163,
            rowLayoutColumnInfo164,
            rowLayoutColumnInfo165,
            rowLayoutColumnInfo166,
            rowLayoutColumnInfo167,
            rowLayoutColumnInfo168,
            rowLayoutColumnInfo169,
            rowLayoutColumnInfo170,
            rowLayoutColumnInfo171,
            rowLayoutColumnInfo172,
            rowLayoutColumnInfo173,
            rowLayoutColumnInfo174,
            rowLayoutColumnInfo175,
            rowLayoutColumnInfo176,
            rowLayoutColumnInfo177,
            rowLayoutColumnInfo178,
            rowLayoutColumnInfo179,
            rowLayoutColumnInfo180,
            rowLayoutColumnInfo181});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand1.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            appearance55.BackColor = System.Drawing.Color.White;
            this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance55;
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.DisplayLayout.Override.NullText = "";
            this.grdDetalle.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(1193, 359);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_BeforeRowActivate);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdDetalle_BeforeCellActivate);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeRowDeactivate);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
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
            // cCompra_Detalle
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cCompra_Detalle";
            this.Size = new System.Drawing.Size(1193, 448);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaisOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadEtiketas)).EndInit();
            this.pTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opEtiquetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabajarConDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEtiquetas)).EndInit();
            this.pTop_Bottom.ResumeLayout(false);
            this.pTop_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrementoMargen)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.popupFiltros)).EndInit();
            this.popupFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.flyoutPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesmarcarTodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarTodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
