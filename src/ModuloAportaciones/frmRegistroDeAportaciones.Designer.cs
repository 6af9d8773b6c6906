namespace Galnelin.Bodega.ModuloAportaciones
{
    partial class frmRegistroDeAportaciones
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("procesamiento_archivos_log", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fileid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ruta_archivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_archivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aportante");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("procesado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_procesamiento_archivos_log_detalle_aportaciones");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_procesamiento_archivos_log_detalle_aportaciones", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("archivoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_parte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_parte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("directorios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("directorio_raiz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.frmBuscaDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            this.cmdProcesarArchivo = new Infragistics.Win.Misc.UltraButton();
            this.cmdIniciar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarBoton = new Infragistics.Win.Misc.UltraButton();
            this.cmdDetener = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblProcesoActual = new Infragistics.Win.Misc.UltraLabel();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblArchivosEncontrados = new Infragistics.Win.Misc.UltraLabel();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdArchivosProcesados = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsAportaciones1 = new dsAportaciones();
            this.grdDirectorio = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdDetalleAportaciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdArchivosProcesados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAportaciones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDirectorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleAportaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // frmBuscaDirectorio
            // 
            this.frmBuscaDirectorio.ShowNewFolderButton = false;
            // 
            // cmdProcesarArchivo
            // 
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.lightning2;
            this.cmdProcesarArchivo.Appearance = appearance1;
            this.cmdProcesarArchivo.Enabled = false;
            this.cmdProcesarArchivo.Location = new System.Drawing.Point(768, 223);
            this.cmdProcesarArchivo.Name = "cmdProcesarArchivo";
            this.cmdProcesarArchivo.Size = new System.Drawing.Size(231, 49);
            this.cmdProcesarArchivo.TabIndex = 1;
            this.cmdProcesarArchivo.Text = "Procesar archivos encontrados";
            this.cmdProcesarArchivo.Click += new System.EventHandler(this.cmdProcesarArchivo_Click);
            // 
            // cmdIniciar
            // 
            appearance2.Image = global::Galnelin.Bodega.Properties.Resources.control_play_blue;
            this.cmdIniciar.Appearance = appearance2;
            this.cmdIniciar.Location = new System.Drawing.Point(121, 204);
            this.cmdIniciar.Name = "cmdIniciar";
            this.cmdIniciar.Size = new System.Drawing.Size(109, 42);
            this.cmdIniciar.TabIndex = 2;
            this.cmdIniciar.Text = "Iniciar Busqueda";
            this.cmdIniciar.Click += new System.EventHandler(this.cmdIniciar_Click);
            // 
            // cmdAgregarBoton
            // 
            appearance3.Image = global::Galnelin.Bodega.Properties.Resources.folder_add;
            this.cmdAgregarBoton.Appearance = appearance3;
            this.cmdAgregarBoton.Location = new System.Drawing.Point(12, 204);
            this.cmdAgregarBoton.Name = "cmdAgregarBoton";
            this.cmdAgregarBoton.Size = new System.Drawing.Size(109, 42);
            this.cmdAgregarBoton.TabIndex = 4;
            this.cmdAgregarBoton.Text = "Agregar un directorio";
            this.cmdAgregarBoton.Click += new System.EventHandler(this.cmdAgregarBoton_Click);
            // 
            // cmdDetener
            // 
            appearance4.Image = global::Galnelin.Bodega.Properties.Resources.control_stop_blue;
            this.cmdDetener.Appearance = appearance4;
            this.cmdDetener.Enabled = false;
            this.cmdDetener.Location = new System.Drawing.Point(230, 204);
            this.cmdDetener.Name = "cmdDetener";
            this.cmdDetener.Size = new System.Drawing.Size(109, 42);
            this.cmdDetener.TabIndex = 5;
            this.cmdDetener.Text = "Detener Busqueda";
            this.cmdDetener.Click += new System.EventHandler(this.cmdDetener_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(345, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(190, 16);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Log";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblProcesoActual
            // 
            this.lblProcesoActual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcesoActual.Location = new System.Drawing.Point(139, 565);
            this.lblProcesoActual.Name = "lblProcesoActual";
            this.lblProcesoActual.Size = new System.Drawing.Size(892, 25);
            this.lblProcesoActual.TabIndex = 8;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(345, 30);
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new System.Drawing.Size(686, 216);
            this.txtLog.TabIndex = 9;
            this.txtLog.Text = "";
            // 
            // cmdLimpiar
            // 
            appearance5.Image = global::Galnelin.Bodega.Properties.Resources.page_white;
            this.cmdLimpiar.Appearance = appearance5;
            this.cmdLimpiar.Enabled = false;
            this.cmdLimpiar.Location = new System.Drawing.Point(13, 559);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(120, 49);
            this.cmdLimpiar.TabIndex = 11;
            this.cmdLimpiar.Text = "Limpiar Todo";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(17, 223);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(192, 20);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Archivos encontrados:";
            // 
            // lblArchivosEncontrados
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.lblArchivosEncontrados.Appearance = appearance7;
            this.lblArchivosEncontrados.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchivosEncontrados.Location = new System.Drawing.Point(193, 223);
            this.lblArchivosEncontrados.Name = "lblArchivosEncontrados";
            this.lblArchivosEncontrados.Size = new System.Drawing.Size(182, 20);
            this.lblArchivosEncontrados.TabIndex = 13;
            this.lblArchivosEncontrados.Text = "0";
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 252);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1019, 304);
            this.ultraTabControl1.TabIndex = 14;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Archivos a procesar";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Listado de aportaciones";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1015, 278);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cmdProcesarArchivo);
            this.ultraTabPageControl1.Controls.Add(this.lblArchivosEncontrados);
            this.ultraTabPageControl1.Controls.Add(this.grdArchivosProcesados);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1015, 278);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grdDetalleAportaciones);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1015, 278);
            // 
            // grdArchivosProcesados
            // 
            this.grdArchivosProcesados.DataMember = "procesamiento_archivos_log";
            this.grdArchivosProcesados.DataSource = this.dsAportaciones1;
            this.grdArchivosProcesados.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 123;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 532;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 130;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 140;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 66;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 165;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 74;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Width = 133;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 133;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 207;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Width = 219;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Width = 231;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.grdArchivosProcesados.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdArchivosProcesados.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdArchivosProcesados.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdArchivosProcesados.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdArchivosProcesados.Location = new System.Drawing.Point(17, 21);
            this.grdArchivosProcesados.Name = "grdArchivosProcesados";
            this.grdArchivosProcesados.Size = new System.Drawing.Size(982, 196);
            this.grdArchivosProcesados.TabIndex = 0;
            this.grdArchivosProcesados.Text = "Detalle archivos procesados";
            this.grdArchivosProcesados.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdArchivosProcesados_AfterCellUpdate);
            // 
            // dsAportaciones1
            // 
            this.dsAportaciones1.DataSetName = "dsAportaciones";
            this.dsAportaciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdDirectorio
            // 
            this.grdDirectorio.DataMember = "directorios";
            this.grdDirectorio.DataSource = this.dsAportaciones1;
            this.grdDirectorio.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Width = 262;
            appearance8.Image = global::Galnelin.Bodega.Properties.Resources.delete1;
            ultraGridColumn15.CellButtonAppearance = appearance8;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn15.Width = 44;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15});
            this.grdDirectorio.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdDirectorio.Location = new System.Drawing.Point(12, 12);
            this.grdDirectorio.Name = "grdDirectorio";
            this.grdDirectorio.Size = new System.Drawing.Size(327, 191);
            this.grdDirectorio.TabIndex = 3;
            this.grdDirectorio.Text = "Directorios donde buscaremos";
            // 
            // grdDetalleAportaciones
            // 
            this.grdDetalleAportaciones.DataMember = "aportaciones_base_datos";
            this.grdDetalleAportaciones.DataSource = this.dsAportaciones1;
            this.grdDetalleAportaciones.Location = new System.Drawing.Point(14, 24);
            this.grdDetalleAportaciones.Name = "grdDetalleAportaciones";
            this.grdDetalleAportaciones.Size = new System.Drawing.Size(988, 237);
            this.grdDetalleAportaciones.TabIndex = 0;
            this.grdDetalleAportaciones.Text = "Detalle de aportaciones";
            // 
            // frmRegistroDeAportaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 614);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.lblProcesoActual);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cmdIniciar);
            this.Controls.Add(this.cmdDetener);
            this.Controls.Add(this.cmdAgregarBoton);
            this.Controls.Add(this.grdDirectorio);
            this.Name = "frmRegistroDeAportaciones";
            this.Text = "Registro de aportaciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRegistroDeAportaciones_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdArchivosProcesados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAportaciones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDirectorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleAportaciones)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FolderBrowserDialog frmBuscaDirectorio;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdArchivosProcesados;
        private dsAportaciones dsAportaciones1;
        private Infragistics.Win.Misc.UltraButton cmdProcesarArchivo;
        private Infragistics.Win.Misc.UltraButton cmdIniciar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDirectorio;
        private Infragistics.Win.Misc.UltraButton cmdAgregarBoton;
        private Infragistics.Win.Misc.UltraButton cmdDetener;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel lblProcesoActual;
        private System.Windows.Forms.RichTextBox txtLog;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraLabel lblArchivosEncontrados;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleAportaciones;
    }
}
