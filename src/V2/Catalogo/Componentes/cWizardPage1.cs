/*
 * Builds the first wizard page, where the user picks a version, then a brand, then a year from
 * three cascading combo boxes filled from PostgreSQL. The host assigns Connection and calls
 * LoadData to fill the version list. Entering the brand or year box reloads that box's list,
 * filtered by the choice above it. Changing a choice blanks the boxes below it. Return moves focus
 * down the chain and, in the year box, raises EdicionFinalizada, after which the host reads Marca,
 * Anio and Seleccion.
 */
using System;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

using Galnelin.Bodega.V2.Pedidos.Componentes;

namespace Galnelin.Bodega.V2.Catalogo.Componentes
{
	public class cWizardPage1 : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxVersion;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxMarca;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxAnio;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Shared by every query on this page and set only through Connection, so it must be
        /// assigned before LoadData runs or any box is entered.
        /// </summary>
        private PgSqlConnection pscConnection;

        /// <summary>
        /// Raised with no arguments when Return is pressed in the year box, telling the host this
        /// page is finished.
        /// </summary>
        public event cPedido_Header.EdicionFinalizadaHandler EdicionFinalizada;

        protected virtual void OnEdicionFinalizada()
        {
            if (EdicionFinalizada != null)
            {
                EdicionFinalizada();//Generates the Event
            }
        }

