/*
 * Shows a small login dialog that checks a user name and password against a PostgreSQL database
 * and reports the outcome through DialogResult and the User property. The constructor chosen
 * decides the check: the one taking an authorization level and branch sends Validar to
 * VerificarClave, which matches an employee's key for that level and branch, while the others send
 * it to UserValid against the users table. Every constructor leaves pscConnection open, but only
 * the connection-string constructor takes it from a ConnectionPool, and Dispose returns only that
 * one. F5 and F12 act as Validar and Cancelar anywhere on the form.
 */
using Galnelin.Core;
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Devart.Data.PostgreSql;
using System.Data.Common;
using Microsoft.SqlServer.Server;
namespace Galnelin.Bodega
{
	public class frmValidarUsuario : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList ilImagenes;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraButton cmdValidar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsuario;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shared by both checks; each constructor opens it if it is not already open.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True only when pscConnection came from cpPool, telling Dispose to hand it back to the
        /// pool; a caller-supplied connection is left open for its owner.
        /// </summary>
        private bool usandoPool;

		/// <summary>
		/// Login reported by User; set only after a successful UserValid, and cleared on Load and
		/// on Cancelar.
		/// </summary>
		private string sUser;
        private string sTipo;
        private Infragistics.Win.Misc.UltraLabel lblRetries;

        /// <summary>
        /// Remaining retries on the UserValid path, shown in lblRetries.
        /// </summary>
        private int iMax;
        private int iNivelAutorizacion;
        /// <summary>
        /// Set only by the level constructor; when true, Validar checks the authorization level and
        /// branch instead of the users table.
        /// </summary>
        private bool bAutorizacionPorPantalla;
        private string sSucursal;

