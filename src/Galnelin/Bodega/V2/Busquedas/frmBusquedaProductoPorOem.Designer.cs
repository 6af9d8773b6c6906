// Designer part of frmBusquedaProductoPorOem: quoted line, OEM search, candidate grid, chosen code and buttons.
namespace Galnelin.Bodega.V2.Busquedas
{
    partial class frmBusquedaProductoPorOem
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
            this.lblLinea = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProductoSeleccionado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSinProducto = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoSeleccionado)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLinea
            // 
            this.lblLinea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLinea.Location = new System.Drawing.Point(12, 9);
            this.lblLinea.Name = "lblLinea";
            this.lblLinea.Size = new System.Drawing.Size(640, 16);
            this.lblLinea.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "OEM:";
            // 
            // txtOem
            // 
            this.txtOem.Location = new System.Drawing.Point(98, 33);
            this.txtOem.Name = "txtOem";
            this.txtOem.Size = new System.Drawing.Size(300, 21);
            this.txtOem.TabIndex = 2;
            this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Location = new System.Drawing.Point(404, 32);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(80, 23);
            this.cmdBuscar.TabIndex = 3;
            this.cmdBuscar.Text = "&Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.Location = new System.Drawing.Point(12, 62);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(640, 290);
            this.grdDetalle.TabIndex = 4;
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
            this.grdDetalle.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdDetalle_DoubleClickRow);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel2.Location = new System.Drawing.Point(12, 366);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 16);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Producto:";
            // 
            // txtCodigoProductoSeleccionado
            // 
            this.txtCodigoProductoSeleccionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodigoProductoSeleccionado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProductoSeleccionado.Location = new System.Drawing.Point(98, 363);
            this.txtCodigoProductoSeleccionado.Name = "txtCodigoProductoSeleccionado";
            this.txtCodigoProductoSeleccionado.Size = new System.Drawing.Size(160, 21);
            this.txtCodigoProductoSeleccionado.TabIndex = 6;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAceptar.Location = new System.Drawing.Point(400, 361);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(80, 25);
            this.cmdAceptar.TabIndex = 7;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSinProducto
            // 
            this.cmdSinProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSinProducto.Location = new System.Drawing.Point(486, 361);
            this.cmdSinProducto.Name = "cmdSinProducto";
            this.cmdSinProducto.Size = new System.Drawing.Size(80, 25);
            this.cmdSinProducto.TabIndex = 8;
            this.cmdSinProducto.Text = "&Vacío";
            this.cmdSinProducto.Click += new System.EventHandler(this.cmdSinProducto_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.Location = new System.Drawing.Point(572, 361);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 25);
            this.cmdCancelar.TabIndex = 9;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmBusquedaProductoPorOem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(664, 396);
            this.Controls.Add(this.lblLinea);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtOem);
            this.Controls.Add(this.cmdBuscar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtCodigoProductoSeleccionado);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSinProducto);
            this.Controls.Add(this.cmdCancelar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusquedaProductoPorOem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Búsqueda de Producto por OEM";
            this.Load += new System.EventHandler(this.frmBusquedaProductoPorOem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoSeleccionado)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblLinea;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
        private Infragistics.Win.Misc.UltraButton cmdBuscar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProductoSeleccionado;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdSinProducto;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
