// Designer part of cControlPedidoAportaciones_Core (suppliers' prices and quotations of a product, ordered from the list).
namespace Galnelin.Core.BarcodeReader.Compras
{
	partial class cControlPedidoAportaciones_Core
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
			this.cmdQuitar = new Infragistics.Win.Misc.UltraButton();
			this.cmdPedir = new Infragistics.Win.Misc.UltraButton();
			this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncluirCotizaciones = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grdListaPrecios = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncluirCotizaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdQuitar);
			this.pTop.Controls.Add(this.cmdPedir);
			this.pTop.Controls.Add(this.txtCantidad);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Controls.Add(this.chkIncluirCotizaciones);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(369, 26);
			this.pTop.TabIndex = 0;
			// 
			// chkIncluirCotizaciones
			// 
			this.chkIncluirCotizaciones.Location = new System.Drawing.Point(3, 3);
			this.chkIncluirCotizaciones.Name = "chkIncluirCotizaciones";
			this.chkIncluirCotizaciones.Size = new System.Drawing.Size(130, 20);
			this.chkIncluirCotizaciones.TabIndex = 0;
			this.chkIncluirCotizaciones.Text = "Incluir cotizaciones";
			this.chkIncluirCotizaciones.CheckedChanged += new System.EventHandler(this.chkIncluirCotizaciones_CheckedChanged);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(136, 6);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(34, 18);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Cant:";
			// 
			// txtCantidad
			// 
			this.txtCantidad.Location = new System.Drawing.Point(170, 2);
			this.txtCantidad.MinValue = 0;
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(48, 21);
			this.txtCantidad.TabIndex = 2;
			this.txtCantidad.Value = 0;
			// 
			// cmdPedir
			// 
			this.cmdPedir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
			this.cmdPedir.Location = new System.Drawing.Point(221, 1);
			this.cmdPedir.Name = "cmdPedir";
			this.cmdPedir.Size = new System.Drawing.Size(60, 24);
			this.cmdPedir.TabIndex = 3;
			this.cmdPedir.Text = "Pedir";
			this.cmdPedir.Click += new System.EventHandler(this.cmdPedir_Click);
			// 
			// cmdQuitar
			// 
			this.cmdQuitar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
			this.cmdQuitar.Location = new System.Drawing.Point(283, 1);
			this.cmdQuitar.Name = "cmdQuitar";
			this.cmdQuitar.Size = new System.Drawing.Size(84, 24);
			this.cmdQuitar.TabIndex = 4;
			this.cmdQuitar.Text = "Quitar línea";
			this.cmdQuitar.Click += new System.EventHandler(this.cmdQuitar_Click);
			// 
			// grdListaPrecios
			// 
			this.grdListaPrecios.DisplayLayout.GroupByBox.Hidden = true;
			this.grdListaPrecios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdListaPrecios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdListaPrecios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdListaPrecios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdListaPrecios.DisplayLayout.Override.NullText = "";
			this.grdListaPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdListaPrecios.Location = new System.Drawing.Point(0, 26);
			this.grdListaPrecios.Name = "grdListaPrecios";
			this.grdListaPrecios.Size = new System.Drawing.Size(369, 56);
			this.grdListaPrecios.TabIndex = 5;
			this.grdListaPrecios.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdListaPrecios_InitializeLayout);
			// 
			// cControlPedidoAportaciones_Core
			// 
			this.Controls.Add(this.grdListaPrecios);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cControlPedidoAportaciones_Core";
			this.Size = new System.Drawing.Size(369, 82);
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncluirCotizaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncluirCotizaciones;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
		private Infragistics.Win.Misc.UltraButton cmdPedir;
		private Infragistics.Win.Misc.UltraButton cmdQuitar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdListaPrecios;
	}
}