        public frmValidarUsuario(Devart.Data.PostgreSql.PgSqlConnection pConnection, int pNivelAutorizacion, string pSucursal)
        {
            InitializeComponent();
            this.iNivelAutorizacion = pNivelAutorizacion;
            this.bAutorizacionPorPantalla = true;
            this.pscConnection = pConnection;
            this.sSucursal = pSucursal;
            this.usandoPool = false;
            if (this.pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            this.iMax = 3;
            this.lblRetries.Text = Convert.ToString(this.iMax);
        }

        public frmValidarUsuario(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.pscConnection = pConnection;
            this.usandoPool = false;
            if (this.pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            this.iMax = 3;
            this.lblRetries.Text = Convert.ToString(this.iMax);
        }

        public frmValidarUsuario(ref Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.pscConnection = pConnection;
            this.usandoPool = false;
            if (this.pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            this.iMax = 3;
            this.lblRetries.Text = Convert.ToString(this.iMax);
        }

        public frmValidarUsuario(string pConnectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The pooled connection taken here is released in Dispose through cpPool.Close.
            this.cpPool = ConnectionPool.InstanceOf(pConnectionString);
            this.pscConnection = this.cpPool.Open();
            this.usandoPool = true;

            if (this.pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            this.iMax = 3;
            this.lblRetries.Text = Convert.ToString(this.iMax);
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Sits outside the disposing check, so the pooled connection goes back to cpPool
            // whichever way Dispose is called.
            if (this.usandoPool)
            {
                this.cpPool.Close(this.pscConnection);
                this.pscConnection = null;
            }
            if( disposing )
			{
				if(components != null)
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmValidarUsuario));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ilImagenes = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRetries = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdValidar = new Infragistics.Win.Misc.UltraButton();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImagenes
            // 
            this.ilImagenes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImagenes.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImagenes.ImageStream")));
            this.ilImagenes.TransparentColor = System.Drawing.Color.White;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRetries);
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.cmdValidar);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.txtUsuario);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos del Usuario";
            // 
            // lblRetries
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblRetries.Appearance = appearance3;
            this.lblRetries.Location = new System.Drawing.Point(200, 16);
            this.lblRetries.Name = "lblRetries";
            this.lblRetries.Size = new System.Drawing.Size(16, 12);
            this.lblRetries.TabIndex = 6;
            // 
            // cmdCancelar
            // 
            appearance15.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance15.FontData.Name = "SansSerif";
            appearance15.Image = 1;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance15;
            this.cmdCancelar.ImageList = this.ilImagenes;
            this.cmdCancelar.Location = new System.Drawing.Point(108, 84);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(96, 40);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar (F12)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdValidar
            // 
            appearance4.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance4.FontData.Name = "SansSerif";
            appearance4.Image = 0;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdValidar.Appearance = appearance4;
            this.cmdValidar.ImageList = this.ilImagenes;
            this.cmdValidar.Location = new System.Drawing.Point(8, 84);
            this.cmdValidar.Name = "cmdValidar";
            this.cmdValidar.Size = new System.Drawing.Size(96, 40);
            this.cmdValidar.TabIndex = 2;
            this.cmdValidar.Text = "Validar (F5)";
            this.cmdValidar.Click += new System.EventHandler(this.cmdValidar_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtPassword.Location = new System.Drawing.Point(80, 52);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(120, 22);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 15);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Contraseña:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtUsuario.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtUsuario.Location = new System.Drawing.Point(80, 24);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.PasswordChar = '*';
            this.txtUsuario.Size = new System.Drawing.Size(120, 22);
            this.txtUsuario.TabIndex = 0;
            this.txtUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUsuario_KeyDown);
            this.txtUsuario.Enter += new System.EventHandler(this.txtUsuario_Enter);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 15);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Usuario:";
            // 
            // frmValidarUsuario
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(218, 128);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmValidarUsuario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Validación de Usuario";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmValidarUsuario_KeyDown);
            this.Load += new System.EventHandler(this.frmValidarUsuario_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private void cmdValidar_Click(object sender, System.EventArgs e)
		{
            // The level constructor sets this flag to true, and the other constructors leave it at
            // its default of false.
            if (this.bAutorizacionPorPantalla == false)
            {
                if (this.UserValid(txtUsuario.Text, txtPassword.Text))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Starting from 3, failures take iMax to 2, 1 and then 0, and a failure at 0
                    // cancels the dialog, so four attempts are allowed in total.
                    if (iMax > 0)
                    {
                        txtPassword.Text = "";
                        txtUsuario.SelectAll();
                        txtUsuario.Focus();
                        iMax--;
                        lblRetries.Text = Convert.ToString(iMax);
                    }
                    else
                    {
                        // Out of retries: closes the dialog exactly as Cancelar would, with
                        // DialogResult.Cancel and an empty User.
                        cmdCancelar_Click(sender, e);
                    }
                }
            }
            else
            {
                if (VerificarClave(iNivelAutorizacion) == true)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // This path has no retry limit; the dialog stays open for another attempt.
                    Galnelin.Core.AlertasSistema.Error("La combinación de Usuario y Clave no es correcta");
                }
            }
        }



        /// <summary>
        /// Reads the stored key of the employee typed in txtUsuario, but only if an
        /// autorizaciones_sistema row grants that employee the given level at sSucursal and either
        /// has no expiry date or covers today. It returns true when that key equals the typed
        /// password. A query error shows an alert and returns false.
        /// </summary>
        private bool VerificarClave(int nivelautorizacion)
        {
            string sql = " select emp.clave " +
                " from public.autorizaciones_sistema aut, " +
                " planilla.empleados emp " +
                " where emp.codigoempleado = aut.username and " +
                "\t\taut.nivelautorizacion = :nivelautorizacion and " +
                "\t\taut.sucursal = :sucursal and " +
                "\t\temp.codigoempleado = :codigoempleado and " +
                "\t    (aut.fechacaducidadautorizacion is null or " +
                "       current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion)";

		    string tabla = "";

            Devart.Data.PostgreSql.PgSqlCommand command = new PgSqlCommand(sql, pscConnection);
            // The user text is trimmed before matching codigoempleado; sSucursal comes from the
            // level constructor, the only one whose Validar reaches this method.
            command.Parameters.Add("codigoempleado", PgSqlType.Char).Value = this.txtUsuario.Text.Trim();
            command.Parameters.Add("nivelautorizacion", PgSqlType.Int).Value = nivelautorizacion;
            command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

            try
            {
                // ExecuteScalar yields null when no row matches, and Convert.ToString turns that
                // into an empty string, so the check below fails.
                tabla = Convert.ToString(command.ExecuteScalar());
            }
            catch (PgSqlException sqlex)
            {                                                    
                 Galnelin.Core.AlertasSistema.Error("No tiene autorizacion para Ingreso de Horas!!!"); 
            }
            catch (Exception ex)
            {
                Galnelin.Core.AlertasSistema.Error("Error al leer en la base de datos!!!");
            }

            // Both sides are trimmed, and the typed password is already lowercase because
            // txtPassword forces lower casing. An empty stored key never matches. For example, a
            // stored key of "abc " and a typed "abc" give true.
            if (tabla.Trim() != "" && tabla.Trim() == this.txtPassword.Text.Trim())
                return true;
            else
                return false;
        }

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			sUser="";
			this.Close();
		}

		/// <summary>
		/// Looks up the typed login with the password passed through ValidacionFormulario.Password
		/// and sent as bytea. A matching row stores tipo in sTipo and the login in sUser. A miss
		/// shows a warning and a PgSqlException shows its message, and both return false. Other
		/// exceptions are not caught here.
		/// </summary>
		private bool UserValid(string sUser, string sPass)
		{
			try
			{
				PgSqlCommand cmdReader = new PgSqlCommand("SELECT tipo FROM users WHERE login = :login AND password = :password;", this.pscConnection);
		        cmdReader.Parameters.Add("login", PgSqlType.VarChar).Value = this.txtUsuario.Text;
		        cmdReader.Parameters.Add("password", PgSqlType.ByteA).Value = Galnelin.Core.ValidacionFormulario.Password(txtPassword.Text);

		        // The reader is disposed both on the early return and on fall-through.
		        using (PgSqlDataReader dr = cmdReader.ExecuteReader())
		        if (dr.Read())
		        {
		            sTipo = dr.GetString(0);
		            this.sUser = this.txtUsuario.Text;
		            this.txtUsuario.Focus();
		            return true;
		        }

		        AlertasSistema.Exclamation("La combinacion actual de Usuario y Password no se encuentra en la base de datos.");
		    } catch (PgSqlException ex) 
			{
                AlertasSistema.Error(ex.Message);
			}
			return false;
		}

		/// <summary>
		/// Empty unless the UserValid path succeeded; the level path never sets it.
		/// </summary>
		public string User
		{
			get
			{
				return sUser;
			}
		}

		/// <summary>
		/// Clears any earlier input and sUser when the form loads.
		/// </summary>
		private void frmValidarUsuario_Load(object sender, System.EventArgs e)
		{
			sUser = "";
			txtUsuario.Text = "";
			txtPassword.Text = "";
			this.txtUsuario.Focus();
		}

		private void txtUsuario_Enter(object sender, System.EventArgs e)
		{
			this.txtUsuario.SelectAll();
		}

		/// <summary>
		/// Return moves focus from user to password and then to Validar; checking starts only from
		/// the button or F5.
		/// </summary>
		private void txtUsuario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtPassword.Focus();
			}
		}

		private void txtPassword_Enter(object sender, System.EventArgs e)
		{
			this.txtPassword.SelectAll();
		}

		private void txtPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.cmdValidar.Focus();
			}
		}

		/// <summary>
		/// Gets keys before the focused control because KeyPreview is set in InitializeComponent.
		/// </summary>
		private void frmValidarUsuario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12)
				this.cmdCancelar_Click(sender, EventArgs.Empty);
			else if (e.KeyCode == Keys.F5)
				this.cmdValidar_Click(sender, EventArgs.Empty);
		}
	}
}
