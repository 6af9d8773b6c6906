namespace Galnelin.Bodega
{
    partial class frmMantenimientoDescuentoEnOferta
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sucursales", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionada");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.cmbFechaFin = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbFechaInicio = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.txtDescuentoOferta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtdescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsSucursales1 = new Galnelin.Bodega.DataSets.dsSucursales();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAplicarDescuento = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoOferta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSucursales1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbFechaFin
            // 
            appearance1.TextHAlignAsString = "Center";
            this.cmbFechaFin.Appearance = appearance1;
            this.cmbFechaFin.DateButtons.Add(dateButton1);
            this.cmbFechaFin.DateButtons.Add(dateButton2);
            this.cmbFechaFin.Location = new System.Drawing.Point(208, 67);
            this.cmbFechaFin.Name = "cmbFechaFin";
            this.cmbFechaFin.NonAutoSizeHeight = 21;
            this.cmbFechaFin.Size = new System.Drawing.Size(123, 21);
            this.cmbFechaFin.TabIndex = 35;
            this.cmbFechaFin.Value = new System.DateTime(2011, 6, 14, 0, 0, 0, 0);
            // 
            // cmbFechaInicio
            // 
            appearance2.TextHAlignAsString = "Center";
            this.cmbFechaInicio.Appearance = appearance2;
            this.cmbFechaInicio.DateButtons.Add(dateButton3);
            this.cmbFechaInicio.Location = new System.Drawing.Point(208, 43);
            this.cmbFechaInicio.Name = "cmbFechaInicio";
            this.cmbFechaInicio.NonAutoSizeHeight = 21;
            this.cmbFechaInicio.Size = new System.Drawing.Size(123, 21);
            this.cmbFechaInicio.TabIndex = 34;
            this.cmbFechaInicio.Value = new System.DateTime(2011, 6, 14, 0, 0, 0, 0);
            // 
            // txtDescuentoOferta
            // 
            this.txtDescuentoOferta.FormatString = "#,##0.00\'%";
            this.txtDescuentoOferta.Location = new System.Drawing.Point(208, 18);
            this.txtDescuentoOferta.Name = "txtDescuentoOferta";
            this.txtDescuentoOferta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDescuentoOferta.Size = new System.Drawing.Size(123, 21);
            this.txtDescuentoOferta.TabIndex = 33;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(11, 35);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(121, 13);
            this.ultraLabel11.TabIndex = 30;
            this.ultraLabel11.Text = "Descripción:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 47);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(121, 13);
            this.ultraLabel12.TabIndex = 31;
            this.ultraLabel12.Text = "Fecha de Inicio:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 70);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(121, 13);
            this.ultraLabel13.TabIndex = 32;
            this.ultraLabel13.Text = "Fecha de Fin:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(11, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(121, 13);
            this.ultraLabel1.TabIndex = 36;
            this.ultraLabel1.Text = "Código de Producto:";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoProducto.Location = new System.Drawing.Point(119, 6);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.ReadOnly = true;
            this.txtCodigoProducto.Size = new System.Drawing.Size(116, 21);
            this.txtCodigoProducto.TabIndex = 37;
            // 
            // txtdescripcion
            // 
            this.txtdescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdescripcion.Location = new System.Drawing.Point(119, 30);
            this.txtdescripcion.Name = "txtdescripcion";
            this.txtdescripcion.ReadOnly = true;
            this.txtdescripcion.Size = new System.Drawing.Size(341, 21);
            this.txtdescripcion.TabIndex = 38;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(191, 17);
            this.ultraLabel2.TabIndex = 39;
            this.ultraLabel2.Text = "Porcentaje de Descuento en Oferta:";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "sucursales";
            this.grdDetalle.DataSource = this.dsSucursales1;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 48;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 365;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn3.Header.Caption = "Seleccionada";
            ultraGridColumn3.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            ultraGridColumn3.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.RowsCollection;
            ultraGridColumn3.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            ultraGridColumn3.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn3.Header.ToolTipText = "Sucursales donde se aplicará el descuento en oferta para este producto";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 41;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.Location = new System.Drawing.Point(7, 176);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(475, 159);
            this.grdDetalle.TabIndex = 40;
            // 
            // dsSucursales1
            // 
            this.dsSucursales1.DataSetName = "dsSucursales";
            this.dsSucursales1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.txtCodigoProducto);
            this.ultraGroupBox1.Controls.Add(this.txtdescripcion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Location = new System.Drawing.Point(9, 7);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(475, 58);
            this.ultraGroupBox1.TabIndex = 41;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.cmbFechaFin);
            this.ultraGroupBox2.Controls.Add(this.txtDescuentoOferta);
            this.ultraGroupBox2.Controls.Add(this.cmbFechaInicio);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Location = new System.Drawing.Point(9, 70);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(350, 100);
            this.ultraGroupBox2.TabIndex = 42;
            this.ultraGroupBox2.Text = "Detalle de Oferta:";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = Galnelin.Bodega.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.Location = new System.Drawing.Point(334, 339);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(148, 46);
            this.cmdCancelar.TabIndex = 43;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAplicarDescuento
            // 
            this.cmdAplicarDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = Galnelin.Bodega.Properties.Resources.accept;
            this.cmdAplicarDescuento.Appearance = appearance5;
            this.cmdAplicarDescuento.Location = new System.Drawing.Point(176, 339);
            this.cmdAplicarDescuento.Name = "cmdAplicarDescuento";
            this.cmdAplicarDescuento.Size = new System.Drawing.Size(152, 46);
            this.cmdAplicarDescuento.TabIndex = 44;
            this.cmdAplicarDescuento.Text = "Aplicar Descuento en Oferta";
            this.cmdAplicarDescuento.Click += new System.EventHandler(this.cmdAplicarDescuento_Click);
            // 
            // frmMantenimientoDescuentoEnOferta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 389);
            this.Controls.Add(this.cmdAplicarDescuento);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmMantenimientoDescuentoEnOferta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aplicar Descuento en Oferta";
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoOferta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSucursales1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaFin;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaInicio;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuentoOferta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtdescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Bodega.DataSets.dsSucursales dsSucursales1;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdAplicarDescuento;
    }
}
