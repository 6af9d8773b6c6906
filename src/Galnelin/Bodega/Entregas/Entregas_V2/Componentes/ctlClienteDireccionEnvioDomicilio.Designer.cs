// Designer part of ctlClienteDireccionEnvioDomicilio: customer, address, carrier and box-count labels.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlClienteDireccionEnvioDomicilio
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
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblProveedor = new System.Windows.Forms.Label();
            this.lblCajas = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(636, 24);
            // 
            // lblDireccion
            // 
            this.lblDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDireccion.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDireccion.Name = "lblDireccion";
            // 
            // lblProveedor
            // 
            this.lblProveedor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblProveedor.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(636, 18);
            // 
            // lblCajas
            // 
            this.lblCajas.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.lblCajas.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCajas.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblCajas.ForeColor = System.Drawing.Color.White;
            this.lblCajas.Name = "lblCajas";
            this.lblCajas.Size = new System.Drawing.Size(120, 87);
            this.lblCajas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctlClienteDireccionEnvioDomicilio
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblDireccion);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lblCajas);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctlClienteDireccionEnvioDomicilio";
            this.Size = new System.Drawing.Size(756, 87);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Label lblProveedor;
        private System.Windows.Forms.Label lblCajas;
    }
}
