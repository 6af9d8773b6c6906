namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales
{
    partial class frmAportacionPorVentaPerdida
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAportacionPorVentaPerdida));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vendedores_codigos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("aportaciones_ventas_perdidas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("solicitar");
            this.label1 = new System.Windows.Forms.Label();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.cmdProcesar = new System.Windows.Forms.Button();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtNombreSolicitante = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxSolicitante = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsAportacionesVentaPerdida1 = new dsAportacionesVentaPerdida();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.grAportaciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAportacionesVentaPerdida1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grAportaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(160, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(258, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Aportación por Venta Perdida";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCerrar.Image")));
            this.cmdCerrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCerrar.Location = new System.Drawing.Point(479, 256);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 36);
            this.cmdCerrar.TabIndex = 2;
            this.cmdCerrar.Text = "Cancelar";
            this.cmdCerrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdProcesar
            // 
            this.cmdProcesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdProcesar.Image = ((System.Drawing.Image)(resources.GetObject("cmdProcesar.Image")));
            this.cmdProcesar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdProcesar.Location = new System.Drawing.Point(401, 256);
            this.cmdProcesar.Name = "cmdProcesar";
            this.cmdProcesar.Size = new System.Drawing.Size(76, 36);
            this.cmdProcesar.TabIndex = 3;
            this.cmdProcesar.Text = "Aceptar";
            this.cmdProcesar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdProcesar.UseVisualStyleBackColor = true;
            this.cmdProcesar.Click += new System.EventHandler(this.cmdProcesar_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.txtNombreSolicitante);
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 206);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(552, 46);
            this.ultraGroupBox1.TabIndex = 55;
            this.ultraGroupBox1.Text = "Autorización de Solicitante:";
            // 
            // txtNombreSolicitante
            // 
            this.txtNombreSolicitante.Location = new System.Drawing.Point(15, 17);
            this.txtNombreSolicitante.Name = "txtNombreSolicitante";
            this.txtNombreSolicitante.ReadOnly = true;
            this.txtNombreSolicitante.Size = new System.Drawing.Size(531, 21);
            this.txtNombreSolicitante.TabIndex = 55;
            // 
            // cbxSolicitante
            // 
            this.cbxSolicitante.CheckedListSettings.CheckStateMember = "";
            this.cbxSolicitante.DataMember = "vendedores_codigos";
            this.cbxSolicitante.DataSource = this.dsAportacionesVentaPerdida1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.cbxSolicitante.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cbxSolicitante.DisplayMember = "codigo";
            this.cbxSolicitante.Location = new System.Drawing.Point(120, 258);
            this.cbxSolicitante.Name = "cbxSolicitante";
            this.cbxSolicitante.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxSolicitante.Size = new System.Drawing.Size(83, 22);
            this.cbxSolicitante.TabIndex = 50;
            this.cbxSolicitante.ValueMember = "codigo";
            this.cbxSolicitante.Visible = false;
            this.cbxSolicitante.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxSolicitante_InitializeLayout);
            this.cbxSolicitante.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.cbxSolicitante_RowSelected);
            this.cbxSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSolicitante_KeyDown);
            // 
            // dsAportacionesVentaPerdida1
            // 
            this.dsAportacionesVentaPerdida1.DataSetName = "dsAportacionesVentaPerdida";
            this.dsAportacionesVentaPerdida1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(17, 262);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(124, 16);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Código Solicitante:";
            this.ultraLabel4.Visible = false;
            // 
            // grAportaciones
            // 
            this.grAportaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grAportaciones.DataMember = "aportaciones_ventas_perdidas";
            this.grAportaciones.DataSource = this.dsAportacionesVentaPerdida1;
            ultraGridColumn2.Header.Caption = "Código Producto";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.Caption = "Descripción";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 282;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.Header.Caption = "Cantidad";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.Caption = "Solicitar";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.grAportaciones.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grAportaciones.Location = new System.Drawing.Point(2, 36);
            this.grAportaciones.Name = "grAportaciones";
            this.grAportaciones.Size = new System.Drawing.Size(552, 164);
            this.grAportaciones.TabIndex = 4;
            this.grAportaciones.Text = "Productos que no se vendieron por falta de inventario";
            this.grAportaciones.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grAportaciones_CellChange);
            this.grAportaciones.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grAportaciones_BeforeCellUpdate);
            // 
            // frmAportacionPorVentaPerdida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 293);
            this.Controls.Add(this.cbxSolicitante);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.grAportaciones);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cmdProcesar);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.label1);
            this.Name = "frmAportacionPorVentaPerdida";
            this.Text = "Aportación Por Venta Perdida";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAportacionesVentaPerdida1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grAportaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdCerrar;
        private System.Windows.Forms.Button cmdProcesar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grAportaciones;
        private dsAportacionesVentaPerdida dsAportacionesVentaPerdida1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxSolicitante;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreSolicitante;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
