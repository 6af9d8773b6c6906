namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlEnvioDomicilio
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlEnvioDomicilio));
            this.panel1 = new System.Windows.Forms.Panel();
            this.picCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPersonaQueRecibe = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefonoContacto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmdCancelar = new DevExpress.XtraEditors.PictureEdit();
            this.cmdAceptarEntrega = new DevExpress.XtraEditors.PictureEdit();
            this.lblArea = new DevExpress.XtraEditors.LabelControl();
            this.txtDireccionEntrega = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonaQueRecibe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancelar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAceptarEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccionEntrega.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picCerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 52);
            this.panel1.TabIndex = 0;
            // 
            // picCerrar
            // 
            this.picCerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.picCerrar.EditValue = ((object)(resources.GetObject("picCerrar.EditValue")));
            this.picCerrar.Location = new System.Drawing.Point(621, 0);
            this.picCerrar.Name = "picCerrar";
            this.picCerrar.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.True;
            this.picCerrar.Properties.AllowFocused = false;
            this.picCerrar.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.picCerrar.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.picCerrar.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.picCerrar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCerrar.Properties.NullText = " ";
            this.picCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCerrar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCerrar.Size = new System.Drawing.Size(43, 52);
            this.picCerrar.TabIndex = 10;
            this.picCerrar.Click += new System.EventHandler(this.picCerrar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(30, 77);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(195, 24);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "DIRECCIÓN DE ENTREGA:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(30, 148);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(195, 24);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "PERSONA QUE RECIBE:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(30, 192);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(195, 24);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "TELÉFONO DE CONTACTO:";
            // 
            // txtPersonaQueRecibe
            // 
            this.txtPersonaQueRecibe.Location = new System.Drawing.Point(240, 145);
            this.txtPersonaQueRecibe.Name = "txtPersonaQueRecibe";
            this.txtPersonaQueRecibe.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtPersonaQueRecibe.Properties.Appearance.Options.UseFont = true;
            this.txtPersonaQueRecibe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPersonaQueRecibe.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPersonaQueRecibe.Size = new System.Drawing.Size(401, 32);
            this.txtPersonaQueRecibe.TabIndex = 5;
            this.txtPersonaQueRecibe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPersonaQueRecibe_KeyDown);
            // 
            // txtTelefonoContacto
            // 
            this.txtTelefonoContacto.Location = new System.Drawing.Point(293, 184);
            this.txtTelefonoContacto.Name = "txtTelefonoContacto";
            this.txtTelefonoContacto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtTelefonoContacto.Properties.Appearance.Options.UseFont = true;
            this.txtTelefonoContacto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTelefonoContacto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefonoContacto.Size = new System.Drawing.Size(348, 32);
            this.txtTelefonoContacto.TabIndex = 6;
            this.txtTelefonoContacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefonoContacto_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(92, 237);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(454, 32);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "¿CONFIRMAR ENTREGA A DOMICILIO?";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.EditValue = global::Galnelin.Bodega.Properties.Resources.iconCancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(313, 286);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Properties.AllowFocused = false;
            this.cmdCancelar.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancelar.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancelar.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancelar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdCancelar.Properties.NullText = " ";
            this.cmdCancelar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdCancelar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.cmdCancelar.Size = new System.Drawing.Size(58, 49);
            this.cmdCancelar.TabIndex = 9;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptarEntrega
            // 
            this.cmdAceptarEntrega.EditValue = global::Galnelin.Bodega.Properties.Resources.iconAceptar;
            this.cmdAceptarEntrega.Location = new System.Drawing.Point(240, 286);
            this.cmdAceptarEntrega.Name = "cmdAceptarEntrega";
            this.cmdAceptarEntrega.Properties.AllowFocused = false;
            this.cmdAceptarEntrega.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmdAceptarEntrega.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.cmdAceptarEntrega.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.cmdAceptarEntrega.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdAceptarEntrega.Properties.NullText = " ";
            this.cmdAceptarEntrega.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdAceptarEntrega.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.cmdAceptarEntrega.Size = new System.Drawing.Size(58, 49);
            this.cmdAceptarEntrega.TabIndex = 8;
            this.cmdAceptarEntrega.Click += new System.EventHandler(this.cmdAceptarEntrega_Click);
            this.cmdAceptarEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdAceptarEntrega_KeyDown);
            // 
            // lblArea
            // 
            this.lblArea.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblArea.Appearance.Options.UseFont = true;
            this.lblArea.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblArea.Location = new System.Drawing.Point(240, 191);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(47, 24);
            this.lblArea.TabIndex = 10;
            this.lblArea.Text = "+504";
            // 
            // txtDireccionEntrega
            // 
            this.txtDireccionEntrega.EditValue = "";
            this.txtDireccionEntrega.Location = new System.Drawing.Point(240, 74);
            this.txtDireccionEntrega.Name = "txtDireccionEntrega";
            this.txtDireccionEntrega.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtDireccionEntrega.Properties.Appearance.Options.UseFont = true;
            this.txtDireccionEntrega.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDireccionEntrega.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccionEntrega.Size = new System.Drawing.Size(401, 65);
            this.txtDireccionEntrega.TabIndex = 11;
            this.txtDireccionEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireccionEntrega_KeyDown);
            // 
            // ctlEnvioDomicilio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtDireccionEntrega);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptarEntrega);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtTelefonoContacto);
            this.Controls.Add(this.txtPersonaQueRecibe);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel1);
            this.Name = "ctlEnvioDomicilio";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(674, 363);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonaQueRecibe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancelar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAceptarEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccionEntrega.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPersonaQueRecibe;
        private DevExpress.XtraEditors.TextEdit txtTelefonoContacto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit cmdAceptarEntrega;
        private DevExpress.XtraEditors.PictureEdit cmdCancelar;
        private DevExpress.XtraEditors.PictureEdit picCerrar;
        private DevExpress.XtraEditors.LabelControl lblArea;
        private DevExpress.XtraEditors.MemoEdit txtDireccionEntrega;
    }
}
