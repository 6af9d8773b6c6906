// Designer part of ctlLecturasCajaMaestra: invoice header, grid of read boxes and the create/clear buttons.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlLecturasCajaMaestra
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
            this.lblEncabezado = new System.Windows.Forms.Label();
            this.gridCajas = new System.Windows.Forms.DataGridView();
            this.colCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdCrearCajaMaestra = new System.Windows.Forms.Button();
            this.cmdLimpiar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridCajas)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEncabezado
            // 
            this.lblEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEncabezado.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblEncabezado.Name = "lblEncabezado";
            this.lblEncabezado.Size = new System.Drawing.Size(1651, 45);
            this.lblEncabezado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridCajas
            // 
            this.gridCajas.AllowUserToAddRows = false;
            this.gridCajas.AllowUserToDeleteRows = false;
            this.gridCajas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCajas.BackgroundColor = System.Drawing.Color.White;
            this.gridCajas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCaja, this.colProductos });
            this.gridCajas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCajas.Name = "gridCajas";
            this.gridCajas.ReadOnly = true;
            this.gridCajas.RowHeadersVisible = false;
            this.colCaja.HeaderText = "CAJA";
            this.colProductos.HeaderText = "LINEAS EMPACADAS";
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.cmdCrearCajaMaestra);
            this.pnlBotones.Controls.Add(this.cmdLimpiar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(1651, 50);
            // 
            // cmdCrearCajaMaestra
            // 
            this.cmdCrearCajaMaestra.Name = "cmdCrearCajaMaestra";
            this.cmdCrearCajaMaestra.Size = new System.Drawing.Size(200, 40);
            this.cmdCrearCajaMaestra.Text = "CREAR CAJA MAESTRA";
            this.cmdCrearCajaMaestra.Click += new System.EventHandler(this.cmdCrearCajaMaestra_Click);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(120, 40);
            this.cmdLimpiar.Text = "LIMPIAR";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // ctlLecturasCajaMaestra
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridCajas);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.lblEncabezado);
            this.Name = "ctlLecturasCajaMaestra";
            this.Size = new System.Drawing.Size(1651, 571);
            ((System.ComponentModel.ISupportInitialize)(this.gridCajas)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblEncabezado;
        private System.Windows.Forms.DataGridView gridCajas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductos;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private System.Windows.Forms.Button cmdCrearCajaMaestra;
        private System.Windows.Forms.Button cmdLimpiar;
    }
}
