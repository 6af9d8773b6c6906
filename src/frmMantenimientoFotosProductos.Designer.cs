namespace Galnelin.Bodega
{
    partial class frmMantenimientoFotosProductos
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoFotosProductos));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetalle_uga_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filename", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdBuscarFoto = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDirectorioFoto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ImagenNoFotoProducto = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdModificarFoto = new Infragistics.Win.Misc.UltraButton();
            this.cmdEliminarFoto = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarFoto = new Infragistics.Win.Misc.UltraButton();
            this.DialogAbrirArchivo = new System.Windows.Forms.OpenFileDialog();
            this.panel5 = new System.Windows.Forms.Panel();
            this.imImagen = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdAnterior = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectorioFoto)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(18, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Codigo de Producto:";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProducto.Location = new System.Drawing.Point(132, 16);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(194, 21);
            this.txtCodigoProducto.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtCodigoProducto, "Ingrese el codigo de producto a buscar.");
            this.txtCodigoProducto.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProducto_Validating);
            this.txtCodigoProducto.Validated += new System.EventHandler(this.txtCodigoProducto_Validated);
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // cmdBuscarFoto
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdBuscarFoto.Appearance = appearance5;
            this.cmdBuscarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdBuscarFoto.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdBuscarFoto.Location = new System.Drawing.Point(335, 12);
            this.cmdBuscarFoto.Name = "cmdBuscarFoto";
            this.cmdBuscarFoto.Size = new System.Drawing.Size(139, 25);
            this.cmdBuscarFoto.TabIndex = 3;
            this.cmdBuscarFoto.Text = "Cargar Foto Producto";
            this.toolTip1.SetToolTip(this.cmdBuscarFoto, "Haga click aqui para iniciar la busqueda de imagenes.");
            this.cmdBuscarFoto.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdBuscarFoto.Click += new System.EventHandler(this.cmdBuscarFoto_Click);
            // 
            // ultraLabel2
            // 
            appearance7.ForeColor = System.Drawing.Color.White;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(18, 44);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 16);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Descripcion:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(132, 40);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(522, 21);
            this.txtDescripcion.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtDescripcion, "Aqui se muestra la descripcion del producto.");
            // 
            // ultraLabel3
            // 
            appearance8.ForeColor = System.Drawing.Color.White;
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(18, 67);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 16);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Directorio de la Foto:";
            // 
            // txtDirectorioFoto
            // 
            this.txtDirectorioFoto.Location = new System.Drawing.Point(132, 64);
            this.txtDirectorioFoto.Name = "txtDirectorioFoto";
            this.txtDirectorioFoto.ReadOnly = true;
            this.txtDirectorioFoto.Size = new System.Drawing.Size(522, 21);
            this.txtDirectorioFoto.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtDirectorioFoto, "Aqui se muestra el directorio donde se encuentran las fotografias.");
            // 
            // ImagenNoFotoProducto
            // 
            this.ImagenNoFotoProducto.BorderShadowColor = System.Drawing.Color.Empty;
            this.ImagenNoFotoProducto.Image = ((object)(resources.GetObject("ImagenNoFotoProducto.Image")));
            this.ImagenNoFotoProducto.Location = new System.Drawing.Point(3, -2);
            this.ImagenNoFotoProducto.Name = "ImagenNoFotoProducto";
            this.ImagenNoFotoProducto.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ImagenNoFotoProducto.Size = new System.Drawing.Size(24, 16);
            this.ImagenNoFotoProducto.TabIndex = 12;
            this.ImagenNoFotoProducto.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.cmdLimpiar);
            this.panel1.Controls.Add(this.cmdCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 502);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 30);
            this.panel1.TabIndex = 13;
            // 
            // cmdLimpiar
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.cmdLimpiar.Appearance = appearance1;
            this.cmdLimpiar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLimpiar.Location = new System.Drawing.Point(504, 0);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(80, 30);
            this.cmdLimpiar.TabIndex = 12;
            this.cmdLimpiar.Text = "Limpiar";
            this.toolTip1.SetToolTip(this.cmdLimpiar, "Haga click aqui para limpiar la pantalla.");
            this.cmdLimpiar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdCancelar
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCancelar.Location = new System.Drawing.Point(584, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 30);
            this.cmdCancelar.TabIndex = 9;
            this.cmdCancelar.Text = "Cancelar";
            this.toolTip1.SetToolTip(this.cmdCancelar, "Haga click aqui para cerrar este formulario.");
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel2.Controls.Add(this.txtDescripcion);
            this.panel2.Controls.Add(this.txtDirectorioFoto);
            this.panel2.Controls.Add(this.txtCodigoProducto);
            this.panel2.Controls.Add(this.cmdBuscarFoto);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.ImagenNoFotoProducto);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(664, 96);
            this.panel2.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel3.Controls.Add(this.grdDetalle);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(3, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(204, 397);
            this.panel3.TabIndex = 16;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            grdDetalle_uga_Column1.Header.Caption = "Nombre del Archivo";
            grdDetalle_uga_Column1.Header.VisiblePosition = 0;
            grdDetalle_uga_Column1.Width = 183;
            ultraGridBand1.Columns.AddRange(new object[] {
            grdDetalle_uga_Column1});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(204, 358);
            this.grdDetalle.TabIndex = 13;
            this.grdDetalle.Text = "Archivos de la Fotografias";
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel4.Controls.Add(this.cmdModificarFoto);
            this.panel4.Controls.Add(this.cmdEliminarFoto);
            this.panel4.Controls.Add(this.cmdAgregarFoto);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 358);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(204, 39);
            this.panel4.TabIndex = 12;
            // 
            // cmdModificarFoto
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.Color.White;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance12.TextHAlignAsString = "Left";
            this.cmdModificarFoto.Appearance = appearance12;
            this.cmdModificarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdModificarFoto.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdModificarFoto.Enabled = false;
            this.cmdModificarFoto.Location = new System.Drawing.Point(77, 3);
            this.cmdModificarFoto.Name = "cmdModificarFoto";
            this.cmdModificarFoto.Size = new System.Drawing.Size(50, 33);
            this.cmdModificarFoto.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmdModificarFoto, "Haga click aqui para modificar la fotografia de un producto.");
            this.cmdModificarFoto.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModificarFoto.Click += new System.EventHandler(this.cmdModificarFoto_Click);
            // 
            // cmdEliminarFoto
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance13.TextHAlignAsString = "Left";
            this.cmdEliminarFoto.Appearance = appearance13;
            this.cmdEliminarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdEliminarFoto.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdEliminarFoto.Enabled = false;
            this.cmdEliminarFoto.Location = new System.Drawing.Point(127, 3);
            this.cmdEliminarFoto.Name = "cmdEliminarFoto";
            this.cmdEliminarFoto.Size = new System.Drawing.Size(50, 33);
            this.cmdEliminarFoto.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmdEliminarFoto, "Haga click aqui para eliminar la(s) fotografia(s) actual(es)\r\n del producto.");
            this.cmdEliminarFoto.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEliminarFoto.Click += new System.EventHandler(this.cmdEliminarFoto_Click);
            // 
            // cmdAgregarFoto
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance14.TextHAlignAsString = "Left";
            this.cmdAgregarFoto.Appearance = appearance14;
            this.cmdAgregarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdAgregarFoto.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdAgregarFoto.Enabled = false;
            this.cmdAgregarFoto.Location = new System.Drawing.Point(27, 3);
            this.cmdAgregarFoto.Name = "cmdAgregarFoto";
            this.cmdAgregarFoto.Size = new System.Drawing.Size(50, 33);
            this.cmdAgregarFoto.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmdAgregarFoto, "Haga click aqui para insertar una fotografia a este producto.");
            this.cmdAgregarFoto.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregarFoto.Click += new System.EventHandler(this.cmdAgregarFoto_Click);
            // 
            // DialogAbrirArchivo
            // 
            this.DialogAbrirArchivo.Filter = "Imagenes|*.jpg";
            this.DialogAbrirArchivo.Title = "Seleccione un imagen";
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel5.Controls.Add(this.imImagen);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.ultraLabel5);
            this.panel5.Location = new System.Drawing.Point(211, 101);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(451, 397);
            this.panel5.TabIndex = 18;
            // 
            // imImagen
            // 
            this.imImagen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.imImagen.BorderShadowColor = System.Drawing.Color.Empty;
            this.imImagen.BorderShadowDepth = ((byte)(10));
            this.imImagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imImagen.DrawBorderShadow = true;
            this.imImagen.Image = ((object)(resources.GetObject("imImagen.Image")));
            this.imImagen.Location = new System.Drawing.Point(0, 24);
            this.imImagen.Name = "imImagen";
            this.imImagen.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.imImagen.Size = new System.Drawing.Size(451, 334);
            this.imImagen.TabIndex = 13;
            this.toolTip1.SetToolTip(this.imImagen, "Aqui se visualiza las imagenes de las productos.");
            this.imImagen.DoubleClick += new System.EventHandler(this.imImagen_DoubleClick);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 358);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(451, 39);
            this.panel6.TabIndex = 11;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(316, 20);
            this.panel9.TabIndex = 5;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 20);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(316, 19);
            this.panel8.TabIndex = 4;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmdAnterior);
            this.panel7.Controls.Add(this.cmdSiguiente);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(316, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(135, 39);
            this.panel7.TabIndex = 2;
            // 
            // cmdAnterior
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance10.TextHAlignAsString = "Left";
            this.cmdAnterior.Appearance = appearance10;
            this.cmdAnterior.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdAnterior.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdAnterior.Enabled = false;
            this.cmdAnterior.Location = new System.Drawing.Point(15, 4);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(52, 30);
            this.cmdAnterior.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdAnterior, "Haga click aqui para regresar a la imagen anterior.");
            this.cmdAnterior.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // cmdSiguiente
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance11.TextHAlignAsString = "Left";
            this.cmdSiguiente.Appearance = appearance11;
            this.cmdSiguiente.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdSiguiente.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdSiguiente.Enabled = false;
            this.cmdSiguiente.Location = new System.Drawing.Point(67, 4);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(52, 30);
            this.cmdSiguiente.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmdSiguiente, "Haga click aqui para avanzar a la siguiente imagen.");
            this.cmdSiguiente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // ultraLabel5
            // 
            appearance6.FontData.BoldAsString = "False";
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Font = new System.Drawing.Font("Arial", 11F);
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(451, 24);
            this.ultraLabel5.TabIndex = 10;
            this.ultraLabel5.Text = "DOBLE CLICK EN LA IMAGEN PARA MODIFICARLA";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Galnelin Digitacion";
            // 
            // frmMantenimientoFotosProductos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(664, 532);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmMantenimientoFotosProductos";
            this.Text = "Mantenimiento de Fotografias de Productos";
            this.Activated += new System.EventHandler(this.frmMantenimientoFotosProductos_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectorioFoto)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.Misc.UltraButton cmdBuscarFoto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDirectorioFoto;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ImagenNoFotoProducto;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraButton cmdAgregarFoto;
        private Infragistics.Win.Misc.UltraButton cmdModificarFoto;
        private Infragistics.Win.Misc.UltraButton cmdEliminarFoto;
        private System.Windows.Forms.OpenFileDialog DialogAbrirArchivo;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imImagen;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private Infragistics.Win.Misc.UltraButton cmdSiguiente;
        private Infragistics.Win.Misc.UltraButton cmdAnterior;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
