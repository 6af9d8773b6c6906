/*
 * Lets a user record one payable entry that spans documents from several suppliers, reopen such an
 * entry for changes, and post it with its accounting entry in PostgreSQL. Supplier documents are
 * typed into a grid bound to an in-memory table keyed on supplier code plus document number. Cell
 * and row events check codes against public.proveedores, fill in the name and currency, and keep
 * the converted totals in the summary editors up to date. Generar Partida passes per-currency
 * totals to the embedded entry-detail control, and that control's balance events enable Guardar.
 * Guardar then either creates the entry header, lines and payable rows in one transaction, or,
 * when typing an already posted document in the header loaded a partida number, deletes and
 * rewrites that entry's payable rows and lines.
 */
#pragma warning disable 1591

namespace Galnelin.Bodega.CuentasPorPagar.Formas
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using Devart.Data.PostgreSql;
    using System.ComponentModel;
    using System.Data.Common;
    using Infragistics.Win.UltraWinGrid;

    public partial class frmMovimientoCuentaxPagarMultiple : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every query and stored-procedure call in the form goes through psConnection, which the
		/// caller supplies already open. Guardar opens a transaction on it.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
		private Infragistics.Win.UltraWinGrid.UltraGrid grProveedores;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImpuesto;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtOtrosCargos;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSubTotal;
		private Infragistics.Win.Misc.UltraButton cmdGenerarPartida;
		private Galnelin.CuentasxCobrar.cPartida_Detalle cPartida_Detalle1;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdLimpiar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalFactura;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared by every lookup, load and save method below. The form never opens or closes it.
		/// </summary>
		internal PgSqlConnection psConnection;
		private string sSucursal;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaContabilizacion;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursalCompra;
		private string sUser;
		/// <summary>
		/// Holds the grid cell whose supplier code last failed a lookup, and is reset to null when
		/// a lookup succeeds. Both the F2 search and the cell update handlers write it.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridCell CeldaConError;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroDocumento;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtnombreproveedor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNumeroPartida;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		/// <summary>
		/// When true, a successful save sets DialogResult so a modally shown form closes. Otherwise
		/// the form clears itself for the next entry.
		/// </summary>
		private bool bIsDialogBox;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoDocumento;
		/// <summary>
		/// The grid's data source. Its primary key on codigoproveedor plus numerodocumento makes
		/// the same supplier and document pair impossible to hold twice.
		/// </summary>
		DataTable dtProvedores = new DataTable("dtpro");
		/// <summary>
		/// A copy of the rows loaded for an existing entry. BorrarMovimientoCXP runs its delete
		/// once per row here, so when this table is empty the delete does not run.
		/// </summary>
		DataTable dtProveedoresAntiguos = new DataTable("dt1");

		/// <summary>
		/// Builds the grid's table schema and primary key before binding, so the grid sees the
		/// columns from the start. It then fills the branch combo from public.localidades.
		/// </summary>
		public frmMovimientoCuentaxPagarMultiple(PgSqlConnection pConnection, string pSucursal, string user)
		{
			InitializeComponent();
			psConnection = pConnection;
			sSucursal = pSucursal;
            sUser = user;
			dtProvedores.Columns.Add("codigoproveedor",typeof(string));
			dtProvedores.Columns.Add("nombre",typeof(string));
			dtProvedores.Columns.Add("numerodocumento",typeof(string));
			dtProvedores.Columns.Add("fechaemision",typeof(DateTime));
			dtProvedores.Columns.Add("diascredito",typeof(int));
			dtProvedores.Columns.Add("numeroordencompra",typeof(string));
			dtProvedores.Columns.Add("subtotal",typeof(decimal));
			dtProvedores.Columns.Add("impuesto",typeof(decimal));
			dtProvedores.Columns.Add("otroscargos",typeof(decimal));

			// Passing true makes this unique constraint the table's primary key. Adding a row
			// whose supplier and document pair is already present raises a ConstraintException.
			DataColumn[] column = new DataColumn[2];
			column[0] = dtProvedores.Columns["codigoproveedor"];
			column[1] = dtProvedores.Columns["numerodocumento"];
			dtProvedores.Constraints.Add("llaveprimaria",column,true);
			this.grProveedores.DataSource = dtProvedores;
			CargarMonedas();
			CargarSucursales();
			CeldaConError = null;
		}
        /// <summary>
        /// Same setup as the other constructor, then pre-fills the header supplier code and
        /// document number. Those fields are only checked when focus leaves them or when
        /// mostrarnumerodocumento is called, not here.
        /// </summary>
        public frmMovimientoCuentaxPagarMultiple(PgSqlConnection pConnection, string pSucursal, string user, string pNumeroDocumento, string pCodigoProveedor)
		{
			InitializeComponent( );
			psConnection = pConnection;
			sSucursal    = pSucursal;
            sUser        = user;
			dtProvedores.Columns.Add("codigoproveedor",typeof(string));
			dtProvedores.Columns.Add("nombre",typeof(string));
			dtProvedores.Columns.Add("numerodocumento",typeof(string));
			dtProvedores.Columns.Add("fechaemision",typeof(DateTime));
			dtProvedores.Columns.Add("diascredito",typeof(int));
			dtProvedores.Columns.Add("numeroordencompra",typeof(string));
			dtProvedores.Columns.Add("subtotal",typeof(decimal));
			dtProvedores.Columns.Add("impuesto",typeof(decimal));
			dtProvedores.Columns.Add("otroscargos",typeof(decimal));

			DataColumn[] column = new DataColumn[2];
			column[0] = dtProvedores.Columns["codigoproveedor"];
			column[1] = dtProvedores.Columns["numerodocumento"];
			dtProvedores.Constraints.Add("llaveprimaria",column,true);
			this.grProveedores.DataSource = dtProvedores;
			CargarMonedas();
			CargarSucursales();
			CeldaConError = null;
			this.txtCodigoProveedor.Text = pCodigoProveedor;
			this.txtNumeroDocumento.Text = pNumeroDocumento;
			this.txtnombreproveedor.Focus();
		}

		/// <summary>
		/// Disposes the designer container along with the base form resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout. It wires the grid validation and total events and the entry-detail
		/// balance events, and it starts cmdGuardar disabled so it can only be enabled by a
		/// balanced entry.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito", 4);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroordencompra", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal", 6);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuesto", 7);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("otroscargos", 8);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoposteo", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipodocumento", 11);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovimientoCuentaxPagarMultiple));
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.cmbTipoDocumento = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grProveedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtnombreproveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroDocumento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGenerarPartida = new Infragistics.Win.Misc.UltraButton();
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtOtrosCargos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtSubTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaContabilizacion = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbSucursalCompra = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroPartida = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotalFactura = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cPartida_Detalle1 = new Galnelin.CuentasxCobrar.cPartida_Detalle();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDocumento)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnombreproveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtrosCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaContabilizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursalCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPartida)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFactura)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoDocumento.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("FACT", "Factura"),
            new Infragistics.Win.ValueListItem("POLIZA", "Poliza"),
            new Infragistics.Win.ValueListItem("O/C", "Orden de Compra")});
            this.cmbTipoDocumento.Location = new System.Drawing.Point(282, 8);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new System.Drawing.Size(144, 21);
            this.cmbTipoDocumento.TabIndex = 36;
            this.cmbTipoDocumento.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 216);
            this.panel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grProveedores);
            this.panel4.Controls.Add(this.txtnombreproveedor);
            this.panel4.Controls.Add(this.ultraLabel2);
            this.panel4.Controls.Add(this.ultraLabel15);
            this.panel4.Controls.Add(this.ultraLabel13);
            this.panel4.Controls.Add(this.txtNumeroDocumento);
            this.panel4.Controls.Add(this.txtCodigoProveedor);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(768, 136);
            this.panel4.TabIndex = 2;
            // 
            // grProveedores
            // 
            this.grProveedores.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            column1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            column1.Header.Caption = "Codigo Proveedor";
            column1.Header.VisiblePosition = 0;
            column1.RowLayoutColumnInfo.OriginX = 0;
            column1.RowLayoutColumnInfo.OriginY = 0;
            column1.RowLayoutColumnInfo.SpanX = 2;
            column1.RowLayoutColumnInfo.SpanY = 2;
            column1.Width = 33;
            column2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            column2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column2.Header.Caption = "Nombre Proveedor";
            column2.Header.VisiblePosition = 1;
            column2.RowLayoutColumnInfo.OriginX = 2;
            column2.RowLayoutColumnInfo.OriginY = 0;
            column2.RowLayoutColumnInfo.SpanX = 2;
            column2.RowLayoutColumnInfo.SpanY = 2;
            column2.Width = 142;
            column3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            column3.Header.Caption = "#Documento";
            column3.Header.VisiblePosition = 2;
            column3.RowLayoutColumnInfo.OriginX = 4;
            column3.RowLayoutColumnInfo.OriginY = 0;
            column3.RowLayoutColumnInfo.SpanX = 2;
            column3.RowLayoutColumnInfo.SpanY = 2;
            column3.Width = 61;
            column4.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            column4.Header.Caption = "Fecha Emision";
            column4.Header.VisiblePosition = 3;
            column4.RowLayoutColumnInfo.OriginX = 8;
            column4.RowLayoutColumnInfo.OriginY = 0;
            column4.RowLayoutColumnInfo.SpanX = 2;
            column4.RowLayoutColumnInfo.SpanY = 2;
            column4.Width = 81;
            column5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance24.TextHAlignAsString = "Center";
            column5.CellAppearance = appearance24;
            column5.DataType = typeof(int);
            column5.DefaultCellValue = 0;
            column5.Header.Caption = "Dias Credito";
            column5.Header.VisiblePosition = 4;
            column5.RowLayoutColumnInfo.OriginX = 10;
            column5.RowLayoutColumnInfo.OriginY = 0;
            column5.RowLayoutColumnInfo.SpanX = 2;
            column5.RowLayoutColumnInfo.SpanY = 2;
            column5.Width = 49;
            column6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            column6.Header.Caption = "#O/C";
            column6.Header.VisiblePosition = 5;
            column6.RowLayoutColumnInfo.OriginX = 12;
            column6.RowLayoutColumnInfo.OriginY = 0;
            column6.RowLayoutColumnInfo.SpanX = 2;
            column6.RowLayoutColumnInfo.SpanY = 2;
            column6.Width = 44;
            appearance25.TextHAlignAsString = "Right";
            column7.CellAppearance = appearance25;
            column7.DataType = typeof(decimal);
            column7.DefaultCellValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            column7.Format = "#,##0.00";
            column7.Header.Caption = "SubTotal";
            column7.Header.VisiblePosition = 6;
            column7.RowLayoutColumnInfo.OriginX = 14;
            column7.RowLayoutColumnInfo.OriginY = 0;
            column7.RowLayoutColumnInfo.SpanX = 2;
            column7.RowLayoutColumnInfo.SpanY = 2;
            column7.Width = 74;
            appearance26.TextHAlignAsString = "Right";
            column8.CellAppearance = appearance26;
            column8.DataType = typeof(decimal);
            column8.DefaultCellValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            column8.Format = "#,##0.00";
            column8.Header.Caption = "Impuesto";
            column8.Header.VisiblePosition = 7;
            column8.RowLayoutColumnInfo.OriginX = 16;
            column8.RowLayoutColumnInfo.OriginY = 0;
            column8.RowLayoutColumnInfo.SpanX = 2;
            column8.RowLayoutColumnInfo.SpanY = 2;
            column8.Width = 68;
            appearance27.TextHAlignAsString = "Right";
            column9.CellAppearance = appearance27;
            column9.DataType = typeof(decimal);
            column9.DefaultCellValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            column9.Format = "#,##0.00";
            column9.Header.Caption = "Otros Cargos";
            column9.Header.VisiblePosition = 8;
            column9.RowLayoutColumnInfo.OriginX = 18;
            column9.RowLayoutColumnInfo.OriginY = 0;
            column9.RowLayoutColumnInfo.SpanX = 2;
            column9.RowLayoutColumnInfo.SpanY = 2;
            column9.Width = 90;
            column10.Header.VisiblePosition = 9;
            column10.Hidden = true;
            column10.Width = 99;
            column11.Header.VisiblePosition = 10;
            column11.Hidden = true;
            column11.Width = 95;
            column12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            column12.EditorComponent = this.cmbTipoDocumento;
            column12.Header.Caption = "Tipo Documento";
            column12.Header.VisiblePosition = 11;
            column12.RowLayoutColumnInfo.OriginX = 6;
            column12.RowLayoutColumnInfo.OriginY = 0;
            column12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            column12.RowLayoutColumnInfo.SpanX = 2;
            column12.RowLayoutColumnInfo.SpanY = 2;
            column12.Width = 105;
            band0.Columns.AddRange(new object[] {
            column1,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7,
            column8,
            column9,
            column10,
            column11,
            column12});
            band0.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            band0.SummaryFooterCaption = "Totales";
            this.grProveedores.DisplayLayout.BandsSerializer.Add(band0);
            this.grProveedores.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grProveedores.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grProveedores.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.grProveedores.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grProveedores.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grProveedores.DisplayLayout.Override.SummaryFooterAppearance = appearance30;
            appearance63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance63.TextHAlignAsString = "Right";
            this.grProveedores.DisplayLayout.Override.SummaryValueAppearance = appearance63;
            this.grProveedores.Location = new System.Drawing.Point(376, 59);
            this.grProveedores.Name = "grProveedores";
            this.grProveedores.Size = new System.Drawing.Size(328, 71);
            this.grProveedores.TabIndex = 0;
            this.grProveedores.Text = "Detalle los Proveedores";
            this.grProveedores.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grProveedores_AfterCellUpdate);
            this.grProveedores.AfterRowActivate += new System.EventHandler(this.grProveedores_AfterRowActivate);
            this.grProveedores.AfterRowsDeleted += new System.EventHandler(this.grProveedores_AfterRowsDeleted);
            this.grProveedores.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grProveedores_AfterRowUpdate);
            this.grProveedores.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grProveedores_BeforeRowUpdate);
            this.grProveedores.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grProveedores_BeforeCellUpdate);
            this.grProveedores.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.grProveedores_SummaryValueChanged);
            this.grProveedores.Enter += new System.EventHandler(this.grProveedores_Enter);
            this.grProveedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grProveedores_KeyDown);
            // 
            // txtnombreproveedor
            // 
            this.txtnombreproveedor.Location = new System.Drawing.Point(232, 32);
            this.txtnombreproveedor.Name = "txtnombreproveedor";
            this.txtnombreproveedor.ReadOnly = true;
            this.txtnombreproveedor.Size = new System.Drawing.Size(472, 21);
            this.txtnombreproveedor.TabIndex = 18;
            // 
            // ultraLabel2
            // 
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance40;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(96, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(121, 14);
            this.ultraLabel2.TabIndex = 17;
            this.ultraLabel2.Text = "Nombre del Proveedor:";
            // 
            // ultraLabel15
            // 
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance37;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(440, 16);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(124, 14);
            this.ultraLabel15.TabIndex = 14;
            this.ultraLabel15.Text = "Numero de Documento:";
            // 
            // ultraLabel13
            // 
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance36;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(104, 16);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(114, 14);
            this.ultraLabel13.TabIndex = 13;
            this.ultraLabel13.Text = "Codigo de Proveedor:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.Location = new System.Drawing.Point(568, 8);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(136, 21);
            this.txtNumeroDocumento.TabIndex = 16;
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroDocumento_KeyDown);
            this.txtNumeroDocumento.Leave += new System.EventHandler(this.txtNumeroDocumento_Leave);
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.Location = new System.Drawing.Point(232, 8);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(136, 21);
            this.txtCodigoProveedor.TabIndex = 15;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            this.txtCodigoProveedor.Leave += new System.EventHandler(this.txtCodigoProveedor_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ultraLabel8);
            this.panel5.Controls.Add(this.cmdGenerarPartida);
            this.panel5.Controls.Add(this.txtImpuesto);
            this.panel5.Controls.Add(this.txtOtrosCargos);
            this.panel5.Controls.Add(this.txtSubTotal);
            this.panel5.Controls.Add(this.ultraLabel4);
            this.panel5.Controls.Add(this.ultraLabel5);
            this.panel5.Controls.Add(this.ultraLabel6);
            this.panel5.Controls.Add(this.cmbFechaContabilizacion);
            this.panel5.Controls.Add(this.cmbSucursalCompra);
            this.panel5.Controls.Add(this.ultraLabel3);
            this.panel5.Controls.Add(this.ultraLabel1);
            this.panel5.Controls.Add(this.txtNumeroPartida);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 136);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(768, 80);
            this.panel5.TabIndex = 1;
            // 
            // ultraLabel8
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(117, 59);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(87, 14);
            this.ultraLabel8.TabIndex = 32;
            this.ultraLabel8.Text = "Numero Partida:";
            // 
            // cmdGenerarPartida
            // 
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGenerarPartida.Appearance = appearance11;
            this.cmdGenerarPartida.Location = new System.Drawing.Point(587, 34);
            this.cmdGenerarPartida.Name = "cmdGenerarPartida";
            this.cmdGenerarPartida.Size = new System.Drawing.Size(96, 40);
            this.cmdGenerarPartida.TabIndex = 31;
            this.cmdGenerarPartida.Text = "Generar Partida";
            this.cmdGenerarPartida.Click += new System.EventHandler(this.cmdGenerarPartida_Click);
            // 
            // txtImpuesto
            // 
            appearance69.BackColorDisabled = System.Drawing.Color.White;
            appearance69.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtImpuesto.Appearance = appearance69;
            this.txtImpuesto.Enabled = false;
            this.txtImpuesto.Location = new System.Drawing.Point(445, 29);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImpuesto.PromptChar = ' ';
            this.txtImpuesto.Size = new System.Drawing.Size(126, 21);
            this.txtImpuesto.TabIndex = 29;
            // 
            // txtOtrosCargos
            // 
            appearance68.BackColorDisabled = System.Drawing.Color.White;
            appearance68.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtOtrosCargos.Appearance = appearance68;
            this.txtOtrosCargos.Enabled = false;
            this.txtOtrosCargos.Location = new System.Drawing.Point(445, 52);
            this.txtOtrosCargos.Name = "txtOtrosCargos";
            this.txtOtrosCargos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtOtrosCargos.PromptChar = ' ';
            this.txtOtrosCargos.Size = new System.Drawing.Size(126, 21);
            this.txtOtrosCargos.TabIndex = 30;
            // 
            // txtSubTotal
            // 
            appearance78.BackColorDisabled = System.Drawing.Color.White;
            appearance78.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtSubTotal.Appearance = appearance78;
            this.txtSubTotal.Enabled = false;
            this.txtSubTotal.Location = new System.Drawing.Point(445, 6);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtSubTotal.PromptChar = ' ';
            this.txtSubTotal.Size = new System.Drawing.Size(126, 21);
            this.txtSubTotal.TabIndex = 28;
            // 
            // ultraLabel4
            // 
            appearance51.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance51;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(365, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(75, 14);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Otros Cargos:";
            // 
            // ultraLabel5
            // 
            appearance52.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance52;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(386, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(54, 14);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Impuesto:";
            // 
            // ultraLabel6
            // 
            appearance53.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance53;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(387, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(53, 14);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "SubTotal:";
            // 
            // cmbFechaContabilizacion
            // 
            this.cmbFechaContabilizacion.DateButtons.Add(dateButton1);
            this.cmbFechaContabilizacion.Location = new System.Drawing.Point(208, 32);
            this.cmbFechaContabilizacion.Name = "cmbFechaContabilizacion";
            this.cmbFechaContabilizacion.NonAutoSizeHeight = 23;
            this.cmbFechaContabilizacion.Size = new System.Drawing.Size(144, 21);
            this.cmbFechaContabilizacion.TabIndex = 6;
            this.cmbFechaContabilizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaContabilizacion_KeyDown);
            // 
            // cmbSucursalCompra
            // 
            this.cmbSucursalCompra.CheckedListSettings.CheckStateMember = "";
            this.cmbSucursalCompra.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursalCompra.Location = new System.Drawing.Point(208, 8);
            this.cmbSucursalCompra.Name = "cmbSucursalCompra";
            this.cmbSucursalCompra.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursalCompra.Size = new System.Drawing.Size(144, 22);
            this.cmbSucursalCompra.TabIndex = 4;
            this.cmbSucursalCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSucursalCompra_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance49;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(85, 35);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(119, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Fecha Contabilizacion:";
            // 
            // ultraLabel1
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(87, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(117, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Sucursal que Compra:";
            // 
            // txtNumeroPartida
            // 
            this.txtNumeroPartida.Location = new System.Drawing.Point(208, 56);
            this.txtNumeroPartida.Name = "txtNumeroPartida";
            this.txtNumeroPartida.ReadOnly = true;
            this.txtNumeroPartida.Size = new System.Drawing.Size(100, 21);
            this.txtNumeroPartida.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbTipoDocumento);
            this.panel3.Controls.Add(this.cmdGuardar);
            this.panel3.Controls.Add(this.cmdLimpiar);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Controls.Add(this.ultraLabel7);
            this.panel3.Controls.Add(this.txtTotalFactura);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 422);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(768, 32);
            this.panel3.TabIndex = 2;
            // 
            // cmdGuardar
            // 
            appearance73.Image = ((object)(resources.GetObject("appearance20.Image")));
            this.cmdGuardar.Appearance = appearance73;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(480, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(96, 32);
            this.cmdGuardar.TabIndex = 33;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdLimpiar
            // 
            appearance72.Image = ((object)(resources.GetObject("appearance21.Image")));
            this.cmdLimpiar.Appearance = appearance72;
            this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLimpiar.Location = new System.Drawing.Point(576, 0);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(96, 32);
            this.cmdLimpiar.TabIndex = 32;
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdCancelar
            // 
            appearance71.Image = ((object)(resources.GetObject("appearance22.Image")));
            this.cmdCancelar.Appearance = appearance71;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCancelar.Location = new System.Drawing.Point(672, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(96, 32);
            this.cmdCancelar.TabIndex = 31;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // ultraLabel7
            // 
            appearance2.ForeColor = System.Drawing.Color.Blue;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(87, 14);
            this.ultraLabel7.TabIndex = 34;
            this.ultraLabel7.Text = "Total Facturado:";
            // 
            // txtTotalFactura
            // 
            this.txtTotalFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFactura.Location = new System.Drawing.Point(99, 6);
            this.txtTotalFactura.Name = "txtTotalFactura";
            this.txtTotalFactura.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalFactura.PromptChar = ' ';
            this.txtTotalFactura.ReadOnly = true;
            this.txtTotalFactura.Size = new System.Drawing.Size(126, 21);
            this.txtTotalFactura.TabIndex = 35;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cPartida_Detalle1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 216);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 206);
            this.panel2.TabIndex = 3;
            // 
            // cPartida_Detalle1
            // 
            this.cPartida_Detalle1.CambioPXE = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cPartida_Detalle1.CodigoBanco = 0;
            this.cPartida_Detalle1.CodigoMoneda = 0;
            this.cPartida_Detalle1.ComisionDesde = new System.DateTime(((long)(0)));
            this.cPartida_Detalle1.ComisionHasta = new System.DateTime(((long)(0)));
            this.cPartida_Detalle1.Departamento = 0;
            this.cPartida_Detalle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPartida_Detalle1.Fecha = new System.DateTime(((long)(0)));
            this.cPartida_Detalle1.Location = new System.Drawing.Point(0, 0);
            this.cPartida_Detalle1.MontoDocumento = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cPartida_Detalle1.Name = "cPartida_Detalle1";
            this.cPartida_Detalle1.NumeroCuentaBancaria = null;
            this.cPartida_Detalle1.NumeroPartida = 0;
            this.cPartida_Detalle1.PgConnection = null;
            this.cPartida_Detalle1.Size = new System.Drawing.Size(768, 206);
            this.cPartida_Detalle1.Sucursal = null;
            this.cPartida_Detalle1.TabIndex = 1;
            this.cPartida_Detalle1.TipoTransaccion = Galnelin.CuentasxCobrar.cPartida_Detalle.TipoTransaccionContable.Compra;
            this.cPartida_Detalle1.eGridKeyDown += new Galnelin.CuentasxCobrar.cPartida_Detalle.GridKeyDown(this.cPartida_Detalle1_eGridKeyDown);
            this.cPartida_Detalle1.eTotalPartidaCuadran += new Galnelin.CuentasxCobrar.cPartida_Detalle.TotalesPartidaCuadran(this.cPartida_Detalle1_eTotalPartidaCuadran);
            this.cPartida_Detalle1.eTotalPartidaNoCuadran += new Galnelin.CuentasxCobrar.cPartida_Detalle.TotalesNoPartidaCuadran(this.cPartida_Detalle1_eTotalPartidaNoCuadran);
            this.cPartida_Detalle1.eError += new Galnelin.CuentasxCobrar.cPartida_Detalle.Error(this.cPartida_Detalle1_eError);
            this.cPartida_Detalle1.Load += new System.EventHandler(this.cPartida_Detalle1_Load);
            // 
            // frmMovimientoCuentaxPagarMultiple
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(768, 454);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmMovimientoCuentaxPagarMultiple";
            this.Text = "Movimiento Cuenta por Pagar Multiple";
            this.Activated += new System.EventHandler(this.frmMovimientoCuentaxPagarMultiple_Activated);
            this.Load += new System.EventHandler(this.frmMovimientoCuentaxPagarMultiple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDocumento)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnombreproveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtrosCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaContabilizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursalCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPartida)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFactura)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	
		/// <summary>
		/// Enter moves to the next cell and opens it for editing, except that it stays put with a
		/// warning on an empty or unknown supplier code, or on an empty document number. F2 on the
		/// code cell opens the supplier search. Ctrl+Enter also matches the first branch, so it
		/// advances the cell and then moves focus to the branch combo.
		/// </summary>
		private void grProveedores_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (grProveedores.ActiveCell.Column.Key == "codigoproveedor")
				{
					if (grProveedores.ActiveCell.Text != "")
					{
						if (bProveedorExiste(grProveedores.ActiveCell.Text.Trim()))
						{
							// Suppressing the key keeps the grid from handling Return itself after
							// the manual move to the next cell.
							e.SuppressKeyPress = true;
							this.grProveedores.PerformAction(UltraGridAction.NextCell);
							this.grProveedores.PerformAction(UltraGridAction.EnterEditMode);
						}
						else
						{
							MessageBox.Show("Codigo Proveedor No existe!", "GALNELIN",MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						MessageBox.Show("Codigo Proveedor No existe!", "GALNELIN",MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else if (grProveedores.ActiveCell.Column.Key == "numerodocumento")
				{
					if (grProveedores.ActiveCell.Text == "")
					{
						MessageBox.Show("Debe ingresar un numero de documento!", "GALNELIN",MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						e.SuppressKeyPress = true;
						this.grProveedores.PerformAction(UltraGridAction.NextCell);
						this.grProveedores.PerformAction(UltraGridAction.EnterEditMode);
					}
				}
				else
				{
					e.SuppressKeyPress = true;
					this.grProveedores.PerformAction(UltraGridAction.NextCell);
					this.grProveedores.PerformAction(UltraGridAction.EnterEditMode);
				}
			}
			if (e.KeyCode == Keys.F2)
			{
				if (grProveedores.ActiveCell.Column.Key == "codigoproveedor")
				{
					Galnelin.Core.Sucursal SucursalLogin1 = new Galnelin.Core.Sucursal(psConnection);
					SucursalLogin1.RecuperarRegistro(sSucursal);
					Galnelin.Core.Proveedores.frmNuevaConsultaProveedores FBusquedanP=new Galnelin.Core.Proveedores.frmNuevaConsultaProveedores(psConnection);
					FBusquedanP.ShowDialog(this);
					// Whatever the search dialog returns is written into the cell, including an
					// empty selection. That is why the cell is marked as in error when the
					// resulting text is empty.
					grProveedores.ActiveCell.Value = FBusquedanP.CodigoProveedorSeleccionado;
					if (grProveedores.ActiveCell.Text != "")
					{
						CeldaConError =null;
					}
					else
					{
						CeldaConError= grProveedores.ActiveCell;
					}
				}
			}
			if (e.Control && e.KeyCode == Keys.Return)
			{
				cmbSucursalCompra.Focus();
			}
		}

		/// <summary>
		/// A committed row can change any amount or currency, so all totals are recomputed from
		/// scratch instead of being adjusted.
		/// </summary>
		private void grProveedores_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			CalcularTotalesColumnas();
		}
		private void grProveedores_SummaryValueChanged(object sender, Infragistics.Win.UltraWinGrid.SummaryValueChangedEventArgs e)
		{
		}

		private void CargarMonedas()
		{
			PgSqlDataAdapter da = new PgSqlDataAdapter("select codigomoneda,descripcion from contabilidad.monedas order by codigomoneda",psConnection);
			DataTable vFechaWork = new DataTable("dt1");
			da.Fill(vFechaWork);
		}
		/// <summary>
		/// Only active branches are offered. The combo shows descripcion but its Value is the
		/// sucursal code, and that Value is what the save and entry-generation code sends to the
		/// database.
		/// </summary>
		private void CargarSucursales()
		{
			PgSqlDataAdapter da = new PgSqlDataAdapter("select sucursal,descripcion from public.localidades where activa = true order by sucursal",psConnection);
			DataTable vFechaWork=new DataTable("dt1");
			da.Fill(vFechaWork);
			this.cmbSucursalCompra.DataSource=vFechaWork;
			this.cmbSucursalCompra.DisplayMember="descripcion";
			this.cmbSucursalCompra.ValueMember="sucursal";
		}
		/// <summary>
		/// Reacts after a cell value is committed. A supplier code fills in that row's name and
		/// currency, an amount change refreshes the totals, and a document number that already has
		/// a payable row for this supplier is cleared.
		/// </summary>
		private void grProveedores_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key == "codigoproveedor")
			{
				if (grProveedores.ActiveCell.Text != "")
				{
					ObtenerDatosProveedor(grProveedores.ActiveCell.Text.Trim());
				}
			}
            if (e.Cell.Column.Key == "subtotal" || e.Cell.Column.Key == "impuesto" || e.Cell.Column.Key == "otroscargos")
			{
				CalcularTotalesColumnas();
			}
			if (e.Cell.Column.Key == "numerodocumento")
			{
				// The supplier is read from the active row, so this duplicate check only means
				// something once the code cell of the same row is filled.
				string vprove = grProveedores.ActiveRow.Cells["codigoproveedor"].Value.ToString();
				string vnofactura = grProveedores.ActiveRow.Cells["numerodocumento"].Text.ToString();
				if (bCXPyaExiste(vprove,vnofactura))
				{
					MessageBox.Show("Este documento ya fue posteado!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
					// This event is switched off while the cell is cleared, so the handler does
					// not run again for its own change. It is switched back on right after.
					grProveedores.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);
					grProveedores.ActiveCell.Value = DBNull.Value;
					grProveedores.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
				}
			}
		}
		/// <summary>
		/// Each row's amounts are multiplied by the rate for that row's currency before summing.
		/// Example: subtotal 100, impuesto 15, otroscargos 5 at a rate of 2 give 200, 30 and 10,
		/// for a total of 240. Each cell costs one rate query, so a row needs three.
		/// </summary>
		private void CalcularTotalesColumnas()
		{
			decimal vSubtotal = 0;
			decimal vImpuesto = 0;
			decimal vOtrosCargos = 0;
			foreach(UltraGridRow ugr in grProveedores.Rows)
			{
                // Convert.ToInt32 on a DBNull currency cell throws InvalidCastException. A row
                // should therefore have its supplier resolved, which sets codigomoneda, before
                // totals are computed.
                vSubtotal += Convert.ToDecimal(ugr.Cells["subtotal"].Value) * CambioPxe(Convert.ToInt32(ugr.Cells["codigomoneda"].Value));
                vImpuesto += Convert.ToDecimal(ugr.Cells["impuesto"].Value) * CambioPxe(Convert.ToInt32(ugr.Cells["codigomoneda"].Value));
                vOtrosCargos += Convert.ToDecimal(ugr.Cells["otroscargos"].Value) * CambioPxe(Convert.ToInt32(ugr.Cells["codigomoneda"].Value));
			}
			this.txtSubTotal.Value = vSubtotal;
			this.txtImpuesto.Value = vImpuesto;
			this.txtOtrosCargos.Value = vOtrosCargos;
			this.txtTotalFactura.Value = vSubtotal + vImpuesto + vOtrosCargos;
		}
		/// <summary>
		/// Reads the supplier's name and currency and writes them into the active row, not the row
		/// of an updated cell. When the code is not found, nothing is written and the active cell
		/// is marked in error.
		/// </summary>
		private void ObtenerDatosProveedor(object codigoproveedor)
		{
			PgSqlCommand com = new PgSqlCommand("select nombre,moneda from public.proveedores where codigoproveedor = :codigo",psConnection);
			com.Parameters.Add("codigo",PgSqlType.VarChar).Value = codigoproveedor;
			PgSqlDataReader dr = com.ExecuteReader();
			if (dr.Read())
			{
				grProveedores.ActiveRow.Cells["nombre"].Value = dr.GetValue(0);
				grProveedores.ActiveRow.Cells["codigomoneda"].Value = dr.GetValue(1);
				CeldaConError =null;
			}
			else
			{
				CeldaConError=grProveedores.ActiveCell;
			}
			dr.Close();
		}
		/// <summary>
		/// Returns the stored rate for one currency code. If no row matches, ExecuteScalar returns
		/// null and Convert.ToDecimal gives 0, so that currency's amounts add nothing to any total.
		/// </summary>
		private decimal CambioPxe(int codigomoneda)
		{
			PgSqlCommand com = new PgSqlCommand("select cambiopxe from contabilidad.cambio where codigomoneda::integer = :codigomoneda",psConnection);
			com.Parameters.Add("codigomoneda",PgSqlType.Int).Value = codigomoneda;
			return Convert.ToDecimal(com.ExecuteScalar());
		}
		/// <summary>
		/// Cancelling here keeps the grid from committing the row to the bound table. The row stays
		/// in edit until its supplier, document number and document type are filled in.
		/// </summary>
		private void grProveedores_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if (e.Row.Cells["codigoproveedor"].Text == "" || e.Row.Cells["numerodocumento"].Text == "" || e.Row.Cells["tipodocumento"].Text== "")
			{
				e.Cancel = true;
                return;
			}
            // A zero subtotal blocks the row only when the document type equals "FACT" exactly.
            if ((decimal)e.Row.Cells["subtotal"].Value == 0 && e.Row.Cells["tipodocumento"].Value.ToString() == "FACT")
            {
                e.Cancel = true;
            }
		}
		/// <summary>
		/// Runs before a supplier code is committed, and rejects codes not in public.proveedores by
		/// cancelling the update. The emptiness test looks at the active cell's current text, not
		/// at e.NewValue.
		/// </summary>
		private void grProveedores_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			if (e.Cell.Column.Key == "codigoproveedor")
			{
				if (grProveedores.ActiveCell.Text != "")
				{
					if (bProveedorExiste(e.NewValue))
					{
						CeldaConError =null;
					}
					else
					{
						CeldaConError = e.Cell;
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Reloads a posted entry for changes. It first finds the entry number from this supplier's
		/// charge row, then fills the grid and its snapshot with every payable row of that entry,
		/// then loads the entry detail.
		/// </summary>
		private void CargarDatos(string codigoproveedor, string numerodocumento)
		{
			// The cargo > 0 filter restricts the lookup to charge rows. If several match, only the
			// first one read supplies the entry number, date and branch.
			PgSqlCommand com = new PgSqlCommand("select numeropartida,fechapartida,sucursal from public.movimientocxp where codigoproveedor = :codigoproveedor and numerodocumento = :numerodocumento and cargo > 0",psConnection);
			com.Parameters.Add("codigoproveedor",PgSqlType.VarChar).Value = codigoproveedor;
			com.Parameters.Add("numerodocumento",PgSqlType.VarChar).Value = numerodocumento;
			int numeropartida = 0;
			PgSqlDataReader dr = com.ExecuteReader();
			if (dr.Read())
			{
				 numeropartida = dr.GetInt32(0);
				this.txtNumeroPartida.Value = numeropartida;
				this.cmbFechaContabilizacion.Value = dr.GetDateTime(1);
				this.cmbSucursalCompra.Value = dr.GetString(2);
			}
			dr.Close();
			// No charge row means nothing to reload. The header stays as it was and the grid
			// remains empty.
			if (numeropartida == 0)
			{
				return;
			}
			// diascredito is computed as date minus date, which PostgreSQL returns as a whole
			// number of days. SalvarMovimientoCXP turns it back into fechavencimiento by adding
			// those days to fechaemision.
			PgSqlDataAdapter da = new PgSqlDataAdapter("select cxp.codigoproveedor, pro.nombre, cxp.numerodocumento, cxp.fechaemision, cxp.fechavencimiento - cxp.fechaemision as diascredito, cxp.numeroorden as numeroordencompra, cxp.subtotal, cxp.impuesto, cxp.otroscargos, cxp.tipoposteo, cxp.tipodocumento, pro.moneda as codigomoneda from public.movimientocxp cxp, public.proveedores pro where  cxp.codigoproveedor = pro.codigoproveedor and cxp.numeropartida = :numeropartida",psConnection);
			da.SelectCommand.Parameters.Add("numeropartida",PgSqlType.Int).Value = numeropartida;
			// One adapter fills both tables from the same query. dtProveedoresAntiguos keeps the
			// rows as they were loaded, and BorrarMovimientoCXP iterates over it when the entry is
			// saved again. Columns in the query that the table lacks, codigomoneda, tipoposteo and
			// tipodocumento, are added by Fill under the adapter's default missing-schema action.
			da.Fill(dtProvedores);
			da.Fill(dtProveedoresAntiguos);
			// The entry detail is loaded by the number read above.
			CargarDatosPartida(numeropartida);
			// Activates the first loaded row so editing starts in the grid.
			this.grProveedores.ActiveRow = grProveedores.Rows[0];
			this.grProveedores.PerformAction(UltraGridAction.EnterEditMode);
		}
		/// <summary>
		/// The detail control is cleared before being pointed at this entry, so lines from a
		/// previous load do not mix in. The currency code is set to 1 here whatever the suppliers'
		/// currencies are.
		/// </summary>
		private void CargarDatosPartida(int partida)
		{
			this.cPartida_Detalle1.Limpiar();
			this.cPartida_Detalle1.PgConnection = psConnection;
			this.cPartida_Detalle1.partidadeventas = true;
			this.cPartida_Detalle1.NumeroPartida = partida;
			this.cPartida_Detalle1.CodigoMoneda = 1;
			this.cPartida_Detalle1.CargarPartidaDetalle();
		}
		/// <summary>
		/// ExecuteScalar gives null only when no row matches. Any payable row for this supplier and
		/// document, a charge or otherwise, makes this return true.
		/// </summary>
		private bool bCXPyaExiste(string codigoproveedor, string numerodocumento)
		{
			PgSqlCommand com = new PgSqlCommand("select * from public.movimientocxp where codigoproveedor = :cod and numerodocumento = :num",psConnection);
			com.Parameters.Add("cod",PgSqlType.VarChar).Value = codigoproveedor;
			com.Parameters.Add("num",PgSqlType.VarChar).Value = numerodocumento;
			if (com.ExecuteScalar() == null)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// True when at least one supplier row has this code. A matching row with a null name still
		/// counts, because ExecuteScalar then returns DBNull rather than null.
		/// </summary>
		private bool bProveedorExiste(object proveedor)
		{
			PgSqlCommand com = new PgSqlCommand("select nombre from public.proveedores where codigoproveedor = :cod",psConnection);
			com.Parameters.Add("cod",PgSqlType.VarChar).Value = proveedor;
			if (com.ExecuteScalar() == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rebuilds the entry lines from the grid. Each row's amounts are converted and rounded to
		/// cents, then added to one of two currency groups in an eight-slot array that the detail
		/// control reads through dArreglo.
		/// </summary>
		private void cmdGenerarPartida_Click(object sender, System.EventArgs e)
		{
			if (cmbSucursalCompra.Text == "")
			{
				MessageBox.Show("Debe selecionar una sucursal");
				cmbSucursalCompra.Focus();
				return;
			}
			cPartida_Detalle1.Limpiar();
			// Slots 0 to 3 hold total, subtotal, tax and other charges for currency 1, and slots 4
			// to 7 hold the same for currency 2. Rows with any other currency code are converted
			// but not added to either group.
			decimal[] dTotalFactura = new decimal[8];
			foreach(UltraGridRow ugr in grProveedores.Rows)
			{
				decimal cambiopxe = CambioPxe(Convert.ToInt16(ugr.Cells["codigomoneda"].Value));
                // Rounding happens per row, before summing. Math.Round rounds to even by default,
                // so 10.005 becomes 10.00 while 10.015 becomes 10.02.
                decimal vSubtotal = Math.Round(Convert.ToDecimal(ugr.Cells["subtotal"].Value) * cambiopxe, 2);
                decimal vImpuesto = Math.Round(Convert.ToDecimal(ugr.Cells["impuesto"].Value) * cambiopxe, 2);
                decimal vOtrosCargos = Math.Round(Convert.ToDecimal(ugr.Cells["otroscargos"].Value) * cambiopxe, 2);
				if (Convert.ToInt32(ugr.Cells["codigomoneda"].Value) == 1)
				{
					// Example: a currency-1 row with 100, 15 and 5 at rate 1 adds 120 to slot 0,
					// 100 to slot 1, 15 to slot 2 and 5 to slot 3.
					dTotalFactura[0] = dTotalFactura[0] + (vSubtotal + vImpuesto + vOtrosCargos);
					dTotalFactura[1] = dTotalFactura[1] + vSubtotal;
					dTotalFactura[2] = dTotalFactura[2] + vImpuesto;
					dTotalFactura[3] = dTotalFactura[3] + vOtrosCargos;
				}
				if (Convert.ToInt32(ugr.Cells["codigomoneda"].Value) == 2)
				{
					dTotalFactura[4] = dTotalFactura[4] + (vSubtotal + vImpuesto + vOtrosCargos);
					dTotalFactura[5] = dTotalFactura[5] + vSubtotal;
					dTotalFactura[6] = dTotalFactura[6] + vImpuesto;
					dTotalFactura[7] = dTotalFactura[7] + vOtrosCargos;
				}
			}
			// The branch, connection and totals must be set before CargarFilasCXP, since that call
			// builds the lines from them.
			cPartida_Detalle1.Sucursal = cmbSucursalCompra.Value.ToString();
			cPartida_Detalle1.PgConnection = psConnection;
			cPartida_Detalle1.dArreglo = dTotalFactura;
            cPartida_Detalle1.TipoTransaccion = Galnelin.CuentasxCobrar.cPartida_Detalle.TipoTransaccionContable.Compra;
			cPartida_Detalle1.partidadeventas = true;
			cPartida_Detalle1.CargarDepartamentos();
			cPartida_Detalle1.CargarSucursales();
			cPartida_Detalle1.CargarFilasCXP();
			cPartida_Detalle1.Focus();
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Returns the form to a blank new entry. Resetting txtNumeroPartida to 0 makes the next
		/// save create a new entry, and clearing the snapshot table means no old payable rows are
		/// deleted for it.
		/// </summary>
		private void cmdLimpiar_Click(object sender, System.EventArgs e)
		{
			this.cPartida_Detalle1.Limpiar();
			this.dtProveedoresAntiguos.Clear();
			this.txtNumeroDocumento.Text = "";
			this.txtnombreproveedor.Text = "";
			this.txtCodigoProveedor.Text = "";
			this.txtTotalFactura.Value = 0;
			this.txtNumeroPartida.Value = 0;
			this.txtSubTotal.Value = 0;
			this.txtImpuesto.Value = 0;
			this.txtOtrosCargos.Value = 0;
			this.cmbSucursalCompra.Value = DBNull.Value;
			this.cmdGuardar.Text = "Guardar";
			dtProvedores.Clear();
			this.txtCodigoProveedor.Focus();
		}

		/// <summary>
		/// Saving is allowed only while the detail control reports that debits and credits balance.
		/// The non-balanced and error events below disable it again.
		/// </summary>
		private void cPartida_Detalle1_eTotalPartidaCuadran()
		{
			this.cmdGuardar.Enabled = true;
		}

		private void cPartida_Detalle1_eTotalPartidaNoCuadran()
		{
			this.cmdGuardar.Enabled = false;
		}

		private void cPartida_Detalle1_eGridKeyDown()
		{
			this.cmdGuardar.Focus();
		}

		private void cPartida_Detalle1_eError()
		{
			this.cmdGuardar.Enabled = false;
		}

		/// <summary>
		/// Saves inside one transaction. A zero txtNumeroPartida creates a new entry, while a
		/// loaded number rewrites the existing one. After commit it opens the voucher report and
		/// either closes the dialog or clears the form.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Desea guardar cambios?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Information,MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				MessageBox.Show("Operacion Cancelada!");
				return;
			}
			if (cmbSucursalCompra.Text == "")
			{
				MessageBox.Show("Debe ingresar una sucursal");
				cmbSucursalCompra.Focus();
				return;
			}

			// A zero total is rejected here. Amounts that are present but have no exchange rate
			// also convert to zero, so they are stopped by this check too.
			if (Convert.ToDecimal(this.txtTotalFactura.Value) == 0)
			{
				MessageBox.Show("No puede postar facturas con valor de cero!");
				grProveedores.Focus();
				return;
			}
			// The stored-procedure calls below are issued on this connection while the transaction
			// is open. Any exception before the commit takes the catch path and rolls the
			// transaction back.
			PgSqlTransaction vTransaction = psConnection.BeginTransaction();
			bool bConfirmado = false;
			try
			{
				int numeropartida = 0;
				// For an existing entry the order is: delete its payable rows, insert the current
				// ones, delete its detail lines, then reinsert them from the detail grid. The
				// entry number itself is kept.
				if (Convert.ToInt32(this.txtNumeroPartida.Value) ==0)
				{
					numeropartida = SalvarPartidaContable();
					SalvarMovimientoCXP(numeropartida);
					vTransaction.Commit();
					bConfirmado = true;
					MessageBox.Show("Guardado satisfactorio!\nSe ha creado la asiento contable No." + numeropartida);
				}
				else
				{
					numeropartida = Convert.ToInt32(this.txtNumeroPartida.Value);
					BorrarMovimientoCXP();
					SalvarMovimientoCXP(numeropartida);
					BorrarDetallePartida(numeropartida);
					GuardarDetallePartidaContable(numeropartida);
					vTransaction.Commit();
					bConfirmado = true;
					MessageBox.Show("Modificado satisfactorio!\nSe ha modificado el asiento contable No." + numeropartida);	
				}
				// Printing runs after the commit. If the report throws, the catch sees bConfirmado
				// set and does not try to roll back a transaction that has already been committed.
				ImprimirComprobante(numeropartida);
				if (bIsDialogBox) 
				{
					DialogResult = DialogResult.OK;
				}
				else
				{
					cmdLimpiar_Click(sender,e);
				}
			}
			catch(System.Exception p)
			{
				if (!bConfirmado)
				{
					vTransaction.Rollback();
				}
				MessageBox.Show(p.Message + p.Source + p.StackTrace);
			}
		}

		/// <summary>
		/// Deletes the movimientocxp rows tied to the entry number shown in txtNumeroPartida. The
		/// loop repeats the same delete once per snapshot row.
		/// </summary>
		private void BorrarMovimientoCXP()
		{
			string sSql = "delete from public.movimientocxp where numeropartida = :numeropartida ";
			foreach(object drow in dtProveedoresAntiguos.Rows)
			{
				DataRow dr = (DataRow)drow;
				PgSqlCommand com = new PgSqlCommand(sSql,psConnection);
				com.Parameters.Add("numeropartida",PgSqlType.Int).Value = Convert.ToInt32(txtNumeroPartida.Value);
				com.ExecuteNonQuery();
			}		
		}

		/// <summary>
		/// Builds a four-column table of the account codes and descriptions from the detail grid,
		/// with debe and haber set to zero for every row.
		/// </summary>
		private DataTable ConstruirTablaCuentas()
		{
			DataTable vDtr;
			vDtr = new DataTable("dtr");
			vDtr.Columns.Add("codigocuenta",typeof(string));
			vDtr.Columns.Add("descripcion",typeof(string));
			vDtr.Columns.Add("debe",typeof(decimal));
			vDtr.Columns.Add("haber",typeof(decimal));
			foreach(UltraGridRow ugr in cPartida_Detalle1.grDetalle.Rows)
			{
				object[] par = new object[4];
				par[0] = ugr.Cells["codigocuenta"].Value;
				par[1] = ugr.Cells["descripcion"].Value;
				par[2] = 0.00;
				par[3] = 0.00;
				vDtr.Rows.Add(par);
			}
			return vDtr;
		}

        /// <summary>
        /// Opens the credit-purchase report for the saved entry as a child of the same MDI parent,
        /// so it is not modal and the form carries on right away.
        /// </summary>
        private void ImprimirComprobante(int numeropartida)
        {
            Galnelin.Bodega.CuentasPorPagar.Reportes.rptComprasCredito rp1 = new Galnelin.Bodega.CuentasPorPagar.Reportes.rptComprasCredito(psConnection, numeropartida, 1);
            Galnelin.Reportes.frmReporteador Frm = new Galnelin.Reportes.frmReporteador(rp1);
            Frm.MdiParent = this.MdiParent;
            Frm.Show();
        }

		/// <summary>
		/// Creates the entry header through sp_insert_partida and reads the new number from
		/// ExecuteScalar. It then inserts one detail line per row of the control's grid under that
		/// number and returns the number for the payable rows.
		/// </summary>
		private int SalvarPartidaContable()
		{
			PgSqlCommand com = new PgSqlCommand("select * from contabilidad.sp_insert_partida( :fecha, :concepto, :tipopartida,:sucursal)",psConnection);
			com.Parameters.Add("fecha",PgSqlType.Date).Value = cmbFechaContabilizacion.Value;
			string vproveedores = ObtenerListaProveedoresGrid();
			// The concept names every supplier in the grid, each followed by a space. Suppliers
			// Alfa and Beta give "Compra al Credito a Alfa Beta  el " and then the posting date.
			// That date comes from DateTime.ToString, so it includes the time part.
			com.Parameters.Add("concepto",PgSqlType.VarChar).Value = "Compra al Credito a " + vproveedores + " el " + Convert.ToDateTime(cmbFechaContabilizacion.Value).Date.ToString();
			com.Parameters.Add("tipopartida",PgSqlType.VarChar).Value = "COM";
			com.Parameters.Add("sucursal",PgSqlType.VarChar).Value = cmbSucursalCompra.Value;
			int partida = Convert.ToInt32(com.ExecuteScalar());
			foreach(UltraGridRow ugr in cPartida_Detalle1.grDetalle.Rows)
			{
				PgSqlCommand com1 = new PgSqlCommand("select * from contabilidad.sp_insert_partidadetalle( :numeropartida, :codigocuenta, :debe, :haber,:sucursal,:depto,:excenta)",psConnection);
				com1.Parameters.Add("numeropartida",PgSqlType.Int).Value = partida;
				com1.Parameters.Add("codigocuenta",PgSqlType.VarChar).Value = ugr.Cells["codigocuenta"].Value.ToString().Trim();
				com1.Parameters.Add("debe",PgSqlType.Numeric).Value = ugr.Cells["debe"].Value;
				com1.Parameters.Add("haber",PgSqlType.Numeric).Value = ugr.Cells["haber"].Value;
				com1.Parameters.Add("sucursal",PgSqlType.VarChar).Value = ugr.Cells["Sucursal"].Value.ToString().Trim();
				com1.Parameters.Add("depto",PgSqlType.Int).Value = ugr.Cells["Depto"].Value;
				com1.Parameters.Add("excenta",PgSqlType.Boolean).Value = ugr.Cells["Excenta"].Value;
				com1.ExecuteScalar();
			}
			return partida;
		}
		/// <summary>
		/// Same line insert as in SalvarPartidaContable, but for an entry number that already
		/// exists. BorrarDetallePartida is called first so the lines are not doubled.
		/// </summary>
		private void GuardarDetallePartidaContable(int NumeroPartida)
		{
			foreach(UltraGridRow ugr in cPartida_Detalle1.grDetalle.Rows)
			{
				PgSqlCommand com1 = new PgSqlCommand("select * from contabilidad.sp_insert_partidadetalle( :numeropartida, :codigocuenta, :debe, :haber,:sucursal,:depto,:excenta)",psConnection);
				com1.Parameters.Add("numeropartida",PgSqlType.Int).Value = NumeroPartida;
				com1.Parameters.Add("codigocuenta",PgSqlType.VarChar).Value = ugr.Cells["codigocuenta"].Value.ToString().Trim();
				com1.Parameters.Add("debe",PgSqlType.Numeric).Value = ugr.Cells["debe"].Value;
				com1.Parameters.Add("haber",PgSqlType.Numeric).Value = ugr.Cells["haber"].Value;
				com1.Parameters.Add("sucursal",PgSqlType.VarChar).Value = ugr.Cells["Sucursal"].Value.ToString().Trim();
				com1.Parameters.Add("depto",PgSqlType.Int).Value = ugr.Cells["Depto"].Value;
				com1.Parameters.Add("excenta",PgSqlType.Boolean).Value = ugr.Cells["Excenta"].Value;
				com1.ExecuteScalar();
			}
		}
		private void BorrarDetallePartida(int NumeroPartida)
		{
			PgSqlCommand com1 = new PgSqlCommand("select * from contabilidad.sp_delete_partidadetalle(:numeropartida)",psConnection);
			com1.Parameters.Add("numeropartida",PgSqlType.Int).Value = NumeroPartida;
			com1.ExecuteScalar();
		}

		/// <summary>
		/// Concatenates the grid's supplier names for the entry concept. A row whose name cell
		/// holds DBNull contributes an empty string.
		/// </summary>
		private string ObtenerListaProveedoresGrid()
		{
			string lista = "";
			foreach(UltraGridRow ugr in grProveedores.Rows)
			{
				lista = lista + ugr.Cells["nombre"].Value.ToString() + " ";
			}
			return lista;
		}

		/// <summary>
		/// Calls the payable insert procedure once per grid row, with every row carrying the same
		/// branch, posting date, entry number and posting type.
		/// </summary>
		private void SalvarMovimientoCXP(int pNumeroPartida)
		{
			string SqlCmd1 = "select *  from public.sp_insert_movimientoscxp(:codigoproveedor,:sucursal,:numerodocumento,:numerodocumentoref,:fechaemision,:fechavencimiento,:fechaultimopago,:cargo,:credito,:tipodocumento,:tipodocumentoref,:numeroorden ,:fechapartida, :numeropartida, :subtotal, :impuesto, :otroscargos, :tipoposteo)";
			int vTipoPosteo = 0;
			// The posting type is stored on each row. mostrarnumerodocumento and
			// txtNumeroDocumento_Leave refuse to reopen an entry of type 1 in this form.
			if (grProveedores.Rows.Count == 1)
			{
				vTipoPosteo = 1;//Posteado para un slo proveedor
			}
			else
			{
				vTipoPosteo = 2;//Posteado para varios procedores
			}
			foreach(UltraGridRow ugr in grProveedores.Rows)
			{
				PgSqlCommand com = new PgSqlCommand(SqlCmd1,psConnection);
				com.Parameters.Add("codigoproveedor",PgSqlType.VarChar).Value = ugr.Cells["codigoproveedor"].Value.ToString().Trim();
				com.Parameters.Add("sucursal",PgSqlType.VarChar).Value = cmbSucursalCompra.Value;
				com.Parameters.Add("numerodocumento",PgSqlType.VarChar).Value = ugr.Cells["numerodocumento"].Value;
				com.Parameters.Add("numerodocumentoref",PgSqlType.VarChar).Value = ugr.Cells["numerodocumento"].Value;
				com.Parameters.Add("fechaemision",PgSqlType.Date).Value = ugr.Cells["fechaemision"].Value;
				// Example: an emission date with 30 credit days gives a due date 30 days later.
				// Convert.ToInt16 limits diascredito to the short range.
				com.Parameters.Add("fechavencimiento",PgSqlType.Date).Value = Convert.ToDateTime(ugr.Cells["fechaemision"].Value).AddDays(Convert.ToInt16(ugr.Cells["diascredito"].Value));
				com.Parameters.Add("fechaultimopago",PgSqlType.Date).Value = System.DBNull.Value;
				// The charge is the document's own unconverted amount, for example 100 + 15 + 5 =
				// 120, whereas the totals and entry lines use the converted amounts.
				com.Parameters.Add("cargo",PgSqlType.Numeric).Value = Convert.ToDecimal(ugr.Cells["subtotal"].Value) + Convert.ToDecimal(ugr.Cells["impuesto"].Value) + Convert.ToDecimal(ugr.Cells["otroscargos"].Value);
				com.Parameters.Add("credito",PgSqlType.Numeric).Value = 0;
				com.Parameters.Add("tipodocumento",PgSqlType.VarChar).Value = ugr.Cells["tipodocumento"].Value.ToString();
				com.Parameters.Add("tipodocumentoref",PgSqlType.VarChar).Value = ugr.Cells["tipodocumento"].Value.ToString();
				com.Parameters.Add("numeroorden",PgSqlType.VarChar).Value = ugr.Cells["numeroordencompra"].Value;
				com.Parameters.Add("fechapartida",PgSqlType.Date).Value = cmbFechaContabilizacion.Value;
				com.Parameters.Add("numeropartida",PgSqlType.Int).Value = pNumeroPartida;
				com.Parameters.Add("subtotal",PgSqlType.Numeric).Value = ugr.Cells["subtotal"].Value;
				com.Parameters.Add("impuesto",PgSqlType.Numeric).Value = ugr.Cells["impuesto"].Value;
				com.Parameters.Add("otroscargos",PgSqlType.Numeric).Value = ugr.Cells["otroscargos"].Value;
				com.Parameters.Add("tipoposteo",PgSqlType.Int).Value = vTipoPosteo;
				com.ExecuteNonQuery();
			}
		}
		
		/// <summary>
		/// Inserts one purchase auxiliary row per detail line. It uses the header supplier code and
		/// document number, and the emission date of the first grid row.
		/// </summary>
		private void SalvarAuxliarCompra()
		{
			foreach(UltraGridRow ugr in cPartida_Detalle1.grDetalle.Rows)
			{
				PgSqlCommand com = new PgSqlCommand("select * from public.b_insert_aux_compras(:numerotransaccion,:codigoproveedor,:codigocuenta,:fecha,:debe,:haber,:numerocuenta,:codigobanco,:numerodocumento)",psConnection);
				com.Parameters.Add("numerotransaccion",PgSqlType.Int).Value = System.DBNull.Value;
				com.Parameters.Add("codigoproveedor",PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
				com.Parameters.Add("codigocuenta",PgSqlType.VarChar).Value = ugr.Cells["codigocuenta"].Value;
				com.Parameters.Add("fecha",PgSqlType.Date).Value = grProveedores.Rows[0].Cells["fechaemision"].Value;
				com.Parameters.Add("debe",PgSqlType.Numeric).Value = ugr.Cells["debe"].Value;
				com.Parameters.Add("haber",PgSqlType.Numeric).Value = ugr.Cells["haber"].Value;
				com.Parameters.Add("numerocuenta",PgSqlType.VarChar).Value = System.DBNull.Value;
				com.Parameters.Add("codigobanco",PgSqlType.Int).Value = System.DBNull.Value;
				com.Parameters.Add("numerodocumento",PgSqlType.VarChar).Value = txtNumeroDocumento.Text.Trim();
				com.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Deleting rows changes the sums, so totals are rebuilt from the remaining rows.
		/// </summary>
		private void grProveedores_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			CalcularTotalesColumnas();
		}

		private void frmMovimientoCuentaxPagarMultiple_Load(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Entering the grid puts the active cell straight into edit mode, so typing starts at
		/// once.
		/// </summary>
		private void grProveedores_Enter(object sender, System.EventArgs e)
		{
			this.grProveedores.PerformAction(UltraGridAction.EnterEditMode);
		}

		/// <summary>
		/// Return moves through the header in a fixed order: branch, then posting date, then the
		/// Generar Partida button.
		/// </summary>
		private void cmbSucursalCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmbFechaContabilizacion.Focus();
			}
		}

		private void cmbFechaContabilizacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmdGenerarPartida.Focus();
			}
		}

		/// <summary>
		/// Checks the header supplier code when focus leaves the field, and shows the name if the
		/// code exists. An unknown code shows a message and sends focus back with the text
		/// selected. An empty code is left unchecked.
		/// </summary>
		private void txtCodigoProveedor_Leave(object sender, System.EventArgs e)
		{
			if (this.txtCodigoProveedor.Text != "")
			{
				if (bProveedorExiste(this.txtCodigoProveedor.Value))
				{
					PgSqlCommand com = new PgSqlCommand("select nombre from public.proveedores where codigoproveedor = :codigo",psConnection);
					com.Parameters.Add("codigo",PgSqlType.VarChar).Value = this.txtCodigoProveedor.Text.Trim();
					this.txtnombreproveedor.Value = com.ExecuteScalar();
				}
				else
				{
					MessageBox.Show("Codigo Proveedor no existe !");
					txtCodigoProveedor.Focus();
					txtCodigoProveedor.SelectAll();
				}
			}
		}

		/// <summary>
		/// Return moves on to the document number. F2 opens the code search dialog and copies its
		/// Codigo back into the field, even if it is empty.
		/// </summary>
		private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtNumeroDocumento.Focus();
			}
			if (e.KeyCode == Keys.F2)
			{
				Galnelin.Core.Sucursal SucursalLogin1 = new Galnelin.Core.Sucursal(psConnection);
				SucursalLogin1.RecuperarRegistro(sSucursal);
				Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo Fbusqueda = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(psConnection,SucursalLogin1,4,sUser);
				Fbusqueda.ShowDialog(this);
				this.txtCodigoProveedor.Text = Fbusqueda.Codigo;
			}
		}

		/// <summary>
		/// Public form of the header check in txtNumeroDocumento_Leave. It returns true only when
		/// an existing multi-supplier entry was loaded for changes. Unlike the Leave handler, a No
		/// answer leaves the form as it is.
		/// </summary>
		public bool mostrarnumerodocumento()
		{
			if (bCXPyaExiste(this.txtCodigoProveedor.Text.Trim(),this.txtNumeroDocumento.Text.Trim()))
			{
				if (bTipoPosteo(this.txtCodigoProveedor.Text.Trim(),this.txtNumeroDocumento.Text.Trim()) == 1)
				{
					MessageBox.Show("Esta cuenta por pagar fue posteada para un solo proveedor!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					cmdLimpiar_Click(this,EventArgs.Empty);
					return false;
				}
				if (MessageBox.Show("Este documento ya fue posteado!, Desea modificar estos datos?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return false;
				}
				this.cmdGuardar.Text = "Modificar";
				cPartida_Detalle1.Limpiar();
				// The grid table and detail control are cleared before CargarDatos fills them, so
				// rows from a previous document are not merged in.
				dtProvedores.Clear();
				CargarDatos(this.txtCodigoProveedor.Text.Trim(),this.txtNumeroDocumento.Text.Trim());
				CalcularTotalesColumnas();
				grProveedores.Focus();
				return true;
			}
			return false;
		}
		/// <summary>
		/// Runs when the header document number loses focus. A posted single-supplier document
		/// clears the form. A posted multi-supplier document can be reopened, which relabels the
		/// save button and loads the entry. Otherwise the form stays in new-entry mode.
		/// </summary>
		public void txtNumeroDocumento_Leave(object sender, System.EventArgs e)
		{
			if (bCXPyaExiste(this.txtCodigoProveedor.Text.Trim(),this.txtNumeroDocumento.Text.Trim()))
			{
				if (bTipoPosteo(this.txtCodigoProveedor.Text.Trim(),this.txtNumeroDocumento.Text.Trim()) == 1)
				{
					MessageBox.Show("Esta cuenta por pagar fue posteada para un solo proveedor!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					cmdLimpiar_Click(sender,e);
					return;
				}
				if (MessageBox.Show("Este documento ya fue posteado!, Desea modificar estos datos?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					cmdLimpiar_Click(sender,e);
					return;
				}
				this.cmdGuardar.Text = "Modificar";
				cPartida_Detalle1.Limpiar();
				dtProvedores.Clear();
				CargarDatos(this.txtCodigoProveedor.Text.Trim(),this.txtNumeroDocumento.Text.Trim());
				CalcularTotalesColumnas();
				grProveedores.Focus();
				return;
			}
			this.cmdGuardar.Text = "Guardar";
			// For a document that is not yet posted, the grid's active cell moves down one cell.
			this.grProveedores.PerformAction(UltraGridAction.BelowCell,false,false);
		}	
		/// <summary>
		/// Reads the posting type of this supplier's charge row for the document. With no such row
		/// ExecuteScalar gives null, and Convert.ToInt16 turns that into 0.
		/// </summary>
		private int bTipoPosteo(string codigoproveedor, string numerodocumento)
		{
			PgSqlCommand com = new PgSqlCommand("select tipoposteo from public.movimientocxp where codigoproveedor = :codigoproveedor and numerodocumento = :numerodocumento and cargo > 0",psConnection);
			com.Parameters.Add("codigoproveedor",PgSqlType.VarChar).Value = codigoproveedor;
			com.Parameters.Add("numerodocumento",PgSqlType.VarChar).Value = numerodocumento;
			return Convert.ToInt16(com.ExecuteScalar());
		}

		private void txtNumeroDocumento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				grProveedores.Focus();
			}
		}

		/// <summary>
		/// Activated also fires when the form becomes active again, for example after a modal
		/// search dialog it opened closes. Focus then goes back to the supplier code with its text
		/// selected.
		/// </summary>
		private void frmMovimientoCuentaxPagarMultiple_Activated(object sender, System.EventArgs e)
		{
			txtCodigoProveedor.Focus();
			txtCodigoProveedor.SelectAll();
		}

		private void cPartida_Detalle1_Load(object sender, System.EventArgs e)
		{
		
		}

        private void grProveedores_AfterRowActivate(object sender, EventArgs e)
        {
            UltraGridRow ugr = this.grProveedores.ActiveRow;
        }
	}
}
#pragma warning restore 1591
