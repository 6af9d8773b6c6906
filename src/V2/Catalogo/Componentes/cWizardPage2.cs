/*
 * Builds the second wizard page, where the user picks a model and then a specification, for a year
 * and brand supplied from outside. The host sets Connection, Anio and Marca, then calls LoadData
 * to fill the model list. Entering the specification box loads the specifications of the chosen
 * model, and changing the model blanks the specification. Return moves from model to specification
 * and then raises EdicionFinalizada, after which Especificacion and Seleccion give the result.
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
	public class cWizardPage2 : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
    private System.ComponentModel.Container components = null;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxEspecificacion;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxModelo;
        /// <summary>
        /// Set only through the Connection property and used by both queries on this page.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Write-only inputs set through Anio and Marca. LoadData binds them as its filters, so
        /// they must be set before it runs; until then they are 0.
        /// </summary>
        private int iAnio;
        private int iMarca;

        public event cPedido_Header.EdicionFinalizadaHandler EdicionFinalizada;

        protected virtual void OnEdicionFinalizada()
        {
            if (EdicionFinalizada != null)
            {
                EdicionFinalizada();//Generates the Event
            }
        }

        public cWizardPage2()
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
        this.cbxModelo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        this.cbxEspecificacion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificacion)).BeginInit();
        this.SuspendLayout();
        // 
        // cbxModelo
        // 
        this.cbxModelo.Location = new System.Drawing.Point(88, 156);
        this.cbxModelo.Name = "cbxModelo";
        this.cbxModelo.Size = new System.Drawing.Size(404, 22);
        this.cbxModelo.TabIndex = 6;
        this.cbxModelo.Text = null;
        this.cbxModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxModelo_KeyDown);
        this.cbxModelo.ValueChanged += new System.EventHandler(this.cbxModelo_ValueChanged);
        // 
        // ultraLabel3
        // 
        this.ultraLabel3.Location = new System.Drawing.Point(8, 160);
        this.ultraLabel3.Name = "ultraLabel3";
        this.ultraLabel3.Size = new System.Drawing.Size(76, 16);
        this.ultraLabel3.TabIndex = 5;
        this.ultraLabel3.Text = "Modelo:";
        // 
        // cbxEspecificacion
        // 
        this.cbxEspecificacion.Location = new System.Drawing.Point(88, 216);
        this.cbxEspecificacion.Name = "cbxEspecificacion";
        this.cbxEspecificacion.Size = new System.Drawing.Size(404, 22);
        this.cbxEspecificacion.TabIndex = 8;
        this.cbxEspecificacion.Text = null;
        this.cbxEspecificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxEspecificacion_KeyDown);
        this.cbxEspecificacion.Enter += new System.EventHandler(this.cbxEspecificacion_Enter);
        this.cbxEspecificacion.Leave += new System.EventHandler(this.cbxEspecificacion_Leave);
        // 
        // ultraLabel1
        // 
        this.ultraLabel1.Location = new System.Drawing.Point(8, 220);
        this.ultraLabel1.Name = "ultraLabel1";
        this.ultraLabel1.Size = new System.Drawing.Size(80, 16);
        this.ultraLabel1.TabIndex = 7;
        this.ultraLabel1.Text = "Especificación:";
        // 
        // ultraLabel4
        // 
        this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
        this.ultraLabel4.Name = "ultraLabel4";
        this.ultraLabel4.Size = new System.Drawing.Size(500, 104);
        this.ultraLabel4.TabIndex = 9;
        this.ultraLabel4.Text = "BLAH..... BLAH...... BLAH";
        // 
        // cWizardPage2
        // 
        this.Controls.Add(this.ultraLabel4);
        this.Controls.Add(this.cbxEspecificacion);
        this.Controls.Add(this.ultraLabel1);
        this.Controls.Add(this.cbxModelo);
        this.Controls.Add(this.ultraLabel3);
        this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "cWizardPage2";
        this.Size = new System.Drawing.Size(500, 400);
        ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificacion)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

        /// <summary>
        /// Empties both boxes and their lists and focuses the model box. iAnio and iMarca are left
        /// as they were.
        /// </summary>
        public void Clear()
        {
            cbxEspecificacion.Value = null;
            cbxModelo.Value = null;

            cbxEspecificacion.Items.Clear();
            cbxModelo.Items.Clear();

            cbxModelo.Focus();
        }        

        /// <summary>
        /// Lists the models matching the year and brand, with the model id as each item's value.
        /// The display text is the model and style joined by a space; for example, "M1" and "S1"
        /// show as "M1 S1". The using block disposes the reader even if reading throws, and on
        /// failure both boxes are disabled.
        /// </summary>
        public void LoadData()
        {
            string sQ = "SELECT modeloid, modelo || ' ' || estilo FROM taller.modelo WHERE anio = :anio AND marcaid = :marcaid ORDER BY modelo";

            PgSqlCommand cModelo = new PgSqlCommand(sQ, pscConnection);

            cModelo.Parameters.Add("anio", PgSqlType.Integer).Value = iAnio;
            cModelo.Parameters.Add("marcaid", PgSqlType.Integer).Value = iMarca;

            try
            {
                using (PgSqlDataReader dr = cModelo.ExecuteReader())
                {
                    cbxModelo.Items.Clear();

                    while (dr.Read())
                    {
                        cbxModelo.Items.Add(dr.GetInt32(0), dr.GetString(1));
                    }
                }

                this.Enable(true, true);
            }
            catch (PgSqlException oException)
            {
                AlertasSistema.Error("No se pudieron cargar los Modelos.\n" + oException.Message);

                this.Enable(false, false);
            }
        }

        /// <summary>
        /// Enables or disables the two boxes.
        /// </summary>
        private void Enable(bool bModelo, bool bEspecificacion)
        {
            cbxModelo.Enabled = bModelo;
            cbxEspecificacion.Enabled = bEspecificacion;
        }

        private void cbxModelo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxEspecificacion.Focus();
            }
        }

        /// <summary>
        /// Blanks the specification, whose list belongs to the previous model.
        /// </summary>
        private void cbxModelo_ValueChanged(object sender, EventArgs e)
        {
            cbxEspecificacion.Value = null;

            cbxEspecificacion.Text = "";
        }

        private void cbxEspecificacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {                
                OnEdicionFinalizada();
            }
        }

        /// <summary>
        /// Warns when the specification box loses focus with nothing chosen, but it does not keep
        /// focus there.
        /// </summary>
        private void cbxEspecificacion_Leave(object sender, EventArgs e)
        {
            if (cbxEspecificacion.Value == null)
            {
                AlertasSistema.Warning("Debe seleccionar una Especificación.");

                Enable(true, true);
            }
        }

        /// <summary>
        /// Loads specifications only when the model value is an int, meaning an item picked from
        /// the LoadData list. The database function's first column becomes the item value and its
        /// second column the display text. A query failure or a missing model only warns, and both
        /// boxes stay enabled.
        /// </summary>
        private void cbxEspecificacion_Enter(object sender, EventArgs e)
        {
            if (cbxModelo.Value is int)
            {
                string sQ = "SELECT * FROM taller.tools_catalogo_busqueda_especificacion(:modeloid)";

                PgSqlCommand cEspecificacion = new PgSqlCommand(sQ, pscConnection);
                cEspecificacion.Parameters.Add("modeloid", PgSqlType.Integer).Value = (int)cbxModelo.Value;

                try
                {
                    using (PgSqlDataReader dr = cEspecificacion.ExecuteReader())
                    {
                        cbxEspecificacion.Items.Clear();

                        while (dr.Read())
                        {
                            cbxEspecificacion.Items.Add(dr.GetInt32(0), dr.GetString(1));
                        }
                    }

                    this.Enable(true, true);
                }
                catch (PgSqlException oException)
                {
                    AlertasSistema.Error("No se pudieron cargar las Especificaciones.\n" + oException.Message);

                    this.Enable(true, true);
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar un Modelo.");

                this.Enable(true, true);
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

        public int Anio
        {
            set
            {
                iAnio = value;
            }
        }

        public int Marca
        {
            set
            {
                iMarca = value;
            }
        }

        /// <summary>
        /// Returns the id value of the chosen specification. The cast needs a selection.
        /// </summary>
        public int Especificacion
        {
            get
            {
                return (int) cbxEspecificacion.Value;
            }
        }

        /// <summary>
        /// Joins the model and specification display texts with one space.
        /// </summary>
        public string Seleccion
        {
            get
            {
                return cbxModelo.Text + " " + cbxEspecificacion.Text;
            }
        }
    }
}
