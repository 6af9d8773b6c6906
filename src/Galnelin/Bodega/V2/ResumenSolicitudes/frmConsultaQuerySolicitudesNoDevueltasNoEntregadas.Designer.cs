// Designer part of frmConsultaQuerySolicitudesNoDevueltasNoEntregadas (detail behind a count of the quick status panel).
namespace Galnelin.Bodega.V2.ResumenSolicitudes
{
	partial class frmConsultaQuerySolicitudesNoDevueltasNoEntregadas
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
			this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitulo
			// 
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Location = new System.Drawing.Point(0, 0);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(700, 26);
			this.lblTitulo.TabIndex = 0;
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.GroupByBox.Hidden = true;
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdDetalle.DisplayLayout.Override.NullText = "";
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 26);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(700, 374);
			this.grdDetalle.TabIndex = 1;
			// 
			// frmConsultaQuerySolicitudesNoDevueltasNoEntregadas
			// 
			this.ClientSize = new System.Drawing.Size(700, 400);
			this.Controls.Add(this.grdDetalle);
			this.Controls.Add(this.lblTitulo);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmConsultaQuerySolicitudesNoDevueltasNoEntregadas";
			this.Text = "Detalle de solicitudes y transferencias";
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel lblTitulo;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
	}
}
