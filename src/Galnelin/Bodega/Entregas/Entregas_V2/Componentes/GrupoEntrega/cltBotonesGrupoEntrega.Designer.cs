// Designer part of cltBotonesGrupoEntrega: the group button and its tooltip.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes.GrupoEntrega
{
    partial class cltBotonesGrupoEntrega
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
            this.cmdDisponibilidad = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // cmdDisponibilidad
            // 
            this.cmdDisponibilidad.BackColor = System.Drawing.Color.White;
            this.cmdDisponibilidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDisponibilidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDisponibilidad.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.cmdDisponibilidad.Name = "cmdDisponibilidad";
            this.cmdDisponibilidad.UseVisualStyleBackColor = false;
            this.cmdDisponibilidad.Click += new System.EventHandler(this.cmdDisponibilidad_Click);
            // 
            // cltBotonesGrupoEntrega
            // 
            this.Controls.Add(this.cmdDisponibilidad);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "cltBotonesGrupoEntrega";
            this.Size = new System.Drawing.Size(180, 32);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cmdDisponibilidad;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
