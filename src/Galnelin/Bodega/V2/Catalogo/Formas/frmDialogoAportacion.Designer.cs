// Designer part of frmDialogoAportacion: the question and one button per contribution type.
namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    partial class frmDialogoAportacion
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
            this.lblPregunta = new Infragistics.Win.Misc.UltraLabel();
            this.cmdLaserCat = new Infragistics.Win.Misc.UltraButton();
            this.cmdManual = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // lblPregunta
            // 
            this.lblPregunta.Location = new System.Drawing.Point(12, 12);
            this.lblPregunta.Name = "lblPregunta";
            this.lblPregunta.Size = new System.Drawing.Size(360, 32);
            this.lblPregunta.TabIndex = 0;
            this.lblPregunta.Text = "El producto no fue encontrado. ¿Cómo desea registrar la aportación?";
            // 
            // cmdLaserCat
            // 
            this.cmdLaserCat.Location = new System.Drawing.Point(12, 52);
            this.cmdLaserCat.Name = "cmdLaserCat";
            this.cmdLaserCat.Size = new System.Drawing.Size(116, 30);
            this.cmdLaserCat.TabIndex = 1;
            this.cmdLaserCat.Text = "&LaserCat";
            this.cmdLaserCat.Click += new System.EventHandler(this.cmdLaserCat_Click);
            // 
            // cmdManual
            // 
            this.cmdManual.Location = new System.Drawing.Point(134, 52);
            this.cmdManual.Name = "cmdManual";
            this.cmdManual.Size = new System.Drawing.Size(116, 30);
            this.cmdManual.TabIndex = 2;
            this.cmdManual.Text = "&Manual";
            this.cmdManual.Click += new System.EventHandler(this.cmdManual_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(256, 52);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(116, 30);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmDialogoAportacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(384, 94);
            this.Controls.Add(this.lblPregunta);
            this.Controls.Add(this.cmdLaserCat);
            this.Controls.Add(this.cmdManual);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogoAportacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipo de Aportación";
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblPregunta;
        private Infragistics.Win.Misc.UltraButton cmdLaserCat;
        private Infragistics.Win.Misc.UltraButton cmdManual;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
