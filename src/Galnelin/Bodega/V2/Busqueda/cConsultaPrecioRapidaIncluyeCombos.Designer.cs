// Designer part of cConsultaPrecioRapidaIncluyeCombos: price caption, offer note and the grid of the combo's products.
namespace Galnelin.Bodega.V2.Busqueda
{
    partial class cConsultaPrecioRapidaIncluyeCombos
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
            this.lblPrecio = new Infragistics.Win.Misc.UltraLabel();
            this.lblOferta = new Infragistics.Win.Misc.UltraLabel();
            this.grdCombo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrecio
            // 
            this.lblPrecio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrecio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblPrecio.Location = new System.Drawing.Point(0, 0);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(400, 20);
            this.lblPrecio.TabIndex = 0;
            // 
            // lblOferta
            // 
            this.lblOferta.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOferta.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblOferta.Location = new System.Drawing.Point(0, 20);
            this.lblOferta.Name = "lblOferta";
            this.lblOferta.Size = new System.Drawing.Size(400, 18);
            this.lblOferta.TabIndex = 1;
            // 
            // grdCombo
            // 
            this.grdCombo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdCombo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCombo.Location = new System.Drawing.Point(0, 38);
            this.grdCombo.Name = "grdCombo";
            this.grdCombo.Size = new System.Drawing.Size(400, 102);
            this.grdCombo.TabIndex = 2;
            this.grdCombo.TabStop = false;
            this.grdCombo.Visible = false;
            // 
            // cConsultaPrecioRapidaIncluyeCombos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdCombo);
            this.Controls.Add(this.lblOferta);
            this.Controls.Add(this.lblPrecio);
            this.Name = "cConsultaPrecioRapidaIncluyeCombos";
            this.Size = new System.Drawing.Size(400, 140);
            ((System.ComponentModel.ISupportInitialize)(this.grdCombo)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblPrecio;
        private Infragistics.Win.Misc.UltraLabel lblOferta;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCombo;
    }
}
