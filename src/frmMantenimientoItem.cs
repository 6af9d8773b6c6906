/*
 * Provides a WinForms screen for looking up, editing and deleting one product's margin, tax and
 * discount settings in a PostgreSQL database. Pressing Enter in the product code box loads the row
 * through RecuperarRegistro, then locks the code and enables the Save and Delete buttons. Save
 * updates the margins and tax with one database function and the discount dates and amounts with
 * another, both inside one transaction. Delete calls a delete function. After a successful save or
 * delete, cmdNuevo_Click clears the form for the next code. Every command runs on the single
 * connection in pscConnection, which either comes from a pool the form opens itself or is supplied
 * by the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Galnelin.Core;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.Misc;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    public class frmMantenimientoItem : Form
    {
        /// <summary>
        /// Employee code passed as the codigoempleado argument on save. Only the second constructor
        /// sets it, so with the pool constructor it stays null unless the caller assigns it.
        /// </summary>
        public string Pro_CodigoEmpleado { get; set; }
        private string sCodigoProducto = "";
        /// <summary>
        /// Takes a connection from the pool for this connection string and marks it as form-owned,
        /// so Dispose hands it back to the pool.
        /// </summary>
        public frmMantenimientoItem(string pConnectionString)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
        }

        /// <summary>
        /// Uses a connection the caller owns. usandoPool is false, so Dispose leaves this
        /// connection alone.
        /// </summary>
        public frmMantenimientoItem(PgSqlConnection pConnection, string pCodigoEmpleado)
        {
            InitializeComponent();
            pscConnection = pConnection;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            usandoPool = false;
        }

        /// <summary>
        /// Returns the pooled connection whenever usandoPool is set, even when disposing is false.
        /// The field is then nulled so no command reuses the returned connection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Variable del Diseñador requerida.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMayorista;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFlota;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDetalle;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImpuesto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;

        /// <summary>
        /// The one connection that every query, update and transaction on this form shares.
        /// </summary>
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        /// <summary>
        /// Ownership flag: true only when the form opened pscConnection from cpPool and must close
        /// it.
        /// </summary>
        private Boolean usandoPool;
        private UltraTextEditor txtCodigoProducto;
        private UltraButton cmdCerrar;
        private UltraButton cmdBorrar;
        private UltraButton cmdSalvar;
        private UltraButton cmdNuevo;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private UltraNumericEditor txtdm;
        private UltraNumericEditor txtdf;
        private UltraNumericEditor txtdd;
        private UltraCalendarCombo cmbfechainicio;
        private UltraCalendarCombo cmbfechafinal;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraNumericEditor txtdfc;
        private UltraNumericEditor txtdmc;
        private UltraNumericEditor txtddc;


        #endregion

        private void frmMantenimientoItem_Load(object sender, EventArgs e)
        {
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            // Deletes by the trimmed code in the code box. The function's scalar result is
            // ignored, so any database error surfaces only as a PgSqlException.
            PgSqlCommand command = new PgSqlCommand("select * from borrar_producto(:codigoproducto);", pscConnection);
            command.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text.Trim();
            try
            {
                command.ExecuteScalar();
                AlertasSistema.Saved();
                // Reuses the New handler to clear the fields and disable Save and Delete after the
                // row is gone.
                cmdNuevo_Click(sender, e);
            }
            catch (PgSqlException xcp)
            {
                // Only PgSqlException is caught here; other exception types propagate to the
                // caller.
                AlertasSistema.Error(xcp.Message);
            }
        }

        /// <summary>
        /// Resets the form to code-entry state. Emptying the date combos' text makes
        /// cmdSalvar_Click send DBNull for both dates until new dates are picked. Save and Delete
        /// stay disabled until a code lookup enables them.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            txtCodigoProducto.Text = "";
            txtDescripcion.Text = "";
            txtDetalle.Value = 0;
            txtFlota.Value = 0;
            txtImpuesto.Value = 0;
            txtMayorista.Value = 0;
            cmbfechafinal.Text = "";
            cmbfechainicio.Text = "";
            txtdd.Value = 0;
            txtddc.Value = 0;
            txtdf.Value = 0;
            txtdfc.Value = 0;
            txtdm.Value = 0;
            txtdmc.Value = 0;
            txtCodigoProducto.Enabled = true;
            cmdSalvar.Enabled = false;
            cmdBorrar.Enabled = false;
            txtCodigoProducto.Focus();
        }

        private void txtCodigoFamilia_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Fills the editors from the first matching product row. Returns true only when a row was
        /// read. A missing row returns false silently; a database error shows the message first and
        /// also returns false.
        /// </summary>
        private bool RecuperarRegistro()
        {
            PgSqlCommand command = new PgSqlCommand("select descripcion, utilidad, utilidadmayorista, utilidadflota, impuesto,f_inicio_descuento,f_final_descuento,dd,ddc,df,dfc,dm,dmc from producto where codigoproducto = :codigoproducto", pscConnection);
            command.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text.Trim();
            try
            {
                using (PgSqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        txtDescripcion.Text = reader.GetString(0);
                        // Column positions follow the select list. Index 1 is utilidad and goes to
                        // Detalle, index 3 is utilidadflota and goes to Flota, and index 2 is
                        // utilidadmayorista and goes to Mayorista.
                        txtDetalle.Text = reader.GetString(1);
                        txtFlota.Text = reader.GetString(3);
                        txtMayorista.Text = reader.GetString(2);
                        txtImpuesto.Text = reader.GetString(4);

                        // A null date becomes a null Value, so the combo shows its "(ninguna)"
                        // label, which the save path treats as no date.
                        cmbfechainicio.Value = reader.IsDBNull(5) ? null : (object)reader.GetDateTime(5);
                        cmbfechafinal.Value = reader.IsDBNull(6) ? null : (object)reader.GetDateTime(6);
                        // Columns 7 to 12 fill the six discount editors in the select-list order
                        // dd, ddc, df, dfc, dm, dmc.
                        txtdd.Value = reader.GetDecimal(7);
                        txtddc.Value = reader.GetDecimal(8);
                        txtdf.Value = reader.GetDecimal(9);
                        txtdfc.Value = reader.GetDecimal(10);
                        txtdm.Value = reader.GetDecimal(11);
                        txtdmc.Value = reader.GetDecimal(12);
                        return true;
                    }
                }
            }
            catch (PgSqlException xcp)
            {
                AlertasSistema.Error(xcp.Message);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds both commands before any transaction starts. A conversion error in this setup
        /// therefore propagates before anything is written.
        /// </summary>
        private void cmdSalvar_Click(object sender, EventArgs e)
        {
                PgSqlCommand command = new PgSqlCommand("select * from public.update_producto_v2(:codigoproducto, :utilidad, :utilidadmayorista, :utilidadflota, :impuesto, :codigoempleado);", pscConnection);
                command.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text.Trim();
                // Convert.ToDecimal parses the formatted display text using the current culture.
                // For example, under a culture with a comma thousands separator, "1,234.5000"
                // becomes 1234.5.
                command.Parameters.Add("utilidad", PgSqlType.Decimal).Value = Convert.ToDecimal(txtDetalle.Text);
                command.Parameters.Add("utilidadmayorista", PgSqlType.Decimal).Value = Convert.ToDecimal(txtMayorista.Text);
                command.Parameters.Add("utilidadflota", PgSqlType.Decimal).Value = Convert.ToDecimal(txtFlota.Text);
                command.Parameters.Add("impuesto", PgSqlType.Decimal).Value = Convert.ToDecimal(txtImpuesto.Text);
                command.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
                PgSqlCommand commandv = new PgSqlCommand("select * from funciones.update_producto_descuentos(:sucursal,:f_inicio,:f_final,:dd,:ddc,:df,:dfc,:dm,:dmc)", pscConnection);
                // The parameter named sucursal receives the trimmed product code.
                commandv.Parameters.Add("sucursal", PgSqlType.Char).Value = txtCodigoProducto.Text.Trim();
               
                    // Sends DBNull when the combo text is empty (as after cmdNuevo_Click) or
                    // equals its NullDateLabel "(ninguna)". Otherwise it sends the selected date.
                    commandv.Parameters.Add("f_inicio", PgSqlType.TimeStamp).Value = cmbfechainicio.Text != "(ninguna)" && cmbfechainicio.Text != "" ? Convert.ToDateTime(cmbfechainicio.Value) : Convert.DBNull;
                  
                    commandv.Parameters.Add("f_final", PgSqlType.TimeStamp).Value = cmbfechafinal.Text != "(ninguna)" && cmbfechafinal.Text != "" ? Convert.ToDateTime(cmbfechafinal.Value) : Convert.DBNull;  
                
                commandv.Parameters.Add("dd", PgSqlType.Decimal).Value = txtdd.Value;
                commandv.Parameters.Add("ddc", PgSqlType.Decimal).Value = txtddc.Value;
                commandv.Parameters.Add("df", PgSqlType.Decimal).Value = txtdf.Value;
                commandv.Parameters.Add("dfc", PgSqlType.Decimal).Value = txtdfc.Value;
                commandv.Parameters.Add("dm", PgSqlType.Decimal).Value = txtdm.Value;
                commandv.Parameters.Add("dmc", PgSqlType.Decimal).Value = txtdmc.Value;
                // Declared outside the try so the catch can tell whether BeginTransaction
                // succeeded before rolling back.
                PgSqlTransaction transaction = null;
                try
                {
                    transaction = pscConnection.BeginTransaction();
                    command.Transaction = transaction;
                    commandv.Transaction = transaction;
                    // Runs the product update first and the discount update second. Commit happens
                    // only after both succeed, so a failure in the second rolls back the first.
                    command.ExecuteScalar();
                    commandv.ExecuteNonQuery();
                    transaction.Commit();
                    AlertasSistema.Saved();
                    // Clears the form only after the commit, so a failed save keeps the user's
                    // entries on screen.
                    cmdNuevo_Click(sender, e);
                }
                catch (PgSqlException xcp)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    AlertasSistema.Error(xcp.Message);
                }
        }

        /// <summary>
        /// Looks up the typed code. Keys.Return and Keys.Enter are the same key value, so either
        /// test matches the same keystroke.
        /// </summary>
        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                if (txtCodigoProducto.Text != "")
                {
                    
                    if (RecuperarRegistro())
                    {
                        // Locking the code box keeps Save and Delete tied to the loaded row's
                        // code.
                        txtCodigoProducto.Enabled = false;
                        cmdBorrar.Enabled = true;
                        cmdSalvar.Enabled = true;
                    }
                    else
                    {
                        // On "Yes" the code is kept and Save is enabled, so the user can fill in
                        // the fields for a code that has no row yet.
                        if (AlertasSistema.Question("El Producto no se ha encontrado, desea agregar esta como una clase nueva.") == DialogResult.Yes)
                        {
                            txtDescripcion.Focus();
                            cmdSalvar.Enabled = true;
                        }
                        else
                        {
                            txtCodigoProducto.Text = "";
                            txtCodigoProducto.Focus();
                    }
                    }


                    // Recomputes both buttons after either branch. Delete is on only when the code
                    // box is locked, meaning a row was loaded. Save is on whenever a code remains,
                    // so after "Yes" Save is on and Delete off, and after "No" both are off
                    // because the code was cleared.
                    cmdBorrar.Enabled = !txtCodigoProducto.Enabled;
                    cmdSalvar.Enabled = txtCodigoProducto.Text != "";
                    if (txtCodigoProducto.Text != "") txtDescripcion.Focus();
                }
                else
                {
                    // An empty code does no lookup and returns focus to the code box.
                    AlertasSistema.Error("Faltan Aulgunos datos por llenar");
                    txtCodigoProducto.Focus();
                }
            }
        }

        private void txtFlota_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus down a fixed chain: description, tax, detail, fleet, wholesale, start
        /// date, end date, dd, ddc, df, dfc, dm, dmc, then the Save button.
        /// </summary>
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtImpuesto.Focus();
            }
        }

        private void txtImpuesto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDetalle.Focus();
            }
        }

        private void txtDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtFlota.Focus();
            }
        }

        private void txtFlota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMayorista.Focus();
            }
        }

        private void txtMayorista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbfechainicio.Focus();
            }
        }

        private void cmbfechainicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbfechafinal.Focus();
            }
        }

        private void cmbfechafinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdd.Focus();
            }
        }

        private void txtdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtddc.Focus();
            }
        }

        private void txtddc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdf.Focus();
            }
        }

        private void txtdf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdfc.Focus();
            }
        }

        private void txtdfc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdm.Focus();
            }
        }

        private void txtdm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdmc.Focus();
            }
        }

        /// <summary>
        /// Last link of the Enter chain, which leaves focus on the Save button.
        /// </summary>
        private void txtdmc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdSalvar.Focus();
            }
        }

        private void txtImpuesto_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lays out the two group boxes and wires the KeyDown chain and button Click handlers. Both
        /// date combos use "(ninguna)" as their null label, which cmdSalvar_Click compares against.
        /// Numeric editors hold Double values shown with four decimals.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoItem));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFlota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDetalle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.txtdm = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdd = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbfechainicio = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbfechafinal = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtdfc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtdmc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtddc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinal)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdmc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtddc)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.txtMayorista);
            this.groupBox1.Controls.Add(this.txtFlota);
            this.groupBox1.Controls.Add(this.txtDetalle);
            this.groupBox1.Controls.Add(this.txtImpuesto);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 203);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Item";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Location = new System.Drawing.Point(215, 21);
            this.txtCodigoProducto.MaxLength = 200;
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(218, 21);
            this.txtCodigoProducto.TabIndex = 1;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Location = new System.Drawing.Point(123, 23);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(80, 16);
            this.ultraLabel10.TabIndex = 33;
            this.ultraLabel10.Text = "Producto:";
            // 
            // txtMayorista
            // 
            this.txtMayorista.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtMayorista.FormatString = "#,##0.0000";
            this.txtMayorista.Location = new System.Drawing.Point(215, 161);
            this.txtMayorista.MaskInput = "nnn,nnn.nnnn";
            this.txtMayorista.Name = "txtMayorista";
            this.txtMayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMayorista.Size = new System.Drawing.Size(218, 21);
            this.txtMayorista.TabIndex = 6;
            this.txtMayorista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMayorista_KeyDown);
            // 
            // txtFlota
            // 
            this.txtFlota.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtFlota.FormatString = "#,##0.0000";
            this.txtFlota.Location = new System.Drawing.Point(215, 133);
            this.txtFlota.MaskInput = "nnn,nnn.nnnn";
            this.txtFlota.Name = "txtFlota";
            this.txtFlota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFlota.Size = new System.Drawing.Size(218, 21);
            this.txtFlota.TabIndex = 5;
            this.txtFlota.ValueChanged += new System.EventHandler(this.txtFlota_ValueChanged);
            this.txtFlota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFlota_KeyDown);
            // 
            // txtDetalle
            // 
            this.txtDetalle.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtDetalle.FormatString = "#,##0.0000";
            this.txtDetalle.Location = new System.Drawing.Point(215, 105);
            this.txtDetalle.MaskInput = "nnn,nnn.nnnn";
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDetalle.Size = new System.Drawing.Size(218, 21);
            this.txtDetalle.TabIndex = 4;
            this.txtDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetalle_KeyDown);
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtImpuesto.FormatString = "#,##0.0000";
            this.txtImpuesto.Location = new System.Drawing.Point(215, 77);
            this.txtImpuesto.MaskInput = "nnn,nnn.nnnn";
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImpuesto.Size = new System.Drawing.Size(218, 21);
            this.txtImpuesto.TabIndex = 3;
            this.txtImpuesto.ValueChanged += new System.EventHandler(this.txtImpuesto_ValueChanged);
            this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtDescripcion.Location = new System.Drawing.Point(215, 49);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(218, 21);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(92, 165);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(111, 13);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "% Utilidad Mayorista:";
            // 
            // ultraLabel5
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(111, 139);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(92, 12);
            this.ultraLabel5.TabIndex = 18;
            this.ultraLabel5.Text = "% Utilidad Flota:";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(103, 113);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 12);
            this.ultraLabel4.TabIndex = 16;
            this.ultraLabel4.Text = "% Utilidad Detalle:";
            // 
            // ultraLabel3
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(123, 83);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 16);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "% Impuesto:";
            // 
            // ultraLabel2
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(123, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 16);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Descripción:";
            // 
            // cmdCerrar
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance7;
            this.cmdCerrar.Location = new System.Drawing.Point(268, 428);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 25;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance8;
            this.cmdBorrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBorrar.Location = new System.Drawing.Point(176, 428);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 24;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdSalvar
            // 
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance9;
            this.cmdSalvar.Location = new System.Drawing.Point(268, 384);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 22;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance10;
            this.cmdNuevo.Location = new System.Drawing.Point(176, 384);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 23;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // txtdm
            // 
            this.txtdm.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtdm.FormatString = "#,##0.0000";
            this.txtdm.Location = new System.Drawing.Point(172, 115);
            this.txtdm.MaskInput = "nnn,nnn.nnnn";
            this.txtdm.Name = "txtdm";
            this.txtdm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdm.Size = new System.Drawing.Size(92, 21);
            this.txtdm.TabIndex = 24;
            this.txtdm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdm_KeyDown);
            // 
            // txtdf
            // 
            this.txtdf.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtdf.FormatString = "#,##0.0000";
            this.txtdf.Location = new System.Drawing.Point(172, 87);
            this.txtdf.MaskInput = "nnn,nnn.nnnn";
            this.txtdf.Name = "txtdf";
            this.txtdf.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdf.Size = new System.Drawing.Size(92, 21);
            this.txtdf.TabIndex = 23;
            this.txtdf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdf_KeyDown);
            // 
            // txtdd
            // 
            this.txtdd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtdd.FormatString = "#,##0.0000";
            this.txtdd.Location = new System.Drawing.Point(172, 59);
            this.txtdd.MaskInput = "nnn,nnn.nnnn";
            this.txtdd.Name = "txtdd";
            this.txtdd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdd.Size = new System.Drawing.Size(92, 21);
            this.txtdd.TabIndex = 22;
            this.txtdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdd_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 116);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel7.TabIndex = 29;
            this.ultraLabel7.Text = "Descuento Mayorista Contado:";
            // 
            // ultraLabel8
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.Location = new System.Drawing.Point(15, 89);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel8.TabIndex = 28;
            this.ultraLabel8.Text = "Descuento Flota Contado:";
            // 
            // ultraLabel9
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.Location = new System.Drawing.Point(15, 61);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel9.TabIndex = 27;
            this.ultraLabel9.Text = "Descuento Detalle Contado:";
            // 
            // ultraLabel11
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance14;
            this.ultraLabel11.Location = new System.Drawing.Point(15, 33);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel11.TabIndex = 26;
            this.ultraLabel11.Text = "Fecha Inicio Descuento:";
            // 
            // cmbfechainicio
            // 
            this.cmbfechainicio.DateButtons.Add(dateButton2);
            this.cmbfechainicio.Location = new System.Drawing.Point(172, 31);
            this.cmbfechainicio.Name = "cmbfechainicio";
            this.cmbfechainicio.NonAutoSizeHeight = 16;
            this.cmbfechainicio.NullDateLabel = "(ninguna)";
            this.cmbfechainicio.Size = new System.Drawing.Size(92, 21);
            this.cmbfechainicio.TabIndex = 34;
            this.cmbfechainicio.Value = ((object)(resources.GetObject("cmbfechainicio.Value")));
            this.cmbfechainicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechainicio_KeyDown);
            // 
            // cmbfechafinal
            // 
            this.cmbfechafinal.DateButtons.Add(dateButton1);
            this.cmbfechafinal.Location = new System.Drawing.Point(420, 31);
            this.cmbfechafinal.Name = "cmbfechafinal";
            this.cmbfechafinal.NonAutoSizeHeight = 16;
            this.cmbfechafinal.NullDateLabel = "(ninguna)";
            this.cmbfechafinal.Size = new System.Drawing.Size(92, 21);
            this.cmbfechafinal.TabIndex = 36;
            this.cmbfechafinal.Value = ((object)(resources.GetObject("cmbfechafinal.Value")));
            this.cmbfechafinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechafinal_KeyDown);
            // 
            // ultraLabel12
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance15;
            this.ultraLabel12.Location = new System.Drawing.Point(260, 33);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel12.TabIndex = 35;
            this.ultraLabel12.Text = "Fecha Final Descuento:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtdf);
            this.groupBox2.Controls.Add(this.cmbfechainicio);
            this.groupBox2.Controls.Add(this.txtdm);
            this.groupBox2.Controls.Add(this.txtdd);
            this.groupBox2.Controls.Add(this.txtdfc);
            this.groupBox2.Controls.Add(this.ultraLabel1);
            this.groupBox2.Controls.Add(this.ultraLabel13);
            this.groupBox2.Controls.Add(this.ultraLabel14);
            this.groupBox2.Controls.Add(this.txtdmc);
            this.groupBox2.Controls.Add(this.txtddc);
            this.groupBox2.Controls.Add(this.cmbfechafinal);
            this.groupBox2.Controls.Add(this.ultraLabel7);
            this.groupBox2.Controls.Add(this.ultraLabel8);
            this.groupBox2.Controls.Add(this.ultraLabel9);
            this.groupBox2.Controls.Add(this.ultraLabel11);
            this.groupBox2.Controls.Add(this.ultraLabel12);
            this.groupBox2.Location = new System.Drawing.Point(12, 217);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(525, 163);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle Descuentos";
            // 
            // txtdfc
            // 
            this.txtdfc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtdfc.FormatString = "#,##0.0000";
            this.txtdfc.Location = new System.Drawing.Point(420, 87);
            this.txtdfc.MaskInput = "nnn,nnn.nnnn";
            this.txtdfc.Name = "txtdfc";
            this.txtdfc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdfc.Size = new System.Drawing.Size(92, 21);
            this.txtdfc.TabIndex = 38;
            this.txtdfc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdfc_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Location = new System.Drawing.Point(257, 117);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Descuento Mayorista Credito:";
            // 
            // ultraLabel13
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance17;
            this.ultraLabel13.Location = new System.Drawing.Point(260, 90);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel13.TabIndex = 41;
            this.ultraLabel13.Text = "Descuento Flota Credito:";
            // 
            // ultraLabel14
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance18;
            this.ultraLabel14.Location = new System.Drawing.Point(260, 62);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel14.TabIndex = 40;
            this.ultraLabel14.Text = "Descuento Detalle Credito:";
            // 
            // txtdmc
            // 
            this.txtdmc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtdmc.FormatString = "#,##0.0000";
            this.txtdmc.Location = new System.Drawing.Point(420, 115);
            this.txtdmc.MaskInput = "nnn,nnn.nnnn";
            this.txtdmc.Name = "txtdmc";
            this.txtdmc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdmc.Size = new System.Drawing.Size(92, 21);
            this.txtdmc.TabIndex = 39;
            this.txtdmc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdmc_KeyDown);
            // 
            // txtddc
            // 
            this.txtddc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.txtddc.FormatString = "#,##0.0000";
            this.txtddc.Location = new System.Drawing.Point(420, 59);
            this.txtddc.MaskInput = "nnn,nnn.nnnn";
            this.txtddc.Name = "txtddc";
            this.txtddc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtddc.Size = new System.Drawing.Size(92, 21);
            this.txtddc.TabIndex = 37;
            this.txtddc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtddc_KeyDown);
            // 
            // frmMantenimientoItem
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(548, 478);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdBorrar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdNuevo);
            this.Name = "frmMantenimientoItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento Item";
            this.Load += new System.EventHandler(this.frmMantenimientoItem_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinal)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdmc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtddc)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
