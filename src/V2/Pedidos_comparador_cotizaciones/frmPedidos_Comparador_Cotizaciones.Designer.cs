namespace Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones
{
    partial class frmPedidos_Comparador_Cotizaciones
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidos_Comparador_Cotizaciones));
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cotizaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("buscar", 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pedidos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeropedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCargarCotizaciones = new Infragistics.Win.Misc.UltraButton();
            this.lblCotizacionesEncontradas = new Infragistics.Win.Misc.UltraLabel();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.cmdRegistrar = new Infragistics.Win.Misc.UltraButton();
            this.Trabajador = new System.ComponentModel.BackgroundWorker();
            this.cmbCodigosProductoEquivalentes = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraControlContainerEditor1 = new Infragistics.Win.UltraWinEditors.UltraControlContainerEditor(this.components);
            this.imgImportando = new System.Windows.Forms.PictureBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmdAbrirMegaVentana = new Infragistics.Win.Misc.UltraButton();
            this.cmdProcesar = new Infragistics.Win.Misc.UltraButton();
            this.lblTrabajando = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmd = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsComparador1 = new Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones.dsComparador();
            this.txtNumeroCotizacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grdPedidos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigosProductoEquivalentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraControlContainerEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImportando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsComparador1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCotizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 51);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(136, 17);
            this.ultraLabel2.TabIndex = 28;
            this.ultraLabel2.Text = "Número de Cotización:";
            // 
            // cmdCargarCotizaciones
            // 
            appearance2.Image = global::Galnelin.Bodega.Properties.Resources.arrow_refresh2;
            this.cmdCargarCotizaciones.Appearance = appearance2;
            this.cmdCargarCotizaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCargarCotizaciones.Location = new System.Drawing.Point(12, 93);
            this.cmdCargarCotizaciones.Name = "cmdCargarCotizaciones";
            this.cmdCargarCotizaciones.Size = new System.Drawing.Size(136, 47);
            this.cmdCargarCotizaciones.TabIndex = 1;
            this.cmdCargarCotizaciones.Text = "Cargar Cotizaciones";
            this.cmdCargarCotizaciones.Click += new System.EventHandler(this.cmdCompararCotizaciones_Click);
            this.cmdCargarCotizaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // lblCotizacionesEncontradas
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCotizacionesEncontradas.Appearance = appearance3;
            this.lblCotizacionesEncontradas.Location = new System.Drawing.Point(381, 105);
            this.lblCotizacionesEncontradas.Name = "lblCotizacionesEncontradas";
            this.lblCotizacionesEncontradas.Size = new System.Drawing.Size(440, 18);
            this.lblCotizacionesEncontradas.TabIndex = 30;
            this.lblCotizacionesEncontradas.Text = "Cotizaciones encontradas: 0";
            this.lblCotizacionesEncontradas.Click += new System.EventHandler(this.lblCotizacionesEncontradas_Click);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::Galnelin.Bodega.Properties.Resources.page_white;
            this.cmdLimpiar.Appearance = appearance4;
            this.cmdLimpiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLimpiar.Location = new System.Drawing.Point(696, 412);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(129, 35);
            this.cmdLimpiar.TabIndex = 6;
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            this.cmdLimpiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = global::Galnelin.Bodega.Properties.Resources.door_out;
            this.cmdSalir.Appearance = appearance5;
            this.cmdSalir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Location = new System.Drawing.Point(831, 412);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(129, 35);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // cmdRegistrar
            // 
            this.cmdRegistrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance6.Image = global::Galnelin.Bodega.Properties.Resources.disk1;
            this.cmdRegistrar.Appearance = appearance6;
            this.cmdRegistrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRegistrar.Location = new System.Drawing.Point(12, 412);
            this.cmdRegistrar.Name = "cmdRegistrar";
            this.cmdRegistrar.Size = new System.Drawing.Size(169, 35);
            this.cmdRegistrar.TabIndex = 4;
            this.cmdRegistrar.Text = "Registrar Cambios";
            this.cmdRegistrar.Click += new System.EventHandler(this.cmdRegistrar_Click);
            this.cmdRegistrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // Trabajador
            // 
            this.Trabajador.WorkerSupportsCancellation = true;
            this.Trabajador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Trabajador_DoWork);
            // 
            // cmbCodigosProductoEquivalentes
            // 
            this.cmbCodigosProductoEquivalentes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCodigosProductoEquivalentes.CheckedListSettings.CheckStateMember = "";
            this.cmbCodigosProductoEquivalentes.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCodigosProductoEquivalentes.Location = new System.Drawing.Point(392, 419);
            this.cmbCodigosProductoEquivalentes.Name = "cmbCodigosProductoEquivalentes";
            this.cmbCodigosProductoEquivalentes.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCodigosProductoEquivalentes.Size = new System.Drawing.Size(27, 22);
            this.cmbCodigosProductoEquivalentes.TabIndex = 33;
            this.cmbCodigosProductoEquivalentes.Visible = false;
            // 
            // ultraControlContainerEditor1
            // 
            this.ultraControlContainerEditor1.ContainingControl = this;
            this.ultraControlContainerEditor1.Name = "ultraControlContainerEditor1";
            // 
            // imgImportando
            // 
            this.imgImportando.Image = global::Galnelin.Bodega.Properties.Resources.loading;
            this.imgImportando.Location = new System.Drawing.Point(343, 106);
            this.imgImportando.Name = "imgImportando";
            this.imgImportando.Size = new System.Drawing.Size(32, 32);
            this.imgImportando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgImportando.TabIndex = 24;
            this.imgImportando.TabStop = false;
            this.imgImportando.Visible = false;
            this.imgImportando.Click += new System.EventHandler(this.imgImportando_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.ultraPictureBox1.Appearance = appearance20;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(-18, 1);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(978, 139);
            this.ultraPictureBox1.TabIndex = 34;
            // 
            // cmdAbrirMegaVentana
            // 
            this.cmdAbrirMegaVentana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance21.Image = global::Galnelin.Bodega.Properties.Resources.lightning;
            this.cmdAbrirMegaVentana.Appearance = appearance21;
            this.cmdAbrirMegaVentana.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAbrirMegaVentana.Location = new System.Drawing.Point(187, 412);
            this.cmdAbrirMegaVentana.Name = "cmdAbrirMegaVentana";
            this.cmdAbrirMegaVentana.Size = new System.Drawing.Size(199, 35);
            this.cmdAbrirMegaVentana.TabIndex = 5;
            this.cmdAbrirMegaVentana.Text = "Abrir Mega Ventana de Pedido";
            this.cmdAbrirMegaVentana.Click += new System.EventHandler(this.cmdAbrirMegaVentana_Click);
            this.cmdAbrirMegaVentana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // cmdProcesar
            // 
            this.cmdProcesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = global::Galnelin.Bodega.Properties.Resources.lightning;
            this.cmdProcesar.Appearance = appearance27;
            this.cmdProcesar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProcesar.Location = new System.Drawing.Point(696, 51);
            this.cmdProcesar.Name = "cmdProcesar";
            this.cmdProcesar.Size = new System.Drawing.Size(125, 47);
            this.cmdProcesar.TabIndex = 2;
            this.cmdProcesar.Text = "Procesar Equivalencias";
            this.cmdProcesar.Click += new System.EventHandler(this.cmdProcesar_Click);
            this.cmdProcesar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // lblTrabajando
            // 
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTrabajando.Appearance = appearance24;
            this.lblTrabajando.Location = new System.Drawing.Point(381, 122);
            this.lblTrabajando.Name = "lblTrabajando";
            this.lblTrabajando.Size = new System.Drawing.Size(440, 18);
            this.lblTrabajando.TabIndex = 37;
            this.lblTrabajando.Text = "Trabajando Fila 0 de 0";
            this.lblTrabajando.Click += new System.EventHandler(this.lblTrabajando_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance26.FontData.BoldAsString = "False";
            appearance26.ForeColor = System.Drawing.Color.Blue;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance26;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(425, 419);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(265, 28);
            this.ultraLabel1.TabIndex = 38;
            this.ultraLabel1.Text = "Presione N para navegar siguiente fila";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // cmd
            // 
            this.cmd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.Image = global::Galnelin.Bodega.Properties.Resources.lightning2;
            this.cmd.Appearance = appearance25;
            this.cmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd.Location = new System.Drawing.Point(665, 7);
            this.cmd.Name = "cmd";
            this.cmd.Size = new System.Drawing.Size(156, 38);
            this.cmd.TabIndex = 39;
            this.cmd.Text = "Actualizar Lista de Precio";
            this.cmd.Visible = false;
            this.cmd.Click += new System.EventHandler(this.cmd_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "cotizaciones";
            this.grdDetalle.DataSource = this.dsComparador1;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Appearance = appearance22;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Prov.";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "OEM";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Descripción";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance12;
            ultraGridColumn7.Format = "#,##0";
            ultraGridColumn7.Header.Caption = "Cant.";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance16;
            ultraGridColumn8.Format = "#,##0.00";
            ultraGridColumn8.Header.Caption = "Precio";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Marca";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(116, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.Caption = "Producto Relacionado";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(123, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "Pais";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.Hidden = true;
            appearance17.Image = global::Galnelin.Bodega.Properties.Resources.zoom_in;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn15.CellAppearance = appearance17;
            appearance18.Image = global::Galnelin.Bodega.Properties.Resources.zoom_in;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn15.CellButtonAppearance = appearance18;
            ultraGridColumn15.Header.Caption = "Buscar";
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn15});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.grdDetalle.Location = new System.Drawing.Point(12, 146);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(948, 260);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdDetalle_BeforeCellActivate);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdRegistrar_KeyDown);
            // 
            // dsComparador1
            // 
            this.dsComparador1.DataSetName = "dsComparador";
            this.dsComparador1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtNumeroCotizacion
            // 
            this.txtNumeroCotizacion.Location = new System.Drawing.Point(12, 66);
            this.txtNumeroCotizacion.Name = "txtNumeroCotizacion";
            this.txtNumeroCotizacion.Size = new System.Drawing.Size(136, 21);
            this.txtNumeroCotizacion.TabIndex = 0;
            this.txtNumeroCotizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroCotizacion_KeyDown);
            // 
            // grdPedidos
            // 
            this.grdPedidos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Número Pedido";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 105;
            ultraGridColumn20.Header.Caption = "Proveedor";
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Width = 61;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn20});
            this.grdPedidos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdPedidos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdPedidos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPedidos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdPedidos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdPedidos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdPedidos.Location = new System.Drawing.Point(154, 14);
            this.grdPedidos.Name = "grdPedidos";
            this.grdPedidos.Size = new System.Drawing.Size(187, 126);
            this.grdPedidos.TabIndex = 40;
            // 
            // frmPedidos_Comparador_Cotizaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 451);
            this.Controls.Add(this.grdPedidos);
            this.Controls.Add(this.txtNumeroCotizacion);
            this.Controls.Add(this.cmd);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblTrabajando);
            this.Controls.Add(this.cmdProcesar);
            this.Controls.Add(this.cmdAbrirMegaVentana);
            this.Controls.Add(this.cmbCodigosProductoEquivalentes);
            this.Controls.Add(this.cmdRegistrar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.lblCotizacionesEncontradas);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.imgImportando);
            this.Controls.Add(this.cmdCargarCotizaciones);
            this.Controls.Add(this.ultraPictureBox1);
            this.Name = "frmPedidos_Comparador_Cotizaciones";
            this.Text = "Herramienta de Pedidos - Comparador de Cotizaciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPedidos_Comparador_Cotizaciones_FormClosing);
            this.Load += new System.EventHandler(this.frmPedidos_Comparador_Cotizaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigosProductoEquivalentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraControlContainerEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImportando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsComparador1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCotizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.PictureBox imgImportando;
        private Infragistics.Win.Misc.UltraButton cmdCargarCotizaciones;
        private Infragistics.Win.Misc.UltraLabel lblCotizacionesEncontradas;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private dsComparador dsComparador1;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraButton cmdRegistrar;
        private System.ComponentModel.BackgroundWorker Trabajador;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCodigosProductoEquivalentes;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraControlContainerEditor ultraControlContainerEditor1;
        private Infragistics.Win.Misc.UltraButton cmdAbrirMegaVentana;
        private Infragistics.Win.Misc.UltraButton cmdProcesar;
        private Infragistics.Win.Misc.UltraLabel lblTrabajando;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroCotizacion;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPedidos;
    }
}
