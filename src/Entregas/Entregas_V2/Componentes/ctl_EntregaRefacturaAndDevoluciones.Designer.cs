namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctl_EntregaRefacturaAndDevoluciones
    {
        /// <summary> Variable del diseñador necesaria. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Limpiar los recursos que se estén usando. </summary>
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

        /// <summary> Método necesario para admitir el Diseñador. No se puede modificar el contenido del método con el editor de código. </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaHora = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroDocumento = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlEnvioDomicilio = new System.Windows.Forms.Panel();
            this.lblEnvioDomicilio = new DevExpress.XtraEditors.LabelControl();
            this.picEnvioDomicilio = new DevExpress.XtraEditors.PictureEdit();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlLiberar = new System.Windows.Forms.Panel();
            this.lblLiberar = new DevExpress.XtraEditors.LabelControl();
            this.picLiberar = new DevExpress.XtraEditors.PictureEdit();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelCentral = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelDerecho = new System.Windows.Forms.Panel();
            this.pnlDerecho = new System.Windows.Forms.Panel();
            this.popupEnvioDomicilio = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctlEnvioDomicilio1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEnvioDomicilio();
            this.NavigationPrincipal = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.PageDevoluciones = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_RefacturaAndDevolucionDetalleEntregar = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle();
            this.ctl_RefacturaAndDevolucionDetalleRecibir = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle();
            this.PageDevolverEnRefactura = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctlRecibir = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PageEntregarEnRefactura = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_Entregar = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.PageBlanco = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.dsEntregaDevolucion1 = new Galnelin.Bodega.Entregas.Entregas_V2.DataSet.dsEntregaDevolucion();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlEnvioDomicilio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnvioDomicilio.Properties)).BeginInit();
            this.pnlLiberar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLiberar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEnvioDomicilio)).BeginInit();
            this.popupEnvioDomicilio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationPrincipal)).BeginInit();
            this.NavigationPrincipal.SuspendLayout();
            this.PageDevoluciones.SuspendLayout();
            this.PageDevolverEnRefactura.SuspendLayout();
            this.PageEntregarEnRefactura.SuspendLayout();
            this.PageBlanco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaDevolucion1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNombreCliente);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.lblFechaHora);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.lblNumeroDocumento);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(7, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1205, 46);
            this.panel1.TabIndex = 2;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblNombreCliente.Appearance.Options.UseFont = true;
            this.lblNombreCliente.Appearance.Options.UseTextOptions = true;
            this.lblNombreCliente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNombreCliente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNombreCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNombreCliente.Location = new System.Drawing.Point(660, 0);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(539, 46);
            this.lblNombreCliente.TabIndex = 5;
            this.lblNombreCliente.Text = "PEDRO GOMEZ SOLIS";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(584, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(76, 46);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "CLIENTE:";
            // 
            // lblFechaHora
            // 
            this.lblFechaHora.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblFechaHora.Appearance.Options.UseFont = true;
            this.lblFechaHora.Appearance.Options.UseTextOptions = true;
            this.lblFechaHora.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFechaHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFechaHora.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFechaHora.Location = new System.Drawing.Point(314, 0);
            this.lblFechaHora.Name = "lblFechaHora";
            this.lblFechaHora.Size = new System.Drawing.Size(270, 46);
            this.lblFechaHora.TabIndex = 3;
            this.lblFechaHora.Text = "07/04/19 05:20 PM";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(239, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 46);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "FECHA Y HORA:";
            // 
            // lblNumeroDocumento
            // 
            this.lblNumeroDocumento.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblNumeroDocumento.Appearance.Options.UseFont = true;
            this.lblNumeroDocumento.Appearance.Options.UseTextOptions = true;
            this.lblNumeroDocumento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNumeroDocumento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNumeroDocumento.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNumeroDocumento.Location = new System.Drawing.Point(108, 0);
            this.lblNumeroDocumento.Name = "lblNumeroDocumento";
            this.lblNumeroDocumento.Size = new System.Drawing.Size(131, 46);
            this.lblNumeroDocumento.TabIndex = 1;
            this.lblNumeroDocumento.Text = "154872";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 46);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "NUMERO DOCUMENTO:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnlEnvioDomicilio);
            this.panel3.Controls.Add(this.pnlLiberar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(7, 525);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1205, 117);
            this.panel3.TabIndex = 4;
            // 
            // pnlEnvioDomicilio
            // 
            this.pnlEnvioDomicilio.Controls.Add(this.lblEnvioDomicilio);
            this.pnlEnvioDomicilio.Controls.Add(this.picEnvioDomicilio);
            this.pnlEnvioDomicilio.Controls.Add(this.panel15);
            this.pnlEnvioDomicilio.Controls.Add(this.panel16);
            this.pnlEnvioDomicilio.Controls.Add(this.panel17);
            this.pnlEnvioDomicilio.Controls.Add(this.panel18);
            this.pnlEnvioDomicilio.Location = new System.Drawing.Point(6, 16);
            this.pnlEnvioDomicilio.Name = "pnlEnvioDomicilio";
            this.pnlEnvioDomicilio.Padding = new System.Windows.Forms.Padding(5);
            this.pnlEnvioDomicilio.Size = new System.Drawing.Size(214, 84);
            this.pnlEnvioDomicilio.TabIndex = 7;
            this.pnlEnvioDomicilio.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // lblEnvioDomicilio
            // 
            this.lblEnvioDomicilio.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblEnvioDomicilio.Appearance.Options.UseFont = true;
            this.lblEnvioDomicilio.Appearance.Options.UseTextOptions = true;
            this.lblEnvioDomicilio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEnvioDomicilio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnvioDomicilio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEnvioDomicilio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnvioDomicilio.Location = new System.Drawing.Point(74, 9);
            this.lblEnvioDomicilio.Name = "lblEnvioDomicilio";
            this.lblEnvioDomicilio.Size = new System.Drawing.Size(131, 66);
            this.lblEnvioDomicilio.TabIndex = 5;
            this.lblEnvioDomicilio.Text = "ENVIO A DOMICILIO";
            this.lblEnvioDomicilio.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // picEnvioDomicilio
            // 
            this.picEnvioDomicilio.Dock = System.Windows.Forms.DockStyle.Left;
            this.picEnvioDomicilio.EditValue = global::Galnelin.Bodega.Properties.Resources.iconDomicilio;
            this.picEnvioDomicilio.Location = new System.Drawing.Point(9, 9);
            this.picEnvioDomicilio.Name = "picEnvioDomicilio";
            this.picEnvioDomicilio.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.AllowFocused = false;
            this.picEnvioDomicilio.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picEnvioDomicilio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEnvioDomicilio.Properties.NullText = " ";
            this.picEnvioDomicilio.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEnvioDomicilio.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEnvioDomicilio.Size = new System.Drawing.Size(65, 66);
            this.picEnvioDomicilio.TabIndex = 4;
            this.picEnvioDomicilio.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Location = new System.Drawing.Point(205, 9);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(4, 66);
            this.panel15.TabIndex = 3;
            this.panel15.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Location = new System.Drawing.Point(5, 9);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(4, 66);
            this.panel16.TabIndex = 2;
            this.panel16.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Location = new System.Drawing.Point(5, 75);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(204, 4);
            this.panel17.TabIndex = 1;
            this.panel17.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(5, 5);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(204, 4);
            this.panel18.TabIndex = 0;
            this.panel18.Click += new System.EventHandler(this.pnlEnvioDomicilio_Click);
            // 
            // pnlLiberar
            // 
            this.pnlLiberar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLiberar.Controls.Add(this.lblLiberar);
            this.pnlLiberar.Controls.Add(this.picLiberar);
            this.pnlLiberar.Controls.Add(this.panel7);
            this.pnlLiberar.Controls.Add(this.panel8);
            this.pnlLiberar.Controls.Add(this.panel9);
            this.pnlLiberar.Controls.Add(this.panel10);
            this.pnlLiberar.Enabled = false;
            this.pnlLiberar.Location = new System.Drawing.Point(961, 16);
            this.pnlLiberar.Name = "pnlLiberar";
            this.pnlLiberar.Size = new System.Drawing.Size(228, 84);
            this.pnlLiberar.TabIndex = 6;
            this.pnlLiberar.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // lblLiberar
            // 
            this.lblLiberar.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblLiberar.Appearance.Options.UseFont = true;
            this.lblLiberar.Appearance.Options.UseTextOptions = true;
            this.lblLiberar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLiberar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLiberar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblLiberar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLiberar.Location = new System.Drawing.Point(69, 4);
            this.lblLiberar.Name = "lblLiberar";
            this.lblLiberar.Size = new System.Drawing.Size(155, 76);
            this.lblLiberar.TabIndex = 5;
            this.lblLiberar.Text = "LIBERAR";
            this.lblLiberar.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // picLiberar
            // 
            this.picLiberar.Dock = System.Windows.Forms.DockStyle.Left;
            this.picLiberar.EditValue = global::Galnelin.Bodega.Properties.Resources.icon_liberar_fill;
            this.picLiberar.Location = new System.Drawing.Point(4, 4);
            this.picLiberar.Name = "picLiberar";
            this.picLiberar.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.AllowFocused = false;
            this.picLiberar.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picLiberar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLiberar.Properties.NullText = " ";
            this.picLiberar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLiberar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLiberar.Size = new System.Drawing.Size(65, 76);
            this.picLiberar.TabIndex = 4;
            this.picLiberar.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(224, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(4, 76);
            this.panel7.TabIndex = 3;
            this.panel7.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(4, 76);
            this.panel8.TabIndex = 2;
            this.panel8.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 80);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(228, 4);
            this.panel9.TabIndex = 1;
            this.panel9.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(228, 4);
            this.panel10.TabIndex = 0;
            this.panel10.Click += new System.EventHandler(this.pnlLiberar_Click);
            // 
            // panelCentral
            // 
            this.panelCentral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelCentral.Location = new System.Drawing.Point(556, 3);
            this.panelCentral.Name = "panelCentral";
            this.panelCentral.Size = new System.Drawing.Size(79, 466);
            this.panelCentral.TabIndex = 5;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(7, 5);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1205, 2);
            this.panel12.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(1212, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(2, 639);
            this.panel4.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(5, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(2, 639);
            this.panel5.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(7, 642);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1205, 2);
            this.panel6.TabIndex = 11;
            // 
            // panelDerecho
            // 
            this.panelDerecho.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDerecho.Location = new System.Drawing.Point(1214, 5);
            this.panelDerecho.Name = "panelDerecho";
            this.panelDerecho.Size = new System.Drawing.Size(10, 639);
            this.panelDerecho.TabIndex = 6;
            // 
            // pnlDerecho
            // 
            this.pnlDerecho.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDerecho.Location = new System.Drawing.Point(1190, 5);
            this.pnlDerecho.Name = "pnlDerecho";
            this.pnlDerecho.Size = new System.Drawing.Size(10, 462);
            this.pnlDerecho.TabIndex = 13;
            // 
            // popupEnvioDomicilio
            // 
            this.popupEnvioDomicilio.Appearance.BackColor = System.Drawing.Color.White;
            this.popupEnvioDomicilio.Appearance.Options.UseBackColor = true;
            this.popupEnvioDomicilio.Controls.Add(this.flyoutPanelControl1);
            this.popupEnvioDomicilio.Location = new System.Drawing.Point(274, 48);
            this.popupEnvioDomicilio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupEnvioDomicilio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupEnvioDomicilio.Name = "popupEnvioDomicilio";
            this.popupEnvioDomicilio.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            this.popupEnvioDomicilio.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupEnvioDomicilio.OwnerControl = this;
            this.popupEnvioDomicilio.Size = new System.Drawing.Size(657, 376);
            this.popupEnvioDomicilio.TabIndex = 1;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctlEnvioDomicilio1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupEnvioDomicilio;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(657, 376);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // ctlEnvioDomicilio1
            // 
            this.ctlEnvioDomicilio1.BackColor = System.Drawing.Color.White;
            this.ctlEnvioDomicilio1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEnvioDomicilio1.Location = new System.Drawing.Point(3, 3);
            this.ctlEnvioDomicilio1.Name = "ctlEnvioDomicilio1";
            this.ctlEnvioDomicilio1.Padding = new System.Windows.Forms.Padding(5);
            this.ctlEnvioDomicilio1.Pro_CodigoEmpleado = null;
            this.ctlEnvioDomicilio1.Pro_Conexion = null;
            this.ctlEnvioDomicilio1.Pro_Documento = null;
            this.ctlEnvioDomicilio1.Pro_NombreCliente = null;
            this.ctlEnvioDomicilio1.Pro_Sucursal = null;
            this.ctlEnvioDomicilio1.Size = new System.Drawing.Size(651, 370);
            this.ctlEnvioDomicilio1.TabIndex = 0;
            // 
            // NavigationPrincipal
            // 
            this.NavigationPrincipal.Controls.Add(this.PageDevoluciones);
            this.NavigationPrincipal.Controls.Add(this.PageDevolverEnRefactura);
            this.NavigationPrincipal.Controls.Add(this.PageEntregarEnRefactura);
            this.NavigationPrincipal.Controls.Add(this.PageBlanco);
            this.NavigationPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavigationPrincipal.Location = new System.Drawing.Point(7, 53);
            this.NavigationPrincipal.Name = "NavigationPrincipal";
            this.NavigationPrincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.PageDevoluciones,
            this.PageDevolverEnRefactura,
            this.PageEntregarEnRefactura,
            this.PageBlanco});
            this.NavigationPrincipal.SelectedPage = this.PageBlanco;
            this.NavigationPrincipal.Size = new System.Drawing.Size(1205, 472);
            this.NavigationPrincipal.TabIndex = 14;
            this.NavigationPrincipal.Text = "navigationFrame1";
            this.NavigationPrincipal.TransitionAnimationProperties.FrameCount = 500;
            this.NavigationPrincipal.TransitionAnimationProperties.FrameInterval = 500;
            // 
            // PageDevoluciones
            // 
            this.PageDevoluciones.Caption = "PageDevoluciones";
            this.PageDevoluciones.Controls.Add(this.ctl_RefacturaAndDevolucionDetalleEntregar);
            this.PageDevoluciones.Controls.Add(this.panelCentral);
            this.PageDevoluciones.Controls.Add(this.pnlDerecho);
            this.PageDevoluciones.Controls.Add(this.ctl_RefacturaAndDevolucionDetalleRecibir);
            this.PageDevoluciones.Name = "PageDevoluciones";
            this.PageDevoluciones.Padding = new System.Windows.Forms.Padding(5);
            this.PageDevoluciones.Size = new System.Drawing.Size(1205, 472);
            // 
            // ctl_RefacturaAndDevolucionDetalleEntregar
            // 
            this.ctl_RefacturaAndDevolucionDetalleEntregar.BackColor = System.Drawing.Color.White;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Location = new System.Drawing.Point(660, 5);
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Name = "ctl_RefacturaAndDevolucionDetalleEntregar";
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_CodigoEmpleado = null;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_CuadranTotales = false;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_EntregadoCompletamente = false;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_pgsConnection = null;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_RefacturaCerrada = false;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_Sucursal = null;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_TipoControl = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.ENTREGAR;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Pro_TipoEntrega = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
            this.ctl_RefacturaAndDevolucionDetalleEntregar.Size = new System.Drawing.Size(530, 462);
            this.ctl_RefacturaAndDevolucionDetalleEntregar.TabIndex = 1;
            // 
            // ctl_RefacturaAndDevolucionDetalleRecibir
            // 
            this.ctl_RefacturaAndDevolucionDetalleRecibir.BackColor = System.Drawing.Color.White;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Location = new System.Drawing.Point(5, 5);
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Name = "ctl_RefacturaAndDevolucionDetalleRecibir";
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_CodigoEmpleado = null;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_CuadranTotales = false;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_EntregadoCompletamente = false;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_pgsConnection = null;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_RefacturaCerrada = false;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_Sucursal = null;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_TipoControl = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.RECIBIR;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Pro_TipoEntrega = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
            this.ctl_RefacturaAndDevolucionDetalleRecibir.Size = new System.Drawing.Size(529, 462);
            this.ctl_RefacturaAndDevolucionDetalleRecibir.TabIndex = 0;
            // 
            // PageDevolverEnRefactura
            // 
            this.PageDevolverEnRefactura.Caption = "navigationPage2";
            this.PageDevolverEnRefactura.Controls.Add(this.ctlRecibir);
            this.PageDevolverEnRefactura.Controls.Add(this.panel11);
            this.PageDevolverEnRefactura.Controls.Add(this.panel2);
            this.PageDevolverEnRefactura.Name = "PageDevolverEnRefactura";
            this.PageDevolverEnRefactura.Size = new System.Drawing.Size(1205, 472);
            // 
            // ctlRecibir
            // 
            this.ctlRecibir.BackColor = System.Drawing.Color.White;
            this.ctlRecibir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlRecibir.Location = new System.Drawing.Point(10, 0);
            this.ctlRecibir.Name = "ctlRecibir";
            this.ctlRecibir.Pro_CodigoEmpleado = null;
            this.ctlRecibir.Pro_CuadranTotales = false;
            this.ctlRecibir.Pro_EntregadoCompletamente = false;
            this.ctlRecibir.Pro_pgsConnection = null;
            this.ctlRecibir.Pro_RefacturaCerrada = false;
            this.ctlRecibir.Pro_Sucursal = null;
            this.ctlRecibir.Pro_TipoControl = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.RECIBIR;
            this.ctlRecibir.Pro_TipoEntrega = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
            this.ctlRecibir.Size = new System.Drawing.Size(1185, 472);
            this.ctlRecibir.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(10, 472);
            this.panel11.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1195, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 472);
            this.panel2.TabIndex = 1;
            // 
            // PageEntregarEnRefactura
            // 
            this.PageEntregarEnRefactura.Caption = "PageEntregarEnRefactura";
            this.PageEntregarEnRefactura.Controls.Add(this.ctl_Entregar);
            this.PageEntregarEnRefactura.Controls.Add(this.panel14);
            this.PageEntregarEnRefactura.Controls.Add(this.panel13);
            this.PageEntregarEnRefactura.Name = "PageEntregarEnRefactura";
            this.PageEntregarEnRefactura.Size = new System.Drawing.Size(1205, 472);
            // 
            // ctl_Entregar
            // 
            this.ctl_Entregar.BackColor = System.Drawing.Color.White;
            this.ctl_Entregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Entregar.Location = new System.Drawing.Point(13, 0);
            this.ctl_Entregar.Name = "ctl_Entregar";
            this.ctl_Entregar.Pro_CodigoEmpleado = null;
            this.ctl_Entregar.Pro_CuadranTotales = false;
            this.ctl_Entregar.Pro_EntregadoCompletamente = false;
            this.ctl_Entregar.Pro_pgsConnection = null;
            this.ctl_Entregar.Pro_RefacturaCerrada = false;
            this.ctl_Entregar.Pro_Sucursal = null;
            this.ctl_Entregar.Pro_TipoControl = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.ENTREGAR;
            this.ctl_Entregar.Pro_TipoEntrega = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO;
            this.ctl_Entregar.Size = new System.Drawing.Size(1182, 472);
            this.ctl_Entregar.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(1195, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(10, 472);
            this.panel14.TabIndex = 2;
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(13, 472);
            this.panel13.TabIndex = 1;
            // 
            // PageBlanco
            // 
            this.PageBlanco.Caption = "PageBlanco";
            this.PageBlanco.Controls.Add(this.popupEnvioDomicilio);
            this.PageBlanco.Name = "PageBlanco";
            this.PageBlanco.Size = new System.Drawing.Size(1205, 472);
            // 
            // dsEntregaDevolucion1
            // 
            this.dsEntregaDevolucion1.DataSetName = "dsEntregaDevolucion";
            this.dsEntregaDevolucion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ctl_EntregaRefacturaAndDevoluciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.NavigationPrincipal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelDerecho);
            this.Name = "ctl_EntregaRefacturaAndDevoluciones";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1229, 649);
            this.SizeChanged += new System.EventHandler(this.ctl_EntregaRefacturaAndDevoluciones_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlEnvioDomicilio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEnvioDomicilio.Properties)).EndInit();
            this.pnlLiberar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLiberar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEnvioDomicilio)).EndInit();
            this.popupEnvioDomicilio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NavigationPrincipal)).EndInit();
            this.NavigationPrincipal.ResumeLayout(false);
            this.PageDevoluciones.ResumeLayout(false);
            this.PageDevolverEnRefactura.ResumeLayout(false);
            this.PageEntregarEnRefactura.ResumeLayout(false);
            this.PageBlanco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsEntregaDevolucion1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelCentral;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblNumeroDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblFechaHora;
        private DevExpress.XtraEditors.LabelControl lblNombreCliente;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnlLiberar;
        private DevExpress.XtraEditors.LabelControl lblLiberar;
        private DevExpress.XtraEditors.PictureEdit picLiberar;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panelDerecho;
        private System.Windows.Forms.Panel pnlDerecho;
        private DataSet.dsEntregaDevolucion dsEntregaDevolucion1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        public DevExpress.XtraBars.Navigation.NavigationFrame NavigationPrincipal;
        public DevExpress.XtraBars.Navigation.NavigationPage PageDevolverEnRefactura;
        public DevExpress.XtraBars.Navigation.NavigationPage PageEntregarEnRefactura;
        public ctl_EntregaRefacturaAndDevolucionDetalle ctlRecibir;
        public ctl_EntregaRefacturaAndDevolucionDetalle ctl_Entregar;
        public DevExpress.XtraBars.Navigation.NavigationPage PageDevoluciones;
        private ctl_EntregaRefacturaAndDevolucionDetalle ctl_RefacturaAndDevolucionDetalleRecibir;
        private ctl_EntregaRefacturaAndDevolucionDetalle ctl_RefacturaAndDevolucionDetalleEntregar;
        private DevExpress.XtraBars.Navigation.NavigationPage PageBlanco;
        private System.Windows.Forms.Panel pnlEnvioDomicilio;
        private DevExpress.XtraEditors.LabelControl lblEnvioDomicilio;
        private DevExpress.XtraEditors.PictureEdit picEnvioDomicilio;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private DevExpress.Utils.FlyoutPanel popupEnvioDomicilio;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private ctlEnvioDomicilio ctlEnvioDomicilio1;
    }
}
