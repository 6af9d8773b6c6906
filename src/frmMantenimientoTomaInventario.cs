/*
 * Edits the detail lines of one stored inventory count for one branch, working in one of two modes
 * chosen by a hidden option set: count mode or recheck mode. A number typed in txtNumeroAjuste is
 * looked up through tiInventario when the box validates. A successful lookup fills the grid from
 * tomainventariodetalle joined with producto and enables the save and create buttons. Save,
 * create-adjustment and generate-recheck each run their SQL in one transaction on the shared
 * pscConnection and then call cmdNuevo_Click to reset the form. Function keys reach the same
 * handlers through the form's KeyDown, so the handlers check their own button state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Text;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Devart.Data.PostgreSql;

using Galnelin.Core;
using Galnelin.Bodega.DataSets;

namespace Galnelin.Bodega
{
    public class frmMantenimientoTomaInventario : System.Windows.Forms.Form
    {
        /// <summary>
        /// The numeric values match the DataValue of the two opOpcionMantenimiento items (1 and 2).
        /// This lets the constructor assign the cast enum straight into the option set, and lets
        /// the handlers compare its Value as an int.
        /// </summary>
        public enum Modo_Ventana
        {
            Mantenimiento_Toma_Inventario = 1,
            Mantenimiento_Rechequeo = 2
        }

        #region Variables Propias
        /// <summary>
        /// Written only by RecuperarRegistro from the header row, together with sCodigoProducto and
        /// sCodigoProductoFin.
        /// </summary>
        private DateTime dtFecha;
        /// <summary>
        /// Supplied by the caller. Every command and transaction in the form runs on this one
        /// connection.
        /// </summary>
        private PgSqlConnection pscConnection;

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The count being edited. Its NumeroTomaInventario and Sucursal key every detail query,
        /// delete, insert and update. The constructor and cmdNuevo_Click replace it with a fresh
        /// instance.
        /// </summary>
        private TomaInventario tiInventario;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        /// <summary>
        /// Set by the constructor and overwritten by RecuperarRegistro with the header's branch. It
        /// is passed to new TomaInventario instances, the adjustment form and the report.
        /// </summary>
        private string sSucursal;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Panel pFill;
        private Infragistics.Win.Misc.UltraButton cmdCrear;
        private ConnectionPool cpPool;
        private string sCodigoProducto;
        private string sCodigoProductoFin;
        /// <summary>
        /// Typed dataset bound to grdDetalle through DataMember "TomaInventarioDetalle".
        /// obtenerTabla refills that table and cmdNuevo_Click clears it.
        /// </summary>
        private dsTomaInventario dsTomaInventario1;
        /// <summary>
        /// Holds the current Modo_Ventana as an int. Its ValueChanged switches the visible grid
        /// groups and buttons. obtenerTabla and cmdSalvar_Click read it to choose their SQL.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpcionMantenimiento;
        private Infragistics.Win.Misc.UltraButton cmdCrearRechequeo;
        private Infragistics.Win.Misc.UltraButton cmdImprimirMovimientosPosteriores;
        /// <summary>
        /// When true, Dispose hands pscConnection back to cpPool. The constructor sets it false, so
        /// Dispose leaves the caller's connection alone.
        /// </summary>
        private bool usandoPool;



        /// <summary>
        /// Looks up one tomainventario header by number and branch and copies its branch, date and
        /// product codes into the form's fields. It returns true when a row is found. It returns
        /// false, after an error alert, when no row matches or a PgSqlException occurs. The reader
        /// is closed in finally on every path.
        /// </summary>
        public bool RecuperarRegistro(string pNumeroToma, string pSucursal)
        {
            bool Inferior;
            PgSqlCommand pscCommand = new PgSqlCommand("SELECT numerotomainventario, sucursal, fecha, codigoproducto, codigoproducto_f FROM tomainventario WHERE numerotomainventario = :numerotoma AND sucursal = :sucursal;", pscConnection);
            pscCommand.Parameters.Add("numerotoma", PgSqlType.VarChar).Value = pNumeroToma;
            pscCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = pSucursal;
            PgSqlDataReader pdrReader = null;

            try
            {
                // Reuses the connection when it is already open and opens it otherwise.
                if (pscConnection.State != ConnectionState.Open) pscConnection.Open();

                pdrReader = pscCommand.ExecuteReader();
                // Only the first row is read, since the number and branch pair selects a single
                // header.
                if (pdrReader.Read())
                {
                    sSucursal = pdrReader.GetString(1);
                    dtFecha = pdrReader.GetDateTime(2);
                    sCodigoProducto = pdrReader.GetString(3);
                    sCodigoProductoFin = pdrReader.GetString(4);
                    Inferior = true;
                }
                else
                {
                    Inferior = false;
                    AlertasSistema.Error(" No se pudo recuperar la Toma de Inventario con codigo: " + pNumeroToma +
                            "en la sucursal: " + pSucursal);
                }
            }
            catch (PgSqlException vException)
            {
                AlertasSistema.Error(" Error al tratar de leer de la base de datos.\n" + vException.Message);
                Inferior = false;
            }
            finally
            {
                if (pdrReader != null) pdrReader.Close();
            }
            return Inferior;
        }



        #endregion variables privadas
        /// <summary>
        /// InitializeComponent must run first because it creates opOpcionMantenimiento. Assigning
        /// the mode last lets opOpcionMantenimiento_ValueChanged set up the grid groups and buttons
        /// once the controls exist.
        /// </summary>
        public frmMantenimientoTomaInventario( PgSqlConnection pConnection, string pSucursal, Modo_Ventana VentanaModo )
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            pscConnection = pConnection;
            usandoPool = false;
            sSucursal = pSucursal;
            // Starts with an empty count tied to this connection and branch. It is loaded only
            // when txtNumeroAjuste validates.
            tiInventario = new TomaInventario(pscConnection, sSucursal);
            opOpcionMantenimiento.Value = (int)VentanaModo;
        }
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Returns the connection to the pool only in pooled use. A connection passed into the
            // constructor is not closed here.
            if(usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TomaInventarioDetalle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotomainventario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", -1, null, 2118806, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 2118806, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad", -1, null, 2118807, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario", -1, null, 2118807, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_rechequeo", -1, null, 2118808, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario_rechequeo", -1, null, 2118808, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Producto", 2118806);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("TomaInventario", 2118807);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Rechequeo", 2118808);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("0");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "numerotomainventario", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "sucursal", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "descripcion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "inventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "cantidad_rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "inventario_rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Producto", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "TomaInventario", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Rechequeo", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("2");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "numerotomainventario", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "sucursal", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "descripcion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo17 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "inventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo18 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "cantidad_rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo19 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "inventario_rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo20 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Producto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo21 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "TomaInventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo22 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout3 = new Infragistics.Win.UltraWinGrid.RowLayout("sas");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo23 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "numerotomainventario", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo24 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "sucursal", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo25 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo26 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "descripcion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo27 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo28 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "inventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo29 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "cantidad_rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo30 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Grid, "inventario_rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo31 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Producto", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo32 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "TomaInventario", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo33 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Rechequeo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoTomaInventario));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pFill = new System.Windows.Forms.Panel();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTomaInventario1 = new Galnelin.Bodega.DataSets.dsTomaInventario();
            this.pBottom = new System.Windows.Forms.Panel();
            this.cmdImprimirMovimientosPosteriores = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdCrearRechequeo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCrear = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.pTop = new System.Windows.Forms.Panel();
            this.opOpcionMantenimiento = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.groupBox1.SuspendLayout();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTomaInventario1)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opOpcionMantenimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pFill);
            this.groupBox1.Controls.Add(this.pBottom);
            this.groupBox1.Controls.Add(this.pTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(579, 509);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Crear Toma de Inventario";
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.grdDetalle);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(3, 62);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(573, 345);
            this.pFill.TabIndex = 55;
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "TomaInventarioDetalle";
            this.grdDetalle.DataSource = this.dsTomaInventario1;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Código Producto";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 80;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "Descripción";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(214, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 241;
            ultraGridColumn8.Format = "#,##0";
            ultraGridColumn8.Header.Caption = "Cantidad";
            ultraGridColumn8.MaskInput = "";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            ultraGridColumn8.Width = 55;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Format = "#,##0";
            ultraGridColumn9.Header.Caption = "Kardex";
            ultraGridColumn9.MaskInput = "";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            ultraGridColumn9.Width = 53;
            ultraGridColumn4.Format = "#,##0";
            ultraGridColumn4.Header.Caption = "Cantidad";
            ultraGridColumn4.MaskInput = "";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 54;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Format = "#,##0";
            ultraGridColumn10.Header.Caption = "Kardex";
            ultraGridColumn10.MaskInput = "";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 44;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn4,
            ultraGridColumn10});
            ultraGridGroup1.Key = "Producto";
            ultraGridGroup2.Key = "TomaInventario";
            ultraGridGroup3.Key = "Rechequeo";
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3});
            rowLayout1.CardViewStyle = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            rowLayoutColumnInfo1.OriginX = 6;
            rowLayoutColumnInfo1.OriginY = 0;
            rowLayoutColumnInfo1.SpanX = 2;
            rowLayoutColumnInfo1.SpanY = 2;
            rowLayoutColumnInfo2.OriginX = 14;
            rowLayoutColumnInfo2.OriginY = 0;
            rowLayoutColumnInfo2.SpanX = 2;
            rowLayoutColumnInfo2.SpanY = 2;
            rowLayoutColumnInfo3.OriginX = 0;
            rowLayoutColumnInfo3.OriginY = 0;
            rowLayoutColumnInfo3.SpanX = 2;
            rowLayoutColumnInfo3.SpanY = 2;
            rowLayoutColumnInfo4.OriginX = 2;
            rowLayoutColumnInfo4.OriginY = 0;
            rowLayoutColumnInfo4.PreferredCellSize = new System.Drawing.Size(214, 0);
            rowLayoutColumnInfo4.SpanX = 2;
            rowLayoutColumnInfo4.SpanY = 2;
            rowLayoutColumnInfo5.OriginX = 6;
            rowLayoutColumnInfo5.OriginY = 0;
            rowLayoutColumnInfo5.PreferredCellSize = new System.Drawing.Size(87, 0);
            rowLayoutColumnInfo5.SpanX = 2;
            rowLayoutColumnInfo5.SpanY = 2;
            rowLayoutColumnInfo6.OriginX = 4;
            rowLayoutColumnInfo6.OriginY = 0;
            rowLayoutColumnInfo6.PreferredCellSize = new System.Drawing.Size(84, 0);
            rowLayoutColumnInfo6.SpanX = 2;
            rowLayoutColumnInfo6.SpanY = 2;
            rowLayoutColumnInfo7.OriginX = 9;
            rowLayoutColumnInfo7.OriginY = 0;
            rowLayoutColumnInfo7.PreferredCellSize = new System.Drawing.Size(107, 0);
            rowLayoutColumnInfo7.SpanX = 2;
            rowLayoutColumnInfo7.SpanY = 2;
            rowLayoutColumnInfo8.OriginX = 8;
            rowLayoutColumnInfo8.OriginY = 0;
            rowLayoutColumnInfo8.PreferredCellSize = new System.Drawing.Size(94, 0);
            rowLayoutColumnInfo8.SpanX = 1;
            rowLayoutColumnInfo8.SpanY = 2;
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4,
            rowLayoutColumnInfo5,
            rowLayoutColumnInfo6,
            rowLayoutColumnInfo7,
            rowLayoutColumnInfo8,
            rowLayoutColumnInfo9,
            rowLayoutColumnInfo10,
            rowLayoutColumnInfo11});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            rowLayout2.CardViewStyle = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            rowLayoutColumnInfo12.OriginX = 6;
            rowLayoutColumnInfo12.OriginY = 0;
            rowLayoutColumnInfo12.SpanX = 2;
            rowLayoutColumnInfo12.SpanY = 2;
            rowLayoutColumnInfo13.OriginX = 14;
            rowLayoutColumnInfo13.OriginY = 0;
            rowLayoutColumnInfo13.SpanX = 2;
            rowLayoutColumnInfo13.SpanY = 2;
            rowLayoutColumnInfo14.OriginX = 0;
            rowLayoutColumnInfo14.OriginY = 0;
            rowLayoutColumnInfo14.SpanX = 2;
            rowLayoutColumnInfo14.SpanY = 2;
            rowLayoutColumnInfo15.OriginX = 2;
            rowLayoutColumnInfo15.OriginY = 0;
            rowLayoutColumnInfo15.PreferredCellSize = new System.Drawing.Size(214, 0);
            rowLayoutColumnInfo15.SpanX = 2;
            rowLayoutColumnInfo15.SpanY = 2;
            rowLayoutColumnInfo16.OriginX = 6;
            rowLayoutColumnInfo16.OriginY = 0;
            rowLayoutColumnInfo16.PreferredCellSize = new System.Drawing.Size(87, 0);
            rowLayoutColumnInfo16.SpanX = 2;
            rowLayoutColumnInfo16.SpanY = 2;
            rowLayoutColumnInfo17.OriginX = 4;
            rowLayoutColumnInfo17.OriginY = 0;
            rowLayoutColumnInfo17.PreferredCellSize = new System.Drawing.Size(84, 0);
            rowLayoutColumnInfo17.SpanX = 2;
            rowLayoutColumnInfo17.SpanY = 2;
            rowLayoutColumnInfo18.OriginX = 9;
            rowLayoutColumnInfo18.OriginY = 0;
            rowLayoutColumnInfo18.PreferredCellSize = new System.Drawing.Size(107, 0);
            rowLayoutColumnInfo18.SpanX = 2;
            rowLayoutColumnInfo18.SpanY = 2;
            rowLayoutColumnInfo19.OriginX = 8;
            rowLayoutColumnInfo19.OriginY = 0;
            rowLayoutColumnInfo19.PreferredCellSize = new System.Drawing.Size(94, 0);
            rowLayoutColumnInfo19.SpanX = 1;
            rowLayoutColumnInfo19.SpanY = 2;
            rowLayoutColumnInfo20.LabelSpan = 1;
            rowLayoutColumnInfo21.LabelSpan = 1;
            rowLayoutColumnInfo22.LabelSpan = 1;
            rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo12,
            rowLayoutColumnInfo13,
            rowLayoutColumnInfo14,
            rowLayoutColumnInfo15,
            rowLayoutColumnInfo16,
            rowLayoutColumnInfo17,
            rowLayoutColumnInfo18,
            rowLayoutColumnInfo19,
            rowLayoutColumnInfo20,
            rowLayoutColumnInfo21,
            rowLayoutColumnInfo22});
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            rowLayout3.CardViewStyle = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            rowLayoutColumnInfo23.OriginX = 6;
            rowLayoutColumnInfo23.OriginY = 0;
            rowLayoutColumnInfo23.SpanX = 2;
            rowLayoutColumnInfo23.SpanY = 2;
            rowLayoutColumnInfo24.OriginX = 14;
            rowLayoutColumnInfo24.OriginY = 0;
            rowLayoutColumnInfo24.SpanX = 2;
            rowLayoutColumnInfo24.SpanY = 2;
            rowLayoutColumnInfo25.OriginX = 0;
            rowLayoutColumnInfo25.OriginY = 0;
            rowLayoutColumnInfo25.SpanX = 2;
            rowLayoutColumnInfo25.SpanY = 2;
            rowLayoutColumnInfo26.OriginX = 2;
            rowLayoutColumnInfo26.OriginY = 0;
            rowLayoutColumnInfo26.PreferredCellSize = new System.Drawing.Size(214, 0);
            rowLayoutColumnInfo26.SpanX = 2;
            rowLayoutColumnInfo26.SpanY = 2;
            rowLayoutColumnInfo27.OriginX = 6;
            rowLayoutColumnInfo27.OriginY = 0;
            rowLayoutColumnInfo27.PreferredCellSize = new System.Drawing.Size(87, 0);
            rowLayoutColumnInfo27.SpanX = 2;
            rowLayoutColumnInfo27.SpanY = 2;
            rowLayoutColumnInfo28.OriginX = 4;
            rowLayoutColumnInfo28.OriginY = 0;
            rowLayoutColumnInfo28.PreferredCellSize = new System.Drawing.Size(84, 0);
            rowLayoutColumnInfo28.SpanX = 2;
            rowLayoutColumnInfo28.SpanY = 2;
            rowLayoutColumnInfo29.OriginX = 9;
            rowLayoutColumnInfo29.OriginY = 0;
            rowLayoutColumnInfo29.PreferredCellSize = new System.Drawing.Size(107, 0);
            rowLayoutColumnInfo29.SpanX = 2;
            rowLayoutColumnInfo29.SpanY = 2;
            rowLayoutColumnInfo30.OriginX = 8;
            rowLayoutColumnInfo30.OriginY = 0;
            rowLayoutColumnInfo30.PreferredCellSize = new System.Drawing.Size(94, 0);
            rowLayoutColumnInfo30.SpanX = 1;
            rowLayoutColumnInfo30.SpanY = 2;
            rowLayout3.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo23,
            rowLayoutColumnInfo24,
            rowLayoutColumnInfo25,
            rowLayoutColumnInfo26,
            rowLayoutColumnInfo27,
            rowLayoutColumnInfo28,
            rowLayoutColumnInfo29,
            rowLayoutColumnInfo30,
            rowLayoutColumnInfo31,
            rowLayoutColumnInfo32,
            rowLayoutColumnInfo33});
            rowLayout3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand1.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1,
            rowLayout2,
            rowLayout3});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(573, 345);
            this.grdDetalle.TabIndex = 6;
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeRowDeactivate);
            this.grdDetalle.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdDetalle_BeforeRowInsert);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // dsTomaInventario1
            // 
            this.dsTomaInventario1.DataSetName = "dsTomaInventario";
            this.dsTomaInventario1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cmdImprimirMovimientosPosteriores);
            this.pBottom.Controls.Add(this.cmdCrearRechequeo);
            this.pBottom.Controls.Add(this.cmdSalvar);
            this.pBottom.Controls.Add(this.cmdCerrar);
            this.pBottom.Controls.Add(this.cmdCrear);
            this.pBottom.Controls.Add(this.cmdNuevo);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(3, 407);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(573, 99);
            this.pBottom.TabIndex = 54;
            // 
            // cmdImprimirMovimientosPosteriores
            // 
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.printer;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimirMovimientosPosteriores.Appearance = appearance1;
            this.cmdImprimirMovimientosPosteriores.ImageList = this.ilImages;
            this.cmdImprimirMovimientosPosteriores.Location = new System.Drawing.Point(329, 6);
            this.cmdImprimirMovimientosPosteriores.Name = "cmdImprimirMovimientosPosteriores";
            this.cmdImprimirMovimientosPosteriores.Size = new System.Drawing.Size(235, 39);
            this.cmdImprimirMovimientosPosteriores.TabIndex = 54;
            this.cmdImprimirMovimientosPosteriores.Text = "Imprimir Movimientos Posteriores";
            this.cmdImprimirMovimientosPosteriores.Click += new System.EventHandler(this.cmdImprimirMovimientosPosteriores_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.White;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            // 
            // cmdCrearRechequeo
            // 
            appearance2.Image = global::Galnelin.Bodega.Properties.Resources.lightning;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCrearRechequeo.Appearance = appearance2;
            this.cmdCrearRechequeo.ImageList = this.ilImages;
            this.cmdCrearRechequeo.Location = new System.Drawing.Point(3, 31);
            this.cmdCrearRechequeo.Name = "cmdCrearRechequeo";
            this.cmdCrearRechequeo.Size = new System.Drawing.Size(119, 59);
            this.cmdCrearRechequeo.TabIndex = 53;
            this.cmdCrearRechequeo.Text = "Generar Rechequeo";
            this.cmdCrearRechequeo.Click += new System.EventHandler(this.cmdCrearRechequeo_Click);
            // 
            // cmdSalvar
            // 
            appearance3.Image = 1;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance3;
            this.cmdSalvar.Enabled = false;
            this.cmdSalvar.ImageList = this.ilImages;
            this.cmdSalvar.Location = new System.Drawing.Point(406, 51);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(76, 40);
            this.cmdSalvar.TabIndex = 49;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdCerrar
            // 
            appearance4.Image = 0;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance4;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(488, 51);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(76, 40);
            this.cmdCerrar.TabIndex = 51;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdCrear
            // 
            appearance5.Image = 4;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCrear.Appearance = appearance5;
            this.cmdCrear.ImageList = this.ilImages;
            this.cmdCrear.Location = new System.Drawing.Point(128, 32);
            this.cmdCrear.Name = "cmdCrear";
            this.cmdCrear.Size = new System.Drawing.Size(101, 59);
            this.cmdCrear.TabIndex = 52;
            this.cmdCrear.Text = "Crear Ajuste (F3)";
            this.cmdCrear.Click += new System.EventHandler(this.cmdCrear_Click);
            // 
            // cmdNuevo
            // 
            appearance6.Image = 2;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance6;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(329, 50);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(71, 40);
            this.cmdNuevo.TabIndex = 50;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.opOpcionMantenimiento);
            this.pTop.Controls.Add(this.ultraLabel2);
            this.pTop.Controls.Add(this.ultraLabel1);
            this.pTop.Controls.Add(this.txtNumeroAjuste);
            this.pTop.Controls.Add(this.cbxFecha);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(3, 16);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(573, 46);
            this.pTop.TabIndex = 53;
            // 
            // opOpcionMantenimiento
            // 
            this.opOpcionMantenimiento.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Mantenimiento Toma de Inventario";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Mantenimiento Rechequeo";
            this.opOpcionMantenimiento.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opOpcionMantenimiento.Location = new System.Drawing.Point(208, 12);
            this.opOpcionMantenimiento.Name = "opOpcionMantenimiento";
            this.opOpcionMantenimiento.Size = new System.Drawing.Size(76, 29);
            this.opOpcionMantenimiento.TabIndex = 6;
            this.opOpcionMantenimiento.Visible = false;
            this.opOpcionMantenimiento.ValueChanged += new System.EventHandler(this.opOpcionMantenimiento_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 28);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Número de Ajuste:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(304, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Fecha:";
            // 
            // txtNumeroAjuste
            // 
            this.txtNumeroAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroAjuste.Location = new System.Drawing.Point(72, 12);
            this.txtNumeroAjuste.Name = "txtNumeroAjuste";
            this.txtNumeroAjuste.Size = new System.Drawing.Size(124, 21);
            this.txtNumeroAjuste.TabIndex = 3;
            this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroAjuste_KeyDown);
            this.txtNumeroAjuste.Validated += new System.EventHandler(this.txtNumeroAjuste_Validated);
            // 
            // cbxFecha
            // 
            this.cbxFecha.DateTime = new System.DateTime(2006, 1, 23, 0, 0, 0, 0);
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.cbxFecha.Enabled = false;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            this.cbxFecha.Location = new System.Drawing.Point(368, 12);
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.ReadOnly = true;
            this.cbxFecha.Size = new System.Drawing.Size(152, 21);
            this.cbxFecha.TabIndex = 5;
            this.cbxFecha.Value = new System.DateTime(2006, 1, 23, 0, 0, 0, 0);
            // 
            // frmMantenimientoTomaInventario
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(579, 509);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmMantenimientoTomaInventario";
            this.Text = "Mantenimiento Toma Inventario";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoTomaInventario_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.pFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTomaInventario1)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opOpcionMantenimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs when focus leaves the number box. The &amp;&amp; short-circuits, so an empty box
        /// never queries the database and just disables both buttons without a message. A non-empty
        /// number that is not found disables them and shows an error.
        /// </summary>
        private void txtNumeroAjuste_Validated(object sender, System.EventArgs e)
        {
            if( txtNumeroAjuste.Text != "" && 
                  tiInventario.RecuperarRegistro(txtNumeroAjuste.Text, sSucursal))
            {
                // The date comes from tiInventario, not from this form's own dtFecha.
                cbxFecha.Value = tiInventario.Fecha;
                CargarDatos();
                // Locking the box keeps the grid tied to the loaded count. cmdNuevo_Click is what
                // unlocks it.
                txtNumeroAjuste.Enabled = false;
                cmdCrear.Enabled = true;
                cmdSalvar.Enabled = true;
            }
            else
            {
                cmdCrear.Enabled = false;
                cmdSalvar.Enabled = false;
                if( txtNumeroAjuste.Text != "" )
                    AlertasSistema.Error("No se encontro ninguna Toma de Inventario con ese Codigo.");
            }   
        }
        
        /// <summary>
        /// Loads the grid and then tints every row. The colouring must follow the fill because the
        /// grid rows exist only after it.
        /// </summary>
        private void CargarDatos()
        {
            this.obtenerTabla(tiInventario);
            foreach(Infragistics.Win.UltraWinGrid.UltraGridRow fila in grdDetalle.Rows)
            {        
                fila.Appearance.BackColor = System.Drawing.Color.Lavender;
            }
        }

        /// <summary>
        /// Reloads the detail table for the count in ptiInventario. In recheck mode only products
        /// whose inventario differs from cantidad are kept: inventario 10 with cantidad 8 is
        /// listed, while 10 with 10 is not. The alias inventario_rechequeo matches the grid column
        /// key so the bound column picks it up.
        /// </summary>
        private void obtenerTabla(TomaInventario ptiInventario)
        {               
            // Clearing first keeps rows from a previously loaded count out of the new result.
            dsTomaInventario1.TomaInventarioDetalle.Clear();
            string consulta = " select numerotomainventario,\r\n" +
                                   "sucursal,\r\n" + 
                                   "pro.codigoproducto,\r\n" +
                                   "pro.descripcion,\r\n" +
                                   "tom.inventario, \r\n" + 
                                   "tom.cantidad, \r\n" +
                                   "tom.cantidad_rechequeo, \r\n" +
                                   "tom.inventario_segun_kardex_rechequeo as inventario_rechequeo\r\n"+
                            "from tomainventariodetalle tom join\r\n" + 
	                             "producto pro on tom.codigoproducto = pro.codigoproducto\r\n" +
                            "where tom.numerotomainventario =:tomainventario and \r\n" +
                                  "tom.sucursal = :sucursal ";
            // The mode is read at load time. Switching the option set later does not reload the
            // rows already shown.
            if((int)opOpcionMantenimiento.Value == (int) Modo_Ventana.Mantenimiento_Rechequeo)
            {
                consulta = consulta + " and (tom.inventario - tom.cantidad) != 0  order by pro.codigoproducto";
                    
            }
            else
            {
                consulta = consulta + "  order by pro.codigoproducto";
            }
            PgSqlCommand pgCommand = new PgSqlCommand(consulta, pscConnection);
            pgCommand.Parameters.Add("tomainventario", PgSqlType.VarChar).Value = ptiInventario.NumeroTomaInventario;
            pgCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = ptiInventario.Sucursal;
            PgSqlDataAdapter pgAdapter = new PgSqlDataAdapter( pgCommand);
            pgAdapter.Fill( dsTomaInventario1.TomaInventarioDetalle );
        }

        private void grdDetalle_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {   
            // Lets the grid shrink or stretch the columns to fit its width.
            e.Layout.AutoFitColumns = true;
        }

        /// <summary>
        /// Any edit to cantidad disables cmdCrear, which comes back only when
        /// txtNumeroAjuste_Validated loads a count again. The Convert.ToInt32 result is discarded;
        /// the call serves only to raise the exceptions reported below. A blank cell is not parsed
        /// at all.
        /// </summary>
        private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if(e.Cell.Column.Key == "cantidad")
            {
                try
                {
                    cmdCrear.Enabled = false;
                    if(e.Cell.Text != "")
                    {
                        Convert.ToInt32(e.Cell.Value);
                    }
                }
                catch( System.ArgumentNullException )
                {
                    AlertasSistema.Error("La cadena esta vacia.");
                }
                catch( System.FormatException )
                {
                    AlertasSistema.Error("La cadena ingresada no es un numero correcto.");
                }
                catch( System.OverflowException )
                {
                    AlertasSistema.Error("El numero ingresado es demasiado grande.");
                }
            }
        }

        /// <summary>
        /// Ctrl+Enter jumps to the save button. Plain Enter only commits the cell being edited, so
        /// the row stays active.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return && e.Control)
            {
                cmdSalvar.Focus();
            }
            else if(e.KeyCode == Keys.Return)
            {
                grdDetalle.PerformAction(UltraGridAction.ExitEditMode);
            }
        }
        
        /// <summary>
        /// The Enabled check matters because F9 calls this handler directly, even while the button
        /// is disabled. Count mode replaces the whole detail set with the grid rows. Recheck mode
        /// updates cantidad_rechequeo row by row. Success resets the form. Any exception rolls back
        /// and shows the message.
        /// </summary>
        private void cmdSalvar_Click(object sender, System.EventArgs e)
        {
            if( !cmdSalvar.Enabled )
                return;
            // Every grid row must have a cantidad. The first blank one aborts before any database
            // write, in both modes.
            foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
            {
                if(row.Cells["cantidad"].Text == "")
                {
                    AlertasSistema.Error("Aun existen productos con cantidad en blanco, " +
                        "debe llenar todos los espacios para poder guardar los cambios del toma de inventario.");
                    return;
                }
            }
            
            if(AlertasSistema.Question("Esta acción modificará el detalle toma de inventario. Desea Continuar?") != System.Windows.Forms.DialogResult.Yes)
                return;

            // The transaction is started outside the try so the catch can roll it back.
            PgSqlTransaction pgTransaction = pscConnection.BeginTransaction();
            
            try
            {
                if((int) opOpcionMantenimiento.Value == (int) Modo_Ventana.Mantenimiento_Toma_Inventario)
                {
                    // Delete-then-insert means rows deleted from the grid, which count mode
                    // allows, disappear from the table as well. The insert writes only five
                    // columns, so any other stored values on these rows are not carried over.
                    BorrarDetalleTomaInventario(tiInventario.NumeroTomaInventario, tiInventario.Sucursal);

                    foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
                    {
                    
                        InsertarDetalleTomaInventario( tiInventario.NumeroTomaInventario,
                            tiInventario.Sucursal,
                            row.Cells["codigoproducto"].Value.ToString(),
                            Convert.ToInt32(row.Cells["cantidad"].Value),
                            Convert.ToInt32(row.Cells["inventario"].Value) );
                    }
                    pgTransaction.Commit();
                    AlertasSistema.Saved();
                }
                else
                {
                    // Only the rows shown are updated, which in this mode are the ones
                    // obtenerTabla filtered to a nonzero difference. Other detail rows keep their
                    // cantidad_rechequeo.
                    foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
                    {
                        ModificarDetalleTomaInventarioRechequeo(tiInventario.NumeroTomaInventario,
                            tiInventario.Sucursal,
                            row.Cells["codigoproducto"].Value.ToString(),
                            Convert.ToInt32(row.Cells["cantidad_rechequeo"].Value) );
                    }
                    pgTransaction.Commit();
                    AlertasSistema.Saved();

                }
                // Runs only after a successful commit, so a failed save leaves the grid as the
                // user left it.
                cmdNuevo_Click(sender, e);
            }
            catch(Exception ex)
            {   
                pgTransaction.Rollback();
                AlertasSistema.Error("No se pudo realizar la operación.\n" + ex.Message );
            }
        }

        

        /// <summary>
        /// Sets cantidad_rechequeo on the single detail row keyed by count, branch and product. A
        /// key with no matching row updates nothing and raises no error.
        /// </summary>
        private void ModificarDetalleTomaInventarioRechequeo(string pNumeroTomaInventario, string pSucursal, string pCodigoProducto, int pCantidadRechequeo)
        {
            PgSqlCommand pgCommand = new PgSqlCommand("update public.tomainventariodetalle\r\n" +
                                                      "set cantidad_rechequeo = :cantidad \r\n" +
                                                      "where numerotomainventario = :numerotomainventario and \r\n" +
	                                                        "sucursal = :sucursal and \r\n" +
	                                                        "codigoproducto = :codigoproducto", pscConnection);
            pgCommand.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = pNumeroTomaInventario;
            pgCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            pgCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            pgCommand.Parameters.Add("cantidad", PgSqlType.VarChar).Value = pCantidadRechequeo;
            pgCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every detail row of the count and branch. Callers reinsert the grid rows right
        /// after, inside their transaction.
        /// </summary>
        private void BorrarDetalleTomaInventario(string pNumeroTomaInventario, string pSucursal)
        {
            PgSqlCommand pgCommand = new PgSqlCommand("delete from public.tomainventariodetalle where numerotomainventario = :tomainventario and sucursal = :sucursal", pscConnection);
            pgCommand.Parameters.Add("tomainventario", PgSqlType.VarChar).Value = pNumeroTomaInventario;
            pgCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            pgCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one detail row with the counted quantity and the inventario value taken from the
        /// grid. Columns not listed are left to what the table supplies for them.
        /// </summary>
        private void InsertarDetalleTomaInventario(string pNumeroTomaInventario, string pSucursal, string pCodigoProducto, int pCantidadTI, int pInventario)
        {
            PgSqlCommand pgCommand = new PgSqlCommand("insert into public.tomainventariodetalle(numerotomainventario,\r\n" + 
                                                                    "sucursal,\r\n" +
                                                                    "codigoproducto,\r\n" +
                                                                    "cantidad,\r\n" + 
                                                                    "inventario\r\n" + 
                                                                    ")values\r\n" + 
                                                                    "(\r\n" +
	                                                                    ":numerotomainventario,\r\n" +
	                                                                    ":sucursal,\r\n" +
	                                                                    ":codigoproducto,\r\n" +
	                                                                    ":cantidad,\r\n" +
	                                                                    ":inventario);", pscConnection );
            pgCommand.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = pNumeroTomaInventario;
            pgCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            pgCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            pgCommand.Parameters.Add("cantidad", PgSqlType.VarChar).Value = pCantidadTI;
            pgCommand.Parameters.Add("inventario", PgSqlType.VarChar).Value = pInventario;
            pgCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the form to its starting state with a fresh, unloaded TomaInventario. Create and
        /// save stay disabled until another number validates. Successful save, create and recheck
        /// all end here.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            this.dsTomaInventario1.Clear();
            cmdCrear.Enabled = false;
            cmdSalvar.Enabled = false;
            txtNumeroAjuste.Text = "";
            tiInventario = new TomaInventario( pscConnection, sSucursal );
            txtNumeroAjuste.Enabled = true;
            txtNumeroAjuste.Focus();
        }

        /// <summary>
        /// Moving focus to the grid causes the number box to validate, which loads the count.
        /// </summary>
        private void txtNumeroAjuste_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                grdDetalle.Focus();
            }
        }

        /// <summary>
        /// Closing leads to Dispose, which closes the connection only in pooled use.
        /// </summary>
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When a non-blank cantidad cell loses focus, its value is copied into the matching
        /// TomaInventarioDetalle object. The lookup uses the grid row index, so
        /// tiInventario.Detalle must hold the entries in the same order as the grid rows.
        /// </summary>
        private void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UltraGridCell Celda = grdDetalle.ActiveCell;
            if(Celda.Column.Key == "cantidad" &&
                        Celda.Text != "" )
            {
                TomaInventarioDetalle ajde = (TomaInventarioDetalle)tiInventario.Detalle[Celda.Row.Index];
                ajde.ModificarRegistro();
                ajde.Cantidad = Convert.ToInt32(Celda.Value);
                // A direct unboxing cast, so the inventario cell must hold a boxed int. DBNull or
                // another numeric type throws.
                ajde.Inventario = (int)Celda.Row.Cells["inventario"].Value;
            }
        }
        
        /// <summary>
        /// Both guards are needed because F3 calls this handler directly. In recheck mode the
        /// button is hidden and F3 does nothing. The grid rows are saved first, then earlier
        /// ajustes_p rows with the count's number are deleted and the database function builds the
        /// adjustment. Only after the commit is the adjustment form opened.
        /// </summary>
        private void cmdCrear_Click(object sender, System.EventArgs e)
        {
            if(!cmdCrear.Enabled || !cmdCrear.Visible)
                return;

            foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
            {
                if(row.Cells["cantidad"].Text == "")
                {
                    AlertasSistema.Error("Aun existen productos con cantidad en blanco, " +
                        "debe llenar todos los espacios para poder crear el Ajuste Pro Forma.");
                    return;
                }
            }

            // Declining the question leaves the form and the database untouched.
            if(AlertasSistema.Question("Esto creara el ajuste pro forma para esta toma de inventario. Desea Continuar?") == System.Windows.Forms.DialogResult.Yes)
            {                
                PgSqlTransaction pgTransaction = pscConnection.BeginTransaction();
                try
                {
                    BorrarDetalleTomaInventario(tiInventario.NumeroTomaInventario, tiInventario.Sucursal);

                    foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
                    {
                    
                        InsertarDetalleTomaInventario( tiInventario.NumeroTomaInventario,
                            tiInventario.Sucursal,
                            row.Cells["codigoproducto"].Value.ToString(),
                            Convert.ToInt32(row.Cells["cantidad"].Value),
                            Convert.ToInt32(row.Cells["inventario"].Value) );
                    }
                    
                    // Clearing existing ajustes_p rows for this number first means running create
                    // again replaces the previous adjustment rather than adding to it.
                    string sSQL = "DELETE FROM ajustes_p WHERE numeroajuste = :numeroajuste AND sucursal = :sucursal;";
                    PgSqlCommand pgCommand = new PgSqlCommand( sSQL, pscConnection, pgTransaction );
                    pgCommand.Parameters.Add("numeroajuste", PgSqlType.VarChar).Value = tiInventario.NumeroTomaInventario;
                    pgCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = tiInventario.Sucursal;
                    pgCommand.ExecuteNonQuery();                    

                    // The function call below runs under the transaction opened above, and the
                    // commit that follows applies to this transaction.
                    // The draft adjustment reuses the count number as its adjustment number, and
                    // the adjustment entry form opened afterwards gets the same number.
                    string sSQL2 = "SELECT * FROM sp_tomainventario_crear_ajuste(:numeroajuste, :sucursal);";
                    PgSqlCommand pgCommand2 = new PgSqlCommand( sSQL2, pscConnection, pgTransaction );
                    pgCommand2.Parameters.Add("numeroajuste", PgSqlType.VarChar).Value = tiInventario.NumeroTomaInventario;
                    pgCommand2.Parameters.Add("sucursal", PgSqlType.Char).Value = tiInventario.Sucursal;
                    pgCommand2.ExecuteNonQuery();

                    pgTransaction.Commit();

                    // Muestra una ventana para confirmar para procesar
                    // los ajustes pro forma recien salvados en la base de datos.
                    frmIngresoAjustesP frm = new frmIngresoAjustesP(pscConnection, sSucursal, tiInventario.NumeroTomaInventario);
                    // Opened as a sibling child of the same MDI parent, sharing this form's
                    // connection.
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                    // The reset happens after the new form is shown, so the adjustment form keeps
                    // the number it was given.
                    cmdNuevo_Click(sender, e);
                }
                catch(Exception ex)
                {
                    pgTransaction.Rollback();
                    AlertasSistema.Error("Ocurrio un error al crear ajuste!" + ex.Message);
                }
            }
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach this handler even while a child control has
        /// focus. F3 and F9 rely on their handlers' own enabled checks. F8 and F12 act
        /// unconditionally.
        /// </summary>
        private void frmMantenimientoTomaInventario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode== Keys.F3)
                cmdCrear_Click(sender, EventArgs.Empty);
                
            if(e.KeyCode== Keys.F8)
                cmdNuevo_Click(sender, EventArgs.Empty);
                    
            if(e.KeyCode== Keys.F9)
                cmdSalvar_Click(sender, EventArgs.Empty);
                        
            if(e.KeyCode== Keys.F12)
                cmdCerrar_Click(sender, EventArgs.Empty);
                    
        }

        private void grdDetalle_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {

        }

        /// <summary>
        /// When the grid's active row is left, that row is written straight to
        /// tomainventariodetalle outside any transaction. If no row matches its count, product and
        /// branch it is inserted; otherwise only its cantidad is updated. A failure cancels leaving
        /// the row and steps back one cell so the user can correct it.
        /// </summary>
        private void grdDetalle_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sql = "select * from tomainventariodetalle where numerotomainventario = :newnumerotomainventario and codigoproducto = :codigoproducto and sucursal = :sucursal";
            PgSqlCommand pgCommand = new PgSqlCommand(sql, pscConnection);       
            pgCommand.Parameters.Add("newnumerotomainventario", PgSqlType.VarChar).Value = 
                Convert.ToString(grdDetalle.ActiveRow.Cells["numerotomainventario"].Value);
            pgCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
            pgCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = 
                Convert.ToString(grdDetalle.ActiveRow.Cells["codigoproducto"].Value);

            // ExecuteScalar returns null when no row matches, and Convert.ToString of null gives
            // "", which selects the insert branch.
            if(Convert.ToString(pgCommand.ExecuteScalar()) == "")
            {
                PgSqlCommand MyCom = new PgSqlCommand("INSERT INTO tomainventariodetalle " + 
                    "(numerotomainventario, sucursal, codigoproducto, cantidad, inventario) " +
                    "values (:newnumerotomainventario, " + 
                            " :newsucursal, " +
                            ":newcodigoproducto, " +
                            ":cantidad, :inventario)", pscConnection );
                        
                MyCom.Parameters.Add("newnumerotomainventario", PgSqlType.VarChar).Value = 
                    Convert.ToString(grdDetalle.ActiveRow.Cells["numerotomainventario"].Value);

                MyCom.Parameters.Add("newsucursal", PgSqlType.Char).Value = sSucursal;

                MyCom.Parameters.Add("newcodigoproducto", PgSqlType.Char).Value = 
                    Convert.ToString(grdDetalle.ActiveRow.Cells["codigoproducto"].Value);

                // Quantities are passed as the cell text. An empty or non-numeric cell makes the
                // command fail, which lands in the catch below.
                MyCom.Parameters.Add("cantidad", PgSqlType.Int).Value = 
                    Convert.ToString(grdDetalle.ActiveRow.Cells["cantidad"].Value);

                MyCom.Parameters.Add("inventario", PgSqlType.Int).Value = 
                    Convert.ToString(grdDetalle.ActiveRow.Cells["inventario"].Value);
                
                try
                {
                    if(Convert.ToString(MyCom.ExecuteNonQuery()) == "")
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    AlertasSistema.Error("Debe de llenar las Cantidades.");
                    // Cancelling keeps the row active, so the same write is tried again on the
                    // next attempt to leave it.
                    e.Cancel = true;
                    grdDetalle.PerformAction(UltraGridAction.PrevCell);
                }
            }
            else
            {
               
                // Only cantidad changes here. The stored inventario of an existing row is left as
                // it was.
                PgSqlCommand MyCom = new PgSqlCommand("update tomainventariodetalle set cantidad = :cantidad "+
                    "WHERE numerotomainventario = :newnumerotomainventario" + 
                    " and sucursal = :newsucursal" +
                    " and codigoproducto = :newcodigoproducto", pscConnection );
                        
                MyCom.Parameters.Add("cantidad", PgSqlType.Int).Value = 
                Convert.ToString(grdDetalle.ActiveRow.Cells["cantidad"].Value);
                        
                MyCom.Parameters.Add("newnumerotomainventario", PgSqlType.VarChar).Value = 
                    Convert.ToString(grdDetalle.ActiveRow.Cells["numerotomainventario"].Value);

                MyCom.Parameters.Add("newsucursal", PgSqlType.Char).Value = sSucursal;

                MyCom.Parameters.Add("newcodigoproducto", PgSqlType.Char).Value = 
                    Convert.ToString(grdDetalle.ActiveRow.Cells["codigoproducto"].Value);

                try
                {
                    if(Convert.ToString(MyCom.ExecuteNonQuery()) == "")
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    AlertasSistema.Error("Debe de llenar las Cantidades.");
                    e.Cancel = true;
                    grdDetalle.PerformAction(UltraGridAction.PrevCell);
                }
            }
        }

        /// <summary>
        /// Count mode shows the TomaInventario column group, shows both create buttons and allows
        /// row deletion. Recheck mode shows the Rechequeo group instead, hides the buttons and
        /// blocks deletion. Any other value changes nothing. The rows already in the grid are not
        /// reloaded.
        /// </summary>
        private void opOpcionMantenimiento_ValueChanged(object sender, System.EventArgs e)
        {            
            switch((int) ((Infragistics.Win.UltraWinEditors.UltraOptionSet)sender).Value)
            {
                case ((int) Modo_Ventana.Mantenimiento_Toma_Inventario):
                    grdDetalle.DisplayLayout.Bands[0].Groups["TomaInventario"].Hidden = false;
                    grdDetalle.DisplayLayout.Bands[0].Groups["Rechequeo"].Hidden = true;
                    this.Text = "Mantenimiento de Toma de Inventario";
                    cmdCrear.Visible = true;
                    cmdCrearRechequeo.Visible = true;
                    grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
                    break;
                case ((int) Modo_Ventana.Mantenimiento_Rechequeo):
                    grdDetalle.DisplayLayout.Bands[0].Groups["TomaInventario"].Hidden = true;
                    grdDetalle.DisplayLayout.Bands[0].Groups["Rechequeo"].Hidden = false;
                    this.Text = "Mantenimiento de Rechequeo de Productos en Toma de Inventario";
                    cmdCrear.Visible = false;
                    cmdCrearRechequeo.Visible = false;
                    grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hidden in recheck mode, so the Visible check stops F-key-free calls from running then. A
        /// count must have been loaded, meaning a non-empty number and branch and Recuperado set.
        /// The question defaults to No. The grid rows are saved the same way as a count-mode save
        /// before GenerarRechequeo runs.
        /// </summary>
        private void cmdCrearRechequeo_Click(object sender, System.EventArgs e)
        {
            if( !cmdCrearRechequeo.Visible)
                return;

           if( tiInventario == null )
           {
               AlertasSistema.Error("No se ha ingresado un toma de inventario");
               return;
           }
            if(tiInventario.NumeroTomaInventario == "" || tiInventario.NumeroTomaInventario == null
                || tiInventario.Sucursal == "" || !tiInventario.Recuperado)
                {
                    AlertasSistema.Error("No se ha ingresado un toma de inventario");
                    return;
                }

            if(MessageBox.Show("¿Desea guardar los cambios en el toma de inventario y Generar el Rechequeo de Productos?", "GALNELIN", MessageBoxButtons.YesNo , MessageBoxIcon.Question,  MessageBoxDefaultButton.Button2)== DialogResult.Yes)
            {   
                PgSqlTransaction pgTransaction = pscConnection.BeginTransaction();
            
                try
                {
                    BorrarDetalleTomaInventario(tiInventario.NumeroTomaInventario, tiInventario.Sucursal);

                    foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
                    {
                    
                        InsertarDetalleTomaInventario( tiInventario.NumeroTomaInventario,
                            tiInventario.Sucursal,
                            row.Cells["codigoproducto"].Value.ToString(),
                            Convert.ToInt32(row.Cells["cantidad"].Value),
                            Convert.ToInt32(row.Cells["inventario"].Value) );
                    }
                    // An exception thrown by GenerarRechequeo reaches the catch below and rolls
                    // back pgTransaction together with the rewritten detail rows.
                    tiInventario.GenerarRechequeo();
                    pgTransaction.Commit();
                    AlertasSistema.Saved();
                    this.cmdNuevo_Click(sender, e);
                }
                catch(Exception ex)
                {
                    pgTransaction.Rollback();
                    AlertasSistema.Error("Ocurrio un error al generar el rechequeo.\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds the report from the trimmed text of the number box rather than from tiInventario.
        /// After cmdNuevo_Click empties the box, the report receives an empty number. The viewer
        /// opens as a child of the same MDI parent.
        /// </summary>
        private void cmdImprimirMovimientosPosteriores_Click(object sender, System.EventArgs e)
        {
            Galnelin.Reportes.rptTransaccionesDespuesTomaInventario r = 
                new Galnelin.Reportes.rptTransaccionesDespuesTomaInventario(pscConnection, this.txtNumeroAjuste.Text.Trim(), this.sSucursal);
                        
            Galnelin.Reportes.frmReporteador f = new Galnelin.Reportes.frmReporteador(r);
            f.MdiParent = this.MdiParent;

            f.Show();
        }

       
    }
}
