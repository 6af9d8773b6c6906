namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    partial class ctlCajaSellada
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
            this.panelContenedor = new System.Windows.Forms.Panel();
            this.lblNoCaja = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iMPRIMIRETIQUETAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contMenuAbrirCaja = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCantidad_productos = new System.Windows.Forms.Label();
            this.panelContenedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContenedor
            // 
            this.panelContenedor.Controls.Add(this.lblCantidad_productos);
            this.panelContenedor.Controls.Add(this.lblNoCaja);
            this.panelContenedor.Controls.Add(this.pictureBox1);
            this.panelContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContenedor.Location = new System.Drawing.Point(0, 0);
            this.panelContenedor.Name = "panelContenedor";
            this.panelContenedor.Size = new System.Drawing.Size(57, 88);
            this.panelContenedor.TabIndex = 1;
            // 
            // lblNoCaja
            // 
            this.lblNoCaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoCaja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoCaja.Location = new System.Drawing.Point(0, 49);
            this.lblNoCaja.Name = "lblNoCaja";
            this.lblNoCaja.Size = new System.Drawing.Size(57, 19);
            this.lblNoCaja.TabIndex = 1;
            this.lblNoCaja.Text = "143187";
            this.lblNoCaja.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = global::Galnelin.Bodega.Properties.Resources.caja_cerrada;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(57, 49);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iMPRIMIRETIQUETAToolStripMenuItem,
            this.contMenuAbrirCaja});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            // 
            // iMPRIMIRETIQUETAToolStripMenuItem
            // 
            this.iMPRIMIRETIQUETAToolStripMenuItem.Name = "iMPRIMIRETIQUETAToolStripMenuItem";
            this.iMPRIMIRETIQUETAToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.iMPRIMIRETIQUETAToolStripMenuItem.Text = "IMPRIMIR ETIQUETA";
            this.iMPRIMIRETIQUETAToolStripMenuItem.Click += new System.EventHandler(this.iMPRIMIRETIQUETAToolStripMenuItem_Click);
            // 
            // contMenuAbrirCaja
            // 
            this.contMenuAbrirCaja.Name = "contMenuAbrirCaja";
            this.contMenuAbrirCaja.Size = new System.Drawing.Size(180, 22);
            this.contMenuAbrirCaja.Text = "ABRIR LA CAJA";
            this.contMenuAbrirCaja.Click += new System.EventHandler(this.contMenuAbrirCaja_Click);
            // 
            // lblCantidad_productos
            // 
            this.lblCantidad_productos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCantidad_productos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad_productos.Location = new System.Drawing.Point(0, 68);
            this.lblCantidad_productos.Name = "lblCantidad_productos";
            this.lblCantidad_productos.Size = new System.Drawing.Size(57, 20);
            this.lblCantidad_productos.TabIndex = 2;
            this.lblCantidad_productos.Text = "1 U";
            this.lblCantidad_productos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ctlCajaSellada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContenedor);
            this.Name = "ctlCajaSellada";
            this.Size = new System.Drawing.Size(57, 88);
            this.panelContenedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelContenedor;
        private System.Windows.Forms.Label lblNoCaja;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem iMPRIMIRETIQUETAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contMenuAbrirCaja;
        private System.Windows.Forms.Label lblCantidad_productos;
    }
}
