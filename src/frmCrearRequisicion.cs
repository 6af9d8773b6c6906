/*
 * A Windows Forms dialog that inserts one row into `requisiciones` for the branch named when it is
 * built. Each constructor sets `pscConnection`: one borrows it from a `ConnectionPool`, the other
 * takes the caller's connection. Each then loads the branch through `Sucursal` and gives both
 * combos an empty `DataSet` table, which the Load handler fills from `planilla.empleados`. The
 * save button stays disabled until Enter in the password box matches the stored `clave` for the
 * approver code typed in `cbxJefe`. After each insert the form is reset, so every requisition
 * needs a new password check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galnelin.Core;

namespace Galnelin.Bodega
{
    public class frmCrearRequisicion : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.TextBox txtorigen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxSolicitante;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.TextBox txtClave;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxJefe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.TextBox txtnpedido;

		/// <summary>
		/// The one connection used by every query in the form; whether it goes back to a pool on
		/// dispose depends on `usandoPool`.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        /// <summary>
        /// Set only by the connection-string constructor; the other constructor leaves it null.
        /// </summary>
        private ConnectionPool cpPool;
        /// <summary>
        /// True only when the connection came from `cpPool`, so `Dispose` knows it must hand the
        /// connection back.
        /// </summary>
        private bool usandoPool;
        /// <summary>
        /// Loaded in the constructor; its `NumSucursal` filters every query and fills
        /// `sucursalsolicitante` on insert.
        /// </summary>
        private Sucursal sSucursal;
        /// <summary>
        /// Approver code captured at the moment the password matched; the insert uses it rather
        /// than the current combo text, and it is nulled on mismatch and after each save.
        /// </summary>
        private string strJefeAutorizado;

        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Pooled variant: opens a connection from the pool for this connection string and owns it
        /// until `Dispose`.
        /// </summary>
        public frmCrearRequisicion(string pConnectionString,string Sucursal)
        {
            this.InitializeComponent();
			cpPool		= ConnectionPool.InstanceOf(pConnectionString);
			pscConnection		= cpPool.Open();
			usandoPool	= true;
            this.sSucursal = new Sucursal(pscConnection);
            // On failure an error is shown but construction continues, so later queries run with
            // whatever `NumSucursal` holds.
            if (!this.sSucursal.RecuperarRegistro(Sucursal))
            {
                AlertasSistema.Error("Error al recuperar la sucursal:" + sSucursal.Message);
            }
         
            // ---------------------------Comboboxs--------------------
          
            this.cbxJefe.DataSource = new DataSet("DatosCiudades");
            // The column names "Código" and "Nombre" here must match the ones `LlenarComboBoxJefe`
            // writes into.
            DataTable TablaCiudades = ((DataSet)this.cbxJefe.DataSource).Tables.Add("Jefes");
            TablaCiudades.Columns.Add("Código", typeof(String));
            TablaCiudades.Columns.Add("Nombre", typeof(String));
            this.cbxJefe.DataMember = "Jefes";
            this.cbxJefe.Text = "Elija un Jefe";

            this.cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
            DataTable Table = ((DataSet)this.cbxSolicitante.DataSource).Tables.Add("Empleados");
   
            Table.Columns.Add("Código", typeof(String));
            Table.Columns.Add("Nombre", typeof(String));
       
            this.cbxSolicitante.DataMember = "Empleados";
            this.cbxSolicitante.Text = "Elija  un Empleado";

        }


 		/// <summary>
 		/// Borrowed-connection variant: the caller owns `pConnection`, and `Dispose` leaves it open
 		/// because `usandoPool` is false.
 		/// </summary>
 		public frmCrearRequisicion(PgSqlConnection pConnection, string Sucursal)
		{
			this.InitializeComponent();		
			this.pscConnection				= pConnection;
			this.usandoPool					= false;
            this.sSucursal = new Sucursal(pscConnection);
            if (!this.sSucursal.RecuperarRegistro(Sucursal))
            {
                AlertasSistema.Error("Error al recuperar la sucursal:" + sSucursal.Message);
            }

            // ---------------------------Comboboxs--------------------

            this.cbxJefe.DataSource = new DataSet("DatosCiudades");
            DataTable TablaCiudades = ((DataSet)this.cbxJefe.DataSource).Tables.Add("Jefes");
            TablaCiudades.Columns.Add("Código", typeof(String));
            TablaCiudades.Columns.Add("Nombre", typeof(String));
            this.cbxJefe.DataMember = "Jefes";
            this.cbxJefe.Text = "Elija un Jefe";

            this.cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
            DataTable Table = ((DataSet)this.cbxSolicitante.DataSource).Tables.Add("Empleados");

            Table.Columns.Add("Código", typeof(String));
            Table.Columns.Add("Nombre", typeof(String));

            this.cbxSolicitante.DataMember = "Empleados";
            this.cbxSolicitante.Text = "Elija  un Empleado";
		}
        /// <summary>
        /// A pooled connection is returned whether `disposing` is true or false; only the designer
        /// components depend on `disposing`.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.usandoPool)
            {
                this.cpPool.Close(this.pscConnection);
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


        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this starts `cmdSalvar` disabled and wires the Load, `KeyDown`, and
        /// Click handlers that drive the form.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCrearRequisicion));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxJefe = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxSolicitante = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtnpedido = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtorigen = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtClave);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.cbxJefe);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.cbxSolicitante);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.txtnpedido);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.cbxFecha);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.txtorigen);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(240, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos";
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(116, 152);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(116, 20);
            this.txtClave.TabIndex = 59;
            this.txtClave.Text = "";
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 152);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.TabIndex = 58;
            this.ultraLabel3.Text = "Clave:";
            // 
            // cbxJefe
            // 
            this.cbxJefe.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxJefe.DisplayMember = "";
            this.cbxJefe.Location = new System.Drawing.Point(116, 124);
            this.cbxJefe.Name = "cbxJefe";
            this.cbxJefe.Size = new System.Drawing.Size(116, 21);
            this.cbxJefe.TabIndex = 57;
            this.cbxJefe.ValueMember = "";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 124);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.TabIndex = 56;
            this.ultraLabel6.Text = "Autorizado por:";
            // 
            // cbxSolicitante
            // 
            this.cbxSolicitante.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxSolicitante.DisplayMember = "";
            this.cbxSolicitante.Location = new System.Drawing.Point(116, 96);
            this.cbxSolicitante.Name = "cbxSolicitante";
            this.cbxSolicitante.Size = new System.Drawing.Size(116, 21);
            this.cbxSolicitante.TabIndex = 55;
            this.cbxSolicitante.ValueMember = "";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 96);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "Solicitante:";
            // 
            // txtnpedido
            // 
            this.txtnpedido.Location = new System.Drawing.Point(116, 72);
            this.txtnpedido.Name = "txtnpedido";
            this.txtnpedido.Size = new System.Drawing.Size(116, 20);
            this.txtnpedido.TabIndex = 53;
            this.txtnpedido.Text = "";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 68);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.TabIndex = 52;
            this.ultraLabel1.Text = "Numero Pedido :";
            // 
            // cbxFecha
            // 
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(116, 44);
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.Size = new System.Drawing.Size(118, 21);
            this.cbxFecha.TabIndex = 51;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // txtorigen
            // 
            this.txtorigen.Location = new System.Drawing.Point(116, 20);
            this.txtorigen.Name = "txtorigen";
            this.txtorigen.Size = new System.Drawing.Size(116, 20);
            this.txtorigen.TabIndex = 49;
            this.txtorigen.Text = "";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.TabIndex = 48;
            this.ultraLabel5.Text = "Origen :";
            // 
            // cmdSalvar
            // 
            appearance9.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdSalvar.Appearance = appearance9;
            this.cmdSalvar.Enabled = false;
            this.cmdSalvar.Location = new System.Drawing.Point(47, 192);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(75, 36);
            this.cmdSalvar.TabIndex = 1;
            this.cmdSalvar.Text = "Aceptar";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // ultraButton2
            // 
            appearance10.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ultraButton2.Appearance = appearance10;
            this.ultraButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraButton2.Location = new System.Drawing.Point(123, 192);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(75, 36);
            this.ultraButton2.TabIndex = 2;
            this.ultraButton2.Text = "Cerrar";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // frmCrearRequisicion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(244, 230);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCrearRequisicion";
            this.Text = "0";
            this.Load += new System.EventHandler(this.frmCrearRequisicion_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Refills the approver table with branch employees whose `nivelautorizacion` is 1 or
        /// lower, ordered by `codigoempleado`; the disabled flag is not filtered here.
        /// </summary>
        private void LlenarComboBoxJefe()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT codigopublico, primernombre FROM planilla.empleados where sucursal = :sucursal and nivelautorizacion <= 1 ORDER BY codigoempleado;", pscConnection);

            command.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal.NumSucursal;

            DataTable Ciudades = ((DataSet)this.cbxJefe.DataSource).Tables["Jefes"];
            // Clearing first lets the method run again after each save without duplicating rows.
            Ciudades.Clear();
            try
            {
                PgSqlDataReader dr = command.ExecuteReader();

                while (dr.Read())
                {
                    DataRow elrow = Ciudades.NewRow();
                    // Trimmed so the code that lands in the combo text has no trailing spaces when
                    // it is later sent as a parameter.
                    elrow["Código"] = dr.GetString(0).Trim();
                    elrow["Nombre"] = dr.GetString(1);
                    Ciudades.Rows.Add(elrow);
                }
                dr.Close();
            }
            catch (Exception e)
            {
                // Errors are shown but not rethrown; the table keeps any rows added before the
                // failure.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Refills the requester list with enabled branch employees at authorization level 4 or at
        /// 1 and below.
        /// </summary>
        private void LlenarComboBoxEmpleados()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT codigopublico, primernombre FROM planilla.empleados where sucursal = :sucursal and  inhabilitado = false and (nivelautorizacion = 4 or nivelautorizacion <=1) ORDER BY codigoempleado;", pscConnection);

            command.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal.NumSucursal;

            DataTable Ciudades = ((DataSet)this.cbxSolicitante.DataSource).Tables["Empleados"];
            Ciudades.Clear();
            try
            {
                PgSqlDataReader dr = command.ExecuteReader();

                while (dr.Read())
                {
                    DataRow elrow = Ciudades.NewRow();
                    elrow["Código"] = dr.GetString(0).Trim();
                    elrow["Nombre"] = dr.GetString(1);
                    Ciudades.Rows.Add(elrow);
                }
                dr.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        }

        /// <summary>
        /// Runs after the constructor has loaded `sSucursal`, which both fill methods need for
        /// their branch parameter.
        /// </summary>
        private void frmCrearRequisicion_Load(object sender, System.EventArgs e)
        {
            this.LlenarComboBoxEmpleados();
            this.LlenarComboBoxJefe();					
				
        }   

        private void ultraButton2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the approver password only when Enter is pressed; any other key leaves the button
        /// state unchanged.
        /// </summary>
        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
			string strClave = "";

            if (e.KeyCode == Keys.Return) 
			{			
				 
				// Looks up the stored password by the approver combo's text and this branch.
				PgSqlCommand cmdBusqueda = new PgSqlCommand("select clave from planilla.empleados where codigopublico = :codigoempleado and sucursal = :sucursal", pscConnection);
				string codigoJefe = this.cbxJefe.Text;
				cmdBusqueda.Parameters.Add("codigoempleado", PgSqlType.Char).Value = codigoJefe;		
                cmdBusqueda.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal.NumSucursal;
				try
				{
					// With no matching row or a null `clave`, `Convert.ToString` yields an empty
					// string, and that is what gets compared.
					strClave = System.Convert.ToString(cmdBusqueda.ExecuteScalar());
				}
				catch 
				{
					AlertasSistema.Error("Error al leer base de datos");
				}
				// The stored value is trimmed but the typed text is not, and the comparison is
				// exact and case-sensitive.
				if (strClave.Trim () == this.txtClave.Text)
				{
					// Capturing the code here ties the saved approver to the one that passed the
					// check, even if the combo text changes afterwards.
					this.strJefeAutorizado = codigoJefe;
					this.cmdSalvar.Enabled = true;
					this.cmdSalvar.Focus();

				}
				else 
				{
					this.strJefeAutorizado = null;
					this.cmdSalvar.Enabled = false;
					AlertasSistema.Error("La clave introducida no coincide con el usuario");
					// Selecting the text lets the user retype the password directly.
					this.txtClave.SelectAll();			
				}	


            }
        }

        /// <summary>
        /// Inserts the requisition and then resets the form, whatever the outcome.
        /// </summary>
        private void cmdSalvar_Click(object sender, EventArgs e)
        {
            PgSqlCommand cmdRequisicion = new PgSqlCommand("Insert into requisiciones (codigosolicitante, codigojefe, fechasolicitada, fechaultimotramite, sucursalsolicitante, sucursalsolicitada,  estado, numpedido)" +
                "Values (:codigosolicitante, :codigojefe, :fechasolicitada, :fechaultimotramite, :sucursalsolicitante, :sucursalsolicitada,  :estado, :numpedido)",pscConnection);

            // The requester is taken from the combo's text.
            cmdRequisicion.Parameters.Add("codigosolicitante", PgSqlType.Char).Value = this.cbxSolicitante.Text;
            cmdRequisicion.Parameters.Add("codigojefe", PgSqlType.Char).Value = this.strJefeAutorizado;
            // The same picked date fills both the requested date and the last-action date.
            cmdRequisicion.Parameters.Add("fechasolicitada", PgSqlType.Date).Value = this.cbxFecha.Value;
            cmdRequisicion.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = this.cbxFecha.Value;
            cmdRequisicion.Parameters.Add("sucursalsolicitante", PgSqlType.Char).Value = this.sSucursal.NumSucursal;
            cmdRequisicion.Parameters.Add("sucursalsolicitada", PgSqlType.Char).Value = this.txtorigen.Text;
            // New requisitions always start in state 1.
            cmdRequisicion.Parameters.Add("estado", PgSqlType.Int).Value = 1;
            // The order number must parse as an integer, e.g. "125" becomes 125; this conversion
            // runs before the `try`, which only catches `PgSqlException`.
            cmdRequisicion.Parameters.Add("numpedido", PgSqlType.Int).Value = Convert.ToInt32(this.txtnpedido.Text);
            try
            {

                // The result of `ExecuteScalar` is ignored; it is used here only to run the
                // insert.
                cmdRequisicion.ExecuteScalar();
                AlertasSistema.Saved();
            }
            catch (PgSqlException exp)
            {

                AlertasSistema.Error(exp.Message);
            }

            // The reset runs after a failed insert too, so the entered values are cleared either
            // way.
            this.txtorigen.Text = "";
            this.cbxFecha.Text = "";
            this.txtnpedido.Text = "";
            this.txtClave.Text = "";
            // Reloading both lists also clears whatever the user typed into the combos.
            LlenarComboBoxEmpleados();
            LlenarComboBoxJefe();
            this.strJefeAutorizado = null;
            // Disabling the button forces a fresh password check before the next insert.
            this.cmdSalvar.Enabled = false;
        }
    }
}
