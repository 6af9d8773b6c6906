/*
 * Edits one city record: its code, name and municipal tax. Either constructor gives the form a
 * PostgreSQL connection and wraps it in a single Ciudad object used for the form's whole life. The
 * connection is borrowed from a ConnectionPool in one constructor and supplied by the caller in
 * the other. Leaving the code box loads the city or, if the user agrees, starts a new one; either
 * way Save is enabled. Save copies the boxes into the object, writes it inside a database
 * transaction, then resets the form through Nuevo. KeyPreview sends keys to the form first, so F8,
 * F9 and F12 act like the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Reportes;
using Devart.Data.PostgreSql;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Galnelin.Bodega;
using Infragistics.Win.UltraWinDataSource;
namespace Galnelin.Bodega {
    public class frmMantenimientoCiudad : System.Windows.Forms.Form {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImpuesto;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private System.ComponentModel.IContainer components;
        //Funciones y variables defindidas por el usuario
        //------------------------------------------------------------------

        // Defincion de la conexion
        private PgSqlConnection pscConnection;
        // Defincion de la ciudad
        private Ciudad cCiudad;

        //Variables para manejo del Connection Pooling
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True only when the connection was borrowed from the pool; Dispose returns it to the pool
        /// only in that case.
        /// </summary>
        private bool usandoPool;

        public frmMantenimientoCiudad(string sConnectionString) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Abrimos la conexion que se nos brinda
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            // The borrowed connection is held until Dispose returns it with cpPool.Close.
            pscConnection = cpPool.Open();
            usandoPool = true;

            // Instanciamos la ciudad.
            cCiudad = new Ciudad( pscConnection);

            // No se puede salvar sin antes recuperar
            this.cmdSalvar.Enabled = false;
        }
        /// <summary>
        /// The caller keeps ownership of this connection; the form never closes it.
        /// </summary>
        public frmMantenimientoCiudad(PgSqlConnection pConnection) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Abrimos la conexion que se nos brinda
            pscConnection = pConnection;
            usandoPool = false;

            // Instanciamos la ciudad.
            cCiudad = new Ciudad( pscConnection);

            // No se puede salvar sin antes recuperar
            this.cmdSalvar.Enabled = false;

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The pool return runs whether disposing is true or false, so it does not depend on
            // which path called Dispose.
            if (usandoPool) {
                // Si estamos usando el pool, cerramos la conexion con el se nos sido prestada.
                cpPool.Close(pscConnection);
                // Cleared after the return so the form no longer holds a connection that now
                // belongs to the pool.
                pscConnection = null;
            }

            if (disposing) {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMantenimientoCiudad));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdSalvar);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.txtImpuesto);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 166);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Agregar/Modificar Ciudad";
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(204, 120);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 12;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdSalvar
            // 
            appearance2.Image = 3;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdSalvar.Appearance = appearance2;
            this.cmdSalvar.ImageList = this.ilImages;
            this.cmdSalvar.Location = new System.Drawing.Point(108, 120);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 10;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance3.Image = 1;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdNuevo.Appearance = appearance3;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(12, 120);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 11;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtImpuesto.Location = new System.Drawing.Point(68, 80);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImpuesto.Size = new System.Drawing.Size(80, 22);
            this.txtImpuesto.TabIndex = 5;
            this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(60, 28);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Impuesto Municipal:";
            // 
            // txtNombre
            // 
            this.txtNombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtNombre.Location = new System.Drawing.Point(68, 52);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(188, 22);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Nombre:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtCodigo.Location = new System.Drawing.Point(68, 24);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(80, 22);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.txtCodigo.Leave += new System.EventHandler(this.txtCodigo_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Código:";
            // 
            // frmMantenimientoCiudad
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(304, 166);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmMantenimientoCiudad";
            this.Text = "Mantenimiento Ciudades";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoCiudad_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Eventos relacionados con la interfaz de la ventana

        /// <summary>
        /// Enter moves focus from code to name to tax to Save; leaving the code box this way also
        /// raises its Leave handler, which does the lookup.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.txtNombre.Focus();
            }
        }

        private void txtNombre_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.txtImpuesto.Focus();
            }
        }

        private void txtImpuesto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.cmdSalvar.Focus();
            }
        }

        private void txtCodigo_Leave(object sender, System.EventArgs e) {
            // An empty code skips the lookup, so tabbing through a blank box neither loads nor
            // asks anything.
            if (this.txtCodigo.Text != "") {
                try {
                    if (this.cCiudad.RecuperarRegistro(Convert.ToInt32(this.txtCodigo.Text))) {
                        this.txtNombre.Text = this.cCiudad.Nombre;
                        this.txtImpuesto.Value = Convert.ToDecimal(this.cCiudad.Impuesto);

                        // Runs only when the record was found; the new-record branch calls
                        // AgregarRegistro instead, so Save is enabled after one of these two
                        // calls.
                        this.cCiudad.ModificarRegistro();

                        this.cmdSalvar.Enabled = true;
                        // Locks the key of the loaded city until Nuevo enables the box again.
                        this.txtCodigo.Enabled = false;
                    } else if (AlertasSistema.Question("La Ciudad no se ha encontrado, desea agregar esta como una ciudad nueva.") == System.Windows.Forms.DialogResult.Yes) {
                        // Here the code box stays enabled, so leaving it again repeats the lookup
                        // with whatever code it then holds.
                        this.cCiudad.AgregarRegistro(Convert.ToInt32(this.txtCodigo.Text));
                        this.cmdSalvar.Enabled = true;
                    }
                } catch (FormatException e1) {
                    System.Console.Write(e1);
                    // Text such as "12a" makes Convert.ToInt32 throw FormatException; the boxes
                    // are left as they were and Save keeps its previous state.
                    AlertasSistema.Error("El código de la ciudad debe ser numérico.");
                }

            }
        }

        private void cmdSalvar_Click(object sender, System.EventArgs e) {
            // only a city loaded or accepted as new (Salvar enabled) takes the boxes; after Nuevo F9 leaves the loaded one as it is
            if (this.cmdSalvar.Enabled) {
                cCiudad.Nombre = this.txtNombre.Text;
                cCiudad.Impuesto = Convert.ToDecimal(this.txtImpuesto.Value);
            }
            // The object is saved inside this transaction; on success the database commit is
            // followed by the object's Commit, and on failure both are rolled back and the
            // object's Message is shown.
            PgSqlTransaction ptTransaccion = this.pscConnection.BeginTransaction();
            if (cCiudad.SalvarBaseDatos()) {
                ptTransaccion.Commit();
                cCiudad.Commit();
                AlertasSistema.Exclamation("La ciudad se ha guardado con exito.");
                // Clears the boxes and disables Save after a successful write, so the next record
                // needs a new lookup.
                this.cmdNuevo_Click(sender, e);
            } else {
                ptTransaccion.Rollback();
                cCiudad.Rollback();
                AlertasSistema.Error("No se pudo guardar la ciudad: " + cCiudad.Message);
            }

        }

        private void cmdNuevo_Click(object sender, System.EventArgs e) {
            this.txtCodigo.Enabled = true;
            this.txtCodigo.Text = "";
            this.txtNombre.Text = "";
            // The tax box is reset to 0 rather than left empty.
            this.txtImpuesto.Value = 0;
            this.cmdSalvar.Enabled = false;

            this.txtCodigo.Focus();
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        private void frmMantenimientoCiudad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F9:
                    // Calling the handler directly bypasses the button's disabled state, so this
                    // check keeps F9 from saving before a lookup.
                    if (this.cmdSalvar.Enabled) {
                        this.cmdSalvar_Click(sender, EventArgs.Empty);
                    }
                    break;
                case Keys.F8:
                    this.cmdNuevo_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F12:
                    this.cmdCerrar_Click(sender, EventArgs.Empty);
                    break;

            }
        }
        #endregion
    }
}
