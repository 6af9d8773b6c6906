/*
 * Shows one product's inventory per branch in a grid bound to the inventario table of a typed
 * dataset, filled from PostgreSQL functions, and lets the user request stock transfers between
 * branches by drag and drop. The host sets Connection, Sucursal and optionally DsConsultaCompra
 * before calling LoadData. The months editor and the Aplicar button re-run LoadData with the
 * stored product code. Dropping a sucursal or cantidadinventario cell onto another branch's row
 * goes through authorization, pending-requisition and quantity dialogs, then raises
 * OnCantidadSolicitadaCorrectamente. Double-clicking a row shows a tooltip of transfers to that
 * branch not yet received, and grid key presses are forwarded through OnTeclaPresionada.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Galnelin.Core;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public class cConsulta_Inventario : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMeses;
		private Infragistics.Win.Misc.UltraButton cmdAplicar;
		private System.Windows.Forms.ImageList ilImages;

		//Datos generales
		private PgSqlConnection pscConnection;
		/// <summary>
		/// Product code of the last LoadData call or the CodigoProducto setter; Aplicar, Enter and
		/// the double-click tooltip reuse it.
		/// </summary>
		private string sCodigoProducto;
		/// <summary>
		/// Branch whose row is painted yellow; it is compared untrimmed against the trimmed
		/// sucursal cell, so it must carry no padding to match.
		/// </summary>
		private string sSucursal;

		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

		/// <summary>
		/// Public and replaceable through DsConsultaCompra, which also rebinds the grid, so code
		/// holding the old instance stops affecting what is shown.
		/// </summary>
		public Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra dsConsultaCompra1;

		private DevExpress.XtraEditors.LabelControl lblVentasNetas;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.ComponentModel.IContainer components;

		//Funciones
		public delegate void delegado(object [] fila);

		/// <summary>
		/// Raised from the drop handler with a four-element array: origin branch, destination
		/// branch, product code and the requested quantity as int.
		/// </summary>
		public event delegado OnCantidadSolicitadaCorrectamente;
		public event EventHandler DragDropRealizadoExistosamente;
		

		public cConsulta_Inventario()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cConsulta_Inventario));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inventario", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("exhibicion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadinventario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadpromedio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadfaltante");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadtransito");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("minimo");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maximo");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ptnr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_apv");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ajuste");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("punto_reorden");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario_maximo");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblVentasNetas = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cmdAplicar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtMeses = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMeses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			appearance27.FontData.BoldAsString = "True";
			appearance27.TextHAlignAsString = "Center";
			this.ultraLabel1.Appearance = appearance27;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(377, 20);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Inventario";
			this.ultraLabel1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblVentasNetas);
			this.panel1.Controls.Add(this.labelControl1);
			this.panel1.Controls.Add(this.cmdAplicar);
			this.panel1.Controls.Add(this.ultraLabel3);
			this.panel1.Controls.Add(this.txtMeses);
			this.panel1.Controls.Add(this.ultraLabel2);
			this.panel1.Location = new System.Drawing.Point(0, -3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(377, 31);
			this.panel1.TabIndex = 1;
			// 
			// lblVentasNetas
			// 
			this.lblVentasNetas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblVentasNetas.Location = new System.Drawing.Point(26, 3);
			this.lblVentasNetas.Name = "lblVentasNetas";
			this.lblVentasNetas.Size = new System.Drawing.Size(69, 24);
			this.lblVentasNetas.TabIndex = 5;
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(3, 5);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(17, 20);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "VN:";
			// 
			// cmdAplicar
			// 
			appearance28.BackColor = System.Drawing.Color.White;
			appearance28.BackColor2 = System.Drawing.SystemColors.Control;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance28.Image = 0;
			appearance28.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.cmdAplicar.Appearance = appearance28;
			this.cmdAplicar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.cmdAplicar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.cmdAplicar.ImageList = this.ilImages;
			this.cmdAplicar.Location = new System.Drawing.Point(265, 3);
			this.cmdAplicar.Name = "cmdAplicar";
			this.cmdAplicar.Size = new System.Drawing.Size(72, 24);
			this.cmdAplicar.TabIndex = 3;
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
			appearance1.TextHAlignAsString = "Right";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance1;
			this.ultraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ultraLabel3.Location = new System.Drawing.Point(219, 3);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(40, 24);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "meses";
			// 
			// txtMeses
			// 
			this.txtMeses.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.txtMeses.Location = new System.Drawing.Point(177, 3);
			this.txtMeses.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.txtMeses.MaxValue = 48;
			this.txtMeses.MinValue = 1;
			this.txtMeses.Name = "txtMeses";
			this.txtMeses.Size = new System.Drawing.Size(36, 22);
			this.txtMeses.TabIndex = 1;
			this.txtMeses.Value = 3;
			this.txtMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMeses_KeyDown);
			this.txtMeses.Enter += new System.EventHandler(this.txtMeses_Enter);
			// 
			// ultraLabel2
			// 
			appearance26.TextHAlignAsString = "Right";
			appearance26.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance26;
			this.ultraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ultraLabel2.Location = new System.Drawing.Point(101, 3);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(70, 24);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "Promedio a:";
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// grdData
			// 
			this.grdData.AllowDrop = true;
			this.grdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdData.DataMember = "inventario";
			this.grdData.DataSource = this.dsConsultaCompra1;
			appearance29.BackColor = System.Drawing.Color.White;
			appearance29.BackColor2 = System.Drawing.SystemColors.Control;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdData.DisplayLayout.Appearance = appearance29;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "Suc";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Header.Caption = "Exh";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 13;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.Header.Caption = "Cantidad Inv";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 1;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.Caption = "Prom";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 3;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			appearance2.TextHAlignAsString = "Center";
			ultraGridColumn9.CellAppearance = appearance2;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "Min";
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 7;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(28, 0);
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Width = 43;
			appearance3.TextHAlignAsString = "Center";
			ultraGridColumn8.CellAppearance = appearance3;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "Max";
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(26, 0);
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Width = 47;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 5;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.Header.Caption = "Ajus";
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 11;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.Header.Caption = "P.R";
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.RowLayoutColumnInfo.OriginX = 7;
			ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
			ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.Header.Caption = "I. Max";
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn9,
            ultraGridColumn8,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridBand1.Override.SummaryFooterAppearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.TextHAlignAsString = "Right";
			ultraGridBand1.Override.SummaryValueAppearance = appearance5;
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.grdData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdData.DisplayLayout.Override.MaxSelectedCells = 1;
			this.grdData.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdData.Location = new System.Drawing.Point(0, 26);
			this.grdData.Name = "grdData";
			this.grdData.Size = new System.Drawing.Size(377, 146);
			this.grdData.TabIndex = 2;
			this.grdData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdData_InitializeLayout);
			this.grdData.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grdData_DoubleClickCell);
			this.grdData.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.grdData_SelectionDrag);
			this.grdData.Click += new System.EventHandler(this.grdData_Click);
			this.grdData.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdData_DragDrop);
			this.grdData.DragOver += new System.Windows.Forms.DragEventHandler(this.grdData_DragOver);
			this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
            // 
            // dsConsultaCompra1
            // 
            this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
            this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cConsulta_Inventario
            // 
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "cConsulta_Inventario";
            this.Size = new System.Drawing.Size(377, 172);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Returns the dataset's own inventario table rather than a snapshot, so rows the caller
		/// edits or clears change the grid too.
		/// </summary>
		internal DataSets.dsConsultaCompra.inventarioDataTable MandarDataSet()
		{
			return dsConsultaCompra1.inventario;
		}

		/// <summary>
		/// Clears the table and the net sales label before anything else, so an empty code leaves
		/// an empty grid and label. Otherwise it queries through its own connection built from the
		/// host's settings, with the password copied separately, and closes it in the finally
		/// block.
		/// </summary>
		public void LoadData(string pCodigoProducto)
		{
			sCodigoProducto = pCodigoProducto;

			dsConsultaCompra1.inventario.Clear();

			lblVentasNetas.Text = "";

			if (pCodigoProducto != "")
			{
				PgSqlConnection pscConexion = new PgSqlConnection(pscConnection.ConnectionString);
				pscConexion.Password = pscConnection.Password;
				pscConexion.Open();

				try
				{
				string sQuery = "SELECT * FROM funciones.ft_view_consulta_compra_sp_inventario(:codigoproducto, :meses);";

				PgSqlDataAdapter pdaData = new PgSqlDataAdapter(sQuery, pscConexion);

				pdaData.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = pCodigoProducto;
				// txtMeses is limited to 1 through 48 and starts at 3, so the averaging window
				// sent to the function stays in that range.
				pdaData.SelectCommand.Parameters.Add("meses", PgSqlType.Integer).Value = Convert.ToInt32(txtMeses.Value);

				try
				{
					// Fill errors are swallowed, so a failing query leaves the grid empty or
					// partly filled and the method goes on to the colouring loop and the net sales
					// query.
					pdaData.Fill(this.dsConsultaCompra1, "inventario");
				}
				catch
				{
				}

				//Se debe resaltar en amrillo la sucursal en la cual el usuario esta ubicado
				//y resaltar en naranja el inventario faltante de esa misma sucursal
				for (int i = 0; i < grdData.Rows.Count; i++)
				{
					//Pintar de amarillo la fila de la sucursal donde el usuario esta ubicado
					if (grdData.Rows[i].Cells["sucursal"].Value.ToString().Trim() == sSucursal)
					{
						// The cell value is trimmed first, so a stored "01 " matches a sSucursal
						// of "01".
						grdData.Rows[i].Appearance.BackColor = System.Drawing.Color.Yellow;
					}

					//Pintar de naranja el inventario faltante
					if (grdData.Rows[i].Cells["ptnr"].Value != System.DBNull.Value && (bool)(grdData.Rows[i].Cells["ptnr"].Value))
					{
						// DBNull is checked before the cast because ptnr can come back null. Only
						// a true flag paints that row's inventory cell orange.
						grdData.Rows[i].Cells["cantidadinventario"].Appearance.BackColor = System.Drawing.Color.Orange;						
					}
				}

				PgSqlCommand pscVentasNetas = new PgSqlCommand("SELECT * FROM punto_reorden.ft_view_muestra_ventas_netas(:p_codigoproducto, :p_oem);", pscConexion);
				pscVentasNetas.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
				// The same product code is bound to both parameters of the net sales function.
				pscVentasNetas.Parameters.Add("p_oem", PgSqlType.VarChar).Value = pCodigoProducto;

				if (pscVentasNetas.Connection.State != System.Data.ConnectionState.Open)
					pscVentasNetas.Connection.Open();

				// Only the first column of the first returned row is shown, as text, in the label
				// next to "VN:".
				lblVentasNetas.Text = pscVentasNetas.ExecuteScalar().ToString();
				pscVentasNetas.Connection.Close();
				}
				finally
				{
					pscConexion.Close();
					pscConexion.Dispose();
				}
			}
		}

		/// <summary>
		/// Runs when the grid builds its layout, and its captions override the designer's; for
		/// example cantidadinventario ends up as "Cant" instead of "Cantidad Inv".
		/// </summary>
		private void grdData_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			//Encabezados
			grdData.DisplayLayout.Bands[0].Columns["sucursal"].Header.Caption = "Suc";
			grdData.DisplayLayout.Bands[0].Columns["cantidadinventario"].Header.Caption = "Cant";
			grdData.DisplayLayout.Bands[0].Columns["cantidadpromedio"].Header.Caption = "Prom";
			grdData.DisplayLayout.Bands[0].Columns["cantidadfaltante"].Header.Caption = "Faltante";
			grdData.DisplayLayout.Bands[0].Columns["minimo"].Header.Caption = "Min";
			grdData.DisplayLayout.Bands[0].Columns["maximo"].Header.Caption = "Max";
			grdData.DisplayLayout.Bands[0].Columns["cantidadtransito"].Header.Caption = "Trans";
			grdData.DisplayLayout.Bands[0].Columns["exhibicion"].Header.Caption = "Exh";

			//Totales
			e.Layout.Bands[0].Summaries.Clear();
			// Summaries are cleared first so a repeated layout does not try to add duplicate keys.
			// Each listed column gets a sum in the footer.
			e.Layout.Bands[0].Summaries.Add("cantidadinventario", SummaryType.Sum, e.Layout.Bands[0].Columns["cantidadinventario"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries.Add("cantidadpromedio", SummaryType.Sum, e.Layout.Bands[0].Columns["cantidadpromedio"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries.Add("cantidadfaltante", SummaryType.Sum, e.Layout.Bands[0].Columns["cantidadfaltante"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries.Add("exhibicion", SummaryType.Sum, e.Layout.Bands[0].Columns["exhibicion"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries.Add("cantidad_apv", SummaryType.Sum, e.Layout.Bands[0].Columns["cantidad_apv"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries.Add("minimo", SummaryType.Sum, e.Layout.Bands[0].Columns["minimo"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries.Add("maximo", SummaryType.Sum, e.Layout.Bands[0].Columns["maximo"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;
			e.Layout.Bands[0].Summaries.Add("ajuste", SummaryType.Sum, e.Layout.Bands[0].Columns["ajuste"], SummaryPosition.Right).Appearance.TextHAlign = HAlign.Center;

			//Cambio de format de los totales
			e.Layout.Bands[0].Summaries["ajuste"].DisplayFormat = "{0:#,##0}";
			// With "#,##0" a total of 1234.6 is shown as "1,235", rounded and with thousands
			// separators.
			e.Layout.Bands[0].Summaries["cantidadinventario"].DisplayFormat = "{0:#,##0}";
			e.Layout.Bands[0].Summaries["cantidadpromedio"].DisplayFormat = "{0:#,##0}";
			e.Layout.Bands[0].Summaries["cantidadfaltante"].DisplayFormat = "{0:#,##0}";
			e.Layout.Bands[0].Summaries["exhibicion"].DisplayFormat = "{0:#,##0}";
			e.Layout.Bands[0].Summaries["cantidad_apv"].DisplayFormat = "{0:#,##0}";
			e.Layout.Bands[0].Summaries["minimo"].DisplayFormat = "{0:#,##0}";
			e.Layout.Bands[0].Summaries["maximo"].DisplayFormat = "{0:#,##0}";
		}

		private void cmdAplicar_Click(object sender, System.EventArgs e)
		{
			// Re-queries the stored product with whatever month count is now in the editor.
			LoadData(sCodigoProducto);
		}

		private void txtMeses_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the months editor has the same effect as pressing Aplicar.
			if (e.KeyCode == Keys.Enter)
				LoadData(sCodigoProducto);
		}

		private void txtMeses_Enter(object sender, EventArgs e)
		{
			// Selecting the whole value on entry lets a typed number replace the old one.
			txtMeses.SelectAll();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		public string CodigoProducto
		{
			set
			{
				sCodigoProducto = value;
			}
		}

		public string Sucursal
		{
			set
			{
				sSucursal = value;
			}
		}

		public PgSqlConnection Connection
		{
			set
			{
				pscConnection = value;
			}
		}

		public Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra DsConsultaCompra
		{
			set
			{
				dsConsultaCompra1 = value;
				// The grid is rebound at once so it shows the new dataset's inventario table.
				grdData.DataSource = dsConsultaCompra1;
			}
		}

		/// <summary>
		/// Only cells of the sucursal and cantidadinventario columns can start a drag, and they
		/// carry the selected cells collection, which holds at most one cell because
		/// MaxSelectedCells is 1. With no active cell the drag is neither started nor cancelled
		/// here.
		/// </summary>
		private void grdData_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (grdData.ActiveRow != null && grdData.ActiveCell != null)
			{
				if (grdData.ActiveCell.Column.Key == "sucursal" || grdData.ActiveCell.Column.Key == "cantidadinventario")
				{
					grdData.DoDragDrop(grdData.Selected.Cells, DragDropEffects.Move);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		private void grdData_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Move is the default, so over headers or empty grid space the drop stays allowed and
			// the drop handler decides from the row found there.
			e.Effect = DragDropEffects.Move;

			Point MousePosition = grdData.PointToClient(new Point(e.X, e.Y));
			UltraGridCell ultTargetCell =  this.grdData.DisplayLayout.UIElement.ElementFromPoint(MousePosition).GetContext(typeof(UltraGridCell), true) as UltraGridCell; 
            
			if (ultTargetCell != null)
			{
				if (ultTargetCell.Column.Key != "cantidadinventario" && ultTargetCell.Column.Key != "sucursal")
				{
					e.Effect = DragDropEffects.None;
				}
				else
				{
					e.Effect = DragDropEffects.Move;
				}
			}

			//Asegurarnos si el cursor se mueve hacia arriba o hacia abajo de la grilla
			UltraGrid Grid = sender as UltraGrid;
			Point XY = Grid.PointToClient(new Point(e.X, e.Y));

			// Holding the pointer within 20 pixels of either edge scrolls one line per DragOver.
			// With the height of 146, a Y above 126 scrolls down.
			if (XY.Y < 20)
			{
				grdData.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
			}
			else
			{
				if (XY.Y > Grid.Height - 20)
				{
					grdData.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
				}
			}
		}

		/// <summary>
		/// Asks the database whether the product may be restocked in the destination branch. It
		/// uses a separate connection that the finally block closes even when the query throws, and
		/// converts the scalar to bool.
		/// </summary>
		private bool ValidarProductoSePuedeRequerirEnSucursalSolicitada(string pCodigoProducto, string pSucursalDestino)
		{
			PgSqlConnection pscConexion = new PgSqlConnection(pscConnection.ConnectionString);
			pscConexion.Password = pscConnection.Password;
			pscConexion.Open();

			bool bResultado;
			try
			{
			PgSqlCommand pscPuedeSeResurtidoEnSucursal = new PgSqlCommand("select * from funciones.sp_devuelve_si_producto_se_puede_resurtir_en_sucursal (   :codigoproducto, :sucursal )", pscConexion);
  
			pscPuedeSeResurtidoEnSucursal.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
			pscPuedeSeResurtidoEnSucursal.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursalDestino;

			bResultado = System.Convert.ToBoolean(pscPuedeSeResurtidoEnSucursal.ExecuteScalar());
			}
			finally
			{
				pscConexion.Close();
				pscConexion.Dispose();
			}
			
			return bResultado;
		}

		private void grdData_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The row under the pointer is the destination. The origin branch comes from the
			// dragged cell's own row, and the product code from the destination row.
			Point MousePosition = grdData.PointToClient(new Point(e.X, e.Y));
			//Acá analizamos hacia donde copiarmos el pedido, siempre que se pueda..
			//Este es el row destino
			UltraGridRow Row = this.grdData.DisplayLayout.UIElement.ElementFromPoint(MousePosition).GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            
			if (Row != null)
			{
				int iRowDestino = Row.Index;

				SelectedCellsCollection cellsCol = e.Data.GetData(typeof(SelectedCellsCollection)) as SelectedCellsCollection;

				if (cellsCol == null)
					return;

				foreach (UltraGridCell ultgridCell in cellsCol)
				{
					UltraGridCell Origen = ultgridCell;
					//Acá planificamos el origen
                    
					string codigoproducto = grdData.Rows[iRowDestino].Cells["codigoproducto"].Value.ToString().Trim();
					string sucursaldesde = Origen.Row.Cells["sucursal"].Value.ToString();
					string sucursalhasta = grdData.Rows[iRowDestino].Cells["sucursal"].Value.ToString();

					// A drop on a row of the same branch does nothing.
					if (sucursaldesde != sucursalhasta)
					{
						Core.Inventario Inventario = new Core.Inventario(pscConnection);
						Inventario.RecuperarRegistro(codigoproducto, sucursalhasta);

						//Se valida si el producto se puede pedir en la sucursal que se necesita
						if (!ValidarProductoSePuedeRequerirEnSucursalSolicitada(codigoproducto, sucursalhasta))
						{
							if (CajaDialogo.Question("Este producto esta marcado para que no se resurtan en la sucursal " + sucursalhasta + " :" + codigoproducto + "¿Desea ingresar autorización?") != DialogResult.Yes)
								break;

							try
							{
								frmValidacionUsuario_Local frmValidacionUsuario = new frmValidacionUsuario_Local(pscConnection);
	
								frmValidacionUsuario.ValidarUsuario(pscConnection.UserId);
							}
							catch (Exception)
							{
								if (CajaDialogo.Question("Usted no tiene privilegios para realizar esta autorización. ¿Desea dar clave?") != DialogResult.Yes)
									break;

								frmValidacionUsuario_Local frmValidacionUsuario = new frmValidacionUsuario_Local(pscConnection);

								if (frmValidacionUsuario.ShowDialog() != DialogResult.OK)
									break;
							}
						}

						//Ver si el producto aparece en otras requisiciones
						if (ProductoApareceEnOtrasRequisiciones(sucursaldesde, sucursalhasta, codigoproducto) > 0)
						{
							Galnelin.Bodega.V2.Compra.Pantallas.frmDetalleProductosEnRequisicion frmDetalleProductosEnRequisicion = new 
								Galnelin.Bodega.V2.Compra.Pantallas.frmDetalleProductosEnRequisicion(pscConnection, codigoproducto, sucursaldesde, sucursalhasta);

							if (frmDetalleProductosEnRequisicion.ShowDialog() != DialogResult.OK)
								break;
						}
					
						Galnelin.Bodega.V2.Compra.Pantallas.frmIngresaCantidadProducto frmIngresaCantidadProducto = new 
							Galnelin.Bodega.V2.Compra.Pantallas.frmIngresaCantidadProducto(pscConnection, codigoproducto, sucursaldesde, sucursalhasta);

						// Only an OK from the quantity form builds the array and raises the event.
						// Cancel just ends this cell.
						if (frmIngresaCantidadProducto.ShowDialog() == DialogResult.OK)
						{
							object [] Fila = new object[4];

							Fila[0] = sucursaldesde;
							Fila[1] = sucursalhasta;
							Fila[2] = codigoproducto;
							Fila[3] = (int)frmIngresaCantidadProducto.txtCantidad.Value;

							OnCantidadSolicitadaCorrectamente(Fila);
						}
					}
                    
				}
			}
		}

		/// <summary>
		/// Returns how many other requisitions already contain the product for this origin and
		/// destination pair, as counted by the database function.
		/// </summary>
		private int ProductoApareceEnOtrasRequisiciones(string sucursaldesde, string sucursalhasta, string codigoproducto)
		{
			PgSqlConnection pscConexion = new PgSqlConnection(pscConnection.ConnectionString);
			pscConexion.Password = pscConnection.Password;
			pscConexion.Open();

			PgSqlCommand pscProductosEnOtrasRequisiciones = new PgSqlCommand("select * from  public.sp_devuelve_conteo_productos_en_otras_requisiciones ( :codigoproducto, :sucursal_desde, :sucursal_hasta )", pscConexion);
  
			pscProductosEnOtrasRequisiciones.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = codigoproducto;
			pscProductosEnOtrasRequisiciones.Parameters.Add("sucursal_desde", PgSqlType.VarChar).Value = sucursaldesde;
			pscProductosEnOtrasRequisiciones.Parameters.Add("sucursal_hasta", PgSqlType.VarChar).Value = sucursalhasta;

			int iResultado = System.Convert.ToInt32(pscProductosEnOtrasRequisiciones.ExecuteScalar());

			pscConexion.Close();
			pscConexion.Dispose();
			
			return iResultado;
		}

		private void grdData_Click(object sender, System.EventArgs e)
		{
		}

		private void grdData_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
			// The tooltip uses the stored product code, not the clicked row's codigoproducto,
			// together with the clicked row's branch.
			string sTexto = ObtenerTexto(e.Cell.Row.Cells["sucursal"].Value.ToString(), sCodigoProducto.Trim());

			Sucursal Sucursal = new Sucursal(pscConnection);
			Sucursal.RecuperarRegistro(e.Cell.Row.Cells["sucursal"].Value.ToString());

			// A non-empty text is shown at once as a tooltip titled with the branch's short name.
			// Empty text blanks the existing tooltip and hides it.
			if (sTexto != "")
			{
				UltraToolTipInfo toolTipInfo = new UltraToolTipInfo(sTexto, ToolTipImage.Representative, "Producto en Transito a Sucursal " + Sucursal.Nombre_Corto, DefaultableBoolean.Default);
				ultraToolTipManager1.SetUltraToolTip(this.grdData, toolTipInfo);
				ultraToolTipManager1.ShowToolTip(this.grdData);
			}
			else
			{
				UltraToolTipInfo toolTipInfo2 = ultraToolTipManager1.GetUltraToolTip(this.grdData);
				toolTipInfo2.ToolTipTitle = "Producto en Transito a Sucursal " + Sucursal.Nombre_Corto;
				toolTipInfo2.ToolTipText = "";
				ultraToolTipManager1.HideToolTip();
			}
		}

		/// <summary>
		/// Runs on the host's pscConnection itself, so that connection must already be open. The
		/// literal two-character sequences backslash-t and backslash-n in the result become real
		/// tabs and newlines, so the tooltip shows columns and lines.
		/// </summary>
		private string ObtenerTexto(string pSucursal, string pCodigoProducto)
		{
			PgSqlCommand pscProductosSinRecibo = new PgSqlCommand("select * from  funciones.sp_devuelve_transferencias_sin_recibo_producto_sucursal ( :codigoproducto, :sucursal ) ", pscConnection);
  
			pscProductosSinRecibo.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
			pscProductosSinRecibo.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;

			return (pscProductosSinRecibo.ExecuteScalar().ToString().Replace("\\t", "\t").Replace("\\n", "\n"));
		}

		public event System.Windows.Forms.KeyEventHandler OnTeclaPresionada;
			   
		private void grdData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Grid key presses reach the host only when it has subscribed. Without a subscriber
			// they are ignored here.
			if (OnTeclaPresionada != null)
				OnTeclaPresionada(sender, e);

		}
	}
}
