// Designer part of ctlEncabezadoFusibles: the row of filter buttons and the logged-in employee.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlEncabezadoFusibles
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
            this.flowFusibles = new System.Windows.Forms.FlowLayoutPanel();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // flowFusibles
            // 
            this.flowFusibles.AutoScroll = true;
            this.flowFusibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFusibles.Location = new System.Drawing.Point(0, 0);
            this.flowFusibles.Name = "flowFusibles";
            this.flowFusibles.Size = new System.Drawing.Size(1500, 103);
            this.flowFusibles.TabIndex = 0;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUsuario.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUsuario.Location = new System.Drawing.Point(1500, 0);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(151, 103);
            this.lblUsuario.TabIndex = 1;
            this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctlEncabezadoFusibles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowFusibles);
            this.Controls.Add(this.lblUsuario);
            this.Name = "ctlEncabezadoFusibles";
            this.Size = new System.Drawing.Size(1651, 103);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowFusibles;
        private System.Windows.Forms.Label lblUsuario;
    }
}
