// Designer part of cHistorial_Costos (purchase-cost history panel of the purchasing screens).
namespace Galnelin.Bodega.V2.Compra.Componentes
{
	partial class cHistorial_Costos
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
			this.pTop = new System.Windows.Forms.Panel();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.grdHistorial = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdHistorial)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.ultraButton2);
			this.pTop.Controls.Add(this.ultraButton1);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(371, 26);
			this.pTop.TabIndex = 0;
			// 
			// ultraButton2
			// 
			this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
			this.ultraButton2.Location = new System.Drawing.Point(299, 1);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.Size = new System.Drawing.Size(70, 24);
			this.ultraButton2.TabIndex = 2;
			this.ultraButton2.Text = "Limpiar";
			this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
			// 
			// ultraButton1
			// 
			this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
			this.ultraButton1.Location = new System.Drawing.Point(227, 1);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(70, 24);
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Text = "Consultar";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(218, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Historial de costos";
			// 
			// grdHistorial
			// 
			this.grdHistorial.DisplayLayout.GroupByBox.Hidden = true;
			this.grdHistorial.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdHistorial.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdHistorial.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdHistorial.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdHistorial.DisplayLayout.Override.NullText = "";
			this.grdHistorial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdHistorial.Location = new System.Drawing.Point(0, 26);
			this.grdHistorial.Name = "grdHistorial";
			this.grdHistorial.Size = new System.Drawing.Size(371, 56);
			this.grdHistorial.TabIndex = 3;
			this.grdHistorial.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdHistorial_InitializeLayout);
			// 
			// cHistorial_Costos
			// 
			this.Controls.Add(this.grdHistorial);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cHistorial_Costos";
			this.Size = new System.Drawing.Size(371, 82);
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdHistorial)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdHistorial;
	}
}
