namespace Galnelin.Bodega.ProductosCodigosBarra
{
    partial class frmVentanaImpresionMasivaEtiquetas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("etiquetas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVentanaImpresionMasivaEtiquetas));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.grdDetalleEtiquetas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsImpresionEtiquetas1 = new dsImpresionEtiquetas();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdRecargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.img2x1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.img3x1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.opTamanioEtiqueta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImpresionEtiquetas1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opTamanioEtiqueta)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalleEtiquetas
            // 
            this.grdDetalleEtiquetas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleEtiquetas.DataMember = "etiquetas";
            this.grdDetalleEtiquetas.DataSource = this.dsImpresionEtiquetas1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = " Codigo Producto";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 87;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 260;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance1;
            ultraGridColumn3.Header.Caption = "Cantidad";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalleEtiquetas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalleEtiquetas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalleEtiquetas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleEtiquetas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalleEtiquetas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalleEtiquetas.Location = new System.Drawing.Point(7, 17);
            this.grdDetalleEtiquetas.Name = "grdDetalleEtiquetas";
            this.grdDetalleEtiquetas.Size = new System.Drawing.Size(530, 233);
            this.grdDetalleEtiquetas.TabIndex = 0;
            this.grdDetalleEtiquetas.Text = "Detalle Etiquetas";
            // 
            // dsImpresionEtiquetas1
            // 
            this.dsImpresionEtiquetas1.DataSetName = "dsImpresionEtiquetas";
            this.dsImpresionEtiquetas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdRecargarDatos);
            this.groupBox1.Location = new System.Drawing.Point(3, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 70);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cargar Detalle";
            // 
            // cmdRecargarDatos
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = resources.GetObject("appearance5.Image");
            this.cmdRecargarDatos.Appearance = appearance5;
            this.cmdRecargarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdRecargarDatos.Location = new System.Drawing.Point(9, 19);
            this.cmdRecargarDatos.Name = "cmdRecargarDatos";
            this.cmdRecargarDatos.Size = new System.Drawing.Size(94, 46);
            this.cmdRecargarDatos.TabIndex = 0;
            this.cmdRecargarDatos.Text = "Recargar Datos";
            this.cmdRecargarDatos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecargarDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecargarDatos.Click += new System.EventHandler(this.cmdRecargarDatos_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grdDetalleEtiquetas);
            this.groupBox2.Location = new System.Drawing.Point(3, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(545, 258);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle de Impresión:";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdCancelar.Location = new System.Drawing.Point(434, 475);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(114, 32);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.Image = resources.GetObject("appearance4.Image");
            this.cmdImprimir.Appearance = appearance4;
            this.cmdImprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdImprimir.Location = new System.Drawing.Point(314, 475);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(114, 32);
            this.cmdImprimir.TabIndex = 4;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.img2x1);
            this.ultraGroupBox1.Controls.Add(this.img3x1);
            this.ultraGroupBox1.Controls.Add(this.opTamanioEtiqueta);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 341);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(545, 128);
            this.ultraGroupBox1.TabIndex = 5;
            this.ultraGroupBox1.Text = "Tamañio de la Etiqueta";
            // 
            // img2x1
            // 
            this.img2x1.BorderShadowColor = System.Drawing.Color.Empty;
            this.img2x1.Image = resources.GetObject("img2x1.Image");
            this.img2x1.Location = new System.Drawing.Point(56, 19);
            this.img2x1.Name = "img2x1";
            this.img2x1.Size = new System.Drawing.Size(159, 74);
            this.img2x1.TabIndex = 22;
            this.img2x1.Tag = "1";
            // 
            // img3x1
            // 
            this.img3x1.BorderShadowColor = System.Drawing.Color.Empty;
            this.img3x1.Image = resources.GetObject("img3x1.Image");
            this.img3x1.Location = new System.Drawing.Point(243, 19);
            this.img3x1.Name = "img3x1";
            this.img3x1.Size = new System.Drawing.Size(241, 74);
            this.img3x1.TabIndex = 23;
            this.img3x1.Tag = "2";
            // 
            // opTamanioEtiqueta
            // 
            this.opTamanioEtiqueta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance2.FontData.BoldAsString = "True";
            this.opTamanioEtiqueta.Appearance = appearance2;
            this.opTamanioEtiqueta.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opTamanioEtiqueta.CheckedIndex = 0;
            this.opTamanioEtiqueta.ItemOrigin = new System.Drawing.Point(0, 8);
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "2\" x 1\"";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "3.5\" x 1\"";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "4x2";
            this.opTamanioEtiqueta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.opTamanioEtiqueta.ItemSpacingHorizontal = 125;
            this.opTamanioEtiqueta.Location = new System.Drawing.Point(66, 97);
            this.opTamanioEtiqueta.Name = "opTamanioEtiqueta";
            this.opTamanioEtiqueta.Size = new System.Drawing.Size(418, 25);
            this.opTamanioEtiqueta.TabIndex = 21;
            this.opTamanioEtiqueta.Text = "2\" x 1\"";
            // 
            // frmVentanaImpresionMasivaEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 513);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmVentanaImpresionMasivaEtiquetas";
            this.Text = "Ventana de Impresión Masiva de Etiquetas";
            this.Load += new System.EventHandler(this.frmVentanaImpresionMasivaEtiquetas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleEtiquetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImpresionEtiquetas1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opTamanioEtiqueta)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleEtiquetas;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdRecargarDatos;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private dsImpresionEtiquetas dsImpresionEtiquetas1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox img2x1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox img3x1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opTamanioEtiqueta;
    }
}
