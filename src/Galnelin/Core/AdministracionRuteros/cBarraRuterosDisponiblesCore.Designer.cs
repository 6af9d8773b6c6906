// Designer part of cBarraRuterosDisponiblesCore: title, courier grid and refresh button.
namespace Galnelin.Core.AdministracionRuteros
{
    partial class cBarraRuterosDisponiblesCore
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
            this.gridRuteros = new System.Windows.Forms.DataGridView();
            this.cmdRefrescar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridRuteros)).BeginInit();
            this.SuspendLayout();
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(175, 24);
            this.lblTitulo.Text = "RUTEROS DISPONIBLES";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridRuteros.AllowUserToAddRows = false;
            this.gridRuteros.AllowUserToDeleteRows = false;
            this.gridRuteros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRuteros.BackgroundColor = System.Drawing.Color.White;
            this.gridRuteros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRuteros.Name = "gridRuteros";
            this.gridRuteros.ReadOnly = true;
            this.gridRuteros.RowHeadersVisible = false;
            this.cmdRefrescar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new System.Drawing.Size(175, 28);
            this.cmdRefrescar.Text = "Refrescar";
            this.cmdRefrescar.Click += new System.EventHandler(this.cmdRefrescar_Click);
            this.Controls.Add(this.gridRuteros);
            this.Controls.Add(this.cmdRefrescar);
            this.Controls.Add(this.lblTitulo);
            this.Name = "cBarraRuterosDisponiblesCore";
            this.Size = new System.Drawing.Size(175, 446);
            ((System.ComponentModel.ISupportInitialize)(this.gridRuteros)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView gridRuteros;
        private System.Windows.Forms.Button cmdRefrescar;
    }
}
