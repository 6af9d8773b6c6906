namespace Galnelin.Bodega
{
	partial class frmMantenimientoFamiliaCambioMoneda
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DetallefactorCambio", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomonedaoriginal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomonedacambio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasacambio");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("familia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("index");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoFamiliaCambioMoneda));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.cmbMonedas = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsDetalleFactorCambio1 = new Galnelin.Bodega.DataSets.dsDetalleFactorCambio();
			this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
			this.cmdRefrescar = new Infragistics.Win.Misc.UltraButton();
			this.cmdAnterior = new Infragistics.Win.Misc.UltraButton();
			this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
			this.cmdAgregarNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdModificarRegistro = new Infragistics.Win.Misc.UltraButton();
			this.cmdEliminar = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbMonedas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDetalleFactorCambio1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbMonedas
			// 
			this.cmbMonedas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmbMonedas.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cmbMonedas.DisplayMember = "";
			this.cmbMonedas.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbMonedas.Location = new System.Drawing.Point(7, 372);
			this.cmbMonedas.Name = "cmbMonedas";
			this.cmbMonedas.Size = new System.Drawing.Size(100, 21);
			this.cmbMonedas.TabIndex = 1;
			this.cmbMonedas.ValueMember = "";
			this.cmbMonedas.Visible = false;
			// 
			// grdDetalle
			// 
			this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdDetalle.DataMember = "DetallefactorCambio";
			this.grdDetalle.DataSource = this.dsDetalleFactorCambio1;
			ultraGridColumn1.EditorControl = this.cmbMonedas;
			ultraGridColumn1.Header.Caption = "Moneda Origen";
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(121, 0);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.EditorControl = this.cmbMonedas;
			ultraGridColumn2.Header.Caption = "Moneda de Cambio";
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn3.CellAppearance = appearance9;
			ultraGridColumn3.Format = "#,##0.000000";
			ultraGridColumn3.Header.Caption = "Tasa de Cambio";
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.Caption = "Familia";
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn6,
            ultraGridColumn7});
			ultraGridBand1.UseRowLayout = true;
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.grdDetalle.Location = new System.Drawing.Point(7, 34);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(446, 330);
			this.grdDetalle.TabIndex = 0;
			this.grdDetalle.Text = "Detalle de Cambio de Moneda";
			this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
			this.grdDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowUpdate);
			this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.grdDetalle_CellDataError);
			this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
			this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			// 
			// dsDetalleFactorCambio1
			// 
			this.dsDetalleFactorCambio1.DataSetName = "dsDetalleFactorCambio";
			this.dsDetalleFactorCambio1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cmdSalir
			// 
			this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.SystemColors.Control;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			this.cmdSalir.Appearance = appearance2;
			this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.cmdSalir.FlatMode = true;
			this.cmdSalir.Location = new System.Drawing.Point(346, 369);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.SupportThemes = false;
			this.cmdSalir.Size = new System.Drawing.Size(107, 31);
			this.cmdSalir.TabIndex = 2;
			this.cmdSalir.Text = "Salir";
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// cmdRefrescar
			// 
			this.cmdRefrescar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			this.cmdRefrescar.Appearance = appearance3;
			this.cmdRefrescar.BackColor = System.Drawing.SystemColors.Control;
			this.cmdRefrescar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.cmdRefrescar.Location = new System.Drawing.Point(294, 2);
			this.cmdRefrescar.Name = "cmdRefrescar";
			this.cmdRefrescar.SupportThemes = false;
			this.cmdRefrescar.Size = new System.Drawing.Size(32, 26);
			this.cmdRefrescar.TabIndex = 17;
			this.cmdRefrescar.Click += new System.EventHandler(this.cmdRefrescar_Click_1);
			// 
			// cmdAnterior
			// 
			this.cmdAnterior.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			this.cmdAnterior.Appearance = appearance4;
			this.cmdAnterior.BackColor = System.Drawing.SystemColors.Control;
			this.cmdAnterior.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.cmdAnterior.Location = new System.Drawing.Point(134, 2);
			this.cmdAnterior.Name = "cmdAnterior";
			this.cmdAnterior.SupportThemes = false;
			this.cmdAnterior.Size = new System.Drawing.Size(32, 26);
			this.cmdAnterior.TabIndex = 12;
			this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
			// 
			// cmdSiguiente
			// 
			this.cmdSiguiente.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			this.cmdSiguiente.Appearance = appearance5;
			this.cmdSiguiente.BackColor = System.Drawing.SystemColors.Control;
			this.cmdSiguiente.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.cmdSiguiente.Location = new System.Drawing.Point(166, 2);
			this.cmdSiguiente.Name = "cmdSiguiente";
			this.cmdSiguiente.SupportThemes = false;
			this.cmdSiguiente.Size = new System.Drawing.Size(32, 26);
			this.cmdSiguiente.TabIndex = 13;
			this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
			// 
			// cmdAgregarNuevo
			// 
			this.cmdAgregarNuevo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			this.cmdAgregarNuevo.Appearance = appearance6;
			this.cmdAgregarNuevo.BackColor = System.Drawing.SystemColors.Control;
			this.cmdAgregarNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.cmdAgregarNuevo.Location = new System.Drawing.Point(198, 2);
			this.cmdAgregarNuevo.Name = "cmdAgregarNuevo";
			this.cmdAgregarNuevo.SupportThemes = false;
			this.cmdAgregarNuevo.Size = new System.Drawing.Size(32, 26);
			this.cmdAgregarNuevo.TabIndex = 14;
			this.cmdAgregarNuevo.Click += new System.EventHandler(this.cmdAgregarNuevo_Click);
			// 
			// cmdModificarRegistro
			// 
			this.cmdModificarRegistro.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			this.cmdModificarRegistro.Appearance = appearance7;
			this.cmdModificarRegistro.BackColor = System.Drawing.SystemColors.Control;
			this.cmdModificarRegistro.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.cmdModificarRegistro.Location = new System.Drawing.Point(230, 2);
			this.cmdModificarRegistro.Name = "cmdModificarRegistro";
			this.cmdModificarRegistro.SupportThemes = false;
			this.cmdModificarRegistro.Size = new System.Drawing.Size(32, 26);
			this.cmdModificarRegistro.TabIndex = 15;
			this.cmdModificarRegistro.Click += new System.EventHandler(this.cmdModificarRegistro_Click);
			// 
			// cmdEliminar
			// 
			this.cmdEliminar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			this.cmdEliminar.Appearance = appearance8;
			this.cmdEliminar.BackColor = System.Drawing.SystemColors.Control;
			this.cmdEliminar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.cmdEliminar.Location = new System.Drawing.Point(262, 2);
			this.cmdEliminar.Name = "cmdEliminar";
			this.cmdEliminar.SupportThemes = false;
			this.cmdEliminar.Size = new System.Drawing.Size(32, 26);
			this.cmdEliminar.TabIndex = 16;
			this.cmdEliminar.Tag = "";
			this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
			// 
			// frmMantenimientoFamiliaCambioMoneda
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 405);
			this.Controls.Add(this.cmdRefrescar);
			this.Controls.Add(this.cmdAnterior);
			this.Controls.Add(this.cmdSiguiente);
			this.Controls.Add(this.cmdAgregarNuevo);
			this.Controls.Add(this.cmdModificarRegistro);
			this.Controls.Add(this.cmdEliminar);
			this.Controls.Add(this.cmdSalir);
			this.Controls.Add(this.cmbMonedas);
			this.Controls.Add(this.grdDetalle);
			this.Name = "frmMantenimientoFamiliaCambioMoneda";
			this.Text = "Mantenimiento de Cambio de Monedas por Familia";
			this.Load += new System.EventHandler(this.frmMantenimientoFamiliaCambioMoneda_Load);
			this.Activated += new System.EventHandler(this.frmMantenimientoFamiliaCambioMoneda_Activated);
			((System.ComponentModel.ISupportInitialize)(this.cmbMonedas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDetalleFactorCambio1)).EndInit();
			this.ResumeLayout(false);

		}
				#endregion
	}
}
