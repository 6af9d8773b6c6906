namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    partial class frmModuloEntregaRepuestos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModuloEntregaRepuestos));
            this.ctlContenedorPrincipal1 = new Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlContenedorPrincipal();
            this.cmdAsociarTarjetasMalas = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ctlContenedorPrincipal1
            // 
            this.ctlContenedorPrincipal1.BackColor = System.Drawing.Color.White;
            this.ctlContenedorPrincipal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlContenedorPrincipal1.Location = new System.Drawing.Point(0, 0);
            this.ctlContenedorPrincipal1.Name = "ctlContenedorPrincipal1";
            this.ctlContenedorPrincipal1.Padding = new System.Windows.Forms.Padding(5);
            this.ctlContenedorPrincipal1.Pro_Conexion = null;
            this.ctlContenedorPrincipal1.Pro_Sucursal = null;
            this.ctlContenedorPrincipal1.Pro_Usuario = null;
            this.ctlContenedorPrincipal1.Size = new System.Drawing.Size(1363, 611);
            this.ctlContenedorPrincipal1.TabIndex = 0;
            // 
            // cmdAsociarTarjetasMalas
            // 
            this.cmdAsociarTarjetasMalas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAsociarTarjetasMalas.Appearance.BackColor = System.Drawing.Color.White;
            this.cmdAsociarTarjetasMalas.Appearance.BackColor2 = System.Drawing.Color.White;
            this.cmdAsociarTarjetasMalas.Appearance.Options.UseBackColor = true;
            this.cmdAsociarTarjetasMalas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdAsociarTarjetasMalas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.cmdAsociarTarjetasMalas.Location = new System.Drawing.Point(871, 549);
            this.cmdAsociarTarjetasMalas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdAsociarTarjetasMalas.LookAndFeel.UseWindowsXPTheme = true;
            this.cmdAsociarTarjetasMalas.Name = "cmdAsociarTarjetasMalas";
            this.cmdAsociarTarjetasMalas.Size = new System.Drawing.Size(43, 50);
            this.cmdAsociarTarjetasMalas.TabIndex = 1;
            this.cmdAsociarTarjetasMalas.ToolTip = "Esta opcion sirve para asociar tarjetas de clientes que no les paso la tarjeta en mostrador";
            this.cmdAsociarTarjetasMalas.Visible = false;
            this.cmdAsociarTarjetasMalas.Click += new System.EventHandler(this.cmdAsociarTarjetasMalas_Click);
            // 
            // frmModuloEntregaRepuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1363, 611);
            this.Controls.Add(this.cmdAsociarTarjetasMalas);
            this.Controls.Add(this.ctlContenedorPrincipal1);
            this.KeyPreview = true;
            this.Name = "frmModuloEntregaRepuestos";
            this.Text = "Módulo de Entrega de Repuestos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmModuloEntregaRepuestos_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModuloEntregaRepuestos_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModuloEntregaRepuestos_KeyDown);
            this.ResumeLayout(false);
        }

        public Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlContenedorPrincipal ctlContenedorPrincipal1;
        private DevExpress.XtraEditors.SimpleButton cmdAsociarTarjetasMalas;
    }
}
