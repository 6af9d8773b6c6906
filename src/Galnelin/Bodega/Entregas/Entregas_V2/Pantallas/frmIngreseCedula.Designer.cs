// Designer part of frmIngreseCedula: identity box, customer label and buttons.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    partial class frmIngreseCedula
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtNumeroIdentidadAfiliado = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(12, 9);
            this.lblTitulo.Size = new System.Drawing.Size(320, 22);
            this.lblTitulo.Text = "NUMERO DE IDENTIDAD DEL CLIENTE";
            this.txtNumeroIdentidadAfiliado.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.txtNumeroIdentidadAfiliado.Location = new System.Drawing.Point(12, 36);
            this.txtNumeroIdentidadAfiliado.Name = "txtNumeroIdentidadAfiliado";
            this.txtNumeroIdentidadAfiliado.Size = new System.Drawing.Size(320, 32);
            this.txtNumeroIdentidadAfiliado.TabIndex = 0;
            this.lblCliente.ForeColor = System.Drawing.Color.Firebrick;
            this.lblCliente.Location = new System.Drawing.Point(12, 74);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(320, 30);
            this.cmdAceptar.Location = new System.Drawing.Point(176, 108);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 28);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(257, 108);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 28);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            this.AcceptButton = this.cmdAceptar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(344, 146);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTitulo, this.txtNumeroIdentidadAfiliado, this.lblCliente, this.cmdAceptar, this.cmdCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIngreseCedula";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asociar tarjeta";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        public System.Windows.Forms.TextBox txtNumeroIdentidadAfiliado;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
