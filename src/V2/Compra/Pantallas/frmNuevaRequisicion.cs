/*
 * Dialog that records a new requisition from the current branch to another branch chosen in the
 * origin combo. A constructor either opens a pooled PostgreSQL connection or takes the caller's,
 * loads the current branch and the branch list, and builds empty tables behind the requester and
 * approver combos. The Load handler fills those combos from authorization records and shows the
 * branch's stored order number. Enter moves focus through origin, date, requester, approver, order
 * number and the add button. The add button calls a stored function under a transaction, may
 * update the branch's order number, commits and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Galnelin.Core;
using Galnelin.Bodega.V2;
using Devart.Data.PostgreSql;
using System.Data;
using Infragistics.Win.Misc;

namespace Galnelin.Bodega.V2.Compra.Pantallas
{
    public class frmNuevaRequisicion : System.Windows.Forms.Form
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxSolicitante;

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private Infragistics.Win.UltraWinGrid.UltraCombo cbxJefe;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxorigen;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        
		/// <summary>
		/// sSucursalActual is loaded once in the constructor, sSucursalNueva is reloaded on every
		/// origin change, and scSucursal supplies the origin combo's table.
		/// </summary>
		private Sucursal sSucursalActual;
		private Sucursal sSucursalNueva;
		private SucursalCollection scSucursal;
		
		/// <summary>
		/// Shared by every query on this form; who owns it depends on usandoPool.
		/// </summary>
		public Devart.Data.PostgreSql.PgSqlConnection pscConecction;
		
		private ConnectionPool    cpPool;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxPedido;
        private UltraTextEditor ultraTextEditor1;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel7;

        /// <summary>
        /// True only when the string constructor opened the connection from the pool; Dispose reads
        /// it to decide whether to hand the connection back.
        /// </summary>
        private bool usandoPool;

		/// <summary>
		/// Requesting branch code, bound as :sucursal in every query and compared against the
		/// chosen origin in the add handler.
		/// </summary>
		public string sSucursal;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmNuevaRequisicion(string psConnection,string sucursal)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			// The pool is looked up by connection string, and the connection taken from it must be
			// returned through cpPool.Close in Dispose.
			cpPool		  = ConnectionPool.InstanceOf(psConnection);
			pscConecction = cpPool.Open();
			usandoPool = true;

			sSucursalActual = new Sucursal(pscConecction);
			sSucursalNueva	= new Sucursal(pscConecction);
			scSucursal      = new SucursalCollection(pscConecction);
			sSucursal		= sucursal;


			
			// The branch list has to be read before GetTable is bound to the origin combo.
			sSucursalActual.RecuperarRegistro(sucursal);
			
			scSucursal.RecuperarRegistros();
			
			// The table name "Jefes" and the column names must match what LlenarComboBoxJefe looks
			// up.
			this.cbxJefe.DataSource = new DataSet("DatosCiudades");
			DataTable dt    = ((DataSet) this.cbxJefe.DataSource).Tables.Add("Jefes");
			dt.Columns.Add("Código",typeof(String));
			dt.Columns.Add("Nombre",typeof(String));

			this.cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
			DataTable dp    = ((DataSet) this.cbxSolicitante.DataSource).Tables.Add("Empleados");
			dp.Columns.Add("Código",typeof(String));
			dp.Columns.Add("Nombre",typeof(String));



			
			// Binding raises cbxorigen_InitializeLayout, which addresses this table's columns by
			// name.
			this.cbxorigen.DataSource= scSucursal.GetTable();
			
		}

        /// <summary>
        /// The caller keeps ownership of the connection; usandoPool stays false, so Dispose leaves
        /// it open.
        /// </summary>
        public frmNuevaRequisicion(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sucursal)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            pscConecction = pConnection;
            usandoPool = false;

            sSucursalActual = new Sucursal(pscConecction);
            sSucursalNueva = new Sucursal(pscConecction);
            scSucursal = new SucursalCollection(pscConecction);
            sSucursal = sucursal;

            sSucursalActual.RecuperarRegistro(sucursal);

            scSucursal.RecuperarRegistros();

            this.cbxJefe.DataSource = new DataSet("DatosCiudades");
            DataTable dt = ((DataSet)this.cbxJefe.DataSource).Tables.Add("Jefes");
            dt.Columns.Add("Código", typeof(String));
            dt.Columns.Add("Nombre", typeof(String));

            this.cbxSolicitante.DataSource = new DataSet("DatosEmpleados");
            DataTable dp = ((DataSet)this.cbxSolicitante.DataSource).Tables.Add("Empleados");
            dp.Columns.Add("Código", typeof(String));
            dp.Columns.Add("Nombre", typeof(String));




            this.cbxorigen.DataSource = scSucursal.GetTable();

        }

		/// <summary>
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This check sits outside the disposing test, so a pooled connection is handed back on
			// either Dispose path.
			if(usandoPool)
			{
				cpPool.Close(pscConecction);
				pscConecction = null;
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

		#region Windows Forms Designer generated code
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmNuevaRequisicion));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxSolicitante = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxJefe = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxorigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxPedido = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxorigen)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel4
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(63, 76);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel4.TabIndex = 42;
            this.ultraLabel4.Text = "Solicita:";
            // 
            // cbxSolicitante
            // 
            this.cbxSolicitante.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxSolicitante.DisplayMember = "";
            this.cbxSolicitante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSolicitante.Location = new System.Drawing.Point(120, 72);
            this.cbxSolicitante.Name = "cbxSolicitante";
            this.cbxSolicitante.TabIndex = 51;
            this.cbxSolicitante.ValueMember = "";
            this.cbxSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSolicitante_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(26, 99);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel3.TabIndex = 46;
            this.ultraLabel3.Text = "Autorizado por:";
            // 
            // cbxJefe
            // 
            this.cbxJefe.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxJefe.DisplayMember = "";
            this.cbxJefe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxJefe.Location = new System.Drawing.Point(120, 96);
            this.cbxJefe.Name = "cbxJefe";
            this.cbxJefe.TabIndex = 49;
            this.cbxJefe.ValueMember = "";
            this.cbxJefe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxJefe_KeyDown);
            // 
            // cbxFecha
            // 
            this.cbxFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(120, 48);
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.TabIndex = 47;
            this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(68, 51);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel2.TabIndex = 48;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(40, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel1.TabIndex = 50;
            this.ultraLabel1.Text = "Solicitada a:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(12, 164);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(110, 16);
            this.ultraLabel5.TabIndex = 52;
            this.ultraLabel5.Text = "Numero de Pedido :";
            this.ultraLabel5.Click += new System.EventHandler(this.ultraLabel5_Click);
            // 
            // cbxorigen
            // 
            this.cbxorigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxorigen.DisplayMember = "";
            this.cbxorigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxorigen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cbxorigen.Location = new System.Drawing.Point(120, 24);
            this.cbxorigen.Name = "cbxorigen";
            this.cbxorigen.Size = new System.Drawing.Size(56, 21);
            this.cbxorigen.TabIndex = 45;
            this.cbxorigen.ValueMember = "";
            this.cbxorigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxorigen_KeyDown);
            this.cbxorigen.ValueChanged += new System.EventHandler(this.cbxorigen_ValueChanged);
            this.cbxorigen.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxorigen_InitializeLayout);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.ultraTextEditor1);
            this.groupBox1.Controls.Add(this.cbxorigen);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.cbxFecha);
            this.groupBox1.Controls.Add(this.cbxSolicitante);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cbxJefe);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.cbxPedido);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 184);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de la Requisicion";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // ultraLabel7
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(120, 120);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 40);
            this.ultraLabel7.TabIndex = 56;
            this.ultraLabel7.Text = "0";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(16, 126);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(110, 40);
            this.ultraLabel6.TabIndex = 55;
            this.ultraLabel6.Text = "Ultimo Numero de Pedido Realizado :";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTextEditor1.Location = new System.Drawing.Point(120, 160);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(96, 21);
            this.ultraTextEditor1.TabIndex = 54;
            this.ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
            // 
            // cbxPedido
            // 
            this.cbxPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxPedido.DisplayMember = "";
            this.cbxPedido.Location = new System.Drawing.Point(320, 8);
            this.cbxPedido.Name = "cbxPedido";
            this.cbxPedido.Size = new System.Drawing.Size(48, 21);
            this.cbxPedido.TabIndex = 53;
            this.cbxPedido.ValueMember = "";
            this.cbxPedido.Visible = false;
            this.cbxPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPedido_KeyDown);
            // 
            // ultraButton1
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton1.Appearance = appearance6;
            this.ultraButton1.Location = new System.Drawing.Point(56, 192);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(80, 40);
            this.ultraButton1.TabIndex = 55;
            this.ultraButton1.Text = "Agregar";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButton2
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton2.Appearance = appearance7;
            this.ultraButton2.Location = new System.Drawing.Point(144, 192);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(80, 40);
            this.ultraButton2.TabIndex = 56;
            this.ultraButton2.Text = "Cancelar";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // frmNuevaRequisicion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(280, 240);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmNuevaRequisicion";
            this.Text = "Requisicion...";
            this.Load += new System.EventHandler(this.frmNuevaRequisicion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxorigen)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Fills the requester combo with employees holding authorization level 2 for this branch.
		/// An authorization qualifies when it has no expiry date or today falls between its start
		/// and expiry dates. Rows are ordered by public code.
		/// </summary>
		private void LlenarComboBoxEmpleados
			()
		{
			PgSqlCommand pg    = new PgSqlCommand("select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre " +
				"from public.autorizaciones_sistema aut, "
				+ "\tplanilla.empleados emp where emp.codigoempleado = aut.username and "
				+ "\taut.nivelautorizacion = 2 and "
				+ "\taut.sucursal = :sucursal and "
				+ "\t(aut.fechacaducidadautorizacion is null or "
				+ "\tcurrent_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico",this.pscConecction);
			pg.Parameters.Add("sucursal",PgSqlType.Char).Value= this.sSucursal;
			
			// The table is cleared first so that a second call does not duplicate rows.
			DataTable     dt = ((DataSet) this.cbxSolicitante.DataSource).Tables["Empleados"];
			// LIMPIO LA TABLA
			dt.Clear();
			
			PgSqlDataReader dr = null;
			try
			{
				dr = pg.ExecuteReader();
				while(dr.Read())
				{
					DataRow drw    = dt.NewRow();
					// Trim strips surrounding blanks from the code, so ' 123 ' is stored as '123'.
					drw["Código"]  = dr.GetString(0).Trim();
					drw["Nombre"]  = dr.GetString(1);
					dt.Rows.Add(drw);
				}
				dr.Close();
			}
			catch(Exception ex)
			{
				// The reader is closed and the message shown, and any rows read before the failure
				// stay in the table.
				if(dr != null) dr.Close();
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		

		/// <summary>
		/// Same query as LlenarComboBoxEmpleados but with authorization level 1, feeding the
		/// approver combo.
		/// </summary>
		private void LlenarComboBoxJefe()
		{
			PgSqlCommand pg    = new PgSqlCommand("select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre " +
				"from public.autorizaciones_sistema aut, "
				+ "\tplanilla.empleados emp where emp.codigoempleado = aut.username and "
				+ "\taut.nivelautorizacion = 1 and "
				+ "\taut.sucursal = :sucursal and "
				+ "\t(aut.fechacaducidadautorizacion is null or "
				+ "\tcurrent_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico",this.pscConecction);
			pg.Parameters.Add("sucursal",PgSqlType.Char).Value= this.sSucursal;
			
			DataTable     dt = ((DataSet) this.cbxJefe.DataSource).Tables["Jefes"];
			// LIMPIO LA TABLA
			dt.Clear();
			
			PgSqlDataReader dr = null;
			try
			{
				dr = pg.ExecuteReader();
				while(dr.Read())
				{
					DataRow drw    = dt.NewRow();
					drw["Código"]  = dr.GetString(0).Trim();
					drw["Nombre"]  = dr.GetString(1);
					dt.Rows.Add(drw);
				}
				dr.Close();
			}
			catch(Exception ex)
			{
				if(dr != null) dr.Close();
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
            


		/// <summary>
		/// Hides the header and every column except branch code (30 px) and description (120 px).
		/// </summary>
		private void cbxorigen_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].ColHeadersVisible = false;
			
			e.Layout.Bands[0].Columns["sucursal"].Width= 30;
			e.Layout.Bands[0].Columns["descripcion"].Width= 120;
			e.Layout.Bands[0].Columns["direccion"].Hidden= true;
			e.Layout.Bands[0].Columns["telefono"].Hidden= true;
			e.Layout.Bands[0].Columns["fax"].Hidden= true;
			e.Layout.Bands[0].Columns["pais"].Hidden= true;
			e.Layout.Bands[0].Columns["tipo"].Hidden= true;
			e.Layout.Bands[0].Columns["rtn"].Hidden= true;
			e.Layout.Bands[0].Columns["monedalocal"].Hidden= true;
			e.Layout.Bands[0].Columns["ciudad"].Hidden= true;
			e.Layout.Bands[0].Columns["impuesto"].Hidden= true;
		}

		/// <summary>
		/// Enter advances from origin to date; the following handlers continue the chain to
		/// requester, approver, order number and the add button.
		/// </summary>
		private void cbxorigen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
				this.cbxFecha.Focus();
		}

		/// <summary>
		/// Loads the branch whose code matches the combo text. A NullReferenceException is
		/// swallowed so that changes to the value do not raise an error.
		/// </summary>
		private void cbxorigen_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				sSucursalNueva.RecuperarRegistro(this.cbxorigen.Text);
			}
			catch(NullReferenceException)
			{
			}
	
		}

		private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
				this.cbxSolicitante.Focus();
		
		}

		private void cbxSolicitante_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
				this.cbxJefe.Focus();
		
		}

		private void cbxJefe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
                this.ultraTextEditor1.Focus();
		
		}

		/// <summary>
		/// cbxPedido is created hidden, so this handler only runs if the combo is shown.
		/// </summary>
		private void cbxPedido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
				this.ultraButton1.Focus();
		
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Both combos are filled on load rather than in the constructor, then the branch's stored
		/// order number is shown before focus moves to the origin combo.
		/// </summary>
		private void frmNuevaRequisicion_Load(object sender, System.EventArgs e)
		{
			LlenarComboBoxEmpleados();
			LlenarComboBoxJefe();
			PgSqlCommand ps = new PgSqlCommand("select pedido from requisicion where sucursal = :sucursal", pscConecction);
			ps.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
			// ExecuteScalar yields the first column of the first row, and that value is cast
			// straight to string for the label.
			ultraLabel7.Text = (string) ps.ExecuteScalar();
			cbxorigen.Focus();

		}

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
            // A branch cannot request from itself: if the origin equals sSucursal, the combo is
            // cleared and nothing is written.
            if (cbxorigen.Text == sSucursal)
            {
                MessageBox.Show("No Puede Solicitar a una Sucursal que es el Mismo Solicitante");
                cbxorigen.Text = "";
                cbxorigen.Focus();
                return;
            }
            // Parameters are bound by name, so the order in which they are added does not matter.
            string sql = "select * from funciones.header_requisicion_sp2(:codsolicitante, :codjefe, :codentregado, :fechasolicitado, :fechaultimotramite, :fechaentregado, :sucursalsolicitante, :sucursalsolicitado, :estado, :pedido);";
            // The transaction is opened before the try block so that both catch branches can roll
            // it back.
            PgSqlTransaction trans = this.pscConecction.BeginTransaction();
            string sql2 = "update requisicion set pedido = :ped where sucursal = :sucursal";
            PgSqlCommand pg = new PgSqlCommand(sql, this.pscConecction, trans);
            try
            {
                pg.Parameters.Add("codsolicitante", PgSqlType.Char).Value = this.cbxSolicitante.Text;
                pg.Parameters.Add("codjefe", PgSqlType.Char).Value = this.cbxJefe.Text;
                pg.Parameters.Add("codentregado", PgSqlType.Char).Value = "ENTREGADO";
                // Both dates come from the editor text in dd/MM/yyyy format, for example
                // 05/03/2024, so the solicited date and the last-action date start out equal.
                pg.Parameters.Add("fechasolicitado", PgSqlType.Date).Value = this.cbxFecha.Text;
                pg.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = this.cbxFecha.Text;
                pg.Parameters.Add("fechaentregado", PgSqlType.Date).Value = "01/01/1900";
                pg.Parameters.Add("sucursalsolicitante", PgSqlType.Char).Value = this.sSucursal;
                pg.Parameters.Add("sucursalsolicitado", PgSqlType.Char).Value = this.cbxorigen.Text;
                // A new header is always created with estado 1 and the text of the order-number
                // field.
                pg.Parameters.Add("estado", PgSqlType.Int).Value = 1;
                pg.Parameters.Add("pedido", PgSqlType.Char).Value = this.ultraTextEditor1.Text;
                pg.ExecuteScalar();
                // The branch's stored order number is overwritten with the entered one only when
                // the label shows a non-empty value.
                if (ultraLabel7.Text != "")
                {
                    PgSqlCommand pspedidos = new PgSqlCommand(sql2, this.pscConecction);
                    pspedidos.Parameters.Add("ped", PgSqlType.VarChar).Value = this.ultraTextEditor1.Text;
                    pspedidos.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
                    pspedidos.ExecuteScalar();
                }

                // The dialog closes only after the commit succeeds; on an error it stays open with
                // the entries intact.
                trans.Commit();

                AlertasSistema.Saved();
                Close();

            }
            catch (PgSqlException ex)
            {
                // Database errors are shown and rolled back while the dialog stays open; any other
                // exception is rolled back and rethrown to the caller.
                AlertasSistema.Error("Error: " + ex.Message);
                trans.Rollback();
            }
            catch (Exception)
            {
                trans.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Enter on the order number moves focus to the add button rather than submitting the form.
        /// </summary>
        private void ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.ultraButton1.Focus();
        }

        /// <summary>
        /// Closes the dialog without writing anything.
        /// </summary>
        private void ultraButton2_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ultraLabel5_Click(object sender, System.EventArgs e)
        {
        }
    }
}
