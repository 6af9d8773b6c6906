// Designer part of frmImagen: one cProductoViewer filling the window.
namespace Galnelin.Bodega.V2.Busqueda
{
    partial class frmImagen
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
            this.cProductoViewer1 = new Galnelin.Bodega.V2.Busqueda.cProductoViewer();
            this.SuspendLayout();
            // 
            // cProductoViewer1
            // 
            this.cProductoViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cProductoViewer1.Location = new System.Drawing.Point(0, 0);
            this.cProductoViewer1.Name = "cProductoViewer1";
            this.cProductoViewer1.Size = new System.Drawing.Size(640, 440);
            this.cProductoViewer1.TabIndex = 0;
            // 
            // frmImagen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.cProductoViewer1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmImagen";
            this.ShowInTaskbar = false;
            this.Text = "Fotografías";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmImagen_KeyDown);
            this.ResumeLayout(false);
        }

        public Galnelin.Bodega.V2.Busqueda.cProductoViewer cProductoViewer1;
    }
}
