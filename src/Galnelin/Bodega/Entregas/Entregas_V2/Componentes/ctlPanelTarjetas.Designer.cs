// Designer part of ctlPanelTarjetas: the flow panel that holds the cards.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlPanelTarjetas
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
            this.TileTarjetas = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // TileTarjetas
            // 
            this.TileTarjetas.AutoScroll = true;
            this.TileTarjetas.BackColor = System.Drawing.Color.White;
            this.TileTarjetas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TileTarjetas.Location = new System.Drawing.Point(0, 0);
            this.TileTarjetas.Name = "TileTarjetas";
            this.TileTarjetas.Padding = new System.Windows.Forms.Padding(5);
            this.TileTarjetas.Size = new System.Drawing.Size(1651, 571);
            this.TileTarjetas.TabIndex = 0;
            // 
            // ctlPanelTarjetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TileTarjetas);
            this.Name = "ctlPanelTarjetas";
            this.Size = new System.Drawing.Size(1651, 571);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.FlowLayoutPanel TileTarjetas;
    }
}
