/*
 * Maintains application users and their matching PostgreSQL login roles from one form. A grid
 * lists logins from the users table; activating a row loads that user's eight-flag permission
 * string into the check boxes and ticks the database groups the role belongs to. Add and Modify
 * write the users row, then run one batch in the same transaction: CREATE or ALTER USER plus an
 * ALTER GROUP ADD or DROP for every listed group. Delete removes the row and drops the role in a
 * single command. Every query runs on one shared connection, taken from a pool or supplied by the
 * caller, and each method replaces the shared command field before using it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using AlertasSistema = Galnelin.Bodega.AlertasSistema;
using Galnelin.Core;
using System.Text;

namespace Galnelin
{
	/// <summary>
	/// Add user form
	/// </summary>
	public class frmMantenimientoUsuarios : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdUsuarios;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPass;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDigitacion;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdmin;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFacturacion;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSuper;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCompras;
        private Infragistics.Win.Misc.UltraButton cmdAgregar;
        private Infragistics.Win.Misc.UltraButton cmdModificar;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Connection, command and adapter shared by every method; each handler overwrites
        /// pscCommand with its own statement, so a command object is never reused across
        /// operations.
        /// </summary>
        PgSqlConnection pscConnection;
        PgSqlCommand pscCommand;        
        PgSqlDataAdapter psdaAdapter;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdGrupos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private DataSet dsUsers;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtConfirmar;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGerencia;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel pFill;
        private System.Windows.Forms.Panel pFillTop;
        private System.Windows.Forms.Panel pRight1;
        private System.Windows.Forms.Panel pRight2;
        private System.Windows.Forms.Panel pFill_Fill;
        private DataTable dtGrupos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEntregas;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTaller;
        /// <summary>
        /// Pool the connection came from when the form was built from a connection string; Dispose
        /// hands the connection back to it.
        /// </summary>
        ConnectionPool cpPool;

        /// <summary>
        /// True only when the connection was opened from cpPool, so Dispose returns it to the pool;
        /// a connection passed in by the caller is left for the caller to close.
        /// </summary>
        private bool usingPool = false;


		/// <summary>
		/// Builds the form on a pooled connection. InitializeComponent must run first because
		/// CargarUsuarios and the group loading bind to grids it creates.
		/// </summary>
		public frmMantenimientoUsuarios( string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();

            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            this.pscConnection = cpPool.Open();
            this.usingPool = true;

            // Loads the user list before dtGrupos exists, so nothing here may touch the group
            // table.
            CargarUsuarios();
            this.dtGrupos = new DataTable();
            // The group table has two columns: a Boolean tick that UserGroups reads to choose ADD
            // or DROP, and the group name.
            this.dtGrupos.Columns.Add("selected", typeof(Boolean));
            this.dtGrupos.Columns.Add("grupo", typeof(String));
            
            //hacer read only la columna de los grupos despues de haber agregado
            this.dtGrupos.Columns["grupo"].ReadOnly = true;

            //carga todos los grupos de postgresql
            String Query = "SELECT groname FROM pg_group;";
            // Every group in the server's catalog becomes a row in dtGrupos, unticked until a user
            // is activated.
            this.pscCommand = new PgSqlCommand(Query, this.pscConnection);

            // A PgSqlException is swallowed, and the grid is still bound to whatever rows were
            // read before it.
            try
            {
                //ejecuta el query
                PgSqlDataReader pgFiles = pscCommand.ExecuteReader();

                while (pgFiles.Read())
                {
                    //crea una nueva fila para el dataTable
                    DataRow Renglon = this.dtGrupos.NewRow();
                    Renglon["selected"] = false;
                    Renglon["grupo"] = pgFiles.GetString(0);
                    //agrega el renglon al dt
                    this.dtGrupos.Rows.Add(Renglon);
                }
                // The reader must be closed before the next command can run on this connection.
                pgFiles.Close();
            }
            catch (PgSqlException)
            {
            }

            //carga los grupos en el grid que lleva los grupos
            this.grdGrupos.DataSource = this.dtGrupos;
		}

        /// <summary>
        /// Same setup as the other constructor, but on a connection the caller owns; usingPool
        /// stays false so Dispose leaves it open.
        /// </summary>
        public frmMantenimientoUsuarios(PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.pscConnection = pConnection;
            this.usingPool = false;

            CargarUsuarios();
            this.dtGrupos = new DataTable();
            this.dtGrupos.Columns.Add("selected", typeof(Boolean));
            this.dtGrupos.Columns.Add("grupo", typeof(String));

            //hacer read only la columna de los grupos despues de haber agregado
            this.dtGrupos.Columns["grupo"].ReadOnly = true;

            //carga todos los grupos de postgresql
            String Query = "SELECT groname FROM pg_group;";
            this.pscCommand = new PgSqlCommand(Query, this.pscConnection);

            try
            {
                //ejecuta el query
                PgSqlDataReader pgFiles = pscCommand.ExecuteReader();

                while (pgFiles.Read())
                {
                    //crea una nueva fila para el dataTable
                    DataRow Renglon = this.dtGrupos.NewRow();
                    Renglon["selected"] = false;
                    Renglon["grupo"] = pgFiles.GetString(0);
                    //agrega el renglon al dt
                    this.dtGrupos.Rows.Add(Renglon);
                }
                pgFiles.Close();
            }
            catch (PgSqlException)
            {
            }

            //carga los grupos en el grid que lleva los grupos
            this.grdGrupos.DataSource = this.dtGrupos;
        }
        /// <summary>
        /// Replaces dsUsers with a fresh DataSet holding only the login column, sorted by login,
        /// and rebinds the grid to it. The add, modify and delete handlers call this to refresh the
        /// list.
        /// </summary>
        private void CargarUsuarios()
        {
            //trae todos los usuarios
            dsUsers = new DataSet();

            String Query = "SELECT login FROM users ORDER BY login;";
            pscCommand = new PgSqlCommand(Query, pscConnection);

            psdaAdapter = new PgSqlDataAdapter(pscCommand);

            psdaAdapter.Fill(dsUsers);
            grdUsuarios.DataSource = dsUsers;
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Returns the pooled connection before base disposal, and only when it came from the
			// pool.
			if ( this.usingPool )
            {
                cpPool.Close(this.pscConnection);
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Galnelin.frmMantenimientoUsuarios));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pFill = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pFill_Fill = new System.Windows.Forms.Panel();
            this.grdGrupos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pRight2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkGerencia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCompras = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFacturacion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDigitacion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAdmin = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSuper = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pRight1 = new System.Windows.Forms.Panel();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.pFillTop = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtConfirmar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPass = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pLeft = new System.Windows.Forms.Panel();
            this.grdUsuarios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkEntregas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTaller = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox1.SuspendLayout();
            this.pFill.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pFill_Fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrupos)).BeginInit();
            this.pRight2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pRight1.SuspendLayout();
            this.pFillTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass)).BeginInit();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pFill);
            this.groupBox1.Controls.Add(this.pLeft);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(648, 358);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modificar Usuarios";
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.groupBox2);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(180, 17);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(465, 338);
            this.pFill.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pFill_Fill);
            this.groupBox2.Controls.Add(this.pRight2);
            this.groupBox2.Controls.Add(this.pRight1);
            this.groupBox2.Controls.Add(this.pFillTop);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(465, 338);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos Usuario";
            // 
            // pFill_Fill
            // 
            this.pFill_Fill.Controls.Add(this.grdGrupos);
            this.pFill_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill_Fill.Location = new System.Drawing.Point(3, 77);
            this.pFill_Fill.Name = "pFill_Fill";
            this.pFill_Fill.Size = new System.Drawing.Size(191, 258);
            this.pFill_Fill.TabIndex = 17;
            // 
            // grdGrupos
            // 
            this.grdGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGrupos.Location = new System.Drawing.Point(0, 0);
            this.grdGrupos.Name = "grdGrupos";
            this.grdGrupos.Size = new System.Drawing.Size(191, 258);
            this.grdGrupos.TabIndex = 4;
            this.grdGrupos.Text = "Grupos";
            this.grdGrupos.AfterRowActivate += new System.EventHandler(this.grdGrupos_AfterRowActivate);
            this.grdGrupos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdGrupos_InitializeLayout);
            // 
            // pRight2
            // 
            this.pRight2.Controls.Add(this.groupBox3);
            this.pRight2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight2.Location = new System.Drawing.Point(194, 77);
            this.pRight2.Name = "pRight2";
            this.pRight2.Size = new System.Drawing.Size(156, 258);
            this.pRight2.TabIndex = 16;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkTaller);
            this.groupBox3.Controls.Add(this.chkEntregas);
            this.groupBox3.Controls.Add(this.chkGerencia);
            this.groupBox3.Controls.Add(this.chkCompras);
            this.groupBox3.Controls.Add(this.chkFacturacion);
            this.groupBox3.Controls.Add(this.chkDigitacion);
            this.groupBox3.Controls.Add(this.chkAdmin);
            this.groupBox3.Controls.Add(this.chkSuper);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(156, 258);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Permisos";
            // 
            // chkGerencia
            // 
            appearance1.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance1.FontData.Name = "Tahoma";
            this.chkGerencia.Appearance = appearance1;
            this.chkGerencia.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGerencia.Location = new System.Drawing.Point(8, 56);
            this.chkGerencia.Name = "chkGerencia";
            this.chkGerencia.Size = new System.Drawing.Size(136, 20);
            this.chkGerencia.TabIndex = 1;
            this.chkGerencia.Text = "Gerencia";
            // 
            // chkCompras
            // 
            appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance2.FontData.Name = "Tahoma";
            this.chkCompras.Appearance = appearance2;
            this.chkCompras.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCompras.Location = new System.Drawing.Point(8, 112);
            this.chkCompras.Name = "chkCompras";
            this.chkCompras.Size = new System.Drawing.Size(136, 20);
            this.chkCompras.TabIndex = 3;
            this.chkCompras.Text = "Compras";
            // 
            // chkFacturacion
            // 
            appearance3.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance3.FontData.Name = "Tahoma";
            this.chkFacturacion.Appearance = appearance3;
            this.chkFacturacion.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFacturacion.Location = new System.Drawing.Point(8, 168);
            this.chkFacturacion.Name = "chkFacturacion";
            this.chkFacturacion.Size = new System.Drawing.Size(136, 20);
            this.chkFacturacion.TabIndex = 5;
            this.chkFacturacion.Text = "Facturación";
            // 
            // chkDigitacion
            // 
            appearance4.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance4.FontData.Name = "Tahoma";
            this.chkDigitacion.Appearance = appearance4;
            this.chkDigitacion.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDigitacion.Location = new System.Drawing.Point(8, 140);
            this.chkDigitacion.Name = "chkDigitacion";
            this.chkDigitacion.Size = new System.Drawing.Size(136, 20);
            this.chkDigitacion.TabIndex = 4;
            this.chkDigitacion.Text = "Digitación";
            // 
            // chkAdmin
            // 
            appearance5.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance5.FontData.Name = "Tahoma";
            this.chkAdmin.Appearance = appearance5;
            this.chkAdmin.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdmin.Location = new System.Drawing.Point(8, 84);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(136, 20);
            this.chkAdmin.TabIndex = 2;
            this.chkAdmin.Text = "Administrador";
            // 
            // chkSuper
            // 
            appearance6.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance6.FontData.Name = "Tahoma";
            this.chkSuper.Appearance = appearance6;
            this.chkSuper.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuper.Location = new System.Drawing.Point(8, 28);
            this.chkSuper.Name = "chkSuper";
            this.chkSuper.Size = new System.Drawing.Size(136, 20);
            this.chkSuper.TabIndex = 0;
            this.chkSuper.Text = "Super Administrador";
            this.chkSuper.CheckedChanged += new System.EventHandler(this.chkSuper_CheckedChanged);
            // 
            // pRight1
            // 
            this.pRight1.Controls.Add(this.cmdNuevo);
            this.pRight1.Controls.Add(this.cmdCerrar);
            this.pRight1.Controls.Add(this.cmdModificar);
            this.pRight1.Controls.Add(this.cmdAgregar);
            this.pRight1.Controls.Add(this.cmdBorrar);
            this.pRight1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight1.Location = new System.Drawing.Point(350, 77);
            this.pRight1.Name = "pRight1";
            this.pRight1.Size = new System.Drawing.Size(112, 258);
            this.pRight1.TabIndex = 6;
            // 
            // cmdNuevo
            // 
            appearance7.Image = 1;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance7;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(8, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(100, 44);
            this.cmdNuevo.TabIndex = 6;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdCerrar
            // 
            appearance8.Image = 2;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance8;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(8, 192);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 44);
            this.cmdCerrar.TabIndex = 10;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdModificar
            // 
            appearance9.Image = 3;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdModificar.Appearance = appearance9;
            this.cmdModificar.ImageList = this.ilImages;
            this.cmdModificar.Location = new System.Drawing.Point(8, 96);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(100, 44);
            this.cmdModificar.TabIndex = 8;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAgregar
            // 
            appearance10.Image = 4;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAgregar.Appearance = appearance10;
            this.cmdAgregar.ImageList = this.ilImages;
            this.cmdAgregar.Location = new System.Drawing.Point(8, 48);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(100, 44);
            this.cmdAgregar.TabIndex = 7;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdBorrar
            // 
            appearance11.Image = 0;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance11;
            this.cmdBorrar.ImageList = this.ilImages;
            this.cmdBorrar.Location = new System.Drawing.Point(8, 144);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(100, 44);
            this.cmdBorrar.TabIndex = 9;
            this.cmdBorrar.Text = "Borrar";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // pFillTop
            // 
            this.pFillTop.Controls.Add(this.ultraLabel2);
            this.pFillTop.Controls.Add(this.txtUser);
            this.pFillTop.Controls.Add(this.ultraLabel1);
            this.pFillTop.Controls.Add(this.txtConfirmar);
            this.pFillTop.Controls.Add(this.ultraLabel3);
            this.pFillTop.Controls.Add(this.txtPass);
            this.pFillTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pFillTop.Location = new System.Drawing.Point(3, 17);
            this.pFillTop.Name = "pFillTop";
            this.pFillTop.Size = new System.Drawing.Size(459, 60);
            this.pFillTop.TabIndex = 15;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 36);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Password:";
            // 
            // txtUser
            // 
            this.txtUser.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtUser.Location = new System.Drawing.Point(76, 4);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(276, 22);
            this.txtUser.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Login:";
            // 
            // txtConfirmar
            // 
            this.txtConfirmar.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtConfirmar.Location = new System.Drawing.Point(252, 32);
            this.txtConfirmar.Name = "txtConfirmar";
            this.txtConfirmar.PasswordChar = '*';
            this.txtConfirmar.Size = new System.Drawing.Size(100, 22);
            this.txtConfirmar.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(184, 36);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Confirmar:";
            // 
            // txtPass
            // 
            this.txtPass.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPass.Location = new System.Drawing.Point(76, 32);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(100, 22);
            this.txtPass.TabIndex = 2;
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.grdUsuarios);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(3, 17);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(177, 338);
            this.pLeft.TabIndex = 3;
            // 
            // grdUsuarios
            // 
            this.grdUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUsuarios.Location = new System.Drawing.Point(0, 0);
            this.grdUsuarios.Name = "grdUsuarios";
            this.grdUsuarios.Size = new System.Drawing.Size(177, 338);
            this.grdUsuarios.TabIndex = 0;
            this.grdUsuarios.Text = "Usuarios";
            this.grdUsuarios.AfterRowActivate += new System.EventHandler(this.grdUsuarios_AfterRowActivate);
            this.grdUsuarios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdUsuarios_KeyDown);
            this.grdUsuarios.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdUsuarios_InitializeLayout);
            // 
            // chkEntregas
            // 
            appearance12.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance12.FontData.Name = "Tahoma";
            this.chkEntregas.Appearance = appearance12;
            this.chkEntregas.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEntregas.Location = new System.Drawing.Point(8, 196);
            this.chkEntregas.Name = "chkEntregas";
            this.chkEntregas.Size = new System.Drawing.Size(136, 20);
            this.chkEntregas.TabIndex = 6;
            this.chkEntregas.Text = "Entregas";
            // 
            // chkTaller
            // 
            appearance13.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            appearance13.FontData.Name = "Tahoma";
            this.chkTaller.Appearance = appearance13;
            this.chkTaller.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaller.Location = new System.Drawing.Point(8, 224);
            this.chkTaller.Name = "chkTaller";
            this.chkTaller.Size = new System.Drawing.Size(136, 20);
            this.chkTaller.TabIndex = 7;
            this.chkTaller.Text = "Taller";
            // 
            // frmMantenimientoUsuarios
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(648, 358);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMantenimientoUsuarios";
            this.Text = "Usuarios";
            this.groupBox1.ResumeLayout(false);
            this.pFill.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.pFill_Fill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGrupos)).EndInit();
            this.pRight2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.pRight1.ResumeLayout(false);
            this.pFillTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass)).EndInit();
            this.pLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Eventos de los controles

        #region Grid grdUsuarios
        /// <summary>
        /// Hides headers and turns off cell, column and row selection, so the only highlight left
        /// is the active-row colour set in grdUsuarios_AfterRowActivate.
        /// </summary>
        private void grdUsuarios_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.AutoFitColumns = true;
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.None;
        }

        /// <summary>
        /// Runs when a user row becomes active: it loads the permission string, fills the login
        /// box, then ticks each group the role belongs to. If the users table has no row for the
        /// login, the form is left as it was and an error is shown.
        /// </summary>
        private void grdUsuarios_AfterRowActivate(object sender, System.EventArgs e)
        {
            this.grdUsuarios.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.Lavender;

            // The login is trimmed before lookup, so surrounding spaces stored in the grid value
            // do not stop the match.
            String Query = "SELECT numeropermiso FROM users WHERE login = :login;";
            this.pscCommand = new PgSqlCommand(Query, this.pscConnection);
            this.pscCommand.Parameters.Add("login", PgSqlType.VarChar).Value = grdUsuarios.ActiveRow.Cells["login"].Value.ToString().Trim();

            PgSqlDataReader pgReader;

            try
            {
                //ejecuta el query
                pgReader = this.pscCommand.ExecuteReader();

                if( pgReader.Read())
                {
                    String permisos = pgReader.GetString(0);
                    // The reader is closed before DescomponerPermisos and before the group query,
                    // because the same connection runs the next command.
                    pgReader.Close();

                    // DescomponerPermisos throws a FormatException on a non-digit character; only
                    // PgSqlException is caught below.
                    DescomponerPermisos( permisos);

                    //carga el usuario actual en el textbox
                    this.txtUser.Text = grdUsuarios.ActiveRow.Cells["login"].Value.ToString().Trim();

                    //obtiene los grupos pafa recuperar los grupos del usuario actua
                    Query = @"SELECT groname FROM pg_group WHERE (SELECT usesysid FROM pg_user WHERE usename = :username) = ANY (grolist);";
                    this.pscCommand = new PgSqlCommand(Query, this.pscConnection);
                    this.pscCommand.Parameters.Add("username", PgSqlType.VarChar).Value = this.txtUser.Text;
                    
                    pgReader = pscCommand.ExecuteReader();

                    //limpiar grupos seleccionados
                    this.LimpiarGrupos();

                    while ( pgReader.Read())
                    {
                        String sGroup = pgReader.GetString(0).Trim();

                        // Group names are compared trimmed; the first matching row is ticked and
                        // the search stops.
                        foreach( DataRow Renglon in this.dtGrupos.Rows)
                        {
                            if( Renglon["grupo"].ToString().Trim() == sGroup)
                            {
                                Renglon["selected"] = true;
                                break;
                            }
                        }
                    }
                    pgReader.Close();
                }
                else
                {
                    //si no pudo recuperar los permisos entonces ya no hace nada mas
                    pgReader.Close();
                    AlertasSistema.Error("No se pudieron recuperar los permisos del usuario.");
                }
            }
            catch( PgSqlException Ex)
            {
                AlertasSistema.Error("Error: " + Ex.Message);
            }

        }

        /// <summary>
        /// Unticks every group row; used on row activation and by the Nuevo clear.
        /// </summary>
        private void LimpiarGrupos()
        {
            foreach (DataRow Renglon in this.dtGrupos.Rows)
            {
                Renglon["selected"] = false;
            }
        }
        #endregion

        #region Descomponer y componer
        /// <summary>
        /// Maps an eight-character string to the check boxes in this order: Super, Gerencia, Admin,
        /// Compras, Digitacion, Facturacion, Entregas, Taller. For example, "10100001" checks
        /// Super, Admin and Taller. Each character is parsed as an integer and any nonzero digit
        /// counts as checked. Any other length leaves the boxes unchanged and shows an error.
        /// </summary>
        private void DescomponerPermisos(String sPermisos)
        {
            //descomponer permisos
            if (sPermisos.Length == 8)
            {
                this.chkSuper.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[0].ToString()));
                this.chkGerencia.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[1].ToString()));
                this.chkAdmin.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[2].ToString()));
                this.chkCompras.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[3].ToString()));
                this.chkDigitacion.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[4].ToString()));
                this.chkFacturacion.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[5].ToString()));
                this.chkEntregas.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[6].ToString()));
                this.chkTaller.Checked = Convert.ToBoolean(Int32.Parse(sPermisos[7].ToString()));
            }
            else
            {
                AlertasSistema.Error("Los permisos no estan bien escritos.");
            }
        }

        /// <summary>
        /// Inverse of DescomponerPermisos, using the same position order and writing "1" or "0" per
        /// box, so the result is always eight characters long. Super, Admin and Taller checked
        /// gives "10100001".
        /// </summary>
        private String ComponerPermisos()
        {
            StringBuilder sReturn = new StringBuilder();
            sReturn.Append(chkSuper.Checked ? "1" : "0");
            sReturn.Append(chkGerencia.Checked ? "1" : "0");
            sReturn.Append(chkAdmin.Checked ? "1" : "0");
            sReturn.Append(chkCompras.Checked ? "1" : "0");
            sReturn.Append(chkDigitacion.Checked ? "1" : "0");
            sReturn.Append(chkFacturacion.Checked ? "1" : "0");
            sReturn.Append(chkEntregas.Checked ? "1" : "0");
            sReturn.Append(chkTaller.Checked ? "1" : "0");

            return sReturn.ToString();
        }
        #endregion

        #region Botones de operacion (Agregar, Modificar, Borrar)
        /// <summary>
        /// Creates a user with a non-empty login and password that matches the confirmation. The
        /// users row and the role, with its group memberships, are written in one transaction, so
        /// if either fails both are rolled back.
        /// </summary>
        private void cmdAgregar_Click(object sender, System.EventArgs e)
        {
            if (txtUser.Text == null || txtUser.Text == "" || txtPass.Text == null || txtPass.Text == "")
            {
                // ALERST, No se puede crear un usuario sin agregar los campos
                AlertasSistema.Error("Falta completar alguno de los campos.");
                return;
            }

            if (!txtPass.Text.Equals(txtConfirmar.Text))
            {
                AlertasSistema.Error("Los passwords no coinciden.");
                return;
            }

            // The users row stores the permission string and the value returned by
            // ValidacionFormulario.Password, sent as bytes, not the typed text.
            String Query = @"INSERT INTO users (login, numeropermiso, password) VALUES (:login, :numeropermiso, :password);";

            //agrega el nuevo usuario
            StringBuilder sb = new StringBuilder();

            // comienza el query de cracion de usuario
            sb.Append("CREATE USER ");
            sb.Append("\"");
            // The login is placed inside double quotes with embedded quotes doubled, so names with
            // spaces or capitals keep their exact spelling as a role name.
            sb.Append(EscaparIdentificador(txtUser.Text));
            sb.Append("\"");
            //termina el crear un usuario
            sb.Append("ENCRYPTED PASSWORD :password NOCREATEDB NOCREATEROLE;");

            //agrega y quita al usuario de grupos
            sb.Append(this.UserGroups());

            // Both commands below join this transaction; the order is the users row first, then
            // the role batch.
            PgSqlTransaction transaction = this.pscConnection.BeginTransaction();

            // Users register
            this.pscCommand = new PgSqlCommand(Query, this.pscConnection, transaction);

            // User creation
            PgSqlCommand command = new PgSqlCommand(sb.ToString(), this.pscConnection, transaction);

            this.pscCommand.Parameters.Add("login", PgSqlType.VarChar).Value = txtUser.Text;
            this.pscCommand.Parameters.Add("numeropermiso", PgSqlType.VarChar).Value = ComponerPermisos();
            this.pscCommand.Parameters.Add("password", PgSqlType.ByteA).Value = ValidacionFormulario.Password( txtPass.Text);

            // This password parameter belongs to the role batch and carries the typed text as
            // VarChar. The same name on pscCommand is a separate ByteA value.
            command.Parameters.Add("password", PgSqlType.VarChar).Value = txtPass.Text;

            try
            {
                this.pscCommand.ExecuteNonQuery();
                command.ExecuteNonQuery();
                
                transaction.Commit();

                AlertasSistema.Exclamation("Usuario: " + this.txtUser.Text + " fue creado.");

                // Clears the inputs and ticks before reloading the list.
                this.cmdNuevo_Click(sender, e);

                //carga los usuarios nuevamente
                this.CargarUsuarios();
            }
            catch (PgSqlException Ex)
            {
                AlertasSistema.Error("Error: " + Ex.Message);
                // The error is shown before the rollback, so the user list and inputs stay as
                // typed for another attempt.
                transaction.Rollback();
            }
        }

        /// <summary>
        /// Updates the permission string, optionally the password, and group membership for the
        /// login typed in the box. The row and role are changed in one transaction.
        /// </summary>
        private void cmdModificar_Click(object sender, System.EventArgs e)
        {
            if (txtUser.Text == null || txtUser.Text == "")
            {
                // ALERST, No se puede crear un usuario sin agregar los campos
                AlertasSistema.Error("Falta completar alguno de los campos.");
                return;
            }

            // The login was already checked above, so this only requires Password and Confirmar to
            // match; both empty passes and keeps the stored password.
            if (txtUser.Text != "" && !txtPass.Text.Equals(this.txtConfirmar.Text) )
            {
                AlertasSistema.Error("Los passwords no coinciden.");
                return;
            }

            String QueryPassword = @"UPDATE users SET numeropermiso = :numeropermiso, password = :password WHERE login = :login";
            // Used when the password box is empty, so the stored password value is kept.
            String QueryWithoutPwd = @"UPDATE users SET numeropermiso = :numeropermiso WHERE login = :login;";

            // crea la cadena para hacer la transaccion
            StringBuilder sb = new StringBuilder();

            // comienzo de query
            sb.Append("ALTER USER ");
            sb.Append("\"");
            sb.Append(EscaparIdentificador(txtUser.Text));
            sb.Append("\"");

            //termino del query
            if( txtPass.Text != "")
            {
                sb.Append(" ENCRYPTED PASSWORD :password ");
            }

            sb.Append(" NOCREATEDB NOCREATEROLE;");

            //agrega y quita usuarios de grupos
            sb.Append(this.UserGroups());

            PgSqlTransaction transaction = pscConnection.BeginTransaction();

            // The password parameter is added only to the query that names it. Login and
            // permission parameters are added to whichever query was chosen.
            if ( txtPass.Text != "")
            {
                // con cambio de pwd
                this.pscCommand = new PgSqlCommand(QueryPassword, this.pscConnection, transaction);
                this.pscCommand.Parameters.Add("password", PgSqlType.ByteA).Value = ValidacionFormulario.Password( txtPass.Text);
            }
            else
            {
                // sin cambios de pwd
                this.pscCommand = new PgSqlCommand(QueryWithoutPwd, this.pscConnection, transaction);
            }

            PgSqlCommand command = new PgSqlCommand(sb.ToString(), this.pscConnection, transaction);

            this.pscCommand.Parameters.Add("login", PgSqlType.VarChar).Value = txtUser.Text;
            this.pscCommand.Parameters.Add("numeropermiso", PgSqlType.VarChar).Value = ComponerPermisos();

            // After the login check above this condition always holds, so the batch always carries
            // a password parameter, including when its text does not use one.
            if (txtUser.Text != "")
            {
                command.Parameters.Add("password", PgSqlType.VarChar).Value = txtPass.Text;
            }
            
            try
            {
                this.pscCommand.ExecuteNonQuery();
                command.ExecuteNonQuery();

                transaction.Commit();

                AlertasSistema.Exclamation("Usuario: " + txtUser.Text + " fue actualizado.");

                this.cmdNuevo_Click(sender, e);

                //carga los usuarios nuevamente
                this.CargarUsuarios();
            }
            catch (PgSqlException Ex)
            {
                AlertasSistema.Error("Error: " + Ex.Message);
                transaction.Rollback();
            }
        }

        #endregion

        #region Grid grdGrupos
        /// <summary>
        /// The tick column is fixed at 20 pixels and the name column fills the rest. Because the
        /// grupo column is read-only, only the tick can be edited.
        /// </summary>
        private void grdGrupos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.Bands[0].Columns["selected"].Width = 20;
            e.Layout.AutoFitColumns = true;        
        }
        #endregion

        #region Grid keydown
        private void grdUsuarios_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        #endregion

        #region Limpiar 
        /// <summary>
        /// Resets the login, both password boxes, every group tick and all eight permission boxes,
        /// then focuses the login. Reused after successful add, modify and delete.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            //limpia para poder agregar un nuevo usuario
            this.txtUser.Text = "";
            this.txtPass.Text = "";
            this.txtConfirmar.Text = "";
            this.LimpiarGrupos();
            this.chkAdmin.Checked = false;
            this.chkCompras.Checked = false;
            this.chkDigitacion.Checked = false;
            this.chkFacturacion.Checked = false;
            this.chkSuper.Checked = false;
            this.chkGerencia.Checked = false;
            this.chkEntregas.Checked = false;
            this.chkTaller.Checked = false;
            //lleva al user a txtUser
            this.txtUser.Focus();
        }
        #endregion

        #region Grupos
        /// <summary>
        /// Builds one statement per group row, so every listed group gets an explicit ADD or DROP.
        /// With groups ventas (ticked) and bodega and user juan, the result is ALTER GROUP "ventas"
        /// ADD USER "juan";ALTER GROUP "bodega" DROP USER "juan";. With no group rows it returns an
        /// empty string.
        /// </summary>
        private String UserGroups()
        {
            //agregar y quitar usuarios de grupos
            StringBuilder sb = new StringBuilder();

            foreach (DataRow Renglon in this.dtGrupos.Rows)
            {
                //actualiza el nombre del grupo
                sb.Append("ALTER GROUP ");
                sb.Append("\"");
                sb.Append(EscaparIdentificador(Renglon["grupo"].ToString()));

                // The group name's closing quote is written inside each branch, just before ADD or
                // DROP.
                if ((Boolean)Renglon["selected"])
                {
                    sb.Append("\"");
                    sb.Append(" ADD USER ");
                    sb.Append("\"");
                    sb.Append(EscaparIdentificador(this.txtUser.Text));
                    sb.Append("\";");
                }
                else
                {
                    sb.Append("\"");
                    sb.Append(" DROP USER ");
                    sb.Append("\"");
                    sb.Append(EscaparIdentificador(this.txtUser.Text));
                    sb.Append("\";");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Doubles each double quote so the value can sit inside a quoted identifier: ab"c becomes
        /// ab""c, which PostgreSQL reads back as ab"c. Null becomes an empty string.
        /// </summary>
        private static String EscaparIdentificador(String sIdentificador)
        {
            //duplica las comillas dobles para usar el nombre entre comillas
            return sIdentificador == null ? "" : sIdentificador.Replace("\"", "\"\"");
        }
        #endregion

        #region Borrar

        /// <summary>
        /// Deletes the users row and drops the role named in the login box, not necessarily the
        /// active grid row, by sending both statements in one command with no explicit transaction.
        /// </summary>
        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            String Query = "DELETE FROM users WHERE login = :login; " 
                         + "DROP USER \"" + EscaparIdentificador(this.txtUser.Text) + "\";";

            this.pscCommand = new PgSqlCommand(Query, this.pscConnection);
            this.pscCommand.Parameters.Add("login", PgSqlType.VarChar).Value = txtUser.Text;

            try
            {
                // A failure leaves the inputs and list unchanged and only shows the server
                // message.
                this.pscCommand.ExecuteNonQuery();
                AlertasSistema.Exclamation("El usuario fue borrado.");

                this.cmdNuevo_Click(sender, e);                
                //carga los usuarios nuevamente
                this.CargarUsuarios();
            }
            catch (PgSqlException Ex)
            {
                AlertasSistema.Error("Error: " + Ex.Message);
            }
        }
        #endregion

        #region Cerrar
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();    
        }
        #endregion

        private void grdGrupos_AfterRowActivate(object sender, System.EventArgs e)
        {
            // Gives the active group row the same Lavender highlight as the user grid.
            this.grdGrupos.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.Lavender;
        }
        #endregion

        private void chkSuper_CheckedChanged(object sender, EventArgs e)
        {
            
        }
	}
}
