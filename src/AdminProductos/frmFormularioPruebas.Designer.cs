namespace Galnelin.Bodega.AdminProductos
{
partial class frmFormularioPruebas
{
/// <summary>
/// Required designer variable.
/// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
        private Componentes.cListadoProductosSolicitados cListadoProductosSolicitados1;
        private Infragistics.Win.Misc.UltraTile ultraTile2;
        private Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos cHistorial_Costos1;
        private Infragistics.Win.Misc.UltraTile ultraTile3;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito cConsulta_Transito1;
        private Infragistics.Win.Misc.UltraTile ultraTile4;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario cConsulta_Inventario1;
        private Infragistics.Win.Misc.UltraTile ultraTile5;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores cConsulta_Proveedores1;
        private Infragistics.Win.Misc.UltraTile ultraTile6;
        private Galnelin.Bodega.V2.Compra.Componentes.cCompra_ListaPrecios cConsulta_ListaPrecios1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.cListadoProductosSolicitados1 = new Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados();
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.cHistorial_Costos1 = new Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos();
            this.ultraTile3 = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Transito1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito();
            this.ultraTile4 = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Inventario1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario();
            this.ultraTile5 = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Proveedores1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores();
            this.ultraTile6 = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_ListaPrecios1 = new Galnelin.Bodega.V2.Compra.Componentes.cCompra_ListaPrecios();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
            this.ultraTilePanel1.SuspendLayout();
            this.ultraTile1.SuspendLayout();
            this.ultraTile2.SuspendLayout();
            this.ultraTile3.SuspendLayout();
            this.ultraTile4.SuspendLayout();
            this.ultraTile5.SuspendLayout();
            this.ultraTile6.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPanel1.Location = new System.Drawing.Point(1, 3);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1258, 170);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraPanel2.Location = new System.Drawing.Point(1, 179);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(255, 530);
            this.ultraPanel2.TabIndex = 1;
            // 
            // ultraTilePanel1
            // 
            this.ultraTilePanel1.Location = new System.Drawing.Point(262, 179);
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(3, 2);
            this.ultraTilePanel1.Size = new System.Drawing.Size(987, 520);
            this.ultraTilePanel1.TabIndex = 2;
            this.ultraTilePanel1.Tiles.Add(this.ultraTile1);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile2);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile3);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile4);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile5);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile6);
            // 
            // ultraTile1
            // 
            this.ultraTile1.Caption = "cListadoProductosSolicitados";
            this.ultraTile1.Control = this.cListadoProductosSolicitados1;
            this.ultraTile1.Controls.Add(this.cListadoProductosSolicitados1);
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.ultraTile1.TabIndex = 0;
            // 
            // cListadoProductosSolicitados1
            // 
            this.cListadoProductosSolicitados1.Conexion = null;
            this.cListadoProductosSolicitados1.Location = new System.Drawing.Point(0, 18);
            this.cListadoProductosSolicitados1.Name = "cListadoProductosSolicitados1";
            this.cListadoProductosSolicitados1.Size = new System.Drawing.Size(315, 227);
            this.cListadoProductosSolicitados1.Sucursal = null;
            this.cListadoProductosSolicitados1.TabIndex = 0;
            // 
            // ultraTile2
            // 
            this.ultraTile2.Caption = "cHistorial_Costos";
            this.ultraTile2.Control = this.cHistorial_Costos1;
            this.ultraTile2.Controls.Add(this.cHistorial_Costos1);
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.ultraTile2.TabIndex = 1;
            // 
            // cHistorial_Costos1
            // 
            this.cHistorial_Costos1.Location = new System.Drawing.Point(0, 18);
            this.cHistorial_Costos1.Name = "cHistorial_Costos1";
            this.cHistorial_Costos1.Size = new System.Drawing.Size(315, 227);
            this.cHistorial_Costos1.TabIndex = 0;
            // 
            // ultraTile3
            // 
            this.ultraTile3.Caption = "cConsulta_Transito";
            this.ultraTile3.Control = this.cConsulta_Transito1;
            this.ultraTile3.Controls.Add(this.cConsulta_Transito1);
            this.ultraTile3.Name = "ultraTile3";
            this.ultraTile3.PositionInNormalMode = new System.Drawing.Point(2, 0);
            this.ultraTile3.TabIndex = 2;
            this.ultraTile3.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.ultraTile3_StateChanged);
            // 
            // cConsulta_Transito1
            // 
            this.cConsulta_Transito1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Transito1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Transito1.Name = "cConsulta_Transito1";
            this.cConsulta_Transito1.Size = new System.Drawing.Size(315, 227);
            this.cConsulta_Transito1.TabIndex = 0;
            // 
            // ultraTile4
            // 
            this.ultraTile4.Caption = "cConsulta_Inventario";
            this.ultraTile4.Control = this.cConsulta_Inventario1;
            this.ultraTile4.Controls.Add(this.cConsulta_Inventario1);
            this.ultraTile4.Name = "ultraTile4";
            this.ultraTile4.PositionInNormalMode = new System.Drawing.Point(0, 1);
            this.ultraTile4.TabIndex = 3;
            // 
            // cConsulta_Inventario1
            // 
            this.cConsulta_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Inventario1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Inventario1.Name = "cConsulta_Inventario1";
            this.cConsulta_Inventario1.Size = new System.Drawing.Size(315, 227);
            this.cConsulta_Inventario1.TabIndex = 0;
            // 
            // ultraTile5
            // 
            this.ultraTile5.Caption = "cConsulta_Proveedores";
            this.ultraTile5.Control = this.cConsulta_Proveedores1;
            this.ultraTile5.Controls.Add(this.cConsulta_Proveedores1);
            this.ultraTile5.Name = "ultraTile5";
            this.ultraTile5.PositionInNormalMode = new System.Drawing.Point(1, 1);
            this.ultraTile5.TabIndex = 4;
            // 
            // cConsulta_Proveedores1
            // 
            this.cConsulta_Proveedores1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Proveedores1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Proveedores1.Name = "cConsulta_Proveedores1";
            this.cConsulta_Proveedores1.Size = new System.Drawing.Size(315, 227);
            this.cConsulta_Proveedores1.TabIndex = 0;
            // 
            // ultraTile6
            // 
            this.ultraTile6.Caption = "cCompra_ListaPrecios";
            this.ultraTile6.Control = this.cConsulta_ListaPrecios1;
            this.ultraTile6.Controls.Add(this.cConsulta_ListaPrecios1);
            this.ultraTile6.Name = "ultraTile6";
            this.ultraTile6.PositionInNormalMode = new System.Drawing.Point(2, 1);
            this.ultraTile6.TabIndex = 5;
            // 
            // cConsulta_ListaPrecios1
            // 
            this.cConsulta_ListaPrecios1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_ListaPrecios1.Name = "cConsulta_ListaPrecios1";
            this.cConsulta_ListaPrecios1.Size = new System.Drawing.Size(315, 227);
            this.cConsulta_ListaPrecios1.TabIndex = 0;
            // 
            // frmFormularioPruebas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1261, 711);
            this.Controls.Add(this.ultraTilePanel1);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmFormularioPruebas";
            this.Text = "frmFormularioPruebas";
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
            this.ultraTilePanel1.ResumeLayout(false);
            this.ultraTile1.ResumeLayout(false);
            this.ultraTile2.ResumeLayout(false);
            this.ultraTile3.ResumeLayout(false);
            this.ultraTile4.ResumeLayout(false);
            this.ultraTile5.ResumeLayout(false);
            this.ultraTile6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
