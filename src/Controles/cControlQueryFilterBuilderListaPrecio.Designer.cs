namespace Galnelin.Bodega.Controles
{
    partial class cControlQueryFilterBuilderListaPrecio
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private dsDataFiltros dsDataFiltros1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        public Infragistics.Win.Misc.UltraButton cmdLimpiarFiltros;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProductoMayoreable;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProductoConInventario;
        public Infragistics.Win.Misc.UltraButton cmdAgregar2;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbListadoConsultaPredefinidas;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLempiras;
        public Infragistics.Win.Misc.UltraButton cmdGenerarQuery;


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("query");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DetalleFiltros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fieldname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("signo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("condicion_boolean");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cadena");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("query_predefinido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eliminar", 0);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cControlQueryFilterBuilderListaPrecio));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar", 1);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33a = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdLimpiarFiltros = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkLempiras = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkProductoConInventario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkProductoMayoreable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmdAgregar2 = new Infragistics.Win.Misc.UltraButton();
            this.cmbListadoConsultaPredefinidas = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDataFiltros1 = new dsDataFiltros();
            this.cmdGenerarQuery = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLempiras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductoConInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductoMayoreable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListadoConsultaPredefinidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDataFiltros1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(15, 11);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(365, 21);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Mostrarme la Lista de Precios de los Productos";
            // 
            // cmdLimpiarFiltros
            // 
            this.cmdLimpiarFiltros.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance43.Image = global::Galnelin.Bodega.Properties.Resources.page_white;
            this.cmdLimpiarFiltros.Appearance = appearance43;
            this.cmdLimpiarFiltros.Location = new System.Drawing.Point(586, 187);
            this.cmdLimpiarFiltros.Name = "cmdLimpiarFiltros";
            this.cmdLimpiarFiltros.Size = new System.Drawing.Size(68, 35);
            this.cmdLimpiarFiltros.TabIndex = 6;
            this.cmdLimpiarFiltros.Text = "Limpiar";
            this.cmdLimpiarFiltros.Click += new System.EventHandler(this.cmdLimpiarFiltros_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.cmdGenerarQuery);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.cmdAgregar2);
            this.ultraGroupBox1.Controls.Add(this.cmbListadoConsultaPredefinidas);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.cmdLimpiarFiltros);
            this.ultraGroupBox1.Controls.Add(this.grdDetalle);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(667, 289);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraGroupBox2.Controls.Add(this.chkLempiras);
            this.ultraGroupBox2.Controls.Add(this.chkProductoConInventario);
            this.ultraGroupBox2.Controls.Add(this.chkProductoMayoreable);
            this.ultraGroupBox2.Controls.Add(this.osOption);
            this.ultraGroupBox2.Location = new System.Drawing.Point(15, 188);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(335, 96);
            this.ultraGroupBox2.TabIndex = 51;
            this.ultraGroupBox2.Text = "Filtros Adicionales";
            // 
            // chkLempiras
            // 
            this.chkLempiras.AutoSize = true;
            this.chkLempiras.Checked = true;
            this.chkLempiras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLempiras.Location = new System.Drawing.Point(17, 35);
            this.chkLempiras.Name = "chkLempiras";
            this.chkLempiras.Size = new System.Drawing.Size(165, 17);
            this.chkLempiras.TabIndex = 3;
            this.chkLempiras.Text = "Mostrar Precios es Lempiras";
            // 
            // chkProductoConInventario
            // 
            this.chkProductoConInventario.AutoSize = true;
            this.chkProductoConInventario.Location = new System.Drawing.Point(17, 51);
            this.chkProductoConInventario.Name = "chkProductoConInventario";
            this.chkProductoConInventario.Size = new System.Drawing.Size(303, 17);
            this.chkProductoConInventario.TabIndex = 2;
            this.chkProductoConInventario.Text = "Mostrar únicamente los productos que tengan inventario";
            // 
            // chkProductoMayoreable
            // 
            this.chkProductoMayoreable.AutoSize = true;
            this.chkProductoMayoreable.Location = new System.Drawing.Point(17, 67);
            this.chkProductoMayoreable.Name = "chkProductoMayoreable";
            this.chkProductoMayoreable.Size = new System.Drawing.Size(183, 17);
            this.chkProductoMayoreable.TabIndex = 3;
            this.chkProductoMayoreable.Text = "Ver solo productos Mayoreables";
            // 
            // osOption
            // 
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osOption.CheckedIndex = 0;
            valueListItem1.DataValue = "D";
            valueListItem1.DisplayText = "Detalle";
            valueListItem2.DataValue = "F";
            valueListItem2.DisplayText = "Flota";
            valueListItem3.DataValue = "M";
            valueListItem3.DisplayText = "Mayorista";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.osOption.Location = new System.Drawing.Point(17, 21);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(174, 20);
            this.osOption.TabIndex = 2;
            this.osOption.Text = "Detalle";
            // 
            // cmdAgregar2
            // 
            appearance6.Image = global::Galnelin.Bodega.Properties.Resources.add;
            this.cmdAgregar2.Appearance = appearance6;
            this.cmdAgregar2.Location = new System.Drawing.Point(539, 31);
            this.cmdAgregar2.Name = "cmdAgregar2";
            this.cmdAgregar2.Size = new System.Drawing.Size(115, 24);
            this.cmdAgregar2.TabIndex = 11;
            this.cmdAgregar2.Text = "Agregar Filtro";
            this.cmdAgregar2.Click += new System.EventHandler(this.cmdAgregar2_Click);
            // 
            // cmbListadoConsultaPredefinidas
            // 
            this.cmbListadoConsultaPredefinidas.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn25.Header.Caption = "Consulta Pre-definida";
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(558, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn25});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbListadoConsultaPredefinidas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbListadoConsultaPredefinidas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.cmbListadoConsultaPredefinidas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbListadoConsultaPredefinidas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbListadoConsultaPredefinidas.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbListadoConsultaPredefinidas.Location = new System.Drawing.Point(270, 33);
            this.cmbListadoConsultaPredefinidas.Name = "cmbListadoConsultaPredefinidas";
            this.cmbListadoConsultaPredefinidas.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbListadoConsultaPredefinidas.Size = new System.Drawing.Size(263, 22);
            this.cmbListadoConsultaPredefinidas.TabIndex = 10;
            this.cmbListadoConsultaPredefinidas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbListadoConsultaPredefinidas_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(15, 38);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(252, 14);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Seleccione el Listado de Consultas Pre-Definidas";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "DetalleFiltros";
            this.grdDetalle.DataSource = this.dsDataFiltros1;
            appearance33.BackColor = System.Drawing.Color.White;
            this.grdDetalle.DisplayLayout.Appearance = appearance33;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn17.Header.Caption = "Nombre del Campo";
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(135, 0);
            ultraGridColumn17.Width = 148;
            ultraGridColumn18.Header.Caption = "Operador";
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn18.Width = 148;
            ultraGridColumn19.Header.Caption = "Valor";
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 0);
            ultraGridColumn19.Width = 149;
            ultraGridColumn20.Header.Caption = "Operador Lógico ( Opcional )";
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(174, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 167;
            ultraGridColumn21.Header.Caption = "Filtros aplicados a la consulta";
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Hidden = true;
            appearance34.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn23.CellButtonAppearance = appearance34;
            ultraGridColumn23.Header.Caption = "Borrar";
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn23.Width = 50;
            appearance35.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn24.CellButtonAppearance = appearance35;
            ultraGridColumn24.Header.Caption = "Editar";
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(41, 0);
            ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.grdDetalle.DisplayLayout.Override.CardAreaAppearance = appearance8;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.CellPadding = 3;
            this.grdDetalle.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance5.TextHAlignAsString = "Left";
            this.grdDetalle.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance9.BorderColor = System.Drawing.Color.LightGray;
            appearance9.TextVAlignAsString = "Middle";
            this.grdDetalle.DisplayLayout.Override.RowAppearance = appearance9;
            this.grdDetalle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33a.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance33a.BorderColor = System.Drawing.Color.Black;
            appearance33a.ForeColor = System.Drawing.Color.Black;
            this.grdDetalle.DisplayLayout.Override.SelectedRowAppearance = appearance33a;
            this.grdDetalle.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdDetalle.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdDetalle.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdDetalle.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.grdDetalle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdDetalle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdDetalle.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.grdDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetalle.Location = new System.Drawing.Point(15, 63);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(639, 121);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            // 
            // dsDataFiltros1
            // 
            this.dsDataFiltros1.DataSetName = "dsDataFiltros";
            this.dsDataFiltros1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdGenerarQuery
            // 
            this.cmdGenerarQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance36.Image = global::Galnelin.Bodega.Properties.Resources.lightning;
            this.cmdGenerarQuery.Appearance = appearance36;
            this.cmdGenerarQuery.Location = new System.Drawing.Point(356, 221);
            this.cmdGenerarQuery.Name = "cmdGenerarQuery";
            this.cmdGenerarQuery.Size = new System.Drawing.Size(298, 62);
            this.cmdGenerarQuery.TabIndex = 52;
            this.cmdGenerarQuery.Text = "Generar Query";
            this.cmdGenerarQuery.Visible = false;
            this.cmdGenerarQuery.Click += new System.EventHandler(this.cmdGenerarQuery_Click);
            // 
            // cControlQueryFilterBuilderListaPrecio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "cControlQueryFilterBuilderListaPrecio";
            this.Size = new System.Drawing.Size(676, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLempiras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductoConInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductoMayoreable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListadoConsultaPredefinidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDataFiltros1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
