// Designer part of frmConsultaProducto_Totales: the price control on top, then code, description, quantity, discount and totals.
namespace Galnelin.Bodega.V2.Busqueda
{
    partial class frmConsultaProducto_Totales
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
            this.cConsultaPrecioRapidaIncluyeCombos1 = new Galnelin.Bodega.V2.Busqueda.cConsultaPrecioRapidaIncluyeCombos();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrecio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPorcentaje = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrecioVenta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblMaximo = new Infragistics.Win.Misc.UltraLabel();
            this.lblCliente = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // cConsultaPrecioRapidaIncluyeCombos1
            // 
            this.cConsultaPrecioRapidaIncluyeCombos1.Location = new System.Drawing.Point(0, 0);
            this.cConsultaPrecioRapidaIncluyeCombos1.Name = "cConsultaPrecioRapidaIncluyeCombos1";
            this.cConsultaPrecioRapidaIncluyeCombos1.Size = new System.Drawing.Size(430, 140);
            this.cConsultaPrecioRapidaIncluyeCombos1.TabIndex = 0;
            this.cConsultaPrecioRapidaIncluyeCombos1.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 153);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(108, 150);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(120, 21);
            this.txtCodigo.TabIndex = 2;
            this.txtCodigo.TabStop = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 180);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(108, 177);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(300, 21);
            this.txtDescripcion.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 207);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.MinValue = 1;
            this.txtCantidad.Location = new System.Drawing.Point(108, 204);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(120, 21);
            this.txtCantidad.TabIndex = 6;
            this.txtCantidad.ValueChanged += new System.EventHandler(this.txtCantidad_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 234);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Precio:";
            // 
            // txtPrecio
            // 
            this.txtPrecio.FormatString = "#,##0.00";
            this.txtPrecio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrecio.Location = new System.Drawing.Point(108, 231);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.ReadOnly = true;
            this.txtPrecio.Size = new System.Drawing.Size(120, 21);
            this.txtPrecio.TabIndex = 8;
            this.txtPrecio.TabStop = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 261);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Descuento %:";
            // 
            // txtPorcentaje
            // 
            this.txtPorcentaje.FormatString = "#,##0.00";
            this.txtPorcentaje.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPorcentaje.MinValue = 0m;
            this.txtPorcentaje.MaxValue = 100m;
            this.txtPorcentaje.Location = new System.Drawing.Point(108, 258);
            this.txtPorcentaje.Name = "txtPorcentaje";
            this.txtPorcentaje.Size = new System.Drawing.Size(120, 21);
            this.txtPorcentaje.TabIndex = 10;
            this.txtPorcentaje.ValueChanged += new System.EventHandler(this.txtPorcentaje_ValueChanged);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 288);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "Precio venta:";
            // 
            // txtPrecioVenta
            // 
            this.txtPrecioVenta.FormatString = "#,##0.00";
            this.txtPrecioVenta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrecioVenta.Location = new System.Drawing.Point(108, 285);
            this.txtPrecioVenta.Name = "txtPrecioVenta";
            this.txtPrecioVenta.ReadOnly = true;
            this.txtPrecioVenta.Size = new System.Drawing.Size(120, 21);
            this.txtPrecioVenta.TabIndex = 12;
            this.txtPrecioVenta.TabStop = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(12, 315);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel7.TabIndex = 13;
            this.ultraLabel7.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.FormatString = "#,##0.00";
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTotal.Location = new System.Drawing.Point(108, 312);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(120, 21);
            this.txtTotal.TabIndex = 14;
            this.txtTotal.TabStop = false;
            // 
            // lblMaximo
            // 
            this.lblMaximo.Location = new System.Drawing.Point(236, 261);
            this.lblMaximo.Name = "lblMaximo";
            this.lblMaximo.Size = new System.Drawing.Size(180, 16);
            this.lblMaximo.TabIndex = 15;
            // 
            // lblCliente
            // 
            this.lblCliente.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblCliente.Location = new System.Drawing.Point(12, 347);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(230, 16);
            this.lblCliente.TabIndex = 16;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(250, 343);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(80, 25);
            this.cmdAceptar.TabIndex = 17;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(336, 343);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 25);
            this.cmdCancelar.TabIndex = 18;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmConsultaProducto_Totales
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(430, 379);
            this.Controls.Add(this.cConsultaPrecioRapidaIncluyeCombos1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtPrecio);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.txtPorcentaje);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.txtPrecioVenta);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblMaximo);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConsultaProducto_Totales";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cantidad y Precio";
            this.VisibleChanged += new System.EventHandler(this.frmConsultaProducto_Totales_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            this.ResumeLayout(false);
        }

        public Galnelin.Bodega.V2.Busqueda.cConsultaPrecioRapidaIncluyeCombos cConsultaPrecioRapidaIncluyeCombos1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrecio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentaje;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrecioVenta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        private Infragistics.Win.Misc.UltraLabel lblMaximo;
        private Infragistics.Win.Misc.UltraLabel lblCliente;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
