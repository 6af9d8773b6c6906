// Designer part of ctl_RecordatorioFusible: the count badge and its refresh timer.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctl_RecordatorioFusible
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
            this.components = new System.ComponentModel.Container();
            this.lblCountAlarma = new System.Windows.Forms.Label();
            this.tmrConteo = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblCountAlarma
            // 
            this.lblCountAlarma.BackColor = System.Drawing.Color.Gray;
            this.lblCountAlarma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCountAlarma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCountAlarma.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblCountAlarma.ForeColor = System.Drawing.Color.White;
            this.lblCountAlarma.Name = "lblCountAlarma";
            this.lblCountAlarma.Text = "00";
            this.lblCountAlarma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCountAlarma.Click += new System.EventHandler(this.lblCountAlarma_Click);
            // 
            // tmrConteo
            // 
            this.tmrConteo.Interval = 60000;
            this.tmrConteo.Tick += new System.EventHandler(this.tmrConteo_Tick);
            // 
            // ctl_RecordatorioFusible
            // 
            this.Controls.Add(this.lblCountAlarma);
            this.Name = "ctl_RecordatorioFusible";
            this.Size = new System.Drawing.Size(60, 56);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label lblCountAlarma;
        private System.Windows.Forms.Timer tmrConteo;
    }
}
