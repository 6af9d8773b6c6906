namespace Galnelin.Bodega
{
    partial class frmConsultaRequisiciones
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroRequisicion;
        private Galnelin.Bodega.DataSets.dsRequisicion dsRequisicion1;
        private Infragistics.Win.Misc.UltraButton cmbBuscar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private string sSucursal;
        private Infragistics.Win.Misc.UltraButton cmdCargar;
        private Infragistics.Win.Misc.UltraButton cmdNuevaBusqueda;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmConsultaRequisiciones));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("requisicion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerorequisicion");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("destino");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechasolicitada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requisiciontransferencia");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("requisiciontransferencia", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerorequisicion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransferencia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transferenciatransferenciadetalle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transferenciatransferenciadetalle", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransferencia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbBuscar = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroRequisicion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevaBusqueda = new Infragistics.Win.Misc.UltraButton();
            this.cmdCargar = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsRequisicion1 = new Galnelin.Bodega.DataSets.dsRequisicion();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroRequisicion)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestino)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisicion1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbBuscar);
            this.panel1.Controls.Add(this.txtNumeroRequisicion);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 72);
            this.panel1.TabIndex = 0;
            // 
            // cmbBuscar
            // 
            this.cmbBuscar.Location = new System.Drawing.Point(482, 8);
            this.cmbBuscar.Name = "cmbBuscar";
            this.cmbBuscar.Size = new System.Drawing.Size(112, 24);
            this.cmbBuscar.TabIndex = 3;
            this.cmbBuscar.Text = "Buscar";
            this.cmbBuscar.Click += new System.EventHandler(this.cmbBuscar_Click);
            // 
            // txtNumeroRequisicion
            // 
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(225, 10);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(239, 21);
            this.txtNumeroRequisicion.TabIndex = 2;
            this.txtNumeroRequisicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroRequisicion_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance1.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
            appearance1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(36, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(560, 32);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Ingrese un numero de requisicion y de click a [Buscar], la consulta buscara todas las transferencias proforma y realizadas que contengan el numero de requisicion ingre" +
    "sado.";
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(38, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(176, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ingrese un numero de requisicion:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Controls.Add(this.cmdNuevaBusqueda);
            this.panel3.Controls.Add(this.cmdCargar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 454);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(632, 80);
            this.panel3.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraTextEditor1);
            this.groupBox1.Controls.Add(this.txtDestino);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Location = new System.Drawing.Point(28, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 40);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Leyenda";
            // 
            // ultraLabel4
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(292, 17);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(148, 14);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Transferencias en ProForma";
            // 
            // ultraTextEditor1
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance4.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraTextEditor1.Appearance = appearance4;
            this.ultraTextEditor1.AutoSize = false;
            this.ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraTextEditor1.Enabled = false;
            this.ultraTextEditor1.Location = new System.Drawing.Point(444, 20);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(48, 8);
            this.ultraTextEditor1.TabIndex = 7;
            // 
            // txtDestino
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance5.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDestino.Appearance = appearance5;
            this.txtDestino.AutoSize = false;
            this.txtDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDestino.Enabled = false;
            this.txtDestino.Location = new System.Drawing.Point(228, 20);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.ReadOnly = true;
            this.txtDestino.Size = new System.Drawing.Size(48, 8);
            this.txtDestino.TabIndex = 6;
            // 
            // ultraLabel3
            // 
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(84, 17);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(138, 14);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Transferencias Realizadas";
            // 
            // cmdCancelar
            // 
            appearance7.Image = resources.GetObject("appearance7.Image");
            this.cmdCancelar.Appearance = appearance7;
            this.cmdCancelar.Location = new System.Drawing.Point(412, 40);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(192, 32);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdNuevaBusqueda
            // 
            appearance8.Image = resources.GetObject("appearance8.Image");
            this.cmdNuevaBusqueda.Appearance = appearance8;
            this.cmdNuevaBusqueda.Location = new System.Drawing.Point(220, 40);
            this.cmdNuevaBusqueda.Name = "cmdNuevaBusqueda";
            this.cmdNuevaBusqueda.Size = new System.Drawing.Size(192, 32);
            this.cmdNuevaBusqueda.TabIndex = 1;
            this.cmdNuevaBusqueda.Text = "Nueva Busqueda [F12]";
            this.cmdNuevaBusqueda.Click += new System.EventHandler(this.cmdNuevaBusqueda_Click);
            // 
            // cmdCargar
            // 
            appearance9.Image = resources.GetObject("appearance9.Image");
            this.cmdCargar.Appearance = appearance9;
            this.cmdCargar.Location = new System.Drawing.Point(28, 40);
            this.cmdCargar.Name = "cmdCargar";
            this.cmdCargar.Size = new System.Drawing.Size(192, 32);
            this.cmdCargar.TabIndex = 0;
            this.cmdCargar.Text = "Cargar Transferencia Proforma";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grDetalle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(632, 382);
            this.panel2.TabIndex = 3;
            // 
            // grDetalle
            // 
            this.grDetalle.DataSource = this.dsRequisicion1;
            this.grDetalle.DisplayLayout.AutoFitColumns = true;
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalle.Location = new System.Drawing.Point(0, 0);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(632, 382);
            this.grDetalle.TabIndex = 0;
            this.grDetalle.Text = "Transferencias Proforma";
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            this.grDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grDetalle_InitializeLayout);
            this.grDetalle.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.grDetalle_InitializeGroupByRow);
            // 
            // ultraGridColumn1
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            ultraGridColumn1.CellAppearance = appearance10;
            ultraGridColumn1.Header.Caption = "Numero de Requisicion";
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18);
            ultraGridColumn1.Width = 157;
            // 
            // ultraGridColumn2
            // 
            ultraGridColumn2.Header.Caption = "Sucursal de Origen";
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(153, 18);
            // 
            // ultraGridColumn3
            // 
            ultraGridColumn3.Header.Caption = "Sucursal Destino";
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(123, 18);
            // 
            // ultraGridColumn4
            // 
            ultraGridColumn4.Header.Caption = "Fecha Solicitada";
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 18);
            // 
            // ultraGridBand1
            // 
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.UseRowLayout = true;
            // 
            // ultraGridColumn6
            // 
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 90;
            // 
            // ultraGridColumn7
            // 
            ultraGridColumn7.Header.Caption = "Numero de Transferencia";
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(191, 0);
            // 
            // ultraGridColumn8
            // 
            ultraGridColumn8.Header.Caption = "Fecha";
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(206, 0);
            // 
            // ultraGridColumn9
            // 
            ultraGridColumn9.Hidden = true;
            // 
            // ultraGridBand2
            // 
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            ultraGridBand2.UseRowLayout = true;
            // 
            // ultraGridBand3
            // 
            ultraGridBand3.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.VariableHeight;
            // 
            // ultraGridColumn11
            // 
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 119;
            // 
            // ultraGridColumn12
            // 
            appearance11.BackColor = System.Drawing.Color.LightSkyBlue;
            ultraGridColumn12.CellAppearance = appearance11;
            ultraGridColumn12.Header.Caption = "Codigo de Producto";
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(116, 0);
            // 
            // ultraGridColumn13
            // 
            ultraGridColumn13.Header.Caption = "Descripcion del Producto";
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(289, 0);
            // 
            // ultraGridColumn14
            // 
            ultraGridColumn14.Header.Caption = "Cantidad";
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            // 
            // ultraGridBand3
            // 
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand3.UseRowLayout = true;
            // 
            // dsRequisicion1
            // 
            this.dsRequisicion1.DataSetName = "dsRequisicion";
            this.dsRequisicion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // frmConsultaRequisiciones
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 534);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmConsultaRequisiciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Requisiciones";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroRequisicion)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestino)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisicion1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDestino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
