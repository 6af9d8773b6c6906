namespace Galnelin.Bodega.V2.Busqueda
{
    partial class frmCodigoOEMReferenciasCruzadascs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemreferenciascruzadas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCodigoOEMReferenciasCruzadascs));
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.grdDetalleReferencias = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsProducto1 = new Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroParte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.opBusquedaOEM = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkBusquedaProfunda = new System.Windows.Forms.CheckBox();
            this.cmdNoEncontrado = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroParte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBusquedaOEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDetalleReferencias
            // 
            this.grdDetalleReferencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleReferencias.DataMember = "oemreferenciascruzadas";
            this.grdDetalleReferencias.DataSource = this.dsProducto1;
            appearance6.BackColor = System.Drawing.Color.White;
            this.grdDetalleReferencias.DisplayLayout.Appearance = appearance6;
            ultraGridColumn21.Header.Caption = "Codigo de Producto";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Header.Caption = "OEM";
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(105, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Header.Caption = "Marca";
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Header.Caption = "Seleccionar";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.Caption = "Grupo de Producto - [SubClase]";
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(215, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Header.Caption = "Descripción de Producto";
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(612, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            this.grdDetalleReferencias.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalleReferencias.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalleReferencias.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleReferencias.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalleReferencias.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleReferencias.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.grdDetalleReferencias.DisplayLayout.Override.CardAreaAppearance = appearance10;
            this.grdDetalleReferencias.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalleReferencias.DisplayLayout.Override.CellPadding = 3;
            this.grdDetalleReferencias.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance11.TextHAlignAsString = "Left";
            this.grdDetalleReferencias.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.grdDetalleReferencias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance14.BorderColor = System.Drawing.Color.LightGray;
            appearance14.TextVAlignAsString = "Middle";
            this.grdDetalleReferencias.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance15.BorderColor = System.Drawing.Color.Black;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.grdDetalleReferencias.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.grdDetalleReferencias.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.grdDetalleReferencias.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.grdDetalleReferencias.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdDetalleReferencias.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.grdDetalleReferencias.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdDetalleReferencias.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdDetalleReferencias.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextRow;
            this.grdDetalleReferencias.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetalleReferencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalleReferencias.Location = new System.Drawing.Point(3, 109);
            this.grdDetalleReferencias.Name = "grdDetalleReferencias";
            this.grdDetalleReferencias.Size = new System.Drawing.Size(614, 294);
            this.grdDetalleReferencias.TabIndex = 0;
            this.grdDetalleReferencias.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalleReferencias_InitializeLayout);
            this.grdDetalleReferencias.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdDetalleReferencias_DoubleClickRow);
            this.grdDetalleReferencias.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grdDetalleReferencias_MouseEnterElement);
            this.grdDetalleReferencias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleReferencias_KeyDown);
            this.grdDetalleReferencias.MouseHover += new System.EventHandler(this.grdDetalleReferencias_MouseHover);
            // 
            // dsProducto1
            // 
            this.dsProducto1.DataSetName = "dsProducto";
            this.dsProducto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = global::Galnelin.Bodega.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance17;
            this.cmdCancelar.Location = new System.Drawing.Point(481, 404);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(135, 37);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeclaPresionadaFUNC);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Image = global::Galnelin.Bodega.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearance16;
            this.cmdAceptar.Location = new System.Drawing.Point(344, 404);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(135, 37);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeclaPresionadaFUNC);
            // 
            // txtNumeroParte
            // 
            this.txtNumeroParte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroParte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroParte.Location = new System.Drawing.Point(98, 39);
            this.txtNumeroParte.Name = "txtNumeroParte";
            this.txtNumeroParte.Size = new System.Drawing.Size(404, 21);
            this.txtNumeroParte.TabIndex = 0;
            this.txtNumeroParte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroParte_KeyDown);
            // 
            // opBusquedaOEM
            // 
            this.opBusquedaOEM.BackColor = System.Drawing.Color.Transparent;
            this.opBusquedaOEM.BackColorInternal = System.Drawing.Color.Transparent;
            this.opBusquedaOEM.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.opBusquedaOEM.CheckedIndex = 0;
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
            this.opBusquedaOEM.Location = new System.Drawing.Point(98, 68);
            this.opBusquedaOEM.Name = "opBusquedaOEM";
            this.opBusquedaOEM.Size = new System.Drawing.Size(316, 20);
            this.opBusquedaOEM.TabIndex = 2;
            this.opBusquedaOEM.Text = "Empieza con";
            this.opBusquedaOEM.ValueChanged += new System.EventHandler(this.opBusquedaOEM_ValueChanged);
            this.opBusquedaOEM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroParte_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(98, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(133, 17);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = "Usted esta buscando:";
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.Image = global::Galnelin.Bodega.Properties.Resources.arrow_refresh_small;
            this.cmdCargarDatos.Appearance = appearance18;
            this.cmdCargarDatos.Location = new System.Drawing.Point(508, 39);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(94, 37);
            this.cmdCargarDatos.TabIndex = 1;
            this.cmdCargarDatos.Text = "Cargar &Datos";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Location = new System.Drawing.Point(6, 19);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(74, 63);
            this.ultraPictureBox3.TabIndex = 20;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = appearance19;
            this.ultraGroupBox1.Controls.Add(this.chkBusquedaProfunda);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox3);
            this.ultraGroupBox1.Controls.Add(this.cmdCargarDatos);
            this.ultraGroupBox1.Controls.Add(this.opBusquedaOEM);
            this.ultraGroupBox1.Controls.Add(this.txtNumeroParte);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(613, 100);
            this.ultraGroupBox1.TabIndex = 21;
            // 
            // chkBusquedaProfunda
            // 
            this.chkBusquedaProfunda.AutoSize = true;
            this.chkBusquedaProfunda.Location = new System.Drawing.Point(379, 20);
            this.chkBusquedaProfunda.Name = "chkBusquedaProfunda";
            this.chkBusquedaProfunda.Size = new System.Drawing.Size(120, 17);
            this.chkBusquedaProfunda.TabIndex = 21;
            this.chkBusquedaProfunda.Text = "Búsqueda Profunda";
            this.chkBusquedaProfunda.UseVisualStyleBackColor = true;
            // 
            // cmdNoEncontrado
            // 
            this.cmdNoEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.Image = global::Galnelin.Bodega.Properties.Resources.Delete_icon;
            this.cmdNoEncontrado.Appearance = appearance20;
            this.cmdNoEncontrado.Location = new System.Drawing.Point(12, 404);
            this.cmdNoEncontrado.Name = "cmdNoEncontrado";
            this.cmdNoEncontrado.Size = new System.Drawing.Size(111, 37);
            this.cmdNoEncontrado.TabIndex = 22;
            this.cmdNoEncontrado.Text = "&No encontrado";
            this.cmdNoEncontrado.Click += new System.EventHandler(this.cmdNoEncontrado_Click);
            this.cmdNoEncontrado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeclaPresionadaFUNC);
            // 
            // frmCodigoOEMReferenciasCruzadascs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 441);
            this.Controls.Add(this.cmdNoEncontrado);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.grdDetalleReferencias);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Name = "frmCodigoOEMReferenciasCruzadascs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Referencia Cruzada";
            this.Activated += new System.EventHandler(this.frmCodigoOEMReferenciasCruzadascs_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCodigoOEMReferenciasCruzadascs_FormClosing);
            this.Load += new System.EventHandler(this.frmCodigoOEMReferenciasCruzadascs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroParte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBusquedaOEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Devart.Data.PostgreSql.PgSqlConnection psConnection;

        private Galnelin.Core.Users_Login.UsersLogin ulUserLogin;

        private string sSucursal;

        private Infragistics.Win.Misc.UltraButton cmdCancelar;

        private Infragistics.Win.Misc.UltraButton cmdAceptar;

        private Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto dsProducto1;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroParte;

        private Infragistics.Win.UltraWinEditors.UltraOptionSet opBusquedaOEM;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        private Infragistics.Win.Misc.UltraButton cmdCargarDatos;

        public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleReferencias;

        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        private System.Windows.Forms.CheckBox chkBusquedaProfunda;

        private Infragistics.Win.Misc.UltraButton cmdNoEncontrado;
    }
}
