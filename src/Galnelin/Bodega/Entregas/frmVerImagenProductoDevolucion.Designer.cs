// Designer part of frmVerImagenProductoDevolucion: search row (consultation mode), product label and the photo control.
namespace Galnelin.Bodega.Entregas
{
    partial class frmVerImagenProductoDevolucion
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
            this.pnlConsulta = new System.Windows.Forms.Panel();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblProducto = new System.Windows.Forms.Label();
            this.cFotografiasProducto1 = new Galnelin.Bodega.V2.FotografiasProducto.cFotografiasProducto();
            this.pnlConsulta.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConsulta
            // 
            this.pnlConsulta.Controls.Add(this.txtCodigo);
            this.pnlConsulta.Controls.Add(this.lblCodigo);
            this.pnlConsulta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConsulta.Name = "pnlConsulta";
            this.pnlConsulta.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsulta.Size = new System.Drawing.Size(900, 40);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(170, 30);
            this.lblCodigo.Text = "Escanee o digite el producto:";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // lblProducto
            // 
            this.lblProducto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProducto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(900, 28);
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cFotografiasProducto1
            // 
            this.cFotografiasProducto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFotografiasProducto1.Name = "cFotografiasProducto1";
            this.cFotografiasProducto1.TabIndex = 1;
            // 
            // frmVerImagenProductoDevolucion
            // 
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.cFotografiasProducto1);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.pnlConsulta);
            this.KeyPreview = true;
            this.Name = "frmVerImagenProductoDevolucion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fotografías del producto";
            this.pnlConsulta.ResumeLayout(false);
            this.pnlConsulta.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlConsulta;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblProducto;
        public Galnelin.Bodega.V2.FotografiasProducto.cFotografiasProducto cFotografiasProducto1;
    }
}
