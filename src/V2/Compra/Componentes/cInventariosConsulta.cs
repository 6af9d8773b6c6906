/*
 * A user control that shows per-branch inventory figures for one product in a grid, under a tab
 * strip of related product codes. CargarCodigosEquivalentes fills the tab source with the given
 * code plus the codes returned by a PostgreSQL function, and colours each tab by its key.
 * Selecting a tab stores its text as the current code and calls LoadData. LoadData runs another
 * function with that code and the month count from the flyout editor, then fills the shared table
 * that GenerarTabla built and bound to the grid. Both queries use the connection in
 * psConexionPostgres, so it has to be set before either load runs.
 */
using Galnelin.Bodega.CuentasPorPagar.Data_Set;
using Galnelin.Bodega.V2.Compra.DataSets;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;


namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public class cInventariosConsulta : System.Windows.Forms.UserControl
    {
        private dsConsultaCuentaxPagar dsConsultaCuentaxPagar1;
        private System.ComponentModel.Container components;
        private PgSqlConnection psConnection;
        private Infragistics.Win.UltraWinGrid.UltraGrid grInventarios;
        /// <summary>
        /// One table is reused for every load. It is cleared rather than replaced, so the grid
        /// binding made in GenerarTabla stays in place.
        /// </summary>
        private DataTable dtTabla = new DataTable("transferencia");
        private string sCodigoProducto;
        /// <summary>
        /// Exposed through Meses, but LoadData reads the month count from txtCantidadMeses, not
        /// from this field.
        /// </summary>
        private int iMeses;
        private Panel panel1;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadMeses;
        private Infragistics.Win.Misc.UltraButton cmdCalcular;
        private Panel panel3;
        private Panel panel4;
        private DevExpress.Utils.FlyoutPanel popupMeses;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private Infragistics.Win.Misc.UltraButton cmdOcultarPopup;
        private Infragistics.Win.Misc.UltraButton cmdMostrarPopup;
        private Panel panel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl utTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private dsCodigoProductoComprasProForma dsCodigoProductoComprasProForma1;

        public PgSqlConnection psConexionPostgres
        {
            get
            {
                return psConnection;
            }
            set
            {
                psConnection = value;
            }
        }

        public string CodigoProducto
        {
            get
            {
                return sCodigoProducto;
            }
            set
            {
                sCodigoProducto = value;
            }
        }
        public int Meses
        {
            get
            {
                return iMeses;
            }
            set
            {
                iMeses = value;
            }
        }

        public cInventariosConsulta()
        {
            InitializeComponent();
            this.GenerarTabla();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedio", 2);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pendiente", 3);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("minimo", 4);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maximo", 5, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dsConsultaCuentaxPagar1 = new Galnelin.Bodega.CuentasPorPagar.Data_Set.dsConsultaCuentaxPagar();
            this.grInventarios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdOcultarPopup = new Infragistics.Win.Misc.UltraButton();
            this.cmdCalcular = new Infragistics.Win.Misc.UltraButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCantidadMeses = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.popupMeses = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.cmdMostrarPopup = new Infragistics.Win.Misc.UltraButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.dsCodigoProductoComprasProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCodigoProductoComprasProForma();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCuentaxPagar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grInventarios)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadMeses)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMeses)).BeginInit();
            this.popupMeses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCodigoProductoComprasProForma1)).BeginInit();
            this.SuspendLayout();
            // 
            // dsConsultaCuentaxPagar1
            // 
            this.dsConsultaCuentaxPagar1.DataSetName = "dsConsultaCuentaxPagar";
            this.dsConsultaCuentaxPagar1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaCuentaxPagar1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grInventarios
            // 
            this.grInventarios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.Header.Caption = "Suc";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 32;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "Cant";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 77;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "Prom";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 65;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.Caption = "Exh";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 55;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "Min";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 66;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Header.Caption = "Max";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 60;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.SummaryFooterCaption = "Totales";
            this.grInventarios.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grInventarios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grInventarios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grInventarios.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.grInventarios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grInventarios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grInventarios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grInventarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grInventarios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grInventarios.Location = new System.Drawing.Point(0, 0);
            this.grInventarios.Name = "grInventarios";
            this.grInventarios.Size = new System.Drawing.Size(376, 148);
            this.grInventarios.TabIndex = 0;
            this.grInventarios.Text = "Informacion Inventarios";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdOcultarPopup);
            this.panel1.Controls.Add(this.cmdCalcular);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.txtCantidadMeses);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(369, 24);
            this.panel1.TabIndex = 1;
            // 
            // cmdOcultarPopup
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = global::Galnelin.Bodega.Properties.Resources.arrow_up;
            this.cmdOcultarPopup.Appearance = appearance7;
            this.cmdOcultarPopup.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdOcultarPopup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdOcultarPopup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdOcultarPopup.Location = new System.Drawing.Point(344, 0);
            this.cmdOcultarPopup.Name = "cmdOcultarPopup";
            this.cmdOcultarPopup.Size = new System.Drawing.Size(25, 24);
            this.cmdOcultarPopup.TabIndex = 6;
            this.cmdOcultarPopup.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdOcultarPopup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdOcultarPopup.Click += new System.EventHandler(this.cmdOcultarPopup_Click);
            // 
            // cmdCalcular
            // 
            this.cmdCalcular.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCalcular.Location = new System.Drawing.Point(191, 0);
            this.cmdCalcular.Name = "cmdCalcular";
            this.cmdCalcular.Size = new System.Drawing.Size(64, 24);
            this.cmdCalcular.TabIndex = 2;
            this.cmdCalcular.Text = "Calcular";
            this.cmdCalcular.Click += new System.EventHandler(this.cmdCalcular_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(176, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(15, 24);
            this.panel3.TabIndex = 4;
            // 
            // txtCantidadMeses
            // 
            this.txtCantidadMeses.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCantidadMeses.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadMeses.Location = new System.Drawing.Point(120, 0);
            this.txtCantidadMeses.Name = "txtCantidadMeses";
            this.txtCantidadMeses.PromptChar = ' ';
            this.txtCantidadMeses.Size = new System.Drawing.Size(56, 27);
            this.txtCantidadMeses.TabIndex = 1;
            this.txtCantidadMeses.Value = 3;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(105, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(15, 24);
            this.panel4.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(105, 24);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Cantidad Meses:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grInventarios);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(376, 148);
            this.panel2.TabIndex = 3;
            // 
            // popupMeses
            // 
            this.popupMeses.Controls.Add(this.flyoutPanelControl1);
            this.popupMeses.Location = new System.Drawing.Point(3, 3);
            this.popupMeses.Name = "popupMeses";
            this.popupMeses.OwnerControl = this;
            this.popupMeses.Size = new System.Drawing.Size(373, 28);
            this.popupMeses.TabIndex = 4;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.panel1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupMeses;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(373, 28);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // cmdMostrarPopup
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.Image = global::Galnelin.Bodega.Properties.Resources.arrow_down;
            this.cmdMostrarPopup.Appearance = appearance8;
            this.cmdMostrarPopup.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdMostrarPopup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdMostrarPopup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdMostrarPopup.Location = new System.Drawing.Point(349, 0);
            this.cmdMostrarPopup.Name = "cmdMostrarPopup";
            this.cmdMostrarPopup.Size = new System.Drawing.Size(27, 28);
            this.cmdMostrarPopup.TabIndex = 7;
            this.cmdMostrarPopup.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdMostrarPopup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdMostrarPopup.Click += new System.EventHandler(this.cmdMostrarPopup_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.utTab);
            this.panel5.Controls.Add(this.cmdMostrarPopup);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(376, 28);
            this.panel5.TabIndex = 8;
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.DataMember = "CodigoProducto";
            this.utTab.DataSource = this.dsCodigoProductoComprasProForma1;
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(0, 0);
            this.utTab.Name = "utTab";
            this.utTab.ScrollButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonStateFocused;
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(349, 28);
            this.utTab.TabIndex = 8;
            this.utTab.TabKeyMember = "estado";
            this.utTab.TabSize = new System.Drawing.Size(0, 25);
            this.utTab.TabTextMember = "codigo_producto";
            this.utTab.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2010;
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 26);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(347, 1);
            // 
            // dsCodigoProductoComprasProForma1
            // 
            this.dsCodigoProductoComprasProForma1.DataSetName = "dsCodigoProductoComprasProForma";
            this.dsCodigoProductoComprasProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cInventariosConsulta
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.popupMeses);
            this.Name = "cInventariosConsulta";
            this.Size = new System.Drawing.Size(376, 176);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCuentaxPagar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grInventarios)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadMeses)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMeses)).EndInit();
            this.popupMeses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCodigoProductoComprasProForma1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Rows are cleared before columns are rebuilt. The six string column names match the keys
        /// of the grid band's designer columns, so their captions, widths and order apply once the
        /// table is bound.
        /// </summary>
        public void GenerarTabla()
        {
            this.dtTabla.Clear();
            this.dtTabla.Columns.Clear();
            this.dtTabla.Columns.Add("sucursal", typeof(string));
            this.dtTabla.Columns.Add("inventario", typeof(string));
            this.dtTabla.Columns.Add("promedio", typeof(string));
            this.dtTabla.Columns.Add("pendiente", typeof(string));
            this.dtTabla.Columns.Add("minimo", typeof(string));
            this.dtTabla.Columns.Add("maximo", typeof(string));
            this.grInventarios.DataSource = this.dtTabla;
        }

        public void LoadData(string pCodigoProducto)
        {
            string sSuper;
            // The requisition number argument is always 0 in this call.
            sSuper = "SELECT * FROM public.transferencia_requisicion(:codigoproducto,:numerorequisicion, :meses);";
            this.dtTabla.Clear();
            PgSqlCommand psComando = new PgSqlCommand(sSuper);
            psComando.Parameters.Add("codigoproducto", PgSqlType.Char).Value = pCodigoProducto;
            psComando.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = 0;
            // The editor's value goes in as-is; the designer starts it at 3.
            psComando.Parameters.Add("meses", PgSqlType.Int).Value = txtCantidadMeses.Value;
            psComando.Connection = psConnection;
            try
            {
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psComando);
                // Result rows are added to dtTabla, which was emptied above, so only this
                // product's rows show.
                psDataAdapter.Fill(this.dtTabla);
            }
            catch (PgSqlException psEx)
            {
                // Only database errors are caught. They are reported through AlertasSistema, and
                // the grid stays empty because the table was already cleared.
                AlertasSistema.Error(psEx.Message);
            }
        }

        public void CargarCodigosEquivalentes(string p_codigoProducto)
        {
            // Clearing first keeps tabs from an earlier product from piling up.
            dsCodigoProductoComprasProForma1.CodigoProducto.Clear();
            // The requested code gets its own row ahead of the related codes, so it has a tab even
            // if the function returns nothing.
            dsCodigoProductoComprasProForma1.CodigoProducto.AddCodigoProductoRow(p_codigoProducto, 3);
            var sSuper = "select * from public." + "ft_proc_devuelve_codigos_productos_relacionados" + "(:p_codigoproducto);";
            PgSqlCommand psComando = new PgSqlCommand(sSuper);
            psComando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoProducto;
            psComando.Connection = this.psConnection;
            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psComando);
            // Nothing catches errors here, so a failing query propagates to the caller after the
            // first row was already added.
            psDataAdapter.Fill(dsCodigoProductoComprasProForma1.CodigoProducto);

            // Tab keys come from the estado column: "1" is grey, "2" is red, and any other value
            // is white.
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab ontab in utTab.Tabs)
            {
                if (ontab.Key == "1")
                {
                    ontab.Appearance.BackColor = System.Drawing.Color.Gray;
                }
                else if (ontab.Key == "2")
                {
                    ontab.Appearance.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    ontab.Appearance.BackColor = System.Drawing.Color.White;
                }
            }
        }
        /// <summary>
        /// Reloads the product chosen by the last tab selection with the month count just entered,
        /// then closes the flyout.
        /// </summary>
        public void cmdCalcular_Click(object sender, System.EventArgs e)
        {
            this.LoadData(this.sCodigoProducto);
            this.popupMeses.HidePopup();
        }

        private void cmdOcultarPopup_Click(object sender, System.EventArgs e)
        {
            this.popupMeses.HidePopup();

        }

        private void cmdMostrarPopup_Click(object sender, System.EventArgs e)
        {
            this.popupMeses.ShowPopup();
        }

        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (utTab.SelectedTab != null)
            {
                // The tab text is the codigo_producto value. With no tab selected, the previous
                // code is kept and reloaded.
                this.sCodigoProducto = utTab.SelectedTab.Text;
            }
            LoadData(this.sCodigoProducto);
        }

    }
}
