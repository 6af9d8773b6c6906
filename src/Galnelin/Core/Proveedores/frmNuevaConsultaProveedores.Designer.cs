// Designer part of frmNuevaConsultaProveedores (supplier search by code, name or company).
namespace Galnelin.Core.Proveedores
{
	partial class frmNuevaConsultaProveedores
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
			this.txtBuscar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
			this.grdProveedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pBotones = new System.Windows.Forms.Panel();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBuscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).BeginInit();
			this.pBotones.SuspendLayout();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdBuscar);
			this.pTop.Controls.Add(this.txtBuscar);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(600, 32);
			this.pTop.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 9);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(50, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Buscar:";
			// 
			// txtBuscar
			// 
			this.txtBuscar.Location = new System.Drawing.Point(60, 6);
			this.txtBuscar.Name = "txtBuscar";
			this.txtBuscar.Size = new System.Drawing.Size(420, 21);
			this.txtBuscar.TabIndex = 1;
			this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
			// 
			// cmdBuscar
			// 
			this.cmdBuscar.Location = new System.Drawing.Point(486, 4);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Size = new System.Drawing.Size(106, 24);
			this.cmdBuscar.TabIndex = 2;
			this.cmdBuscar.Text = "Buscar";
			this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
			// 
			// grdProveedores
			// 
			this.grdProveedores.DisplayLayout.GroupByBox.Hidden = true;
			this.grdProveedores.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdProveedores.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdProveedores.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdProveedores.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdProveedores.DisplayLayout.Override.NullText = "";
			this.grdProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProveedores.Location = new System.Drawing.Point(0, 32);
			this.grdProveedores.Name = "grdProveedores";
			this.grdProveedores.Size = new System.Drawing.Size(600, 300);
			this.grdProveedores.TabIndex = 3;
			this.grdProveedores.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProveedores_InitializeLayout);
			this.grdProveedores.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdProveedores_DoubleClickRow);
			this.grdProveedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProveedores_KeyDown);
			// 
			// pBotones
			// 
			this.pBotones.Controls.Add(this.cmdAceptar);
			this.pBotones.Controls.Add(this.cmdCancelar);
			this.pBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBotones.Location = new System.Drawing.Point(0, 332);
			this.pBotones.Name = "pBotones";
			this.pBotones.Size = new System.Drawing.Size(600, 36);
			this.pBotones.TabIndex = 4;
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Location = new System.Drawing.Point(412, 6);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(88, 24);
			this.cmdAceptar.TabIndex = 0;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Location = new System.Drawing.Point(504, 6);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(88, 24);
			this.cmdCancelar.TabIndex = 1;
			this.cmdCancelar.Text = "Cancelar";
			// 
			// frmNuevaConsultaProveedores
			// 
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(600, 368);
			this.Controls.Add(this.grdProveedores);
			this.Controls.Add(this.pTop);
			this.Controls.Add(this.pBotones);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimizeBox = false;
			this.Name = "frmNuevaConsultaProveedores";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Consulta de proveedores";
			this.Shown += new System.EventHandler(this.frmNuevaConsultaProveedores_Shown);
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtBuscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).EndInit();
			this.pBotones.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBuscar;
		private Infragistics.Win.Misc.UltraButton cmdBuscar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdProveedores;
		private System.Windows.Forms.Panel pBotones;
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
	}
}
