namespace Galnelin.Bodega.V2.FotografiasProducto
{
    partial class cFotografiasProducto
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cFotografiasProducto));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filename", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.DialogAbrirArchivo = new System.Windows.Forms.OpenFileDialog();
            this.panel5 = new System.Windows.Forms.Panel();
            this.imgLoading = new System.Windows.Forms.PictureBox();
            this.ImagenNoFotoProducto = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imImagen = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdBuscarFoto = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificarFoto = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarFoto = new Infragistics.Win.Misc.UltraButton();
            this.cmdEliminarFoto = new Infragistics.Win.Misc.UltraButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdAnterior = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Trabajador = new System.ComponentModel.BackgroundWorker();
            this.buscafoto = new System.ComponentModel.BackgroundWorker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // DialogAbrirArchivo
            // 
            this.DialogAbrirArchivo.Filter = "Imagenes|*.jpg";
            this.DialogAbrirArchivo.Title = "Seleccione un imagen";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.imgLoading);
            this.panel5.Controls.Add(this.ImagenNoFotoProducto);
            this.panel5.Controls.Add(this.grdDetalle);
            this.panel5.Controls.Add(this.imImagen);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(551, 428);
            this.panel5.TabIndex = 20;
            // 
            // imgLoading
            // 
            this.imgLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgLoading.Image = global::Galnelin.Bodega.Properties.Resources.ajax_loader__1_;
            this.imgLoading.Location = new System.Drawing.Point(255, 195);
            this.imgLoading.Name = "imgLoading";
            this.imgLoading.Size = new System.Drawing.Size(24, 24);
            this.imgLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLoading.TabIndex = 74;
            this.imgLoading.TabStop = false;
            this.imgLoading.Visible = false;
            // 
            // ImagenNoFotoProducto
            // 
            this.ImagenNoFotoProducto.BorderShadowColor = System.Drawing.Color.Empty;
            this.ImagenNoFotoProducto.Image = ((object)(resources.GetObject("ImagenNoFotoProducto.Image")));
            this.ImagenNoFotoProducto.Location = new System.Drawing.Point(5, 8);
            this.ImagenNoFotoProducto.Name = "ImagenNoFotoProducto";
            this.ImagenNoFotoProducto.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ImagenNoFotoProducto.Size = new System.Drawing.Size(24, 16);
            this.ImagenNoFotoProducto.TabIndex = 15;
            this.ImagenNoFotoProducto.Visible = false;
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Nombre del Archivo";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 96;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.Location = new System.Drawing.Point(431, 3);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(117, 128);
            this.grdDetalle.TabIndex = 1;
            this.grdDetalle.Text = "Archivos de la Fotografias";
            this.grdDetalle.Visible = false;
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
            // 
            // imImagen
            // 
            this.imImagen.BackColor = System.Drawing.Color.White;
            this.imImagen.BorderShadowColor = System.Drawing.Color.Empty;
            this.imImagen.BorderShadowDepth = 10;
            this.imImagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imImagen.Image = ((object)(resources.GetObject("imImagen.Image")));
            this.imImagen.Location = new System.Drawing.Point(0, 0);
            this.imImagen.Name = "imImagen";
            this.imImagen.Size = new System.Drawing.Size(551, 389);
            this.imImagen.TabIndex = 0;
            this.toolTip1.SetToolTip(this.imImagen, "Aqui se visualiza las imagenes de las productos.");
            this.imImagen.DoubleClick += new System.EventHandler(this.imImagen_DoubleClick);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 389);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(551, 39);
            this.panel6.TabIndex = 11;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmdBuscarFoto);
            this.panel9.Controls.Add(this.cmdModificarFoto);
            this.panel9.Controls.Add(this.cmdAgregarFoto);
            this.panel9.Controls.Add(this.cmdEliminarFoto);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(416, 39);
            this.panel9.TabIndex = 1;
            // 
            // cmdBuscarFoto
            // 
            this.cmdBuscarFoto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdBuscarFoto.Appearance = appearance2;
            this.cmdBuscarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdBuscarFoto.ButtonStyle = Infragistics.Win.UIElementButtonStyle.RoundedFlat;
            this.cmdBuscarFoto.Location = new System.Drawing.Point(271, 6);
            this.cmdBuscarFoto.Name = "cmdBuscarFoto";
            this.cmdBuscarFoto.Size = new System.Drawing.Size(139, 25);
            this.cmdBuscarFoto.TabIndex = 14;
            this.cmdBuscarFoto.Text = "Cargar Foto Producto";
            this.toolTip1.SetToolTip(this.cmdBuscarFoto, "Haga click aqui para iniciar la busqueda de imagenes.");
            this.cmdBuscarFoto.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdBuscarFoto.Visible = false;
            this.cmdBuscarFoto.Click += new System.EventHandler(this.cmdBuscarFoto_Click);
            this.cmdBuscarFoto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // cmdModificarFoto
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance7.TextHAlignAsString = "Left";
            this.cmdModificarFoto.Appearance = appearance7;
            this.cmdModificarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdModificarFoto.Enabled = false;
            this.cmdModificarFoto.Location = new System.Drawing.Point(53, 3);
            this.cmdModificarFoto.Name = "cmdModificarFoto";
            this.cmdModificarFoto.Size = new System.Drawing.Size(50, 33);
            this.cmdModificarFoto.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdModificarFoto, "Haga click aqui para modificar la fotografia de un producto.");
            this.cmdModificarFoto.Click += new System.EventHandler(this.cmdModificarFoto_Click);
            this.cmdModificarFoto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // cmdAgregarFoto
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance9.TextHAlignAsString = "Left";
            this.cmdAgregarFoto.Appearance = appearance9;
            this.cmdAgregarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdAgregarFoto.Enabled = false;
            this.cmdAgregarFoto.Location = new System.Drawing.Point(3, 3);
            this.cmdAgregarFoto.Name = "cmdAgregarFoto";
            this.cmdAgregarFoto.Size = new System.Drawing.Size(50, 33);
            this.cmdAgregarFoto.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmdAgregarFoto, "Haga click aqui para insertar una fotografia a este producto.");
            this.cmdAgregarFoto.Click += new System.EventHandler(this.cmdAgregarFoto_Click);
            this.cmdAgregarFoto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // cmdEliminarFoto
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance8.TextHAlignAsString = "Left";
            this.cmdEliminarFoto.Appearance = appearance8;
            this.cmdEliminarFoto.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdEliminarFoto.Enabled = false;
            this.cmdEliminarFoto.Location = new System.Drawing.Point(103, 3);
            this.cmdEliminarFoto.Name = "cmdEliminarFoto";
            this.cmdEliminarFoto.Size = new System.Drawing.Size(50, 33);
            this.cmdEliminarFoto.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmdEliminarFoto, "Haga click aqui para eliminar la(s) fotografia(s) actual(es)\r\n del producto.");
            this.cmdEliminarFoto.Click += new System.EventHandler(this.cmdEliminarFoto_Click);
            this.cmdEliminarFoto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmdAnterior);
            this.panel7.Controls.Add(this.cmdSiguiente);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(416, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(135, 39);
            this.panel7.TabIndex = 0;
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
            this.cmdAnterior.Enabled = false;
            this.cmdAnterior.Location = new System.Drawing.Point(15, 4);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(52, 30);
            this.cmdAnterior.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdAnterior, "Haga click aqui para regresar a la imagen anterior.");
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            this.cmdAnterior.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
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
            this.cmdSiguiente.Enabled = false;
            this.cmdSiguiente.Location = new System.Drawing.Point(67, 4);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(52, 30);
            this.cmdSiguiente.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmdSiguiente, "Haga click aqui para avanzar a la siguiente imagen.");
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            this.cmdSiguiente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTeclaPresionada);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Galnelin Digitacion";
            // 
            // Trabajador
            // 
            this.Trabajador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Trabajador_DoWork);
            // 
            // buscafoto
            // 
            this.buscafoto.WorkerReportsProgress = true;
            this.buscafoto.WorkerSupportsCancellation = true;
            this.buscafoto.DoWork += new System.ComponentModel.DoWorkEventHandler(this.buscafoto_DoWork);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cFotografiasProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel5);
            this.Name = "cFotografiasProducto";
            this.Size = new System.Drawing.Size(551, 428);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cFotografiasProducto_KeyDown);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.OpenFileDialog DialogAbrirArchivo;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imImagen;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel7;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraButton cmdModificarFoto;
        private Infragistics.Win.Misc.UltraButton cmdEliminarFoto;
        private Infragistics.Win.Misc.UltraButton cmdAgregarFoto;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ImagenNoFotoProducto;
        public Infragistics.Win.Misc.UltraButton cmdBuscarFoto;
        public System.ComponentModel.BackgroundWorker Trabajador;
        public System.ComponentModel.BackgroundWorker buscafoto;
        private System.Windows.Forms.PictureBox imgLoading;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraButton cmdAnterior;
        private Infragistics.Win.Misc.UltraButton cmdSiguiente;
    }
}
