/*
 * A form that lists products whose code starts with the typed text and lets the user edit each
 * product's per-vehicle quantity in a grid. Pressing Return in the text box first calls GetTable
 * to bind a fresh empty DataSet, then llenargrid to fill it from the producto table, and then
 * locks the text box. Each committed grid row is written back through sp_update_cantprod. The
 * "Limpiar" button unbinds the grid and unlocks the text box for a new search. The connection
 * comes either from the shared pool, which Dispose returns it to, or from the caller, which
 * Dispose leaves untouched.
 */
namespace Galnelin.Bodega
{
    using System;
    using System.ComponentModel;
    using Devart.Data.PostgreSql;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;

    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl; 
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Galnelin.Core;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinToolbars;

    public class frmConsultaCantidadProducto : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private UltraButton ultraButton1;
        private UltraButton ultraButton2;
        private PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool;
        private UltraGrid grdDetalle;
        private UltraLabel ultraLabel1;

        /// <summary>
        /// True only when the connection was taken from cpPool; Dispose uses it to decide whether
        /// this form must hand the connection back.
        /// </summary>
        private bool usandoPool;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Takes a connection from the pool for this connection string; the form owns it until
        /// Dispose.
        /// </summary>
        public frmConsultaCantidadProducto(string pConnectionString)
        {
            InitializeComponent();
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;

            ultraTextEditor1.Focus();
        }

        /// <summary>
        /// Uses a connection owned by the caller, so Dispose neither closes it nor returns it to a
        /// pool.
        /// </summary>
        public frmConsultaCantidadProducto(PgSqlConnection pConnection)
        {
            InitializeComponent();
            this.pscConnection = pConnection;
            usandoPool = false;

            ultraTextEditor1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // The pooled connection is returned on both the disposing and finalizer paths, and the
            // field is cleared afterwards.
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                this.pscConnection = null;
            }
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Designer
        private void InitializeComponent()
        {
        	Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
        	Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        	this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
        	this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        	this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
        	this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
        	this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        	((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
        	this.SuspendLayout();
        	// grdDetalle
        	appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
        	ultraGridBand1.Override.CellAppearance = appearance1;
        	this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
        	appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
        	this.grdDetalle.DisplayLayout.CaptionAppearance = appearance2;
        	this.grdDetalle.Location = new System.Drawing.Point(8, 56);
        	this.grdDetalle.Name = "grdDetalle";
        	this.grdDetalle.Size = new System.Drawing.Size(504, 440);
        	this.grdDetalle.TabIndex = 1;
        	this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
        	this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
        	this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
        	this.grdDetalle.AfterCellActivate += new System.EventHandler(this.grdDetalle_AfterCellActivate);
        	// ultraTextEditor1
        	this.ultraTextEditor1.Location = new System.Drawing.Point(160, 24);
        	this.ultraTextEditor1.Name = "ultraTextEditor1";
        	this.ultraTextEditor1.Size = new System.Drawing.Size(120, 21);
        	this.ultraTextEditor1.TabIndex = 0;
        	this.ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
        	// ultraButton1
        	this.ultraButton1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.ultraButton1.Location = new System.Drawing.Point(312, 504);
        	this.ultraButton1.Name = "ultraButton1";
        	this.ultraButton1.Size = new System.Drawing.Size(96, 24);
        	this.ultraButton1.TabIndex = 2;
        	this.ultraButton1.Text = "Limpiar";
        	this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
        	// ultraButton2
        	this.ultraButton2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.ultraButton2.Location = new System.Drawing.Point(416, 504);
        	this.ultraButton2.Name = "ultraButton2";
        	this.ultraButton2.Size = new System.Drawing.Size(96, 24);
        	this.ultraButton2.TabIndex = 3;
        	this.ultraButton2.Text = "Cerrar";
        	this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
        	// ultraLabel1
        	this.ultraLabel1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
        	this.ultraLabel1.Name = "ultraLabel1";
        	this.ultraLabel1.Size = new System.Drawing.Size(168, 24);
        	this.ultraLabel1.TabIndex = 4;
        	this.ultraLabel1.Text = "Ingrese Codigo a Listar :";
        	// frmConsultaCantidadProducto
        	this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        	this.ClientSize = new System.Drawing.Size(520, 536);
        	this.Controls.Add(this.ultraTextEditor1);
        	this.Controls.Add(this.ultraLabel1);
        	this.Controls.Add(this.ultraButton2);
        	this.Controls.Add(this.ultraButton1);
        	this.Controls.Add(this.grdDetalle);
        	this.Name = "frmConsultaCantidadProducto";
        	this.Text = "Cambio de Cantidad";
        	this.Load += new System.EventHandler(this.frmConsultaCantidadProducto_Load);
        	((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
        	this.ResumeLayout(false);
        }
        #endregion
        

		
        /// <summary>
        /// Binds a new DataSet holding one empty "prod" table to the grid. llenargrid reads that
        /// table back from DataSource, so this must run first, above all after "Limpiar" has set
        /// DataSource to null. All three columns are strings, including the quantity.
        /// </summary>
        public void GetTable()
        {
            grdDetalle.DataSource = new DataSet("Prod");
			DataSet ds = grdDetalle.DataSource as DataSet;
            DataTable tProd = ds.Tables.Add("prod");
            tProd.Columns.Add("CodigoProducto", typeof(string));
            tProd.Columns.Add("Descripcion", typeof(string));
            tProd.Columns.Add("CantPorVehiculo", typeof(string));
        }

        #region Metodos para el grid
        /// <summary>
        /// Fills the "prod" table with every product whose code begins with the text box contents,
        /// ordered by code. For example, "AB" binds "AB%". An empty box binds "%" and lists every
        /// product. The header and width settings come after the load, once the band's columns
        /// exist. A database error is shown to the user and leaves the table empty or partly
        /// filled.
        /// </summary>
        private void llenargrid()
        {
            PgSqlCommand pscCommand = new PgSqlCommand("select codigoproducto,descripcion,cantidadproducto from producto WHERE codigoproducto like :p order by codigoproducto", this.pscConnection);
            
            pscCommand.Parameters.Add("p",PgSqlType.VarChar).Value=this.ultraTextEditor1.Text+"%";
            DataSet ds = grdDetalle.DataSource as DataSet;
            DataTable tCantPorProd = ds.Tables["prod"];
            // Clears any rows left by an earlier search before loading the new ones.
            tCantPorProd.Clear();

            try
            {
                using (PgSqlDataReader pdrReader = pscCommand.ExecuteReader())
                {
                while (pdrReader.Read())
                {
                    DataRow row = tCantPorProd.NewRow();
                    row["CodigoProducto"] = pdrReader.GetString(0);
                    row["Descripcion"] = pdrReader.GetString(1);
                    row["CantPorVehiculo"] = pdrReader.GetString(2);
                    tCantPorProd.Rows.Add(row);
                }
                pdrReader.Close();
                }
                grdDetalle.DisplayLayout.Bands[0].Columns["CodigoProducto"].Header.Caption = "Codigo Producto";
                grdDetalle.DisplayLayout.Bands[0].Columns["Descripcion"].Header.Caption = "Descripcion";
                grdDetalle.DisplayLayout.Bands[0].Columns["CantPorVehiculo"].Header.Caption = "Cant por vehiculo";
                grdDetalle.DisplayLayout.Bands[0].Columns["Descripcion"].Width = 250;

                grdDetalle.DisplayLayout.Bands[0].Columns["CodigoProducto"].CellAppearance.ForeColorDisabled = Color.Black;
                grdDetalle.DisplayLayout.Bands[0].Columns["Descripcion"].CellAppearance.ForeColorDisabled = Color.Black;
            }
            catch (PgSqlException e)
            {
                AlertasSistema.Error(e.Message);
            }
        } 
        #endregion

        #region Metodos biblioteca
        /// <summary>
        /// Return runs a search and then disables the text box, so the listed codes stay fixed
        /// until "Limpiar" re-enables it.
        /// </summary>
        private void ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetTable();
                llenargrid();
                this.ultraTextEditor1.Enabled = false;
                // If any rows came back, the cursor goes straight into the first row's quantity
                // cell in edit mode. With no results, nothing is activated.
                if (this.grdDetalle.Rows.Count > 0)
                {
                    this.grdDetalle.ActiveCell = this.grdDetalle.Rows[0].Cells["CantPorVehiculo"];
                    this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode,false,false);
                }
            }
        } 
        #endregion

        private void ultraButton2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unbinding the grid drops the current results. The next Return rebuilds the DataSet
        /// through GetTable.
        /// </summary>
        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            this.grdDetalle.DataSource = null;
            this.ultraTextEditor1.Enabled = true;
            this.ultraTextEditor1.Text = "";
            this.ultraTextEditor1.Focus();
        }

