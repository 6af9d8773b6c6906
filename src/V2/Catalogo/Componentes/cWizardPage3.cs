/*
 * A wizard page where the user picks a group and then a subgroup ("Partes") from two combo boxes
 * filled by PostgreSQL functions. The caller sets Connection and ModeloModeloId, then calls
 * LoadData to fill the group list for that model id. Entering the subgroup box queries the
 * subgroups for that model and the chosen group, and changing the group clears the chosen
 * subgroup. Pressing Return in the group box moves focus to the subgroup box. Pressing Return in
 * the subgroup box raises EdicionFinalizada, after which the caller reads SubGrupo, Grupo and
 * SubGrupoDescripcion.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Catalogo.Componentes
{
    public class cWizardPage3 : System.Windows.Forms.UserControl
    {
        #region editorconfig Region
        #region Private Fields
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxSubGrupo;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxGrupo;
        private System.ComponentModel.Container components;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private int iEspecificacion;
        /// <summary>
        /// Model id passed as the first parameter of both the group query and the subgroup query;
        /// it is set through ModeloModeloId.
        /// </summary>
        private int iModeloMotorId;

        #endregion Private Fields

        #region Constructors and Destructors

        public cWizardPage3()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion Constructors and Destructors

        #region Events
        /// <summary>
        /// Raised with no arguments when Return is pressed in the subgroup combo, signalling that
        /// the selection on this page is complete.
        /// </summary>
        public event Pedidos.Componentes.cPedido_Header.EdicionFinalizadaHandler EdicionFinalizada;

        #endregion Events

        #region Methods
        protected virtual void OnEdicionFinalizada()
        {
            // With no subscribers the delegate is null, and invoking it would throw a
            // NullReferenceException.
            if (EdicionFinalizada != null)
            {
                EdicionFinalizada();
            }
        }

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

        private void InitializeComponent()
        {
            this.cbxSubGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxSubGrupo
            // 
            this.cbxSubGrupo.Location = new System.Drawing.Point(144, 212);
            this.cbxSubGrupo.Name = "cbxSubGrupo";
            this.cbxSubGrupo.Size = new System.Drawing.Size(272, 22);
            this.cbxSubGrupo.TabIndex = 16;
            this.cbxSubGrupo.Text = null;
            this.cbxSubGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSubGrupo_KeyDown);
            this.cbxSubGrupo.Enter += new System.EventHandler(this.cbxSubGrupo_Enter);
            this.cbxSubGrupo.Leave += new System.EventHandler(this.cbxSubGrupo_Leave);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(64, 216);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Partes:";
            // 
            // cbxGrupo
            // 
            this.cbxGrupo.Location = new System.Drawing.Point(144, 172);
            this.cbxGrupo.Name = "cbxGrupo";
            this.cbxGrupo.Size = new System.Drawing.Size(272, 22);
            this.cbxGrupo.TabIndex = 14;
            this.cbxGrupo.Text = null;
            this.cbxGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxGrupo_KeyDown);
            this.cbxGrupo.ValueChanged += new System.EventHandler(this.cbxGrupo_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(64, 176);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Grupo:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(500, 104);
            this.ultraLabel4.TabIndex = 17;
            this.ultraLabel4.Text = "BLAH..... BLAH...... BLAH";
            // 
            // cWizardPage3
            // 
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cbxSubGrupo);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cbxGrupo);
            this.Controls.Add(this.ultraLabel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cWizardPage3";
            this.Size = new System.Drawing.Size(500, 400);
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Limpiar Controles de Grupo y Sub-Grupo
        /// </summary>
        public void Clear()
        {
            this.cbxGrupo.Value = null;
            this.cbxSubGrupo.Value = null;

            // Both lists are emptied, so LoadData must run again to show groups; subgroups are
            // reloaded the next time the subgroup box is entered.
            this.cbxGrupo.Items.Clear();
            this.cbxSubGrupo.Items.Clear();

            this.cbxGrupo.Focus();
        }

        private void Enable(bool bGrupo, bool bSubGrupo)
        {
            cbxGrupo.Enabled = bGrupo;
            cbxSubGrupo.Enabled = bSubGrupo;
        }
        
        /// <summary>
        /// Cargar Grupos del Modelo
        /// </summary>
        public void LoadData()
        {
            // Each returned row gives an int id in column 0 and a description in column 1, which
            // become the item's value and display text. Connection and ModeloModeloId must already
            // be set.
            Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_grupos(:value);", this.pscConnection);
            myCommand.Parameters.Add("value", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.iModeloMotorId;
            try
            {
                using (Devart.Data.PostgreSql.PgSqlDataReader myReader = myCommand.ExecuteReader())
                {
                    // The list is cleared only after ExecuteReader returns, so a query that fails
                    // to start leaves the previous items in place.
                    this.cbxGrupo.Items.Clear();
                    while (myReader.Read())
                    {
                        this.cbxGrupo.Items.Add(myReader.GetInt32(0), myReader.GetString(1));
                    }
                }
            }
            catch (Devart.Data.PostgreSql.PgSqlException ex)
            {
                AlertasSistema.Error("No se pudieron cargar los Modelos.\n" + ex.Message);
                // After a load failure both combos are disabled, so the page cannot be completed
                // with stale or empty data.
                this.Enable(false, false);
            }
        }

        private void cbxGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus fires cbxSubGrupo_Enter, which loads the subgroups for the chosen
                // group.
                this.cbxSubGrupo.Focus();
            }
        }

        private void cbxGrupo_ValueChanged(object sender, EventArgs e)
        {
            // Drops the subgroup picked under the previous group; the old items stay listed until
            // the next Enter reloads them.
            cbxSubGrupo.Value = null;
            cbxSubGrupo.Text = "";
        }

        private void cbxSubGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnEdicionFinalizada();
            }
        }

        private void cbxSubGrupo_Leave(object sender, EventArgs e)
        {
        }

        private void cbxSubGrupo_Enter(object sender, EventArgs e)
        {
            // Group items are added with int values, so an int here means a listed group is
            // selected. After Clear, or with nothing picked, Value is null and the warning branch
            // runs.
            if (this.cbxGrupo.Value is int)
            {
                Devart.Data.PostgreSql.PgSqlCommand myCommand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_subgrupos(:value, :grupo);", this.pscConnection);
                myCommand.Parameters.Add("value", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.iModeloMotorId;
                // The cast depends on the is-check above; the group id narrows the subgroups to
                // that group within the model.
                myCommand.Parameters.Add("grupo", Devart.Data.PostgreSql.PgSqlType.Int).Value = (int)this.cbxGrupo.Value;
                try
                {
                    using (Devart.Data.PostgreSql.PgSqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        // As with LoadData, the old items are cleared only once the reader has
                        // opened.
                        this.cbxSubGrupo.Items.Clear();
                        while (myReader.Read())
                        {
                            this.cbxSubGrupo.Items.Add(myReader.GetInt32(0), myReader.GetString(1));
                        }
                    }
                }
                catch (Devart.Data.PostgreSql.PgSqlException ex)
                {
                    AlertasSistema.Error("No se pudieron cargar los Modelos.\n" + ex.Message);
                    this.Enable(true, true);
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar un Grupo.");
                this.Enable(true, true);
            }
        }
        #endregion Methods

        #region Properties

        /// <summary>
        /// One connection is shared by the group and subgroup queries.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection Connection
        {
            get
            {
                return this.pscConnection;
            }
            set
            {
                this.pscConnection = value;
            }
        }

        public int Especificacion
        {
            set
            {
                this.iEspecificacion = value;
            }
        }

        /// <summary>
        /// Código de Sub-Grupo Seleccionado
        /// </summary>
        public int SubGrupo
        {
            get
            {
                // Unboxing throws when no subgroup is selected (Value null), so read this only
                // after a subgroup is chosen, for example after EdicionFinalizada.
                return (int)cbxSubGrupo.Value;
            }
        }

        /// <summary>
        /// Descripción del Grupo Seleccionado
        /// </summary>
        public string Grupo
        {
            get
            {
                // Returns the displayed description, not the group id.
                return this.cbxGrupo.Text;
            }
        }

        /// <summary>
        /// Descripción del Sub-Grupo Seleccionado
        /// </summary>
        public string SubGrupoDescripcion
        {
            get
            {
                return this.cbxSubGrupo.Text;
            }
        }

        public int ModeloModeloId
        {
            get
            {
                // Backs iModeloMotorId; change it before LoadData so the group and subgroup
                // queries use the new model.
                return this.iModeloMotorId;
            }
            set
            {
                this.iModeloMotorId = value;
            }
        }
        #endregion Properties
        #endregion editorconfig Region
    }
}
