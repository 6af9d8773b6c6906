/*
 * A Windows Forms dialog that splits a given amount across suppliers, using a caller-supplied
 * table of account lines. Each line in that table has codigocuenta, descripcion, debe and haber.
 * The user enters suppliers in the top grid. When a supplier row is committed, every account line
 * is copied into the detail grid under that supplier's code, and detail lines for suppliers no
 * longer listed are removed. Editing debe or haber keeps each row one-sided, and Guardar is
 * enabled only when total debe equals total haber equals the amount. Saving sends each non-zero
 * line to a database function inside one transaction and then sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.SupportDialogs;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using Galnelin.Core;
namespace Galnelin.CuentasxCobrar
{
    public partial class frmIngresoAuxiliarCompras1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared connection used by every query and by the save transaction; it is expected to be
        /// open already.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Template account lines; CargarFilas copies all of them once per supplier.
        /// </summary>
        private DataTable tDatos;
        /// <summary>
        /// Holds the Proveedores table bound to grdProveedores and the detallegrid table bound to
        /// grdDetalle.
        /// </summary>
        private Galnelin.Bodega.CuentasPorPagar.Data_Set.dsProveedoresBodega dsProveedores;
        private Panel panelabajo;
        /// <summary>
        /// Branch code, loaded into a Sucursal only when the F2 search is opened.
        /// </summary>
        private string sSucursal;
        private string sUser;

        //-----------------------------------------------------------------------------------------------
		public frmIngresoAuxiliarCompras1(PgSqlConnection pConnection,DataTable pTablaCuentas, string pSucursal, DateTime pFecha, decimal Monto, string pUser)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		    psConnection = pConnection;
		    tDatos = pTablaCuentas;
		    sSucursal = pSucursal;
		    sUser = pUser;
		    // Rounded to 2 decimals because the save check compares the haber total to this value
		    // exactly, e.g. 1500.456 becomes 1500.46; decimal rounding of a midpoint goes to even,
		    // so 10.125 becomes 10.12.
		    txtMonto.Value = Math.Round(Monto, 2);
		    cmbFecha.Value = pFecha;
            // Runs after InitializeComponent because it binds the combo editors that the grid
            // columns use.
            CargarProveedores();
		    // Adds footer sums for debe and haber to the detail grid's only band so the user can
		    // see whether the two sides balance.
		    UltraGridBand band = grdDetalle.DisplayLayout.Bands[0];
		    SummarySettings debe = band.Summaries.Add(SummaryType.Sum, band.Columns["debe"]);
		    debe.DisplayFormat = "{0:#,##0.00}";
		    SummarySettings haber = band.Summaries.Add(SummaryType.Sum, band.Columns["haber"]);
		    haber.DisplayFormat = "{0:#,##0.00}";
        }
        //-----------------------------------------------------------------------------------------------
        object ObtenerNumeroTransaccion(string cuenta, int banco, int cheque)
        {
            // Returns null when no cheque matches; the caller must handle that.
            PgSqlCommand comando = new PgSqlCommand("select numerotransaccion from public.b_cheques where numerocuenta = :numerocuenta and codigobanco = :codigobanco and numerodocumento = :numerocheque", psConnection);
            comando.Parameters.Add("numerocuenta", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cuenta;
            comando.Parameters.Add("codigobanco", PgSqlType.Int).Value = banco;
            comando.Parameters.Add("numerocheque", PgSqlType.Int).Value = cheque;
            return comando.ExecuteScalar();
        }
        /// <summary>
        /// Same lookup as ObtenerNumeroTransaccion but as an int: no matching row gives null, which
        /// converts to 0, while a stored NULL (DBNull) makes Convert.ToInt32 throw.
        /// </summary>
        int SacarNumeroTransccion(string cuenta, int banco, int cheque)
        {
            PgSqlCommand comando = new PgSqlCommand("select numerotransaccion from public.b_cheques b where codigobanco = :codigobanco and numerocuenta = :numerocuenta AND b.numerodocumento = :numerocheque", psConnection);
            comando.Parameters.Add("codigobanco", Devart.Data.PostgreSql.PgSqlType.Int).Value = banco;
            comando.Parameters.Add("numerocuenta", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cuenta;
            comando.Parameters.Add("numerocheque", Devart.Data.PostgreSql.PgSqlType.Int).Value = cheque;
            return Convert.ToInt32(comando.ExecuteScalar());
        }

        //-----------------------------------------------------------------------------------------------
        void CargarProveedores()
        {
            // One table backs both combos: cmbCodigoProveedor shows the code, and cmbProveedorGrid
            // shows the name while its value stays the code.
            PgSqlDataAdapter adapter =new PgSqlDataAdapter("select codigoproveedor, nombre from public.proveedores order by nombre",psConnection);
            DataTable tabla = new DataTable("dt5");
            adapter.Fill(tabla);
            cmbCodigoProveedor.DataSource = tabla;
            cmbProveedorGrid.DataSource = tabla;
            cmbCodigoProveedor.ValueMember = "codigoproveedor";
            cmbCodigoProveedor.DisplayMember = "codigoproveedor";
            cmbProveedorGrid.ValueMember = "codigoproveedor";
            cmbProveedorGrid.DisplayMember = "nombre";
        }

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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Proveedores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Proveedoresdetallegrid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Proveedoresdetallegrid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocuenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("haber");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoAuxiliarCompras1));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("detallegrid", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocuenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debe");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("haber");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.cmbCodigoProveedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbProveedorGrid = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.grdProveedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsProveedores = new Galnelin.Bodega.CuentasPorPagar.Data_Set.dsProveedoresBodega();
            this.panelabajo = new System.Windows.Forms.Panel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProveedorGrid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProveedores)).BeginInit();
            this.panelabajo.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCodigoProveedor
            // 
            this.cmbCodigoProveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbCodigoProveedor.DisplayMember = "";
            this.cmbCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cmbCodigoProveedor.Location = new System.Drawing.Point(424, 112);
            this.cmbCodigoProveedor.Name = "cmbCodigoProveedor";
            this.cmbCodigoProveedor.Size = new System.Drawing.Size(16, 21);
            this.cmbCodigoProveedor.TabIndex = 2;
            this.cmbCodigoProveedor.ValueMember = "";
            this.cmbCodigoProveedor.Visible = false;
            // 
            // cmbProveedorGrid
            // 
            this.cmbProveedorGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbProveedorGrid.DisplayMember = "";
            this.cmbProveedorGrid.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cmbProveedorGrid.Location = new System.Drawing.Point(416, 136);
            this.cmbProveedorGrid.Name = "cmbProveedorGrid";
            this.cmbProveedorGrid.Size = new System.Drawing.Size(16, 21);
            this.cmbProveedorGrid.TabIndex = 3;
            this.cmbProveedorGrid.ValueMember = "";
            this.cmbProveedorGrid.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtMonto);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.cmbFecha);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.grdProveedores);
            this.panel1.Controls.Add(this.cmbProveedorGrid);
            this.panel1.Controls.Add(this.cmbCodigoProveedor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 112);
            this.panel1.TabIndex = 0;
            // 
            // txtMonto
            // 
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtMonto.Appearance = appearance1;
            this.txtMonto.Location = new System.Drawing.Point(144, 58);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMonto.PromptChar = ' ';
            this.txtMonto.Size = new System.Drawing.Size(152, 21);
            this.txtMonto.TabIndex = 11;
            // 
            // ultraLabel5
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(32, 61);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(108, 14);
            this.ultraLabel5.TabIndex = 10;
            this.ultraLabel5.Text = "Monto en Lempiras:";
            // 
            // cmbFecha
            // 
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.cmbFecha.Appearance = appearance3;
            dateButton1.Caption = "Today";
            this.cmbFecha.DateButtons.Add(dateButton1);
            this.cmbFecha.Enabled = false;
            this.cmbFecha.Location = new System.Drawing.Point(144, 34);
            this.cmbFecha.Name = "cmbFecha";
            this.cmbFecha.NonAutoSizeHeight = 23;
            this.cmbFecha.Size = new System.Drawing.Size(152, 21);
            this.cmbFecha.TabIndex = 9;
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(96, 37);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(40, 14);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Fecha:";
            // 
            // grdProveedores
            // 
            this.grdProveedores.DataSource = this.dsProveedores.Proveedores;
            this.grdProveedores.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn16.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn16.EditorControl = this.cmbCodigoProveedor;
            ultraGridColumn16.Header.Caption = "Codigo Proveedor";
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn17.Header.Caption = "Nombre";
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn23});
            ultraGridBand4.UseRowLayout = true;
            ultraGridColumn27.Width = 59;
            ultraGridColumn28.Width = 56;
            ultraGridColumn29.Width = 56;
            ultraGridColumn30.Width = 45;
            ultraGridColumn31.Width = 53;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.grdProveedores.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdProveedores.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdProveedores.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdProveedores.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdProveedores.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdProveedores.DisplayLayout.Override.MaxSelectedCells = 1;
            this.grdProveedores.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdProveedores.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdProveedores.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdProveedores.Location = new System.Drawing.Point(320, 0);
            this.grdProveedores.Name = "grdProveedores";
            this.grdProveedores.Size = new System.Drawing.Size(328, 112);
            this.grdProveedores.TabIndex = 0;
            this.grdProveedores.Text = "Lista de Proveedores";
            this.grdProveedores.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdProveedores_AfterRowUpdate);
            this.grdProveedores.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdProveedores_BeforeCellUpdate);
            this.grdProveedores.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdProveedores_BeforeRowsDeleted);
            this.grdProveedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProveedores_KeyDown);
            this.grdProveedores.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdProveedores_AfterCellUpdate);
            // 
            // dsProveedores
            // 
            this.dsProveedores.DataSetName = "dsProveedoresBodega";
            this.dsProveedores.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // panelabajo
            // 
            this.panelabajo.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelabajo.Controls.Add(this.cmdGuardar);
            this.panelabajo.Controls.Add(this.cmdLimpiar);
            this.panelabajo.Controls.Add(this.cmdSalir);
            this.panelabajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelabajo.Location = new System.Drawing.Point(0, 374);
            this.panelabajo.Name = "panelabajo";
            this.panelabajo.Size = new System.Drawing.Size(648, 40);
            this.panelabajo.TabIndex = 2;
            // 
            // cmdGuardar
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance5;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(423, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(75, 40);
            this.cmdGuardar.TabIndex = 2;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdLimpiar
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdLimpiar.Appearance = appearance6;
            this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLimpiar.Location = new System.Drawing.Point(498, 0);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(75, 40);
            this.cmdLimpiar.TabIndex = 1;
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdSalir
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalir.Appearance = appearance7;
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSalir.Location = new System.Drawing.Point(573, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(75, 40);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Cancel";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdDetalle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 112);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(648, 262);
            this.panel2.TabIndex = 3;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataSource = this.dsProveedores.detallegrid;
            this.grdDetalle.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn3.EditorControl = this.cmbProveedorGrid;
            ultraGridColumn3.Header.Caption = "Codigo Proveedor";
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(96, 0);
            ultraGridColumn3.Width = 153;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn5.Header.Caption = "Codigo Cuenta";
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn5.Width = 131;
            ultraGridColumn6.Header.Caption = "Descripcion";
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(177, 0);
            ultraGridColumn6.Width = 131;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn9.CellAppearance = appearance8;
            ultraGridColumn9.Format = "#,##0.00";
            ultraGridColumn9.Header.Caption = "Debe";
            ultraGridColumn9.Width = 106;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn11.CellAppearance = appearance11;
            ultraGridColumn11.Format = "#,##0.00";
            ultraGridColumn11.Header.Caption = "Haber";
            ultraGridColumn11.Width = 106;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn9,
            ultraGridColumn11});
            ultraGridBand3.UseRowLayout = true;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
            this.grdDetalle.DisplayLayout.Override.SummaryValueAppearance = appearance10;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(648, 262);
            this.grdDetalle.TabIndex = 1;
            this.grdDetalle.Text = "Detalle las Cuentas";
            this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.AfterRowsDeleted += new System.EventHandler(this.grdDetalle_AfterRowsDeleted);
            // 
            // frmIngresoAuxiliarCompras1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(648, 414);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelabajo);
            this.Controls.Add(this.panel1);
            this.Name = "frmIngresoAuxiliarCompras1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Por favor detalle los proveedores";
            this.Activated += new System.EventHandler(this.frmIngresoAuxiliarCompras_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProveedorGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProveedores)).EndInit();
            this.panelabajo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private Container components;
        private Panel panel1;
        private Panel panel2;
        private UltraGrid grdProveedores;
        private UltraGrid grdDetalle;
        private UltraCombo cmbCodigoProveedor;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private UltraCombo cmbProveedorGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMonto;

        private void grdProveedores_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
           
        }

        private void grdProveedores_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Fills the name after a code change; it writes to ActiveRow, so it assumes the edited
            // cell belongs to the active row.
            if (e.Cell.Column.Key == "codigoproveedor")
                try
                {
                    // An unknown code yields null from the lookup, so the name cell is cleared
                    // instead of raising an error.
                    grdProveedores.ActiveRow.Cells["nombre"].Value = nombreproveedor(e.Cell.Value);
                }
                catch (Exception ex)
                {
                    // Lookup errors are shown to the user and not rethrown, so the edit itself
                    // stays in the grid.
                    System.Windows.Forms.MessageBox.Show(ex.Message +ex.Source + ex.StackTrace);
                }
        }
        object nombreproveedor(object pcodigoproveedor)
        {
            // Returns null when no supplier has this code, and DBNull when the supplier's name is
            // NULL.
            PgSqlCommand comando = new PgSqlCommand("select nombre from public.proveedores where codigoproveedor = :cod",psConnection);
            comando.Parameters.Add("cod", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pcodigoproveedor;
            return comando.ExecuteScalar();
        }
        private void grdProveedores_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // The code of the supplier row just committed; detail lines for it are loaded only if
            // none exist yet.
            object codigo = e.Row.Cells["codigoproveedor"].Value;
            bool cargado = false;
            // Walks backwards because Delete on a row that was only added removes it from the
            // collection, which would shift the indexes of rows not yet visited.
            for (int i = dsProveedores.detallegrid.Rows.Count - 1; i >= 0; i--)
            {
                DataRow d = dsProveedores.detallegrid.Rows[i];
                // Fields of a deleted row can't be read, so such rows are skipped.
                if (d.RowState == DataRowState.Deleted)
                    continue;
                bool existe = false;
                foreach (DataRow p in dsProveedores.Proveedores.Rows)
                    if (p.RowState != DataRowState.Deleted && Equals(p["codigoproveedor"], d["codigoproveedor"]))
                        existe = true;
                // Example: suppliers A and B have lines, and B is edited to C. B's lines match no
                // supplier and are deleted. No line has C, so cargado stays false and C's lines
                // are added. Committing A again finds A's lines and adds nothing.
                if (!existe)
                    d.Delete();
                else if (Equals(d["codigoproveedor"], codigo))
                    cargado = true;
            }
            if (!cargado)
                CargarFilas(codigo);
        }

        void CargarFilas(object codigoproveedor)
        {
            // The same array is reused for every row; Rows.Add copies its values into a new row.
            object[] rowitem = new object[5];
            foreach (DataRow drow in tDatos.Rows)
            {
                rowitem[0] = codigoproveedor;
                rowitem[1] = drow["codigocuenta"];
                rowitem[2] = drow["descripcion"];
                rowitem[3] = drow["debe"];
                rowitem[4] = drow["haber"];
                dsProveedores.detallegrid.Rows.Add(rowitem);
            }
        }


        private void grdProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next row. Ctrl+Enter also matches this test, so it moves the row
            // and then focuses the detail grid.
            if (e.KeyCode == Keys.Return)
                grdProveedores.PerformAction(UltraGridAction.NextRow);
            if (e.Control && e.KeyCode == Keys.Return)
                grdDetalle.Focus();
            if (e.KeyCode == Keys.F2 && grdProveedores.ActiveCell != null && grdProveedores.ActiveCell.Column.Key == "codigoproveedor")
            {
                // The search form needs the branch loaded from the database, so a Sucursal is read
                // on every F2 press.
                Sucursal sucursal = new Sucursal(psConnection);
                sucursal.RecuperarRegistro(sSucursal);
                Bodega.V2.Busqueda.frmBusquedaCodigo frmBusqueda = new Bodega.V2.Busqueda.frmBusquedaCodigo(psConnection, sucursal,
                    4, sUser);
                frmBusqueda.ShowDialog(this);
                // Whatever Codigo holds after the search closes is written to the code cell.
                grdProveedores.ActiveCell.Value = frmBusqueda.Codigo;
                frmBusqueda.Dispose();
            }

        }

        /// <summary>
        /// This runs the first time the form is activated. It takes the user to the supplier grid in
        /// edit mode on its last row.
        /// </summary>
        private void frmIngresoAuxiliarCompras_Activated(object sender, EventArgs e)
        {
            // Unsubscribing makes this run only on the first activation, so returning to the form
            // later does not move the cursor again.
            this.Activated -= new System.EventHandler(this.frmIngresoAuxiliarCompras_Activated);
            grdProveedores.Focus();
            grdProveedores.PerformAction(UltraGridAction.EnterEditMode);
            grdProveedores.PerformAction(UltraGridAction.LastRowInGrid);
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void grdProveedores_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own prompt is replaced by a yes/no question that defaults to No. Detail
            // lines of a deleted supplier are removed only the next time a supplier row is
            // committed, by grdProveedores_AfterRowUpdate.
            e.DisplayPromptMsg = false;
            if (MessageBox.Show("Desea borrar este proveedor?", "GALNELIN",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter and Ctrl+Enter handling as the supplier grid, with Ctrl+Enter moving
            // focus to Guardar.
            if (e.KeyCode == Keys.Return)
                grdDetalle.PerformAction(UltraGridAction.NextRow);
            if (e.Control && e.KeyCode == Keys.Return)
                cmdGuardar.Focus();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // The default answer is No, so pressing Enter on the prompt cancels the save.
            if (MessageBox.Show("Desea Guardar este Registro?", "GALNELIN",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            PgSqlTransaction trans = psConnection.BeginTransaction();
            try
            {
                // Each line is stored with its own command inside one transaction. If one
                // insert fails, the lines already sent are rolled back, the exception propagates, and
                // DialogResult is not set.
                foreach (UltraGridRow row in grdDetalle.Rows)
                {
                    // A new command is built for each row so that each line has its own parameter
                    // set.
                    PgSqlCommand tComando = new PgSqlCommand("select * from public.b_insert_aux_compras(:numerotransaccion,:codigoproveedor,:codigocuenta,:fecha,:debe,:haber,:numerocuenta,:codigobanco,:numerodocumento)", psConnection);
                    tComando.Transaction = trans;
                    // The transaction number and bank fields are sent as NULL; only supplier,
                    // account, date and amounts come from the form.
                    tComando.Parameters.Add("numerotransaccion", Devart.Data.PostgreSql.PgSqlType.Int).Value = DBNull.Value;
                    tComando.Parameters.Add("codigoproveedor", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = row.Cells["codigoproveedor"].Value;
                    tComando.Parameters.Add("codigocuenta", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = row.Cells["codigocuenta"].Value;
                    // The date is the one passed to the constructor; cmbFecha is disabled, so the
                    // user cannot change it.
                    tComando.Parameters.Add("fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = cmbFecha.Value;
                    tComando.Parameters.Add("debe", Devart.Data.PostgreSql.PgSqlType.Numeric).Value = row.Cells["debe"].Value;
                    tComando.Parameters.Add("haber", Devart.Data.PostgreSql.PgSqlType.Numeric).Value = row.Cells["haber"].Value;
                    tComando.Parameters.Add("numerocuenta", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = DBNull.Value;
                    tComando.Parameters.Add("codigobanco", Devart.Data.PostgreSql.PgSqlType.Int).Value = DBNull.Value;
                    tComando.Parameters.Add("numerodocumento", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = DBNull.Value;
                    // Rows with both amounts at zero are not sent. A DBNull amount makes
                    // Convert.ToDecimal throw, which goes to the rollback below.
                    if (Convert.ToDecimal(row.Cells["debe"].Value) != 0 ||
                        Convert.ToDecimal(row.Cells["haber"].Value) != 0)
                        tComando.ExecuteNonQuery();
                }
                trans.Commit();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw (ex);
            }

        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            // Empties both the supplier and detail tables; the account template in tDatos is
            // untouched, so lines can be loaded again.
            dsProveedores.Clear();
            cmdGuardar.Enabled = false;
        }

        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "debe")
            {
                // Cell-update events are turned off while the opposite column is zeroed; otherwise
                // that assignment would run this handler again and clear the value just typed.
                // Example: a row with haber 200 gets debe 200 typed in, and haber becomes 0.
                grdDetalle.EventManager.SetEnabled(GridEventIds.CellUpdate,false);
                grdDetalle.ActiveRow.Cells["haber"].Value = 0;
                grdDetalle.EventManager.SetEnabled(GridEventIds.CellUpdate,true);

            }
            else if (e.Cell.Column.Key == "haber")
            {
                grdDetalle.EventManager.SetEnabled(GridEventIds.CellUpdate, false);
                grdDetalle.ActiveRow.Cells["debe"].Value = 0;
                grdDetalle.EventManager.SetEnabled(GridEventIds.CellUpdate, true);
            }
            // Totals are recalculated over all rows after every edit. Example: with an amount of
            // 1000, rows debe 1000 and haber 400 plus 600 balance and match the amount, so Guardar
            // is enabled; any other total disables it.
            decimal deber = 0;
            decimal haber = 0;
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                deber += Convert.ToDecimal(row.Cells["debe"].Value);
                haber += Convert.ToDecimal(row.Cells["haber"].Value);
            }
            if (deber == haber)
            {
                if (haber == Convert.ToDecimal(txtMonto.Value))
                    cmdGuardar.Enabled = true;
                else
                    cmdGuardar.Enabled = false;
            }
            else
            {
                cmdGuardar.Enabled = false;
            }
        }

        private void grdDetalle_AfterRowUpdate(object sender, RowEventArgs e)
        {
        }

        private void grdDetalle_AfterRowsDeleted(object sender, EventArgs e)
        {
            // A deletion changes the totals, so the same balance-and-amount rule as in
            // grdDetalle_AfterCellUpdate is applied again here.
            decimal deber = 0;
            decimal haber = 0;
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                deber += Convert.ToDecimal(row.Cells["debe"].Value);
                haber += Convert.ToDecimal(row.Cells["haber"].Value);
            }
            cmdGuardar.Enabled = deber == haber && haber == Convert.ToDecimal(txtMonto.Value);
        }


    }
}