        public cWizardPage1()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxMarca = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxAnio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(92, 191);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Marca:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(92, 143);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Version:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(500, 104);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "BLAH..... BLAH...... BLAH";
            // 
            // cbxVersion
            // 
            this.cbxVersion.AutoComplete = true;
            this.cbxVersion.Location = new System.Drawing.Point(172, 139);
            this.cbxVersion.Name = "cbxVersion";
            this.cbxVersion.Size = new System.Drawing.Size(152, 22);
            this.cbxVersion.TabIndex = 5;
            this.cbxVersion.Text = null;
            this.cbxVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxVersion_KeyDown);
            this.cbxVersion.ValueChanged += new System.EventHandler(this.cbxVersion_ValueChanged);
            this.cbxVersion.Enter += new System.EventHandler(this.cbxVersion_Enter);
            // 
            // cbxMarca
            // 
            this.cbxMarca.AutoComplete = true;
            this.cbxMarca.Location = new System.Drawing.Point(172, 187);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Size = new System.Drawing.Size(152, 22);
            this.cbxMarca.TabIndex = 6;
            this.cbxMarca.Text = null;
            this.cbxMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMarca_KeyDown);
            this.cbxMarca.ValueChanged += new System.EventHandler(this.cbxMarca_ValueChanged);
            this.cbxMarca.Enter += new System.EventHandler(this.cbxMarca_Enter);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(92, 243);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Año:";
            // 
            // cbxAnio
            // 
            this.cbxAnio.AutoComplete = true;
            this.cbxAnio.Location = new System.Drawing.Point(172, 239);
            this.cbxAnio.Name = "cbxAnio";
            this.cbxAnio.Size = new System.Drawing.Size(152, 22);
            this.cbxAnio.TabIndex = 8;
            this.cbxAnio.Text = null;
            this.cbxAnio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxAnio_KeyDown);
            this.cbxAnio.Enter += new System.EventHandler(this.cbxAnio_Enter);
            this.cbxAnio.Leave += new System.EventHandler(this.cbxAnio_Leave);
            // 
            // cWizardPage1
            // 
            this.Controls.Add(this.cbxAnio);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cbxMarca);
            this.Controls.Add(this.cbxVersion);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cWizardPage1";
            this.Size = new System.Drawing.Size(500, 400);
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Switches the three combos on or off, and the first argument does not affect any control.
        /// After a load failure, callers disable the boxes that depend on the failed one; for
        /// example, a failed version load leaves brand and year disabled.
        /// </summary>
        private void Enable ( bool bOrigen, bool bVersion, bool bMarca, bool bAnio)
        {
            cbxVersion.Enabled = bVersion;
            cbxMarca.Enabled = bMarca;
            cbxAnio.Enabled = bAnio;
        }

        /// <summary>
        /// Empties the values and item lists of all three boxes so the page can be reused, then
        /// focuses the version box to restart the chain.
        /// </summary>
        public void Clear ()
        {
            cbxAnio.Value = null;
            cbxMarca.Value = null;
            cbxVersion.Value = null;

            cbxAnio.Items.Clear();
            cbxMarca.Items.Clear();
            cbxVersion.Items.Clear();

            cbxVersion.Focus();
        }        

        /// <summary>
        /// Fills the version list with each distinct version in taller.marca, sorted. On success
        /// every box is enabled. On a PgSqlException an error is shown and brand and year stay
        /// disabled, since both depend on a version.
        /// </summary>
        public void LoadData()
        {
            string sQ = "SELECT DISTINCT version "
                        + "FROM taller.marca "
                        + "ORDER BY version;";

            PgSqlCommand cVersion = new PgSqlCommand(sQ, pscConnection);

            try
            {
                // The reader is closed after the loop, so the next query on the same connection
                // does not meet a reader still open.
                PgSqlDataReader dr = cVersion.ExecuteReader();

                cbxVersion.Items.Clear();

                while (dr.Read())
                {
                    cbxVersion.Items.Add(dr.GetString(0));                    
                }

                dr.Close();

                this.Enable(true, true, true, true);
            }

            catch (PgSqlException oException)
            {
                AlertasSistema.Error("No se pudieron cargar las Versiones.\n" + oException.Message);

                this.Enable(true, true, false, false);
            }
        }

        /// <summary>
        /// Warns when focus leaves the year box with nothing selected, but it does not keep focus
        /// there.
        /// </summary>
        private void cbxAnio_Leave(object sender, EventArgs e)
        {
            if (cbxAnio.Value == null)
            {
                AlertasSistema.Warning("Debe seleccionar un Año.");

                Enable(true, true, true, true);
            }
        }

        /// <summary>
        /// Runs the same query as LoadData each time the box gets focus, so the list reflects the
        /// table's current contents.
        /// </summary>
        private void cbxVersion_Enter(object sender, EventArgs e)
        {
            string sQ = "SELECT DISTINCT version "
                        + "FROM taller.marca "
                        + "ORDER BY version;";

            PgSqlCommand cVersion = new PgSqlCommand(sQ, pscConnection);

            try
            {
                PgSqlDataReader dr = cVersion.ExecuteReader();

                cbxVersion.Items.Clear();

                while (dr.Read())
                {
                    cbxVersion.Items.Add(dr.GetString(0));
                }

                dr.Close();

                this.Enable(true, true, true, true);
            }

            catch (PgSqlException oException)
            {
                AlertasSistema.Error("No se pudieron cargar las Versiones.\n" + oException.Message);

                this.Enable(true, true, false, false);
            }
        }

        /// <summary>
        /// Blanks brand and year because their lists were filtered by the previous version. Text is
        /// cleared as well, so no typed leftovers remain.
        /// </summary>
        private void cbxVersion_ValueChanged(object sender, EventArgs e)
        {
            cbxMarca.Value = null;
            cbxAnio.Value = null;

            cbxMarca.Text = "";
            cbxAnio.Text = "";
        }

        /// <summary>
        /// Loads the brands of the chosen version. Each item's value is marcaid (an int) and its
        /// display text is the brand name. cbxVersion.Value is bound as :value1. A failure keeps
        /// the year box disabled.
        /// </summary>
        private void cbxMarca_Enter(object sender, EventArgs e)
        {
            string sQ = "SELECT marcaid, marca "
                        + "FROM taller.marca "
                        + "WHERE version = :value1 "
                        + "ORDER BY marca;";

            PgSqlCommand cMarca = new PgSqlCommand(sQ, pscConnection);

            cMarca.Parameters.Add("value1", PgSqlType.VarChar).Value = (string) cbxVersion.Value;

            try
            {
                PgSqlDataReader dr = cMarca.ExecuteReader();

                cbxMarca.Items.Clear();

                while (dr.Read())
                {
                    cbxMarca.Items.Add(dr.GetInt32(0), dr.GetString(1));
                };

                dr.Close();

                this.Enable(true, true, true, true);
            }

            catch (PgSqlException oException)
            {
                AlertasSistema.Error("No se pudieron cargar las Marcas.\n" + oException.Message);

                this.Enable(true, true, true, false);
            }
        }

        /// <summary>
        /// Blanks the year, whose list was filtered by the previous brand.
        /// </summary>
        private void cbxMarca_ValueChanged(object sender, EventArgs e)
        {
            cbxAnio.Value = null;
            cbxAnio.Text = "";
        }

        /// <summary>
        /// Queries years only when the brand value is an int, meaning an item loaded by
        /// cbxMarca_Enter; otherwise it only warns. Years come newest first and are stored as int
        /// values, which is what Anio casts back.
        /// </summary>
        private void cbxAnio_Enter(object sender, EventArgs e)
        {
            if (cbxMarca.Value is int)
            {
                string sQ = "SELECT DISTINCT anio "
                            + "FROM taller.modelo "
                            + "WHERE marcaid = :value "
                            + "ORDER BY anio DESC;";

                PgSqlCommand cAnio = new PgSqlCommand(sQ, pscConnection);

                cAnio.Parameters.Add("value", PgSqlType.Integer).Value = (int) cbxMarca.Value;

                try
                {
                    PgSqlDataReader dr = cAnio.ExecuteReader();

                    cbxAnio.Items.Clear();

                    while (dr.Read())
                    {
                        cbxAnio.Items.Add(dr.GetInt32(0));
                    }

                    dr.Close();

                    this.Enable(true, true, true, true);
                }
                catch (PgSqlException oException)
                {
                    AlertasSistema.Error("No se pudieron cargar los Años.\n" + oException.Message);

                    this.Enable(true, true, true, true);
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar una Marca.");

                this.Enable(true, true, true, true);
            }
        }

        /// <summary>
        /// Clears all three choices and their text.
        /// </summary>
        private void cbxOrigen_ValueChanged(object sender, EventArgs e)
        {
            cbxVersion.Value = null;
            cbxMarca.Value = null;
            cbxAnio.Value = null;

            cbxVersion.Text = "";
            cbxMarca.Text = "";
            cbxAnio.Text = "";
        }        

        private void cbxOrigen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxVersion.Focus();
            }
        }

        /// <summary>
        /// Return walks focus from version to brand to year, and each arrival fires that box's
        /// Enter load.
        /// </summary>
        private void cbxVersion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxMarca.Focus();
            }
        }

        private void cbxMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxAnio.Focus();
            }
        }

        /// <summary>
        /// Return in the last box finishes the page by raising EdicionFinalizada.
        /// </summary>
        private void cbxAnio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnEdicionFinalizada();
            }
        }

        public PgSqlConnection Connection
        {
            get
            {
                return pscConnection;
            }

            set
            {
                pscConnection = value;
            }
        }       

        /// <summary>
        /// Casts the selected year item back to int. With no selection the cast fails, so read it
        /// only after a year is chosen.
        /// </summary>
        public int Anio
        {
            get
            {
                return (int) cbxAnio.Value;
            }
        }

        /// <summary>
        /// Returns the marcaid stored as the brand item's value, not the displayed name.
        /// </summary>
        public int Marca
        {
            get
            {
                return (int)cbxMarca.Value;
            }
        }

        /// <summary>
        /// Joins the three displayed texts with single spaces; for example, "V1", "M1" and 2005
        /// give "V1 M1 2005".
        /// </summary>
        public string Seleccion
        {
            get
            {
                return cbxVersion.Text + " " + cbxMarca.Text + " " + cbxAnio.Text;
            }
        }
    }
}
