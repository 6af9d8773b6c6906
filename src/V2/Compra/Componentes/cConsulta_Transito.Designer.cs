namespace Galnelin.Bodega.V2.Compra.Componentes
{
    partial class cConsulta_Transito
    {

        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se han de desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transito", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transito", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn es_reemplazo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_reemplazo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn detalleid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
			this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			appearance1.FontData.BoldAsString = "True";
			appearance1.TextHAlignAsString = "Center";
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(342, 20);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Inventario en Transito";
			// 
			// osOption
			// 
			this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.osOption.CheckedIndex = 0;
			this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
			this.osOption.ItemOrigin = new System.Drawing.Point(0, 5);
			valueListItem1.DataValue = 1;
			valueListItem1.DisplayText = "Todos";
			valueListItem2.DataValue = 2;
			valueListItem2.DisplayText = "Confirmados";
			valueListItem3.DataValue = 3;
			valueListItem3.DisplayText = "Sin Confirmar";
			this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
			this.osOption.ItemSpacingHorizontal = 5;
			this.osOption.Location = new System.Drawing.Point(0, 0);
			this.osOption.Name = "osOption";
			this.osOption.Size = new System.Drawing.Size(342, 24);
			this.osOption.TabIndex = 2;
			this.osOption.Text = "Todos";
			this.osOption.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.osOption.ValueChanged += new System.EventHandler(this.osOption_ValueChanged);
			// 
			// grDetalle
			// 
			this.grDetalle.DataMember = "transito";
			this.grDetalle.DataSource = this.dsConsultaCompra1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.grDetalle.DisplayLayout.Appearance = appearance2;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.Caption = "Pedido";
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Width = 51;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Caption = "Proveedor";
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.Width = 34;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance4.TextHAlignAsString = "Right";
			ultraGridColumn3.CellAppearance = appearance4;
			ultraGridColumn3.Header.Caption = "Cantidad";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 35;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "Estado";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Width = 28;
			ultraGridColumn5.Header.VisiblePosition = 2;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance5.TextHAlignAsString = "Right";
			ultraGridColumn6.CellAppearance = appearance5;
			ultraGridColumn6.Format = "#,##0.0000";
			ultraGridColumn6.Header.Caption = "Precio";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 56;
			ultraGridColumn7.Header.VisiblePosition = 10;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "Marca";
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.Width = 81;
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridColumn9.Width = 41;
			ultraGridColumn10.Header.VisiblePosition = 8;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 9;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 11;
			ultraGridColumn13.Hidden = true;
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
            ultraGridColumn12,
            ultraGridColumn13});
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grDetalle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grDetalle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.grDetalle.DisplayLayout.GroupByBox.Appearance = appearance8;
			appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grDetalle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
			this.grDetalle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance12.BackColor2 = System.Drawing.SystemColors.Control;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grDetalle.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
			this.grDetalle.DisplayLayout.MaxColScrollRegions = 1;
			this.grDetalle.DisplayLayout.MaxRowScrollRegions = 1;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance13;
			appearance14.BackColor = System.Drawing.SystemColors.Highlight;
			appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance14;
			this.grDetalle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.grDetalle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			this.grDetalle.DisplayLayout.Override.CardAreaAppearance = appearance15;
			appearance16.BorderColor = System.Drawing.Color.Silver;
			appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grDetalle.DisplayLayout.Override.CellAppearance = appearance16;
			this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.grDetalle.DisplayLayout.Override.CellPadding = 0;
			appearance17.BackColor = System.Drawing.SystemColors.Control;
			appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance17.BorderColor = System.Drawing.SystemColors.Window;
			this.grDetalle.DisplayLayout.Override.GroupByRowAppearance = appearance17;
			appearance18.TextHAlignAsString = "Left";
			this.grDetalle.DisplayLayout.Override.HeaderAppearance = appearance18;
			this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grDetalle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			appearance19.BorderColor = System.Drawing.Color.Silver;
			this.grDetalle.DisplayLayout.Override.RowAppearance = appearance19;
			this.grDetalle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grDetalle.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
			this.grDetalle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grDetalle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grDetalle.Location = new System.Drawing.Point(0, 24);
			this.grDetalle.Name = "grDetalle";
			this.grDetalle.Size = new System.Drawing.Size(342, 186);
			this.grDetalle.TabIndex = 0;
			this.grDetalle.Text = "grDetalle2";
			this.grDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grDetalle_InitializeLayout);
			this.grDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_CellChange);
			this.grDetalle.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grDetalle_DoubleClickCell);
			this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
			// 
			// dsConsultaCompra1
			// 
			this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
			this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grdData
			// 
			this.grdData.DataMember = "transito";
			this.grdData.DataSource = this.dsConsultaCompra1;
			// 
			// grdData.DisplayLayout
			// 
			this.grdData.DisplayLayout.AddNewBox.Prompt = "Add ...";
			appearance21.BackColor = System.Drawing.Color.White;
			appearance21.BackColor2 = System.Drawing.SystemColors.Control;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdData.DisplayLayout.Appearance = appearance21;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn14.Header.Caption = "Pedido";
			ultraGridColumn14.Header.VisiblePosition = 0;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.Header.Caption = "Proveedor";
			ultraGridColumn15.Header.VisiblePosition = 1;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn16.Header.Caption = "Cant";
			ultraGridColumn16.Header.VisiblePosition = 2;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn17.Header.Caption = "Estado";
			ultraGridColumn17.Header.VisiblePosition = 3;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 0);
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Header.VisiblePosition = 4;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance3.TextHAlignAsString = "Right";
			ultraGridColumn19.CellAppearance = appearance3;
			ultraGridColumn19.Format = "#,##0.0000";
			ultraGridColumn19.Header.Caption = "Precio";
			ultraGridColumn19.Header.VisiblePosition = 6;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Header.VisiblePosition = 7;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn21.Header.Caption = "Marca";
			ultraGridColumn21.Header.VisiblePosition = 8;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn30.Header.VisiblePosition = 5;
			ultraGridColumn30.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
			ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn31.Header.VisiblePosition = 9;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			es_reemplazo.Header.VisiblePosition = 10;
			es_reemplazo.Hidden = true;
			es_reemplazo.RowLayoutColumnInfo.OriginX = 18;
			es_reemplazo.RowLayoutColumnInfo.OriginY = 0;
			es_reemplazo.RowLayoutColumnInfo.SpanX = 2;
			es_reemplazo.RowLayoutColumnInfo.SpanY = 2;
			detalleid.Header.VisiblePosition = 11;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn30,
            ultraGridColumn31,
            es_reemplazo,
            detalleid});
			ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridBand2.SummaryFooterCaption = "Totales";
			this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdData.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.grdData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			this.grdData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdData.DisplayLayout.Override.NullText = "";
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdData.DisplayLayout.Override.SummaryFooterAppearance = appearance7;
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdData.DisplayLayout.Override.SummaryValueAppearance = appearance6;
			this.grdData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdData.Location = new System.Drawing.Point(0, 24);
			this.grdData.Name = "grdData";
			this.grdData.Size = new System.Drawing.Size(240, 72);
			this.grdData.TabIndex = 3;
			this.grdData.Visible = false;
			this.grdData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdData_InitializeLayout);
			this.grdData.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdData_CellChange);
			this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
			// 
			// cConsulta_Transito
			// 
			this.Controls.Add(this.grDetalle);
			this.Controls.Add(this.grdData);
			this.Controls.Add(this.osOption);
			this.Controls.Add(this.ultraLabel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cConsulta_Transito";
			this.Size = new System.Drawing.Size(342, 210);
			((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
        private DataSets.dsConsultaCompra dsConsultaCompra1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;

        public Core.Users_Login.UsersLogin user;
    }
}
