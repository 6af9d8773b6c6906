// Designer part of frmDialogBoxCustom (confirmation of an order line, with the orders it goes to and the resulting price).
namespace Galnelin.Bodega.V2.Compra.Componentes
{
	partial class frmDialogBoxCustom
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblPregunta = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblDetalle = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCostoPromedio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtUtilidadAdicional = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPrecioVentaNuevo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chVerificado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmdSi = new Infragistics.Win.Misc.UltraButton();
			this.cmdNo = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostoPromedio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUtilidadAdicional)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaNuevo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chVerificado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPregunta
			// 
			this.lblPregunta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPregunta.Location = new System.Drawing.Point(12, 9);
			this.lblPregunta.Name = "lblPregunta";
			this.lblPregunta.Size = new System.Drawing.Size(516, 22);
			this.lblPregunta.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 40);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 18);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Producto:";
			// 
			// txtCodigoProducto
			// 
			this.txtCodigoProducto.Location = new System.Drawing.Point(76, 37);
			this.txtCodigoProducto.Name = "txtCodigoProducto";
			this.txtCodigoProducto.ReadOnly = true;
			this.txtCodigoProducto.Size = new System.Drawing.Size(110, 21);
			this.txtCodigoProducto.TabIndex = 2;
			// 
			// lblDetalle
			// 
			this.lblDetalle.Location = new System.Drawing.Point(192, 40);
			this.lblDetalle.Name = "lblDetalle";
			this.lblDetalle.Size = new System.Drawing.Size(336, 18);
			this.lblDetalle.TabIndex = 3;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(12, 68);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(92, 18);
			this.ultraLabel2.TabIndex = 4;
			this.ultraLabel2.Text = "Costo promedio:";
			// 
			// txtCostoPromedio
			// 
			this.txtCostoPromedio.Location = new System.Drawing.Point(106, 65);
			this.txtCostoPromedio.Name = "txtCostoPromedio";
			this.txtCostoPromedio.ReadOnly = true;
			this.txtCostoPromedio.Size = new System.Drawing.Size(80, 21);
			this.txtCostoPromedio.TabIndex = 5;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(192, 68);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(84, 18);
			this.ultraLabel3.TabIndex = 6;
			this.ultraLabel3.Text = "Utilidad adic. %:";
			// 
			// txtUtilidadAdicional
			// 
			this.txtUtilidadAdicional.Location = new System.Drawing.Point(278, 65);
			this.txtUtilidadAdicional.Name = "txtUtilidadAdicional";
			this.txtUtilidadAdicional.Size = new System.Drawing.Size(56, 21);
			this.txtUtilidadAdicional.TabIndex = 7;
			this.txtUtilidadAdicional.Text = "0";
			this.txtUtilidadAdicional.ValueChanged += new System.EventHandler(this.txtUtilidadAdicional_ValueChanged);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(340, 68);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(100, 18);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Precio venta nuevo:";
			// 
			// txtPrecioVentaNuevo
			// 
			this.txtPrecioVentaNuevo.Location = new System.Drawing.Point(444, 65);
			this.txtPrecioVentaNuevo.Name = "txtPrecioVentaNuevo";
			this.txtPrecioVentaNuevo.ReadOnly = true;
			this.txtPrecioVentaNuevo.Size = new System.Drawing.Size(84, 21);
			this.txtPrecioVentaNuevo.TabIndex = 9;
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.GroupByBox.Hidden = true;
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.Location = new System.Drawing.Point(12, 96);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(516, 150);
			this.grdDetalle.TabIndex = 10;
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			// 
			// chVerificado
			// 
			this.chVerificado.Location = new System.Drawing.Point(12, 256);
			this.chVerificado.Name = "chVerificado";
			this.chVerificado.Size = new System.Drawing.Size(120, 20);
			this.chVerificado.TabIndex = 11;
			this.chVerificado.Text = "Verificado";
			// 
			// cmdSi
			// 
			this.cmdSi.Location = new System.Drawing.Point(356, 254);
			this.cmdSi.Name = "cmdSi";
			this.cmdSi.Size = new System.Drawing.Size(84, 24);
			this.cmdSi.TabIndex = 12;
			this.cmdSi.Text = "Sí";
			this.cmdSi.Click += new System.EventHandler(this.cmdSi_Click);
			// 
			// cmdNo
			// 
			this.cmdNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.cmdNo.Location = new System.Drawing.Point(444, 254);
			this.cmdNo.Name = "cmdNo";
			this.cmdNo.Size = new System.Drawing.Size(84, 24);
			this.cmdNo.TabIndex = 13;
			this.cmdNo.Text = "No";
			// 
			// frmDialogBoxCustom
			// 
			this.CancelButton = this.cmdNo;
			this.ClientSize = new System.Drawing.Size(540, 288);
			this.Controls.Add(this.cmdNo);
			this.Controls.Add(this.cmdSi);
			this.Controls.Add(this.chVerificado);
			this.Controls.Add(this.grdDetalle);
			this.Controls.Add(this.txtPrecioVentaNuevo);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.txtUtilidadAdicional);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.txtCostoPromedio);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.lblDetalle);
			this.Controls.Add(this.txtCodigoProducto);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.lblPregunta);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDialogBoxCustom";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Confirmar pedido";
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostoPromedio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUtilidadAdicional)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecioVentaNuevo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chVerificado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel lblPregunta;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
		private Infragistics.Win.Misc.UltraLabel lblDetalle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCostoPromedio;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtUtilidadAdicional;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrecioVentaNuevo;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor chVerificado;
		public Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.Misc.UltraButton cmdSi;
		private Infragistics.Win.Misc.UltraButton cmdNo;
	}
}
