// Designer part of frmListasDeEmpaque (boxes and contents of a supplier order's packing list).
namespace Galnelin.Bodega.V2.Listas_de_Empaque
{
	partial class frmListasDeEmpaque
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
			this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNumeroPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdCargar = new Infragistics.Win.Misc.UltraButton();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.lblResumen = new Infragistics.Win.Misc.UltraLabel();
			this.grdLista = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLista)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdGuardar);
			this.pTop.Controls.Add(this.cmdCargar);
			this.pTop.Controls.Add(this.txtNumeroPedido);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtCodigoProveedor);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(720, 34);
			this.pTop.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(6, 10);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Proveedor:";
			// 
			// txtCodigoProveedor
			// 
			this.txtCodigoProveedor.Location = new System.Drawing.Point(72, 7);
			this.txtCodigoProveedor.Name = "txtCodigoProveedor";
			this.txtCodigoProveedor.Size = new System.Drawing.Size(100, 21);
			this.txtCodigoProveedor.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(180, 10);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 18);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Pedido:";
			// 
			// txtNumeroPedido
			// 
			this.txtNumeroPedido.Location = new System.Drawing.Point(230, 7);
			this.txtNumeroPedido.Name = "txtNumeroPedido";
			this.txtNumeroPedido.Size = new System.Drawing.Size(120, 21);
			this.txtNumeroPedido.TabIndex = 3;
			this.txtNumeroPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroPedido_KeyDown);
			// 
			// cmdCargar
			// 
			this.cmdCargar.Location = new System.Drawing.Point(358, 5);
			this.cmdCargar.Name = "cmdCargar";
			this.cmdCargar.Size = new System.Drawing.Size(80, 24);
			this.cmdCargar.TabIndex = 4;
			this.cmdCargar.Text = "Cargar";
			this.cmdCargar.Click += new System.EventHandler(this.cmdCargar_Click);
			// 
			// cmdGuardar
			// 
			this.cmdGuardar.Enabled = false;
			this.cmdGuardar.Location = new System.Drawing.Point(442, 5);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(80, 24);
			this.cmdGuardar.TabIndex = 5;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// lblResumen
			// 
			this.lblResumen.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblResumen.Location = new System.Drawing.Point(0, 396);
			this.lblResumen.Name = "lblResumen";
			this.lblResumen.Size = new System.Drawing.Size(720, 24);
			this.lblResumen.TabIndex = 7;
			// 
			// grdLista
			// 
			this.grdLista.DisplayLayout.GroupByBox.Hidden = true;
			this.grdLista.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdLista.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.grdLista.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdLista.DisplayLayout.Override.NullText = "";
			this.grdLista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdLista.Location = new System.Drawing.Point(0, 34);
			this.grdLista.Name = "grdLista";
			this.grdLista.Size = new System.Drawing.Size(720, 362);
			this.grdLista.TabIndex = 6;
			this.grdLista.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdLista_InitializeLayout);
			this.grdLista.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdLista_AfterCellUpdate);
			// 
			// frmListasDeEmpaque
			// 
			this.ClientSize = new System.Drawing.Size(720, 420);
			this.Controls.Add(this.grdLista);
			this.Controls.Add(this.lblResumen);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmListasDeEmpaque";
			this.Text = "Listas de empaque";
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLista)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroPedido;
		private Infragistics.Win.Misc.UltraButton cmdCargar;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraLabel lblResumen;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdLista;
	}
}
