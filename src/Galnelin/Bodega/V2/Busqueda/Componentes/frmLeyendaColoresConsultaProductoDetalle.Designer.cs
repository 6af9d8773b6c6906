// Designer part of frmLeyendaColoresConsultaProductoDetalle: the lookup's colour legend panel in a borderless tool window.
namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    partial class frmLeyendaColoresConsultaProductoDetalle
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
            this.cPanelColoresConsultaProducto1 = new Galnelin.Bodega.V2.Busqueda.Componentes.cPanelColoresConsultaProducto();
            this.SuspendLayout();
            // 
            // cPanelColoresConsultaProducto1
            // 
            this.cPanelColoresConsultaProducto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPanelColoresConsultaProducto1.Location = new System.Drawing.Point(2, 2);
            this.cPanelColoresConsultaProducto1.Name = "cPanelColoresConsultaProducto1";
            this.cPanelColoresConsultaProducto1.Size = new System.Drawing.Size(372, 19);
            this.cPanelColoresConsultaProducto1.TabIndex = 0;
            // 
            // frmLeyendaColoresConsultaProductoDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(376, 23);
            this.Controls.Add(this.cPanelColoresConsultaProducto1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLeyendaColoresConsultaProductoDetalle";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Leyenda de Colores";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.frmLeyendaColoresConsultaProductoDetalle_VisibleChanged);
            this.ResumeLayout(false);
        }

        private Galnelin.Bodega.V2.Busqueda.Componentes.cPanelColoresConsultaProducto cPanelColoresConsultaProducto1;
    }
}
