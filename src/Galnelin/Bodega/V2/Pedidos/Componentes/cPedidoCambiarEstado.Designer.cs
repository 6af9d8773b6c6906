// Designer part of cPedidoCambiarEstado (current state of a supplier order and the state to change it to).
namespace Galnelin.Bodega.V2.Pedidos.Componentes
{
	partial class cPedidoCambiarEstado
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
			this.lblEstadoActual = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbEstado = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmdCambiar = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbEstado)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(80, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Estado actual:";
			// 
			// lblEstadoActual
			// 
			this.lblEstadoActual.Location = new System.Drawing.Point(86, 5);
			this.lblEstadoActual.Name = "lblEstadoActual";
			this.lblEstadoActual.Size = new System.Drawing.Size(180, 18);
			this.lblEstadoActual.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(3, 28);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(80, 18);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Cambiar a:";
			// 
			// cmbEstado
			// 
			this.cmbEstado.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbEstado.Location = new System.Drawing.Point(86, 25);
			this.cmbEstado.Name = "cmbEstado";
			this.cmbEstado.Size = new System.Drawing.Size(180, 21);
			this.cmbEstado.TabIndex = 3;
			// 
			// cmdCambiar
			// 
			this.cmdCambiar.Enabled = false;
			this.cmdCambiar.Location = new System.Drawing.Point(272, 23);
			this.cmdCambiar.Name = "cmdCambiar";
			this.cmdCambiar.Size = new System.Drawing.Size(90, 24);
			this.cmdCambiar.TabIndex = 4;
			this.cmdCambiar.Text = "Cambiar estado";
			this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
			// 
			// cPedidoCambiarEstado
			// 
			this.Controls.Add(this.cmdCambiar);
			this.Controls.Add(this.cmbEstado);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.lblEstadoActual);
			this.Controls.Add(this.ultraLabel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cPedidoCambiarEstado";
			this.Size = new System.Drawing.Size(551, 50);
			((System.ComponentModel.ISupportInitialize)(this.cmbEstado)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel lblEstadoActual;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEstado;
		private Infragistics.Win.Misc.UltraButton cmdCambiar;
	}
}
