// Designer part of frmEntregaMecanicosDisponible: cone grid, product grid and refresh/close buttons.
namespace Galnelin.Bodega.Entregas.EntregasCarretilla
{
    partial class frmEntregaMecanicosDisponible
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
            this.gridConos = new System.Windows.Forms.DataGridView();
            this.gridProductos = new System.Windows.Forms.DataGridView();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.cmdRefrescar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridConos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(800, 32);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridConos.AllowUserToAddRows = false;
            this.gridConos.AllowUserToDeleteRows = false;
            this.gridConos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConos.BackgroundColor = System.Drawing.Color.White;
            this.gridConos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConos.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.gridConos.MultiSelect = false;
            this.gridConos.Name = "gridConos";
            this.gridConos.ReadOnly = true;
            this.gridConos.RowHeadersVisible = false;
            this.gridConos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConos.SelectionChanged += new System.EventHandler(this.gridConos_SelectionChanged);
            this.gridProductos.AllowUserToAddRows = false;
            this.gridProductos.AllowUserToDeleteRows = false;
            this.gridProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProductos.BackgroundColor = System.Drawing.Color.White;
            this.gridProductos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridProductos.Name = "gridProductos";
            this.gridProductos.ReadOnly = true;
            this.gridProductos.RowHeadersVisible = false;
            this.gridProductos.Size = new System.Drawing.Size(800, 200);
            this.pnlBotones.Controls.Add(this.cmdCerrar);
            this.pnlBotones.Controls.Add(this.cmdRefrescar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(800, 38);
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 30);
            this.cmdCerrar.Text = "Cerrar";
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new System.Drawing.Size(100, 30);
            this.cmdRefrescar.Text = "Refrescar";
            this.cmdRefrescar.Click += new System.EventHandler(this.cmdRefrescar_Click);
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.gridConos);
            this.Controls.Add(this.gridProductos);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmEntregaMecanicosDisponible";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mecánicos esperando repuestos";
            ((System.ComponentModel.ISupportInitialize)(this.gridConos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView gridConos;
        private System.Windows.Forms.DataGridView gridProductos;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private System.Windows.Forms.Button cmdCerrar;
        private System.Windows.Forms.Button cmdRefrescar;
    }
}
