// Designer part of frmPedidosProceso: OEM caption and the grid of open order lines.
namespace Galnelin.Bodega
{
    partial class frmPedidosProceso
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
            this.lblOem = new Infragistics.Win.Misc.UltraLabel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOem
            // 
            this.lblOem.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOem.Location = new System.Drawing.Point(0, 0);
            this.lblOem.Name = "lblOem";
            this.lblOem.Size = new System.Drawing.Size(640, 24);
            this.lblOem.TabIndex = 0;
            this.lblOem.Text = "OEM:";
            // 
            // grdDetalle
            // 
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 24);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(640, 226);
            this.grdDetalle.TabIndex = 1;
            // 
            // frmPedidosProceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 250);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.lblOem);
            this.Name = "frmPedidosProceso";
            this.Text = "Pedidos en Proceso";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPedidosProceso_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblOem;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
    }
}
