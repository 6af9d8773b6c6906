namespace Galnelin.WorkShop.EntregasCarretilla
{
    partial class frmDespachoCarretilla
    {
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDespachoCarretilla));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rechequeo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carretillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_en_carretilla");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_en_rechequeo");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_entregada_en_taller");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferencia");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCommando = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdRecargar = new Infragistics.Win.Misc.UltraButton();
            this.lblresponsable = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdSumar = new Infragistics.Win.Misc.UltraButton();
            this.cmdRestar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.opOperacion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.chkLeerCantidadManualmente = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsRechequeoCarretilla2 = new Galnelin.Bodega.Entregas.EntregasCarretilla.dsRechequeoCarretilla();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeerCantidadManualmente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRechequeoCarretilla2)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = Galnelin.Bodega.Properties.Resources.door_out;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCerrar.Location = new System.Drawing.Point(798, 492);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(82, 48);
            this.cmdCerrar.TabIndex = 4;
            this.cmdCerrar.Text = "Cerrar [ F12 ]";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            this.cmdCerrar.Enter += new System.EventHandler(this.Enter_Generico);
            this.cmdCerrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = Galnelin.Bodega.Properties.Resources.disk1;
            this.cmdGuardar.Appearance = appearance2;
            this.cmdGuardar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGuardar.Location = new System.Drawing.Point(491, 492);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(97, 48);
            this.cmdGuardar.TabIndex = 1;
            this.cmdGuardar.Text = "Guardar [ F5 ]";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            this.cmdGuardar.Enter += new System.EventHandler(this.Enter_Generico);
            this.cmdGuardar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(86, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(309, 34);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Rechequeo de Carretilla";
            // 
            // txtCommando
            // 
            this.txtCommando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCommando.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommando.Location = new System.Drawing.Point(4, 461);
            this.txtCommando.Name = "txtCommando";
            this.txtCommando.Size = new System.Drawing.Size(361, 24);
            this.txtCommando.TabIndex = 0;
            this.txtCommando.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCommando_KeyDown);
            this.txtCommando.Validated += new System.EventHandler(this.txtCommando_Validated);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = Galnelin.Bodega.Properties.Resources.page_white;
            this.cmdLimpiar.Appearance = appearance3;
            this.cmdLimpiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLimpiar.Location = new System.Drawing.Point(702, 492);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(90, 48);
            this.cmdLimpiar.TabIndex = 3;
            this.cmdLimpiar.Text = "Limpiar [ F8 ]";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            this.cmdLimpiar.Enter += new System.EventHandler(this.Enter_Generico);
            this.cmdLimpiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // cmdRecargar
            // 
            this.cmdRecargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = Galnelin.Bodega.Properties.Resources.arrow_refresh_small;
            this.cmdRecargar.Appearance = appearance4;
            this.cmdRecargar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecargar.Location = new System.Drawing.Point(594, 492);
            this.cmdRecargar.Name = "cmdRecargar";
            this.cmdRecargar.Size = new System.Drawing.Size(102, 48);
            this.cmdRecargar.TabIndex = 2;
            this.cmdRecargar.Text = "Recargar";
            this.cmdRecargar.Click += new System.EventHandler(this.cmdRecargar_Click);
            this.cmdRecargar.Enter += new System.EventHandler(this.Enter_Generico);
            this.cmdRecargar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // lblresponsable
            // 
            this.lblresponsable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance5.ForeColor = System.Drawing.Color.Blue;
            this.lblresponsable.Appearance = appearance5;
            this.lblresponsable.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblresponsable.Location = new System.Drawing.Point(4, 507);
            this.lblresponsable.Name = "lblresponsable";
            this.lblresponsable.Size = new System.Drawing.Size(296, 32);
            this.lblresponsable.TabIndex = 11;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance6.FontData.SizeInPoints = 12F;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(2, 486);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(113, 24);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Responsable:";
            // 
            // cmdSumar
            // 
            this.cmdSumar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Lime;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = Galnelin.Bodega.Properties.Resources.add;
            this.cmdSumar.Appearance = appearance7;
            this.cmdSumar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSumar.Location = new System.Drawing.Point(686, 12);
            this.cmdSumar.Name = "cmdSumar";
            this.cmdSumar.Size = new System.Drawing.Size(91, 48);
            this.cmdSumar.TabIndex = 5;
            this.cmdSumar.Text = "Sumar [ F1 ]";
            this.cmdSumar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSumar.Click += new System.EventHandler(this.cmdSumar_Click);
            this.cmdSumar.Enter += new System.EventHandler(this.Enter_Generico);
            this.cmdSumar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // cmdRestar
            // 
            this.cmdRestar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            appearance8.Image = Galnelin.Bodega.Properties.Resources.delete2;
            this.cmdRestar.Appearance = appearance8;
            this.cmdRestar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRestar.Location = new System.Drawing.Point(783, 12);
            this.cmdRestar.Name = "cmdRestar";
            this.cmdRestar.Size = new System.Drawing.Size(93, 48);
            this.cmdRestar.TabIndex = 6;
            this.cmdRestar.Text = "Restar [ F2 ]";
            this.cmdRestar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRestar.Click += new System.EventHandler(this.cmdRestar_Click);
            this.cmdRestar.Enter += new System.EventHandler(this.Enter_Generico);
            this.cmdRestar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.SizeInPoints = 8F;
            appearance9.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(4, 447);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(691, 21);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Esperando Lectura...  ";
            // 
            // opOperacion
            // 
            this.opOperacion.CheckedIndex = 0;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Sumando";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Restando";
            this.opOperacion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opOperacion.Location = new System.Drawing.Point(340, 5);
            this.opOperacion.Name = "opOperacion";
            this.opOperacion.Size = new System.Drawing.Size(155, 22);
            this.opOperacion.TabIndex = 8;
            this.opOperacion.Text = "Sumando";
            this.opOperacion.Visible = false;
            this.opOperacion.ValueChanged += new System.EventHandler(this.opOperacion_ValueChanged);
            // 
            // ultraPictureBox1
            // 
            appearance10.Image = Galnelin.Bodega.Properties.Resources.Zoom_icon;
            this.ultraPictureBox1.Appearance = appearance10;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(12, 10);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(68, 50);
            this.ultraPictureBox1.TabIndex = 34;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // chkLeerCantidadManualmente
            // 
            this.chkLeerCantidadManualmente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance11.FontData.SizeInPoints = 10F;
            appearance11.ForeColor = System.Drawing.Color.Blue;
            this.chkLeerCantidadManualmente.Appearance = appearance11;
            this.chkLeerCantidadManualmente.BackColor = System.Drawing.Color.Transparent;
            this.chkLeerCantidadManualmente.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkLeerCantidadManualmente.Location = new System.Drawing.Point(384, 461);
            this.chkLeerCantidadManualmente.Name = "chkLeerCantidadManualmente";
            this.chkLeerCantidadManualmente.Size = new System.Drawing.Size(280, 25);
            this.chkLeerCantidadManualmente.TabIndex = 35;
            this.chkLeerCantidadManualmente.Text = "LEER CANTIDAD MANUALMENTE [ F4 ]";
            this.chkLeerCantidadManualmente.Enter += new System.EventHandler(this.Enter_Generico);
            this.chkLeerCantidadManualmente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // grDetalle
            // 
            this.grDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grDetalle.DataMember = "rechequeo";
            this.grDetalle.DataSource = this.dsRechequeoCarretilla2;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grDetalle.DisplayLayout.Appearance = appearance12;
            this.grDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Codigo Producto";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 224;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance13;
            ultraGridColumn5.Header.Caption = "Cant. Carretilla";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 139;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance14;
            ultraGridColumn6.Header.Caption = "Cant. Leída";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 130;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance15;
            ultraGridColumn7.Header.Caption = "Cantidad_entregada_en_taller";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance16;
            ultraGridColumn8.Header.Caption = "Diferencia";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 57;
            ultraGridColumn9.Header.Caption = "Cono";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 40;
            ultraGridColumn10.Header.Caption = "Descripción";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 232;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grDetalle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grDetalle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.grDetalle.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grDetalle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.grDetalle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grDetalle.DisplayLayout.GroupByBox.Hidden = true;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grDetalle.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.grDetalle.DisplayLayout.MaxColScrollRegions = 1;
            this.grDetalle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.Color.Yellow;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.grDetalle.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.grDetalle.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grDetalle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.grDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.grDetalle.DisplayLayout.Override.RowAppearance = appearance23;
            this.grDetalle.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grDetalle.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.grDetalle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grDetalle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grDetalle.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grDetalle.Location = new System.Drawing.Point(2, 66);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(878, 375);
            this.grDetalle.TabIndex = 7;
            this.grDetalle.Text = "ultraGrid1";
            this.grDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellUpdate);
            this.grDetalle.Enter += new System.EventHandler(this.Enter_Generico);
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            // 
            // dsRechequeoCarretilla2
            // 
            this.dsRechequeoCarretilla2.DataSetName = "dsRechequeoCarretilla";
            this.dsRechequeoCarretilla2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmDespachoCarretilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 541);
            this.Controls.Add(this.chkLeerCantidadManualmente);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.opOperacion);
            this.Controls.Add(this.txtCommando);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cmdRestar);
            this.Controls.Add(this.cmdSumar);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.lblresponsable);
            this.Controls.Add(this.cmdRecargar);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.grDetalle);
            this.Name = "frmDespachoCarretilla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Despacho Carretilla";
            this.Activated += new System.EventHandler(this.frmDespachoCarretilla_Activated);
            this.Load += new System.EventHandler(this.frmDespachoCarretilla_Load);
            this.Enter += new System.EventHandler(this.Enter_Generico);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Generico);
            ((System.ComponentModel.ISupportInitialize)(this.txtCommando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeerCantidadManualmente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRechequeoCarretilla2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCommando;
        private Galnelin.Bodega.Entregas.EntregasCarretilla.dsRechequeoCarretilla dsRechequeoCarretilla1;
        private Galnelin.Bodega.Entregas.EntregasCarretilla.dsRechequeoCarretilla dsRechequeoCarretilla2;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdRecargar;
        private Infragistics.Win.Misc.UltraLabel lblresponsable;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdSumar;
        private Infragistics.Win.Misc.UltraButton cmdRestar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOperacion;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLeerCantidadManualmente;
    }
}
