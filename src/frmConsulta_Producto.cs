/*
 * Shows a product hierarchy of families, categories, classes, subclasses, products and their
 * equivalents in a read-only grid, with each level queried from PostgreSQL into a typed dataset.
 * The constructor fills the families. Expanding a row fills the next table down, after clearing
 * every table below the expanded level. Activating a row copies its code into the first text box.
 * The loaders read the grid's active row and reuse the parent codes saved in fields by earlier
 * expansions, so a family must be expanded before its categories and so on down the tree.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinTree;

namespace Galnelin.Bodega
{
	public class frmConsulta_Producto : System.Windows.Forms.Form
	{		
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtvalue1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtvalue2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtvalue3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtvalue4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtvalue5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtvalue6;
		public Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
		private DataSets.productoprueba productoprueba1;
		private string sCodigoProducto="";
		/// <summary>
		/// fam, cat and cla hold the codes of the last expanded family, category and class.
		/// LlenarClase and LlenarSubClase send them as query parameters, so they must be set by the
		/// upper loaders before those run.
		/// </summary>
		private object fam;
		private object cat;
		private object cla;
		private object scl;
		private object prd;

		public frmConsulta_Producto(PgSqlConnection pConnection)
		{
			InitializeComponent();

			psConnection = pConnection;
			// Bands are addressed by index, in the order InitializeComponent adds them; the sixth
			// band, for equivalents, keeps its header row.
			grDetalle.DisplayLayout.Bands[0].HeaderVisible=false;
			grDetalle.DisplayLayout.Bands[1].HeaderVisible=false;
			grDetalle.DisplayLayout.Bands[2].HeaderVisible=false;
			grDetalle.DisplayLayout.Bands[3].HeaderVisible=false;
			grDetalle.DisplayLayout.Bands[4].HeaderVisible=false;
			// psConnection must be assigned before this call, because LoadData queries through it
			// at once.
			LoadData();
			
		}

		/// <summary>
		/// The lower tables are emptied before the families load, so a reload starts from families
		/// only. A failed query is reported in a message box and leaves the grid empty.
		/// </summary>
		private void LoadData()
		{
			productoprueba1.producto.Clear();
			productoprueba1.subclase.Clear();
			productoprueba1.clase.Clear();
			productoprueba1.categoria.Clear();
			productoprueba1.familia.Clear();
			try
			{
				PgSqlDataAdapter oDAFamilia = new PgSqlDataAdapter("select codigofamilia,descripcion from public.familia order by codigofamilia",psConnection);
				oDAFamilia.Fill(productoprueba1,"familia");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		
			
		}

		/// <summary>
		/// Returns the codigo cell for the four upper bands, which carry that hidden column, and
		/// falls back to codigoproducto for the two product bands, which have no codigo column.
		/// </summary>
		private object ValorCodigo(UltraGridRow fila)
		{
			if (fila.Band.Columns.Exists("codigo"))
				return fila.Cells["codigo"].Value;
			return fila.Cells["codigoproducto"].Value;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("familia", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("familiacategoria");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("familiacategoria", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoriaclase");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categoriaclase", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasesubclase");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clasesubclase", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclaseproducto");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("subclaseproducto", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clavecosto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estante");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bodega");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("value1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("b_oemsec");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("productot_producto_producto");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productot_producto_producto", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clavecosto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estante");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bodega");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("value1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclase");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("b_oemsec");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_descuento");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.txtvalue1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtvalue2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtvalue3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtvalue4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtvalue5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtvalue6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.productoprueba1 = new Galnelin.Bodega.DataSets.productoprueba();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.productoprueba1)).BeginInit();
			this.SuspendLayout();
			// 
			// txtvalue1
			// 
			this.txtvalue1.Location = new System.Drawing.Point(160, 6);
			this.txtvalue1.Name = "txtvalue1";
			this.txtvalue1.Size = new System.Drawing.Size(104, 21);
			this.txtvalue1.TabIndex = 1;
			// 
			// txtvalue2
			// 
			this.txtvalue2.Location = new System.Drawing.Point(160, 32);
			this.txtvalue2.Name = "txtvalue2";
			this.txtvalue2.Size = new System.Drawing.Size(104, 21);
			this.txtvalue2.TabIndex = 2;
			// 
			// txtvalue3
			// 
			this.txtvalue3.Location = new System.Drawing.Point(320, 8);
			this.txtvalue3.Name = "txtvalue3";
			this.txtvalue3.Size = new System.Drawing.Size(104, 21);
			this.txtvalue3.TabIndex = 3;
			// 
			// txtvalue4
			// 
			this.txtvalue4.Location = new System.Drawing.Point(320, 32);
			this.txtvalue4.Name = "txtvalue4";
			this.txtvalue4.Size = new System.Drawing.Size(104, 21);
			this.txtvalue4.TabIndex = 4;
			// 
			// txtvalue5
			// 
			this.txtvalue5.Location = new System.Drawing.Point(536, 8);
			this.txtvalue5.Name = "txtvalue5";
			this.txtvalue5.Size = new System.Drawing.Size(104, 21);
			this.txtvalue5.TabIndex = 5;
			// 
			// txtvalue6
			// 
			this.txtvalue6.Location = new System.Drawing.Point(536, 32);
			this.txtvalue6.Name = "txtvalue6";
			this.txtvalue6.Size = new System.Drawing.Size(104, 21);
			this.txtvalue6.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 18);
			this.label1.TabIndex = 7;
			this.label1.Text = "Codigo Producto Seleccionado";
			// 
			// grDetalle
			// 
			this.grDetalle.DataSource = this.productoprueba1.familia;
			ultraGridColumn3.Header.Caption = "";
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Width = 103;
			ultraGridColumn4.Case = Infragistics.Win.UltraWinGrid.Case.UpperCase;
			ultraGridColumn4.Header.Caption = "";
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(268, 0);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6});
			ultraGridBand1.UseRowLayout = true;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
			ultraGridColumn7.Width = 8;
			ultraGridColumn8.Header.Caption = "";
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(33, 0);
			ultraGridColumn9.Case = Infragistics.Win.UltraWinGrid.Case.UpperCase;
			ultraGridColumn9.Header.Caption = "";
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(279, 0);
			ultraGridColumn10.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9,
															 ultraGridColumn10,
															 ultraGridColumn11});
			ultraGridBand2.UseRowLayout = true;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.Width = 8;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.Caption = "";
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
			ultraGridColumn15.Case = Infragistics.Win.UltraWinGrid.Case.UpperCase;
			ultraGridColumn15.Header.Caption = "";
			ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(284, 0);
			ultraGridColumn16.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
															 ultraGridColumn12,
															 ultraGridColumn13,
															 ultraGridColumn14,
															 ultraGridColumn15,
															 ultraGridColumn16,
															 ultraGridColumn17});
			ultraGridBand3.UseRowLayout = true;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.Width = 8;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.Caption = "";
			ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
			ultraGridColumn22.Case = Infragistics.Win.UltraWinGrid.Case.UpperCase;
			ultraGridColumn22.Header.Caption = "";
			ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(300, 0);
			ultraGridColumn23.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
															 ultraGridColumn18,
															 ultraGridColumn19,
															 ultraGridColumn20,
															 ultraGridColumn21,
															 ultraGridColumn22,
															 ultraGridColumn23,
															 ultraGridColumn24});
			ultraGridBand4.UseRowLayout = true;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn25.Width = 8;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn29.Header.Caption = "Codigo Producto";
			ultraGridColumn29.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn30.Case = Infragistics.Win.UltraWinGrid.Case.UpperCase;
			ultraGridColumn30.Header.Caption = "Descripcion";
			ultraGridColumn30.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(239, 0);
			ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn31.Header.Caption = "Oem";
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn32.Header.Caption = "Precio";
			ultraGridColumn32.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn33.Header.Caption = "Clave Costo";
			ultraGridColumn33.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn34.Header.Caption = "Costo";
			ultraGridColumn34.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn35.Header.Caption = "Cantidad";
			ultraGridColumn35.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn36.Header.Caption = "Estante";
			ultraGridColumn36.RowLayoutColumnInfo.OriginX = 22;
			ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn37.RowLayoutColumnInfo.OriginX = 24;
			ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn38.RowLayoutColumnInfo.OriginX = 26;
			ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn39.RowLayoutColumnInfo.OriginX = 28;
			ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn40.Hidden = true;
			ultraGridColumn40.RowLayoutColumnInfo.OriginX = 30;
			ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn41.RowLayoutColumnInfo.OriginX = 32;
			ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn42.RowLayoutColumnInfo.OriginX = 34;
			ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand5.Columns.AddRange(new object[] {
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
															 ultraGridColumn42,
															 ultraGridColumn43});
			ultraGridBand5.UseRowLayout = true;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn44.Width = 8;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Header.Caption = "Codigo Producto";
			ultraGridColumn49.Case = Infragistics.Win.UltraWinGrid.Case.UpperCase;
			ultraGridColumn49.Header.Caption = "Descripcion";
			ultraGridColumn50.Header.Caption = "Oem";
			ultraGridColumn51.Header.Caption = "Precio";
			ultraGridColumn52.Header.Caption = "Clave Costo";
			ultraGridColumn53.Header.Caption = "Costo";
			ultraGridColumn54.Header.Caption = "Cantidad";
			ultraGridColumn55.Header.Caption = "Estante";
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn61.Hidden = true;
			ultraGridBand6.Columns.AddRange(new object[] {
															 ultraGridColumn44,
															 ultraGridColumn45,
															 ultraGridColumn46,
															 ultraGridColumn47,
															 ultraGridColumn48,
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
															 ultraGridColumn60,
															 ultraGridColumn61});
			ultraGridBand6.UseRowLayout = true;
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(91)), ((System.Byte)(136)), ((System.Byte)(253)));
			appearance1.BackColor2 = System.Drawing.Color.Blue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.ForeColor = System.Drawing.Color.White;
			this.grDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance1;
			this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grDetalle.Location = new System.Drawing.Point(0, 0);
			this.grDetalle.Name = "grDetalle";
			this.grDetalle.Size = new System.Drawing.Size(768, 486);
			this.grDetalle.TabIndex = 8;
			this.grDetalle.AfterRowActivate += new System.EventHandler(this.grdetalle_AfterRowActivate);
			this.grDetalle.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grDetalle_BeforeRowExpanded);
			// 
			// productoprueba1
			// 
			this.productoprueba1.DataSetName = "productoprueba";
			this.productoprueba1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// frmConsulta_Producto
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(768, 486);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grDetalle,
																		  this.txtvalue1,
																		  this.label1,
																		  this.txtvalue6,
																		  this.txtvalue5,
																		  this.txtvalue4,
																		  this.txtvalue3,
																		  this.txtvalue2});
			this.Name = "frmConsulta_Producto";
			this.Text = "frmConsulta_Producto";
			this.Load += new System.EventHandler(this.frmConsulta_Producto_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtvalue1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvalue6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.productoprueba1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmConsulta_Producto_Load(object sender, System.EventArgs e)
		{
		
		}

		private void grdetalle_AfterRowActivate(object sender, System.EventArgs e)
		{
			try{
				// Group-by rows and a null active row carry no code, so the text box is blanked
				// for them.
				if (!(grDetalle.ActiveRow is Infragistics.Win.UltraWinGrid.UltraGridGroupByRow)&&grDetalle.ActiveRow!=null)
				{
					// The cast throws on a value that is not a string, such as DBNull. The empty
					// catch then skips the assignment below, and the text box keeps its previous
					// code.
					sCodigoProducto=(string)ValorCodigo(grDetalle.ActiveRow);
				}
				else
				{
					sCodigoProducto="";
				}
				txtvalue1.Text=sCodigoProducto;
			}
			catch (Exception)
			{
			}

		}

		private void LlenarFamilia()
		{
			PgSqlDataAdapter oDAFamilia = new PgSqlDataAdapter("select codigofamilia,descripcion from public.familia order by codigofamilia",psConnection);
			oDAFamilia.Fill(productoprueba1,"familia");
		}
		private void LlenarCategoria()
		{
			// Clears every table below familia, including equivalents, so the grid only ever holds
			// the categories of the one family being expanded.
			fam=grDetalle.DisplayLayout.ActiveRow.Cells["codigofamilia"].Value;
			productoprueba1.t_producto_producto.Clear();
			productoprueba1.producto.Clear();
			productoprueba1.subclase.Clear();
			productoprueba1.clase.Clear();
			productoprueba1.categoria.Clear();
			// Codes are bound as named parameters, taking the ToString text of the cell value, and
			// are not concatenated into the SQL.
			PgSqlDataAdapter oDACategoria = new PgSqlDataAdapter("select codigofamilia,codigocategoria,descripcion from public.categoria where codigofamilia = :familia order by codigocategoria",psConnection);
			oDACategoria.SelectCommand.Parameters.Add("familia",PgSqlType.VarChar).Value=fam.ToString();
			oDACategoria.Fill(productoprueba1,"categoria");
		}
		private void LlenarClase()
		{
			// Only the category code comes from the active row; the family code is the one
			// LlenarCategoria saved.
			cat=grDetalle.DisplayLayout.ActiveRow.Cells["codigocategoria"].Value;
			productoprueba1.t_producto_producto.Clear();
			productoprueba1.producto.Clear();
			productoprueba1.subclase.Clear();
			productoprueba1.clase.Clear();
			PgSqlDataAdapter oDACategoria = new PgSqlDataAdapter("select codigofamilia,codigocategoria,codigoclase,descripcion from public.clase where codigofamilia = :familia and codigocategoria = :categoria order by codigoclase",psConnection);
			oDACategoria.SelectCommand.Parameters.Add("familia",PgSqlType.VarChar).Value=fam.ToString();
			oDACategoria.SelectCommand.Parameters.Add("categoria",PgSqlType.VarChar).Value=cat.ToString();
			oDACategoria.Fill(productoprueba1,"clase");
		}
		private void LlenarSubClase()
		{
			// Tables from subclase downward are cleared; the class and category tables above stay
			// filled.
			cla=grDetalle.DisplayLayout.ActiveRow.Cells["codigoclase"].Value;
			productoprueba1.t_producto_producto.Clear();
			productoprueba1.producto.Clear();
			productoprueba1.subclase.Clear();
			PgSqlDataAdapter oDACategoria = new PgSqlDataAdapter("select codigofamilia,codigocategoria,codigoclase,codigosubclase,descripcion from public.subclase where codigofamilia = :familia and codigocategoria = :categoria and codigoclase = :clase order by codigosubclase",psConnection);
			oDACategoria.SelectCommand.Parameters.Add("familia",PgSqlType.VarChar).Value=fam.ToString();
			oDACategoria.SelectCommand.Parameters.Add("categoria",PgSqlType.VarChar).Value=cat.ToString();
			oDACategoria.SelectCommand.Parameters.Add("clase",PgSqlType.VarChar).Value=cla.ToString();
			oDACategoria.Fill(productoprueba1,"subclase");
		}
		private void LlenarProducto()
		{
			// The subclass's full codigo value, not its codigosubclase, is passed as :codigo. The
			// first three flags select a search by code alone, with empty description and oem.
			scl=grDetalle.DisplayLayout.ActiveRow.Cells["codigo"].Value;
			productoprueba1.t_producto_producto.Clear();
			productoprueba1.producto.Clear();
			PgSqlDataAdapter oDAProducto = new PgSqlDataAdapter("SELECT * FROM funciones.consulta_producto_sp_producto_facil(:bcodigo, :bdescripcion, :boem, :sucursal, :codigo, :descripcion, :oem, :cambio, 1 , :codigotipoprecio,:moneda);",psConnection);
			oDAProducto.SelectCommand.Parameters.Add("bcodigo",PgSqlType.Boolean).Value=true;
			oDAProducto.SelectCommand.Parameters.Add("bdescripcion",PgSqlType.Boolean).Value=false;
			oDAProducto.SelectCommand.Parameters.Add("boem",PgSqlType.Boolean).Value=false;
			// Branch, exchange, price type and currency arguments are fixed values here and are
			// not read from the form.
			oDAProducto.SelectCommand.Parameters.Add("sucursal",PgSqlType.Char).Value="04";
			oDAProducto.SelectCommand.Parameters.Add("codigo",PgSqlType.Char).Value=scl;
			oDAProducto.SelectCommand.Parameters.Add("descripcion",PgSqlType.VarChar).Value="";
			oDAProducto.SelectCommand.Parameters.Add("oem",PgSqlType.VarChar).Value="";
			oDAProducto.SelectCommand.Parameters.Add("cambio",PgSqlType.Numeric).Value=1;
			oDAProducto.SelectCommand.Parameters.Add("codigotipoprecio",PgSqlType.Int).Value=0;
			oDAProducto.SelectCommand.Parameters.Add("moneda",PgSqlType.Int).Value=2;
			oDAProducto.Fill(productoprueba1,"producto");

		}
		private void LlenarEquivalentes()
		{
			// Equivalents are cleared before prd is read, so a failing query leaves that band
			// empty rather than showing another product's rows.
			productoprueba1.t_producto_producto.Clear();
			prd=grDetalle.DisplayLayout.ActiveRow.Cells["codigoproducto"].Value;
			PgSqlDataAdapter oDAEquivalente = new PgSqlDataAdapter("SELECT * FROM funciones.consulta_producto_sp_producto_equivalente(:codigoproducto, :sucursal, :cambio, :tipo);",psConnection);
			oDAEquivalente.SelectCommand.Parameters.Add("codigoproducto",PgSqlType.Char).Value=prd;
			oDAEquivalente.SelectCommand.Parameters.Add("sucursal",PgSqlType.Char).Value="04";
			// Currency record 1 is loaded on every expansion, and its CodigoMoneda is sent as the
			// cambio argument.
			Core.Moneda oMCambio=new Galnelin.Core.Moneda(psConnection);
			oMCambio.RecuperarRegistro(1);
			oDAEquivalente.SelectCommand.Parameters.Add("cambio",PgSqlType.Numeric).Value=oMCambio.CodigoMoneda;
			oDAEquivalente.SelectCommand.Parameters.Add("tipo",PgSqlType.Int).Value=1;
			oDAEquivalente.Fill(productoprueba1,"t_producto_producto");
		}
		/// <summary>
		/// The level is chosen from the trimmed length of the expanded row's codigo, or codigoproducto
		/// on product rows. A length of 2 is
		/// a family, 5 a category, 7 a class, 9 a subclass, and 13 to 15 a product. Any other
		/// length expands without loading anything. The expanded row is made the active row first,
		/// because the loaders read the active row.
		/// </summary>
		private void grDetalle_BeforeRowExpanded(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			try
			{
				grDetalle.ActiveRow=e.Row;
				// Trim drops padding from fixed-width codes before measuring. For example, a
				// family code "01" padded to "01   " trims back to "01". Its length of 2 selects
				// LlenarCategoria.
				switch (ValorCodigo(e.Row).ToString().Trim().Length)
				{
					case 2:
						LlenarCategoria();
						break;
					case 5:
						LlenarClase();
						break;
					case 7:
						LlenarSubClase();
						break;
					case 9:
						LlenarProducto();
						break;
					case 13:
					case 14:
					case 15:
						LlenarEquivalentes();
						break;
					// Unlisted lengths load nothing, and the row still expands with whatever child
					// rows are already in the dataset.
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// The error is shown with its source and stack trace. e.Cancel is never set, so
				// the row expands even when the load failed.
				MessageBox.Show(ex.Message+ex.Source+ex.StackTrace);		
			}
		}
	}
}
