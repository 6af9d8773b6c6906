namespace Galnelin.Bodega
{
    partial class frmMantenimientoRequisicionesDetalle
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoobservacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoobservacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoRequisicionesDetalle));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("requisiciondetalle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requisiciondetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerorequisicion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pendiente");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pendiente_trans");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadinventario");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_requisiciondetalle_requisicion_detalle_estadistica");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_requisiciondetalle_requisicion_detalle_estadistica", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requisiciondetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoobservacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transaccionid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(501);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(290);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("requisicion_detalle_estadistica", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requisiciondetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoobservacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transaccionid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(678);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-407);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(375);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(290);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-421);
            this.cmbCodigosEstadisticos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbCodigoLongDescription = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSucursalSolicitante = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroRequisicion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtNumeroPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbFechaSolicitada = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.opEsResurtido = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ColorNoCuadra = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ColorCuadra = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdRequisicionDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsRequisicion1 = new Galnelin.Bodega.DataSets.dsRequisicion();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grdObservaciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigosEstadisticos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoLongDescription)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursalSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroRequisicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaSolicitada)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opEsResurtido)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColorNoCuadra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorCuadra)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRequisicionDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisicion1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdObservaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCodigosEstadisticos
            // 
            this.cmbCodigosEstadisticos.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbCodigosEstadisticos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCodigosEstadisticos.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCodigosEstadisticos.Location = new System.Drawing.Point(3, 3);
            this.cmbCodigosEstadisticos.Name = "cmbCodigosEstadisticos";
            this.cmbCodigosEstadisticos.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCodigosEstadisticos.Size = new System.Drawing.Size(22, 22);
            this.cmbCodigosEstadisticos.TabIndex = 0;
            this.cmbCodigosEstadisticos.Visible = false;
            // 
            // cmbCodigoLongDescription
            // 
            this.cmbCodigoLongDescription.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 250;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.cmbCodigoLongDescription.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbCodigoLongDescription.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCodigoLongDescription.Location = new System.Drawing.Point(25, 3);
            this.cmbCodigoLongDescription.Name = "cmbCodigoLongDescription";
            this.cmbCodigoLongDescription.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCodigoLongDescription.Size = new System.Drawing.Size(22, 22);
            this.cmbCodigoLongDescription.TabIndex = 1;
            this.cmbCodigoLongDescription.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 73);
            this.panel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Location = new System.Drawing.Point(693, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(91, 66);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "GALNELIN";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(global::Galnelin.Bodega.Properties.Resources.carrito));
            this.pictureBox1.Location = new System.Drawing.Point(3, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 47);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSucursalSolicitante);
            this.groupBox2.Controls.Add(this.txtNumeroRequisicion);
            this.groupBox2.Controls.Add(this.txtNumeroPedido);
            this.groupBox2.Controls.Add(this.cmbFechaSolicitada);
            this.groupBox2.Controls.Add(this.ultraLabel2);
            this.groupBox2.Controls.Add(this.ultraLabel1);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Location = new System.Drawing.Point(3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(593, 66);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Encabezado";
            // 
            // txtSucursalSolicitante
            // 
            this.txtSucursalSolicitante.Location = new System.Drawing.Point(296, 37);
            this.txtSucursalSolicitante.Name = "txtSucursalSolicitante";
            this.txtSucursalSolicitante.ReadOnly = true;
            this.txtSucursalSolicitante.Size = new System.Drawing.Size(109, 21);
            this.txtSucursalSolicitante.TabIndex = 9;
            this.Tips.SetToolTip(this.txtSucursalSolicitante, "Sucursal a la cual se entregara el producto requerido.");
            this.txtSucursalSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroRequisicion_KeyDown);
            // 
            // txtNumeroRequisicion
            // 
            this.txtNumeroRequisicion.Location = new System.Drawing.Point(135, 14);
            this.txtNumeroRequisicion.Name = "txtNumeroRequisicion";
            this.txtNumeroRequisicion.ReadOnly = true;
            this.txtNumeroRequisicion.Size = new System.Drawing.Size(90, 21);
            this.txtNumeroRequisicion.TabIndex = 1;
            this.Tips.SetToolTip(this.txtNumeroRequisicion, "Numero de Requisicion");
            this.txtNumeroRequisicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroRequisicion_KeyDown);
            // 
            // txtNumeroPedido
            // 
            this.txtNumeroPedido.Location = new System.Drawing.Point(135, 37);
            this.txtNumeroPedido.Name = "txtNumeroPedido";
            this.txtNumeroPedido.ReadOnly = true;
            this.txtNumeroPedido.Size = new System.Drawing.Size(90, 21);
            this.txtNumeroPedido.TabIndex = 3;
            this.Tips.SetToolTip(this.txtNumeroPedido, "Numero de Pedido");
            this.txtNumeroPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroRequisicion_KeyDown);
            // 
            // cmbFechaSolicitada
            // 
            this.cmbFechaSolicitada.DateButtons.Add(dateButton1);
            this.cmbFechaSolicitada.Location = new System.Drawing.Point(481, 38);
            this.cmbFechaSolicitada.Name = "cmbFechaSolicitada";
            this.cmbFechaSolicitada.NonAutoSizeHeight = 21;
            this.cmbFechaSolicitada.ReadOnly = true;
            this.cmbFechaSolicitada.Size = new System.Drawing.Size(106, 21);
            this.cmbFechaSolicitada.TabIndex = 7;
            this.Tips.SetToolTip(this.cmbFechaSolicitada, "Fecha en que la requisicion fue solicitada.");
            this.cmbFechaSolicitada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroRequisicion_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(9, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Numero de Pedido:";
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(9, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(135, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Numero Requisicion:";
            // 
            // ultraLabel5
            // 
            appearance3.ForeColor = System.Drawing.Color.White;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(231, 33);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 25);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Con Destino A:";
            // 
            // ultraLabel4
            // 
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(411, 33);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(69, 26);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Fecha Solicitada:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.opEsResurtido);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Location = new System.Drawing.Point(599, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(91, 66);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Es Resurtido";
            // 
            // opEsResurtido
            // 
            appearance5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            appearance5.BackColorDisabled = System.Drawing.SystemColors.ControlDarkDark;
            appearance5.BackColorDisabled2 = System.Drawing.SystemColors.ControlDarkDark;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.ForeColorDisabled = System.Drawing.Color.White;
            this.opEsResurtido.Appearance = appearance5;
            this.opEsResurtido.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.opEsResurtido.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opEsResurtido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opEsResurtido.Enabled = false;
            this.opEsResurtido.ItemOrigin = new System.Drawing.Point(25, 5);
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.opEsResurtido.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opEsResurtido.ItemSpacingVertical = 3;
            this.opEsResurtido.Location = new System.Drawing.Point(3, 16);
            this.opEsResurtido.Name = "opEsResurtido";
            this.opEsResurtido.Size = new System.Drawing.Size(85, 47);
            this.opEsResurtido.TabIndex = 5;
            this.Tips.SetToolTip(this.opEsResurtido, "Determina si es una requisicion de resurtido.");
            this.opEsResurtido.ValueChanged += new System.EventHandler(this.opEsResurtido_ValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 385);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 60);
            this.panel3.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel5.Controls.Add(this.cmdSalir);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(790, 31);
            this.panel5.TabIndex = 2;
            // 
            // cmdSalir
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.Image = resources.GetObject("appearance7.Image");
            this.cmdSalir.Appearance = appearance6;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSalir.Location = new System.Drawing.Point(696, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(94, 31);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Salir [ESC]";
            this.cmdSalir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdSalir_KeyDown);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel4.Controls.Add(this.ColorNoCuadra);
            this.panel4.Controls.Add(this.ultraLabel3);
            this.panel4.Controls.Add(this.ultraLabel6);
            this.panel4.Controls.Add(this.ColorCuadra);
            this.panel4.Controls.Add(this.cmbCodigoLongDescription);
            this.panel4.Controls.Add(this.cmbCodigosEstadisticos);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(790, 29);
            this.panel4.TabIndex = 1;
            // 
            // ColorNoCuadra
            // 
            this.ColorNoCuadra.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(232)))), ((int)(((byte)(233)))));
            this.ColorNoCuadra.Location = new System.Drawing.Point(245, 5);
            this.ColorNoCuadra.Name = "ColorNoCuadra";
            this.ColorNoCuadra.Size = new System.Drawing.Size(43, 21);
            this.ColorNoCuadra.TabIndex = 2;
            this.ColorNoCuadra.Text = "255, 232, 233";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(288, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(163, 16);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Observaciones No Cuadran";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(98, 10);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(140, 16);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "Observaciones Cuadran";
            // 
            // ColorCuadra
            // 
            this.ColorCuadra.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ColorCuadra.Location = new System.Drawing.Point(55, 5);
            this.ColorCuadra.Name = "ColorCuadra";
            this.ColorCuadra.Size = new System.Drawing.Size(43, 21);
            this.ColorCuadra.TabIndex = 3;
            this.ColorCuadra.Text = "192, 255, 192";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdRequisicionDetalle);
            this.panel2.Controls.Add(this.splitter1);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 312);
            this.panel2.TabIndex = 3;
            // 
            // grdRequisicionDetalle
            // 
            this.grdRequisicionDetalle.DataMember = "requisiciondetalle";
            this.grdRequisicionDetalle.DataSource = this.dsRequisicion1;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdRequisicionDetalle.DisplayLayout.Appearance = appearance7;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Codigo Producto";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(113, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 85;
            ultraGridColumn8.Header.Caption = "Descripcion";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(220, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 218;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance8;
            ultraGridColumn9.Format = "#,##0";
            ultraGridColumn9.Header.Caption = "Pedido";
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 72;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance9;
            ultraGridColumn10.Format = "#,##0";
            ultraGridColumn10.Header.Caption = "Pendiente";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 64;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance10;
            ultraGridColumn11.Format = "#,##0";
            ultraGridColumn11.Header.Caption = "Pend.Trans.";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 93;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance11;
            ultraGridColumn12.Format = "#,##0";
            ultraGridColumn12.Header.Caption = "Inventario";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.grdRequisicionDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdRequisicionDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdRequisicionDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.grdRequisicionDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.Color.White;
            this.grdRequisicionDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.grdRequisicionDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdRequisicionDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdRequisicionDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdRequisicionDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdRequisicionDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(232)))), ((int)(((byte)(233)))));
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdRequisicionDetalle.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.Color.White;
            this.grdRequisicionDetalle.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.ScrollPosition = 0;
            this.grdRequisicionDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.grdRequisicionDetalle.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.grdRequisicionDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRequisicionDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdRequisicionDetalle.Name = "grdRequisicionDetalle";
            this.grdRequisicionDetalle.Size = new System.Drawing.Size(503, 312);
            this.grdRequisicionDetalle.TabIndex = 9;
            this.grdRequisicionDetalle.Text = "Requisicion Detalle";
            this.Tips.SetToolTip(this.grdRequisicionDetalle, "Muestra el detalle de la requisicion, lo que se pidio y lo que esta pendiente.");
            this.grdRequisicionDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdRequisicionDetalle_KeyDown);
            this.grdRequisicionDetalle.AfterRowActivate += new System.EventHandler(this.grdRequisicionDetalle_AfterRowActivate);
            // 
            // dsRequisicion1
            // 
            this.dsRequisicion1.DataSetName = "dsRequisicion";
            this.dsRequisicion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsRequisicion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(503, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(7, 312);
            this.splitter1.TabIndex = 8;
            this.splitter1.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.grdObservaciones);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(510, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(280, 312);
            this.panel6.TabIndex = 6;
            // 
            // grdObservaciones
            // 
            this.grdObservaciones.DataMember = "requisicion_detalle_estadistica";
            this.grdObservaciones.DataSource = this.dsRequisicion1;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdObservaciones.DisplayLayout.Appearance = appearance15;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn19.EditorComponent = this.cmbCodigosEstadisticos;
            ultraGridColumn19.Header.Caption = "Observacion";
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(168, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance16;
            ultraGridColumn20.DefaultCellValue = "0";
            ultraGridColumn20.Format = "#,##0";
            ultraGridColumn20.Header.Caption = "Cantidad";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn21.DefaultCellValue = "0";
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdObservaciones.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdObservaciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.grdObservaciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.grdObservaciones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdObservaciones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdObservaciones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdObservaciones.DisplayLayout.Override.RowAppearance = appearance17;
            rowScrollRegion3.ScrollPosition = 0;
            rowScrollRegion4.ScrollPosition = 0;
            rowScrollRegion5.ScrollPosition = 0;
            this.grdObservaciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.grdObservaciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.grdObservaciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.grdObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdObservaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdObservaciones.Location = new System.Drawing.Point(0, 0);
            this.grdObservaciones.Name = "grdObservaciones";
            this.grdObservaciones.Size = new System.Drawing.Size(280, 312);
            this.grdObservaciones.TabIndex = 4;
            this.grdObservaciones.Text = "Observaciones";
            this.grdObservaciones.Enter += new System.EventHandler(this.grdObservaciones_Enter);
            this.grdObservaciones.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdObservaciones_BeforeRowsDeleted);
            this.grdObservaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdObservaciones_KeyDown);
            this.grdObservaciones.AfterCellActivate += new System.EventHandler(this.grdObservaciones_AfterCellActivate);
            this.grdObservaciones.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdObservaciones_BeforeRowInsert);
            this.grdObservaciones.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdObservaciones_AfterRowUpdate);
            this.grdObservaciones.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdObservaciones_BeforeRowUpdate);
            this.grdObservaciones.AfterRowActivate += new System.EventHandler(this.grdObservaciones_AfterRowActivate);
            this.grdObservaciones.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdObservaciones_BeforeCellUpdate);
            // 
            // frmMantenimientoRequisicionesDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 445);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmMantenimientoRequisicionesDetalle";
            this.Text = "Mantenimiento de Requisiciones Detalle";
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigosEstadisticos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoLongDescription)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursalSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroRequisicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaSolicitada)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opEsResurtido)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColorNoCuadra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorCuadra)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRequisicionDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRequisicion1)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdObservaciones)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroPedido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNumeroRequisicion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opEsResurtido;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursalSolicitante;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaSolicitada;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip Tips;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCodigosEstadisticos;
        private Galnelin.Bodega.DataSets.dsRequisicion dsRequisicion1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCodigoLongDescription;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel6;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdRequisicionDetalle;
        private System.Windows.Forms.Splitter splitter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdObservaciones;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorNoCuadra;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorCuadra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
