// Designer part of frmProductoOtrasOpcionesVenta: three option cards side by side.
namespace Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta
{
    partial class frmProductoOtrasOpcionesVenta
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
            this.cPremium = new Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.cOtrosProductosEquivalentesParaVenta();
            this.cEstandar = new Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.cOtrosProductosEquivalentesParaVenta();
            this.cEconomica = new Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.cOtrosProductosEquivalentesParaVenta();
            this.SuspendLayout();
            // 
            // cPremium
            // 
            this.cPremium.Location = new System.Drawing.Point(8, 8);
            this.cPremium.Name = "cPremium";
            this.cPremium.Size = new System.Drawing.Size(173, 396);
            this.cPremium.TabIndex = 0;
            this.cPremium.OnProductoSeleccionado += new System.EventHandler(this.Opcion_OnProductoSeleccionado);
            // 
            // cEstandar
            // 
            this.cEstandar.Location = new System.Drawing.Point(189, 8);
            this.cEstandar.Name = "cEstandar";
            this.cEstandar.Size = new System.Drawing.Size(173, 396);
            this.cEstandar.TabIndex = 1;
            this.cEstandar.OnProductoSeleccionado += new System.EventHandler(this.Opcion_OnProductoSeleccionado);
            // 
            // cEconomica
            // 
            this.cEconomica.Location = new System.Drawing.Point(370, 8);
            this.cEconomica.Name = "cEconomica";
            this.cEconomica.Size = new System.Drawing.Size(173, 396);
            this.cEconomica.TabIndex = 2;
            this.cEconomica.OnProductoSeleccionado += new System.EventHandler(this.Opcion_OnProductoSeleccionado);
            // 
            // frmProductoOtrasOpcionesVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 412);
            this.Controls.Add(this.cPremium);
            this.Controls.Add(this.cEstandar);
            this.Controls.Add(this.cEconomica);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmProductoOtrasOpcionesVenta";
            this.ShowInTaskbar = false;
            this.Text = "Otras Opciones de Venta";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductoOtrasOpcionesVenta_KeyDown);
            this.ResumeLayout(false);
        }

        private Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.cOtrosProductosEquivalentesParaVenta cPremium;
        private Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.cOtrosProductosEquivalentesParaVenta cEstandar;
        private Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.cOtrosProductosEquivalentesParaVenta cEconomica;
    }
}
