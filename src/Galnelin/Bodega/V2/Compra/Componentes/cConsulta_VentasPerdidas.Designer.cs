// Designer part of cConsulta_VentasPerdidas (lost sales of the product by branch).
namespace Galnelin.Bodega.V2.Compra.Componentes
{
	partial class cConsulta_VentasPerdidas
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
			this.cmdAplicar = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtLimite = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLimite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdAplicar);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.txtLimite);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(320, 29);
			this.pTop.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(3, 6);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(110, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Ventas perdidas";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(114, 6);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(56, 18);
			this.ultraLabel2.TabIndex = 1;
			this.ultraLabel2.Text = "Limitar a:";
			// 
			// txtLimite
			// 
			this.txtLimite.Location = new System.Drawing.Point(170, 3);
			this.txtLimite.MaxValue = 100;
			this.txtLimite.MinValue = 1;
			this.txtLimite.Name = "txtLimite";
			this.txtLimite.Size = new System.Drawing.Size(36, 21);
			this.txtLimite.TabIndex = 2;
			this.txtLimite.Value = 6;
			this.txtLimite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLimite_KeyDown);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(208, 6);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(40, 18);
			this.ultraLabel3.TabIndex = 3;
			this.ultraLabel3.Text = "meses";
			// 
			// cmdAplicar
			// 
			this.cmdAplicar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
			this.cmdAplicar.Location = new System.Drawing.Point(248, 2);
			this.cmdAplicar.Name = "cmdAplicar";
			this.cmdAplicar.Size = new System.Drawing.Size(66, 24);
			this.cmdAplicar.TabIndex = 4;
			this.cmdAplicar.Text = "Aplicar";
			this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
			// 
			// grdData
			// 
			this.grdData.DataMember = "ventasperdidas";
			this.grdData.DataSource = this.dsConsultaCompra1;
			this.grdData.DisplayLayout.GroupByBox.Hidden = true;
			this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdData.DisplayLayout.Override.NullText = "";
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.Location = new System.Drawing.Point(0, 29);
			this.grdData.Name = "grdData";
			this.grdData.Size = new System.Drawing.Size(320, 171);
			this.grdData.TabIndex = 5;
			this.grdData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdData_InitializeLayout);
			// 
			// dsConsultaCompra1
			// 
			this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
			this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cConsulta_VentasPerdidas
			// 
			this.Controls.Add(this.grdData);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cConsulta_VentasPerdidas";
			this.Size = new System.Drawing.Size(320, 200);
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLimite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLimite;
		private Infragistics.Win.Misc.UltraButton cmdAplicar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
		private Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra dsConsultaCompra1;
	}
}
