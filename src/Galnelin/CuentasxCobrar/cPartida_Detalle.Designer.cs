// Designer part of cPartida_Detalle (the lines of an accounting entry: account, debit, credit, branch, department).
namespace Galnelin.CuentasxCobrar
{
	partial class cPartida_Detalle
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
			this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTotales = new System.Windows.Forms.Panel();
			this.lblTotales = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
			this.pTotales.SuspendLayout();
			this.SuspendLayout();
			// 
			// grDetalle
			// 
			this.grDetalle.DisplayLayout.GroupByBox.Hidden = true;
			this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grDetalle.DisplayLayout.Override.NullText = "";
			this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grDetalle.Location = new System.Drawing.Point(0, 0);
			this.grDetalle.Name = "grDetalle";
			this.grDetalle.Size = new System.Drawing.Size(640, 198);
			this.grDetalle.TabIndex = 0;
			this.grDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grDetalle_InitializeLayout);
			this.grDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellUpdate);
			this.grDetalle.AfterRowsDeleted += new System.EventHandler(this.grDetalle_AfterRowsDeleted);
			this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
			// 
			// pTotales
			// 
			this.pTotales.Controls.Add(this.lblTotales);
			this.pTotales.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pTotales.Location = new System.Drawing.Point(0, 198);
			this.pTotales.Name = "pTotales";
			this.pTotales.Size = new System.Drawing.Size(640, 24);
			this.pTotales.TabIndex = 1;
			// 
			// lblTotales
			// 
			this.lblTotales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTotales.Location = new System.Drawing.Point(0, 0);
			this.lblTotales.Name = "lblTotales";
			this.lblTotales.Size = new System.Drawing.Size(640, 24);
			this.lblTotales.TabIndex = 0;
			// 
			// cPartida_Detalle
			// 
			this.Controls.Add(this.grDetalle);
			this.Controls.Add(this.pTotales);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cPartida_Detalle";
			this.Size = new System.Drawing.Size(640, 222);
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
			this.pTotales.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		public Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
		private System.Windows.Forms.Panel pTotales;
		private Infragistics.Win.Misc.UltraLabel lblTotales;
	}
}
