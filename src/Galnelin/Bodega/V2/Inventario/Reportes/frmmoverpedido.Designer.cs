// Designer part of frmmoverpedido (destination order and supplier of the lines moved out of an order).
namespace Galnelin.Bodega.V2.Inventario.Reportes
{
	partial class frmmoverpedido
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
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.txtPedido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 15);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(110, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Pedido destino:";
			// 
			// txtPedido
			// 
			this.txtPedido.Location = new System.Drawing.Point(126, 12);
			this.txtPedido.Name = "txtPedido";
			this.txtPedido.Size = new System.Drawing.Size(140, 21);
			this.txtPedido.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(12, 43);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(110, 18);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Proveedor destino:";
			// 
			// txtProveedor
			// 
			this.txtProveedor.Location = new System.Drawing.Point(126, 40);
			this.txtProveedor.Name = "txtProveedor";
			this.txtProveedor.Size = new System.Drawing.Size(140, 21);
			this.txtProveedor.TabIndex = 3;
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Location = new System.Drawing.Point(104, 74);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(78, 24);
			this.cmdAceptar.TabIndex = 4;
			this.cmdAceptar.Text = "Mover";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Location = new System.Drawing.Point(188, 74);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(78, 24);
			this.cmdCancelar.TabIndex = 5;
			this.cmdCancelar.Text = "Cancelar";
			// 
			// frmmoverpedido
			// 
			this.AcceptButton = this.cmdAceptar;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(280, 110);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.txtProveedor);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.txtPedido);
			this.Controls.Add(this.ultraLabel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmmoverpedido";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mover a otro pedido";
			((System.ComponentModel.ISupportInitialize)(this.txtPedido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedido;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProveedor;
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
	}
}
