// Designer part of ctlMantenimientoCorreoProveedores (e-mail contacts of the supplier of a purchase order).
namespace Galnelin.Bodega.V2.OrdenCompra.control
{
	partial class ctlMantenimientoCorreoProveedores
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
			this.lblProveedor = new Infragistics.Win.Misc.UltraLabel();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.grdContactos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdContactos)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdGuardar);
			this.pTop.Controls.Add(this.lblProveedor);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(480, 30);
			this.pTop.TabIndex = 0;
			// 
			// lblProveedor
			// 
			this.lblProveedor.Location = new System.Drawing.Point(4, 7);
			this.lblProveedor.Name = "lblProveedor";
			this.lblProveedor.Size = new System.Drawing.Size(380, 18);
			this.lblProveedor.TabIndex = 0;
			// 
			// cmdGuardar
			// 
			this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdGuardar.Location = new System.Drawing.Point(390, 3);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(86, 24);
			this.cmdGuardar.TabIndex = 1;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// grdContactos
			// 
			this.grdContactos.DisplayLayout.GroupByBox.Hidden = true;
			this.grdContactos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdContactos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.grdContactos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdContactos.DisplayLayout.Override.NullText = "";
			this.grdContactos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdContactos.Location = new System.Drawing.Point(0, 30);
			this.grdContactos.Name = "grdContactos";
			this.grdContactos.Size = new System.Drawing.Size(480, 170);
			this.grdContactos.TabIndex = 2;
			this.grdContactos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdContactos_InitializeLayout);
			// 
			// ctlMantenimientoCorreoProveedores
			// 
			this.Controls.Add(this.grdContactos);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ctlMantenimientoCorreoProveedores";
			this.Size = new System.Drawing.Size(480, 200);
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdContactos)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.Misc.UltraLabel lblProveedor;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdContactos;
	}
}
