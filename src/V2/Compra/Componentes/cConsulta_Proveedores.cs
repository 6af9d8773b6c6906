/*
 * Shows, for one product, the suppliers and recent purchases returned by the PostgreSQL function
 * funciones.consulta_compra_sp_proveedores, in a read-only grid bound to the proveedores table of
 * a typed dataset. A host must set Connection before calling LoadData. LoadData stores the product
 * code, so the Aplicar button and the Enter key in the count box can rerun the query with a new
 * limit. Key presses in the grid are passed to the host through OnTeclaPresionada.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Devart.Data.PostgreSql;
namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public class cConsulta_Proveedores : UserControl
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra dsConsultaCompra1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
		private System.Windows.Forms.Panel pTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraButton cmdAplicar;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCompras;
		private System.ComponentModel.IContainer components;
		private PgSqlConnection pscConnection;

		/// <summary>
		/// Product code reused by the reload handlers; LoadData or the CodigoProducto setter sets
		/// it.
		/// </summary>
		private string sCodigoProducto, sSucursal;

		public cConsulta_Proveedores()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing )
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}		

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cConsulta_Proveedores));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("proveedores", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocompra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preciocosto");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.pTop = new System.Windows.Forms.Panel();
			this.cmdAplicar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCompras = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCompras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cmdAplicar);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.txtCompras);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(512, 29);
			this.pTop.TabIndex = 0;
			// 
			// cmdAplicar
			// 
			this.cmdAplicar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.SystemColors.Control;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.Image = 0;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.cmdAplicar.Appearance = appearance1;
			this.cmdAplicar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
			this.cmdAplicar.ImageList = this.ilImages;
			this.cmdAplicar.Location = new System.Drawing.Point(316, 2);
			this.cmdAplicar.Name = "cmdAplicar";
			this.cmdAplicar.Size = new System.Drawing.Size(72, 24);
			this.cmdAplicar.TabIndex = 6;
			this.cmdAplicar.Text = "Aplicar";
			this.cmdAplicar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdAplicar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			appearance4.TextHAlignAsString = "Right";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.Location = new System.Drawing.Point(264, 2);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(52, 24);
			this.ultraLabel3.TabIndex = 5;
			this.ultraLabel3.Text = "compras";
			// 
			// txtCompras
			// 
			this.txtCompras.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.txtCompras.Location = new System.Drawing.Point(228, 2);
			this.txtCompras.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.txtCompras.MaxValue = ((object)(100));
			this.txtCompras.MinValue = ((object)(1));
			this.txtCompras.Name = "txtCompras";
			this.txtCompras.Size = new System.Drawing.Size(36, 22);
			this.txtCompras.TabIndex = 4;
			this.txtCompras.Value = ((object)(10));
			this.txtCompras.Enter += new System.EventHandler(this.txtCompras_Enter);
			this.txtCompras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCompras_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			appearance5.TextHAlignAsString = "Right";
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance5;
			this.ultraLabel2.Location = new System.Drawing.Point(118, 2);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(104, 24);
			this.ultraLabel2.TabIndex = 3;
			this.ultraLabel2.Text = "Limitar a:";
			// 
			// ultraLabel1
			// 
			appearance6.FontData.BoldAsString = "True";
			appearance6.TextHAlignAsString = "Center";
			this.ultraLabel1.Appearance = appearance6;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(512, 20);
			this.ultraLabel1.TabIndex = 2;
			this.ultraLabel1.Text = "Proveedores";
			this.ultraLabel1.Visible = false;
			// 
			// grdData
			// 
			this.grdData.DataMember = "proveedores";
			this.grdData.DataSource = this.dsConsultaCompra1;
			this.grdData.DisplayLayout.AddNewBox.Prompt = "Add ...";
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdData.DisplayLayout.Appearance = appearance7;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "Proveedor";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Header.Caption = "Compra";
			ultraGridColumn8.Header.VisiblePosition = 3;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.Caption = "Fecha";
			ultraGridColumn11.Header.VisiblePosition = 4;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Header.Caption = "OEM";
			ultraGridColumn9.Header.VisiblePosition = 5;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(129, 0);
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn10.Hidden = true;
			appearance2.TextHAlignAsString = "Center";
			ultraGridColumn4.CellAppearance = appearance2;
			ultraGridColumn4.Header.Caption = "Cant";
			ultraGridColumn4.Header.VisiblePosition = 6;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			appearance3.TextHAlignAsString = "Right";
			ultraGridColumn3.CellAppearance = appearance3;
			ultraGridColumn3.Header.Caption = "Costo";
			ultraGridColumn3.Header.VisiblePosition = 7;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn8,
            ultraGridColumn11,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn4,
            ultraGridColumn3});
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridBand1.SummaryFooterCaption = "Totales";
			this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdData.DisplayLayout.GroupByBox.Hidden = true;
			this.grdData.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdData.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
			this.grdData.DisplayLayout.Override.GroupByRowDescriptionMask = "[value]";
			this.grdData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdData.DisplayLayout.Override.NullText = "";
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdData.DisplayLayout.Override.SummaryFooterAppearance = appearance8;
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdData.DisplayLayout.Override.SummaryValueAppearance = appearance9;
			this.grdData.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.Location = new System.Drawing.Point(0, 29);
			this.grdData.Name = "grdData";
			this.grdData.Size = new System.Drawing.Size(512, 199);
			this.grdData.TabIndex = 1;
			this.grdData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdData_InitializeLayout);
			this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
			// 
			// dsConsultaCompra1
			// 
			this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
			this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cConsulta_Proveedores
			// 
			this.Controls.Add(this.grdData);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "cConsulta_Proveedores";
			this.Size = new System.Drawing.Size(512, 228);
			this.pTop.ResumeLayout(false);
			this.pTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCompras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Empties the proveedores rows first, so an empty code leaves the grid blank without
		/// querying, and a failed query, reported in a message box, also leaves it empty. The count
		/// box accepts 1 through 100 and starts at 10, so the cast to int gets a value in that
		/// range, for example 10 when untouched.
		/// </summary>
		public void LoadData(string pCodigoProducto)
		{
			sCodigoProducto = pCodigoProducto;
			dsConsultaCompra1.proveedores.Clear();
			if (pCodigoProducto != "") {
				PgSqlDataAdapter daProveedores = new PgSqlDataAdapter("SELECT * FROM funciones.consulta_compra_sp_proveedores(:codigoproducto, :compras);", pscConnection);
				daProveedores.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = pCodigoProducto;
				daProveedores.SelectCommand.Parameters.Add("compras", PgSqlType.Int).Value = (int) txtCompras.Value;
				try {
					daProveedores.Fill(dsConsultaCompra1, "proveedores");
				} catch (Exception ex) {
					MessageBox.Show(ex.Message, "Proveedores", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void cmdAplicar_Click(object sender, System.EventArgs e)
		{
			LoadData(sCodigoProducto);
		}

		private void txtCompras_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				LoadData(sCodigoProducto);
			}
		}

		private void txtCompras_Enter(object sender, System.EventArgs e)
		{
			txtCompras.SelectAll();
		}

		private void grdData_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Clearing first keeps a single set of summaries if the layout is initialized again,
			// for example after the data source is replaced.
			e.Layout.Bands[0].Summaries.Clear();
			// The footer shows the total quantity and the highest, lowest and average cost over
			// the listed rows.
			e.Layout.Bands[0].Summaries.Add("cantidad", SummaryType.Sum, e.Layout.Bands[0].Columns["cantidad"]).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries["cantidad"].DisplayFormat  = "{0}";
			e.Layout.Bands[0].Summaries.Add("preciocosto_max", SummaryType.Maximum, e.Layout.Bands[0].Columns["preciocosto"], SummaryPosition.UseSummaryPositionColumn);
			e.Layout.Bands[0].Summaries.Add("preciocosto_min", SummaryType.Minimum, e.Layout.Bands[0].Columns["preciocosto"], SummaryPosition.Right);
			e.Layout.Bands[0].Summaries.Add("preciocosto_avg", SummaryType.Average, e.Layout.Bands[0].Columns["preciocosto"], SummaryPosition.Left);
			e.Layout.Bands[0].Summaries["preciocosto_max"].DisplayFormat  = "Max: {0}";
			e.Layout.Bands[0].Summaries["preciocosto_min"].DisplayFormat  = "Min: {0}";
			e.Layout.Bands[0].Summaries["preciocosto_avg"].DisplayFormat  = "Prom: {0}";
		}

		public string CodigoProducto { set { sCodigoProducto = value; } }
		public string Sucursal { set { sSucursal = value; } }
		public PgSqlConnection Connection { set { pscConnection = value; } }

		/// <summary>
		/// Empties every table of the bound dataset, not only proveedores.
		/// </summary>
		public void Clear()
		{
			dsConsultaCompra1.Clear();
		}
		/// <summary>
		/// Does the same as Clear; the argument is not read and the result is always true.
		/// </summary>
		public bool Limpiar (bool TrueOrFalse)
		{
			dsConsultaCompra1.Clear();
			return true;
		}

		/// <summary>
		/// Rebinds the grid to the supplied dataset; the grid's DataMember stays proveedores, and
		/// later LoadData calls fill this new dataset.
		/// </summary>
		public DataSets.dsConsultaCompra DsConsultaCompra { 
			set { 
				dsConsultaCompra1 = value; 
				grdData.DataSource = dsConsultaCompra1; 
			}
		}

		public event KeyEventHandler OnTeclaPresionada;
		/// <summary>
		/// Forwards only when a handler is subscribed, passing the grid as sender.
		/// </summary>
		private void grdData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (this.OnTeclaPresionada != null)
			{
				this.OnTeclaPresionada(sender, e);
			}
		}
	}
}
