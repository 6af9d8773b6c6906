// Designer part of frmDetalleProductosEnRequisicion (open requisitions that already ask for a product between two branches).
namespace Galnelin.Bodega.V2.Compra.Pantallas
{
	partial class frmDetalleProductosEnRequisicion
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
			this.lblMensaje = new Infragistics.Win.Misc.UltraLabel();
			this.grdRequisiciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pBotones = new System.Windows.Forms.Panel();
			this.cmdContinuar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.grdRequisiciones)).BeginInit();
			this.pBotones.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblMensaje
			// 
			this.lblMensaje.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMensaje.Location = new System.Drawing.Point(0, 0);
			this.lblMensaje.Name = "lblMensaje";
			this.lblMensaje.Size = new System.Drawing.Size(560, 36);
			this.lblMensaje.TabIndex = 0;
			// 
			// grdRequisiciones
			// 
			this.grdRequisiciones.DisplayLayout.GroupByBox.Hidden = true;
			this.grdRequisiciones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdRequisiciones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdRequisiciones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdRequisiciones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdRequisiciones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdRequisiciones.Location = new System.Drawing.Point(0, 36);
			this.grdRequisiciones.Name = "grdRequisiciones";
			this.grdRequisiciones.Size = new System.Drawing.Size(560, 190);
			this.grdRequisiciones.TabIndex = 1;
			this.grdRequisiciones.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdRequisiciones_InitializeLayout);
			// 
			// pBotones
			// 
			this.pBotones.Controls.Add(this.cmdContinuar);
			this.pBotones.Controls.Add(this.cmdCancelar);
			this.pBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBotones.Location = new System.Drawing.Point(0, 226);
			this.pBotones.Name = "pBotones";
			this.pBotones.Size = new System.Drawing.Size(560, 36);
			this.pBotones.TabIndex = 2;
			// 
			// cmdContinuar
			// 
			this.cmdContinuar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdContinuar.Location = new System.Drawing.Point(372, 6);
			this.cmdContinuar.Name = "cmdContinuar";
			this.cmdContinuar.Size = new System.Drawing.Size(90, 24);
			this.cmdContinuar.TabIndex = 0;
			this.cmdContinuar.Text = "Continuar";
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Location = new System.Drawing.Point(466, 6);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(90, 24);
			this.cmdCancelar.TabIndex = 1;
			this.cmdCancelar.Text = "Cancelar";
			// 
			// frmDetalleProductosEnRequisicion
			// 
			this.AcceptButton = this.cmdContinuar;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(560, 262);
			this.Controls.Add(this.grdRequisiciones);
			this.Controls.Add(this.lblMensaje);
			this.Controls.Add(this.pBotones);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDetalleProductosEnRequisicion";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Producto en otras requisiciones";
			((System.ComponentModel.ISupportInitialize)(this.grdRequisiciones)).EndInit();
			this.pBotones.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel lblMensaje;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdRequisiciones;
		private System.Windows.Forms.Panel pBotones;
		private Infragistics.Win.Misc.UltraButton cmdContinuar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
	}
}
