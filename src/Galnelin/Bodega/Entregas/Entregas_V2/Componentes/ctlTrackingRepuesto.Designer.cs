// Designer part of ctlTrackingRepuesto: title, parts grid and history grid.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlTrackingRepuesto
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
            this.gridRepuestos = new System.Windows.Forms.DataGridView();
            this.gridHistorial = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridRepuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(900, 30);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridRepuestos
            // 
            this.gridRepuestos.AllowUserToAddRows = false;
            this.gridRepuestos.AllowUserToDeleteRows = false;
            this.gridRepuestos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRepuestos.BackgroundColor = System.Drawing.Color.White;
            this.gridRepuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRepuestos.Name = "gridRepuestos";
            this.gridRepuestos.ReadOnly = true;
            this.gridRepuestos.RowHeadersVisible = false;
            // 
            // gridHistorial
            // 
            this.gridHistorial.AllowUserToAddRows = false;
            this.gridHistorial.AllowUserToDeleteRows = false;
            this.gridHistorial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridHistorial.BackgroundColor = System.Drawing.Color.White;
            this.gridHistorial.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridHistorial.Name = "gridHistorial";
            this.gridHistorial.ReadOnly = true;
            this.gridHistorial.RowHeadersVisible = false;
            this.gridHistorial.Size = new System.Drawing.Size(900, 220);
            // 
            // ctlTrackingRepuesto
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridRepuestos);
            this.Controls.Add(this.gridHistorial);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctlTrackingRepuesto";
            this.Size = new System.Drawing.Size(900, 520);
            ((System.ComponentModel.ISupportInitialize)(this.gridRepuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView gridRepuestos;
        private System.Windows.Forms.DataGridView gridHistorial;
    }
}