        /// <summary>
        /// Whenever the quantity cell is activated, the code and description columns end up as
        /// NoEdit, so only the quantity can be changed.
        /// </summary>
        private void grdDetalle_AfterCellActivate(object sender, System.EventArgs e)
        {
             if (grdDetalle.ActiveCell.Column.Key == "CantPorVehiculo")
            {
                grdDetalle.ActiveRow.Cells["CodigoProducto"].Column.CellActivation = Activation.AllowEdit;
                grdDetalle.ActiveRow.Cells["Descripcion"].Column.CellActivation = Activation.AllowEdit;
                grdDetalle.ActiveRow.Cells["CodigoProducto"].Column.CellActivation = Activation.NoEdit;
                grdDetalle.ActiveRow.Cells["Descripcion"].Column.CellActivation = Activation.NoEdit;
            }
        }

        private void frmConsultaCantidadProducto_Load(object sender, System.EventArgs e)
        {
            this.ultraTextEditor1.Focus();
        }

        private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Return in the quantity cell is marked handled, so the grid's own Return handling is
        /// skipped, and the grid just leaves edit mode.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && grdDetalle.ActiveCell != null && grdDetalle.ActiveCell.Column.Key == "CantPorVehiculo")
            {
                e.Handled = true;    
                grdDetalle.PerformAction(UltraGridAction.ExitEditMode,false,false);                      
            }
        }

        /// <summary>
        /// Runs once per committed row, so each edit is one call to sp_update_cantprod.
        /// Convert.ToInt32 throws FormatException on text that is not an integer; its message is
        /// shown like a database error. On a database error the message is shown and the grid
        /// keeps the edited value.
        /// </summary>
        private void grdDetalle_AfterRowUpdate(object sender, RowEventArgs e)
        {
            PgSqlCommand pscCommand = new PgSqlCommand("select * from sp_update_cantprod(:codigo,:cant)", this.pscConnection);
            try
            {
              pscCommand.Parameters.Add("codigo",PgSqlType.VarChar).Value=grdDetalle.ActiveRow.Cells["CodigoProducto"].Text.Trim();
              pscCommand.Parameters.Add("cant",PgSqlType.Integer).Value=Convert.ToInt32(grdDetalle.ActiveRow.Cells["CantPorVehiculo"].Text.Trim());
               pscCommand.ExecuteNonQuery();
            }
            catch(PgSqlException pgex)
            {
                AlertasSistema.Error(pgex.Message);
            }
            catch(FormatException fex)
            {
                AlertasSistema.Error(fex.Message);
            }
        }
    }
}
