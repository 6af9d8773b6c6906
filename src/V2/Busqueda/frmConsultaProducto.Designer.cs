using Galnelin.Core.Conexion;
using Galnelin.Bodega.Properties;
using Galnelin.Core.Headers;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System;
using static Galnelin.Core.Tools;

namespace Galnelin.Bodega.V2.Busqueda
{
	/// <summary>
	/// Summary description for frmConsultaProducto.
	/// </summary>
    public partial class frmConsultaProducto
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("propiedad_categoria_detalle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoriaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaProducto));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("propiedades_producto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transaccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("textoanidado");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("unidades_medida", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoriaid");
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
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("propiedades_categorias", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoriaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_propiedades_categorias_propiedad_categoria_detalle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_propiedades_categorias_unidades_medida");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_propiedades_categorias_propiedad_categoria_detalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoriaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_propiedades_categorias_unidades_medida", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoriaid");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("subclase", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clase", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_clase_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_clase_subclase", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categoria", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_categoria_clase");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_categoria_clase", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_clase_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_clase_subclase", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("familia", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_familia_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_familia_categoria", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_categoria_clase");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_categoria_clase", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_clase_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_clase_subclase", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            this.cmbPropiedad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsProducto1 = new Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdBuscarCatalogo = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdReturnWizard = new Infragistics.Win.Misc.UltraButton();
            this.txtSubGrupo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtGrupo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdReportarError = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroParte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.chkCodigo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDescripcion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkOem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.opBusquedaOEM = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.cmdOtrasOpcionesVenta = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbxSubGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCatalogo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdBuscarVehiculo = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.opOperadorLogico = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.opBusquedaPropiedad = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grdDetallePropiedades = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbUnidadMedida = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdAgregarPropiedad = new Infragistics.Win.Misc.UltraButton();
            this.txtValorPropiedad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbCategoriaPropiedad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.cmbSubClase = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbClase = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbCategoria = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbFamilia = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCuentaCredito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCargarListaPrecios = new Infragistics.Win.Misc.UltraButton();
            this.pTop_Fill = new System.Windows.Forms.Panel();
            this.pTop_Left = new System.Windows.Forms.Panel();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.cmdVerImagen = new Infragistics.Win.Misc.UltraButton();
            this.cmdVerOemSecundarios = new Infragistics.Win.Misc.UltraButton();
            this.cmdPropiedadesFisicas = new Infragistics.Win.Misc.UltraButton();
            this.uTabPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.cConsultaProducto_Inventario1 = new Galnelin.Bodega.V2.Busqueda.Componentes.cConsultaProducto_Inventario();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cConsultaProducto1 = new Galnelin.Bodega.V2.Busqueda.Componentes.cConsultaProducto();
            this.dsConsultaProducto1 = new Galnelin.Bodega.V2.Busqueda.DataSets.dsConsultaProducto();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPropiedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducto1)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupo)).BeginInit();
            this.panel4.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroParte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBusquedaOEM)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCatalogo)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opOperadorLogico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBusquedaPropiedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePropiedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnidadMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPropiedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaPropiedad)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilia)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).BeginInit();
            this.pTop_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).BeginInit();
            this.uTabPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbPropiedad
            // 
            this.cmbPropiedad.CheckedListSettings.CheckStateMember = "";
            this.cmbPropiedad.DataMember = "propiedad_categoria_detalle";
            this.cmbPropiedad.DataSource = this.dsProducto1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbPropiedad.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Descripción";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 200;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.cmbPropiedad.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbPropiedad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbPropiedad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbPropiedad.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbPropiedad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cmbPropiedad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbPropiedad.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cmbPropiedad.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbPropiedad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbPropiedad.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbPropiedad.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cmbPropiedad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbPropiedad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPropiedad.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbPropiedad.DisplayLayout.Override.CellAppearance = appearance8;
            this.cmbPropiedad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbPropiedad.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbPropiedad.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cmbPropiedad.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cmbPropiedad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbPropiedad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cmbPropiedad.DisplayLayout.Override.RowAppearance = appearance11;
            this.cmbPropiedad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbPropiedad.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cmbPropiedad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbPropiedad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbPropiedad.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbPropiedad.DisplayMember = "descripcion";
            this.cmbPropiedad.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbPropiedad.Location = new System.Drawing.Point(180, 52);
            this.cmbPropiedad.Name = "cmbPropiedad";
            this.cmbPropiedad.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbPropiedad.Size = new System.Drawing.Size(127, 23);
            this.cmbPropiedad.TabIndex = 5;
            this.cmbPropiedad.ValueChanged += new System.EventHandler(this.cmbPropiedad_ValueChanged);
            this.cmbPropiedad.ValueMember = "propiedadid";
            this.cmbPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPropiedad_KeyDown);
            // 
            // dsProducto1
            // 
            this.dsProducto1.DataSetName = "dsProducto";
            this.dsProducto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.button1);
            this.ultraTabPageControl1.Controls.Add(this.cmdBuscarCatalogo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(235, 98);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 24);
            this.button1.TabIndex = 13;
            this.button1.Text = "Prueba";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdBuscarCatalogo
            // 
            appearance13.Image = 1;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBuscarCatalogo.Appearance = appearance13;
            this.cmdBuscarCatalogo.ImageList = this.ilImages;
            this.cmdBuscarCatalogo.Location = new System.Drawing.Point(3, -129);
            this.cmdBuscarCatalogo.Name = "cmdBuscarCatalogo";
            this.cmdBuscarCatalogo.Size = new System.Drawing.Size(116, 40);
            this.cmdBuscarCatalogo.TabIndex = 12;
            this.cmdBuscarCatalogo.Text = "Buscar por Catalogo";
            this.cmdBuscarCatalogo.Click += new System.EventHandler(this.cmdBuscarCatalogo_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel3);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Controls.Add(this.txtSubGrupo);
            this.ultraTabPageControl2.Controls.Add(this.txtGrupo);
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            this.ultraTabPageControl2.Controls.Add(this.panel4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(235, 98);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(108, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(108, 54);
            this.panel3.TabIndex = 22;
            // 
            // ultraButton1
            // 
            appearance14.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton1.Appearance = appearance14;
            this.ultraButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraButton1.Location = new System.Drawing.Point(0, 0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(108, 40);
            this.ultraButton1.TabIndex = 20;
            this.ultraButton1.Text = "Ir Consulta Normal";
            this.toolTip1.SetToolTip(this.ultraButton1, "Click aqui para volver a la consulta normal");
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdReturnWizard);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(108, 54);
            this.panel2.TabIndex = 21;
            // 
            // cmdReturnWizard
            // 
            appearance15.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdReturnWizard.Appearance = appearance15;
            this.cmdReturnWizard.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdReturnWizard.Location = new System.Drawing.Point(0, 0);
            this.cmdReturnWizard.Name = "cmdReturnWizard";
            this.cmdReturnWizard.Size = new System.Drawing.Size(108, 40);
            this.cmdReturnWizard.TabIndex = 20;
            this.cmdReturnWizard.Text = "Volver al Asistente";
            this.toolTip1.SetToolTip(this.cmdReturnWizard, "Click aque para volver al asistente");
            this.cmdReturnWizard.Click += new System.EventHandler(this.cmdReturnWizard_Click);
            // 
            // txtSubGrupo
            // 
            appearance16.BackColorDisabled = System.Drawing.Color.White;
            appearance16.ForeColorDisabled = System.Drawing.Color.Blue;
            this.txtSubGrupo.Appearance = appearance16;
            this.txtSubGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSubGrupo.Enabled = false;
            this.txtSubGrupo.Location = new System.Drawing.Point(0, 22);
            this.txtSubGrupo.Name = "txtSubGrupo";
            this.txtSubGrupo.Size = new System.Drawing.Size(163, 22);
            this.txtSubGrupo.TabIndex = 19;
            this.toolTip1.SetToolTip(this.txtSubGrupo, "SubGrupo del Catalogo que se consulto");
            // 
            // txtGrupo
            // 
            appearance17.BackColorDisabled = System.Drawing.Color.White;
            appearance17.ForeColorDisabled = System.Drawing.Color.Blue;
            this.txtGrupo.Appearance = appearance17;
            this.txtGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrupo.Enabled = false;
            this.txtGrupo.Location = new System.Drawing.Point(0, 0);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Size = new System.Drawing.Size(163, 22);
            this.txtGrupo.TabIndex = 17;
            this.toolTip1.SetToolTip(this.txtGrupo, "Grupo del catalogo que se consulto");
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(163, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 98);
            this.panel1.TabIndex = 13;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdReportarError);
            this.panel4.Location = new System.Drawing.Point(236, 122);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(112, 45);
            this.panel4.TabIndex = 23;
            // 
            // cmdReportarError
            // 
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdReportarError.Appearance = appearance18;
            this.cmdReportarError.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdReportarError.Location = new System.Drawing.Point(0, 0);
            this.cmdReportarError.Name = "cmdReportarError";
            this.cmdReportarError.Size = new System.Drawing.Size(112, 40);
            this.cmdReportarError.TabIndex = 20;
            this.cmdReportarError.Text = "Rep. Error Catalogo";
            this.toolTip1.SetToolTip(this.cmdReportarError, "Click aqui para reportar un error en el catalogo");
            this.cmdReportarError.Click += new System.EventHandler(this.cmdReportarError_Click);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraButton2);
            this.ultraTabPageControl3.Controls.Add(this.txtNumeroParte);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl3.Controls.Add(this.ultraPictureBox1);
            this.ultraTabPageControl3.Controls.Add(this.chkCodigo);
            this.ultraTabPageControl3.Controls.Add(this.txtOem);
            this.ultraTabPageControl3.Controls.Add(this.txtCodigo);
            this.ultraTabPageControl3.Controls.Add(this.chkDescripcion);
            this.ultraTabPageControl3.Controls.Add(this.txtDescripcion);
            this.ultraTabPageControl3.Controls.Add(this.chkOem);
            this.ultraTabPageControl3.Controls.Add(this.opBusquedaOEM);
            this.ultraTabPageControl3.Controls.Add(this.cmdNuevo);
            this.ultraTabPageControl3.Controls.Add(this.cmdBuscar);
            this.ultraTabPageControl3.Controls.Add(this.cmdOtrasOpcionesVenta);
            this.ultraTabPageControl3.Controls.Add(this.cmdCerrar);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(632, 175);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.Image = ((object)(resources.GetObject("appearance14.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton2.Appearance = appearance19;
            this.ultraButton2.ImageList = this.ilImages;
            this.ultraButton2.Location = new System.Drawing.Point(176, 134);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(121, 36);
            this.ultraButton2.TabIndex = 18;
            this.ultraButton2.Text = "Aportación Manual";
            this.ultraButton2.Visible = false;
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // txtNumeroParte
            // 
            this.txtNumeroParte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroParte.Location = new System.Drawing.Point(246, 73);
            this.txtNumeroParte.Name = "txtNumeroParte";
            this.txtNumeroParte.Size = new System.Drawing.Size(382, 22);
            this.txtNumeroParte.TabIndex = 14;
            this.txtNumeroParte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroParte_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance20;
            this.ultraLabel6.Location = new System.Drawing.Point(102, 77);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(138, 19);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "Ingrese Número de Parte:";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(13, 27);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(72, 67);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // chkCodigo
            // 
            this.chkCodigo.BackColor = System.Drawing.Color.Transparent;
            this.chkCodigo.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkCodigo.Checked = true;
            this.chkCodigo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodigo.Location = new System.Drawing.Point(102, 21);
            this.chkCodigo.Name = "chkCodigo";
            this.chkCodigo.Size = new System.Drawing.Size(88, 20);
            this.chkCodigo.TabIndex = 10;
            this.chkCodigo.Text = "Código:";
            this.chkCodigo.CheckedChanged += new System.EventHandler(this.chkCodigo_CheckedChanged);
            this.chkCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCodigo_KeyDown);
            // 
            // txtOem
            // 
            this.txtOem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOem.Location = new System.Drawing.Point(53, 3);
            this.txtOem.Name = "txtOem";
            this.txtOem.Size = new System.Drawing.Size(25, 22);
            this.txtOem.TabIndex = 6;
            this.txtOem.Visible = false;
            this.txtOem.ValueChanged += new System.EventHandler(this.txtOem_ValueChanged);
            this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
            // 
            // txtCodigo
            // 
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Location = new System.Drawing.Point(196, 21);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(432, 22);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.ValueChanged += new System.EventHandler(this.txtCodigo_ValueChanged);
            this.txtCodigo.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.txtCodigo_BeforeExitEditMode);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // chkDescripcion
            // 
            this.chkDescripcion.BackColor = System.Drawing.Color.Transparent;
            this.chkDescripcion.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkDescripcion.Location = new System.Drawing.Point(102, 49);
            this.chkDescripcion.Name = "chkDescripcion";
            this.chkDescripcion.Size = new System.Drawing.Size(88, 20);
            this.chkDescripcion.TabIndex = 3;
            this.chkDescripcion.Text = "Descripción:";
            this.chkDescripcion.CheckedChanged += new System.EventHandler(this.chkDescripcion_CheckedChanged);
            this.chkDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkDescripcion_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Location = new System.Drawing.Point(196, 47);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(432, 22);
            this.txtDescripcion.TabIndex = 4;
            this.txtDescripcion.ValueChanged += new System.EventHandler(this.txtDescripcion_ValueChanged);
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // chkOem
            // 
            this.chkOem.BackColor = System.Drawing.Color.Transparent;
            this.chkOem.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkOem.Location = new System.Drawing.Point(21, 3);
            this.chkOem.Name = "chkOem";
            this.chkOem.Size = new System.Drawing.Size(50, 20);
            this.chkOem.TabIndex = 5;
            this.chkOem.Text = "OEM:";
            this.chkOem.Visible = false;
            this.chkOem.CheckedChanged += new System.EventHandler(this.chkOem_CheckedChanged);
            this.chkOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkOem_KeyDown);
            // 
            // opBusquedaOEM
            // 
            this.opBusquedaOEM.BackColor = System.Drawing.Color.Transparent;
            this.opBusquedaOEM.BackColorInternal = System.Drawing.Color.Transparent;
            this.opBusquedaOEM.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opBusquedaOEM.CheckedIndex = 1;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Empieza con";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Contiene";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Termina Con";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "Exacta";
            this.opBusquedaOEM.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.opBusquedaOEM.Location = new System.Drawing.Point(246, 101);
            this.opBusquedaOEM.Name = "opBusquedaOEM";
            this.opBusquedaOEM.Size = new System.Drawing.Size(316, 15);
            this.opBusquedaOEM.TabIndex = 15;
            this.opBusquedaOEM.Text = "Contiene";
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.Image = 0;
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance21;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(418, 134);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(114, 36);
            this.cmdNuevo.TabIndex = 10;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.Image = 1;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBuscar.Appearance = appearance22;
            this.cmdBuscar.ImageList = this.ilImages;
            this.cmdBuscar.Location = new System.Drawing.Point(303, 134);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(109, 36);
            this.cmdBuscar.TabIndex = 7;
            this.cmdBuscar.Text = "Buscar (F4)";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // cmdOtrasOpcionesVenta
            // 
            this.cmdOtrasOpcionesVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance23.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdOtrasOpcionesVenta.Appearance = appearance23;
            this.cmdOtrasOpcionesVenta.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.cmdOtrasOpcionesVenta.Location = new System.Drawing.Point(3, 134);
            this.cmdOtrasOpcionesVenta.Name = "cmdOtrasOpcionesVenta";
            this.cmdOtrasOpcionesVenta.Size = new System.Drawing.Size(104, 36);
            this.cmdOtrasOpcionesVenta.TabIndex = 17;
            this.cmdOtrasOpcionesVenta.Text = "Otras opciones de venta...";
            this.toolTip1.SetToolTip(this.cmdOtrasOpcionesVenta, "Clic para ver otras opciones de venta para el producto seleccionado.");
            this.cmdOtrasOpcionesVenta.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdOtrasOpcionesVenta.Click += new System.EventHandler(this.cmdOtrasOpcionesVenta_Click);
            this.cmdOtrasOpcionesVenta.MouseEnter += new System.EventHandler(this.cmdOtrasOpcionesVenta_MouseEnter);
            this.cmdOtrasOpcionesVenta.MouseLeave += new System.EventHandler(this.cmdOtrasOpcionesVenta_MouseLeave);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.Image = 2;
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance24;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(538, 134);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(90, 36);
            this.cmdCerrar.TabIndex = 11;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.cbxSubGrupo);
            this.ultraTabPageControl4.Controls.Add(this.cbxGrupo);
            this.ultraTabPageControl4.Controls.Add(this.lblCatalogo);
            this.ultraTabPageControl4.Controls.Add(this.cmdBuscarVehiculo);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl4.Controls.Add(this.ultraPictureBox2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(632, 175);
            // 
            // cbxSubGrupo
            // 
            this.cbxSubGrupo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxSubGrupo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxSubGrupo.Location = new System.Drawing.Point(217, 98);
            this.cbxSubGrupo.Name = "cbxSubGrupo";
            this.cbxSubGrupo.NullText = "(Ver todos los subgrupos del grupo seleccionado)";
            this.cbxSubGrupo.Size = new System.Drawing.Size(309, 22);
            this.cbxSubGrupo.TabIndex = 25;
            this.cbxSubGrupo.Visible = false;
            this.cbxSubGrupo.ValueChanged += new System.EventHandler(this.cbxSubGrupo_ValueChanged);
            this.cbxSubGrupo.Enter += new System.EventHandler(this.cbxSubGrupo_Enter);
            // 
            // cbxGrupo
            // 
            this.cbxGrupo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxGrupo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxGrupo.Location = new System.Drawing.Point(217, 70);
            this.cbxGrupo.Name = "cbxGrupo";
            this.cbxGrupo.NullText = "(Seleccione un Grupo)";
            this.cbxGrupo.Size = new System.Drawing.Size(309, 22);
            this.cbxGrupo.TabIndex = 24;
            this.cbxGrupo.Visible = false;
            this.cbxGrupo.ValueChanged += new System.EventHandler(this.cbxGrupo_ValueChanged);
            this.cbxGrupo.Enter += new System.EventHandler(this.cbxGrupo_Enter);
            // 
            // lblCatalogo
            // 
            appearance25.BackColorDisabled = System.Drawing.Color.White;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            this.lblCatalogo.Appearance = appearance25;
            this.lblCatalogo.Enabled = false;
            this.lblCatalogo.Location = new System.Drawing.Point(217, 35);
            this.lblCatalogo.Multiline = true;
            this.lblCatalogo.Name = "lblCatalogo";
            this.lblCatalogo.Size = new System.Drawing.Size(309, 33);
            this.lblCatalogo.TabIndex = 15;
            this.toolTip1.SetToolTip(this.lblCatalogo, "Vehiculo al cual pertenece este catalogo");
            // 
            // cmdBuscarVehiculo
            // 
            appearance26.Image = Galnelin.Bodega.Properties.Resources.car;
            this.cmdBuscarVehiculo.Appearance = appearance26;
            this.cmdBuscarVehiculo.Location = new System.Drawing.Point(536, 35);
            this.cmdBuscarVehiculo.Name = "cmdBuscarVehiculo";
            this.cmdBuscarVehiculo.Size = new System.Drawing.Size(92, 57);
            this.cmdBuscarVehiculo.TabIndex = 11;
            this.cmdBuscarVehiculo.Text = "Seleccionar Vehiculo";
            this.cmdBuscarVehiculo.Click += new System.EventHandler(this.cmdBuscarCatalogo_Click);
            // 
            // ultraLabel3
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance27;
            this.ultraLabel3.Location = new System.Drawing.Point(95, 98);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 19);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "SubGrupo:";
            // 
            // ultraLabel4
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance28;
            this.ultraLabel4.Location = new System.Drawing.Point(95, 73);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 19);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Grupo:";
            // 
            // ultraLabel5
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance29;
            this.ultraLabel5.Location = new System.Drawing.Point(96, 39);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(128, 19);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Cátalogo de Vehiculo:";
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(13, 35);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(77, 62);
            this.ultraPictureBox2.TabIndex = 1;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox3);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(632, 175);
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Location = new System.Drawing.Point(9, 32);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(74, 63);
            this.ultraPictureBox3.TabIndex = 1;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraButton4);
            this.ultraTabPageControl6.Controls.Add(this.opOperadorLogico);
            this.ultraTabPageControl6.Controls.Add(this.opBusquedaPropiedad);
            this.ultraTabPageControl6.Controls.Add(this.grdDetallePropiedades);
            this.ultraTabPageControl6.Controls.Add(this.cmbUnidadMedida);
            this.ultraTabPageControl6.Controls.Add(this.cmdAgregarPropiedad);
            this.ultraTabPageControl6.Controls.Add(this.txtValorPropiedad);
            this.ultraTabPageControl6.Controls.Add(this.cmbPropiedad);
            this.ultraTabPageControl6.Controls.Add(this.cmbCategoriaPropiedad);
            this.ultraTabPageControl6.Controls.Add(this.ultraPictureBox4);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(632, 175);
            // 
            // ultraButton4
            // 
            this.ultraButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.Image = 1;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton4.Appearance = appearance30;
            this.ultraButton4.ImageList = this.ilImages;
            this.ultraButton4.Location = new System.Drawing.Point(507, 129);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(109, 36);
            this.ultraButton4.TabIndex = 22;
            this.ultraButton4.Text = "Buscar (F4)";
            this.ultraButton4.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // opOperadorLogico
            // 
            this.opOperadorLogico.BackColor = System.Drawing.Color.Transparent;
            this.opOperadorLogico.BackColorInternal = System.Drawing.Color.Transparent;
            this.opOperadorLogico.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opOperadorLogico.CheckedIndex = 1;
            valueListItem6.DataValue = 1;
            valueListItem6.DisplayText = "O";
            valueListItem7.DataValue = 2;
            valueListItem7.DisplayText = "Y";
            this.opOperadorLogico.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.opOperadorLogico.Location = new System.Drawing.Point(569, 105);
            this.opOperadorLogico.Name = "opOperadorLogico";
            this.opOperadorLogico.Size = new System.Drawing.Size(56, 18);
            this.opOperadorLogico.TabIndex = 20;
            this.opOperadorLogico.Text = "Y";
            this.toolTip1.SetToolTip(this.opOperadorLogico, "Seleccione para usar \"Y\" ú \"O\" Logico en la Consulta");
            // 
            // opBusquedaPropiedad
            // 
            this.opBusquedaPropiedad.BackColor = System.Drawing.Color.Transparent;
            this.opBusquedaPropiedad.BackColorInternal = System.Drawing.Color.Transparent;
            this.opBusquedaPropiedad.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opBusquedaPropiedad.CheckedIndex = 1;
            valueListItem8.DataValue = 1;
            valueListItem8.DisplayText = "Exacta";
            valueListItem9.DataValue = 2;
            valueListItem9.DisplayText = "Contiene";
            this.opBusquedaPropiedad.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.opBusquedaPropiedad.Location = new System.Drawing.Point(347, 105);
            this.opBusquedaPropiedad.Name = "opBusquedaPropiedad";
            this.opBusquedaPropiedad.Size = new System.Drawing.Size(129, 18);
            this.opBusquedaPropiedad.TabIndex = 19;
            this.opBusquedaPropiedad.Text = "Contiene";
            this.toolTip1.SetToolTip(this.opBusquedaPropiedad, "Seleccione para Buscar Valor Exacto ó Palabra Contenida en Propiedad...");
            // 
            // grdDetallePropiedades
            // 
            this.grdDetallePropiedades.DataMember = "propiedades_producto";
            this.grdDetallePropiedades.DataSource = this.dsProducto1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdDetallePropiedades.DisplayLayout.Appearance = appearance31;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.EditorComponent = this.cmbPropiedad;
            ultraGridColumn5.Header.Caption = "Propiedad";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 115;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Hidden = true;
            appearance32.BackColor = System.Drawing.Color.Red;
            appearance32.FontData.BoldAsString = "True";
            appearance32.ForeColor = System.Drawing.Color.White;
            ultraGridColumn9.CellAppearance = appearance32;
            ultraGridColumn9.Header.Caption = "Borrar";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn9.Width = 50;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.Header.Caption = "Valor";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 67;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.grdDetallePropiedades.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetallePropiedades.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.grdDetallePropiedades.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdDetallePropiedades.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.grdDetallePropiedades.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdDetallePropiedades.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.grdDetallePropiedades.DisplayLayout.MaxColScrollRegions = 1;
            this.grdDetallePropiedades.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdDetallePropiedades.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdDetallePropiedades.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.grdDetallePropiedades.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetallePropiedades.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetallePropiedades.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdDetallePropiedades.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            this.grdDetallePropiedades.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdDetallePropiedades.DisplayLayout.Override.CellAppearance = appearance39;
            this.grdDetallePropiedades.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdDetallePropiedades.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.grdDetallePropiedades.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            appearance41.TextHAlignAsString = "Left";
            this.grdDetallePropiedades.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.grdDetallePropiedades.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetallePropiedades.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.grdDetallePropiedades.DisplayLayout.Override.RowAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdDetallePropiedades.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.grdDetallePropiedades.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdDetallePropiedades.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdDetallePropiedades.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetallePropiedades.Location = new System.Drawing.Point(345, 5);
            this.grdDetallePropiedades.Name = "grdDetallePropiedades";
            this.grdDetallePropiedades.Size = new System.Drawing.Size(280, 96);
            this.grdDetallePropiedades.TabIndex = 18;
            this.grdDetallePropiedades.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetallePropiedades_InitializeLayout);
            this.grdDetallePropiedades.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetallePropiedades_ClickCellButton);
            // 
            // cmbUnidadMedida
            // 
            this.cmbUnidadMedida.CheckedListSettings.CheckStateMember = "";
            this.cmbUnidadMedida.DataMember = "unidades_medida";
            this.cmbUnidadMedida.DataSource = this.dsProducto1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbUnidadMedida.DisplayLayout.Appearance = appearance44;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Descripción";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 200;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.cmbUnidadMedida.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbUnidadMedida.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbUnidadMedida.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbUnidadMedida.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbUnidadMedida.DisplayLayout.GroupByBox.BandLabelAppearance = appearance46;
            this.cmbUnidadMedida.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance47.BackColor2 = System.Drawing.SystemColors.Control;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbUnidadMedida.DisplayLayout.GroupByBox.PromptAppearance = appearance47;
            this.cmbUnidadMedida.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbUnidadMedida.DisplayLayout.MaxRowScrollRegions = 1;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbUnidadMedida.DisplayLayout.Override.ActiveCellAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbUnidadMedida.DisplayLayout.Override.ActiveRowAppearance = appearance49;
            this.cmbUnidadMedida.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbUnidadMedida.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.cmbUnidadMedida.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            appearance51.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbUnidadMedida.DisplayLayout.Override.CellAppearance = appearance51;
            this.cmbUnidadMedida.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbUnidadMedida.DisplayLayout.Override.CellPadding = 0;
            appearance52.BackColor = System.Drawing.SystemColors.Control;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbUnidadMedida.DisplayLayout.Override.GroupByRowAppearance = appearance52;
            appearance53.TextHAlignAsString = "Left";
            this.cmbUnidadMedida.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.cmbUnidadMedida.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbUnidadMedida.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            this.cmbUnidadMedida.DisplayLayout.Override.RowAppearance = appearance54;
            this.cmbUnidadMedida.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbUnidadMedida.DisplayLayout.Override.TemplateAddRowAppearance = appearance55;
            this.cmbUnidadMedida.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbUnidadMedida.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbUnidadMedida.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbUnidadMedida.DisplayMember = "descripcion";
            this.cmbUnidadMedida.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbUnidadMedida.Location = new System.Drawing.Point(180, 102);
            this.cmbUnidadMedida.Name = "cmbUnidadMedida";
            this.cmbUnidadMedida.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbUnidadMedida.Size = new System.Drawing.Size(127, 23);
            this.cmbUnidadMedida.TabIndex = 17;
            this.cmbUnidadMedida.ValueMember = "unidadid";
            this.cmbUnidadMedida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUnidadMedida_KeyDown);
            // 
            // cmdAgregarPropiedad
            // 
            appearance56.Image = Galnelin.Bodega.Properties.Resources.arrow_right;
            appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.cmdAgregarPropiedad.Appearance = appearance56;
            this.cmdAgregarPropiedad.Location = new System.Drawing.Point(310, 102);
            this.cmdAgregarPropiedad.Name = "cmdAgregarPropiedad";
            this.cmdAgregarPropiedad.Size = new System.Drawing.Size(31, 24);
            this.cmdAgregarPropiedad.TabIndex = 16;
            this.cmdAgregarPropiedad.Click += new System.EventHandler(this.cmdAgregarPropiedad_Click);
            this.cmdAgregarPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdAgregarPropiedad_KeyDown);
            // 
            // txtValorPropiedad
            // 
            this.txtValorPropiedad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorPropiedad.Location = new System.Drawing.Point(180, 77);
            this.txtValorPropiedad.Name = "txtValorPropiedad";
            this.txtValorPropiedad.Size = new System.Drawing.Size(127, 22);
            this.txtValorPropiedad.TabIndex = 6;
            this.txtValorPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorPropiedad_KeyDown);
            // 
            // cmbCategoriaPropiedad
            // 
            this.cmbCategoriaPropiedad.CheckedListSettings.CheckStateMember = "";
            this.cmbCategoriaPropiedad.DataMember = "propiedades_categorias";
            this.cmbCategoriaPropiedad.DataSource = this.dsProducto1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbCategoriaPropiedad.DisplayLayout.Appearance = appearance57;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn15.Header.Caption = "Descripción";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 200;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.cmbCategoriaPropiedad.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cmbCategoriaPropiedad.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbCategoriaPropiedad.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbCategoriaPropiedad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbCategoriaPropiedad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance58.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbCategoriaPropiedad.DisplayLayout.GroupByBox.Appearance = appearance58;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbCategoriaPropiedad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance59;
            this.cmbCategoriaPropiedad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance60.BackColor2 = System.Drawing.SystemColors.Control;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbCategoriaPropiedad.DisplayLayout.GroupByBox.PromptAppearance = appearance60;
            this.cmbCategoriaPropiedad.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbCategoriaPropiedad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.ActiveCellAppearance = appearance61;
            appearance62.BackColor = System.Drawing.SystemColors.Highlight;
            appearance62.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.ActiveRowAppearance = appearance62;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.CardAreaAppearance = appearance63;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.CellAppearance = appearance64;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.CellPadding = 0;
            appearance65.BackColor = System.Drawing.SystemColors.Control;
            appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance65.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.GroupByRowAppearance = appearance65;
            appearance66.TextHAlignAsString = "Left";
            this.cmbCategoriaPropiedad.DisplayLayout.Override.HeaderAppearance = appearance66;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.BorderColor = System.Drawing.Color.Silver;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.RowAppearance = appearance67;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbCategoriaPropiedad.DisplayLayout.Override.TemplateAddRowAppearance = appearance68;
            this.cmbCategoriaPropiedad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbCategoriaPropiedad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbCategoriaPropiedad.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbCategoriaPropiedad.DisplayMember = "descripcion";
            this.cmbCategoriaPropiedad.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCategoriaPropiedad.Location = new System.Drawing.Point(180, 26);
            this.cmbCategoriaPropiedad.Name = "cmbCategoriaPropiedad";
            this.cmbCategoriaPropiedad.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCategoriaPropiedad.Size = new System.Drawing.Size(127, 23);
            this.cmbCategoriaPropiedad.TabIndex = 4;
            this.cmbCategoriaPropiedad.ValueChanged += new System.EventHandler(this.cmbCategoriaPropiedad_ValueChanged);
            this.cmbCategoriaPropiedad.ValueMember = "categoriaid";
            this.cmbCategoriaPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCategoriaPropiedad_KeyDown);
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
            this.ultraPictureBox4.Location = new System.Drawing.Point(9, 30);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(74, 71);
            this.ultraPictureBox4.TabIndex = 1;
            // 
            // ultraLabel7
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance69;
            this.ultraLabel7.Location = new System.Drawing.Point(82, 29);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(152, 15);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Cátegoria:";
            // 
            // ultraLabel21
            // 
            appearance70.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance70;
            this.ultraLabel21.Location = new System.Drawing.Point(82, 105);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(152, 18);
            this.ultraLabel21.TabIndex = 3;
            this.ultraLabel21.Text = "Unidad Medición:";
            // 
            // ultraLabel20
            // 
            appearance71.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance71;
            this.ultraLabel20.Location = new System.Drawing.Point(82, 79);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(152, 18);
            this.ultraLabel20.TabIndex = 2;
            this.ultraLabel20.Text = "Valor:";
            // 
            // ultraLabel19
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance72;
            this.ultraLabel19.Location = new System.Drawing.Point(82, 55);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(152, 15);
            this.ultraLabel19.TabIndex = 1;
            this.ultraLabel19.Text = "Propiedad:";
            // 
            // ultraLabel1
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance73;
            this.ultraLabel1.Location = new System.Drawing.Point(474, 105);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(152, 18);
            this.ultraLabel1.TabIndex = 21;
            this.ultraLabel1.Text = "Operador Lógico:";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ultraButton5);
            this.ultraTabPageControl7.Controls.Add(this.cmbSubClase);
            this.ultraTabPageControl7.Controls.Add(this.cmbClase);
            this.ultraTabPageControl7.Controls.Add(this.cmbCategoria);
            this.ultraTabPageControl7.Controls.Add(this.cmbFamilia);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl7.Controls.Add(this.ultraPictureBox5);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(632, 175);
            // 
            // ultraButton5
            // 
            this.ultraButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance74.Image = 1;
            appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance74.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton5.Appearance = appearance74;
            this.ultraButton5.ImageList = this.ilImages;
            this.ultraButton5.Location = new System.Drawing.Point(519, 127);
            this.ultraButton5.Name = "ultraButton5";
            this.ultraButton5.Size = new System.Drawing.Size(109, 36);
            this.ultraButton5.TabIndex = 24;
            this.ultraButton5.Text = "Buscar (F4)";
            this.ultraButton5.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // cmbSubClase
            // 
            this.cmbSubClase.CheckedListSettings.CheckStateMember = "";
            this.cmbSubClase.DataMember = "subclase";
            this.cmbSubClase.DataSource = this.dsProducto1;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbSubClase.DisplayLayout.Appearance = appearance75;
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Caption = "SubClase";
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn27.Width = 50;
            ultraGridColumn28.Header.Caption = "Descripción";
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridColumn28.Width = 450;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            this.cmbSubClase.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbSubClase.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSubClase.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance76.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance76.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance76.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSubClase.DisplayLayout.GroupByBox.Appearance = appearance76;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSubClase.DisplayLayout.GroupByBox.BandLabelAppearance = appearance77;
            this.cmbSubClase.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance78.BackColor2 = System.Drawing.SystemColors.Control;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance78.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSubClase.DisplayLayout.GroupByBox.PromptAppearance = appearance78;
            this.cmbSubClase.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbSubClase.DisplayLayout.MaxRowScrollRegions = 1;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbSubClase.DisplayLayout.Override.ActiveCellAppearance = appearance79;
            appearance80.BackColor = System.Drawing.SystemColors.Highlight;
            appearance80.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbSubClase.DisplayLayout.Override.ActiveRowAppearance = appearance80;
            this.cmbSubClase.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbSubClase.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSubClase.DisplayLayout.Override.CardAreaAppearance = appearance81;
            appearance82.BorderColor = System.Drawing.Color.Silver;
            appearance82.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbSubClase.DisplayLayout.Override.CellAppearance = appearance82;
            this.cmbSubClase.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbSubClase.DisplayLayout.Override.CellPadding = 0;
            appearance83.BackColor = System.Drawing.SystemColors.Control;
            appearance83.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance83.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance83.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSubClase.DisplayLayout.Override.GroupByRowAppearance = appearance83;
            appearance84.TextHAlignAsString = "Left";
            this.cmbSubClase.DisplayLayout.Override.HeaderAppearance = appearance84;
            this.cmbSubClase.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbSubClase.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            appearance85.BorderColor = System.Drawing.Color.Silver;
            this.cmbSubClase.DisplayLayout.Override.RowAppearance = appearance85;
            this.cmbSubClase.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance86.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbSubClase.DisplayLayout.Override.TemplateAddRowAppearance = appearance86;
            this.cmbSubClase.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbSubClase.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSubClase.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSubClase.DisplayMember = "descripcion";
            this.cmbSubClase.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSubClase.Location = new System.Drawing.Point(153, 91);
            this.cmbSubClase.Name = "cmbSubClase";
            this.cmbSubClase.NullText = "( Seleccione una Subclase )";
            this.cmbSubClase.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSubClase.Size = new System.Drawing.Size(475, 23);
            this.cmbSubClase.TabIndex = 23;
            this.cmbSubClase.ValueMember = "codigosubclase";
            // 
            // cmbClase
            // 
            this.cmbClase.CheckedListSettings.CheckStateMember = "";
            this.cmbClase.DataMember = "clase";
            this.cmbClase.DataSource = this.dsProducto1;
            appearance87.BackColor = System.Drawing.SystemColors.Window;
            appearance87.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbClase.DisplayLayout.Appearance = appearance87;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.Caption = "Clase";
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn31.Width = 50;
            ultraGridColumn32.Header.Caption = "Descripción";
            ultraGridColumn32.Header.VisiblePosition = 3;
            ultraGridColumn32.Width = 450;
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            this.cmbClase.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cmbClase.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.cmbClase.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbClase.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance88.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance88.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance88.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbClase.DisplayLayout.GroupByBox.Appearance = appearance88;
            appearance89.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbClase.DisplayLayout.GroupByBox.BandLabelAppearance = appearance89;
            this.cmbClase.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance90.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance90.BackColor2 = System.Drawing.SystemColors.Control;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance90.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbClase.DisplayLayout.GroupByBox.PromptAppearance = appearance90;
            this.cmbClase.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbClase.DisplayLayout.MaxRowScrollRegions = 1;
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            appearance91.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbClase.DisplayLayout.Override.ActiveCellAppearance = appearance91;
            appearance92.BackColor = System.Drawing.SystemColors.Highlight;
            appearance92.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbClase.DisplayLayout.Override.ActiveRowAppearance = appearance92;
            this.cmbClase.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbClase.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance93.BackColor = System.Drawing.SystemColors.Window;
            this.cmbClase.DisplayLayout.Override.CardAreaAppearance = appearance93;
            appearance94.BorderColor = System.Drawing.Color.Silver;
            appearance94.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbClase.DisplayLayout.Override.CellAppearance = appearance94;
            this.cmbClase.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbClase.DisplayLayout.Override.CellPadding = 0;
            appearance95.BackColor = System.Drawing.SystemColors.Control;
            appearance95.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance95.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance95.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbClase.DisplayLayout.Override.GroupByRowAppearance = appearance95;
            appearance96.TextHAlignAsString = "Left";
            this.cmbClase.DisplayLayout.Override.HeaderAppearance = appearance96;
            this.cmbClase.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbClase.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance97.BackColor = System.Drawing.SystemColors.Window;
            appearance97.BorderColor = System.Drawing.Color.Silver;
            this.cmbClase.DisplayLayout.Override.RowAppearance = appearance97;
            this.cmbClase.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance98.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbClase.DisplayLayout.Override.TemplateAddRowAppearance = appearance98;
            this.cmbClase.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbClase.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbClase.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbClase.DisplayMember = "descripcion";
            this.cmbClase.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbClase.Location = new System.Drawing.Point(153, 65);
            this.cmbClase.Name = "cmbClase";
            this.cmbClase.NullText = "( Seleccione una Clase )";
            this.cmbClase.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbClase.Size = new System.Drawing.Size(475, 23);
            this.cmbClase.TabIndex = 22;
            this.cmbClase.ValueMember = "codigoclase";
            this.cmbClase.ValueChanged += new System.EventHandler(this.cmbClase_ValueChanged);
            // 
            // cmbCategoria
            // 
            this.cmbCategoria.CheckedListSettings.CheckStateMember = "";
            this.cmbCategoria.DataMember = "categoria";
            this.cmbCategoria.DataSource = this.dsProducto1;
            appearance99.BackColor = System.Drawing.SystemColors.Window;
            appearance99.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbCategoria.DisplayLayout.Appearance = appearance99;
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.Caption = "Categoria";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.Width = 50;
            ultraGridColumn41.Header.Caption = "Descripción";
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Width = 450;
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn46.Header.VisiblePosition = 3;
            ultraGridColumn47.Header.VisiblePosition = 4;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridColumn50.Header.VisiblePosition = 2;
            ultraGridColumn51.Header.VisiblePosition = 3;
            ultraGridColumn52.Header.VisiblePosition = 4;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52});
            this.cmbCategoria.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.cmbCategoria.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.cmbCategoria.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.cmbCategoria.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbCategoria.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance100.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance100.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance100.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbCategoria.DisplayLayout.GroupByBox.Appearance = appearance100;
            appearance101.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbCategoria.DisplayLayout.GroupByBox.BandLabelAppearance = appearance101;
            this.cmbCategoria.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance102.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance102.BackColor2 = System.Drawing.SystemColors.Control;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance102.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbCategoria.DisplayLayout.GroupByBox.PromptAppearance = appearance102;
            this.cmbCategoria.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbCategoria.DisplayLayout.MaxRowScrollRegions = 1;
            appearance103.BackColor = System.Drawing.SystemColors.Window;
            appearance103.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbCategoria.DisplayLayout.Override.ActiveCellAppearance = appearance103;
            appearance104.BackColor = System.Drawing.SystemColors.Highlight;
            appearance104.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbCategoria.DisplayLayout.Override.ActiveRowAppearance = appearance104;
            this.cmbCategoria.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbCategoria.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCategoria.DisplayLayout.Override.CardAreaAppearance = appearance105;
            appearance106.BorderColor = System.Drawing.Color.Silver;
            appearance106.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbCategoria.DisplayLayout.Override.CellAppearance = appearance106;
            this.cmbCategoria.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbCategoria.DisplayLayout.Override.CellPadding = 0;
            appearance107.BackColor = System.Drawing.SystemColors.Control;
            appearance107.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance107.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance107.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance107.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbCategoria.DisplayLayout.Override.GroupByRowAppearance = appearance107;
            appearance108.TextHAlignAsString = "Left";
            this.cmbCategoria.DisplayLayout.Override.HeaderAppearance = appearance108;
            this.cmbCategoria.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbCategoria.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance109.BackColor = System.Drawing.SystemColors.Window;
            appearance109.BorderColor = System.Drawing.Color.Silver;
            this.cmbCategoria.DisplayLayout.Override.RowAppearance = appearance109;
            this.cmbCategoria.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance110.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbCategoria.DisplayLayout.Override.TemplateAddRowAppearance = appearance110;
            this.cmbCategoria.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbCategoria.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbCategoria.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbCategoria.DisplayMember = "descripcion";
            this.cmbCategoria.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCategoria.Location = new System.Drawing.Point(153, 39);
            this.cmbCategoria.Name = "cmbCategoria";
            this.cmbCategoria.NullText = "( Seleccione una Categoria )";
            this.cmbCategoria.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCategoria.Size = new System.Drawing.Size(475, 23);
            this.cmbCategoria.TabIndex = 21;
            this.cmbCategoria.ValueMember = "codigocategoria";
            this.cmbCategoria.ValueChanged += new System.EventHandler(this.cmbCategoria_ValueChanged);
            // 
            // cmbFamilia
            // 
            this.cmbFamilia.CheckedListSettings.CheckStateMember = "";
            this.cmbFamilia.DataMember = "familia";
            this.cmbFamilia.DataSource = this.dsProducto1;
            appearance111.BackColor = System.Drawing.SystemColors.Window;
            appearance111.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbFamilia.DisplayLayout.Appearance = appearance111;
            ultraGridColumn53.Header.Caption = "Familia";
            ultraGridColumn53.Header.VisiblePosition = 0;
            ultraGridColumn53.Width = 50;
            ultraGridColumn54.Header.Caption = "Descripción";
            ultraGridColumn54.Header.VisiblePosition = 1;
            ultraGridColumn54.Width = 450;
            ultraGridColumn55.Header.VisiblePosition = 2;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55});
            ultraGridColumn56.Header.VisiblePosition = 0;
            ultraGridColumn57.Header.VisiblePosition = 1;
            ultraGridColumn58.Header.VisiblePosition = 2;
            ultraGridColumn59.Header.VisiblePosition = 3;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59});
            ultraGridColumn60.Header.VisiblePosition = 0;
            ultraGridColumn61.Header.VisiblePosition = 1;
            ultraGridColumn62.Header.VisiblePosition = 2;
            ultraGridColumn63.Header.VisiblePosition = 3;
            ultraGridColumn64.Header.VisiblePosition = 4;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64});
            ultraGridColumn65.Header.VisiblePosition = 0;
            ultraGridColumn66.Header.VisiblePosition = 1;
            ultraGridColumn67.Header.VisiblePosition = 2;
            ultraGridColumn68.Header.VisiblePosition = 3;
            ultraGridColumn69.Header.VisiblePosition = 4;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.cmbFamilia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbFamilia.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance112.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance112.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance112.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance112.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbFamilia.DisplayLayout.GroupByBox.Appearance = appearance112;
            appearance113.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbFamilia.DisplayLayout.GroupByBox.BandLabelAppearance = appearance113;
            this.cmbFamilia.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance114.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance114.BackColor2 = System.Drawing.SystemColors.Control;
            appearance114.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance114.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbFamilia.DisplayLayout.GroupByBox.PromptAppearance = appearance114;
            this.cmbFamilia.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbFamilia.DisplayLayout.MaxRowScrollRegions = 1;
            appearance115.BackColor = System.Drawing.SystemColors.Window;
            appearance115.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbFamilia.DisplayLayout.Override.ActiveCellAppearance = appearance115;
            appearance116.BackColor = System.Drawing.SystemColors.Highlight;
            appearance116.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbFamilia.DisplayLayout.Override.ActiveRowAppearance = appearance116;
            this.cmbFamilia.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbFamilia.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance117.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFamilia.DisplayLayout.Override.CardAreaAppearance = appearance117;
            appearance118.BorderColor = System.Drawing.Color.Silver;
            appearance118.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbFamilia.DisplayLayout.Override.CellAppearance = appearance118;
            this.cmbFamilia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbFamilia.DisplayLayout.Override.CellPadding = 0;
            appearance119.BackColor = System.Drawing.SystemColors.Control;
            appearance119.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance119.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance119.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance119.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbFamilia.DisplayLayout.Override.GroupByRowAppearance = appearance119;
            appearance120.TextHAlignAsString = "Left";
            this.cmbFamilia.DisplayLayout.Override.HeaderAppearance = appearance120;
            this.cmbFamilia.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbFamilia.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance121.BackColor = System.Drawing.SystemColors.Window;
            appearance121.BorderColor = System.Drawing.Color.Silver;
            this.cmbFamilia.DisplayLayout.Override.RowAppearance = appearance121;
            this.cmbFamilia.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance122.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbFamilia.DisplayLayout.Override.TemplateAddRowAppearance = appearance122;
            this.cmbFamilia.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbFamilia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbFamilia.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbFamilia.DisplayMember = "descripcion";
            this.cmbFamilia.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbFamilia.Location = new System.Drawing.Point(153, 14);
            this.cmbFamilia.Name = "cmbFamilia";
            this.cmbFamilia.NullText = "( Seleccione una Familia )";
            this.cmbFamilia.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbFamilia.Size = new System.Drawing.Size(475, 23);
            this.cmbFamilia.TabIndex = 20;
            this.cmbFamilia.ValueMember = "codigofamilia";
            this.cmbFamilia.ValueChanged += new System.EventHandler(this.cmbFamilia_ValueChanged);
            // 
            // ultraLabel11
            // 
            appearance123.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance123;
            this.ultraLabel11.Location = new System.Drawing.Point(89, 93);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(67, 14);
            this.ultraLabel11.TabIndex = 19;
            this.ultraLabel11.Text = "SubClase:";
            // 
            // ultraLabel10
            // 
            appearance124.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance124;
            this.ultraLabel10.Location = new System.Drawing.Point(89, 67);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(67, 14);
            this.ultraLabel10.TabIndex = 18;
            this.ultraLabel10.Text = "Clase:";
            // 
            // ultraLabel9
            // 
            appearance125.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance125;
            this.ultraLabel9.Location = new System.Drawing.Point(89, 43);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(67, 14);
            this.ultraLabel9.TabIndex = 17;
            this.ultraLabel9.Text = "Categoria:";
            // 
            // ultraLabel8
            // 
            appearance126.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance126;
            this.ultraLabel8.Location = new System.Drawing.Point(89, 18);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(67, 14);
            this.ultraLabel8.TabIndex = 16;
            this.ultraLabel8.Text = "Familia:";
            // 
            // ultraPictureBox5
            // 
            this.ultraPictureBox5.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox5.Image = ((object)(resources.GetObject("ultraPictureBox5.Image")));
            this.ultraPictureBox5.Location = new System.Drawing.Point(13, 32);
            this.ultraPictureBox5.Name = "ultraPictureBox5";
            this.ultraPictureBox5.Size = new System.Drawing.Size(61, 66);
            this.ultraPictureBox5.TabIndex = 15;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl8.Controls.Add(this.txtNombreCliente);
            this.ultraTabPageControl8.Controls.Add(this.txtCuentaCredito);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl8.Controls.Add(this.cmdCargarListaPrecios);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(632, 175);
            // 
            // ultraLabel13
            // 
            appearance127.BackColor = System.Drawing.Color.White;
            appearance127.FontData.SizeInPoints = 15F;
            appearance127.TextHAlignAsString = "Center";
            appearance127.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance127;
            this.ultraLabel13.Location = new System.Drawing.Point(33, 15);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(573, 32);
            this.ultraLabel13.TabIndex = 13;
            this.ultraLabel13.Text = "LISTA DE PRECIOS";
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Location = new System.Drawing.Point(123, 82);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(483, 22);
            this.txtNombreCliente.TabIndex = 10;
            // 
            // txtCuentaCredito
            // 
            this.txtCuentaCredito.Location = new System.Drawing.Point(123, 54);
            this.txtCuentaCredito.Name = "txtCuentaCredito";
            this.txtCuentaCredito.ReadOnly = true;
            this.txtCuentaCredito.Size = new System.Drawing.Size(203, 22);
            this.txtCuentaCredito.TabIndex = 9;
            // 
            // ultraLabel12
            // 
            appearance128.BackColor = System.Drawing.Color.White;
            this.ultraLabel12.Appearance = appearance128;
            this.ultraLabel12.Location = new System.Drawing.Point(33, 86);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel12.TabIndex = 12;
            this.ultraLabel12.Text = "Cliente:";
            // 
            // ultraLabel2
            // 
            appearance129.BackColor = System.Drawing.Color.White;
            this.ultraLabel2.Appearance = appearance129;
            this.ultraLabel2.Location = new System.Drawing.Point(33, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Cuenta Credito:";
            // 
            // cmdCargarListaPrecios
            // 
            this.cmdCargarListaPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance130.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance130.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance130.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCargarListaPrecios.Appearance = appearance130;
            this.cmdCargarListaPrecios.Location = new System.Drawing.Point(361, 110);
            this.cmdCargarListaPrecios.Name = "cmdCargarListaPrecios";
            this.cmdCargarListaPrecios.Size = new System.Drawing.Size(245, 44);
            this.cmdCargarListaPrecios.TabIndex = 8;
            this.cmdCargarListaPrecios.Text = "Cargar Lista Precios";
            this.cmdCargarListaPrecios.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCargarListaPrecios.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCargarListaPrecios.Click += new System.EventHandler(this.cmdCargarListaPrecios_Click);
            // 
            // pTop_Fill
            // 
            this.pTop_Fill.Location = new System.Drawing.Point(0, 0);
            this.pTop_Fill.Name = "pTop_Fill";
            this.pTop_Fill.Size = new System.Drawing.Size(200, 100);
            this.pTop_Fill.TabIndex = 0;
            // 
            // pTop_Left
            // 
            this.pTop_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pTop_Left.Controls.Add(this.utTab);
            this.pTop_Left.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pTop_Left.Location = new System.Drawing.Point(578, 331);
            this.pTop_Left.Name = "pTop_Left";
            this.pTop_Left.Size = new System.Drawing.Size(235, 98);
            this.pTop_Left.TabIndex = 0;
            this.pTop_Left.Visible = false;
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Controls.Add(this.ultraTabPageControl1);
            this.utTab.Controls.Add(this.ultraTabPageControl2);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(0, 0);
            this.utTab.Name = "utTab";
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(235, 98);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.utTab.TabIndex = 11;
            ultraTab1.Key = "busqueda";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.Key = "catalogo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(235, 98);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance131.AlphaLevel = ((short)(99));
            appearance131.BackColor = System.Drawing.Color.ForestGreen;
            appearance131.BackColor2 = System.Drawing.Color.White;
            appearance131.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance131.FontData.BoldAsString = "True";
            appearance131.TextHAlignAsString = "Center";
            appearance131.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance131;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(923, 24);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Busqueda";
            // 
            // cmdVerImagen
            // 
            appearance132.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance132.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdVerImagen.Appearance = appearance132;
            this.cmdVerImagen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdVerImagen.Location = new System.Drawing.Point(11, 20);
            this.cmdVerImagen.Name = "cmdVerImagen";
            this.cmdVerImagen.Size = new System.Drawing.Size(10, 39);
            this.cmdVerImagen.TabIndex = 14;
            this.cmdVerImagen.Text = "Ver Imagen";
            this.toolTip1.SetToolTip(this.cmdVerImagen, "Clic para ver imagen del producto seleccionado.");
            this.cmdVerImagen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdVerImagen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdVerImagen.Visible = false;
            this.cmdVerImagen.Click += new System.EventHandler(this.cmdVerImagen_Click);
            this.cmdVerImagen.MouseEnter += new System.EventHandler(this.cmdVerImagen_MouseEnter);
            this.cmdVerImagen.MouseLeave += new System.EventHandler(this.cmdVerImagen_MouseLeave);
            // 
            // cmdVerOemSecundarios
            // 
            appearance133.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance133.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance133.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdVerOemSecundarios.Appearance = appearance133;
            this.cmdVerOemSecundarios.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdVerOemSecundarios.Location = new System.Drawing.Point(27, 19);
            this.cmdVerOemSecundarios.Name = "cmdVerOemSecundarios";
            this.cmdVerOemSecundarios.Size = new System.Drawing.Size(10, 39);
            this.cmdVerOemSecundarios.TabIndex = 15;
            this.cmdVerOemSecundarios.Text = "Oem Secundarios";
            this.toolTip1.SetToolTip(this.cmdVerOemSecundarios, "Clic para ver OEM Secundarios para el producto seleccionado.");
            this.cmdVerOemSecundarios.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdVerOemSecundarios.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdVerOemSecundarios.Visible = false;
            this.cmdVerOemSecundarios.Click += new System.EventHandler(this.cmdVerOemSecundarios_Click);
            this.cmdVerOemSecundarios.MouseEnter += new System.EventHandler(this.cmdVerOemSecundarios_MouseEnter);
            this.cmdVerOemSecundarios.MouseLeave += new System.EventHandler(this.cmdVerOemSecundarios_MouseLeave);
            // 
            // cmdPropiedadesFisicas
            // 
            appearance134.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance134.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdPropiedadesFisicas.Appearance = appearance134;
            this.cmdPropiedadesFisicas.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdPropiedadesFisicas.Location = new System.Drawing.Point(27, 20);
            this.cmdPropiedadesFisicas.Name = "cmdPropiedadesFisicas";
            this.cmdPropiedadesFisicas.Size = new System.Drawing.Size(10, 39);
            this.cmdPropiedadesFisicas.TabIndex = 16;
            this.cmdPropiedadesFisicas.Text = "Propiedades Fisicas";
            this.toolTip1.SetToolTip(this.cmdPropiedadesFisicas, "Clic para ver las Propiedades fisicas del producto seleccionado.");
            this.cmdPropiedadesFisicas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdPropiedadesFisicas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPropiedadesFisicas.Visible = false;
            this.cmdPropiedadesFisicas.Click += new System.EventHandler(this.cmdPropiedadesFisicas_Click);
            this.cmdPropiedadesFisicas.MouseEnter += new System.EventHandler(this.cmdPropiedadesFisicas_MouseEnter);
            this.cmdPropiedadesFisicas.MouseLeave += new System.EventHandler(this.cmdPropiedadesFisicas_MouseLeave);
            // 
            // uTabPrincipal
            // 
            this.uTabPrincipal.AllowTabClosing = false;
            this.uTabPrincipal.Controls.Add(this.ultraTabSharedControlsPage2);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl3);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl4);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl5);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl6);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl7);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl8);
            this.uTabPrincipal.Location = new System.Drawing.Point(0, 25);
            this.uTabPrincipal.Name = "uTabPrincipal";
            this.uTabPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.uTabPrincipal.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            this.uTabPrincipal.Size = new System.Drawing.Size(636, 201);
            this.uTabPrincipal.TabIndex = 12;
            this.uTabPrincipal.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab3.Key = "Normal";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Normal";
            ultraTab4.Key = "Aplicacion";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Por Aplicación";
            ultraTab5.Key = "ReferenciaCruzada";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Referencia Cruzada";
            ultraTab5.Visible = false;
            ultraTab6.Key = "PropiedadesProducto";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Propiedades de Producto";
            ultraTab7.Key = "BusquedaCategorizada";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Busqueda Categorizada";
            ultraTab8.Key = "Lista Precio Especial";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "Lista Precio Especial";
            ultraTab8.Visible = false;
            this.uTabPrincipal.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            this.uTabPrincipal.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTabPrincipal_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(632, 175);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.ultraButton3);
            this.ultraGroupBox1.Controls.Add(this.cConsultaProducto_Inventario1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(637, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(286, 201);
            this.ultraGroupBox1.TabIndex = 17;
            this.ultraGroupBox1.Text = "Inventarios";
            // 
            // ultraButton3
            // 
            this.ultraButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance135.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance135.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton3.Appearance = appearance135;
            this.ultraButton3.ImageList = this.ilImages;
            this.ultraButton3.Location = new System.Drawing.Point(91, 157);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(141, 20);
            this.ultraButton3.TabIndex = 20;
            this.ultraButton3.Text = "Capturar Firma";
            this.ultraButton3.Visible = false;
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // cConsultaProducto_Inventario1
            // 
            this.cConsultaProducto_Inventario1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConsultaProducto_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsultaProducto_Inventario1.Location = new System.Drawing.Point(3, 17);
            this.cConsultaProducto_Inventario1.Name = "cConsultaProducto_Inventario1";
            this.cConsultaProducto_Inventario1.Size = new System.Drawing.Size(280, 181);
            this.cConsultaProducto_Inventario1.TabIndex = 0;
            this.cConsultaProducto_Inventario1.Load += new System.EventHandler(this.cConsultaProducto_Inventario1_Load);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.cmdVerImagen);
            this.ultraGroupBox2.Controls.Add(this.cmdPropiedadesFisicas);
            this.ultraGroupBox2.Controls.Add(this.cmdVerOemSecundarios);
            this.ultraGroupBox2.Location = new System.Drawing.Point(54, 389);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(18, 64);
            this.ultraGroupBox2.TabIndex = 18;
            this.ultraGroupBox2.Visible = false;
            // 
            // cConsultaProducto1
            // 
            this.cConsultaProducto1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsultaProducto1.ClienteExclusivo = 0;
            this.cConsultaProducto1.ClienteExperto = 0;
            this.cConsultaProducto1.CodigoTipoPrecio = 0;
            this.cConsultaProducto1.Consulta_Todo_Precios = false;
            this.cConsultaProducto1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsultaProducto1.Location = new System.Drawing.Point(1, 229);
            this.cConsultaProducto1.Name = "cConsultaProducto1";
            this.cConsultaProducto1.Size = new System.Drawing.Size(923, 340);
            this.cConsultaProducto1.TabIndex = 19;
            this.cConsultaProducto1.TipoPago_ = Galnelin.Core.Tools.TiposPago.debito;
            this.cConsultaProducto1.TipoVista = 1;
            this.cConsultaProducto1.RowChanged += new Galnelin.Bodega.V2.Busqueda.Componentes.cConsultaProducto.RowChangedHandler(this.cConsultaProducto1_RowChanged);
            this.cConsultaProducto1.ProductoSeleccionado += new Galnelin.Bodega.V2.Busqueda.Componentes.cConsultaProducto.ProductoSeleccionadoHandler(this.cConsultaProducto1_ProductoSeleccionado);
            this.cConsultaProducto1.Load += new System.EventHandler(this.cConsultaProducto1_Load);
            // 
            // dsConsultaProducto1
            // 
            this.dsConsultaProducto1.DataSetName = "dsConsultaProducto";
            this.dsConsultaProducto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmConsultaProducto
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(924, 571);
            this.Controls.Add(this.cConsultaProducto1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.uTabPrincipal);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pTop_Left);
            this.Controls.Add(this.ultraGroupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmConsultaProducto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Productos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultaProducto_FormClosing);
            this.Load += new System.EventHandler(this.frmConsultaProducto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultaProducto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPropiedad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducto1)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSubGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupo)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroParte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBusquedaOEM)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCatalogo)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opOperadorLogico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBusquedaPropiedad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePropiedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPropiedad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaPropiedad)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilia)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).EndInit();
            this.pTop_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).EndInit();
            this.uTabPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
