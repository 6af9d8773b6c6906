// Designer part of ctl_EntregaTallerCompra: purchase header, product grid (bought / read) and the receive button.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctl_EntregaTallerCompra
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
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.lblCompra = new System.Windows.Forms.Label();
            this.lblTotales = new System.Windows.Forms.Label();
            this.cmdRecibir = new System.Windows.Forms.Button();
            this.gridProductos = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComprada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.lblCompra);
            this.pnlEncabezado.Controls.Add(this.lblTotales);
            this.pnlEncabezado.Controls.Add(this.cmdRecibir);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Padding = new System.Windows.Forms.Padding(5);
            this.pnlEncabezado.Size = new System.Drawing.Size(1651, 55);
            // 
            // lblCompra
            // 
            this.lblCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompra.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblCompra.Name = "lblCompra";
            this.lblCompra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotales
            // 
            this.lblTotales.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotales.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotales.Name = "lblTotales";
            this.lblTotales.Size = new System.Drawing.Size(260, 45);
            this.lblTotales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdRecibir
            // 
            this.cmdRecibir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdRecibir.Name = "cmdRecibir";
            this.cmdRecibir.Size = new System.Drawing.Size(180, 45);
            this.cmdRecibir.Text = "RECIBIR COMPRA";
            this.cmdRecibir.Click += new System.EventHandler(this.cmdRecibir_Click);
            // 
            // gridProductos
            // 
            this.gridProductos.AllowUserToAddRows = false;
            this.gridProductos.AllowUserToDeleteRows = false;
            this.gridProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProductos.BackgroundColor = System.Drawing.Color.White;
            this.gridProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodigo, this.colDescripcion, this.colComprada, this.colLeida });
            this.gridProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProductos.Name = "gridProductos";
            this.gridProductos.ReadOnly = true;
            this.gridProductos.RowHeadersVisible = false;
            this.gridProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.colCodigo.HeaderText = "CODIGO";
            this.colDescripcion.HeaderText = "DESCRIPCION";
            this.colDescripcion.FillWeight = 300F;
            this.colComprada.HeaderText = "COMPRADA";
            this.colLeida.HeaderText = "LEIDA";
            // 
            // ctl_EntregaTallerCompra
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridProductos);
            this.Controls.Add(this.pnlEncabezado);
            this.Name = "ctl_EntregaTallerCompra";
            this.Size = new System.Drawing.Size(1651, 571);
            this.pnlEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlEncabezado;
        private System.Windows.Forms.Label lblCompra;
        private System.Windows.Forms.Label lblTotales;
        private System.Windows.Forms.Button cmdRecibir;
        private System.Windows.Forms.DataGridView gridProductos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComprada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeida;
    }
}
