namespace Galnelin.Bodega.V2.Busqueda
{
    using System;

    partial class frmConsultaPrecioSinDescuentos {
  private System.Windows.Forms.GroupBox groupBox1;
  private Infragistics.Win.Misc.UltraLabel ultraLabel8;
  private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrecio;
  private Infragistics.Win.Misc.UltraLabel ultraLabel2;
  private Infragistics.Win.Misc.UltraLabel ultraLabel1;
  private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoI;
  private Infragistics.Win.Misc.UltraLabel ultraLabel10;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSubTotal;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImpuesto;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
  private Infragistics.Win.Misc.UltraLabel ultraLabel7;
  private Infragistics.Win.Misc.UltraLabel ultraLabel6;
  private Infragistics.Win.Misc.UltraLabel ultraLabel4;
  private Infragistics.Win.Misc.UltraLabel ultraLabel3;
  private System.ComponentModel.Container components;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentaje;
  private Infragistics.Win.Misc.UltraLabel ultraLabel9;
  private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuento;
  private Infragistics.Win.Misc.UltraLabel ultraLabel5;

  protected override void Dispose(bool disposing) {
   if (disposing && (components != null)) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  private void InitializeComponent() {
   Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
   this.groupBox1 = new System.Windows.Forms.GroupBox();
   this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
   this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
   this.txtPrecio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
   this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
   this.txtCodigoI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
   this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
   this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.txtSubTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
   this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
   this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
   this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
   this.txtPorcentaje = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
   this.txtDescuento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
   this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
   this.groupBox1.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtCodigoI)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtPorcentaje)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).BeginInit();
   this.SuspendLayout();
   // 
   // groupBox1
   // 
   this.groupBox1.Controls.Add(this.txtPorcentaje);
   this.groupBox1.Controls.Add(this.ultraLabel9);
   this.groupBox1.Controls.Add(this.txtDescuento);
   this.groupBox1.Controls.Add(this.ultraLabel5);
   this.groupBox1.Controls.Add(this.txtCantidad);
   this.groupBox1.Controls.Add(this.txtSubTotal);
   this.groupBox1.Controls.Add(this.txtImpuesto);
   this.groupBox1.Controls.Add(this.txtTotal);
   this.groupBox1.Controls.Add(this.ultraLabel7);
   this.groupBox1.Controls.Add(this.ultraLabel6);
   this.groupBox1.Controls.Add(this.ultraLabel4);
   this.groupBox1.Controls.Add(this.ultraLabel3);
   this.groupBox1.Controls.Add(this.ultraLabel10);
   this.groupBox1.Controls.Add(this.ultraLabel8);
   this.groupBox1.Controls.Add(this.txtDescripcion);
   this.groupBox1.Controls.Add(this.txtPrecio);
   this.groupBox1.Controls.Add(this.ultraLabel2);
   this.groupBox1.Controls.Add(this.ultraLabel1);
   this.groupBox1.Controls.Add(this.txtCodigoI);
   this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.groupBox1.Location = new System.Drawing.Point(0, 0);
   this.groupBox1.Name = "groupBox1";
   this.groupBox1.Size = new System.Drawing.Size(360, 182);
   this.groupBox1.TabIndex = 0;
   this.groupBox1.TabStop = false;
   this.groupBox1.Text = "Detalle";
   // 
   // ultraLabel8
   // 
   appearance67.TextHAlign = Infragistics.Win.HAlign.Right;
   this.ultraLabel8.Appearance = appearance67;
   this.ultraLabel8.Location = new System.Drawing.Point(15, 39);
   this.ultraLabel8.Name = "ultraLabel8";
   this.ultraLabel8.Size = new System.Drawing.Size(76, 16);
   this.ultraLabel8.TabIndex = 47;
   this.ultraLabel8.Text = "Descripción:";
   // 
   // txtDescripcion
   // 
   appearance68.ForeColorDisabled = System.Drawing.Color.Black;
   this.txtDescripcion.Appearance = appearance68;
   this.txtDescripcion.AutoSize = false;
   this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtDescripcion.Enabled = false;
   this.txtDescripcion.Location = new System.Drawing.Point(96, 37);
   this.txtDescripcion.Name = "txtDescripcion";
   this.txtDescripcion.ReadOnly = true;
   this.txtDescripcion.Size = new System.Drawing.Size(256, 20);
   this.txtDescripcion.TabIndex = 46;
   // 
   // txtPrecio
   // 
   this.txtPrecio.AlwaysInEditMode = true;
   appearance70.ForeColorDisabled = System.Drawing.Color.Black;
   this.txtPrecio.Appearance = appearance70;
   this.txtPrecio.AutoSize = false;
   this.txtPrecio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtPrecio.FormatString = "#,##0.00";
   this.txtPrecio.Location = new System.Drawing.Point(96, 61);
   this.txtPrecio.Name = "txtPrecio";
   this.txtPrecio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
   this.txtPrecio.ReadOnly = true;
   this.txtPrecio.Size = new System.Drawing.Size(128, 20);
   this.txtPrecio.TabIndex = 45;
   this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
   this.txtPrecio.Validated += new System.EventHandler(this.txtPrecio_Validated);
   this.txtPrecio.Enter += new System.EventHandler(this.txtPrecio_Enter);
   // 
   // ultraLabel2
   // 
   appearance75.TextHAlign = Infragistics.Win.HAlign.Right;
   this.ultraLabel2.Appearance = appearance75;
   this.ultraLabel2.Location = new System.Drawing.Point(43, 64);
   this.ultraLabel2.Name = "ultraLabel2";
   this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
   this.ultraLabel2.TabIndex = 44;
   this.ultraLabel2.Text = "Precio:";
   // 
   // ultraLabel1
   // 
   appearance76.TextHAlign = Infragistics.Win.HAlign.Right;
   this.ultraLabel1.Appearance = appearance76;
   this.ultraLabel1.Location = new System.Drawing.Point(43, 16);
   this.ultraLabel1.Name = "ultraLabel1";
   this.ultraLabel1.Size = new System.Drawing.Size(48, 16);
   this.ultraLabel1.TabIndex = 43;
   this.ultraLabel1.Text = "Código:";
   // 
   // txtCodigoI
   // 
   appearance77.ForeColorDisabled = System.Drawing.Color.Black;
   this.txtCodigoI.Appearance = appearance77;
   this.txtCodigoI.AutoSize = false;
   this.txtCodigoI.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtCodigoI.Enabled = false;
   this.txtCodigoI.Location = new System.Drawing.Point(96, 13);
   this.txtCodigoI.Name = "txtCodigoI";
   this.txtCodigoI.ReadOnly = true;
   this.txtCodigoI.Size = new System.Drawing.Size(128, 20);
   this.txtCodigoI.TabIndex = 42;
   // 
   // ultraLabel10
   // 
   this.ultraLabel10.Location = new System.Drawing.Point(288, 160);
   this.ultraLabel10.Name = "ultraLabel10";
   this.ultraLabel10.Size = new System.Drawing.Size(100, 16);
   this.ultraLabel10.TabIndex = 48;
   this.ultraLabel10.Text = "Cerrar: ESC";
   // 
   // txtCantidad
   // 
   this.txtCantidad.AlwaysInEditMode = true;
   this.txtCantidad.AutoSize = false;
   this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtCantidad.FormatString = "#,##0";
   this.txtCantidad.Location = new System.Drawing.Point(96, 85);
   this.txtCantidad.Name = "txtCantidad";
   this.txtCantidad.Size = new System.Drawing.Size(128, 20);
   this.txtCantidad.TabIndex = 49;
   this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
   this.txtCantidad.Validated += new System.EventHandler(this.txtCantidad_Validated);
   this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
   // 
   // txtSubTotal
   // 
   this.txtSubTotal.AlwaysInEditMode = true;
   appearance80.ForeColorDisabled = System.Drawing.Color.Black;
   this.txtSubTotal.Appearance = appearance80;
   this.txtSubTotal.AutoSize = false;
   this.txtSubTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtSubTotal.Enabled = false;
   this.txtSubTotal.FormatString = "#,##0.00";
   this.txtSubTotal.Location = new System.Drawing.Point(96, 109);
   this.txtSubTotal.Name = "txtSubTotal";
   this.txtSubTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
   this.txtSubTotal.ReadOnly = true;
   this.txtSubTotal.Size = new System.Drawing.Size(128, 20);
   this.txtSubTotal.TabIndex = 56;
   this.txtSubTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubTotal_KeyDown);
   // 
   // txtImpuesto
   // 
   this.txtImpuesto.AlwaysInEditMode = true;
   appearance81.ForeColorDisabled = System.Drawing.Color.Black;
   this.txtImpuesto.Appearance = appearance81;
   this.txtImpuesto.AutoSize = false;
   this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtImpuesto.Enabled = false;
   this.txtImpuesto.FormatString = "#,##0.00";
   this.txtImpuesto.Location = new System.Drawing.Point(96, 133);
   this.txtImpuesto.Name = "txtImpuesto";
   this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
   this.txtImpuesto.ReadOnly = true;
   this.txtImpuesto.Size = new System.Drawing.Size(128, 20);
   this.txtImpuesto.TabIndex = 55;
   // 
   // txtTotal
   // 
   this.txtTotal.AlwaysInEditMode = true;
   appearance82.ForeColorDisabled = System.Drawing.Color.Black;
   this.txtTotal.Appearance = appearance82;
   this.txtTotal.AutoSize = false;
   this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtTotal.Enabled = false;
   this.txtTotal.FormatString = "#,##0.00";
   this.txtTotal.Location = new System.Drawing.Point(96, 157);
   this.txtTotal.Name = "txtTotal";
   this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
   this.txtTotal.ReadOnly = true;
   this.txtTotal.Size = new System.Drawing.Size(128, 20);
   this.txtTotal.TabIndex = 54;
   // 
   // ultraLabel7
   // 
   this.ultraLabel7.Location = new System.Drawing.Point(56, 160);
   this.ultraLabel7.Name = "ultraLabel7";
   this.ultraLabel7.Size = new System.Drawing.Size(44, 16);
   this.ultraLabel7.TabIndex = 53;
   this.ultraLabel7.Text = "Total:";
   // 
   // ultraLabel6
   // 
   this.ultraLabel6.Location = new System.Drawing.Point(56, 135);
   this.ultraLabel6.Name = "ultraLabel6";
   this.ultraLabel6.Size = new System.Drawing.Size(44, 16);
   this.ultraLabel6.TabIndex = 52;
   this.ultraLabel6.Text = "Impto:";
   // 
   // ultraLabel4
   // 
   this.ultraLabel4.Location = new System.Drawing.Point(40, 112);
   this.ultraLabel4.Name = "ultraLabel4";
   this.ultraLabel4.Size = new System.Drawing.Size(56, 16);
   this.ultraLabel4.TabIndex = 51;
   this.ultraLabel4.Text = "SubTotal:";
   // 
   // ultraLabel3
   // 
   this.ultraLabel3.Location = new System.Drawing.Point(40, 89);
   this.ultraLabel3.Name = "ultraLabel3";
   this.ultraLabel3.Size = new System.Drawing.Size(56, 16);
   this.ultraLabel3.TabIndex = 50;
   this.ultraLabel3.Text = "Cantidad:";
   // 
   // txtPorcentaje
   // 
   this.txtPorcentaje.AlwaysInEditMode = true;
   this.txtPorcentaje.AutoSize = false;
   this.txtPorcentaje.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtPorcentaje.FormatString = "#,##0.0000";
   this.txtPorcentaje.Location = new System.Drawing.Point(224, 182);
   this.txtPorcentaje.Name = "txtPorcentaje";
   this.txtPorcentaje.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
   this.txtPorcentaje.TabIndex = 58;
   this.txtPorcentaje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentaje_KeyDown);
   this.txtPorcentaje.Enter += new System.EventHandler(this.txtPorcentaje_Enter);
   this.txtPorcentaje.Visible = false;
   // 
   // ultraLabel9
   // 
   this.ultraLabel9.Location = new System.Drawing.Point(328, 184);
   this.ultraLabel9.Name = "ultraLabel9";
   this.ultraLabel9.Size = new System.Drawing.Size(20, 16);
   this.ultraLabel9.TabIndex = 60;
   this.ultraLabel9.Text = "%";
   this.ultraLabel9.Visible = false;
   // 
   // txtDescuento
   // 
   this.txtDescuento.AlwaysInEditMode = true;
   this.txtDescuento.AutoSize = false;
   this.txtDescuento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
   this.txtDescuento.FormatString = "#,##0.00";
   this.txtDescuento.Location = new System.Drawing.Point(96, 182);
   this.txtDescuento.Name = "txtDescuento";
   this.txtDescuento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
   this.txtDescuento.Size = new System.Drawing.Size(128, 20);
   this.txtDescuento.TabIndex = 57;
   this.txtDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescuento_KeyDown);
   this.txtDescuento.Enter += new System.EventHandler(this.txtDescuento_Enter);
   this.txtDescuento.Visible = false;
   // 
   // ultraLabel5
   // 
   this.ultraLabel5.Location = new System.Drawing.Point(24, 184);
   this.ultraLabel5.Name = "ultraLabel5";
   this.ultraLabel5.Size = new System.Drawing.Size(68, 16);
   this.ultraLabel5.TabIndex = 59;
   this.ultraLabel5.Text = "Descuento:";
   this.ultraLabel5.Visible = false;
   // 
   // frmConsultaPrecioSinDescuentos
   // 
   this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
   this.ClientSize = new System.Drawing.Size(360, 182);
   this.Controls.Add(this.groupBox1);
   this.Name = "frmConsultaPrecioSinDescuentos";
   this.Text = "Precio Producto Sin Descuentos";
   this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultaProducto_Totales_KeyDown);
   this.Load += new System.EventHandler(this.frmConsultaProducto_Totales_Load);
   this.Activated += new System.EventHandler(this.frmConsultaPrecioSinDescuentos_Activated);
   this.groupBox1.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtCodigoI)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtPorcentaje)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).EndInit();
   this.ResumeLayout(false);

   }

  }
}
