// Designer part of frmIngresaCantidadProducto (quantity of a product one branch requests from another).
namespace Galnelin.Bodega.V2.Compra.Pantallas
{
	partial class frmIngresaCantidadProducto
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
			this.lblProducto = new Infragistics.Win.Misc.UltraLabel();
			this.lblExistencias = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
			this.SuspendLayout();
			// 
			// lblProducto
			// 
			this.lblProducto.Location = new System.Drawing.Point(12, 10);
			this.lblProducto.Name = "lblProducto";
			this.lblProducto.Size = new System.Drawing.Size(336, 32);
			this.lblProducto.TabIndex = 0;
			// 
			// lblExistencias
			// 
			this.lblExistencias.Location = new System.Drawing.Point(12, 46);
			this.lblExistencias.Name = "lblExistencias";
			this.lblExistencias.Size = new System.Drawing.Size(336, 32);
			this.lblExistencias.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 88);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 18);
			this.ultraLabel1.TabIndex = 2;
			this.ultraLabel1.Text = "Cantidad a solicitar:";
			// 
			// txtCantidad
			// 
			this.txtCantidad.Location = new System.Drawing.Point(136, 85);
			this.txtCantidad.MinValue = 0;
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(80, 21);
			this.txtCantidad.TabIndex = 3;
			this.txtCantidad.Value = 0;
			this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Location = new System.Drawing.Point(178, 120);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(82, 24);
			this.cmdAceptar.TabIndex = 4;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Location = new System.Drawing.Point(266, 120);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(82, 24);
			this.cmdCancelar.TabIndex = 5;
			this.cmdCancelar.Text = "Cancelar";
			// 
			// frmIngresaCantidadProducto
			// 
			this.AcceptButton = this.cmdAceptar;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(360, 154);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.txtCantidad);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.lblExistencias);
			this.Controls.Add(this.lblProducto);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmIngresaCantidadProducto";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Cantidad a solicitar";
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel lblProducto;
		private Infragistics.Win.Misc.UltraLabel lblExistencias;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
	}
}
