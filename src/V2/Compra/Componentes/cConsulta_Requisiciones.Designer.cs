namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public class cConsulta_Requisiciones : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tablaRequisiciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numpedido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerorequisicion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pendiente");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("destino");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechasolicitada");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsConsultaProductoCAAP1 = new Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAP();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoCAAP1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataMember = "tablaRequisiciones";
            this.ultraGrid1.DataSource = this.dsConsultaProductoCAAP1;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Num. Pedido";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Requisicion";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance48;
            ultraGridColumn3.Header.Caption = "Cant.Pend.";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Origen";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "Destino";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn6.Format = "dd/MM/yyyy HH:mm:ss";
            ultraGridColumn6.Header.Caption = "Fecha Solicitada";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.Location = new System.Drawing.Point(1, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(410, 260);
            this.ultraGrid1.TabIndex = 0;
            // 
            // dsConsultaProductoCAAP1
            // 
            this.dsConsultaProductoCAAP1.DataSetName = "dsConsultaProductoCAAP";
            this.dsConsultaProductoCAAP1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance47.FontData.BoldAsString = "True";
            appearance47.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance47;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(-2, 100);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(413, 20);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "Este producto se encuentra en las siguiente requisiciones";
            this.ultraLabel1.Visible = false;
            // 
            // cConsulta_Requisiciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "cConsulta_Requisiciones";
            this.Size = new System.Drawing.Size(413, 262);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProductoCAAP1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public cConsulta_Requisiciones()
        {
            InitializeComponent();
        }

        string sCodigoProducto;

        Devart.Data.PostgreSql.PgSqlConnection psConnection;

        public Devart.Data.PostgreSql.PgSqlConnection Conexion
        {
            get { return psConnection; }
            set { psConnection = value; }
        }

        public string CodigoProducto
        {
            get{ return sCodigoProducto; }
            set{ sCodigoProducto = value; }
        }

        public void CargarDatos(string pCodigoProducto)
        {
            sCodigoProducto = pCodigoProducto;
            Devart.Data.PostgreSql.PgSqlConnection pconn = new Devart.Data.PostgreSql.PgSqlConnection(psConnection.ConnectionString);
            pconn.Password = psConnection.Password;
            pconn.Open();
            Devart.Data.PostgreSql.PgSqlCommand pcommand = new Devart.Data.PostgreSql.PgSqlCommand("select req.numpedido," +
                                                                                                   "       red.numerorequisicion," + 
                                                                                                   "       red.pendiente," + 
                                                                                                   "       (select nombrecorto " + 
                                                                                                   "        from public.localidades l " + 
                                                                                                   "        where l.sucursal = req.sucursalsolicitada)as origen," + 
                                                                                                   "       (select nombrecorto " + 
                                                                                                   "        from public.localidades l " + 
                                                                                                   "        where l.sucursal = req.sucursalsolicitante)as destino," + 
                                                                                                   "       req.fechasolicitada " + 
                                                                                                   "from public.requisiciones req," +
                                                                                                   "     public.requisicionesdetalle red " +
                                                                                                   "where req.estado != 3 and " +
                                                                                                   "      req.numerorequisicion = red.numerorequisicion AND " + 
                                                                                                   "      btrim(red.codigoproducto) = :codigoproducto and " +
                                                                                                   "      red.pendiente > 0 " + 
                                                                                                   "order by red.numerorequisicion desc", pconn);
            pcommand.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto.Trim();
            Devart.Data.PostgreSql.PgSqlDataAdapter pdataadapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(pcommand);
            dsConsultaProductoCAAP1.tablaRequisiciones.Clear();
            try
            {
                pdataadapter.Fill(dsConsultaProductoCAAP1.tablaRequisiciones);
            }
            finally
            {
                pdataadapter.Dispose();
                pcommand.Dispose();
                pconn.Close();
                pconn.Dispose();
            }
        }


        public void Limpiar()
        {
            dsConsultaProductoCAAP1.Clear();
        }

        Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAP dsConsultaProductoCAAP1;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
