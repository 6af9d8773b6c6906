/*
 * Shows one product's inventory per branch in a grid bound to the "inventario" table of a typed
 * dataset, which is filled from a PostgreSQL function. A caller sets Connection and then calls one
 * of the LoadProducto overloads. Each overload clears and refills the table, then colors rows:
 * inventory cells turn orange when "proet" is true, and the branch overload also paints the
 * caller's branch yellow and can hide listed branches. Double-clicking an in-transit inventory row
 * asks the database for pending transfers and shows them in the grid's tooltip. Grid key presses
 * are passed on through an event, and a hidden option set can filter rows by "tipo".
 */
using System.Data;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Busqueda.DataSets;
using Galnelin.Core;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{	
	public class cConsultaProducto_Inventario : System.Windows.Forms.UserControl
	{
		private Galnelin.Bodega.V2.Busqueda.DataSets.dsConsultaProducto dsConsultaProducto1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private UltraToolTipManager ultraToolTipManager1;

		private System.ComponentModel.IContainer components;
        /// <summary>
        /// List of trimmed branch names rebuilt by sucursales() on each three-argument load; it is
        /// null until the first such load.
        /// </summary>
        private ArrayList sucursalesRetornadas;

		/// <summary>
		/// Product code from the last LoadProducto call, reused by the double-click handler to
		/// query transfers for that product.
		/// </summary>
		private string spCodigoProducto="";
		public cConsultaProducto_Inventario()
		{			
			InitializeComponent();
		}

		/// <summary>
		/// Closes the connection that was handed in through Connection, so any other user of that
		/// same object finds it closed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
                if (pscConnection != null)
                    pscConnection.Close();
                if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inventario", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estante");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("value1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("proet");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Productos Transferidos En Transito para SPS", Infragistics.Win.DefaultableBoolean.Default);
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsConsultaProducto1 = new Galnelin.Bodega.V2.Busqueda.DataSets.dsConsultaProducto();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).BeginInit();
            this.SuspendLayout();
            // 
            // osOption
            // 
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osOption.CheckedIndex = 0;
            this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Todos";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Inventario";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Pedidos";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "Ordenes Trabajo";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.osOption.ItemSpacingHorizontal = 10;
            this.osOption.Location = new System.Drawing.Point(0, 0);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(239, 16);
            this.osOption.TabIndex = 1;
            this.osOption.Text = "Todos";
            this.osOption.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.osOption.Visible = false;
            this.osOption.ValueChanged += new System.EventHandler(this.osOption_ValueChanged);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "inventario";
            this.grdDetalle.DataSource = this.dsConsultaProducto1;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn1.Header.Caption = "Suc";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance1;
            ultraGridColumn2.Format = "#,##0";
            ultraGridColumn2.Header.Caption = "Inv";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Ubicación";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Sucursal";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand1.SummaryFooterCaption = "Total Inventario";
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle.DisplayLayout.Override.NullText = "";
            this.grdDetalle.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            appearance2.TextHAlignAsString = "Center";
            this.grdDetalle.DisplayLayout.Override.SummaryFooterAppearance = appearance2;
            this.grdDetalle.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 16);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(239, 112);
            this.grdDetalle.TabIndex = 2;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTitle = "Productos Transferidos En Transito para SPS";
            this.ultraToolTipManager1.SetUltraToolTip(this.grdDetalle, ultraToolTipInfo1);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grdDetalle_DoubleClickCell);
            // 
            // dsConsultaProducto1
            // 
            this.dsConsultaProducto1.DataSetName = "dsConsultaProducto";
            this.dsConsultaProducto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // cConsultaProducto_Inventario
            // 
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.osOption);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cConsultaProducto_Inventario";
            this.Size = new System.Drawing.Size(239, 128);
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Product-only load: stores the code, blanks the shared tooltip and calls the function
		/// with the code alone. An empty code just empties the table. The connection is not opened
		/// here; the data adapter opens and closes a closed connection around Fill on its own.
		/// </summary>
		public void LoadProducto(string sCodigoProducto)
		{
			spCodigoProducto = sCodigoProducto;

		    // Resets the tooltip a previous double-click may have filled, so transit text from an
		    // earlier product does not linger.
		    UltraToolTipInfo ultraToolTipInfo1 = ultraToolTipManager1.GetUltraToolTip(grdDetalle);
		    ultraToolTipInfo1.ToolTipTitle = "Inventarios en Transito";
		    ultraToolTipInfo1.ToolTipText = "";
		    this.ultraToolTipManager1.HideToolTip();

			if(sCodigoProducto!="")
			{
				PgSqlDataAdapter da = new PgSqlDataAdapter(@"SELECT * FROM funciones.v3_consulta_producto_sp_inventario_nueva(:codigoproducto);" ,pscConnection);

				da.SelectCommand.Parameters.Add("codigoproducto",PgSqlType.Char).Value = sCodigoProducto;

				// Clearing first keeps rows of the previous product from mixing with the new
				// result.
				this.dsConsultaProducto1.inventario.Clear();

				da.Fill(this.dsConsultaProducto1,"inventario");
				foreach(UltraGridRow row in grdDetalle.Rows)
				{
					// The DBNull test must come first, because casting DBNull to bool throws.
					if(row.Cells["proet"].Value!= System.DBNull.Value && (bool)row.Cells["proet"].Value)
					{
						row.Cells["inventario"].Appearance.BackColor= Color.Orange;
					}
				}
			}
			else
			{
				this.dsConsultaProducto1.inventario.Clear();
			}
		}


        /// <summary>
        /// Reads every branch name from localidades, trims it, and stores the list in
        /// sucursalesRetornadas, opening the connection if it is not already open.
        /// </summary>
        private void sucursales()
        {
            ArrayList arrayResultado = new ArrayList();
            string strSQL = @"SELECT lo.sucursal 
                             FROM public.localidades lo";
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            try
            {
                using (PgSqlCommand cmd = new PgSqlCommand(strSQL, pscConnection))
                using (PgSqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                        arrayResultado.Add(dr.GetString(0).Trim());
            }
            catch (System.Exception E)
            {
                // A failing query shows only the message and leaves the list empty.
                MessageBox.Show(E.Message);
                arrayResultado.Clear();
            }
            this.sucursalesRetornadas = arrayResultado;
        }

		/// <summary>
		/// Branch-aware load. The connection is opened here and left open, which ObtenerTexto's
		/// ExecuteScalar needs when a row is later double-clicked.
		/// </summary>
		public void LoadProducto(string sCodigoProducto, String pSucursal, bool facturable)
		{
		    if (pscConnection.State != ConnectionState.Open)
		        pscConnection.Open();

			spCodigoProducto = sCodigoProducto;
            this.sucursales();
            UltraToolTipInfo ultraToolTipInfo1 = ultraToolTipManager1.GetUltraToolTip(grdDetalle);
		    ultraToolTipInfo1.ToolTipTitle = "Inventario en Transito";
		    ultraToolTipInfo1.ToolTipText = "";
		    this.ultraToolTipManager1.HideToolTip();

			if(sCodigoProducto != "")
			{
				// This call passes the branch as a second argument; the branch is trimmed before
				// it is sent.
				PgSqlDataAdapter da = new PgSqlDataAdapter(@"SELECT * FROM funciones.v3_consulta_producto_sp_inventario_nueva(:codigoproducto, :p_sucursal);",pscConnection);

				da.SelectCommand.Parameters.Add("codigoproducto",PgSqlType.Char).Value = sCodigoProducto;
				da.SelectCommand.Parameters.Add("p_sucursal",PgSqlType.VarChar).Value = pSucursal.Trim();
				this.dsConsultaProducto1.inventario.Clear();

				da.Fill(this.dsConsultaProducto1,"inventario");
                foreach (UltraGridRow row in grdDetalle.Rows)
                {
                    // Both the cell value and pSucursal are trimmed, so a branch passed with
                    // padding is still highlighted yellow, matching the trimmed value the query
                    // receives.
                    if (row.Cells["sucursal"].Value.ToString().Trim() == pSucursal.Trim())
                    {
                        row.Appearance.BackColor = Color.Yellow;
                    }
                    if (row.Cells["proet"].Value != System.DBNull.Value && (bool)row.Cells["proet"].Value)
                    {
                        row.Cells["inventario"].Appearance.BackColor = Color.Orange;
                    }
                    // When not facturable, a row is hidden if its trimmed branch equals any name
                    // in the list. The row stays in the dataset and is only hidden in the grid.
                    if (!facturable)
                    {
                        foreach (object sucur in sucursalesRetornadas)
                        {
                            // The cast holds because sucursales() adds only strings. The
                            // comparison is exact and case-sensitive, so "Sps" would not match
                            // "SPS".
                            if (row.Cells["sucursal"].Value.ToString().Trim() == (string)sucur)
                            {
                                row.Hidden = true;
                            }
                        }
                    }
                }
			}
			else
			{
				this.dsConsultaProducto1.inventario.Clear();
			}
		}
		
		
		
		/// <summary>
		/// Adds a sum of the "inventario" column to the band footer, shown with the plain format
		/// "{0}".
		/// </summary>
		private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Summaries.Add("inventario",SummaryType.Sum,e.Layout.Bands[0].Columns["inventario"],SummaryPosition.UseSummaryPositionColumn);
			e.Layout.Bands[0].Summaries["inventario"].DisplayFormat ="{0}";
		}

		private void osOption_ValueChanged(object sender, System.EventArgs e)
		{
		    UltraGridBase grid = grdDetalle;
		    UltraGridLayout displayLayout1 = grid.DisplayLayout;
		    UltraGridBand band1 = displayLayout1.Bands[0];
		    ColumnFiltersCollection columnFilters = band1.ColumnFilters;
		    columnFilters.ClearAllFilters();
		    // The value is an int because every item's DataValue is set to an integer from 1 to 4.
		    switch ((int)osOption.Value)
		    {
		        case 2:
		            UltraGridBase grid1 = grdDetalle;
		            UltraGridLayout displayLayout2 = grid1.DisplayLayout;
		            UltraGridBand band2 = displayLayout2.Bands[0];
		            ColumnFiltersCollection columnFilters1 = band2.ColumnFilters;
		            ColumnFilter cf1 = columnFilters1["tipo"];
		            FilterConditionsCollection filterConditions1 = cf1.FilterConditions;
		            filterConditions1.Add(FilterComparisionOperator.Equals, "i");
		            break;
            case 3:
		            UltraGridBase grid2 = grdDetalle;
		            UltraGridLayout displayLayout3 = grid2.DisplayLayout;
		            UltraGridBand band3 = displayLayout3.Bands[0];
		            ColumnFiltersCollection columnFilters3 = band3.ColumnFilters;
		            ColumnFilter cf3 = columnFilters3["tipo"];
		            FilterConditionsCollection filterConditions3 = cf3.FilterConditions;
		            filterConditions3.Add(FilterComparisionOperator.Equals, "p");
		            break;
            case 4:
		            UltraGridBase grid3 = grdDetalle;
		            UltraGridLayout displayLayout4 = grid3.DisplayLayout;
		            UltraGridBand band4 = displayLayout4.Bands[0];
		            ColumnFiltersCollection columnFilters4 = band4.ColumnFilters;
		            ColumnFilter cf4 = columnFilters4["tipo"];
		            FilterConditionsCollection filterConditions4 = cf4.FilterConditions;
		            filterConditions4.Add(FilterComparisionOperator.Equals, "o");
		            break;
            case 1:
		            break;
		    }
		}
		
		/// <summary>
		/// Must be set through Connection before any load, which uses it without a null check.
		/// </summary>
		private PgSqlConnection pscConnection;
		public PgSqlConnection Connection
		{
			set
			{
				pscConnection = value;
			}
		}

		/// <summary>
		/// Swaps in another dataset and rebinds the grid. DataMember stays "inventario", so the new
		/// dataset must have a table with that name.
		/// </summary>
		public dsConsultaProducto DsConsultaProducto
		{
			set
			{
				dsConsultaProducto1 = value;
                grdDetalle.DataSource = dsConsultaProducto1;
			}
		}

		/// <summary>
		/// Raised for each key pressed in the grid, with the grid as sender.
		/// </summary>
		public event KeyEventHandler TeclaPresionadaDesdeControl;

		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(this.TeclaPresionadaDesdeControl!=null)
				this.TeclaPresionadaDesdeControl(sender, e);
		}

		private void grdDetalle_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
            // Only inventory rows ("i") flagged as in transit react; a DBNull "proet" counts as
            // not in transit.
            if (e.Cell.Row.Cells["tipo"].Value.ToString().Trim().ToLower() == "i" && e.Cell.Row.Cells["proet"].Value != System.DBNull.Value && (bool)e.Cell.Row.Cells["proet"].Value)
            {
              // Looks up pending transfers for the clicked row's branch and the product of the
              // last load.
              string sTextoTootTip = ObtenerTexto(e.Cell.Row.Cells["sucursal"].Value.ToString(),
                        this.spCodigoProducto);
                // The branch record is loaded only to put its Nombre_Corto in the tooltip title.
                Sucursal oSucursal = new Sucursal(pscConnection);
			    oSucursal.RecuperarRegistro(e.Cell.Row.Cells["sucursal"].Value.ToString());

                // An empty result hides the tooltip and resets its title instead of showing an
                // empty balloon.
                if (sTextoTootTip != "")
				{
					UltraToolTipInfo oToolTipInfo =  new UltraToolTipInfo(sTextoTootTip
						,Infragistics.Win.ToolTipImage.Info
						,"Producto en Transito a Sucursal "+ oSucursal.Nombre_Corto + "",Infragistics.Win.DefaultableBoolean.Default);

                    // Replaces the grid's tooltip object. Later loads read this same object back
                    // through GetUltraToolTip and blank it.
                    this.ultraToolTipManager1.SetUltraToolTip(this.grdDetalle, oToolTipInfo);
                    this.ultraToolTipManager1.ShowToolTip(this.grdDetalle);
				}
				else
				{
				    UltraToolTipInfo ultraToolTipInfo1 = ultraToolTipManager1.GetUltraToolTip(grdDetalle);
				    ultraToolTipInfo1.ToolTipTitle = "Producto en Transito a Sucursal " + oSucursal.Nombre_Corto;
				    ultraToolTipInfo1.ToolTipText = "";
				    this.ultraToolTipManager1.HideToolTip();
				}
			}
		}

		/// <summary>
		/// Runs the transfer function and returns the first column of the first row as text.
		/// ExecuteScalar needs an open connection, and only the three-argument load opens it in
		/// this control.
		/// </summary>
		private string ObtenerTexto(string pSucursal, string pCodigoProducto)
		{
			PgSqlCommand dbcmd = new PgSqlCommand(@"select * from  funciones.sp_devuelve_transferencias_sin_recibo_producto_sucursal ( :codigoproducto, :sucursal ) ",pscConnection);
			
			dbcmd.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = pCodigoProducto;
			dbcmd.Parameters.Add("sucursal",PgSqlType.VarChar).Value = pSucursal;

			object oCampo = dbcmd.ExecuteScalar();
			return oCampo.ToString();
		}

	}
}
