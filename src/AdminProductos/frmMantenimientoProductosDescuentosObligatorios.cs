/*
 * Builds discount rules for product families, categories, classes or subclasses on a form, turns
 * them into UPDATE statements, and can run those statements on a PostgreSQL connection. On Load,
 * four lookup tables in the typed dataset dsDescuentosObligatorios1 are filled, and the cascading
 * combos narrow each other through column filters keyed on the family, category and class codes.
 * The selected tab of tbPrincipal sets how deep in that hierarchy a rule reaches.
 * cmdAgregarexpresion_Click validates the inputs, appends a row to the expresiones table and calls
 * ParsearFilas_Construir_Query, which rewrites the whole SQL text in txtQuery. cmdEjecutar_Click
 * then sends that text as one command inside a transaction on the connection given to the
 * constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Devart.Data.PostgreSql;


namespace Galnelin.Bodega.AdminProductos
{
    /// <summary>
    /// Summary description for frmMantenimientoProductosDescuentosObligatorios.
    /// </summary>
    public class frmMantenimientoProductosDescuentosObligatorios : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection supplied by the caller. It is used for every lookup fill and for running the
        /// generated SQL; this form never calls Open or Close on it.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Branch record built over the same connection and loaded in the constructor from the
        /// branch code passed in.
        /// </summary>
        Galnelin.Core.Sucursal soSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// The four hierarchy combos. Each lower level is narrowed by conditions that the
        /// ValueChanged handlers of the levels above put on its first band's column filters.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbFamilia;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCategoria;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbClase;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbsubClase;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbPrincipal;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Discount percentages held as doubles limited to 0 through 100; the generated SQL divides
        /// them by 100.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuentoCredito;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuentoContado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraButton cmdAgregarexpresion;
        /// <summary>
        /// AND/OR choice stored with each rule. Its group box is hidden, so the stored value is
        /// whatever the option set holds, starting from the designer's checked index 1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOperadorLogico;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Bound to the expresiones table. Rows can be added and deleted but not edited, and a
        /// delete triggers a full rebuild of the SQL text.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        /// <summary>
        /// Typed dataset holding the four lookup tables that feed the combos and the expresiones
        /// table of pending rules.
        /// </summary>
        private dsDescuentosObligatorios dsDescuentosObligatorios1;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgImagen;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbDetalle;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        /// <summary>
        /// Holds the generated SQL. cmdEjecutar_Click runs whatever text is here at click time,
        /// including any hand edits made after the last rebuild.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtQuery;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton cmdEjecutar;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        /// <summary>
        /// Validity window of a rule. Both values must be present, and the end must not be earlier
        /// than the start, before a rule is accepted.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechahasta;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        /// <summary>
        /// Flags copied into each rule and written unquoted as True or False into the
        /// descuento_obligatorio columns.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkObligatorioCredito;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkObligatorioContado;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Expects a connection the caller has already prepared and a branch code. The branch code
        /// goes to RecuperarRegistro on a Sucursal created over that same connection.
        /// </summary>
        public frmMantenimientoProductosDescuentosObligatorios(PgSqlConnection pConnection,string pSucursal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

			// Assigned before the Sucursal is created, because that constructor receives this
			// field.
			psConnection = pConnection;
            soSucursal = new Galnelin.Core.Sucursal(psConnection);
            soSucursal.RecuperarRegistro(pSucursal);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer-owned components only on an explicit dispose, then lets the base
            // form release its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("expresiones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("expresion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tabindex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuentocontado");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuentocredito");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("operadorlogico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechadesde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechahasta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("obligatoriocontado");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("obligatoriocredito");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoProductosDescuentosObligatorios));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("familia", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_familia_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_familia_categoria", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_categoria_clase", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_clase_subclase", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categoria", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_categoria_clase");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_categoria_clase", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_clase_subclase", 1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("subclase", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigosubclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clase", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_clase_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_clase_subclase", 0);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDescuentosObligatorios1 = new Galnelin.Bodega.AdminProductos.dsDescuentosObligatorios();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtQuery = new System.Windows.Forms.RichTextBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmdEjecutar = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.imgImagen = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbDetalle = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkObligatorioCredito = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkObligatorioContado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechahasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFamilia = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbCategoria = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.opOperadorLogico = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmdAgregarexpresion = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescuentoCredito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDescuentoContado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbsubClase = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbClase = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDescuentosObligatorios1)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDetalle)).BeginInit();
            this.tbDetalle.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechahasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoria)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opOperadorLogico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoContado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsubClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPrincipal)).BeginInit();
            this.tbPrincipal.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grdDetalle);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(833, 226);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "expresiones";
            this.grdDetalle.DataSource = this.dsDescuentosObligatorios1;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Expresión";
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(278, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Tab";
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 0);
            ultraGridColumn3.Header.Caption = "Fam";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.Caption = "Cat";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "Clas";
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.Caption = "SClas";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(41, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn7.CellAppearance = appearance9;
            ultraGridColumn7.Format = "#,##0.0\'%";
            ultraGridColumn7.Header.Caption = "% Contado";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn8.CellAppearance = appearance2;
            ultraGridColumn8.Format = "#,##0.0\'%";
            ultraGridColumn8.Header.Caption = "% Crédito";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.Caption = "Operador Lógico";
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn10.Header.Caption = "Válido Desde";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.Caption = "Válido Hasta";
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance10;
            ultraGridColumn12.Header.Caption = "Obligatorio";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn13.CellAppearance = appearance11;
            ultraGridColumn13.Header.Caption = "Obligatorio";
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand1.UseRowLayout = true;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(833, 226);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Detalle de Expresiones";
            this.grdDetalle.AfterRowsDeleted += new System.EventHandler(this.grdDetalle_AfterRowsDeleted);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // dsDescuentosObligatorios1
            // 
            this.dsDescuentosObligatorios1.DataSetName = "dsDescuentosObligatorios";
            this.dsDescuentosObligatorios1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.txtQuery);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(833, 226);
            // 
            // txtQuery
            // 
            this.txtQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuery.Location = new System.Drawing.Point(0, 0);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(833, 226);
            this.txtQuery.TabIndex = 0;
            this.txtQuery.Text = "";
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(865, 526);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(865, 526);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(865, 526);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(865, 526);
            // 
            // cmdEjecutar
            // 
            this.cmdEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdEjecutar.Appearance = appearance12;
            this.cmdEjecutar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdEjecutar.FlatMode = true;
            this.cmdEjecutar.Location = new System.Drawing.Point(500, 487);
            this.cmdEjecutar.Name = "cmdEjecutar";
            this.cmdEjecutar.Size = new System.Drawing.Size(112, 35);
            this.cmdEjecutar.SupportThemes = false;
            this.cmdEjecutar.TabIndex = 19;
            this.cmdEjecutar.Text = "Ejecutar Query";
            this.cmdEjecutar.Click += new System.EventHandler(this.cmdEjecutar_Click);
            this.cmdEjecutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.cmdLimpiar.Appearance = appearance13;
            this.cmdLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdLimpiar.FlatMode = true;
            this.cmdLimpiar.Location = new System.Drawing.Point(618, 487);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(112, 35);
            this.cmdLimpiar.SupportThemes = false;
            this.cmdLimpiar.TabIndex = 18;
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            this.cmdLimpiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.cmdSalir.Appearance = appearance14;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdSalir.FlatMode = true;
            this.cmdSalir.Location = new System.Drawing.Point(736, 487);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(112, 35);
            this.cmdSalir.SupportThemes = false;
            this.cmdSalir.TabIndex = 17;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            this.cmdSalir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.imgImagen);
            this.groupBox4.Location = new System.Drawing.Point(606, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(251, 198);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            // 
            // imgImagen
            // 
            this.imgImagen.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgImagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgImagen.Image = ((object)(resources.GetObject("imgImagen.Image")));
            this.imgImagen.Location = new System.Drawing.Point(3, 16);
            this.imgImagen.Name = "imgImagen";
            this.imgImagen.Size = new System.Drawing.Size(245, 179);
            this.imgImagen.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.tbDetalle);
            this.groupBox2.Location = new System.Drawing.Point(8, 204);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(849, 277);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " ";
            // 
            // tbDetalle
            // 
            this.tbDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDetalle.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tbDetalle.Controls.Add(this.ultraTabPageControl2);
            this.tbDetalle.Controls.Add(this.ultraTabPageControl3);
            this.tbDetalle.Location = new System.Drawing.Point(6, 17);
            this.tbDetalle.Name = "tbDetalle";
            this.tbDetalle.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tbDetalle.Size = new System.Drawing.Size(837, 252);
            this.tbDetalle.TabIndex = 1;
            ultraTab1.Key = "Listado de Expresiones";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Listado de Expresiones";
            ultraTab2.Key = "Query a Realizar";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Query a Ejecutar";
            this.tbDetalle.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(833, 226);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkObligatorioCredito);
            this.groupBox1.Controls.Add(this.chkObligatorioContado);
            this.groupBox1.Controls.Add(this.ultraLabel12);
            this.groupBox1.Controls.Add(this.ultraLabel11);
            this.groupBox1.Controls.Add(this.cmbFechahasta);
            this.groupBox1.Controls.Add(this.cmbDesde);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.cmbFamilia);
            this.groupBox1.Controls.Add(this.cmbCategoria);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.cmdAgregarexpresion);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.txtDescuentoCredito);
            this.groupBox1.Controls.Add(this.txtDescuentoContado);
            this.groupBox1.Controls.Add(this.cmbsubClase);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.cmbClase);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 198);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle";
            // 
            // chkObligatorioCredito
            // 
            this.chkObligatorioCredito.Location = new System.Drawing.Point(423, 131);
            this.chkObligatorioCredito.Name = "chkObligatorioCredito";
            this.chkObligatorioCredito.Size = new System.Drawing.Size(18, 20);
            this.chkObligatorioCredito.TabIndex = 23;
            // 
            // chkObligatorioContado
            // 
            this.chkObligatorioContado.Location = new System.Drawing.Point(205, 131);
            this.chkObligatorioContado.Name = "chkObligatorioContado";
            this.chkObligatorioContado.Size = new System.Drawing.Size(18, 20);
            this.chkObligatorioContado.TabIndex = 22;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Location = new System.Drawing.Point(398, 116);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(60, 15);
            this.ultraLabel12.TabIndex = 21;
            this.ultraLabel12.Text = "Obligatorio:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Location = new System.Drawing.Point(178, 116);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(60, 15);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "Obligatorio:";
            // 
            // cmbFechahasta
            // 
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            this.cmbFechahasta.Appearance = appearance15;
            dateButton1.Caption = "Today";
            dateButton2.Caption = "Today";
            this.cmbFechahasta.DateButtons.Add(dateButton1);
            this.cmbFechahasta.DateButtons.Add(dateButton2);
            this.cmbFechahasta.Location = new System.Drawing.Point(250, 168);
            this.cmbFechahasta.Name = "cmbFechahasta";
            this.cmbFechahasta.NonAutoSizeHeight = 21;
            this.cmbFechahasta.Size = new System.Drawing.Size(214, 21);
            this.cmbFechahasta.TabIndex = 18;
            this.cmbFechahasta.Value = new System.DateTime(2010, 4, 29, 0, 0, 0, 0);
            this.cmbFechahasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmbDesde
            // 
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            this.cmbDesde.Appearance = appearance16;
            dateButton3.Caption = "Today";
            this.cmbDesde.DateButtons.Add(dateButton3);
            this.cmbDesde.Location = new System.Drawing.Point(19, 168);
            this.cmbDesde.Name = "cmbDesde";
            this.cmbDesde.NonAutoSizeHeight = 21;
            this.cmbDesde.Size = new System.Drawing.Size(225, 21);
            this.cmbDesde.TabIndex = 16;
            this.cmbDesde.Value = new System.DateTime(2010, 4, 29, 0, 0, 0, 0);
            this.cmbDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Location = new System.Drawing.Point(251, 154);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(172, 16);
            this.ultraLabel10.TabIndex = 19;
            this.ultraLabel10.Text = "Valido hasta el:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Location = new System.Drawing.Point(19, 154);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(172, 16);
            this.ultraLabel9.TabIndex = 17;
            this.ultraLabel9.Text = "Valido desde el:";
            // 
            // cmbFamilia
            // 
            this.cmbFamilia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbFamilia.DataMember = "familia";
            this.cmbFamilia.DataSource = this.dsDescuentosObligatorios1;
            ultraGridColumn14.Header.Caption = "Fam";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Header.Caption = "Descripción";
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(371, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand2.UseRowLayout = true;
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbFamilia.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbFamilia.DisplayMember = "descripcion";
            this.cmbFamilia.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbFamilia.Location = new System.Drawing.Point(19, 58);
            this.cmbFamilia.Name = "cmbFamilia";
            this.cmbFamilia.Size = new System.Drawing.Size(225, 21);
            this.cmbFamilia.TabIndex = 4;
            this.cmbFamilia.ValueMember = "codigofamilia";
            this.cmbFamilia.ValueChanged += new System.EventHandler(this.cmbFamilia_ValueChanged);
            this.cmbFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmbCategoria
            // 
            this.cmbCategoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbCategoria.DataMember = "categoria";
            this.cmbCategoria.DataSource = this.dsDescuentosObligatorios1;
            ultraGridColumn17.Header.Caption = "Fam";
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.Caption = "Cat";
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(33, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.Caption = "Descripción";
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(406, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand6.UseRowLayout = true;
            this.cmbCategoria.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cmbCategoria.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbCategoria.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.cmbCategoria.DisplayMember = "descripcion";
            this.cmbCategoria.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCategoria.Location = new System.Drawing.Point(251, 58);
            this.cmbCategoria.Name = "cmbCategoria";
            this.cmbCategoria.Size = new System.Drawing.Size(213, 21);
            this.cmbCategoria.TabIndex = 5;
            this.cmbCategoria.ValueMember = "codigocategoria";
            this.cmbCategoria.ValueChanged += new System.EventHandler(this.cmbCategoria_ValueChanged);
            this.cmbCategoria.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbCategoria_BeforeDropDown);
            this.cmbCategoria.Enter += new System.EventHandler(this.cmbCategoria_Enter);
            this.cmbCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel8
            // 
            appearance17.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel8.Appearance = appearance17;
            this.ultraLabel8.Location = new System.Drawing.Point(86, 16);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(493, 25);
            this.ultraLabel8.TabIndex = 15;
            this.ultraLabel8.Text = "Este formulario ayuda a dar mantenimiento a los descuentos obligatorios por famil" +
                "ia, categoria, clase y subclase";
            // 
            // ultraLabel7
            // 
            appearance18.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel7.Appearance = appearance18;
            this.ultraLabel7.Location = new System.Drawing.Point(19, 16);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel7.TabIndex = 14;
            this.ultraLabel7.Text = "Descripción:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.opOperadorLogico);
            this.groupBox3.Location = new System.Drawing.Point(472, 107);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(110, 36);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Operador Lógico";
            this.groupBox3.Visible = false;
            // 
            // opOperadorLogico
            // 
            this.opOperadorLogico.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opOperadorLogico.CheckedIndex = 1;
            this.opOperadorLogico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opOperadorLogico.ItemAppearance = appearance19;
            valueListItem1.DataValue = "and";
            valueListItem1.DisplayText = "AND";
            valueListItem2.DataValue = "or";
            valueListItem2.DisplayText = "OR";
            this.opOperadorLogico.Items.Add(valueListItem1);
            this.opOperadorLogico.Items.Add(valueListItem2);
            this.opOperadorLogico.Location = new System.Drawing.Point(3, 16);
            this.opOperadorLogico.Name = "opOperadorLogico";
            this.opOperadorLogico.Size = new System.Drawing.Size(104, 17);
            this.opOperadorLogico.TabIndex = 14;
            this.opOperadorLogico.Text = "OR";
            this.opOperadorLogico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmdAgregarexpresion
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.Image = ((object)(resources.GetObject("appearance14.Image")));
            this.cmdAgregarexpresion.Appearance = appearance20;
            this.cmdAgregarexpresion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdAgregarexpresion.FlatMode = true;
            this.cmdAgregarexpresion.Location = new System.Drawing.Point(470, 146);
            this.cmdAgregarexpresion.Name = "cmdAgregarexpresion";
            this.cmdAgregarexpresion.Size = new System.Drawing.Size(112, 45);
            this.cmdAgregarexpresion.SupportThemes = false;
            this.cmdAgregarexpresion.TabIndex = 13;
            this.cmdAgregarexpresion.Text = "Agregar";
            this.cmdAgregarexpresion.Click += new System.EventHandler(this.cmdAgregarexpresion_Click);
            this.cmdAgregarexpresion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Location = new System.Drawing.Point(251, 116);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(176, 15);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "Descuento Crédito:";
            // 
            // txtDescuentoCredito
            // 
            this.txtDescuentoCredito.FormatString = "##0.0\'%";
            this.txtDescuentoCredito.Location = new System.Drawing.Point(251, 131);
            this.txtDescuentoCredito.MaxValue = ((object)(100));
            this.txtDescuentoCredito.MinValue = ((object)(0));
            this.txtDescuentoCredito.Name = "txtDescuentoCredito";
            this.txtDescuentoCredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDescuentoCredito.Size = new System.Drawing.Size(147, 21);
            this.txtDescuentoCredito.TabIndex = 10;
            this.txtDescuentoCredito.Enter += new System.EventHandler(this.txtDescuentoContado_Enter);
            this.txtDescuentoCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // txtDescuentoContado
            // 
            this.txtDescuentoContado.FormatString = "##0.0\'%";
            this.txtDescuentoContado.Location = new System.Drawing.Point(19, 131);
            this.txtDescuentoContado.MaxValue = ((object)(100));
            this.txtDescuentoContado.MinValue = ((object)(0));
            this.txtDescuentoContado.Name = "txtDescuentoContado";
            this.txtDescuentoContado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDescuentoContado.Size = new System.Drawing.Size(159, 21);
            this.txtDescuentoContado.TabIndex = 9;
            this.txtDescuentoContado.Enter += new System.EventHandler(this.txtDescuentoContado_Enter);
            this.txtDescuentoContado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // cmbsubClase
            // 
            this.cmbsubClase.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbsubClase.DataMember = "subclase";
            this.cmbsubClase.DataSource = this.dsDescuentosObligatorios1;
            ultraGridColumn21.Header.Caption = "Fam";
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Header.Caption = "Cat";
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(33, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Header.Caption = "Cla";
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Header.Caption = "SCl";
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(394, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand9.UseRowLayout = true;
            this.cmbsubClase.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cmbsubClase.DisplayMember = "descripcion";
            this.cmbsubClase.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbsubClase.Location = new System.Drawing.Point(251, 94);
            this.cmbsubClase.Name = "cmbsubClase";
            this.cmbsubClase.Size = new System.Drawing.Size(213, 21);
            this.cmbsubClase.TabIndex = 7;
            this.cmbsubClase.ValueMember = "codigosubclase";
            this.cmbsubClase.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbsubClase_BeforeDropDown);
            this.cmbsubClase.Enter += new System.EventHandler(this.cmbsubClase_Enter);
            this.cmbsubClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(19, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(116, 15);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Familia:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Location = new System.Drawing.Point(19, 116);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(172, 15);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Descuento Contado:";
            // 
            // cmbClase
            // 
            this.cmbClase.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbClase.DataMember = "clase";
            this.cmbClase.DataSource = this.dsDescuentosObligatorios1;
            ultraGridColumn26.Header.Caption = "Fam";
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.Caption = "Cat";
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Header.Caption = "Clas";
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Header.Caption = "Descripción";
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(407, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            ultraGridBand10.UseRowLayout = true;
            this.cmbClase.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.cmbClase.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.cmbClase.DisplayMember = "descripcion";
            this.cmbClase.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbClase.Location = new System.Drawing.Point(19, 94);
            this.cmbClase.Name = "cmbClase";
            this.cmbClase.Size = new System.Drawing.Size(225, 21);
            this.cmbClase.TabIndex = 6;
            this.cmbClase.ValueMember = "codigoclase";
            this.cmbClase.ValueChanged += new System.EventHandler(this.cmbClase_ValueChanged);
            this.cmbClase.Enter += new System.EventHandler(this.cmbClase_Enter);
            this.cmbClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.cmbClase.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbClase_BeforeDropDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(251, 43);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(116, 15);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Categoria:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(19, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(116, 15);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Clase:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(251, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(116, 15);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "SubClase";
            // 
            // tbPrincipal
            // 
            this.tbPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPrincipal.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbPrincipal.Controls.Add(this.ultraTabPageControl1);
            this.tbPrincipal.Controls.Add(this.ultraTabPageControl4);
            this.tbPrincipal.Controls.Add(this.ultraTabPageControl5);
            this.tbPrincipal.Controls.Add(this.ultraTabPageControl6);
            this.tbPrincipal.Location = new System.Drawing.Point(8, 2);
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdEjecutar,
            this.cmdLimpiar,
            this.cmdSalir,
            this.groupBox4,
            this.groupBox2,
            this.groupBox1});
            this.tbPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbPrincipal.Size = new System.Drawing.Size(869, 552);
            this.tbPrincipal.TabIndex = 9;
            this.tbPrincipal.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowJustified;
            ultraTab3.Key = "Familia";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Familia";
            ultraTab4.Key = "Categoria";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Categoria";
            ultraTab5.Key = "Clase";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Clase";
            ultraTab6.Key = "SubClase";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "SubClase";
            this.tbPrincipal.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.tbPrincipal.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbPrincipal_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdEjecutar);
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdLimpiar);
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdSalir);
            this.ultraTabSharedControlsPage1.Controls.Add(this.groupBox4);
            this.ultraTabSharedControlsPage1.Controls.Add(this.groupBox2);
            this.ultraTabSharedControlsPage1.Controls.Add(this.groupBox1);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(865, 526);
            // 
            // frmMantenimientoProductosDescuentosObligatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 559);
            this.Controls.Add(this.tbPrincipal);
            this.Name = "frmMantenimientoProductosDescuentosObligatorios";
            this.Text = "Mantenimiento de Descuentos Obligatorios en Producto";
            this.Load += new System.EventHandler(this.frmMantenimientoProductosDescuentosObligatorios_Load);
            this.Activated += new System.EventHandler(this.frmMantenimientoProductosDescuentosObligatorios_Activated);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDescuentosObligatorios1)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbDetalle)).EndInit();
            this.tbDetalle.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechahasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoria)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opOperadorLogico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoContado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsubClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPrincipal)).EndInit();
            this.tbPrincipal.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Switching level tabs clears the four selections and both discounts, then enables only
        /// the combos that the new level needs: tab 0 family only, tab 1 adds category, tab 2 adds
        /// class, tab 3 enables all four. These indices are the same values stored as tabindex in
        /// each rule and matched in ParsearFilas_Construir_Query, so reordering the tabs changes
        /// both the rules and the generated SQL.
        /// </summary>
        private void tbPrincipal_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // The chained assignment runs right to left, so subclass is cleared first and family
            // last. Clearing family also fires cmbFamilia_ValueChanged, which drops the cascade
            // filters.
            cmbFamilia.Value = cmbCategoria.Value = cmbClase.Value = cmbsubClase.Value = System.DBNull.Value;
            // Dates and the two obligatory check boxes keep their previous values across tab
            // changes.
            txtDescuentoContado.Value = txtDescuentoCredito.Value = 0;
            // The index of the newly selected tab decides which combos stay usable.
            switch (e.Tab.Index)
            {
                case 0:
                    cmbFamilia.Enabled = true;
                    cmbCategoria.Enabled = cmbClase.Enabled = cmbsubClase.Enabled = false;
                    break;
                case 1:
                    cmbFamilia.Enabled = cmbCategoria.Enabled= true;
                    cmbClase.Enabled = cmbsubClase.Enabled = false;
                    break;
                case 2:
                    cmbFamilia.Enabled = cmbCategoria.Enabled = cmbClase.Enabled = true;
                    cmbsubClase.Enabled = false;
                    break;
                case 3:
                    cmbFamilia.Enabled = cmbCategoria.Enabled = cmbClase.Enabled = cmbsubClase.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes the form without touching the pending rules or the connection.
        /// </summary>
        private void cmdSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the form to its freshly loaded state. It clears the check boxes, the four
        /// selections, the SQL text, the cascade filters and every table of the dataset, including
        /// pending rules, and then reloads the lookups. Discount amounts and dates are left as they
        /// were.
        /// </summary>
        private void cmdLimpiar_Click(object sender, System.EventArgs e)
        {
            chkObligatorioCredito.Checked = chkObligatorioContado.Checked = false;
            cmbFamilia.Value = cmbCategoria.Value = cmbClase.Value = cmbsubClase.Value = System.DBNull.Value;
            txtQuery.Text = "";
            // Filters are removed before the reload so that reloaded rows are not hidden by
            // conditions from an earlier family, category or class choice.
            this.cmbCategoria.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.cmbClase.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.cmbsubClase.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            // Empties all tables, so the grid of rules also becomes empty. Any SQL not yet
            // executed is discarded.
            dsDescuentosObligatorios1.Clear();
            // Refills the lookup tables that Clear just emptied.
            CargarCombos();
        }
        /// <summary>
        /// Fills the four lookup tables from the public schema. Each query keeps only rows with
        /// codigofamilia &lt; '50', orders by its key path and title-cases the description with
        /// initcap. Only familia is cleared here; the other three start empty on Load and are
        /// emptied by dataset Clear in cmdLimpiar_Click before this runs again.
        /// </summary>
        private void CargarCombos()
        {
            dsDescuentosObligatorios1.familia.Clear();
            // DbDataAdapter.Fill opens the connection itself when it is closed and restores that
            // state afterwards, so this works whether or not the caller left it open.
            PgSqlDataAdapter daFamilia = new PgSqlDataAdapter(@"select codigofamilia,
                                   initcap(descripcion) as descripcion
                            from public.familia
                            where codigofamilia < '50'
                            order by codigofamilia ", psConnection);
            daFamilia.Fill(dsDescuentosObligatorios1.familia);

            // Category rows carry their family code so the codigofamilia filter set on
            // cmbCategoria can match them.
            PgSqlDataAdapter daCategoria = new PgSqlDataAdapter(@"select codigofamilia,
	                       codigocategoria,
                           initcap(descripcion) as descripcion
                    from public.categoria
                    where codigofamilia < '50'
                    order by codigofamilia,codigocategoria", psConnection);
            daCategoria.Fill(dsDescuentosObligatorios1.categoria);

            // Class rows carry both parent codes, which the family and category filters on
            // cmbClase compare against.
            PgSqlDataAdapter daClase = new PgSqlDataAdapter(@"select codigofamilia,
	                       codigocategoria,
                           codigoclase,
                           initcap(descripcion) as descripcion
                    from public.clase
                    where codigofamilia < '50'
                    order by codigofamilia,codigocategoria,codigoclase", psConnection);
            daClase.Fill(dsDescuentosObligatorios1.clase);

            // Subclass rows carry all three parent codes, which is what the three-level filter
            // built in cmbClase_ValueChanged needs.
            PgSqlDataAdapter daSubClase = new PgSqlDataAdapter(@"select codigofamilia,
	                       codigocategoria,
                           codigoclase,
                           codigosubclase,
                           initcap(descripcion) as descripcion
                    from public.subclase
                    where codigofamilia < '50'
                    order by codigofamilia,codigocategoria,codigoclase,codigosubclase", psConnection);
            daSubClase.Fill(dsDescuentosObligatorios1.subclase);
        }
        
        /// <summary>
        /// Shared KeyDown handler that makes Enter step focus down the entry order: family,
        /// category, class, subclass, cash discount, credit discount, start date, end date, then
        /// the Add button. It dispatches on the control's Name string, so renaming a control in the
        /// designer takes it out of this chain. A combo whose next level is disabled on the current
        /// tab jumps straight to the cash discount; on the Categoria tab, for example, Enter in
        /// cmbCategoria goes to txtDescuentoContado.
        /// </summary>
        private void KeyDownGenerico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Only Enter is handled; every other key passes through untouched.
                case Keys.Return:
                    switch (((System.Windows.Forms.Control)sender).Name)
                    {
                        case "cmbFamilia":
                            if (cmbCategoria.Enabled)
                                cmbCategoria.Focus();
                            else
                                txtDescuentoContado.Focus();
                            break;
                        case "cmbCategoria":
                            if (cmbClase.Enabled)
                                cmbClase.Focus();
                            else
                                txtDescuentoContado.Focus();
                            break;
                        case "cmbClase":
                            if (cmbsubClase.Enabled)
                                cmbsubClase.Focus();
                            else
                                txtDescuentoContado.Focus();
                            break;
                        case "cmbsubClase":
                            txtDescuentoContado.Focus();
                            break;
                        case "txtDescuentoContado":
                            txtDescuentoCredito.Focus();
                            break;
                        case "txtDescuentoCredito":
                            cmbDesde.Focus();
                            break;
                        case "cmbDesde":
                            cmbFechahasta.Focus();
                            break;
                        case "cmbFechahasta":
                            cmdAgregarexpresion.Focus();
                            break;
                        // The grid, query box, operator and buttons are listed but do nothing on
                        // Enter.
                        case "grdDetalle":
                            break;
                        case "txtQuery":
                            break;
                        case "opOperadorLogico":
                            break;
                        case "cmdAgregarexpresion":
                            break;
                        case "cmdEjecutar":
                            break;
                        case "cmdLimpiar":
                            break;
                        case "cmdSalir":
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Blocks the category drop-down and sends focus back to family while no family is chosen,
        /// because the category list is only narrowed once a family filter exists. Both DBNull and
        /// null count as no choice.
        /// </summary>
        private void cmbCategoria_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbFamilia.Value == System.DBNull.Value || cmbFamilia.Value == null)
            {
                e.Cancel = true;
                cmbFamilia.Focus();
            }
        }

        /// <summary>
        /// Family is always required before the class list opens. A category is additionally
        /// required only when the selected tab's key is "Clase". On the SubClase tab, the class
        /// list can therefore open filtered by family alone.
        /// </summary>
        private void cmbClase_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbFamilia.Value == System.DBNull.Value || cmbFamilia.Value == null)
            {
                e.Cancel = true;
                cmbFamilia.Focus();
            }
            else
                if ((cmbCategoria.Value == System.DBNull.Value || cmbCategoria.Value == null) && ((Infragistics.Shared.KeyedSubObjectBase)this.tbPrincipal.SelectedTab).Key == "Clase")
                {
                    e.Cancel = true;
                    cmbCategoria.Focus();
                }
        }

        /// <summary>
        /// Requires both family and category before the subclass list opens; an empty class does
        /// not block it.
        /// </summary>
        private void cmbsubClase_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbFamilia.Value == System.DBNull.Value || cmbFamilia.Value == null)
            {
                e.Cancel = true;
                cmbFamilia.Focus();
            }
            else
                if (cmbCategoria.Value == System.DBNull.Value || cmbCategoria.Value == null)
                {
                    e.Cancel = true;
                    cmbCategoria.Focus();
                }
        }

        /// <summary>
        /// Runs on every activation of the form, not only the first show, and each time puts focus
        /// on the family combo.
        /// </summary>
        private void frmMantenimientoProductosDescuentosObligatorios_Activated(object sender, System.EventArgs e)
        {
            this.cmbFamilia.Focus();
        }

        /// <summary>
        /// Lookups are loaded once the form loads, using the connection stored by the constructor.
        /// </summary>
        private void frmMantenimientoProductosDescuentosObligatorios_Load(object sender, System.EventArgs e)
        {
            CargarCombos();
        }

        /// <summary>
        /// Resets the lower three combos and narrows all three lists to the chosen family. If
        /// family '10' is chosen, for example, cmbCategoria, cmbClase and cmbsubClase show only
        /// rows whose codigofamilia equals '10'.
        /// </summary>
        private void cmbFamilia_ValueChanged(object sender, System.EventArgs e)
        {
            // Clearing the lower values can fire their own ValueChanged handlers, which clear
            // filters further down. That is why the clearing happens first and the filter
            // conditions are added afterwards; the reverse order would wipe the new conditions.
            cmbCategoria.Value = cmbClase.Value = cmbsubClase.Value = System.DBNull.Value;
            cmbCategoria.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            cmbClase.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            cmbsubClase.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            
            // When family is cleared to DBNull, the lower lists stay unfiltered.
            if (cmbFamilia.Value != System.DBNull.Value)
            {
                // Each condition is an Equals comparison against the selected family code on that
                // combo's codigofamilia column.
                this.cmbCategoria.DisplayLayout.Bands[0].ColumnFilters["codigofamilia"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbFamilia.Value);
                this.cmbClase.DisplayLayout.Bands[0].ColumnFilters["codigofamilia"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbFamilia.Value);
                this.cmbsubClase.DisplayLayout.Bands[0].ColumnFilters["codigofamilia"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbFamilia.Value);
            }
        }

        /// <summary>
        /// Narrows class and subclass to the chosen family and category. The family condition is
        /// added again because ClearAllFilters above removed the one cmbFamilia_ValueChanged had
        /// set. With family '10' and category '02', only class and subclass rows matching both
        /// codes remain.
        /// </summary>
        private void cmbCategoria_ValueChanged(object sender, System.EventArgs e)
        {
            cmbClase.Value = cmbsubClase.Value  = System.DBNull.Value;
            cmbClase.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            cmbsubClase.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            if (cmbCategoria.Value != System.DBNull.Value)
            {
                this.cmbClase.DisplayLayout.Bands[0].ColumnFilters["codigofamilia"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbFamilia.Value);
                this.cmbClase.DisplayLayout.Bands[0].ColumnFilters["codigocategoria"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbCategoria.Value);
                this.cmbsubClase.DisplayLayout.Bands[0].ColumnFilters["codigofamilia"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbFamilia.Value);
                this.cmbsubClase.DisplayLayout.Bands[0].ColumnFilters["codigocategoria"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbCategoria.Value);
            }
        }
        /// <summary>
        /// Narrows subclass to the full family, category and class path, rebuilding all three
        /// conditions after the clear.
        /// </summary>
        private void cmbClase_ValueChanged(object sender, System.EventArgs e)
        {
            cmbsubClase.Value = System.DBNull.Value;
            cmbsubClase.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (cmbClase.Value != System.DBNull.Value)
            {
                this.cmbsubClase.DisplayLayout.Bands[0].ColumnFilters["codigofamilia"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbFamilia.Value);
                this.cmbsubClase.DisplayLayout.Bands[0].ColumnFilters["codigocategoria"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbCategoria.Value);
                this.cmbsubClase.DisplayLayout.Bands[0].ColumnFilters["codigoclase"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, cmbClase.Value);
            }
        }

        /// <summary>
        /// Entering the category combo with no family chosen hands focus back to the family combo.
        /// </summary>
        private void cmbCategoria_Enter(object sender, System.EventArgs e)
        {
            if (cmbFamilia.Value == System.DBNull.Value)
                cmbFamilia.Focus();
        }

        /// <summary>
        /// Redirects focus to the first empty level above class: family if unset, otherwise
        /// category.
        /// </summary>
        private void cmbClase_Enter(object sender, System.EventArgs e)
        {
            if (cmbFamilia.Value == System.DBNull.Value)
                cmbFamilia.Focus();
            else
                if (cmbCategoria.Value == System.DBNull.Value)
                    cmbCategoria.Focus();
        }

        /// <summary>
        /// Redirects focus to family or category if either is unset. The class is enforced only
        /// when the selected tab's key is "Clase"; on the SubClase tab the subclass can be chosen
        /// with no class.
        /// </summary>
        private void cmbsubClase_Enter(object sender, System.EventArgs e)
        {
            if (cmbFamilia.Value == System.DBNull.Value)
                cmbFamilia.Focus();
            else
                if (cmbCategoria.Value == System.DBNull.Value)
                    cmbCategoria.Focus();
                else
                    if (cmbClase.Value == System.DBNull.Value && ((Infragistics.Shared.KeyedSubObjectBase)this.tbPrincipal.SelectedTab).Key == "Clase")
                        cmbClase.Focus();
        
        }

        /// <summary>
        /// Validates the inputs for the level of the selected tab, appends one rule row and
        /// regenerates the SQL. Checks run in a fixed order: family; category from the Categoria
        /// tab onward; a discount above zero in cash or credit; both dates present; and an end date
        /// not before the start date. The first failing check shows a message and focuses the
        /// control at fault. Class and subclass are never required.
        /// </summary>
        private void cmdAgregarexpresion_Click(object sender, System.EventArgs e)
        {
            // Branches on the tab Key strings, which must match the keys set on ultraTab3 to
            // ultraTab6.
            switch (((Infragistics.Shared.KeyedSubObjectBase)this.tbPrincipal.SelectedTab).Key)
            {
                case "Familia":
                    if (cmbFamilia.Value != System.DBNull.Value && cmbFamilia.Value != null)
                    {
                        // Values are unboxed as double, matching NumericType.Double on both
                        // editors. Cash 0 with credit 5 passes; both at 0 is rejected.
                        if ((double)txtDescuentoContado.Value > 0 || (double)txtDescuentoCredito.Value > 0)
                        {
                            if (cmbDesde.Value != System.DBNull.Value)
                            {
                                if (cmbFechahasta.Value != System.DBNull.Value)
                                {
                                    // Equal dates pass, so a single-day window is accepted.
                                    if ((DateTime)cmbFechahasta.Value >= (DateTime)cmbDesde.Value)
                                    {
                                        // Rows.Add maps this array by position onto the
                                        // expresiones columns, so its order must match that
                                        // table's column order. The label adds 1 to the tab index,
                                        // so family '01' becomes "Fam 01 Tab 1" while tabindex
                                        // stores 0. The unused levels get DBNull.
                                        object[] ArrayDatos = new object[] { "Fam "+cmbFamilia.Value+" Tab "+(this.tbPrincipal.SelectedTab.Index+1),
                                                                              this.tbPrincipal.SelectedTab.Index,
                                                                              cmbFamilia.Value,
                                                                              System.DBNull.Value,
                                                                              System.DBNull.Value,
                                                                              System.DBNull.Value,
                                                                              txtDescuentoContado.Value,
                                                                              txtDescuentoCredito.Value,
                                                                              opOperadorLogico.Value,
                                                                              cmbDesde.Value,
                                                                              cmbFechahasta.Value,
                                                                              this.chkObligatorioContado.Checked,
                                                                              this.chkObligatorioCredito.Checked};
                                        // If Add throws, for example on a type or constraint
                                        // mismatch, the error is shown and the SQL text is not
                                        // rebuilt.
                                        try
                                        {
                                            this.dsDescuentosObligatorios1.expresiones.Rows.Add(ArrayDatos);
                                            ParsearFilas_Construir_Query();
                                        }
                                        catch (System.Exception excep)
                                        {
                                            AlertasSistema.Error("Error: " + excep.Message);
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the end date is earlier than the start
                                        // date.
                                        AlertasSistema.Exclamation("¡Las fechas ingresadas son invalidas!");
                                        cmbDesde.Focus();
                                    }
                                }
                                else
                                {
                                    AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                    cmbFechahasta.Focus();
                                }
                            }
                            else
                            {
                                AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                cmbDesde.Focus();
                            }
                        }
                        else
                        {
                            // Reached when both discounts are zero; focus goes to the cash
                            // discount editor.
                            AlertasSistema.Exclamation("¡Debe ingresar el descuento obligatorio, ya sea al contado ó al crédito!");
                            txtDescuentoContado.Focus();
                        }
                    }
                    else
                    {
                        // Reached when the family is DBNull or null.
                        AlertasSistema.Exclamation("¡Debe seleccionar la familia!");
                        cmbFamilia.Focus();
                    }
                    break;
                // Same checks as the family level plus a required category, which is tested only
                // against DBNull.
                case "Categoria":
                    if (cmbFamilia.Value != System.DBNull.Value && cmbFamilia.Value != null)
                    {
                        if (cmbCategoria.Value != System.DBNull.Value)
                        {
                            if ((double)txtDescuentoContado.Value > 0 || (double)txtDescuentoCredito.Value > 0)
                            {
                                if (cmbDesde.Value != System.DBNull.Value)
                                {
                                    if (cmbFechahasta.Value != System.DBNull.Value)
                                    {
                                        if ((DateTime)cmbFechahasta.Value >= (DateTime)cmbDesde.Value)
                                        {
                                            // Family '01' and category '02' on this tab produce
                                            // the label "Fam 01 Cat 02 Tab 2".
                                            object[] ArrayDatos = new object[] { "Fam " + cmbFamilia.Value + " Cat " + cmbCategoria.Value + " Tab " + (this.tbPrincipal.SelectedTab.Index + 1),
                                                                              this.tbPrincipal.SelectedTab.Index,
                                                                              cmbFamilia.Value,
                                                                              cmbCategoria.Value,
                                                                              System.DBNull.Value,
                                                                              System.DBNull.Value,
                                                                              txtDescuentoContado.Value,
                                                                              txtDescuentoCredito.Value,
                                                                              opOperadorLogico.Value,
                                                                              cmbDesde.Value,
                                                                              cmbFechahasta.Value,
                                                                              this.chkObligatorioContado.Checked,
                                                                              this.chkObligatorioCredito.Checked};
                                            try
                                            {
                                                this.dsDescuentosObligatorios1.expresiones.Rows.Add(ArrayDatos);
                                                ParsearFilas_Construir_Query();
                                            }
                                            catch (System.Exception excep)
                                            {
                                                AlertasSistema.Error("Error: " + excep.Message);
                                            }
                                        }
                                        else
                                        {
                                            AlertasSistema.Exclamation("¡Las fechas ingresadas son invalidas!");
                                            cmbDesde.Focus();
                                        }
                                    }
                                    else
                                    {
                                        AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                        cmbFechahasta.Focus();
                                    }
                                }
                                else
                                {
                                    AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                    cmbDesde.Focus();
                                }
                            }
                            else
                            {
                                AlertasSistema.Exclamation("¡Debe ingresar el descuento obligatorio, ya sea al contado ó al crédito!");
                                txtDescuentoContado.Focus();
                            }

                        }
                        else
                        {
                            // Shown when no category is chosen on a level that needs one.
                            AlertasSistema.Exclamation("¡Debe seleccionar la categoria!");
                            cmbCategoria.Focus();
                        }
                    }
                    else
                    {
                        AlertasSistema.Exclamation("¡Debe seleccionar la familia!");
                        cmbFamilia.Focus();
                    }
                    break;
                // Requires family and category but not class. An unselected class is stored as an
                // empty string, and the generated UPDATE then covers every class of that category.
                case "Clase":
                    if (cmbFamilia.Value != System.DBNull.Value && cmbFamilia.Value != null)
                    {
                        if (cmbCategoria.Value != System.DBNull.Value)
                        {
                            if ((double)txtDescuentoContado.Value > 0 || (double)txtDescuentoCredito.Value > 0)
                            {
                                if (cmbDesde.Value != System.DBNull.Value)
                                {
                                    if (cmbFechahasta.Value != System.DBNull.Value)
                                    {
                                        if ((DateTime)cmbFechahasta.Value >= (DateTime)cmbDesde.Value)
                                        {
                                            // Concatenating DBNull yields empty text, so an
                                            // unselected class gives a label like "Fam 01 Cat 02
                                            // Cla  Tab 3". The stored class code is "" rather than
                                            // DBNull, which the SQL builder treats as absent.
                                            object[] ArrayDatos = new object[] { "Fam " + cmbFamilia.Value + " Cat " + cmbCategoria.Value + " Cla " + cmbClase.Value + " Tab " + (this.tbPrincipal.SelectedTab.Index + 1),
                                                                              this.tbPrincipal.SelectedTab.Index,
                                                                              cmbFamilia.Value,
                                                                              cmbCategoria.Value,
                                                                              (cmbClase.Value != System.DBNull.Value)?cmbClase.Value:"",
                                                                              System.DBNull.Value,
                                                                              txtDescuentoContado.Value,
                                                                              txtDescuentoCredito.Value,
                                                                              opOperadorLogico.Value,
                                                                              cmbDesde.Value,
                                                                              cmbFechahasta.Value,
                                                                              this.chkObligatorioContado.Checked,
                                                                              this.chkObligatorioCredito.Checked};
                                            try
                                            {
                                                // The row is added before the rebuild, so the new
                                                // rule appears in the SQL produced right after.
                                                this.dsDescuentosObligatorios1.expresiones.Rows.Add(ArrayDatos);
                                                ParsearFilas_Construir_Query();
                                            }
                                            catch (System.Exception excep)
                                            {
                                                AlertasSistema.Error("Error: " + excep.Message);
                                            }
                                        }
                                        else
                                        {
                                            AlertasSistema.Exclamation("¡Las fechas ingresadas son invalidas!");
                                            cmbDesde.Focus();
                                        }
                                    }
                                    else
                                    {
                                        AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                        cmbFechahasta.Focus();
                                    }
                                }
                                else
                                {
                                    AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                    cmbDesde.Focus();
                                }
                            }
                            else
                            {
                                AlertasSistema.Exclamation("¡Debe ingresar el descuento obligatorio, ya sea al contado ó al crédito!");
                                txtDescuentoContado.Focus();
                            }

                        }
                        else
                        {
                            AlertasSistema.Exclamation("¡Debe seleccionar la categoria!");
                            cmbCategoria.Focus();
                        }
                    }
                    else
                    {
                        AlertasSistema.Exclamation("¡Debe seleccionar la familia!");
                        cmbFamilia.Focus();
                    }
                    break;
                // Requires family and category. Class and subclass are each optional and stored as
                // "" when unselected, so the UPDATE narrows only by the codes actually present.
                case "SubClase":
                    if (cmbFamilia.Value != System.DBNull.Value && cmbFamilia.Value != null)
                    {
                        if (cmbCategoria.Value != System.DBNull.Value)
                        {
                            if ((double)txtDescuentoContado.Value > 0 || (double)txtDescuentoCredito.Value > 0)
                            {
                                if (cmbDesde.Value != System.DBNull.Value)
                                {
                                    if (cmbFechahasta.Value != System.DBNull.Value)
                                    {
                                        if ((DateTime)cmbFechahasta.Value >= (DateTime)cmbDesde.Value)
                                        {
                                            // With class '03' and no subclass, the label reads
                                            // "Fam 01 Cat 02 Cla 03 SubC  Tab 4" and the subclass
                                            // code is stored as "".
                                            object[] ArrayDatos = new object[] { "Fam " + cmbFamilia.Value + " Cat " + cmbCategoria.Value + " Cla " + cmbClase.Value + " SubC " + cmbsubClase.Value + " Tab " + (this.tbPrincipal.SelectedTab.Index + 1),
                                                                              this.tbPrincipal.SelectedTab.Index,
                                                                              cmbFamilia.Value,
                                                                              cmbCategoria.Value,
                                                                              (cmbClase.Value != System.DBNull.Value)?cmbClase.Value:"",
                                                                              (cmbsubClase.Value != System.DBNull.Value)?cmbsubClase.Value:"",
                                                                              txtDescuentoContado.Value,
                                                                              txtDescuentoCredito.Value,
                                                                              opOperadorLogico.Value,
                                                                              cmbDesde.Value,
                                                                              cmbFechahasta.Value,
                                                                              this.chkObligatorioContado.Checked,
                                                                              this.chkObligatorioCredito.Checked};
                                            try
                                            {
                                                this.dsDescuentosObligatorios1.expresiones.Rows.Add(ArrayDatos);
                                                ParsearFilas_Construir_Query();
                                            }
                                            catch (System.Exception excep)
                                            {
                                                AlertasSistema.Error("Error: " + excep.Message);
                                            }
                                        }
                                        else
                                        {
                                            AlertasSistema.Exclamation("¡Las fechas ingresadas son invalidas!");
                                            cmbDesde.Focus();
                                        }
                                    }
                                    else
                                    {
                                        AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                        cmbFechahasta.Focus();
                                    }
                                }
                                else
                                {
                                    AlertasSistema.Exclamation("¡No se acepta el campo fecha vacio!");
                                    cmbDesde.Focus();
                                }
                            }
                            else
                            {
                                AlertasSistema.Exclamation("¡Debe ingresar el descuento obligatorio, ya sea al contado ó al crédito!");
                                txtDescuentoContado.Focus();
                            }

                        }
                        else
                        {
                            AlertasSistema.Exclamation("¡Debe seleccionar la categoria!");
                            cmbCategoria.Focus();
                        }
                    }
                    else
                    {
                        AlertasSistema.Exclamation("¡Debe seleccionar la familia!");
                        cmbFamilia.Focus();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rewrites the whole SQL text from the expresiones rows, grouped by tab in tab order. For
        /// each tab it writes a start banner, one UPDATE per row whose tabindex equals that tab's
        /// index, and an end banner, even when the tab has no rows. Percentages are divided by 100
        /// and rounded to three decimals, so 12.5 becomes 0.125, and are formatted with the
        /// invariant culture so the decimal separator is a dot. Dates are written as quoted
        /// month/day/year text.
        /// </summary>
        private void ParsearFilas_Construir_Query()
        {
            // Starting empty means any hand edits in the query box are replaced on each add or
            // delete.
            txtQuery.Text = "";
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab ultratab in this.tbPrincipal.Tabs)
            {
                // The banner begins with two or more dashes, so PostgreSQL reads each banner line
                // up to its newline as a comment when the text is executed.
                txtQuery.Text += "-----------------------------Inicio Actualización de " + ((Infragistics.Shared.KeyedSubObjectBase)ultratab).Key + "---------------------------\n";
                // DataTable.Select with "tabindex = n" picks this tab's rules; n is the tab's
                // position, 0 through 3.
                foreach (dsDescuentosObligatorios.expresionesRow VarRow in dsDescuentosObligatorios1.expresiones.Select("tabindex = " + ultratab.Index))
                {
                    switch (ultratab.Index)
                    {
                        case 0:
                            // Family updates write maximodescuento and maximodescuentocredito,
                            // while the other three levels write dd and ddc. The bool flags
                            // concatenate as True or False without quotes. A start date of month
                            // 3, day 7 is written '3/7/' followed by the year.
                            txtQuery.Text += "update public.familia " +
                            "\n set descuento_obligatorio_contado = " + VarRow.obligatoriocontado + ",\n" +
                                "    descuento_obligatorio_credito = " + VarRow.obligatoriocredito + ",\n" +
                                "    maximodescuento = " + System.Math.Round((VarRow.descuentocontado / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    maximodescuentocredito = " + System.Math.Round((VarRow.descuentocredito / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    f_inicio_descuento = '" + VarRow.fechadesde.Month + "/" + VarRow.fechadesde.Day + "/" + VarRow.fechadesde.Year + "',\n" +
                                "    f_final_descuento  = '" + VarRow.fechahasta.Month + "/" + VarRow.fechahasta.Day + "/" + VarRow.fechahasta.Year + "'\n" +
                            "where codigofamilia = '" + VarRow.codigofamilia + "';\n\n";
                            break;
                        case 1:
                            // Category updates match on both family and category codes inside
                            // parentheses.
                            txtQuery.Text += "update public.categoria " +
                            "\n set descuento_obligatorio_contado = " + VarRow.obligatoriocontado + ",\n" +
                                "    descuento_obligatorio_credito = " + VarRow.obligatoriocredito + ",\n" +
                                "    dd = " + System.Math.Round((VarRow.descuentocontado / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    ddc = " + System.Math.Round((VarRow.descuentocredito / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    f_inicio_descuento = '" + VarRow.fechadesde.Month + "/" + VarRow.fechadesde.Day + "/" + VarRow.fechadesde.Year + "',\n" +
                                "    f_final_descuento  = '" + VarRow.fechahasta.Month + "/" + VarRow.fechahasta.Day + "/" + VarRow.fechahasta.Year + "'\n" +
                            "where ( codigofamilia = '" + VarRow.codigofamilia + "' and " +
                            " codigocategoria = '"  + VarRow.codigocategoria + "' );\n\n";
                            break;
                        case 2:
                            txtQuery.Text += "update public.clase " +
                            "\n set descuento_obligatorio_contado = " + VarRow.obligatoriocontado + ",\n" +
                                "    descuento_obligatorio_credito = " + VarRow.obligatoriocredito + ",\n" +
                                "    dd = " + System.Math.Round((VarRow.descuentocontado / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    ddc = " + System.Math.Round((VarRow.descuentocredito / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    f_inicio_descuento = '" + VarRow.fechadesde.Month + "/" + VarRow.fechadesde.Day + "/" + VarRow.fechadesde.Year + "',\n" +
                                "    f_final_descuento  = '" + VarRow.fechahasta.Month + "/" + VarRow.fechahasta.Day + "/" + VarRow.fechahasta.Year + "'\n" +
                                "where ( codigofamilia = '" + VarRow.codigofamilia + "' and " +
                                        " codigocategoria = '" + VarRow.codigocategoria + "'";
                            // The class condition is appended only when the stored code is
                            // non-empty. Otherwise the WHERE clause is closed after the category,
                            // and the update reaches every class of that category.
                            if ((VarRow.codigoclase != System.DBNull.Value.ToString()) && (VarRow.codigoclase != null) && (VarRow.codigoclase != ""))
                                txtQuery.Text += " and codigoclase = '" + VarRow.codigoclase + "' );\n\n";
                            else
                                txtQuery.Text += ");\n\n";
                            break;
                        case 3:
                            txtQuery.Text += "update public.subclase " +
                            "\n set descuento_obligatorio_contado = " + VarRow.obligatoriocontado + ",\n" +
                                "    descuento_obligatorio_credito = " + VarRow.obligatoriocredito + ",\n" +
                                "    dd = " + System.Math.Round((VarRow.descuentocontado / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    ddc = " + System.Math.Round((VarRow.descuentocredito / 100), 3).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\n" +
                                "    f_inicio_descuento = '" + VarRow.fechadesde.Month + "/" + VarRow.fechadesde.Day + "/" + VarRow.fechadesde.Year + "',\n" +
                                "    f_final_descuento  = '" + VarRow.fechahasta.Month + "/" + VarRow.fechahasta.Day + "/" + VarRow.fechahasta.Year + "'\n" +
                                "where ( codigofamilia = '" + VarRow.codigofamilia + "' and " +
                                        " codigocategoria = '" + VarRow.codigocategoria + "'";
                            // The class and subclass conditions are appended independently. With
                            // class '' and subclass '04', for example, the WHERE clause matches
                            // family, category and subclass '04' across all classes. With both
                            // empty, it matches every subclass of the category.
                            if ((VarRow.codigoclase != System.DBNull.Value.ToString()) && (VarRow.codigoclase != null) && (VarRow.codigoclase != ""))
                            {
                                txtQuery.Text += " and codigoclase = '" + VarRow.codigoclase + "'";
                                if ((VarRow.codigosubclase != System.DBNull.Value.ToString()) && (VarRow.codigosubclase != null) && (VarRow.codigosubclase != ""))
                                    txtQuery.Text += " and codigosubclase = '" + VarRow.codigosubclase + "');\n\n";
                                else
                                    txtQuery.Text += " );\n\n";
                            }
                            else
                            {
                                if ((VarRow.codigosubclase != System.DBNull.Value.ToString()) && (VarRow.codigosubclase != null) && (VarRow.codigosubclase != ""))
                                    txtQuery.Text += " and codigosubclase = '" + VarRow.codigosubclase + "');\n\n";
                                else
                                    txtQuery.Text += " );\n\n";
                            }
                            break;
                        default:
                            break;
                    }
                }
                // Closes this tab's section so the next tab's banner starts on fresh lines.
                txtQuery.Text += "-----------------------------Fin de Actualización de " + ((Infragistics.Shared.KeyedSubObjectBase)ultratab).Key + "---------------------------\n\n\n";
            }
        }

        /// <summary>
        /// Shared by both discount editors. Selecting all on entry makes typed digits replace the
        /// old value instead of being inserted into it.
        /// </summary>
        private void txtDescuentoContado_Enter(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).SelectAll();
        }

        /// <summary>
        /// Deleting rules in the grid rebuilds the SQL so removed rules disappear from txtQuery.
        /// </summary>
        private void grdDetalle_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            ParsearFilas_Construir_Query();
            
        }

        /// <summary>
        /// Runs the query box text inside a transaction. Answering No skips execution entirely;
        /// there is no path that runs without a transaction. The check is on grid rows rather than
        /// on the text, so a hand-edited txtQuery still runs as long as at least one rule exists.
        /// </summary>
        private void cmdEjecutar_Click(object sender, System.EventArgs e)
        {
            // With no rules in the grid, only a warning is shown and nothing is sent.
            if (grdDetalle.Rows.Count > 0)
            {
                if (AlertasSistema.Question("¿Desea ejecutar el query bajo una transacción?") == DialogResult.Yes)
                {
                    // The transaction starts before the try block. Only failures from creating,
                    // executing or committing the command reach the rollback below.
                    PgSqlTransaction trans = psConnection.BeginTransaction();
                    try
                    {
                        // The text holds every UPDATE, separated by semicolons, plus the dash
                        // comment banners. All of it is sent as a single command.
                        string strExecuteQuery = txtQuery.Text;
                        PgSqlCommand pscCommand = new PgSqlCommand(strExecuteQuery, psConnection);
                        pscCommand.ExecuteNonQuery();
                        trans.Commit();
                        // Shown only after the commit succeeds. The rules stay in the grid, so
                        // pressing Execute again resends the same statements.
                        AlertasSistema.Saved();
                    }
                    catch (System.Exception ex)
                    {
                        // Undoes any statements already applied by this command, so a failure part
                        // way through leaves none of them in effect.
                        trans.Rollback();
                        AlertasSistema.Error("¡Ocurrio un error al ejecutar query!\n" + ex.Message);
                    }
                }
            }
            else
            {
                // Shown when the grid holds no rules.
                AlertasSistema.Warning("¡No hay ningun query que ejecutar!");
            }
        }
    }
}
