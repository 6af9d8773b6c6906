// Designer part of frmDescripcionAdicionalProductoEnVehiculo: the note box and buttons.
namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    partial class frmDescripcionAdicionalProductoEnVehiculo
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcionAdicional = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionAdicional)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(360, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Descripción adicional del producto en este vehículo:";
            // 
            // txtDescripcionAdicional
            // 
            this.txtDescripcionAdicional.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcionAdicional.Location = new System.Drawing.Point(12, 32);
            this.txtDescripcionAdicional.MaxLength = 200;
            this.txtDescripcionAdicional.Multiline = true;
            this.txtDescripcionAdicional.Name = "txtDescripcionAdicional";
            this.txtDescripcionAdicional.Size = new System.Drawing.Size(360, 60);
            this.txtDescripcionAdicional.TabIndex = 1;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(206, 100);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(80, 25);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(292, 100);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 25);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmDescripcionAdicionalProductoEnVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(384, 136);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtDescripcionAdicional);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDescripcionAdicionalProductoEnVehiculo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Descripción Adicional";
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionAdicional)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcionAdicional;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
