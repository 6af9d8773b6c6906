namespace Galnelin.Bodega.V2.ResumenSolicitudes
{
    partial class frmConsultaGridSolicitudes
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
            Infragistics.Win.Appearance appearanceBoton = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("DataTable1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnSucursal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnDescripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnNoEntregado = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_no_entregado");
            Infragistics.Win.Appearance appearanceNoEntregado = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnNoDevuelto = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_no_devuelto");
            Infragistics.Win.Appearance appearanceNoDevuelto = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnSolicitudes = new Infragistics.Win.UltraWinGrid.UltraGridColumn("solicitudes");
            Infragistics.Win.Appearance appearanceSolicitudes = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnPorcentaje = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje");
            Infragistics.Win.Appearance appearancePorcentaje = new Infragistics.Win.Appearance();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.consultaSolicitudes1 = new ConsultaSolicitudes();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consultaSolicitudes1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearanceBoton.Image = global::Galnelin.Bodega.Properties.Resources.door_out;
            this.ultraButton1.Appearance = appearanceBoton;
            this.ultraButton1.Location = new System.Drawing.Point(562, 134);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(112, 32);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "Cerrar";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataMember = "DataTable1";
            this.ultraGrid1.DataSource = this.consultaSolicitudes1;
            columnSucursal.Header.Caption = "Sucursal";
            columnSucursal.Header.VisiblePosition = 0;
            columnSucursal.RowLayoutColumnInfo.OriginX = 0;
            columnSucursal.RowLayoutColumnInfo.OriginY = 0;
            columnSucursal.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            columnSucursal.RowLayoutColumnInfo.SpanX = 2;
            columnSucursal.RowLayoutColumnInfo.SpanY = 2;
            columnDescripcion.Header.Caption = "Descripción";
            columnDescripcion.Header.VisiblePosition = 1;
            columnDescripcion.RowLayoutColumnInfo.OriginX = 2;
            columnDescripcion.RowLayoutColumnInfo.OriginY = 0;
            columnDescripcion.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(296, 0);
            columnDescripcion.RowLayoutColumnInfo.SpanX = 2;
            columnDescripcion.RowLayoutColumnInfo.SpanY = 2;
            appearanceNoEntregado.TextHAlignAsString = "Right";
            columnNoEntregado.CellAppearance = appearanceNoEntregado;
            columnNoEntregado.Format = "#,##0";
            columnNoEntregado.Header.Caption = "No Entregado";
            columnNoEntregado.Header.VisiblePosition = 2;
            columnNoEntregado.RowLayoutColumnInfo.OriginX = 6;
            columnNoEntregado.RowLayoutColumnInfo.OriginY = 0;
            columnNoEntregado.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            columnNoEntregado.RowLayoutColumnInfo.SpanX = 2;
            columnNoEntregado.RowLayoutColumnInfo.SpanY = 2;
            appearanceNoDevuelto.TextHAlignAsString = "Right";
            columnNoDevuelto.CellAppearance = appearanceNoDevuelto;
            columnNoDevuelto.Format = "#,##0";
            columnNoDevuelto.Header.Caption = "No Devuelto";
            columnNoDevuelto.Header.VisiblePosition = 3;
            columnNoDevuelto.RowLayoutColumnInfo.OriginX = 4;
            columnNoDevuelto.RowLayoutColumnInfo.OriginY = 0;
            columnNoDevuelto.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            columnNoDevuelto.RowLayoutColumnInfo.SpanX = 2;
            columnNoDevuelto.RowLayoutColumnInfo.SpanY = 2;
            appearanceSolicitudes.TextHAlignAsString = "Right";
            columnSolicitudes.CellAppearance = appearanceSolicitudes;
            columnSolicitudes.Format = "#,##0";
            columnSolicitudes.Header.Caption = "Solicitudes";
            columnSolicitudes.Header.VisiblePosition = 4;
            columnSolicitudes.RowLayoutColumnInfo.OriginX = 8;
            columnSolicitudes.RowLayoutColumnInfo.OriginY = 0;
            columnSolicitudes.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            columnSolicitudes.RowLayoutColumnInfo.SpanX = 2;
            columnSolicitudes.RowLayoutColumnInfo.SpanY = 2;
            appearancePorcentaje.TextHAlignAsString = "Right";
            columnPorcentaje.CellAppearance = appearancePorcentaje;
            columnPorcentaje.Format = "#,#0.0 '%";
            columnPorcentaje.Header.Caption = "% Ratio";
            columnPorcentaje.Header.VisiblePosition = 5;
            columnPorcentaje.RowLayoutColumnInfo.OriginX = 10;
            columnPorcentaje.RowLayoutColumnInfo.OriginY = 0;
            columnPorcentaje.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            columnPorcentaje.RowLayoutColumnInfo.SpanX = 2;
            columnPorcentaje.RowLayoutColumnInfo.SpanY = 2;
            band.Columns.AddRange(new object[] {
            columnSucursal,
            columnDescripcion,
            columnNoEntregado,
            columnNoDevuelto,
            columnSolicitudes,
            columnPorcentaje});
            band.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.Location = new System.Drawing.Point(9, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(665, 119);
            this.ultraGrid1.TabIndex = 0;
            // 
            // consultaSolicitudes1
            // 
            this.consultaSolicitudes1.DataSetName = "ConsultaSolicitudes";
            this.consultaSolicitudes1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmConsultaGridSolicitudes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 170);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraGrid1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmConsultaGridSolicitudes";
            this.Text = "Resumen de Solicitudes por Sucursal";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consultaSolicitudes1)).EndInit();
            this.ResumeLayout(false);

        }

        private ConsultaSolicitudes consultaSolicitudes1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
    }
}
