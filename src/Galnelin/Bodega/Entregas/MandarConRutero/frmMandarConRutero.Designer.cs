// Designer part of frmMandarConRutero: invoice header, receiver, address, phone, courier and buttons.
namespace Galnelin.Bodega.Entregas.MandarConRutero
{
    partial class frmMandarConRutero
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
            this.lblEncabezado = new System.Windows.Forms.Label();
            this.lblPersona = new System.Windows.Forms.Label();
            this.txtPersonaRecibe = new System.Windows.Forms.TextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblRutero = new System.Windows.Forms.Label();
            this.cbxRutero = new System.Windows.Forms.ComboBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblEncabezado.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblEncabezado.Location = new System.Drawing.Point(12, 9);
            this.lblEncabezado.Name = "lblEncabezado";
            this.lblEncabezado.Size = new System.Drawing.Size(420, 40);
            this.lblPersona.Location = new System.Drawing.Point(12, 60);
            this.lblPersona.Size = new System.Drawing.Size(100, 20);
            this.lblPersona.Text = "Recibe:";
            this.txtPersonaRecibe.Location = new System.Drawing.Point(118, 57);
            this.txtPersonaRecibe.Name = "txtPersonaRecibe";
            this.txtPersonaRecibe.Size = new System.Drawing.Size(314, 20);
            this.txtPersonaRecibe.TabIndex = 0;
            this.lblDireccion.Location = new System.Drawing.Point(12, 88);
            this.lblDireccion.Size = new System.Drawing.Size(100, 20);
            this.lblDireccion.Text = "Dirección:";
            this.txtDireccion.Location = new System.Drawing.Point(118, 85);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(314, 60);
            this.txtDireccion.TabIndex = 1;
            this.lblTelefono.Location = new System.Drawing.Point(12, 156);
            this.lblTelefono.Size = new System.Drawing.Size(100, 20);
            this.lblTelefono.Text = "Teléfono:";
            this.txtTelefono.Location = new System.Drawing.Point(118, 153);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(314, 20);
            this.txtTelefono.TabIndex = 2;
            this.lblRutero.Location = new System.Drawing.Point(12, 184);
            this.lblRutero.Size = new System.Drawing.Size(100, 20);
            this.lblRutero.Text = "Rutero:";
            this.cbxRutero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRutero.Location = new System.Drawing.Point(118, 181);
            this.cbxRutero.Name = "cbxRutero";
            this.cbxRutero.Size = new System.Drawing.Size(314, 21);
            this.cbxRutero.TabIndex = 3;
            this.lblMensaje.ForeColor = System.Drawing.Color.Firebrick;
            this.lblMensaje.Location = new System.Drawing.Point(12, 210);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(420, 30);
            this.cmdAceptar.Location = new System.Drawing.Point(276, 246);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 28);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(357, 246);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 28);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(444, 284);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblEncabezado, this.lblPersona, this.txtPersonaRecibe, this.lblDireccion, this.txtDireccion,
                this.lblTelefono, this.txtTelefono, this.lblRutero, this.cbxRutero, this.lblMensaje, this.cmdAceptar, this.cmdCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMandarConRutero";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mandar con rutero";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblEncabezado;
        private System.Windows.Forms.Label lblPersona;
        private System.Windows.Forms.TextBox txtPersonaRecibe;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblRutero;
        private System.Windows.Forms.ComboBox cbxRutero;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
