namespace Galnelin.Bodega.V2.ResumenSolicitudes
{
    partial class cConsultaRapidoEstadoPrestamos
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.cmbFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdConsultar = new Infragistics.Win.Misc.UltraButton();
            this.lblNoEntregado = new Infragistics.Win.Misc.UltraLabel();
            this.lblNoDevuelto = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblRatio = new Infragistics.Win.Misc.UltraLabel();
            this.lblTransferenciasNoRecibidas = new Infragistics.Win.Misc.UltraLabel();
            this.lblTranferenciaRecibidaConProblemas = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbFecha
            // 
            this.cmbFecha.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmbFecha.DateButtons.Add(dateButton1);
            this.cmbFecha.Location = new System.Drawing.Point(164, 4);
            this.cmbFecha.Name = "cmbFecha";
            this.cmbFecha.NonAutoSizeHeight = 21;
            this.cmbFecha.Size = new System.Drawing.Size(88, 21);
            this.cmbFecha.TabIndex = 1;
            this.cmbFecha.Value = new System.DateTime(2015, 5, 18, 0, 0, 0, 0);
            // 
            // cmdConsultar
            // 
            this.cmdConsultar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.arrow_refresh;
            this.cmdConsultar.Appearance = appearance1;
            this.cmdConsultar.Location = new System.Drawing.Point(258, 1);
            this.cmdConsultar.Name = "cmdConsultar";
            this.cmdConsultar.Size = new System.Drawing.Size(29, 26);
            this.cmdConsultar.TabIndex = 2;
            this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
            // 
            // lblNoEntregado
            // 
            this.lblNoEntregado.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance2.FontData.SizeInPoints = 12F;
            appearance2.TextHAlignAsString = "Right";
            this.lblNoEntregado.Appearance = appearance2;
            this.lblNoEntregado.Location = new System.Drawing.Point(445, 3);
            this.lblNoEntregado.Name = "lblNoEntregado";
            this.lblNoEntregado.Size = new System.Drawing.Size(146, 22);
            this.lblNoEntregado.TabIndex = 3;
            this.lblNoEntregado.Text = "0 No Entregado";
            this.toolTip1.SetToolTip(this.lblNoEntregado, "Productos No Entregado");
            this.lblNoEntregado.Click += new System.EventHandler(this.lblNoEntregado_Click);
            // 
            // lblNoDevuelto
            // 
            this.lblNoDevuelto.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance3.FontData.SizeInPoints = 12F;
            appearance3.TextHAlignAsString = "Right";
            this.lblNoDevuelto.Appearance = appearance3;
            this.lblNoDevuelto.Location = new System.Drawing.Point(293, 3);
            this.lblNoDevuelto.Name = "lblNoDevuelto";
            this.lblNoDevuelto.Size = new System.Drawing.Size(146, 22);
            this.lblNoDevuelto.TabIndex = 4;
            this.lblNoDevuelto.Text = "0 No Devuelto";
            this.toolTip1.SetToolTip(this.lblNoDevuelto, "Productos No Devueltos");
            this.lblNoDevuelto.Click += new System.EventHandler(this.lblNoDevuelto_Click);
            // 
            // lblRatio
            // 
            this.lblRatio.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance4.FontData.SizeInPoints = 12F;
            appearance4.TextHAlignAsString = "Right";
            this.lblRatio.Appearance = appearance4;
            this.lblRatio.Location = new System.Drawing.Point(597, 3);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(72, 22);
            this.lblRatio.TabIndex = 7;
            this.lblRatio.Text = "0%";
            this.toolTip1.SetToolTip(this.lblRatio, "Productos No Devueltos");
            // 
            // lblTransferenciasNoRecibidas
            // 
            this.lblTransferenciasNoRecibidas.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance5.FontData.SizeInPoints = 12F;
            appearance5.TextHAlignAsString = "Right";
            this.lblTransferenciasNoRecibidas.Appearance = appearance5;
            this.lblTransferenciasNoRecibidas.Location = new System.Drawing.Point(701, 3);
            this.lblTransferenciasNoRecibidas.Name = "lblTransferenciasNoRecibidas";
            this.lblTransferenciasNoRecibidas.Size = new System.Drawing.Size(86, 22);
            this.lblTransferenciasNoRecibidas.TabIndex = 9;
            this.lblTransferenciasNoRecibidas.Text = "0 TNR";
            this.toolTip1.SetToolTip(this.lblTransferenciasNoRecibidas, "Transferencias No Recibidas");
            this.lblTransferenciasNoRecibidas.Click += new System.EventHandler(this.lblTransferenciasNoRecibidas_Click);
            // 
            // lblTranferenciaRecibidaConProblemas
            // 
            this.lblTranferenciaRecibidaConProblemas.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance6.FontData.SizeInPoints = 12F;
            appearance6.TextHAlignAsString = "Right";
            this.lblTranferenciaRecibidaConProblemas.Appearance = appearance6;
            this.lblTranferenciaRecibidaConProblemas.Location = new System.Drawing.Point(793, 3);
            this.lblTranferenciaRecibidaConProblemas.Name = "lblTranferenciaRecibidaConProblemas";
            this.lblTranferenciaRecibidaConProblemas.Size = new System.Drawing.Size(83, 22);
            this.lblTranferenciaRecibidaConProblemas.TabIndex = 10;
            this.lblTranferenciaRecibidaConProblemas.Text = "0 TRCP";
            this.toolTip1.SetToolTip(this.lblTranferenciaRecibidaConProblemas, "0 TRCP");
            this.lblTranferenciaRecibidaConProblemas.Click += new System.EventHandler(this.lblTranferenciaRecibidaConProblemas_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 600000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(41, 3);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.NullText = "( Todas )";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(117, 22);
            this.cmbSucursal.TabIndex = 0;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance7.Image = global::Galnelin.Bodega.Properties.Resources.error1;
            this.ultraButton1.Appearance = appearance7;
            this.ultraButton1.Location = new System.Drawing.Point(6, 1);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(29, 26);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance8.FontData.SizeInPoints = 12F;
            appearance8.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(672, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(23, 22);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "|||";
            // 
            // cConsultaRapidoEstadoPrestamos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTranferenciaRecibidaConProblemas);
            this.Controls.Add(this.lblTransferenciasNoRecibidas);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblRatio);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.cmbSucursal);
            this.Controls.Add(this.lblNoDevuelto);
            this.Controls.Add(this.lblNoEntregado);
            this.Controls.Add(this.cmdConsultar);
            this.Controls.Add(this.cmbFecha);
            this.Name = "cConsultaRapidoEstadoPrestamos";
            this.Size = new System.Drawing.Size(879, 29);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public void StartTimer()
        {
            this.timer1.Start();
        }

        public void StopTimer()
        {
            this.timer1.Stop();
        }
        #endregion

        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFecha;
        private Infragistics.Win.Misc.UltraButton cmdConsultar;
        private Infragistics.Win.Misc.UltraLabel lblNoEntregado;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraLabel lblNoDevuelto;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel lblRatio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblTransferenciasNoRecibidas;
        private Infragistics.Win.Misc.UltraLabel lblTranferenciaRecibidaConProblemas;
    }
}
