namespace Galnelin.Bodega.V2.Busqueda.CotizadorRapido
{
    partial class frmMenuPrioridadCalidad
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("seleccion_calidad", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calidadorden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moverarriba");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("moverabajo");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.cmbCalidades = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdEjecutarCotizadorRapido = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCotizadorRapido1 = new Galnelin.Bodega.V2.Busqueda.CotizadorRapido.dsCotizadorRapido();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCotizadorRapido1)).BeginInit();
            this.SuspendLayout();
            //
            // cmbCalidades
            //
            this.cmbCalidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCalidades.CheckedListSettings.CheckStateMember = "";
            this.cmbCalidades.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.cmbCalidades.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCalidades.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCalidades.Location = new System.Drawing.Point(12, 250);
            this.cmbCalidades.Name = "cmbCalidades";
            this.cmbCalidades.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCalidades.Size = new System.Drawing.Size(89, 22);
            this.cmbCalidades.TabIndex = 14;
            this.cmbCalidades.Visible = false;
            //
            // cmdEjecutarCotizadorRapido
            //
            this.cmdEjecutarCotizadorRapido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = global::Galnelin.Bodega.Properties.Resources.lightning;
            this.cmdEjecutarCotizadorRapido.Appearance = appearance14;
            this.cmdEjecutarCotizadorRapido.Location = new System.Drawing.Point(5, 235);
            this.cmdEjecutarCotizadorRapido.Name = "cmdEjecutarCotizadorRapido";
            this.cmdEjecutarCotizadorRapido.Size = new System.Drawing.Size(182, 41);
            this.cmdEjecutarCotizadorRapido.TabIndex = 9;
            this.cmdEjecutarCotizadorRapido.Text = "[ F5 ] - Ejecutar Cotizador Rapido";
            this.cmdEjecutarCotizadorRapido.Click += new System.EventHandler(this.cmdEjecutarCotizadorRapido_Click);
            this.cmdEjecutarCotizadorRapido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            //
            // ultraButton1
            //
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = Galnelin.Bodega.Properties.Resources.cancel;
            this.ultraButton1.Appearance = appearance17;
            this.ultraButton1.Location = new System.Drawing.Point(193, 235);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(173, 41);
            this.ultraButton1.TabIndex = 11;
            this.ultraButton1.Text = "[ ESC ] - Cancelar";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            this.ultraButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            //
            // grdDetalle
            //
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "seleccion_calidad";
            this.grdDetalle.DataSource = this.dsCotizadorRapido1;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn9.EditorComponent = this.cmbCalidades;
            ultraGridColumn9.Header.Caption = "Calidad";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 293;
            appearance15.Image = global::Galnelin.Bodega.Properties.Resources.arrow_up;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn10.CellAppearance = appearance15;
            appearance16.Image = global::Galnelin.Bodega.Properties.Resources.arrow_up;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn10.CellButtonAppearance = appearance16;
            ultraGridColumn10.Header.Caption = "Mover Arriba";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn10.Width = 43;
            appearance10.Image = global::Galnelin.Bodega.Properties.Resources.arrow_down;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn11.CellAppearance = appearance10;
            appearance11.Image = global::Galnelin.Bodega.Properties.Resources.arrow_down;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn11.CellButtonAppearance = appearance11;
            ultraGridColumn11.Header.Caption = "Mover Abajo";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn11.Width = 45;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.Location = new System.Drawing.Point(6, 2);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(359, 227);
            this.grdDetalle.TabIndex = 15;
            this.grdDetalle.Text = "Seleccion de Prioridades de Busqueda";
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            //
            // dsCotizadorRapido1
            //
            this.dsCotizadorRapido1.DataSetName = "dsCotizadorRapido";
            this.dsCotizadorRapido1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // frmMenuPrioridadCalidad
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 280);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.cmdEjecutarCotizadorRapido);
            this.Controls.Add(this.cmbCalidades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMenuPrioridadCalidad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccione la Prioridad de Busqueda de Productos segun Calidad";
            this.Activated += new System.EventHandler(this.frmMenuPrioridadCalidad_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCotizadorRapido1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private Infragistics.Win.Misc.UltraButton cmdEjecutarCotizadorRapido;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCalidades;
        public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        public dsCotizadorRapido dsCotizadorRapido1;
    }
}
