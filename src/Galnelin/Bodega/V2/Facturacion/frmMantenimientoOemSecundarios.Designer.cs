// Designer part of frmMantenimientoOemSecundarios (secondary OEM numbers of a product).
namespace Galnelin.Bodega.V2.Facturacion
{
	partial class frmMantenimientoOemSecundarios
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
			this.pTop = new System.Windows.Forms.Panel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtMarca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdAgregar = new Infragistics.Win.Misc.UltraButton();
			this.cmdEliminar = new Infragistics.Win.Misc.UltraButton();
			this.grdOem = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdOem)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdEliminar);
			this.pTop.Controls.Add(this.cmdAgregar);
			this.pTop.Controls.Add(this.txtMarca);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtOem);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(560, 32);
			this.pTop.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(6, 9);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(34, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "OEM:";
			// 
			// txtOem
			// 
			this.txtOem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtOem.Location = new System.Drawing.Point(42, 6);
			this.txtOem.Name = "txtOem";
			this.txtOem.Size = new System.Drawing.Size(150, 21);
			this.txtOem.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(198, 9);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(42, 18);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Marca:";
			// 
			// txtMarca
			// 
			this.txtMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMarca.Location = new System.Drawing.Point(242, 6);
			this.txtMarca.Name = "txtMarca";
			this.txtMarca.Size = new System.Drawing.Size(130, 21);
			this.txtMarca.TabIndex = 3;
			// 
			// cmdAgregar
			// 
			this.cmdAgregar.Location = new System.Drawing.Point(378, 4);
			this.cmdAgregar.Name = "cmdAgregar";
			this.cmdAgregar.Size = new System.Drawing.Size(84, 24);
			this.cmdAgregar.TabIndex = 4;
			this.cmdAgregar.Text = "Agregar";
			this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
			// 
			// cmdEliminar
			// 
			this.cmdEliminar.Location = new System.Drawing.Point(466, 4);
			this.cmdEliminar.Name = "cmdEliminar";
			this.cmdEliminar.Size = new System.Drawing.Size(84, 24);
			this.cmdEliminar.TabIndex = 5;
			this.cmdEliminar.Text = "Eliminar";
			this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
			// 
			// grdOem
			// 
			this.grdOem.DisplayLayout.GroupByBox.Hidden = true;
			this.grdOem.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdOem.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdOem.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdOem.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdOem.DisplayLayout.Override.NullText = "";
			this.grdOem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdOem.Location = new System.Drawing.Point(0, 32);
			this.grdOem.Name = "grdOem";
			this.grdOem.Size = new System.Drawing.Size(560, 250);
			this.grdOem.TabIndex = 6;
			this.grdOem.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdOem_InitializeLayout);
			// 
			// frmMantenimientoOemSecundarios
			// 
			this.ClientSize = new System.Drawing.Size(560, 282);
			this.Controls.Add(this.grdOem);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimizeBox = false;
			this.Name = "frmMantenimientoOemSecundarios";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "OEM secundarios";
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdOem)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMarca;
		private Infragistics.Win.Misc.UltraButton cmdAgregar;
		private Infragistics.Win.Misc.UltraButton cmdEliminar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdOem;
	}
}
