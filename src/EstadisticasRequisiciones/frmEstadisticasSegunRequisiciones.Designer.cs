namespace Galnelin.Bodega.EstadisticasRequisiciones
{
    partial class frmEstadisticasSegunRequisiciones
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadisticasSegunRequisiciones));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("OtrasEstadisticas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_unidades_pedidas", -1, null, 1095426642, 0, 0);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_unidades_enviadas", -1, null, 1095426642, 1, 0);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadlineas_pedidas", -1, null, 1095426643, 0, 0);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadlineas_completadas", -1, null, 1095426643, 1, 0);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadrequisiciones_pedidas", -1, null, 1095426644, 0, 0);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadrequisiciones_completadas", -1, null, 1095426644, 1, 0);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fillrateunidades", -1, null, 1095426642, 2, 0);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fillratelineas", -1, null, 1095426643, 2, 0);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fillraterequisiciones", -1, null, 1095426644, 2, 0);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", -1, null, 1095426641, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Sucursal", 1095426641);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Unidades", 1095426642);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Lineas", 1095426643);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Requisiciones", 1095426644);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.chkSwapAxis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbTipoGrafica = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.dsEstadisticasRequisiciones1 = new dsEstadisticasRequisiciones();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ugUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ucGraficoBarra = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.xlsExport1 = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.gridExportadorNuevo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwapAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadisticasRequisiciones1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugUltraGrid)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucGraficoBarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportadorNuevo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(681, 66);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdCargarDatos);
            this.groupBox1.Controls.Add(this.chkSwapAxis);
            this.groupBox1.Controls.Add(this.cmbTipoGrafica);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.cmbHasta);
            this.groupBox1.Controls.Add(this.cmbDesde);
            this.groupBox1.Controls.Add(this.cmbSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(3, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(675, 66);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Busqueda";
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.cmdCargarDatos.Appearance = appearance1;
            this.cmdCargarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCargarDatos.Location = new System.Drawing.Point(600, 12);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(66, 45);
            this.cmdCargarDatos.TabIndex = 4;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // chkSwapAxis
            // 
            this.chkSwapAxis.Location = new System.Drawing.Point(459, 40);
            this.chkSwapAxis.Name = "chkSwapAxis";
            this.chkSwapAxis.Size = new System.Drawing.Size(116, 20);
            this.chkSwapAxis.TabIndex = 9;
            this.chkSwapAxis.Text = "Intercambiar Ejes";
            this.chkSwapAxis.CheckedChanged += new System.EventHandler(this.chkSwapAxis_CheckedChanged);
            // 
            // cmbTipoGrafica
            // 
            this.cmbTipoGrafica.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ColumnChart";
            valueListItem1.DisplayText = "Columna";
            valueListItem2.DataValue = "BarChart";
            valueListItem2.DisplayText = "Barra";
            valueListItem3.DataValue = "AreaChart";
            valueListItem3.DisplayText = "Area";
            valueListItem4.DataValue = "LineChart";
            valueListItem4.DisplayText = "Linea";
            valueListItem5.DataValue = "BarChart3D";
            valueListItem5.DisplayText = "Barra 3D";
            valueListItem6.DataValue = "ColumnChart3D";
            valueListItem6.DisplayText = "Columna 3D";
            this.cmbTipoGrafica.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.cmbTipoGrafica.Location = new System.Drawing.Point(268, 36);
            this.cmbTipoGrafica.Name = "cmbTipoGrafica";
            this.cmbTipoGrafica.Size = new System.Drawing.Size(182, 21);
            this.cmbTipoGrafica.TabIndex = 8;
            this.cmbTipoGrafica.Text = "ColumnChart";
            this.cmbTipoGrafica.ValueChanged += new System.EventHandler(this.cmbTipoGrafica_ValueChanged);
            // 
            // ultraLabel5
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(165, 41);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(103, 13);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Tipo de Grafica:";
            // 
            // cmbHasta
            // 
            this.cmbHasta.DateButtons.Add(dateButton1);
            this.cmbHasta.DateButtons.Add(dateButton2);
            this.cmbHasta.Location = new System.Drawing.Point(64, 36);
            this.cmbHasta.Name = "cmbHasta";
            this.cmbHasta.NonAutoSizeHeight = 21;
            this.cmbHasta.Size = new System.Drawing.Size(88, 21);
            this.cmbHasta.TabIndex = 3;
            this.cmbHasta.Value = new System.DateTime(2018, 3, 6, 0, 0, 0, 0);
            this.cmbHasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHasta_KeyDown);
            // 
            // cmbDesde
            // 
            this.cmbDesde.DateButtons.Add(dateButton3);
            this.cmbDesde.Location = new System.Drawing.Point(64, 12);
            this.cmbDesde.Name = "cmbDesde";
            this.cmbDesde.NonAutoSizeHeight = 21;
            this.cmbDesde.Size = new System.Drawing.Size(88, 21);
            this.cmbDesde.TabIndex = 2;
            this.cmbDesde.Value = new System.DateTime(2018, 3, 6, 0, 0, 0, 0);
            this.cmbDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDesde_KeyDown);
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Descripcion";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 200;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(268, 13);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(182, 22);
            this.cmbSucursal.TabIndex = 6;
            this.cmbSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSucursal_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(165, 17);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(103, 13);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Para la Sucursal:";
            // 
            // ultraLabel2
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Hasta:";
            // 
            // ultraLabel1
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(47, 15);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Desde:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ultraButton1);
            this.panel3.Controls.Add(this.cmdExportar);
            this.panel3.Controls.Add(this.cmdSalir);
            this.panel3.Controls.Add(this.cmdNuevo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 567);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(681, 33);
            this.panel3.TabIndex = 2;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.Image = resources.GetObject("appearance6.Image");
            this.ultraButton1.Appearance = appearance6;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButton1.Location = new System.Drawing.Point(2, 2);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(119, 29);
            this.ultraButton1.TabIndex = 8;
            this.ultraButton1.Text = "&Exportar Detalle";
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // cmdExportar
            // 
            this.cmdExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.Black;
            appearance20.Image = resources.GetObject("appearance20.Image");
            this.cmdExportar.Appearance = appearance20;
            this.cmdExportar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdExportar.Location = new System.Drawing.Point(315, 2);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(119, 29);
            this.cmdExportar.TabIndex = 7;
            this.cmdExportar.Text = "&Exportar Detalle";
            this.cmdExportar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.Image = resources.GetObject("appearance7.Image");
            this.cmdSalir.Appearance = appearance7;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdSalir.Location = new System.Drawing.Point(557, 2);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(119, 29);
            this.cmdSalir.TabIndex = 6;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.Image = resources.GetObject("appearance8.Image");
            this.cmdNuevo.Appearance = appearance8;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdNuevo.Location = new System.Drawing.Point(436, 2);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(119, 29);
            this.cmdNuevo.TabIndex = 5;
            this.cmdNuevo.Text = "&Nuevo";
            this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // dsEstadisticasRequisiciones1
            // 
            this.dsEstadisticasRequisiciones1.DataSetName = "dsEstadisticasRequisiciones";
            this.dsEstadisticasRequisiciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel15.Appearance = appearance9;
            this.ultraLabel15.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel15.Location = new System.Drawing.Point(45, 146);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(86, 40);
            this.ultraLabel15.TabIndex = 9;
            this.ultraLabel15.Text = "Se Envió en el Resurtido.";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance10.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel11.Appearance = appearance10;
            this.ultraLabel11.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel11.Location = new System.Drawing.Point(0, 146);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel11.TabIndex = 4;
            this.ultraLabel11.Text = "SENR =";
            this.ultraLabel11.Click += new System.EventHandler(this.ultraLabel11_Click);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel14.Appearance = appearance11;
            this.ultraLabel14.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel14.Location = new System.Drawing.Point(45, 92);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(78, 47);
            this.ultraLabel14.TabIndex = 8;
            this.ultraLabel14.Text = "No Hay Inventario en Teórico.";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel13.Appearance = appearance12;
            this.ultraLabel13.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel13.Location = new System.Drawing.Point(45, 247);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(78, 37);
            this.ultraLabel13.TabIndex = 7;
            this.ultraLabel13.Text = "Producto Transferido Sin Problemas.";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance13.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 247);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel8.TabIndex = 3;
            this.ultraLabel8.Text = "PTSP =";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel12.Appearance = appearance14;
            this.ultraLabel12.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel12.Location = new System.Drawing.Point(45, 194);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(78, 44);
            this.ultraLabel12.TabIndex = 6;
            this.ultraLabel12.Text = "No Hay Inventario en Fisico.";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance15.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel9.Appearance = appearance15;
            this.ultraLabel9.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 92);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(114, 19);
            this.ultraLabel9.TabIndex = 2;
            this.ultraLabel9.Text = "NHIT  =";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance16.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel7.Appearance = appearance16;
            this.ultraLabel7.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 194);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel7.TabIndex = 1;
            this.ultraLabel7.Text = "NHIF  =";
            this.ultraLabel7.Click += new System.EventHandler(this.ultraLabel7_Click);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel6.Appearance = appearance17;
            this.ultraLabel6.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel6.Location = new System.Drawing.Point(45, 48);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(69, 29);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Gerente No Autorizo.";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance18.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel10.Appearance = appearance18;
            this.ultraLabel10.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraLabel10.Location = new System.Drawing.Point(-1, 48);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(115, 19);
            this.ultraLabel10.TabIndex = 5;
            this.ultraLabel10.Text = "GNA   =";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.splitter1);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(681, 501);
            this.panel2.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 365);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(681, 136);
            this.panel5.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grdDetalle);
            this.groupBox2.Location = new System.Drawing.Point(3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(675, 129);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Resumen Estadistico:";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "OtrasEstadisticas";
            this.grdDetalle.DataSource = this.dsEstadisticasRequisiciones1;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            ultraGridColumn3.CellAppearance = appearance19;
            ultraGridColumn3.Format = "#,##0";
            ultraGridColumn3.Header.Caption = "Pedida";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            ultraGridColumn4.CellAppearance = appearance21;
            ultraGridColumn4.Format = "#,##0";
            ultraGridColumn4.Header.Caption = "Enviada";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(101, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            ultraGridColumn5.CellAppearance = appearance22;
            ultraGridColumn5.Format = "#,##0";
            ultraGridColumn5.Header.Caption = "Pedida";
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 49;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            ultraGridColumn6.CellAppearance = appearance23;
            ultraGridColumn6.Format = "#,##0";
            ultraGridColumn6.Header.Caption = "Completadas";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 75;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            ultraGridColumn7.CellAppearance = appearance24;
            ultraGridColumn7.Format = "#,##0";
            ultraGridColumn7.Header.Caption = "Pedidas";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(116, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 52;
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            ultraGridColumn8.CellAppearance = appearance25;
            ultraGridColumn8.Format = "#,##0";
            ultraGridColumn8.Header.Caption = "Completadas";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(132, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 74;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            ultraGridColumn9.CellAppearance = appearance26;
            ultraGridColumn9.Format = "#,##0.0\'%";
            ultraGridColumn9.Header.Caption = "% Fill Rate";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 19);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(77, 19);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 63;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            ultraGridColumn10.CellAppearance = appearance27;
            ultraGridColumn10.Format = "#,##0.0\'%";
            ultraGridColumn10.Header.Caption = "% Fill Rate";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 20);
            ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(71, 20);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 63;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            ultraGridColumn11.CellAppearance = appearance28;
            ultraGridColumn11.Format = "#,##0.0\'%";
            ultraGridColumn11.Header.Caption = "% Fill Rate";
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(105, 20);
            ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(97, 20);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 69;
            ultraGridColumn12.Header.Caption = "Sucursal";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 50;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridGroup1.Key = "Sucursal";
            ultraGridGroup2.Key = "Unidades";
            ultraGridGroup3.Key = "Lineas";
            ultraGridGroup4.Key = "Requisiciones";
            ultraGridBand2.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand2.SummaryFooterCaption = "Totales";
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.NullText = "(Nulo)";
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Override.SummaryFooterAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Override.SummaryValueAppearance = appearance30;
            this.grdDetalle.Location = new System.Drawing.Point(1, 14);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(672, 112);
            this.grdDetalle.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 355);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(681, 10);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridExportadorNuevo);
            this.panel4.Controls.Add(this.ugUltraGrid);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.ucGraficoBarra);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 23);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(681, 332);
            this.panel4.TabIndex = 7;
            // 
            // ugUltraGrid
            // 
            this.ugUltraGrid.Location = new System.Drawing.Point(4, 246);
            this.ugUltraGrid.Name = "ugUltraGrid";
            this.ugUltraGrid.Size = new System.Drawing.Size(257, 80);
            this.ugUltraGrid.TabIndex = 7;
            this.ugUltraGrid.Text = "ultraGrid1";
            this.ugUltraGrid.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.ultraLabel13);
            this.groupBox3.Controls.Add(this.ultraLabel15);
            this.groupBox3.Controls.Add(this.ultraLabel8);
            this.groupBox3.Controls.Add(this.ultraLabel14);
            this.groupBox3.Controls.Add(this.ultraLabel12);
            this.groupBox3.Controls.Add(this.ultraLabel11);
            this.groupBox3.Controls.Add(this.ultraLabel7);
            this.groupBox3.Controls.Add(this.ultraLabel9);
            this.groupBox3.Controls.Add(this.ultraLabel6);
            this.groupBox3.Controls.Add(this.ultraLabel10);
            this.groupBox3.Location = new System.Drawing.Point(545, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(133, 326);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Leyenda";
            // 
            // ucGraficoBarra
            // 
            this.ucGraficoBarra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGraficoBarra.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ucGraficoBarra.Axis.PE = paintElement1;
            this.ucGraficoBarra.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGraficoBarra.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGraficoBarra.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGraficoBarra.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.X.MajorGridLines.Visible = true;
            this.ucGraficoBarra.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGraficoBarra.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.X.MinorGridLines.Visible = false;
            this.ucGraficoBarra.Axis.X.Visible = true;
            this.ucGraficoBarra.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGraficoBarra.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGraficoBarra.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGraficoBarra.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.X2.Labels.Visible = false;
            this.ucGraficoBarra.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGraficoBarra.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.X2.MajorGridLines.Visible = true;
            this.ucGraficoBarra.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGraficoBarra.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.X2.MinorGridLines.Visible = false;
            this.ucGraficoBarra.Axis.X2.Visible = false;
            this.ucGraficoBarra.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGraficoBarra.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucGraficoBarra.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ucGraficoBarra.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGraficoBarra.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGraficoBarra.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGraficoBarra.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Y.MajorGridLines.Visible = true;
            this.ucGraficoBarra.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGraficoBarra.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Y.MinorGridLines.Visible = false;
            this.ucGraficoBarra.Axis.Y.Visible = true;
            this.ucGraficoBarra.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucGraficoBarra.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ucGraficoBarra.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGraficoBarra.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.Y2.Labels.Visible = false;
            this.ucGraficoBarra.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGraficoBarra.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Y2.MajorGridLines.Visible = true;
            this.ucGraficoBarra.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGraficoBarra.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Y2.MinorGridLines.Visible = false;
            this.ucGraficoBarra.Axis.Y2.Visible = false;
            this.ucGraficoBarra.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGraficoBarra.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.Z.Labels.SeriesLabels.FormatString = "";
            this.ucGraficoBarra.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.Z.Labels.Visible = false;
            this.ucGraficoBarra.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGraficoBarra.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Z.MajorGridLines.Visible = true;
            this.ucGraficoBarra.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGraficoBarra.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Z.MinorGridLines.Visible = false;
            this.ucGraficoBarra.Axis.Z.Visible = false;
            this.ucGraficoBarra.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGraficoBarra.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.Z2.Labels.SeriesLabels.FormatString = "";
            this.ucGraficoBarra.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGraficoBarra.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGraficoBarra.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGraficoBarra.Axis.Z2.Labels.Visible = false;
            this.ucGraficoBarra.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGraficoBarra.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Z2.MajorGridLines.Visible = true;
            this.ucGraficoBarra.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGraficoBarra.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGraficoBarra.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ucGraficoBarra.Axis.Z2.MinorGridLines.Visible = false;
            this.ucGraficoBarra.Axis.Z2.Visible = false;
            this.ucGraficoBarra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ucGraficoBarra.ColorModel.AlphaLevel = ((byte)(150));
            this.ucGraficoBarra.ColorModel.ColorBegin = System.Drawing.Color.SandyBrown;
            this.ucGraficoBarra.ColorModel.ColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ucGraficoBarra.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ucGraficoBarra.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Increasing;
            this.ucGraficoBarra.Data.MinValue = 0D;
            this.ucGraficoBarra.Data.ZeroAligned = true;
            this.ucGraficoBarra.EmptyChartText = "No hay Datos Disponibles";
            this.ucGraficoBarra.Legend.SpanPercentage = 10;
            this.ucGraficoBarra.Legend.Visible = true;
            this.ucGraficoBarra.Location = new System.Drawing.Point(1, 1);
            this.ucGraficoBarra.Name = "ucGraficoBarra";
            this.ucGraficoBarra.Size = new System.Drawing.Size(542, 328);
            this.ucGraficoBarra.TabIndex = 1;
            this.ucGraficoBarra.TitleBottom.Text = "Distribuidora Ejemplo GALNELIN";
            this.ucGraficoBarra.TitleTop.Text = "Estadisticas segun Requisiciones";
            // 
            // ultraLabel4
            // 
            appearance31.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.ItalicAsString = "False";
            appearance31.ForeColor = System.Drawing.Color.Yellow;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance31;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(681, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "ESTADISTICAS DE LAS REQUISICIONES";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Archivos Excel 97-2003|*.xls";
            // 
            // Tips
            // 
            this.Tips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Tips.ToolTipTitle = "GALNELIN";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // xlsExport1
            // 
            this.xlsExport1.Pagination = true;
            this.xlsExport1.RemoveVerticalSpace = true;
            this.xlsExport1.Tweak = 0;
            this.xlsExport1.UseCellMerging = true;
            // 
            // gridExportadorNuevo
            // 
            this.gridExportadorNuevo.Location = new System.Drawing.Point(101, 41);
            this.gridExportadorNuevo.Name = "gridExportadorNuevo";
            this.gridExportadorNuevo.Size = new System.Drawing.Size(313, 51);
            this.gridExportadorNuevo.TabIndex = 8;
            this.gridExportadorNuevo.Visible = false;
            // 
            // frmEstadisticasSegunRequisiciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(689, 576);
            this.Name = "frmEstadisticasSegunRequisiciones";
            this.Text = "Reporte de Estadisticas Segun Requisiciones";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwapAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadisticasRequisiciones1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugUltraGrid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucGraficoBarra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportadorNuevo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbHasta;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbDesde;
        private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdExportar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip Tips;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private dsEstadisticasRequisiciones dsEstadisticasRequisiciones1;
        private Infragistics.Win.UltraWinChart.UltraChart ucGraficoBarra;
        private GrapeCity.ActiveReports.Export.Excel.Section.XlsExport xlsExport1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoGrafica;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSwapAxis;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugUltraGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridExportadorNuevo;
    }
}
