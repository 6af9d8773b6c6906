namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlLecturas_Notificaciones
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLectura = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picBusqueda = new DevExpress.XtraEditors.PictureEdit();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnlNotificaciones = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.picCajaMaestra = new DevExpress.XtraEditors.PictureEdit();
            this.panel13 = new System.Windows.Forms.Panel();
            this.picGuiaTransporte = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panelTecnicos = new System.Windows.Forms.Panel();
            this.lblCountTecnico = new DevExpress.XtraEditors.LabelControl();
            this.picCountTecnico = new DevExpress.XtraEditors.PictureEdit();
            this.cmdMostrarPlaysTecnicos = new DevExpress.XtraEditors.PictureEdit();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ctl_RecordatorioFusible1 = new ctl_RecordatorioFusible();
            this.panel5 = new System.Windows.Forms.Panel();
            this.picEscaner = new DevExpress.XtraEditors.PictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.chkDigitarCantidad = new DevExpress.XtraEditors.CheckEdit();
            this.lblDigitarCantidad = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tmFusible = new System.Windows.Forms.Timer(this.components);
            this.tmConsulta = new System.Windows.Forms.Timer(this.components);
            this.tmMostrarMensaje = new System.Windows.Forms.Timer(this.components);
            this.panelNotificacion = new System.Windows.Forms.Panel();
            this.lblMensajeNotificacion = new DevExpress.XtraEditors.LabelControl();
            this.cmdCheckNotificacion = new DevExpress.XtraEditors.PictureEdit();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cmdImagenNotificacion = new DevExpress.XtraEditors.PictureEdit();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.bgwSonido = new System.ComponentModel.BackgroundWorker();
            this.tmrColaImpresionVouchers = new System.Windows.Forms.Timer(this.components);
            this.bgwAlarma = new System.ComponentModel.BackgroundWorker();
            this.tmAlarmaSonido = new System.Windows.Forms.Timer(this.components);
            this.pnlLectura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBusqueda.Properties)).BeginInit();
            this.pnlNotificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCajaMaestra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGuiaTransporte.Properties)).BeginInit();
            this.panel19.SuspendLayout();
            this.panelTecnicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMostrarPlaysTecnicos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEscaner.Properties)).BeginInit();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDigitarCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panelNotificacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCheckNotificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImagenNotificacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLectura
            // 
            this.pnlLectura.Controls.Add(this.panel8);
            this.pnlLectura.Controls.Add(this.txtCodigoBarra);
            this.pnlLectura.Controls.Add(this.panel2);
            this.pnlLectura.Controls.Add(this.panel6);
            this.pnlLectura.Controls.Add(this.picBusqueda);
            this.pnlLectura.Controls.Add(this.panel9);
            this.pnlLectura.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLectura.Location = new System.Drawing.Point(5, 5);
            this.pnlLectura.Name = "pnlLectura";
            this.pnlLectura.Size = new System.Drawing.Size(499, 56);
            this.pnlLectura.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(485, 10);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(10, 36);
            this.panel8.TabIndex = 22;
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCodigoBarra.Location = new System.Drawing.Point(55, 10);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.txtCodigoBarra.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoBarra.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCodigoBarra.Properties.Appearance.Options.UseFont = true;
            this.txtCodigoBarra.Properties.AutoHeight = false;
            this.txtCodigoBarra.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoBarra.Size = new System.Drawing.Size(430, 36);
            this.txtCodigoBarra.TabIndex = 1;
            this.txtCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoBarra_KeyDown);
            this.txtCodigoBarra.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoBarra_Validating);
            this.txtCodigoBarra.Validated += new System.EventHandler(this.txtCodigoBarra_Validated);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(55, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 10);
            this.panel2.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(45, 10);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(10, 46);
            this.panel6.TabIndex = 4;
            // 
            // picBusqueda
            // 
            this.picBusqueda.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBusqueda.EditValue = global::Galnelin.Bodega.Properties.Resources.codigo;
            this.picBusqueda.Location = new System.Drawing.Point(0, 10);
            this.picBusqueda.Name = "picBusqueda";
            this.picBusqueda.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picBusqueda.Properties.AllowFocused = false;
            this.picBusqueda.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picBusqueda.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picBusqueda.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picBusqueda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBusqueda.Properties.NullText = " ";
            this.picBusqueda.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBusqueda.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picBusqueda.Size = new System.Drawing.Size(45, 46);
            this.picBusqueda.TabIndex = 0;
            this.picBusqueda.Click += new System.EventHandler(this.picBusqueda_Click);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(499, 10);
            this.panel9.TabIndex = 24;
            // 
            // pnlNotificaciones
            // 
            this.pnlNotificaciones.Controls.Add(this.panel14);
            this.pnlNotificaciones.Controls.Add(this.picCajaMaestra);
            this.pnlNotificaciones.Controls.Add(this.panel13);
            this.pnlNotificaciones.Controls.Add(this.picGuiaTransporte);
            this.pnlNotificaciones.Controls.Add(this.panel1);
            this.pnlNotificaciones.Controls.Add(this.panel19);
            this.pnlNotificaciones.Controls.Add(this.panel7);
            this.pnlNotificaciones.Controls.Add(this.ctl_RecordatorioFusible1);
            this.pnlNotificaciones.Controls.Add(this.panel5);
            this.pnlNotificaciones.Controls.Add(this.picEscaner);
            this.pnlNotificaciones.Controls.Add(this.panel3);
            this.pnlNotificaciones.Controls.Add(this.panel30);
            this.pnlNotificaciones.Controls.Add(this.panel4);
            this.pnlNotificaciones.Controls.Add(this.pictureEdit1);
            this.pnlNotificaciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNotificaciones.Location = new System.Drawing.Point(979, 5);
            this.pnlNotificaciones.Name = "pnlNotificaciones";
            this.pnlNotificaciones.Size = new System.Drawing.Size(489, 56);
            this.pnlNotificaciones.TabIndex = 1;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(1, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(10, 56);
            this.panel14.TabIndex = 27;
            // 
            // picCajaMaestra
            // 
            this.picCajaMaestra.Dock = System.Windows.Forms.DockStyle.Right;
            this.picCajaMaestra.EditValue = global::Galnelin.Bodega.Properties.Resources.Caja_maestra;
            this.picCajaMaestra.Location = new System.Drawing.Point(11, 0);
            this.picCajaMaestra.Name = "picCajaMaestra";
            this.picCajaMaestra.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picCajaMaestra.Properties.AllowFocused = false;
            this.picCajaMaestra.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picCajaMaestra.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picCajaMaestra.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picCajaMaestra.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCajaMaestra.Properties.NullText = " ";
            this.picCajaMaestra.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCajaMaestra.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picCajaMaestra.Size = new System.Drawing.Size(58, 56);
            this.picCajaMaestra.TabIndex = 26;
            this.picCajaMaestra.Click += new System.EventHandler(this.OnClickCrearCajaMaestra);
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(69, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(10, 56);
            this.panel13.TabIndex = 25;
            // 
            // picGuiaTransporte
            // 
            this.picGuiaTransporte.Dock = System.Windows.Forms.DockStyle.Right;
            this.picGuiaTransporte.EditValue = global::Galnelin.Bodega.Properties.Resources.guia_transporte;
            this.picGuiaTransporte.Location = new System.Drawing.Point(79, 0);
            this.picGuiaTransporte.Name = "picGuiaTransporte";
            this.picGuiaTransporte.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picGuiaTransporte.Properties.AllowFocused = false;
            this.picGuiaTransporte.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picGuiaTransporte.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picGuiaTransporte.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picGuiaTransporte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picGuiaTransporte.Properties.InitialImageOptions.Image = global::Galnelin.Bodega.Properties.Resources.guia_transporte;
            this.picGuiaTransporte.Properties.NullText = " ";
            this.picGuiaTransporte.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picGuiaTransporte.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picGuiaTransporte.Size = new System.Drawing.Size(58, 56);
            this.picGuiaTransporte.TabIndex = 24;
            this.picGuiaTransporte.Click += new System.EventHandler(this.OnClickCrearGuiaTransporte);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(137, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 56);
            this.panel1.TabIndex = 23;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panelTecnicos);
            this.panel19.Controls.Add(this.cmdMostrarPlaysTecnicos);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel19.Location = new System.Drawing.Point(147, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(60, 56);
            this.panel19.TabIndex = 16;
            // 
            // panelTecnicos
            // 
            this.panelTecnicos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTecnicos.BackColor = System.Drawing.Color.Transparent;
            this.panelTecnicos.Controls.Add(this.lblCountTecnico);
            this.panelTecnicos.Controls.Add(this.picCountTecnico);
            this.panelTecnicos.Location = new System.Drawing.Point(5, 17);
            this.panelTecnicos.Name = "panelTecnicos";
            this.panelTecnicos.Size = new System.Drawing.Size(38, 34);
            this.panelTecnicos.TabIndex = 16;
            // 
            // lblCountTecnico
            // 
            this.lblCountTecnico.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCountTecnico.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountTecnico.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCountTecnico.Appearance.Options.UseBackColor = true;
            this.lblCountTecnico.Appearance.Options.UseFont = true;
            this.lblCountTecnico.Appearance.Options.UseForeColor = true;
            this.lblCountTecnico.Appearance.Options.UseTextOptions = true;
            this.lblCountTecnico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCountTecnico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCountTecnico.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCountTecnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCountTecnico.Location = new System.Drawing.Point(0, 0);
            this.lblCountTecnico.Name = "lblCountTecnico";
            this.lblCountTecnico.Size = new System.Drawing.Size(38, 34);
            this.lblCountTecnico.TabIndex = 4;
            this.lblCountTecnico.Text = "00";
            this.lblCountTecnico.Click += new System.EventHandler(this.OnClickPlayTecnicos);
            // 
            // picCountTecnico
            // 
            this.picCountTecnico.Cursor = System.Windows.Forms.Cursors.Default;
            this.picCountTecnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCountTecnico.EditValue = global::Galnelin.Bodega.Properties.Resources.circulo_rojo1;
            this.picCountTecnico.Location = new System.Drawing.Point(0, 0);
            this.picCountTecnico.Name = "picCountTecnico";
            this.picCountTecnico.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCountTecnico.Properties.Appearance.Options.UseBackColor = true;
            this.picCountTecnico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCountTecnico.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCountTecnico.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picCountTecnico.Size = new System.Drawing.Size(38, 34);
            this.picCountTecnico.TabIndex = 3;
            // 
            // cmdMostrarPlaysTecnicos
            // 
            this.cmdMostrarPlaysTecnicos.EditValue = global::Galnelin.Bodega.Properties.Resources.tecnico_off;
            this.cmdMostrarPlaysTecnicos.Location = new System.Drawing.Point(0, 0);
            this.cmdMostrarPlaysTecnicos.Name = "cmdMostrarPlaysTecnicos";
            this.cmdMostrarPlaysTecnicos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdMostrarPlaysTecnicos.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdMostrarPlaysTecnicos.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.cmdMostrarPlaysTecnicos.Size = new System.Drawing.Size(60, 62);
            this.cmdMostrarPlaysTecnicos.TabIndex = 14;
            this.cmdMostrarPlaysTecnicos.Click += new System.EventHandler(this.OnClickPlayTecnicos);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(207, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(10, 56);
            this.panel7.TabIndex = 21;
            // 
            // ctl_RecordatorioFusible1
            // 
            this.ctl_RecordatorioFusible1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctl_RecordatorioFusible1.Location = new System.Drawing.Point(217, 0);
            this.ctl_RecordatorioFusible1.Name = "ctl_RecordatorioFusible1";
            this.ctl_RecordatorioFusible1.Pro_CodigoEmpleado = null;
            this.ctl_RecordatorioFusible1.Pro_pgsConnection = null;
            this.ctl_RecordatorioFusible1.Pro_Sucursal = null;
            this.ctl_RecordatorioFusible1.Size = new System.Drawing.Size(60, 56);
            this.ctl_RecordatorioFusible1.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(277, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(10, 56);
            this.panel5.TabIndex = 20;
            // 
            // picEscaner
            // 
            this.picEscaner.Dock = System.Windows.Forms.DockStyle.Right;
            this.picEscaner.EditValue = global::Galnelin.Bodega.Properties.Resources.escaner_suma;
            this.picEscaner.Location = new System.Drawing.Point(287, 0);
            this.picEscaner.Name = "picEscaner";
            this.picEscaner.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picEscaner.Properties.AllowFocused = false;
            this.picEscaner.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picEscaner.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEscaner.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEscaner.Properties.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.picEscaner.Properties.Appearance.Options.UseBackColor = true;
            this.picEscaner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEscaner.Properties.NullText = " ";
            this.picEscaner.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEscaner.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEscaner.Size = new System.Drawing.Size(58, 56);
            this.picEscaner.TabIndex = 2;
            this.picEscaner.Click += new System.EventHandler(this.picEscaner_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(345, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 56);
            this.panel3.TabIndex = 18;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.chkDigitarCantidad);
            this.panel30.Controls.Add(this.lblDigitarCantidad);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel30.Location = new System.Drawing.Point(355, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(66, 56);
            this.panel30.TabIndex = 22;
            // 
            // chkDigitarCantidad
            // 
            this.chkDigitarCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDigitarCantidad.Location = new System.Drawing.Point(0, 0);
            this.chkDigitarCantidad.Name = "chkDigitarCantidad";
            this.chkDigitarCantidad.Properties.Caption = "";
            this.chkDigitarCantidad.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkDigitarCantidad.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDigitarCantidad.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.chkDigitarCantidad.Properties.ImageOptions.ImageChecked = global::Galnelin.Bodega.Properties.Resources.cantidad_manual_ON;
            this.chkDigitarCantidad.Properties.ImageOptions.ImageUnchecked = global::Galnelin.Bodega.Properties.Resources.cantidad_manual_OFF;
            this.chkDigitarCantidad.Size = new System.Drawing.Size(66, 38);
            this.chkDigitarCantidad.TabIndex = 17;
            this.chkDigitarCantidad.CheckedChanged += new System.EventHandler(this.chkDigitarCantidad_CheckedChanged);
            // 
            // lblDigitarCantidad
            // 
            this.lblDigitarCantidad.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigitarCantidad.Appearance.Options.UseFont = true;
            this.lblDigitarCantidad.Appearance.Options.UseTextOptions = true;
            this.lblDigitarCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDigitarCantidad.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDigitarCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDigitarCantidad.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDigitarCantidad.Location = new System.Drawing.Point(0, 38);
            this.lblDigitarCantidad.Name = "lblDigitarCantidad";
            this.lblDigitarCantidad.Size = new System.Drawing.Size(66, 18);
            this.lblDigitarCantidad.TabIndex = 16;
            this.lblDigitarCantidad.Text = "AUTOM. (F4)";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(421, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(10, 56);
            this.panel4.TabIndex = 19;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit1.EditValue = global::Galnelin.Bodega.Properties.Resources.iconSonido;
            this.pictureEdit1.Location = new System.Drawing.Point(431, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = " ";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(58, 56);
            this.pictureEdit1.TabIndex = 17;
            this.pictureEdit1.Visible = false;
            // 
            // tmFusible
            // 
            this.tmFusible.Interval = 30000;
            this.tmFusible.Tick += new System.EventHandler(this.tmFusible_Tick);
            // 
            // tmConsulta
            // 
            this.tmConsulta.Interval = 60000;
            this.tmConsulta.Tick += new System.EventHandler(this.tmConsulta_Tick);
            // 
            // tmMostrarMensaje
            // 
            this.tmMostrarMensaje.Interval = 50000;
            this.tmMostrarMensaje.Tick += new System.EventHandler(this.tmMostrarMensaje_Tick);
            // 
            // panelNotificacion
            // 
            this.panelNotificacion.Controls.Add(this.lblMensajeNotificacion);
            this.panelNotificacion.Controls.Add(this.cmdCheckNotificacion);
            this.panelNotificacion.Controls.Add(this.panel12);
            this.panelNotificacion.Controls.Add(this.cmdImagenNotificacion);
            this.panelNotificacion.Controls.Add(this.panel10);
            this.panelNotificacion.Controls.Add(this.panel11);
            this.panelNotificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNotificacion.Location = new System.Drawing.Point(504, 5);
            this.panelNotificacion.Name = "panelNotificacion";
            this.panelNotificacion.Size = new System.Drawing.Size(475, 56);
            this.panelNotificacion.TabIndex = 3;
            this.panelNotificacion.Visible = false;
            // 
            // lblMensajeNotificacion
            // 
            this.lblMensajeNotificacion.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeNotificacion.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.lblMensajeNotificacion.Appearance.Options.UseFont = true;
            this.lblMensajeNotificacion.Appearance.Options.UseForeColor = true;
            this.lblMensajeNotificacion.Appearance.Options.UseTextOptions = true;
            this.lblMensajeNotificacion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMensajeNotificacion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMensajeNotificacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMensajeNotificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensajeNotificacion.Location = new System.Drawing.Point(30, 4);
            this.lblMensajeNotificacion.Name = "lblMensajeNotificacion";
            this.lblMensajeNotificacion.Size = new System.Drawing.Size(395, 48);
            this.lblMensajeNotificacion.TabIndex = 27;
            this.lblMensajeNotificacion.Text = "labelControl1";
            // 
            // cmdCheckNotificacion
            // 
            this.cmdCheckNotificacion.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCheckNotificacion.EditValue = global::Galnelin.Bodega.Properties.Resources.clearall_32x32;
            this.cmdCheckNotificacion.Location = new System.Drawing.Point(425, 4);
            this.cmdCheckNotificacion.Name = "cmdCheckNotificacion";
            this.cmdCheckNotificacion.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.cmdCheckNotificacion.Properties.AllowFocused = false;
            this.cmdCheckNotificacion.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.cmdCheckNotificacion.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.cmdCheckNotificacion.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.cmdCheckNotificacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdCheckNotificacion.Properties.NullText = " ";
            this.cmdCheckNotificacion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdCheckNotificacion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdCheckNotificacion.Size = new System.Drawing.Size(50, 48);
            this.cmdCheckNotificacion.TabIndex = 29;
            this.cmdCheckNotificacion.Click += new System.EventHandler(this.cmdCheckNotificacion_Click);
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(25, 4);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(5, 48);
            this.panel12.TabIndex = 28;
            // 
            // cmdImagenNotificacion
            // 
            this.cmdImagenNotificacion.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdImagenNotificacion.EditValue = global::Galnelin.Bodega.Properties.Resources.notificacion_informacion;
            this.cmdImagenNotificacion.Location = new System.Drawing.Point(0, 4);
            this.cmdImagenNotificacion.Name = "cmdImagenNotificacion";
            this.cmdImagenNotificacion.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.cmdImagenNotificacion.Properties.AllowFocused = false;
            this.cmdImagenNotificacion.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.cmdImagenNotificacion.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.cmdImagenNotificacion.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.cmdImagenNotificacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdImagenNotificacion.Properties.NullText = " ";
            this.cmdImagenNotificacion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdImagenNotificacion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdImagenNotificacion.Size = new System.Drawing.Size(25, 48);
            this.cmdImagenNotificacion.TabIndex = 24;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(475, 4);
            this.panel10.TabIndex = 25;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 52);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(475, 4);
            this.panel11.TabIndex = 26;
            // 
            // bgwSonido
            // 
            this.bgwSonido.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSonido_DoWork);
            // 
            // tmrColaImpresionVouchers
            // 
            this.tmrColaImpresionVouchers.Interval = 300000;
            this.tmrColaImpresionVouchers.Tick += new System.EventHandler(this.tmrColaImpresionVouchers_Tick);
            // 
            // bgwAlarma
            // 
            this.bgwAlarma.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAlarma_DoWork);
            // 
            // tmAlarmaSonido
            // 
            this.tmAlarmaSonido.Interval = 150000;
            this.tmAlarmaSonido.Tick += new System.EventHandler(this.tmAlarmaSonido_Tick);
            // 
            // ctlLecturas_Notificaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelNotificacion);
            this.Controls.Add(this.pnlLectura);
            this.Controls.Add(this.pnlNotificaciones);
            this.Name = "ctlLecturas_Notificaciones";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1473, 66);
            this.pnlLectura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBusqueda.Properties)).EndInit();
            this.pnlNotificaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCajaMaestra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGuiaTransporte.Properties)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panelTecnicos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCountTecnico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMostrarPlaysTecnicos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEscaner.Properties)).EndInit();
            this.panel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDigitarCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panelNotificacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCheckNotificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImagenNotificacion.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLectura;
        private DevExpress.XtraEditors.PictureEdit picBusqueda;
        private System.Windows.Forms.Panel pnlNotificaciones;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PictureEdit picEscaner;
        private System.Windows.Forms.Panel panel6;
        private ctl_RecordatorioFusible ctl_RecordatorioFusible1;
        public DevExpress.XtraEditors.TextEdit txtCodigoBarra;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panelTecnicos;
        private DevExpress.XtraEditors.LabelControl lblCountTecnico;
        private DevExpress.XtraEditors.PictureEdit picCountTecnico;
        private DevExpress.XtraEditors.PictureEdit cmdMostrarPlaysTecnicos;
        private System.Windows.Forms.Timer tmFusible;
        private System.Windows.Forms.Timer tmConsulta;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Timer tmMostrarMensaje;
        private System.Windows.Forms.Panel panelNotificacion;
        private DevExpress.XtraEditors.LabelControl lblMensajeNotificacion;
        private DevExpress.XtraEditors.PictureEdit cmdCheckNotificacion;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.PictureEdit cmdImagenNotificacion;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.ComponentModel.BackgroundWorker bgwSonido;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel30;
        private DevExpress.XtraEditors.LabelControl lblDigitarCantidad;
        public DevExpress.XtraEditors.CheckEdit chkDigitarCantidad;
        private System.ComponentModel.BackgroundWorker bgwAlarma;
        private System.Windows.Forms.Timer tmAlarmaSonido;
        public System.Windows.Forms.Timer tmrColaImpresionVouchers;
        private System.Windows.Forms.Panel panel14;
        private DevExpress.XtraEditors.PictureEdit picCajaMaestra;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.PictureEdit picGuiaTransporte;
    }
}
