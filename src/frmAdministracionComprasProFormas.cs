/*
 * Lets a user pick purchase or pro-forma purchase documents with their providers, sum the products
 * they contain, split each product's total across branch columns, and turn those splits into
 * per-branch, per-floor requisitions in PostgreSQL. The constructor builds one quantity column and
 * one hidden floor column per branch, and invoice rows are checked against the database as they
 * are typed. cargarDatos then fills the productos table behind grDetalleCompras. Generating needs
 * the solicitant's password and then the approver's; it plans RequisicionPiso entries in
 * ListaRequisicionesActual and writes headers and details inside one transaction. The current
 * state can be saved to a line-based file and loaded back.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Core.Clases.CajaDialogo;
using Galnelin.Core.Requisicion;
using System.IO;

namespace Galnelin.Bodega
{
    /// <summary>
    /// Holds the connection, the branch list and the in-memory requisition list that all its
    /// handlers share. Every database call goes through psConnection, which the caller supplies;
    /// the form does not open, close or dispose it.
    /// </summary>
    public class frmAdministracionComprasProFormas : Form
    {
        private Panel panel2;
        private Galnelin.Bodega.V2.Compra.Componentes.cInventariosConsulta cInventariosConsulta1;
        private Panel panel6;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private System.ComponentModel.IContainer components;
        private PgSqlConnection psConnection;
        /// <summary>
        /// Branch code passed to both approver queries, so only people authorised for this branch
        /// appear in the two combos.
        /// </summary>
        private string sSucursal;
        private UltraGrid grdFacturas;
        private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
        private Infragistics.Win.Misc.UltraButton cmdCapturarRequisiciones;
        private string sUser;
        /// <summary>
        /// Becomes true only after the solicitant's password matches. cbxSolicitante_ValueChanged
        /// resets it, and txtClave_KeyDown will not enable Generar while it is false, which forces
        /// the solicitant to be checked before the approver.
        /// </summary>
        private bool solicitanteValidado = false;
        /// <summary>
        /// Backing table of grdFacturas. Each row is one document number with its provider, and
        /// these pairs drive cargarDatos, the provider links written for each requisition and the
        /// saved file.
        /// </summary>
        private DataTable dtDatosfacturas = new DataTable("dr23");
        private UltraGrid grDetalleCompras;
        private UltraCombo cmbCodigoProveedor;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdImprimirRequisiciones;
        private Infragistics.Win.Misc.UltraButton cmdGenerarRequisiciones;
        private TextBox txtClaveSolicitante;
        private TextBox txtClave;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private UltraCombo cbxSolicitante;
        private UltraCombo cbxJefe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet Opcion;
        private SplitContainer splitContainer1;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida cConsultaEstadisticasAportacionesVentaPerdida1;
        /// <summary>
        /// Branch codes that count as quantity columns. SetearColumnasGrid fills it, and
        /// cargarDatos, cmdGenerarRequisiciones_Click and GenerarRequisicionesNoGeneradas call
        /// Contains on a column key to decide whether that column holds a branch quantity.
        /// </summary>
        private ArrayList listaSucursales = new ArrayList();
        private dsDatosAdministradorComprasProforma dsDatosAdministradorComprasProforma1;
        private Infragistics.Win.Misc.UltraButton cmdGuardarRequisiciones;
        private Infragistics.Win.Misc.UltraButton btnCargarRequisiciones;
        private SaveFileDialog sfdArchivos;
        private OpenFileDialog ofdRecuperar;
        /// <summary>
        /// Key of the last branch column added by SetearColumnasGrid. grDetalleCompras_KeyDown
        /// compares the active column with it to know when Enter was pressed on the final branch
        /// quantity of a row.
        /// </summary>
        public string ultimaColumnaSucursal { get; set; }
        private Panel panel1;
        /// <summary>
        /// Requisitions planned in memory, at most one per destination branch, floor and origin.
        /// GenerarRequicionesEnMemoria creates the list on first use, and each generation run
        /// clears it before planning.
        /// </summary>
        public System.Collections.ArrayList ListaRequisicionesActual;

        /// <summary>
        /// Order matters: the controls must exist before the connection is handed to the inventory
        /// panel, SetearColumnasGrid needs psConnection to query the branches, and both combo fills
        /// need sSucursal to be set already.
        /// </summary>
        public frmAdministracionComprasProFormas(PgSqlConnection pConnection, string pSucursal, string pUser)
        {
            this.InitializeComponent();
            this.psConnection = pConnection;
            sSucursal = pSucursal;
            sUser = pUser;
            cInventariosConsulta1.psConexionPostgres = pConnection;
            // The invoice grid is bound to the form's own table, so Limpiar clears the entered
            // pairs through dtDatosfacturas.Clear().
            this.grdFacturas.DataSource = this.dtDatosfacturas;
            cInventariosConsulta1.psConexionPostgres = psConnection;
            // Must run only once per form, because DataTable.Columns.Add rejects a second column
            // with the same name.
            this.SetearColumnasGrid();
            this.LlenarComboBoxJefe();
            this.LlenarComboBoxEmpleados();
        }


        #region Rutinas Propias
        /// <summary>
        /// Adds two columns to the productos table for each branch the database returns: an Int32
        /// quantity column named by the branch code, and a string column named estante_ plus the
        /// code that holds the product's floor. For branches 01 and 02 the table gains 01,
        /// estante_01, 02 and estante_02; listaSucursales ends as 01, 02, 80 and
        /// ultimaColumnaSucursal is 02.
        /// </summary>
        private void SetearColumnasGrid()
        {
            // Clearing first keeps listaSucursales in step with the columns added in this call.
            listaSucursales.Clear();
            foreach (DataRow row in this.CargarSucrsales().Rows)
            {
                ultimaColumnaSucursal = row["sucursal"].ToString();
                listaSucursales.Add(this.ultimaColumnaSucursal);
                // Several handlers also spot branch columns by a key whose first character is '0',
                // so they find these columns only when the branch codes begin with that digit.
                this.dsDatosAdministradorComprasProforma1.productos.Columns.Add(row["sucursal"].ToString(), typeof(Int32));
                this.dsDatosAdministradorComprasProforma1.productos.Columns.Add("estante_" + row["sucursal"].ToString(), typeof(string));
                try
                {
                    // Floor columns stay hidden. The empty catch lets the loop go on when the grid
                    // band has no column with that key.
                    this.grDetalleCompras.DisplayLayout.Bands[0].Columns["estante_" + row["sucursal"].ToString()].Hidden = true;
                }
                catch { }
            }
            // The literal 80 is added after the loop, so no columns are created for it and
            // ultimaColumnaSucursal is unaffected. It only matters where a column with that key
            // already exists.
            listaSucursales.Add("80");
        }

        /// <summary>
        /// Queries the branch list afresh on every call. guardarArchivo and
        /// recuperarRequisicionDesdeArchivo each walk this result to write and read one quantity
        /// line per branch. The file lines therefore map back to the right branches only when the
        /// function returns the same branches in the same order at save time and at load time.
        /// </summary>
        private DataTable CargarSucrsales()
        {
            PgSqlDataAdapter pgDA = new PgSqlDataAdapter("select sucursal from bodega.sp_devuelve_sucursales_compra_proforma()", this.psConnection);
            DataTable sucursales = new DataTable("dr1");
            pgDA.Fill(sucursales);
            return sucursales;
        }
        #endregion       

        #region Codigo del WinFormDesigner

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form's controls. The code relies on these points: Opcion's items carry 1
        /// for pro-forma purchases and 2 for purchases, which the SQL switches read with
        /// Convert.ToInt32. The hidden cmbCodigoProveedor is the editor of the proveedor column, so
        /// that cell's Value is the provider code while its Text is the name. grDetalleCompras is
        /// bound to productos with the equivalents band as its child, and Generar Requisiciones
        /// starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdministracionComprasProFormas));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("proveedor", 1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("productos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadtotal");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_productos_equivalentes");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_productos_equivalentes", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_b");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_r");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            this.cmbCodigoProveedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.btnCargarRequisiciones = new Infragistics.Win.Misc.UltraButton();
            this.Opcion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCapturarRequisiciones = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardarRequisiciones = new Infragistics.Win.Misc.UltraButton();
            this.grdFacturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtClaveSolicitante = new System.Windows.Forms.TextBox();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxSolicitante = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxJefe = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGenerarRequisiciones = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimirRequisiciones = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cInventariosConsulta1 = new Galnelin.Bodega.V2.Compra.Componentes.cInventariosConsulta();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cConsultaEstadisticasAportacionesVentaPerdida1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida();
            this.grDetalleCompras = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDatosAdministradorComprasProforma1 = new Galnelin.Bodega.dsDatosAdministradorComprasProforma();
            this.sfdArchivos = new System.Windows.Forms.SaveFileDialog();
            this.ofdRecuperar = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoProveedor)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Opcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAdministradorComprasProforma1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCodigoProveedor
            // 
            this.cmbCodigoProveedor.CheckedListSettings.CheckStateMember = "";
            this.cmbCodigoProveedor.Location = new System.Drawing.Point(120, 0);
            this.cmbCodigoProveedor.Name = "cmbCodigoProveedor";
            this.cmbCodigoProveedor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCodigoProveedor.Size = new System.Drawing.Size(8, 22);
            this.cmbCodigoProveedor.TabIndex = 5;
            this.cmbCodigoProveedor.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdCargarDatos);
            this.panel6.Controls.Add(this.btnCargarRequisiciones);
            this.panel6.Controls.Add(this.Opcion);
            this.panel6.Controls.Add(this.ultraLabel1);
            this.panel6.Controls.Add(this.cmbCodigoProveedor);
            this.panel6.Controls.Add(this.cmdCapturarRequisiciones);
            this.panel6.Controls.Add(this.cmdGuardarRequisiciones);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(348, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(155, 234);
            this.panel6.TabIndex = 8;
            // 
            // cmdCargarDatos
            // 
            appearance.BackColor = System.Drawing.Color.White;
            appearance.BackColor2 = System.Drawing.SystemColors.Control;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.cmdCargarDatos.Appearance = appearance;
            this.cmdCargarDatos.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdCargarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCargarDatos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdCargarDatos.Location = new System.Drawing.Point(0, 97);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(155, 32);
            this.cmdCargarDatos.TabIndex = 2;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCargarDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // btnCargarRequisiciones
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.Image = global::Galnelin.Bodega.Properties.Resources.page_edit;
            this.btnCargarRequisiciones.Appearance = appearance8;
            this.btnCargarRequisiciones.BackColorInternal = System.Drawing.SystemColors.Control;
            this.btnCargarRequisiciones.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCargarRequisiciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCargarRequisiciones.Location = new System.Drawing.Point(0, 129);
            this.btnCargarRequisiciones.Name = "btnCargarRequisiciones";
            this.btnCargarRequisiciones.Size = new System.Drawing.Size(155, 37);
            this.btnCargarRequisiciones.TabIndex = 9;
            this.btnCargarRequisiciones.Text = "Cargar Requisiciones desde archivo";
            this.btnCargarRequisiciones.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnCargarRequisiciones.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCargarRequisiciones.Click += new System.EventHandler(this.btnCargarRequisiciones_Click);
            // 
            // Opcion
            // 
            this.Opcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Opcion.CheckedIndex = 0;
            this.Opcion.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "Compras Proforma";
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "Compras";
            this.Opcion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.Opcion.Location = new System.Drawing.Point(0, 16);
            this.Opcion.Name = "Opcion";
            this.Opcion.Size = new System.Drawing.Size(155, 32);
            this.Opcion.TabIndex = 8;
            this.Opcion.Text = "Compras Proforma";
            // 
            // ultraLabel1
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(155, 16);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Origen de Datos:";
            // 
            // cmdCapturarRequisiciones
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.cmdCapturarRequisiciones.Appearance = appearance6;
            this.cmdCapturarRequisiciones.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdCapturarRequisiciones.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCapturarRequisiciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdCapturarRequisiciones.Location = new System.Drawing.Point(0, 166);
            this.cmdCapturarRequisiciones.Name = "cmdCapturarRequisiciones";
            this.cmdCapturarRequisiciones.Size = new System.Drawing.Size(155, 32);
            this.cmdCapturarRequisiciones.TabIndex = 4;
            this.cmdCapturarRequisiciones.Text = "Capturar Requisiciones";
            this.cmdCapturarRequisiciones.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCapturarRequisiciones.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCapturarRequisiciones.Click += new System.EventHandler(this.cmdCapturarRequisiciones_Click);
            // 
            // cmdGuardarRequisiciones
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = global::Galnelin.Bodega.Properties.Resources.disk1;
            this.cmdGuardarRequisiciones.Appearance = appearance7;
            this.cmdGuardarRequisiciones.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdGuardarRequisiciones.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdGuardarRequisiciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdGuardarRequisiciones.Location = new System.Drawing.Point(0, 198);
            this.cmdGuardarRequisiciones.Name = "cmdGuardarRequisiciones";
            this.cmdGuardarRequisiciones.Size = new System.Drawing.Size(155, 36);
            this.cmdGuardarRequisiciones.TabIndex = 59;
            this.cmdGuardarRequisiciones.Text = "Guardar Estado";
            this.cmdGuardarRequisiciones.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGuardarRequisiciones.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGuardarRequisiciones.Click += new System.EventHandler(this.cmdGuardarRequisiciones_Click);
            // 
            // grdFacturas
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdFacturas.DisplayLayout.Appearance = appearance12;
            this.grdFacturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "#Fact";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 92;
            ultraGridColumn2.EditorComponent = this.cmbCodigoProveedor;
            ultraGridColumn2.Header.Caption = "Nombre Proveedor";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 218;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.grdFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFacturas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.grdFacturas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdFacturas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdFacturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdFacturas.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdFacturas.Location = new System.Drawing.Point(0, 0);
            this.grdFacturas.Name = "grdFacturas";
            this.grdFacturas.Size = new System.Drawing.Size(348, 109);
            this.grdFacturas.TabIndex = 0;
            this.grdFacturas.Text = "Facturas";
            this.grdFacturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdFacturas_InitializeLayout);
            this.grdFacturas.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdFacturas_BeforeRowUpdate);
            this.grdFacturas.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdFacturas_BeforeCellUpdate);
            this.grdFacturas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdFacturas_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtClaveSolicitante);
            this.panel2.Controls.Add(this.txtClave);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.cbxSolicitante);
            this.panel2.Controls.Add(this.cbxJefe);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.cmdGenerarRequisiciones);
            this.panel2.Controls.Add(this.cmdImprimirRequisiciones);
            this.panel2.Controls.Add(this.cmdLimpiar);
            this.panel2.Controls.Add(this.cmdSalir);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 238);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(916, 50);
            this.panel2.TabIndex = 1;
            // 
            // txtClaveSolicitante
            // 
            this.txtClaveSolicitante.Enabled = false;
            this.txtClaveSolicitante.Location = new System.Drawing.Point(264, 4);
            this.txtClaveSolicitante.Name = "txtClaveSolicitante";
            this.txtClaveSolicitante.PasswordChar = '●';
            this.txtClaveSolicitante.Size = new System.Drawing.Size(110, 20);
            this.txtClaveSolicitante.TabIndex = 58;
            this.txtClaveSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClaveSolicitante_KeyDown);
            // 
            // txtClave
            // 
            this.txtClave.Enabled = false;
            this.txtClave.Location = new System.Drawing.Point(264, 26);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '●';
            this.txtClave.Size = new System.Drawing.Size(110, 20);
            this.txtClave.TabIndex = 56;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(224, 7);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel6.TabIndex = 57;
            this.ultraLabel6.Text = "Clave:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(224, 29);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel5.TabIndex = 55;
            this.ultraLabel5.Text = "Clave:";
            // 
            // cbxSolicitante
            // 
            this.cbxSolicitante.CheckedListSettings.CheckStateMember = "";
            this.cbxSolicitante.Location = new System.Drawing.Point(104, 4);
            this.cbxSolicitante.Name = "cbxSolicitante";
            this.cbxSolicitante.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxSolicitante.Size = new System.Drawing.Size(100, 22);
            this.cbxSolicitante.TabIndex = 54;
            this.cbxSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSolicitante_KeyDown);
            this.cbxSolicitante.ValueChanged += new System.EventHandler(this.cbxSolicitante_ValueChanged);
            // 
            // cbxJefe
            // 
            this.cbxJefe.CheckedListSettings.CheckStateMember = "";
            this.cbxJefe.Location = new System.Drawing.Point(104, 26);
            this.cbxJefe.Name = "cbxJefe";
            this.cbxJefe.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxJefe.Size = new System.Drawing.Size(100, 22);
            this.cbxJefe.TabIndex = 53;
            this.cbxJefe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxJefe_KeyDown);
            this.cbxJefe.ValueChanged += new System.EventHandler(this.cbxJefe_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(40, 7);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 14);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Solicitante:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 29);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Autorizado por:";
            // 
            // cmdGenerarRequisiciones
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdGenerarRequisiciones.Appearance = appearance2;
            this.cmdGenerarRequisiciones.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdGenerarRequisiciones.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdGenerarRequisiciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGenerarRequisiciones.Enabled = false;
            this.cmdGenerarRequisiciones.Location = new System.Drawing.Point(500, 0);
            this.cmdGenerarRequisiciones.Name = "cmdGenerarRequisiciones";
            this.cmdGenerarRequisiciones.Size = new System.Drawing.Size(104, 50);
            this.cmdGenerarRequisiciones.TabIndex = 6;
            this.cmdGenerarRequisiciones.Text = "Generar Requisiciones";
            this.cmdGenerarRequisiciones.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGenerarRequisiciones.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGenerarRequisiciones.Click += new System.EventHandler(this.cmdGenerarRequisiciones_Click);
            // 
            // cmdImprimirRequisiciones
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdImprimirRequisiciones.Appearance = appearance9;
            this.cmdImprimirRequisiciones.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdImprimirRequisiciones.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdImprimirRequisiciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdImprimirRequisiciones.Location = new System.Drawing.Point(604, 0);
            this.cmdImprimirRequisiciones.Name = "cmdImprimirRequisiciones";
            this.cmdImprimirRequisiciones.Size = new System.Drawing.Size(104, 50);
            this.cmdImprimirRequisiciones.TabIndex = 5;
            this.cmdImprimirRequisiciones.Text = "Imprimir Requisiciones";
            this.cmdImprimirRequisiciones.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdImprimirRequisiciones.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cmdLimpiar
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.Image = ((object)(resources.GetObject("appearance11.Image")));
            this.cmdLimpiar.Appearance = appearance10;
            this.cmdLimpiar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLimpiar.Location = new System.Drawing.Point(708, 0);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(104, 50);
            this.cmdLimpiar.TabIndex = 2;
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdLimpiar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdSalir
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = ((object)(resources.GetObject("appearance9.Image")));
            this.cmdSalir.Appearance = appearance3;
            this.cmdSalir.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSalir.Location = new System.Drawing.Point(812, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(104, 50);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cInventariosConsulta1);
            this.splitContainer1.Panel1.Controls.Add(this.panel6);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1MinSize = 150;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grDetalleCompras);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2MinSize = 150;
            this.splitContainer1.Size = new System.Drawing.Size(916, 532);
            this.splitContainer1.SplitterDistance = 234;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 9;
            // 
            // cInventariosConsulta1
            // 
            this.cInventariosConsulta1.CodigoProducto = null;
            this.cInventariosConsulta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cInventariosConsulta1.Location = new System.Drawing.Point(503, 0);
            this.cInventariosConsulta1.Meses = 0;
            this.cInventariosConsulta1.Name = "cInventariosConsulta1";
            this.cInventariosConsulta1.psConexionPostgres = null;
            this.cInventariosConsulta1.Size = new System.Drawing.Size(413, 234);
            this.cInventariosConsulta1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cConsultaEstadisticasAportacionesVentaPerdida1);
            this.panel1.Controls.Add(this.grdFacturas);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 234);
            this.panel1.TabIndex = 10;
            // 
            // cConsultaEstadisticasAportacionesVentaPerdida1
            // 
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Location = new System.Drawing.Point(0, 109);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Name = "cConsultaEstadisticasAportacionesVentaPerdida1";
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Size = new System.Drawing.Size(348, 125);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.TabIndex = 9;
            // 
            // grDetalleCompras
            // 
            this.grDetalleCompras.DataMember = "productos";
            this.grDetalleCompras.DataSource = this.dsDatosAdministradorComprasProforma1;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grDetalleCompras.DisplayLayout.Appearance = appearance11;
            this.grDetalleCompras.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn7.Header.Caption = "Codigo Producto";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 109;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn8.Header.Caption = "OEM";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 157;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn9.Header.Caption = "Descripción";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 347;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn10.CellAppearance = appearance1;
            ultraGridColumn10.Header.Caption = "Cantidad Total";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 263;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn3});
            ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand2.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 222;
            ultraGridColumn5.Header.Caption = "Codigo Producto Equivalente";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(199, 0);
            ultraGridColumn5.Width = 217;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
            ultraGridColumn6.Width = 209;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Width = 209;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn11});
            ultraGridBand3.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand3.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand3.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand3.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grDetalleCompras.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grDetalleCompras.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grDetalleCompras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalleCompras.Location = new System.Drawing.Point(0, 0);
            this.grDetalleCompras.Name = "grDetalleCompras";
            this.grDetalleCompras.Size = new System.Drawing.Size(916, 238);
            this.grDetalleCompras.TabIndex = 0;
            this.grDetalleCompras.Text = "Detalle de las Compras";
            this.grDetalleCompras.AfterRowActivate += new System.EventHandler(this.grDetalleCompras_AfterRowActivate);
            this.grDetalleCompras.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grDetalleCompras_BeforeRowExpanded);
            this.grDetalleCompras.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grDetalleCompras_BeforeCellUpdate);
            this.grDetalleCompras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalleCompras_KeyDown);
            // 
            // dsDatosAdministradorComprasProforma1
            // 
            this.dsDatosAdministradorComprasProforma1.DataSetName = "dsDatosAdministradorComprasProforma";
            this.dsDatosAdministradorComprasProforma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sfdArchivos
            // 
            this.sfdArchivos.DefaultExt = "try";
            this.sfdArchivos.Filter = "Archivos Galnelin |*.galnelin";
            this.sfdArchivos.Title = "Guardar archivo de requisicion";
            // 
            // ofdRecuperar
            // 
            this.ofdRecuperar.Filter = "Archivo Galnelin|*.galnelin";
            this.ofdRecuperar.Title = "Recuperar Archivo de requisiciones";
            // 
            // frmAdministracionComprasProFormas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(916, 532);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(835, 504);
            this.Name = "frmAdministracionComprasProFormas";
            this.Text = "Administracion de Compras ProForma Detalle";
            this.Activated += new System.EventHandler(this.frmAdministracionComprasProFormas_Activated);
            this.Load += new System.EventHandler(this.frmAdministracionComprasProFormas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoProveedor)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Opcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAdministradorComprasProforma1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region GridFacturas
        /// <summary>
        /// Enter on an empty document-number cell does nothing in this handler, so the user cannot
        /// move on without a number. With a number, Enter moves to the provider cell and opens it
        /// for editing so the dropdown can be used at once. Enter on any other cell just tabs
        /// forward. Ctrl+Enter also passes the first test, so it tabs first and then moves focus to
        /// the Cargar Datos button.
        /// </summary>
        private void grdFacturas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdFacturas.ActiveCell.Column.Key == "numerofactura")
                {
                    if (grdFacturas.ActiveCell.Text != "")
                    {
                        grdFacturas.PerformAction(UltraGridAction.NextCellByTab);
                        grdFacturas.PerformAction(UltraGridAction.EnterEditMode);
                    }
                }
                else
                {
                    grdFacturas.PerformAction(UltraGridAction.NextCellByTab, false, false);
                }
            }

            if (e.Control && e.KeyCode == Keys.Return)
            {
                cmdCargarDatos.Focus();
            }

        }

        /// <summary>
        /// Runs before a document number is committed. It looks the number up in compras_p (option
        /// 1) or compras (option 2) and binds the matching providers to the hidden combo that edits
        /// the proveedor column, so the provider dropdown offers only providers that have that
        /// document.
        /// </summary>
        private void grdFacturas_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "numerofactura")
            {
                string strSql = "";
                switch (Convert.ToInt32(Opcion.Value))
                {
                    case 1:
                        strSql = "select cp.codigoproveedor, pro.nombre from public.compras_p cp, " +
                                 "	   proveedores pro where cp.codigoproveedor = pro.codigoproveedor and cp.numerodocumento = :numerodocumento";
                        break;
                    case 2:
                        strSql = "select cp.codigoproveedor, pro.nombre from public.compras cp, " +
                                 "	   proveedores pro where cp.codigoproveedor = pro.codigoproveedor and cp.numerodocumento = :numerodocumento";
                        break;
 
                }

                PgSqlCommand pgComm = new PgSqlCommand(strSql, psConnection);
                // Unlike BeforeRowUpdate, this handler does not trim the new value before sending
                // it.
                pgComm.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = e.NewValue.ToString();
                PgSqlDataAdapter pgDa = new PgSqlDataAdapter(pgComm);
                DataTable dt = new DataTable("Dfe");
                pgDa.Fill(dt);
                this.cmbCodigoProveedor.DataSource = dt;
                this.cmbCodigoProveedor.ValueMember = "codigoproveedor";
                this.cmbCodigoProveedor.DisplayMember = "nombre";
                // When no provider has this document number, the edit is cancelled and the cell
                // keeps its previous value.
                if (dt.Rows.Count == 0)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs as a last check when a row is committed. Only if both cells are filled does it ask
        /// whether the exact document and provider pair exists for the current option.
        /// ExecuteScalar returns null when the query yields no row, which shows a message and
        /// cancels the update. A row with either cell empty is committed without this check.
        /// </summary>
        private void grdFacturas_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["numerofactura"].Text != "" && e.Row.Cells["proveedor"].Text != "")
            {
                string strSql = "";
                switch (Convert.ToInt32(Opcion.Value))
                {
                    case 1:
                        strSql = "select cp.codigoproveedor, pro.nombre from public.compras_p cp, " +
                                    "	   proveedores pro where cp.codigoproveedor = pro.codigoproveedor and cp.numerodocumento = :numerodocumento and cp.codigoproveedor = :codigoproveedor";
                        break;
                    case 2:
                        strSql = "select cp.codigoproveedor, pro.nombre from public.compras cp, " +
                                 "	   proveedores pro where cp.codigoproveedor = pro.codigoproveedor and cp.numerodocumento = :numerodocumento and cp.codigoproveedor = :codigoproveedor";
                        break;

                }
                PgSqlCommand pgComm = new PgSqlCommand(strSql, psConnection);
                pgComm.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = e.Row.Cells["numerofactura"].Text.Trim();
                // Value is read here rather than Text, because the cell's text is the provider
                // name shown by the combo while its value is the code.
                pgComm.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = e.Row.Cells["proveedor"].Value.ToString().Trim();
                if (pgComm.ExecuteScalar() == null)
                {
                   MessageBox.Show("La Combinacion documento con proveedor no existe!");
                   e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Rebuilds the product grid from every document and provider pair in grdFacturas. It
        /// numbers the query parameters per row, sums the detail quantities per product, then
        /// zeroes the branch cells and looks up each product's floor for each branch. Nothing is
        /// queried when the invoice grid has no rows.
        /// </summary>
        private void cargarDatos()
        {
            if (this.grdFacturas.Rows.Count == 0)
            {
                MessageBox.Show("Ingrese por favor por lo menos un numerodocumento y un proveedor!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int i = 0;
            string strWhere = "";
            PgSqlCommand pgCommDatos = new PgSqlCommand();
            foreach (UltraGridRow row in grdFacturas.Rows)
            {
                i++;
                // For two rows strWhere becomes (numerodocumento = :numerodocumento1 and
                // codigoproveedor = :codigoproveedor1) or (… :numerodocumento2 …
                // :codigoproveedor2). Numbering from 1 keeps every parameter name unique, and the
                // i < Count test leaves no trailing or.
                strWhere = strWhere + " (cp.numerodocumento = :numerodocumento" + i + " and cp.codigoproveedor = :codigoproveedor" + i + ")";
                pgCommDatos.Parameters.Add("numerodocumento" + i, PgSqlType.VarChar).Value = row.Cells["numerofactura"].Value.ToString();
                pgCommDatos.Parameters.Add("codigoproveedor" + i, PgSqlType.VarChar).Value = Convert.ToString(row.Cells["proveedor"].Value);
                if (i < grdFacturas.Rows.Count)
                {
                    strWhere = strWhere + " or ";
                }
            }
           
            string strSql = "";
            
            // Option 1 joins pro-forma details on document number and provider, while option 2
            // joins purchase details on the purchase number and filters through the header. Both
            // group by product, so a document holding the same product on two lines of 3 and 4
            // units gives one row with cantidadtotal 7. The oem column carries the OEM text joined
            // with unidad_venta and cantidadproducto.
            switch (Convert.ToInt32(Opcion.Value))
            {
                case 1:
                    strSql = "select cdp.codigoproducto, " +
		                     "		 cdp.oem || '--' || pro.unidad_venta || ' / ' || pro.cantidadproducto as oem, " +
		                     "		 pro.descripcion, " +
		                     "		 sum(cdp.cantidad) as cantidadtotal " +
                             "  from public.compras_p cp,      public.producto pro, " +
		                     "	   public.comprasdetalle_p cdp where cp.numerodocumento = cdp.numerodocumento and " +
		                     "		cp.codigoproveedor = cdp.codigoproveedor and " +
		                     "		cdp.codigoproducto = pro.codigoproducto and ( " + strWhere + "   ) " +
                             "	group by cdp.codigoproducto,cdp.oem,pro.unidad_venta ,pro.cantidadproducto,pro.descripcion " + 
			                 "  order by cdp.oem,cdp.codigoproducto";
                    break;
                case 2:
                    strSql = "select cdp.codigoproducto, " +
		                     "		 cdp.oem || '--' || pro.unidad_venta || ' / ' || pro.cantidadproducto as oem , " +
		                     "		 pro.descripcion, " +
		                     "		 sum(cdp.cantidad) as cantidadtotal " +
                             "  from public.compras cp,      public.producto pro, " +
		                     "	   public.comprasdetalle cdp where cp.numerocompra = cdp.numerocompra and " +
		                     "		                                            " +
		                     "		cdp.codigoproducto = pro.codigoproducto and ( " + strWhere + "   ) " +
                             "	group by cdp.codigoproducto,cdp.oem,pro.descripcion, pro.unidad_venta ,pro.cantidadproducto " + 
			                 "  order by cdp.oem,cdp.codigoproducto";
                    break;
            }
            pgCommDatos.CommandText = strSql;
            pgCommDatos.Connection = this.psConnection;
            PgSqlDataAdapter pgAdapter = new PgSqlDataAdapter(pgCommDatos);
            // Clearing the whole dataset first drops the previous products and any equivalents
            // loaded by row expansion, so each load replaces the grid contents instead of adding
            // to them.
            this.dsDatosAdministradorComprasProforma1.Clear();
            pgAdapter.Fill(this.dsDatosAdministradorComprasProforma1.productos);
            // Grid events are switched off while cells are written, so grid handlers such as the
            // total check in grDetalleCompras_BeforeCellUpdate do not run for these programmatic
            // changes.
            this.grDetalleCompras.EventManager.SetEnabled(EventGroups.AllEvents, false);
            foreach (UltraGridRow row in grDetalleCompras.Rows)
            {
                Producto pro = new Producto(psConnection);
                // Products that have equivalents get a light blue row selector, which marks the
                // rows that F12 can expand into equivalents.
                if (row.Cells["codigoproducto"].Value != null && pro.TieneEquivalentes(row.Cells["codigoproducto"].Value.ToString(), psConnection))
                {
                    row.RowSelectorAppearance.BackColor = Color.LightBlue;
                }

                foreach (UltraGridCell cell in row.Cells)
                {
                    // Columns whose key begins with '0' are the branch quantities. The query
                    // leaves them null, and setting them to 0 lets the later sums and
                    // Convert.ToInt32 calls work on them.
                    if (cell.Column.Key.Substring(0, 1) == "0")
                    {
                        row.Cells[cell.Column].Value = 0;
                    }
                }
            }
            this.grDetalleCompras.EventManager.SetEnabled(EventGroups.AllEvents, true);
            this.grDetalleCompras.Focus();

            // Second pass, with events back on. Each column listed in listaSucursales is set to 0
            // again, and its hidden floor cell is filled from RequisicionPiso.ObtienePisoProducto.
            // When that call fails the floor stays empty, and later steps treat an empty floor as
            // floor 1.
            foreach (UltraGridRow row in grDetalleCompras.Rows)
            {
                string sku = row.Cells["codigoproducto"].Value.ToString().Trim();
                foreach (UltraGridColumn column in row.Band.Columns)
                {
                    if (listaSucursales.Contains(column.Key))
                    {
                        row.Cells[column.Key].Value = 0;
                        RequisicionPiso req = new RequisicionPiso();
                        req.psConnection = psConnection;
                        try
                        {
                            row.Cells["estante_" + column.Key].Value = req.ObtienePisoProducto(sku, column.Key);
                        }
                        catch
                        { }
                    }
                }
            }
        }
        #endregion

        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            this.cargarDatos();
        }

        /// <summary>
        /// Feeds the two side panels with the activated product; parent rows use codigoproducto and
        /// equivalent rows use codigoproducto_r. The inventory panel recalculates for that code,
        /// and the statistics panel loads branch figures for the OEM, brand and code read from the
        /// product record. For a parent row it then tabs across until the Cantidad Total cell is
        /// active, moving at most once per cell of the row.
        /// </summary>
        private void grDetalleCompras_AfterRowActivate(object sender, EventArgs e)
        {
           if (grDetalleCompras.ActiveRow.Band.Index == 0)
            {
                   //inventarios
                   cInventariosConsulta1.CodigoProducto = this.grDetalleCompras.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim();
                   cInventariosConsulta1.cmdCalcular_Click(sender, e);
                   //estadisticas
                   cConsultaEstadisticasAportacionesVentaPerdida1.psConnection = psConnection;
                   Producto pro = new Producto(psConnection);
                   pro.RecuperarRegistro(this.grDetalleCompras.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());
                   cConsultaEstadisticasAportacionesVentaPerdida1.CargarEstadisticasSucursales(pro.Oem.Trim(),pro.Marca.Trim(), pro.CodigoProducto.Trim());
            }
            else
            {
                    //inventarios
                   cInventariosConsulta1.CodigoProducto = this.grDetalleCompras.ActiveRow.Cells["codigoproducto_r"].Value.ToString().Trim();
                   cInventariosConsulta1.cmdCalcular_Click(sender, e);
                   //estadisticas
                   cConsultaEstadisticasAportacionesVentaPerdida1.psConnection = psConnection;
                   Producto pro = new Producto(psConnection);
                   pro.RecuperarRegistro(this.grDetalleCompras.ActiveRow.Cells["codigoproducto_r"].Value.ToString().Trim());
                   cConsultaEstadisticasAportacionesVentaPerdida1.CargarEstadisticasSucursales(pro.Oem.Trim(),pro.Marca.Trim(), pro.CodigoProducto.Trim());
            }
            
            if (grDetalleCompras.ActiveRow.Band.Index == 0)
            {
                foreach (UltraGridCell item in grDetalleCompras.ActiveRow.Cells)
                {
                    if (grDetalleCompras.ActiveCell != null)
                    {
                        if (grDetalleCompras.ActiveCell.Column.Header.Caption == "Cantidad Total")
                            break;
                        else
                        {
                            grDetalleCompras.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        }
                    }
                    else if (grDetalleCompras.ActiveRow.Cells.Count > 0)
                    {
                        // With no active cell yet, the first cell is activated so the next pass
                        // can tab from it.
                        grDetalleCompras.ActiveRow.Cells[0].Activate();
                    } 
                }
            }
        }

        /// <summary>
        /// Enter on the last branch column leaves edit mode and tabs forward until a cell whose
        /// header caption is 01 becomes active, at most once per cell of the row. Enter on any
        /// other cell tabs to the next cell. Ctrl+Enter also tabs and then moves focus to the
        /// solicitant combo. F12 on a product row toggles its expansion, and F12 on an equivalent
        /// row closes its parent and tabs on from the parent's Cantidad Total cell.
        /// </summary>
        private void grDetalleCompras_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grDetalleCompras.ActiveCell.Column.Key == this.ultimaColumnaSucursal)
                {
                    grDetalleCompras.PerformAction(UltraGridAction.ExitEditMode);
                    foreach (UltraGridCell item in grDetalleCompras.ActiveRow.Cells)
                    {
                        if (grDetalleCompras.ActiveCell != null)
                        {
                            if (grDetalleCompras.ActiveCell.Column.Header.Caption == "01")
                            {
                                break;
                            }
                            else
                            {
                                grDetalleCompras.PerformAction(UltraGridAction.NextCellByTab, false, false);
                            }
                        }
                        else if (grDetalleCompras.ActiveRow.Cells.Count > 0)
                        {
                            grDetalleCompras.ActiveRow.Cells[0].Activate();
                        } 
                    }                    
                }
                else
                {
                    grDetalleCompras.PerformAction(UltraGridAction.NextCellByTab, false, false);
                }
            }

            if (e.Control && e.KeyCode == Keys.Return)
            {
                cbxSolicitante.Focus();
            }

            if (e.KeyCode == Keys.F12)
            {
                if (grDetalleCompras.ActiveRow.Band.Index == 0)
                {
                    if (grDetalleCompras.ActiveRow.Expanded)
                    {
                        grDetalleCompras.ActiveRow.Expanded = false;
                    }
                    else
                    {
                        grDetalleCompras.ActiveRow.Expanded = true;
                        // Expanding runs grDetalleCompras_BeforeRowExpanded first, so the child
                        // band has been filled by the time its rows are counted here; focus then
                        // moves to the first equivalent if there is one.
                        if (grDetalleCompras.ActiveRow.ChildBands[0].Rows.Count > 0)
                            grDetalleCompras.ActiveRow = grDetalleCompras.ActiveRow.ChildBands[0].Rows[0];
                    }
                }
                else if (grDetalleCompras.ActiveRow.Band.Index == 1 && grDetalleCompras.ActiveRow.ParentRow.Expanded)
                {
                    // The parent's total cell is taken before collapsing, while ActiveRow is still
                    // the equivalent row whose ParentRow leads to it.
                    UltraGridCell cellaux = grDetalleCompras.ActiveRow.ParentRow.Cells["cantidadtotal"];
                    grDetalleCompras.ActiveRow.ParentRow.Expanded = false;
                    grDetalleCompras.ActiveCell = cellaux;
                    grDetalleCompras.PerformAction(UltraGridAction.NextCellByTab, false, false);
                }
            }

            
        }

        /// <summary>
        /// Rejects a branch quantity that would push the row's branch total above cantidadtotal. It
        /// adds the new value to every other column in the active row whose key starts with '0'.
        /// With a total of 10 and 4 and 3 already entered, typing 4 elsewhere gives 11, which shows
        /// the limit and cancels the edit; typing 3 gives 10 and is accepted. Other columns pass
        /// unchecked.
        /// </summary>
        private void grDetalleCompras_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key.Substring(0, 1) == "0")
            {
                int acumulador = 0;
                foreach (UltraGridCell cell in grDetalleCompras.ActiveRow.Cells)
                {
                    if (cell.Column.Key.Substring(0, 1) == "0" && cell != e.Cell)
                    {
                        acumulador = acumulador + Convert.ToInt32(cell.Value);
                    }
                }

                acumulador = acumulador + Convert.ToInt32(e.NewValue);
                if (acumulador > Convert.ToInt32(grDetalleCompras.ActiveRow.Cells["cantidadtotal"].Value))
                {
                    MessageBox.Show("Usted sobrepaso la cantidad total!!\nNo exceda el limite de " + grDetalleCompras.ActiveRow.Cells["cantidadtotal"].Value);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Turns the branch quantities into requisitions in three stages: plan them in memory, drop
        /// the ones not needed, then create headers and details in one transaction. Nothing is
        /// written when the grid has no rows, when the user answers No (the default button) or when
        /// planning fails.
        /// </summary>
        private void cmdGenerarRequisiciones_Click(object sender, EventArgs e)
        {
            if (this.grDetalleCompras.Rows.Count == 0)
            {
                MessageBox.Show("No hay datos en el cuadricula!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("¿Desea generar las Requisiciones?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) 
                return;

            bool bandera_existia_requisicion_generada = false;
            // The list survives from the previous run, so it is emptied before planning starts. If
            // it was never created, GenerarRequicionesEnMemoria creates it.
            if (ListaRequisicionesActual != null)
                ListaRequisicionesActual.Clear();
            try
            {
                foreach (UltraGridRow row in this.grDetalleCompras.Rows)
                {
                    string skuKey = row.Cells["codigoproducto"].Value.ToString().Trim();
                    foreach (UltraGridColumn column in row.Band.Columns)
                    {
                        if (listaSucursales.Contains(column.Key))
                        {
                            // A branch cell counts only when it holds a number above zero; DBNull
                            // and 0 are skipped.
                            if (row.Cells[column.Key].Value != DBNull.Value && Convert.ToInt32(row.Cells[column.Key].Value) > 0)
                            {
                                // An empty floor cell means floor 1.
                                // GenerarRequisicionesNoGeneradas uses the same rule to match
                                // details to requisitions, and the two must agree or details find
                                // no header.
                                int piso = 1;
                                if (row.Cells["estante_" + column.Key].Value == DBNull.Value)
                                {
                                    piso = 1;
                                }
                                else
                                {
                                    piso = Convert.ToInt32(row.Cells["estante_" + column.Key].Value);
                                }
                                this.GenerarRequicionesEnMemoria(column.Key, skuKey, piso);
                                bandera_existia_requisicion_generada = true;
                            }
                        }
                    }
                }
            }
            catch (System.Exception generarExc)
            {
                // Any failure while planning clears the flag, so the transaction below is never
                // opened.
                bandera_existia_requisicion_generada = false;
                CajaDialogo.Error(generarExc.Message);
            }

            if (bandera_existia_requisicion_generada)
            {
                // Walks backwards so that RemoveAt does not shift entries still to be visited.
                // Entries that were added only because they came before the product's floor are
                // removed here.
                for (int i = ListaRequisicionesActual.Count - 1; i >= 0; i--)
                {
                    if (!((RequisicionPiso)ListaRequisicionesActual[i]).Generar)
                    {
                        ListaRequisicionesActual.RemoveAt(i);
                    }
                }

                // Header and detail inserts run on the same connection while this transaction is
                // open. Any exception that reaches the catch below rolls all of them back.
                PgSqlTransaction vTransaccion = psConnection.BeginTransaction();
                try
                {
                    this.GenerarRequisicionesNoGeneradas();
                    vTransaccion.Commit();
                    MessageBox.Show("Requisiciones y su Detalle Creados Satisfactoriamente!!!");
                    // After the commit, the form is reset through the Limpiar handler, which also
                    // disables Generar again.
                    this.cmdLimpiar_Click(sender, e);
                    return;
                }
                catch (System.Exception vError)
                {
                    vTransaccion.Rollback();
                    CajaDialogo.Error(vError.Message);
                }
                return;
                
            }
        }

        /// <summary>
        /// Runs inside the generation transaction. First it creates one header per planned entry
        /// and stores the number it gets back. Then, for each product and branch with a quantity
        /// above zero, it finds the entry for that branch and the product's floor and inserts one
        /// detail line into it. Because planning keeps one entry per branch and floor, a quantity
        /// of 5 for branch 01 on floor 2 lands in exactly the requisition created for (01, 2).
        /// </summary>
        private void GenerarRequisicionesNoGeneradas()
        {
            foreach (RequisicionPiso rp in ListaRequisicionesActual)
            {
                if (rp.Generar)
                {
                    // Creating the header also records every invoice and provider pair against the
                    // new number through GuardarProveedoresFactura.
                    rp.NumeroRequisicion = Convert.ToInt32(CrearNuevaRequisicion(rp.SucursalDestino, rp.Piso));
                }
            }

            foreach (UltraGridRow row in this.grDetalleCompras.Rows)
            {
                string sku = row.Cells["codigoproducto"].Value.ToString().Trim();
                foreach (UltraGridColumn column in row.Band.Columns)
                {
                    if (listaSucursales.Contains(column.Key))
                    {
                        int cantidad = 0;
                        if (row.Cells[column.Key].Value != DBNull.Value)
                        {
                            cantidad = Convert.ToInt32(row.Cells[column.Key].Value);
                        }

                        if (cantidad > 0)
                        {
                            foreach (RequisicionPiso rp in ListaRequisicionesActual)
                            {
                                rp.psConnection = psConnection;
                                // An entry matches on three things: a created number, the floor
                                // read with the same empty-means-1 rule used in planning, and the
                                // branch code.
                                if (rp.NumeroRequisicion > 0 && (row.Cells["estante_" + column.Key].Value == DBNull.Value ? 1 : Convert.ToInt32(row.Cells["estante_" + column.Key].Value)) == rp.Piso && column.Key == rp.SucursalDestino)
                                {
                                    try
                                    {
                                        PgSqlCommand pgComm4 = new PgSqlCommand("select * from funciones.v2_ingreso_requisicion_sp (:codigoproducto,\r\n" +
                                                                                "                                                                                  :descripcion, \r\n" +
                                                                                "                                                                                  :cantidad,\r\n" +
                                                                                "                                                                                  :numerorequisicion);",
                                                                                psConnection);
                                        pgComm4.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sku;
                                        pgComm4.Parameters.Add("descripcion", PgSqlType.VarChar).Value = row.Cells["descripcion"].Value;
                                        pgComm4.Parameters.Add("cantidad", PgSqlType.Int).Value = cantidad;
                                        pgComm4.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = rp.NumeroRequisicion;
                                        pgComm4.ExecuteNonQuery();
                                    }
                                    catch (Exception excGenerarPiso)
                                    {
                                        // Rethrown as a plain exception carrying the message,
                                        // which then reaches the rollback in
                                        // cmdGenerarRequisiciones_Click.
                                        throw new System.Exception(excGenerarPiso.Message);
                                    }
                                }
                            }
                            
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Tells whether an entry with the same destination branch, floor and origin is already
        /// planned; a null entry counts as absent. This comparison is what keeps the list to one
        /// entry per branch and floor.
        /// </summary>
        private bool EstaEnLaLista(RequisicionPiso req1)
        {
            bool retorno = false;
            if (req1 != null)
            {
                foreach (RequisicionPiso req2 in ListaRequisicionesActual)
                {
                    if (req1.SucursalDestino == req2.SucursalDestino && req1.Piso == req2.Piso && req1.SucursalOrigen == req2.SucursalOrigen)
                    {
                        retorno = true;
                        break;
                    }
                }    
            }
            return retorno;
        }

        /// <summary>
        /// Plans the requisitions a branch needs for one product on a given floor. It walks the
        /// branch's floors in the order RequisicionPiso.ListaPisosSucursal returns them and adds an
        /// entry for each floor not yet planned. It stops at the product's floor after flagging
        /// that floor's entry with Generar. With floors 1, 2, 3 and p_piso 2 it adds (1, not
        /// flagged) and (2, flagged) and never reaches 3. When p_piso is not among the branch's
        /// floors, every floor is added and none is flagged.
        /// </summary>
        private void GenerarRequicionesEnMemoria(string pSucursal, string pCodigoProducto, int p_piso)
        {
            RequisicionPiso req = new RequisicionPiso();
            req.psConnection = psConnection;
            // The branch's floors are fetched from the database on every call, that is, once per
            // product and branch that has a quantity.
            ArrayList ListaPisos = req.ListaPisosSucursal(pSucursal);
           
            if (ListaRequisicionesActual == null)
            {
                ListaRequisicionesActual = new ArrayList();
            }

            foreach (int piso in ListaPisos)
            {
                RequisicionPiso req1 = new RequisicionPiso();
                req1.SucursalDestino = pSucursal;
                // Origin is always the literal 00, so entries in this list differ only by branch
                // and floor.
                req1.SucursalOrigen = "00";
                req1.Piso = piso;
                // An empty list cannot contain the entry, so it is added directly; otherwise
                // EstaEnLaLista prevents a duplicate.
                if (ListaRequisicionesActual.Count == 0)
                {
                    ListaRequisicionesActual.Add(req1);
                }
                else
                {
                    if (!EstaEnLaLista(req1))
                    {
                        ListaRequisicionesActual.Add(req1);
                    }
                }

                if (p_piso == piso)
                {
                    foreach (RequisicionPiso aux in ListaRequisicionesActual)
                    {
                        // Matching is by branch and floor, which identify a single entry; the
                        // !aux.Generar test only skips an entry that is already flagged.
                        if (aux.SucursalDestino == pSucursal && aux.Piso == piso && !aux.Generar)
                        {
                            aux.Generar = true;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Takes pairs of branch key and requisition number (object[2]). For each grid cell in that
        /// branch's column with a value above zero, it inserts one document-order detail with a
        /// null document and provider. If no cell qualified it throws, which lets a caller inside a
        /// transaction cancel everything.
        /// </summary>
        private void GuardarDetalleDocumento(ArrayList arreglo)
        {
            string qry = "select * from public.inset_documento_pedido_detalle(:numerodocumento,:codigoproveedor,:numerorequisicion,:sucursal,:codigoproducto,:cantidad)";
            int cuenta = 0;
            foreach (object[] item in arreglo)
            {
                foreach (UltraGridRow row in this.grDetalleCompras.Rows)
                {
                    foreach (UltraGridCell cell in row.Cells)
                    {
                        if (cell.Column.Key == item[0].ToString() && Convert.ToDecimal(cell.Value) > 0)
                        {
                            PgSqlCommand pgComm3 = new PgSqlCommand(qry, psConnection);
                            pgComm3.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = DBNull.Value;
                            pgComm3.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = DBNull.Value;
                            pgComm3.Parameters.Add("sucursal", PgSqlType.VarChar).Value = item[0];
                            pgComm3.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Value;
                            pgComm3.Parameters.Add("cantidad", PgSqlType.Int).Value = cell.Value;
                            pgComm3.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = item[1];
                            pgComm3.ExecuteNonQuery();
                            cuenta++;
                        }
                    }
                }
            }

            // cuenta counts inserts across all pairs; zero means no branch in the array had a
            // positive quantity in any row.
            if (cuenta == 0)
            {
                throw new System.Exception("No se salvo ningun detalle!!\nToda la Operacion se ha cancelado!!");
            }
        }

        /// <summary>
        /// Builds one line per pair: {01, 120} gives Para la Sucursal 01 se creo la Requisicion
        /// No.120 followed by a newline.
        /// </summary>
        private string ObtenerCadenaRequisiciones(ArrayList arreglo)
        {
            string strRequisicion = "";
            foreach (object[] item in arreglo)
            {
                strRequisicion = strRequisicion + "Para la Sucursal " + item[0].ToString() + " se creo la Requisicion No." + item[1].ToString() + "\n";
            }
            return strRequisicion;
        }

        /// <summary>
        /// Takes the same pairs as GuardarDetalleDocumento, but each qualifying cell becomes a
        /// requisition detail. The detail carries the product's description, and the combined oem
        /// text from the grid is sent as oem_pedido. Throws when no detail was written, so the
        /// caller can roll back.
        /// </summary>
        private void GuardarDetalleRequisicion(ArrayList arreglo)
        {
            string qry = "select * from funciones.ingreso_requisicion_sp (:codigoproducto,:descripcion, :cantidad,:numerorequisicion, :oem_pedido) ";
            int cuenta = 0;
            foreach (object[] item in arreglo)
            {
                foreach (UltraGridRow row in this.grDetalleCompras.Rows)
                {
                    foreach (UltraGridCell cell in row.Cells)
                    {
                        if (cell.Column.Key == item[0].ToString() && Convert.ToDecimal(cell.Value) > 0)
                        {
                            PgSqlCommand pgComm3 = new PgSqlCommand(qry, psConnection);
                            pgComm3.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Value;
                            pgComm3.Parameters.Add("descripcion", PgSqlType.VarChar).Value = row.Cells["descripcion"].Value;
                            pgComm3.Parameters.Add("cantidad", PgSqlType.Int).Value = cell.Value;
                            pgComm3.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = item[1];
                            pgComm3.Parameters.Add("oem_pedido", PgSqlType.VarChar).Value = row.Cells["oem"].Value;
                            pgComm3.ExecuteNonQuery();
                            cuenta++;
                        }
                    }
                }
            }

            if (cuenta == 0)
            {
                throw new System.Exception("No se salvo ningun detalle!!\nToda la Operacion se ha cancelado!!");
            }
        }

        /// <summary>
        /// Creates one header for each band-0 column whose key begins with '0', whether or not any
        /// product has a quantity there. It returns {key, number} pairs in column order for the
        /// detail writers above. The estante_ columns start with 'e' and are skipped.
        /// </summary>
        private ArrayList CrearRequisicionPorSucursal()
        {
            ArrayList arreglo = new ArrayList();
            foreach (UltraGridColumn column in this.grDetalleCompras.DisplayLayout.Bands[0].Columns)
            {
                  if (column.Key.Substring(0,1) == "0" )
                  {
                    object[] objAux = new object[2];
                    objAux[0] = column.Key;
                    objAux[1] = CrearNuevaRequisicion(column.Key);
                    arreglo.Add(objAux);
                  }
             }

            return arreglo;
        }

        /// <summary>
        /// Creates a header with the v3 function and returns its first result value without
        /// converting it. Solicitant and approver come from the combos' values, and the
        /// requested-from branch is the literal 00. The status is 1, the two follow-up dates are
        /// null, and the creation date is the server's now().
        /// </summary>
        private object CrearNuevaRequisicion(string sucursalsolicitante)
        {
            PgSqlCommand pgComm2 = new PgSqlCommand("select * from funciones.header_requisicion_sp_v3 (:codigosolicitante, " +
"	:codigojefe, " +
"	:codigoentrega, " +
"	now() , " +
"	:fechaultimotramite, " +
"	:fechaentregado, " +
"	:sucursalsolicitante, " +
"   :sucursalsolicitada, " +
"	:estado, " +
"    :generado_por_compras ) ", psConnection);


            // The combos' Value, not their displayed Text, is sent as the solicitant and approver
            // codes.
            pgComm2.Parameters.Add("codigosolicitante", PgSqlType.VarChar).Value = this.cbxSolicitante.Value;
            pgComm2.Parameters.Add("codigojefe", PgSqlType.VarChar).Value = this.cbxJefe.Value;
            pgComm2.Parameters.Add("codigoentrega", PgSqlType.VarChar).Value = "ENTREGADO";
            pgComm2.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = DBNull.Value;
            pgComm2.Parameters.Add("fechaentregado", PgSqlType.Date).Value = DBNull.Value;
            pgComm2.Parameters.Add("sucursalsolicitante", PgSqlType.VarChar).Value = sucursalsolicitante;
            pgComm2.Parameters.Add("sucursalsolicitada", PgSqlType.VarChar).Value = "00";
            pgComm2.Parameters.Add("estado", PgSqlType.Int).Value = 1;
            pgComm2.Parameters.Add("generado_por_compras", PgSqlType.Boolean).Value = true;
            return pgComm2.ExecuteScalar();
        }

        /// <summary>
        /// Creates the header used by the generation run. The v4 function takes the same fields as
        /// v3 plus the floor and a restocking flag set to true. The returned number is converted to
        /// int, used to link every invoice and provider pair to the new requisition, and then
        /// returned boxed.
        /// </summary>
        private object CrearNuevaRequisicion(string sucursalsolicitante, int piso)
        {
            int numeroRequisicion = 0;
            PgSqlCommand pgComm2 = new PgSqlCommand("select * from funciones.header_requisicion_sp_v4(:codigosolicitante, \r\n                         \t                                                :codigojefe, \r\n                         \t                                                :codigoentrega, \r\n                         \t                                                now() ,\r\n                         \t                                                :fechaultimotramite, \r\n                         \t                                                :fechaentregado, \r\n                                                                           :sucursalsolicitante,\r\n                                                                           :sucursalsolicitada, \r\n                                                                           :estado,  \r\n                                                                           :generado_por_compras, \r\n                                                                           :p_piso,\r\n                                                                           :p_es_para_resurtir);", psConnection);
            pgComm2.Parameters.Add("codigosolicitante", PgSqlType.VarChar).Value = this.cbxSolicitante.Value;
            pgComm2.Parameters.Add("codigojefe", PgSqlType.VarChar).Value = this.cbxJefe.Value;
            pgComm2.Parameters.Add("codigoentrega", PgSqlType.VarChar).Value = "ENTREGADO";
            pgComm2.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = DBNull.Value;
            pgComm2.Parameters.Add("fechaentregado", PgSqlType.Date).Value = DBNull.Value;
            pgComm2.Parameters.Add("sucursalsolicitante", PgSqlType.VarChar).Value = sucursalsolicitante;
            pgComm2.Parameters.Add("sucursalsolicitada", PgSqlType.VarChar).Value = "00";
            pgComm2.Parameters.Add("estado", PgSqlType.Int).Value = 1;
            pgComm2.Parameters.Add("generado_por_compras", PgSqlType.Boolean).Value = true;
            pgComm2.Parameters.Add("p_piso", PgSqlType.Int).Value = piso;
            pgComm2.Parameters.Add("p_es_para_resurtir", PgSqlType.Boolean).Value = true;
            numeroRequisicion = Convert.ToInt32(pgComm2.ExecuteScalar());
            GuardarProveedoresFactura(numeroRequisicion);
            return numeroRequisicion;
        }

        /// <summary>
        /// Writes one link row per invoice grid row, pairing the requisition number with that row's
        /// provider code and document number, both trimmed. A failed insert is reported and the
        /// loop moves on to the next row without throwing.
        /// </summary>
        private void GuardarProveedoresFactura(int vNumeroRequisicion)
        {
            string str = "select * from public.ft_insertar_proveedores_compras(:p_numero_requisicion, " +
                                                                                "\r\n                                                                                :p_proveedor, " +
                                                                                "\r\n                                                                                :p_factura)";
            foreach (UltraGridRow row in grdFacturas.Rows)
            {
                PgSqlCommand cmd = new PgSqlCommand(str, psConnection);
                cmd.Parameters.Add("p_numero_requisicion", PgSqlType.Int).Value = vNumeroRequisicion;
                cmd.Parameters.Add("p_factura", PgSqlType.VarChar).Value = row.Cells["numerofactura"].Value.ToString().Trim();
                cmd.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = row.Cells["proveedor"].Value.ToString().Trim();

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    CajaDialogo.Error("Ocurrió un error al momento de registrar el proveedor de la factura \n " + e);
                }
            }

        }

        /// <summary>
        /// Resets the screen for a new batch. It empties the inventory panel, the invoice and
        /// product data and the statistics panel, clears both combos and password boxes, and
        /// disables Generar. The branch columns built in the constructor stay, as does
        /// ListaRequisicionesActual, which Generar clears on its next run.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            this.cInventariosConsulta1.GenerarTabla();
            this.cmdGenerarRequisiciones.Enabled = false;
            this.cbxJefe.Value = DBNull.Value;
            this.cbxSolicitante.Value = DBNull.Value;
            txtClave.Enabled = false;
            txtClave.Text = "";
            txtClaveSolicitante.Enabled = false;
            txtClaveSolicitante.Text = "";
            this.dtDatosfacturas.Clear();
            this.dsDatosAdministradorComprasProforma1.Clear();
            this.grdFacturas.Focus();
            cConsultaEstadisticasAportacionesVentaPerdida1.Clear();

        }

        #region Autorizaciones
        /// <summary>
        /// Fills the approver combo with employees who hold authorisation level 1 for this form's
        /// branch. An authorisation counts when it has no expiry date, or when today falls between
        /// its start and expiry dates. A query error is shown and the combo is left without new
        /// data.
        /// </summary>
        private void LlenarComboBoxJefe()
        {
            PgSqlCommand pgComm = new PgSqlCommand("select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre " +
                "from public.autorizaciones_sistema aut, " +
	            "planilla.empleados emp where emp.codigoempleado = aut.username and " +
	            "aut.nivelautorizacion = 1 and " +
	            "aut.sucursal = :sucursal and " +
	            "(aut.fechacaducidadautorizacion is null or " +
	            "current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) " +
                "order by emp.codigopublico", psConnection);
            pgComm.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
            DataTable dtr = new DataTable("dt1");
            try
            {
                PgSqlDataAdapter pgDA = new PgSqlDataAdapter(pgComm);
                pgDA.Fill(dtr);
                this.cbxJefe.DataSource = dtr;
            }
            catch (System.Exception Error)
            {
                System.Windows.Forms.MessageBox.Show(Error.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Runs the same query as LlenarComboBoxJefe with level 2, for the solicitant combo.
        /// </summary>
        private void LlenarComboBoxEmpleados()
        {
            PgSqlCommand pgComm = new PgSqlCommand("select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre " +
                "from public.autorizaciones_sistema aut, " +
	            "planilla.empleados emp where emp.codigoempleado = aut.username and " +
	            "aut.nivelautorizacion = 2 and " +
	            "aut.sucursal = :sucursal and " +
	            "(aut.fechacaducidadautorizacion is null or " +
	            "current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) " +
                "order by emp.codigopublico", psConnection);
            pgComm.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
            DataTable dtr = new DataTable("dt1");
            try
            {
                PgSqlDataAdapter pgDA = new PgSqlDataAdapter(pgComm);
                pgDA.Fill(dtr);
                this.cbxSolicitante.DataSource = dtr;
            }
            catch (System.Exception Error)
            {
                System.Windows.Forms.MessageBox.Show(Error.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Enter with a non-empty selection unlocks the solicitant's password box and moves to it;
        /// otherwise an error is shown and focus stays on the combo.
        /// </summary>
        private void cbxSolicitante_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cbxSolicitante.Text != "")
                {
                    this.txtClaveSolicitante.Enabled = true;
                    this.txtClaveSolicitante.Focus();
                }
                else
                {
                    AlertasSistema.Error("Debe  seleccionar un empleado válido");
                    this.cbxSolicitante.Focus();
                }
            }
        }

        /// <summary>
        /// Follows the same flow for the approver: a non-empty selection unlocks the approver's
        /// password box.
        /// </summary>
        private void cbxJefe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cbxJefe.Text != "")
                {
                    this.txtClave.Enabled = true;
                    this.txtClave.Focus();
                }
                else
                {
                    AlertasSistema.Error("Debe seleccionar un Jefe válido");
                    this.cbxJefe.Focus();
                }
            }
        }

        /// <summary>
        /// Looks up the stored password for the name shown in the combo and decrypts it with
        /// UsersLogin. It compares the result with the typed text, trimming and lowercasing the
        /// typed value and lowercasing the stored one. A match marks the solicitant as checked and
        /// moves to the approver combo; a mismatch selects the typed text for retyping.
        /// </summary>
        private void txtClaveSolicitante_KeyDown(object sender, KeyEventArgs e)
        {
            string Password = "";
            if (e.KeyCode == Keys.Return)
            {
                Galnelin.Core.Users_Login.UsersLogin user = new Galnelin.Core.Users_Login.UsersLogin(ref this.psConnection);
                Password = user.BuscarPass(this.cbxSolicitante.Text);
                if (this.txtClaveSolicitante.Text.Trim().ToLower() == user.DecryptPassword(Password).ToLower())
                {
                    this.solicitanteValidado = true;
                    this.cbxJefe.Focus();
                }
                else
                {
                    AlertasSistema.Error("La clave introducida no coincide con el usuario");
                    this.txtClaveSolicitante.SelectAll();
                }
            }
        }

        /// <summary>
        /// Checks the approver's password the same way, but enables Generar only when the
        /// solicitant has already been checked. If not, focus goes back to the solicitant's
        /// password box.
        /// </summary>
        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            string Password = "";
            if (e.KeyCode == Keys.Return)
            {
                Galnelin.Core.Users_Login.UsersLogin user = new Galnelin.Core.Users_Login.UsersLogin(ref this.psConnection);
                Password = user.BuscarPass(this.cbxJefe.Text);
                if (this.txtClave.Text.Trim().ToLower() == user.DecryptPassword(Password).ToLower())
                {

                    if (!this.solicitanteValidado)
                    {
                        AlertasSistema.Error("Debe validar primero la clave del solicitante");
                        this.txtClaveSolicitante.Focus();
                        return;
                    }
                    this.cmdGenerarRequisiciones.Enabled = true;
                    this.cmdGenerarRequisiciones.Focus();
                }
                else
                {
                    AlertasSistema.Error("La clave introducida no coincide con el usuario");
                    this.txtClave.SelectAll();
                }
            }
        }

        /// <summary>
        /// A new solicitant invalidates the earlier password check and locks Generar until both
        /// passwords are checked again.
        /// </summary>
        private void cbxSolicitante_ValueChanged(object sender, EventArgs e)
        {
            this.solicitanteValidado = false;
            this.cmdGenerarRequisiciones.Enabled = false;
        }

        /// <summary>
        /// A new approver locks Generar. The solicitant's check stays valid, so only the approver's
        /// password must be entered again.
        /// </summary>
        private void cbxJefe_ValueChanged(object sender, EventArgs e)
        {
            this.cmdGenerarRequisiciones.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Runs only when the active row is a product row. It loads that row's equivalents (links
        /// of type E from t_producto_producto, with each equivalent's OEM and description) into the
        /// equivalentes table, which the grid shows as its child band. A failing query is ignored
        /// and the row expands with what the table already holds.
        /// </summary>
        private void grDetalleCompras_BeforeRowExpanded(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (grDetalleCompras.ActiveRow.Band.Index == 0)
            {
                string strCodigoProducto = e.Row.Cells["codigoproducto"].Value.ToString();
               
                PgSqlCommand pgComm = new PgSqlCommand("select tpp.codigoproducto_b," +
	                               "tpp.codigoproducto_r," +
	                               "pro.oem," +
	                               "pro.descripcion "+
                            "from public.t_producto_producto tpp join " +
	                             "public.producto pro on tpp.codigoproducto_r = pro.codigoproducto " +
                            "where tpp.codigoproducto_b = :codigoproducto and " +
	                               "tpp.tipo = 'E' " +
                            "order by tpp.codigoproducto_r", psConnection);

                pgComm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = strCodigoProducto;
                PgSqlDataAdapter pgDa = new PgSqlDataAdapter(pgComm);
                try
                {
                    pgDa.Fill(this.dsDatosAdministradorComprasProforma1.equivalentes);
                }
                catch
                {
                }
            }
        }

        #region Abrir Archivo de requisiciones
        /// <summary>
        /// Reads a file written by guardarArchivo. The layout is a marker line, a description line,
        /// the option value, End01, document and provider line pairs, End02, then for each product
        /// its code followed by one quantity per branch, and finally End03. The invoice pairs are
        /// added to grdFacturas, cargarDatos rebuilds the products from the database, and only then
        /// are the saved quantities put back.
        /// </summary>
        public void recuperarRequisicionDesdeArchivo()
        {
            if (this.ofdRecuperar.ShowDialog() == DialogResult.Cancel) return;
            string rutaCodigo;
            rutaCodigo = Path.ChangeExtension(this.ofdRecuperar.FileName, ".txt");
            StreamReader leerArchivo = new StreamReader(new FileStream(this.ofdRecuperar.FileName, FileMode.Open, FileAccess.Read));

            // Creamos el objeto archivo basado en la ruta fisica del mismo
            string lineaLectura;
            int contLineas = 0;
            bool[] banderas = { false, false };
            try
            {
                lineaLectura = leerArchivo.ReadLine();

                while (true)
                {
                    // The first line must be the marker, or the whole load stops with an error.
                    if (contLineas == 0) // primera linea
                    {
                        if (lineaLectura != "GalnelinRequisiciones")
                        {
                            throw new Exception("No es un archivo de galnelin requisiciones");
                        }
                    }
                    else if (contLineas == 2)
                    {
                        // Line index 2 holds the option value, which is restored before
                        // cargarDatos needs it to choose the query.
                        Opcion.Value = lineaLectura;
                    }

                    // After End01 the reader jumps to the first document line, and from then on
                    // each pass consumes one document line and one provider line.
                    if (lineaLectura == "End01")
                    {
                        banderas[0] = true;
                        lineaLectura = leerArchivo.ReadLine();
                    }

                    if (banderas[0])
                    {
                        if (lineaLectura == "End02")
                        {
                            banderas[1] = true;
                            // Once all pairs are in, the products are reloaded from the database
                            // so that the saved quantities have rows to go into.
                            this.cargarDatos();
                            banderas[0] = false;
                        }
                        else
                        {
                            UltraGridRow vRow = this.grdFacturas.DisplayLayout.Bands[0].AddNew();
                            vRow.Cells["numerofactura"].Value = lineaLectura;
                            // The provider line is read inside the assignment, which also advances
                            // lineaLectura for the next pass.
                            vRow.Cells["proveedor"].Value = lineaLectura = leerArchivo.ReadLine();
                        }
                    }

                    if (banderas[1])
                    {
                        CajaDialogo.Information("Transaccion cargada con exito, \nPresione aceptar para continuar la carga");
                        // Quantities are matched by position. The line read for row i must equal
                        // that row's product code, and only then are its branch lines read in
                        // CargarSucrsales order. For two branches a product block is three lines,
                        // for example the code, 4 and 6.
                        for (int i = 0; i < grDetalleCompras.Rows.Count; i++)
                        {
                            lineaLectura = leerArchivo.ReadLine();
                            if (grDetalleCompras.Rows[i].Cells["codigoproducto"].Text == lineaLectura)
                            {
                                foreach (DataRow vRow in this.CargarSucrsales().Rows)
                                {
                                    string sucursal = vRow["sucursal"].ToString();
                                    lineaLectura = leerArchivo.ReadLine();
                                    // int.Parse throws on a non-numeric line; the catch below
                                    // shows the message and stops the load.
                                    grDetalleCompras.Rows[i].Cells[sucursal].Value = int.Parse(lineaLectura);
                                }
                                grDetalleCompras.PerformAction(UltraGridAction.ExitEditMode);    
                            }
                        }
                        leerArchivo.Close();
                        break;
                    }

                    contLineas++;

                    // End03, an empty line or the end of the file (ReadLine returns null) ends the
                    // load, and finally still closes the reader.
                    if (lineaLectura == "End03" || string.IsNullOrEmpty(lineaLectura)) return;

                    lineaLectura = leerArchivo.ReadLine();
                }
            }
            catch (Exception vError)
            {
                CajaDialogo.Error(vError.Message);
            }
            finally
            {
                leerArchivo.Close();
            }
        }

        #endregion

        #region Guardar esado de requisiciones
        /// <summary>
        /// Writes the current state in the layout recuperarRequisicionDesdeArchivo expects. The
        /// file holds a marker, a description with the database time from Tools.Now, the option
        /// value and End01. Then come the document text and provider value of each invoice row,
        /// End02, each product's code with one line per branch in CargarSucrsales order, and End03.
        /// An empty branch cell is written as 0, so every product block has the same number of
        /// lines.
        /// </summary>
        public void guardarArchivo()
        {
            if (this.sfdArchivos.ShowDialog() == DialogResult.Cancel) return;
            string rutaCodigo;
            StreamWriter archivoLectura = null;
            try
            {
                rutaCodigo = this.sfdArchivos.FileName;
                archivoLectura = new StreamWriter(new FileStream(rutaCodigo, FileMode.Create, FileAccess.Write));
                archivoLectura.WriteLine("GalnelinRequisiciones");
                archivoLectura.WriteLine("Archivo de requisicion " + Galnelin.Core.Tools.Now(psConnection));
                archivoLectura.WriteLine(Opcion.Value);
                archivoLectura.WriteLine("End01");
                foreach (UltraGridRow vRow in this.grdFacturas.Rows)
                {
                    archivoLectura.WriteLine(vRow.Cells["numerofactura"].Text.ToString());
                    // The provider cell's value is the code rather than the displayed name, and
                    // the loader writes that value back into the same cell.
                    archivoLectura.WriteLine(vRow.Cells["proveedor"].Value.ToString());
                }
                archivoLectura.WriteLine("End02");
                foreach (UltraGridRow vRow in this.grDetalleCompras.Rows)
                {
                    archivoLectura.WriteLine(vRow.Cells["codigoproducto"].Text.ToString());
                    foreach (DataRow vSucursal in this.CargarSucrsales().Rows)
                    {
                        string sucursal = vSucursal["sucursal"].ToString();
                        if (string.IsNullOrEmpty(vRow.Cells[sucursal].Text.ToString()))
                        {
                            archivoLectura.WriteLine("0");
                        }
                        else
                        {
                            archivoLectura.WriteLine(vRow.Cells[sucursal].Text.ToString());
                        }
                    }

                }
                archivoLectura.WriteLine("End03");
                archivoLectura.Close();
                CajaDialogo.Information("Copia guarda con exito");
            }
            catch (Exception)
            {
                // Any failure shows one generic message without the exception's text.
                CajaDialogo.Error("Error al guardar Documento de requisiciones");
            }
            finally
            {
                if (archivoLectura != null)
                    archivoLectura.Close();
            }

        }

        #endregion

        #region Metodos Banderas
        private void grdFacturas_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
        #endregion

        private void frmAdministracionComprasProFormas_Activated(object sender, EventArgs e)
        {
            
        }

        private void frmAdministracionComprasProFormas_Load(object sender, EventArgs e)
        {

        }

        private void cmdCapturarRequisiciones_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Guardar Estado saves the current invoices and branch quantities to a file that
        /// btnCargarRequisiciones can load back.
        /// </summary>
        private void cmdGuardarRequisiciones_Click(object sender, EventArgs e)
        {
            this.guardarArchivo();
        }

        /// <summary>
        /// Loads a saved file, replaying the invoice pairs and quantities through the same grids
        /// the user would fill by hand.
        /// </summary>
        private void btnCargarRequisiciones_Click(object sender, EventArgs e)
        {
            this.recuperarRequisicionDesdeArchivo();
        }
    }

}
