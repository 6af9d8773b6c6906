// Designer part of cRequisicion_Pedido (order number and quantity typed to add a product to a requisition).
namespace Galnelin.Bodega.V2.Compra.Componentes
{
	partial class cRequisicion_Pedido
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(3, 4);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(70, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Pedido:";
			// 
			// ultraTextEditor1
			// 
			this.ultraTextEditor1.Location = new System.Drawing.Point(76, 2);
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			this.ultraTextEditor1.Size = new System.Drawing.Size(140, 21);
			this.ultraTextEditor1.TabIndex = 1;
			this.ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(3, 28);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 18);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Cantidad:";
			// 
			// txtCantidad
			// 
			// left of the screen's Realizar Requisicion button, which covers this control from x 95 on its second row
			this.txtCantidad.Location = new System.Drawing.Point(52, 25);
			this.txtCantidad.MinValue = 0;
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(40, 21);
			this.txtCantidad.TabIndex = 3;
			this.txtCantidad.Value = 0;
			this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
			this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
			// 
			// cRequisicion_Pedido
			// 
			this.Controls.Add(this.txtCantidad);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraTextEditor1);
			this.Controls.Add(this.ultraLabel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cRequisicion_Pedido";
			this.Size = new System.Drawing.Size(222, 48);
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
	}
}
