/*
 * Loads the restocking list for a branch and date into a grid, checks a requester and an
 * authorizer by password, and then creates restocking requisitions. When the user generates, each
 * grid row goes to origin "80" if its inventario_mayoreo is above zero and to "00" if not. Each
 * origin gets one header per floor (piso) that has rows, and all inserts run in a single
 * transaction on the shared connection. After commit, the first requisition of each origin is
 * exported to TIFF, emailed and opened for printing. Loading must come before generating, because
 * loading fills both the grid table and the floor list that generation walks.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    /// <summary>
    /// Holds one PostgreSQL connection for its whole lifetime, either taken from a pool or passed
    /// in by the caller. Every query, the printing component and the requisition transaction use
    /// that connection.
    /// </summary>
    public class frmResurtidoProductoReport : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList ilImages;
		/// <summary>
		/// Shared by all queries, by cImprimirRequisicion1 and by the transaction. It is handed
		/// back to the pool in Dispose only when the pool constructor opened it.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFecha;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
		private Infragistics.Win.Misc.UltraButton cmdCargarResurtido;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtClaveSolicitante;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private System.Windows.Forms.TextBox txtClave;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxSolicitante;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxJefe;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleResurtido;
		private Infragistics.Win.Misc.UltraButton cmdLimpiar;
		private Infragistics.Win.Misc.UltraButton cmdGenerarRequisicion;
		/// <summary>
		/// Data source of the grid. CargarDatosResurtido fills it and Limpiar clears it. Its
		/// columns come from the result of the query function, so it also carries piso, a column
		/// the designer layout does not define.
		/// </summary>
		private System.Data.DataTable dtDetalle=  new System.Data.DataTable("detalle");
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// True only when this form opened the connection from the pool, so Dispose knows it must
		/// return it. A connection passed in by the caller is left open.
		/// </summary>
		private bool usingPool;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private Galnelin.Reportes.V2.Componentes.cImprimirRequisicion cImprimirRequisicion1;
        private GroupBox groupBox1;
        private Galnelin.Core.Users_Login.UsersLogin UserActual;
        /// <summary>
        /// Per-floor requisitions with origin "80". Each generation rebuilds this list and then
        /// prunes it to the floors that received a header.
        /// </summary>
        public ArrayList ListaRequisiciones80;
        public ArrayList ListaRequisiciones00;
        /// <summary>
        /// Floor numbers for the selected branch, read again on every load. Generation creates
        /// candidate requisitions only for these floors, so a grid row whose floor is not listed
        /// gets no header and no detail line.
        /// </summary>
        public ArrayList ListaPisosActual;

		/// <summary>
		/// Only opens a pooled connection and marks it for return in Dispose. Grid binding, the
		/// branch list and the setup of the printing component are done only by the other
		/// constructor.
		/// </summary>
		public frmResurtidoProductoReport(string sConnectionString)
		{
			//
			// Necesario para admistración de Windows Forms
			//
			InitializeComponent();
			cpPool=Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection = cpPool.Open();
			this.usingPool=true;
		}

		/// <summary>
		/// Uses the caller's open connection without taking ownership of it. The grid is bound and
		/// the branch list loaded before cmbSucursal.Value is set, so the branch change handler can
		/// fill the requester and authorizer combos for the given branch.
		/// </summary>
		public frmResurtidoProductoReport(Devart.Data.PostgreSql.PgSqlConnection pConnection,string pSucursal ,Galnelin.Core.Users_Login.UsersLogin pUserActual)
		{
			//
			// Necesario para admistración de Windows Forms
			//
			InitializeComponent();
			this.pscConnection = pConnection;
            this.UserActual = pUserActual;
			this.usingPool=false;

			this.grdDetalleResurtido.DataSource=dtDetalle;
			CargarSucursales();			
			this.cmbSucursal.Value=pSucursal;

            // The printing component gets the same connection and branch, so the requisitions it
            // loads later come from the same database session.
            this.cImprimirRequisicion1.Conexion = this.pscConnection;
            this.cImprimirRequisicion1.Sucursal = pSucursal;
            this.cImprimirRequisicion1.OrdenamientoDefault = 3;
        }
        /// <summary>
        /// Fills the branch combo with active locations except "00", ordered by code. The value
        /// member is the branch code and the display member is the description. So
        /// cmbSucursal.Value is the code passed to every query, and cmbSucursal.Text is the
        /// description used in the email subject.
        /// </summary>
        private void CargarSucursales()
		{
			PgSqlDataAdapter dadSql=new PgSqlDataAdapter("select sucursal,descripcion from localidades where sucursal != '00' and activa ORDER BY SUCURSAL",this.pscConnection);
			DataTable dtConsulta=new DataTable("dt1");
			dadSql.Fill(dtConsulta);
			this.cmbSucursal.DataSource=dtConsulta;
			this.cmbSucursal.ValueMember="sucursal";
			this.cmbSucursal.DisplayMember="descripcion";
		}


		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(this.usingPool)
			{
				this.cpPool.Close(this.pscConnection);
				this.pscConnection=null;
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResurtidoProductoReport));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadinventario", 2);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad", 3);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bodega", 4);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estante", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcionsucursal", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario_mayoreo", 8);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdCargarResurtido = new Infragistics.Win.Misc.UltraButton();
			this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cImprimirRequisicion1 = new Galnelin.Reportes.V2.Componentes.cImprimirRequisicion();
            this.cmdGenerarRequisicion = new Infragistics.Win.Misc.UltraButton();
			this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.panel4 = new System.Windows.Forms.Panel();
			this.txtClaveSolicitante = new System.Windows.Forms.TextBox();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtClave = new System.Windows.Forms.TextBox();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxSolicitante = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cbxJefe = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.grdDetalleResurtido = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
			this.panel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalleResurtido)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel2
			// 
			appearance3.FontData.BoldAsString = "True";
			this.ultraLabel2.Appearance = appearance3;
			this.ultraLabel2.Location = new System.Drawing.Point(9, 10);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel2.TabIndex = 38;
			this.ultraLabel2.Text = "Sucursal:";
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			// 
			// ultraLabel1
			// 
			appearance4.FontData.BoldAsString = "True";
			this.ultraLabel1.Appearance = appearance4;
			this.ultraLabel1.Location = new System.Drawing.Point(9, 34);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Fecha:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdCargarResurtido);
			this.panel1.Controls.Add(this.cmbSucursal);
			this.panel1.Controls.Add(this.cmbFecha);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Controls.Add(this.ultraLabel2);
			this.panel1.Controls.Add(this.txtSucursal);
			this.panel1.Controls.Add(this.cbxFecha);
			this.panel1.Controls.Add(this.cmdImprimir);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(813, 56);
			this.panel1.TabIndex = 1;
			// 
			// cmdCargarResurtido
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.SystemColors.Control;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.Image = ((object)(resources.GetObject("appearance3.Image")));
			this.cmdCargarResurtido.Appearance = appearance1;
			this.cmdCargarResurtido.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdCargarResurtido.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007DropDownToolButton;
			this.cmdCargarResurtido.Location = new System.Drawing.Point(211, 6);
			this.cmdCargarResurtido.Name = "cmdCargarResurtido";
			this.cmdCargarResurtido.Size = new System.Drawing.Size(157, 45);
			this.cmdCargarResurtido.TabIndex = 41;
			this.cmdCargarResurtido.TabStop = false;
			this.cmdCargarResurtido.Text = "Cargar Producto en Resurtido";
			this.toolTip1.SetToolTip(this.cmdCargarResurtido, "Click aqui para cargar el resurtido");
			this.cmdCargarResurtido.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCargarResurtido.Click += new System.EventHandler(this.cmdCargarResurtido_Click);
			// 
			// cmbSucursal
			// 
			this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
			this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbSucursal.Location = new System.Drawing.Point(68, 5);
			this.cmbSucursal.Name = "cmbSucursal";
			this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbSucursal.ReadOnly = true;
			this.cmbSucursal.Size = new System.Drawing.Size(140, 23);
			this.cmbSucursal.TabIndex = 40;
			this.toolTip1.SetToolTip(this.cmbSucursal, "Seleccione la sucursal de la cual desea generar el resurtido");
			this.cmbSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSucursal_KeyDown);
			this.cmbSucursal.ValueChanged += new System.EventHandler(this.cmbSucursal_ValueChanged);
			// 
			// cmbFecha
			// 
			appearance11.TextHAlignAsString = "Center";
			this.cmbFecha.Appearance = appearance11;
			this.cmbFecha.DateButtons.Add(dateButton2);
			this.cmbFecha.Location = new System.Drawing.Point(68, 29);
			this.cmbFecha.Name = "cmbFecha";
			this.cmbFecha.NonAutoSizeHeight = 21;
			this.cmbFecha.Size = new System.Drawing.Size(140, 21);
			this.cmbFecha.TabIndex = 39;
			this.toolTip1.SetToolTip(this.cmbFecha, "Seleccione la fecha del resurtido");
			this.cmbFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFecha_KeyDown);
			// 
			// txtSucursal
			// 
			appearance19.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtSucursal.Appearance = appearance19;
			this.txtSucursal.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtSucursal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSucursal.Location = new System.Drawing.Point(328, 17);
			this.txtSucursal.Name = "txtSucursal";
			this.txtSucursal.Size = new System.Drawing.Size(10, 22);
			this.txtSucursal.TabIndex = 0;
			this.txtSucursal.Visible = false;
			this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
			// 
			// cbxFecha
			// 
			appearance20.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.cbxFecha.Appearance = appearance20;
			this.cbxFecha.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxFecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxFecha.FormatString = "";
			this.cbxFecha.Location = new System.Drawing.Point(327, 17);
			this.cbxFecha.MaskInput = "";
			this.cbxFecha.Name = "cbxFecha";
			this.cbxFecha.Size = new System.Drawing.Size(10, 22);
			this.cbxFecha.TabIndex = 1;
			this.cbxFecha.Visible = false;
			this.cbxFecha.Enter += new System.EventHandler(this.cbxFecha_Enter);
			this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
			// 
			// cmdImprimir
			// 
			appearance21.Image = 3;
			appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance21.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimir.Appearance = appearance21;
			this.cmdImprimir.BackColorInternal = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(327, 23);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(10, 10);
			this.cmdImprimir.TabIndex = 2;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Visible = false;
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBox1);
			this.panel3.Controls.Add(this.cmdGenerarRequisicion);
			this.panel3.Controls.Add(this.cmdLimpiar);
			this.panel3.Controls.Add(this.cmdCerrar);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 344);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(813, 98);
			this.panel3.TabIndex = 3;
			this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cImprimirRequisicion1);
			this.groupBox1.Location = new System.Drawing.Point(3, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(359, 93);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Con la Requisición que se generará...";
			// 
			// cImprimirRequisicion1
			// 
			this.cImprimirRequisicion1.Conexion = null;
			this.cImprimirRequisicion1.Detalle = 1;
			this.cImprimirRequisicion1.FiltrarLlantas = false;
			this.cImprimirRequisicion1.Location = new System.Drawing.Point(2, 13);
			this.cImprimirRequisicion1.MensajeError = "No se ha ingresado el numero de Requisición.";
			this.cImprimirRequisicion1.Name = "cImprimirRequisicion1";
			this.cImprimirRequisicion1.NumeroRequisicion = 0;
			this.cImprimirRequisicion1.OrdenamientoDefault = 1;
			this.cImprimirRequisicion1.Size = new System.Drawing.Size(349, 74);
			this.cImprimirRequisicion1.Sucursal = null;
			this.cImprimirRequisicion1.TabIndex = 1;
			this.cImprimirRequisicion1.EdicionFinalizada += new System.EventHandler(this.cImprimirRequisicion1_EdicionFinalizada);
			// 
			// cmdGenerarRequisicion
			// 
			this.cmdGenerarRequisicion.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			this.cmdGenerarRequisicion.Appearance = appearance8;
			this.cmdGenerarRequisicion.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdGenerarRequisicion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007DropDownToolButton;
			this.cmdGenerarRequisicion.Enabled = false;
			this.cmdGenerarRequisicion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdGenerarRequisicion.ImageList = this.ilImages;
			this.cmdGenerarRequisicion.Location = new System.Drawing.Point(467, 53);
			this.cmdGenerarRequisicion.Name = "cmdGenerarRequisicion";
			this.cmdGenerarRequisicion.Size = new System.Drawing.Size(169, 42);
			this.cmdGenerarRequisicion.TabIndex = 5;
			this.cmdGenerarRequisicion.Text = "Generar Requisición  de Resurtido";
			this.toolTip1.SetToolTip(this.cmdGenerarRequisicion, "Click aqui para generar la requisicion de resurtido");
			this.cmdGenerarRequisicion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdGenerarRequisicion.Click += new System.EventHandler(this.cmdGenerarRequisicion_Click);
			// 
			// cmdLimpiar
			// 
			this.cmdLimpiar.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColor2 = System.Drawing.SystemColors.Control;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			this.cmdLimpiar.Appearance = appearance9;
			this.cmdLimpiar.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007DropDownToolButton;
			this.cmdLimpiar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdLimpiar.ImageList = this.ilImages;
			this.cmdLimpiar.Location = new System.Drawing.Point(642, 53);
			this.cmdLimpiar.Name = "cmdLimpiar";
			this.cmdLimpiar.Size = new System.Drawing.Size(82, 42);
			this.cmdLimpiar.TabIndex = 4;
			this.cmdLimpiar.Text = "Limpiar";
			this.toolTip1.SetToolTip(this.cmdLimpiar, "Click aqui para limpiar la pantalla");
			this.cmdLimpiar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.BackColor2 = System.Drawing.SystemColors.Control;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			this.cmdCerrar.Appearance = appearance10;
			this.cmdCerrar.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007DropDownToolButton;
			this.cmdCerrar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(730, 53);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(78, 42);
			this.cmdCerrar.TabIndex = 3;
			this.cmdCerrar.Text = "Cerrar";
			this.toolTip1.SetToolTip(this.cmdCerrar, "Click aqui para cerrar el formulario");
			this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.txtClaveSolicitante);
			this.panel4.Controls.Add(this.ultraLabel6);
			this.panel4.Controls.Add(this.txtClave);
			this.panel4.Controls.Add(this.ultraLabel5);
			this.panel4.Controls.Add(this.cbxSolicitante);
			this.panel4.Controls.Add(this.cbxJefe);
			this.panel4.Controls.Add(this.ultraLabel4);
			this.panel4.Controls.Add(this.ultraLabel3);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 304);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(813, 40);
			this.panel4.TabIndex = 5;
			// 
			// txtClaveSolicitante
			// 
			this.txtClaveSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtClaveSolicitante.Enabled = false;
			this.txtClaveSolicitante.Location = new System.Drawing.Point(269, 12);
			this.txtClaveSolicitante.Name = "txtClaveSolicitante";
			this.txtClaveSolicitante.PasswordChar = '*';
			this.txtClaveSolicitante.Size = new System.Drawing.Size(88, 21);
			this.txtClaveSolicitante.TabIndex = 58;
			this.toolTip1.SetToolTip(this.txtClaveSolicitante, "Ingrese la clave del solicitante");
			this.txtClaveSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClaveSolicitante_KeyDown);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.ultraLabel6.Location = new System.Drawing.Point(229, 17);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(36, 14);
			this.ultraLabel6.TabIndex = 57;
			this.ultraLabel6.Text = "Clave:";
			// 
			// txtClave
			// 
			this.txtClave.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtClave.Enabled = false;
			this.txtClave.Location = new System.Drawing.Point(645, 12);
			this.txtClave.Name = "txtClave";
			this.txtClave.PasswordChar = '*';
			this.txtClave.Size = new System.Drawing.Size(100, 21);
			this.txtClave.TabIndex = 56;
			this.toolTip1.SetToolTip(this.txtClave, "Ingrese la clave del jefe o encargado");
			this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.ultraLabel5.Location = new System.Drawing.Point(610, 17);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(36, 14);
			this.ultraLabel5.TabIndex = 55;
			this.ultraLabel5.Text = "Clave:";
			// 
			// cbxSolicitante
			// 
			this.cbxSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cbxSolicitante.CheckedListSettings.CheckStateMember = "";
			this.cbxSolicitante.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cbxSolicitante.Location = new System.Drawing.Point(125, 11);
			this.cbxSolicitante.Name = "cbxSolicitante";
			this.cbxSolicitante.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxSolicitante.Size = new System.Drawing.Size(100, 23);
			this.cbxSolicitante.TabIndex = 54;
			this.toolTip1.SetToolTip(this.cbxSolicitante, "Elija el codigo de la persona hace la solicitud de resurtido");
			this.cbxSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSolicitante_KeyDown);
			this.cbxSolicitante.ValueChanged += new System.EventHandler(this.cbxSolicitante_ValueChanged);
			// 
			// cbxJefe
			// 
			this.cbxJefe.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cbxJefe.CheckedListSettings.CheckStateMember = "";
			this.cbxJefe.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cbxJefe.Location = new System.Drawing.Point(501, 11);
			this.cbxJefe.Name = "cbxJefe";
			this.cbxJefe.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxJefe.Size = new System.Drawing.Size(100, 23);
			this.cbxJefe.TabIndex = 53;
			this.toolTip1.SetToolTip(this.cbxJefe, "Elija el jefe o encargado q autoriza el resurtido");
			this.cbxJefe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxJefe_KeyDown);
			this.cbxJefe.ValueChanged += new System.EventHandler(this.cbxJefe_ValueChanged);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.ultraLabel4.Location = new System.Drawing.Point(69, 17);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(60, 14);
			this.ultraLabel4.TabIndex = 52;
			this.ultraLabel4.Text = "Solicitante:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.ultraLabel3.Location = new System.Drawing.Point(419, 17);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(81, 14);
			this.ultraLabel3.TabIndex = 51;
			this.ultraLabel3.Text = "Autorizado por:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.grdDetalleResurtido);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 56);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(813, 248);
			this.panel2.TabIndex = 6;
			// 
			// grdDetalleResurtido
			// 
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.BackColor2 = System.Drawing.SystemColors.Control;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdDetalleResurtido.DisplayLayout.Appearance = appearance12;
			this.grdDetalleResurtido.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn19.Header.Caption = "Codigo Producto";
			ultraGridColumn19.Header.VisiblePosition = 0;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Width = 68;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn20.Header.Caption = "Descripcion del Articulo";
			ultraGridColumn20.Header.VisiblePosition = 1;
			ultraGridColumn20.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Width = 204;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			appearance14.TextHAlignAsString = "Right";
			ultraGridColumn21.CellAppearance = appearance14;
			ultraGridColumn21.Format = "#,##0";
			ultraGridColumn21.Header.Caption = "Inv. Bodega";
			ultraGridColumn21.Header.VisiblePosition = 2;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn21.Width = 100;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance6.TextHAlignAsString = "Center";
			ultraGridColumn22.CellAppearance = appearance6;
			ultraGridColumn22.Header.Caption = "Cantidad Solicitada";
			ultraGridColumn22.Header.VisiblePosition = 3;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.Width = 95;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance7.TextHAlignAsString = "Center";
			ultraGridColumn23.CellAppearance = appearance7;
			ultraGridColumn23.Header.Caption = "Bodega";
			ultraGridColumn23.Header.VisiblePosition = 4;
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.Width = 66;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn24.Header.Caption = "Estante";
			ultraGridColumn24.Header.VisiblePosition = 5;
			ultraGridColumn24.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.Width = 72;
			ultraGridColumn25.Header.VisiblePosition = 6;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.Width = 107;
			ultraGridColumn26.Header.VisiblePosition = 7;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.Width = 121;
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance13.TextHAlignAsString = "Right";
			ultraGridColumn27.CellAppearance = appearance13;
			ultraGridColumn27.Header.Caption = "Inv. Mayoreo";
			ultraGridColumn27.Header.VisiblePosition = 8;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Width = 92;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
			ultraGridBand5.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdDetalleResurtido.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdDetalleResurtido.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalleResurtido.Location = new System.Drawing.Point(0, 0);
			this.grdDetalleResurtido.Name = "grdDetalleResurtido";
			this.grdDetalleResurtido.Size = new System.Drawing.Size(813, 248);
			this.grdDetalleResurtido.TabIndex = 0;
			this.grdDetalleResurtido.Text = "Detalle de Requisicion";
			this.toolTip1.SetToolTip(this.grdDetalleResurtido, "Muestra el detalle de productos a resurtir");
			this.grdDetalleResurtido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleResurtido_KeyDown);
			this.grdDetalleResurtido.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalleResurtido_InitializeLayout);
			this.grdDetalleResurtido.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalleResurtido_BeforeCellUpdate);
			// 
			// toolTip1
			// 
			this.toolTip1.ShowAlways = true;
			// 
			// frmResurtidoProductoReport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(813, 442);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmResurtidoProductoReport";
			this.Text = "Generar Requisición de Resurtido";
			this.Activated += new System.EventHandler(this.frmResurtidoProductoReport_Activated);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmResurtidoProductoReport_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
			this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxSolicitante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxJefe)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetalleResurtido)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds the restocking report from the text of txtSucursal and the date in cbxFecha, and
		/// shows it in a viewer under the same MDI parent. The cast to DateTime throws if cbxFecha
		/// holds no date.
		/// </summary>
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			Galnelin.Reportes.rptResurtidoProducto rptWare=new Galnelin.Reportes.rptResurtidoProducto(this.pscConnection,this.txtSucursal.Text,(DateTime)this.cbxFecha.Value);
			Galnelin.Reportes.frmReporteador Frm=new Galnelin.Reportes.frmReporteador(rptWare);
            Frm.MdiParent = this.MdiParent;
			Frm.Show();
		}

		/// <summary>
		/// The Enter key moves focus from txtSucursal to cbxFecha, and cbxFecha_KeyDown then moves
		/// it on to cmdImprimir.
		/// </summary>
		private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				this.cbxFecha.Focus();
			}
		}

		private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				this.cmdImprimir.Focus();
			}
		}

		/// <summary>
		/// KeyPreview is on, so these function keys reach this handler from any child control: F2
		/// loads, F5 generates, F11 clears and F12 closes. F5 calls the generate handler directly,
		/// even when its button is disabled, and that handler runs its own checks again.
		/// </summary>
		private void frmResurtidoProductoReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case System.Windows.Forms.Keys.F2:
					this.cmdCargarResurtido_Click(sender,e);
					break;
				case System.Windows.Forms.Keys.F5:
					this.cmdGenerarRequisicion_Click(sender,e);
					break;
				case System.Windows.Forms.Keys.F11:
					this.cmdLimpiar_Click(sender,e);
					break;
				case System.Windows.Forms.Keys.F12:
					this.cmdCerrar_Click(sender,System.EventArgs.Empty);
					break;
					
			}

		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Selects the whole date text on entry, so typing replaces it.
		/// </summary>
		private void cbxFecha_Enter(object sender, System.EventArgs e)
		{
			this.cbxFecha.SelectAll();
		}

		/// <summary>
		/// Focus goes back to the branch combo every time the form is activated, not only the first
		/// time.
		/// </summary>
		private void frmResurtidoProductoReport_Activated(object sender, System.EventArgs e)
		{
			this.cmbSucursal.Focus();
		}

		/// <summary>
		/// The Enter key moves focus from branch to date, and cmbFecha_KeyDown then moves it on to
		/// the load button.
		/// </summary>
		private void cmbSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				this.cmbFecha.Focus();
			}
		}

		private void cmbFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				this.cmdCargarResurtido.Focus();
			}
		}

		/// <summary>
		/// Loads only when the branch combo shows some text. Otherwise focus returns to the combo
		/// and nothing is queried.
		/// </summary>
		private void cmdCargarResurtido_Click(object sender, System.EventArgs e)
		{
			if(this.cmbSucursal.Text.Trim()!="")
			{
				this.CargarDatosResurtido();
			}
			else
			{
				this.cmbSucursal.Focus();
			}

		}
        /// <summary>
        /// Fills dtDetalle from v2_ft_rpt_resurtido_articulos for the branch code and date, then
        /// reads the floor list for the branch. Generation needs both: the rows, and the floors to
        /// group them by.
        /// </summary>
        private void CargarDatosResurtido()
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM public.v2_ft_rpt_resurtido_articulos(:sucursal,:fecha);", pscConnection);
            da.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = cmbSucursal.Value;
            da.SelectCommand.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = cmbFecha.Value;
            // Clearing before Fill makes a reload replace the earlier rows instead of adding to
            // them.
            dtDetalle.Clear();
            da.Fill(dtDetalle);

            try
            {
                // piso is present only in the query result, not in the designer layout. The empty
                // catch ignores the lookup when that column is missing.
                grdDetalleResurtido.DisplayLayout.Bands[0].Columns["piso"].Hidden = true;
            }
            catch { }
            // Primero aqui enlistamos los pisos del producto q se necesita :D 
            Galnelin.Core.Requisicion.RequisicionPiso _RequisicionPiso = new Galnelin.Core.Requisicion.RequisicionPiso();
            _RequisicionPiso.psConnection = this.pscConnection;
            // The floor list is rebuilt on every load, so generation uses the floors of the branch
            // loaded most recently.
            ListaPisosActual = new ArrayList();

            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from public.ft_recupera_lista_pisos(:p_sucursal);", pscConnection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
                // Only the first column of each row is read, as an Int32 floor number.
                PgSqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ListaPisosActual.Add(dr.GetInt32(0));
                }
                dr.Close();
            }
            catch (Exception Ex)
            {
                // A failure while reading floors is shown but not rethrown. ListaPisosActual then
                // keeps whatever floors were read before the error, possibly none, and generation
                // creates headers only for those.
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(Ex.Message);
            }
        }

		/// <summary>
		/// Authorizers are employees with nivelautorizacion 1 for the branch whose authorization
		/// has no expiry date or whose start–expiry range includes today. The password check and
		/// the header insert later use cbxJefe.Text.
		/// </summary>
		private void LlenarComboBoxJefe()
		{
			PgSqlCommand cmd=new PgSqlCommand("select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre from public.autorizaciones_sistema aut, \t" +
				"planilla.empleados emp where emp.codigoempleado = aut.username and \t" +
				"aut.nivelautorizacion = 1 and \t" +
				"aut.sucursal = :sucursal and \t" +
				"(aut.fechacaducidadautorizacion is null or \t" +
				"current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico",this.pscConnection);	
			// The branch code comes from the combo value, not from its description text.
			cmd.Parameters.Add("sucursal",PgSqlType.Char).Value=this.cmbSucursal.Value;
			PgSqlDataAdapter da=new PgSqlDataAdapter(cmd);
			DataTable dt=new DataTable("dt1");
			da.Fill(dt);
			this.cbxJefe.DataSource=dt;
		}
		/// <summary>
		/// Requesters use the same query with nivelautorizacion 2, and also leave out employees
		/// marked inhabilitado.
		/// </summary>
		private void LlenarComboBoxEmpleados()
		{
			PgSqlCommand cmd=new PgSqlCommand("select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre from public.autorizaciones_sistema aut, \t" +
				"planilla.empleados emp where emp.codigoempleado = aut.username and \t" +
				"aut.nivelautorizacion = 2 and \t" +
				"aut.sucursal = :sucursal and    not emp.inhabilitado and \t" +
				"(aut.fechacaducidadautorizacion is null or \t" +
				"current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico",this.pscConnection);	
			cmd.Parameters.Add("sucursal",PgSqlType.Char).Value=this.cmbSucursal.Value;
			PgSqlDataAdapter da=new PgSqlDataAdapter(cmd);
			DataTable dt=new DataTable("dt1");
			da.Fill(dt);
			this.cbxSolicitante.DataSource=dt;
		}

		/// <summary>
		/// Refills both people combos whenever the branch changes. When the combo text is blank,
		/// the queries are skipped.
		/// </summary>
		private void cmbSucursal_ValueChanged(object sender, System.EventArgs e)
		{
			if(this.cmbSucursal.Text.Trim()!="")
			{
				this.LlenarComboBoxEmpleados();
				this.LlenarComboBoxJefe();
			}
		}

		/// <summary>
		/// Reloads the people combos, empties and locks both password boxes, disables generation,
		/// clears the chosen people and removes the grid rows. Branch and date stay as they were,
		/// so pressing load again brings back the same list.
		/// </summary>
		private void cmdLimpiar_Click(object sender, System.EventArgs e)
		{
			this.LlenarComboBoxJefe();
			this.LlenarComboBoxEmpleados();
			this.txtClave.Text="";
			this.txtClaveSolicitante.Text="";
			this.txtClave.Enabled=false;
			this.txtClaveSolicitante.Enabled=false;
			this.cmdGenerarRequisicion.Enabled=false;
			this.cbxJefe.Value=System.DBNull.Value;
			this.cbxSolicitante.Value=System.DBNull.Value;
			this.dtDetalle.Clear();
			this.cmbSucursal.Focus();
			
		}

		/// <summary>
		/// Pressing Enter with a requester chosen unlocks that person's password box. The box stays
		/// disabled until then, so a person must be chosen before a password can be typed.
		/// </summary>
		private void cbxSolicitante_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				if(this.cbxSolicitante.Text.Trim()!="")
				{
					this.txtClaveSolicitante.Enabled=true;
					this.txtClaveSolicitante.Focus();
				}
				else
				{
					AlertasSistema.Error("Debe  seleccionar un empleado válido");
					this.cbxSolicitante.Focus();
				}
			}
		}

		/// <summary>
		/// Same step for the authorizer: a chosen person unlocks txtClave, and an empty choice
		/// shows an error and keeps focus on the combo.
		/// </summary>
		private void cbxJefe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				if(this.cbxJefe.Text.Trim()!="")
				{
					this.txtClave.Enabled=true;
					this.txtClave.Focus();
				}
				else
				{
					AlertasSistema.Error("Debe  seleccionar un empleado válido");
					this.cbxJefe.Focus();
				}
			}
		}

		/// <summary>
		/// A correct requester password moves focus on to the authorizer combo. A wrong one selects
		/// the typed text so it can be entered again.
		/// </summary>
		private void txtClaveSolicitante_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				if(this.ClaveSolicitanteEsValida())
				{
					this.cbxJefe.Focus();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Clave invalida!!!");
					this.txtClaveSolicitante.SelectAll();
					this.txtClaveSolicitante.Focus();
				}
			}
		}

		/// <summary>
		/// Looks up the stored password for the code in cbxSolicitante.Text, decrypts it and
		/// compares it with the typed text. The typed text is trimmed and both sides are
		/// lowercased, so a stored "Abc" matches a typed " aBC ". An empty combo returns false
		/// without a message. A missing stored password shows an error and returns false.
		/// </summary>
		private bool ClaveSolicitanteEsValida()
		{
			string sClaveBBDD;
			// A new UsersLogin is created for each check and gets the form's connection by
			// reference.
			Galnelin.Core.Users_Login.UsersLogin u=new Galnelin.Core.Users_Login.UsersLogin(ref this.pscConnection);

			if(!string.IsNullOrEmpty(this.cbxSolicitante.Text))
				sClaveBBDD=u.BuscarPass(this.cbxSolicitante.Text.Trim());
			else
				return false;

			if(string.IsNullOrEmpty(sClaveBBDD))
			{
				global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡No encontramos ninguna contraseña guardada para este empleado!");
				return false;
			}
			
			if(u.DecryptPassword(sClaveBBDD).ToLower()==this.txtClaveSolicitante.Text.Trim().ToLower())
				return true;
			else
				return false;
		}

		/// <summary>
		/// Generation is enabled only after the authorizer password is correct, and focus then goes
		/// to the printing component. The generate handler still checks both passwords again before
		/// doing anything.
		/// </summary>
		private void txtClave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				if(!this.ClaveJefeEsValida())
				{
					System.Windows.Forms.MessageBox.Show("Clave invalida!!!");
					this.txtClave.SelectAll();
					this.txtClave.Focus();
				}
				else
				{
					this.cmdGenerarRequisicion.Enabled=true;
				    this.cImprimirRequisicion1.Focus();
				}
			}
		}

        /// <summary>
        /// Same rule as ClaveSolicitanteEsValida, applied to cbxJefe.Text and txtClave: trimmed
        /// typed text, comparison without regard to case, and false on an empty choice or a missing
        /// stored password.
        /// </summary>
        private bool ClaveJefeEsValida()
        {
            string sClaveBBDD;
            Galnelin.Core.Users_Login.UsersLogin u = new Galnelin.Core.Users_Login.UsersLogin(ref this.pscConnection);

            if (!string.IsNullOrEmpty(cbxJefe.Text))
                sClaveBBDD = u.BuscarPass(this.cbxJefe.Text.Trim());
            else
                return false;

            if (string.IsNullOrEmpty(sClaveBBDD))
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡No encontramos ninguna contraseña guardada para este empleado!");
                return false;
            }
            
            if (u.DecryptPassword(sClaveBBDD).ToLower() == this.txtClave.Text.Trim().ToLower())
                return true;
            else
                return false;
        }

		/// <summary>
		/// Choosing another requester empties and locks the password box, so Enter must be pressed
		/// on the combo again before a new password can be typed.
		/// </summary>
		private void cbxSolicitante_ValueChanged(object sender, System.EventArgs e)
		{
		    this.txtClaveSolicitante.Text="";
			this.txtClaveSolicitante.Enabled=false;
		}

		/// <summary>
		/// Choosing another authorizer empties and locks txtClave in the same way.
		/// </summary>
		private void cbxJefe_ValueChanged(object sender, System.EventArgs e)
		{
			this.txtClave.Text="";
			this.txtClave.Enabled=false;		
		}

		/// <summary>
		/// Checks run in order: the grid must have rows, a branch must be shown, and both passwords
		/// must pass again using the current combo and box contents. Then the user must confirm.
		/// Each failed check shows a message and stops before the transaction is opened.
		/// </summary>
		private void cmdGenerarRequisicion_Click(object sender, System.EventArgs e)
		{
			if(this.grdDetalleResurtido.Rows.Count==0)	
			{
				MessageBox.Show("Haz click en el boton de Cargar Resurtido!!!");
				this.cmdCargarResurtido.Focus();
				return;
			}
			if(this.cmbSucursal.Text.Trim()=="")	
			{
				MessageBox.Show("Seleccione la sucursal!!!");
				this.cmbSucursal.Focus();
				return;
			}
			if(!this.ClaveJefeEsValida() || !this.ClaveSolicitanteEsValida())
			{
				MessageBox.Show("Problemas con las claves vuelva a intentarlo!!!");
				return;
			}
			else
			{
				// Button2 (No) is the default button, so pressing Enter on this dialog cancels.
				if(MessageBox.Show("Esta seguro de realizar esta operacion?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
					return;

                // All header inserts, detail inserts and the purchase-list generator run inside
                // this one transaction on the shared connection.
                PgSqlTransaction pgTrans = pscConnection.BeginTransaction();
                // Set only after Commit succeeds. The catch uses it to tell a failed database
                // step, which is rolled back, from a failure while emailing or printing, when the
                // data is already saved.
                bool IntegridadTransaccional = false;
                // Zero means no requisition of that origin was created. InsertarDetalleRequisicion
                // sets each value through ref to the number of the first header of that origin.
                int NumeroRequisicionEnBodega = 0;
                int NumeroRequisicionEnMayoreo = 0;
				try
				{
                    this.Cursor = Cursors.WaitCursor;
					this.InsertarDetalleRequisicion(ref NumeroRequisicionEnBodega,ref NumeroRequisicionEnMayoreo);
					// Runs for every grid row after the details are inserted and before commit, so
					// a failure here also rolls back the requisitions.
					this.EjecutarGeneradorAutomaticoDeListadosParaCompra();
                    this.Cursor = Cursors.Arrow;
					pgTrans.Commit();
                    IntegridadTransaccional = true;
              
                    this.Cursor = Cursors.WaitCursor;
                   
                    // Only one requisition per origin is emailed and printed, the one reported
                    // through ref, even when several floors received headers. Origin 80 is handled
                    // before 00.
                    if (NumeroRequisicionEnMayoreo > 0)
                    {
                        this.cImprimirRequisicion1.NumeroRequisicion = NumeroRequisicionEnMayoreo;
                        GrapeCity.ActiveReports.SectionReport rptReporte = this.cImprimirRequisicion1.ReporteRequisicion;
                        // An email failure throws out of this block after commit. The catch then
                        // reports the saved numbers instead of rolling back, and a failure on
                        // origin 80 also skips emailing and printing for origin 00.
                        this.EnviarRequisicionPorEmail(rptReporte, NumeroRequisicionEnMayoreo,"80");
                        this.ImprimirRequisicion(rptReporte, NumeroRequisicionEnMayoreo);
                    }
                    if (NumeroRequisicionEnBodega > 0)
                    {
                        this.cImprimirRequisicion1.NumeroRequisicion = NumeroRequisicionEnBodega;
                        GrapeCity.ActiveReports.SectionReport rptReporte = this.cImprimirRequisicion1.ReporteRequisicion;
                        this.EnviarRequisicionPorEmail(rptReporte, NumeroRequisicionEnBodega, "00");
                        this.ImprimirRequisicion(rptReporte, NumeroRequisicionEnBodega);
                    }
                    this.Cursor = Cursors.Arrow;

                    // The final message depends on which numbers are nonzero. When both are zero
                    // no message is shown, but the screen is still cleared.
                    if (NumeroRequisicionEnBodega > 0 && NumeroRequisicionEnMayoreo > 0)
                        MessageBox.Show("Se han generado y enviado 2 requisiciones de resurtido, La requisición No." + NumeroRequisicionEnBodega.ToString() + " ( Bodega Principal )" + "  y la No. " + NumeroRequisicionEnMayoreo.ToString() + " ( Bodega Mayoreo )", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else if (NumeroRequisicionEnBodega > 0)
                        MessageBox.Show("Se ha generado y se ha enviado por correo la requisicion No." + NumeroRequisicionEnBodega.ToString() + " ( Bodega Principal )", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else if (NumeroRequisicionEnMayoreo > 0)
                        MessageBox.Show("Se ha generado y se ha enviado por correo la requisicion No." + NumeroRequisicionEnMayoreo.ToString() + " ( Bodega Mayoreo )", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Clears the screen. Since cmdLimpiar_Click disables generation and empties
                    // the password boxes, both passwords must be entered again for another
                    // requisition.
                    cmdLimpiar_Click(sender, e);
				}
				catch(Exception Ex)
				{
                    // Before commit: undo everything, restore the cursor and show the message,
                    // source and call stack. The screen is not cleared, so the same entries can be
                    // retried.
                    if (!IntegridadTransaccional)
                    {
                        pgTrans.Rollback();
                        this.Cursor = Cursors.Arrow;
                        System.Windows.Forms.MessageBox.Show("Mensaje de Error: " + Ex.Message + "\n"
                        + "Origen: " + Ex.Source + "\n"
                        + "Pila de Llamadas: " + Ex.StackTrace);
                    }
                    else
                    {
                        // After commit the requisitions stay saved. The user is told which numbers
                        // were created even though sending failed, and the screen is then cleared.
                        this.Cursor = Cursors.Arrow;
                        if (NumeroRequisicionEnBodega > 0 && NumeroRequisicionEnMayoreo > 0)
                            MessageBox.Show("Se han generado las 2 requisiciones de resurtido pero ocurrio al enviarlas por correo, La requisición No." + NumeroRequisicionEnBodega.ToString() + " ( Bodega Principal )" + "  y la No. " + NumeroRequisicionEnMayoreo.ToString() + " ( Bodega Mayoreo )", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else if (NumeroRequisicionEnBodega > 0)
                            MessageBox.Show("Se ha generado la requisicion pero no se envio por correo. No." + NumeroRequisicionEnBodega.ToString() + " ( Bodega Principal )", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else if (NumeroRequisicionEnMayoreo > 0)
                            MessageBox.Show("Se ha generado la requisicion pero no se envio por correo. No." + NumeroRequisicionEnMayoreo.ToString() + " ( Bodega Mayoreo )", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        cmdLimpiar_Click(sender, e);
                    }
				}
			}
        }

        /// <summary>
        /// Calls sp_analisis_generador_de_compra_de_producto_v4 once per grid row with the trimmed
        /// product code and branch code. Any exception propagates to the caller's rollback.
        /// </summary>
        private void EjecutarGeneradorAutomaticoDeListadosParaCompra()
        {
            foreach (UltraGridRow row in this.grdDetalleResurtido.Rows)
            {
                PgSqlCommand cmdGenerador = new PgSqlCommand(@"select * from funciones.sp_analisis_generador_de_compra_de_producto_v4(:codigoproducto,
                                                                                                      :p_sucursal);", this.pscConnection);
                cmdGenerador.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Value.ToString().Trim();
                cmdGenerador.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = this.cmbSucursal.Value.ToString().Trim();
                cmdGenerador.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Calls sp_resurtido_actualizacion_minimos_maximos_en_inventarios once per grid row with
        /// the product code, branch code and chosen date.
        /// </summary>
        private void ActualizarMinimosyMaximos()
        {
            foreach (UltraGridRow row in this.grdDetalleResurtido.Rows)
            {
                PgSqlCommand cmdMinimosMaximos = new PgSqlCommand("select * from sp_resurtido_actualizacion_minimos_maximos_en_inventarios(:codigoproducto,:sucursal,:fecharesurtido)", this.pscConnection);
                cmdMinimosMaximos.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Value;
                cmdMinimosMaximos.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.cmbSucursal.Value;
                cmdMinimosMaximos.Parameters.Add("fecharesurtido", PgSqlType.Date).Value = this.cmbFecha.Value;
                cmdMinimosMaximos.ExecuteNonQuery();
            }
        }

		/// <summary>
		/// Shows the report in a viewer that gets a printer name from the impresora_requisiciones
		/// appSettings key, as a child of this form's MDI parent.
		/// </summary>
		private void ImprimirRequisicion(GrapeCity.ActiveReports.SectionReport rptReporte,int iNumeroRequisicion)
		{
			Galnelin.Reportes.frmReporteador Frm=new Galnelin.Reportes.frmReporteador(rptReporte,System.Configuration.ConfigurationSettings.AppSettings["impresora_requisiciones"]);
            Frm.MdiParent = this.MdiParent;
			Frm.Show();
		}

		/// <summary>
		/// Exports the report to a TIFF file in the application folder, named after origin and
		/// destination. For example, origin "80" and branch "05" give
		/// Galnelin_Requisicion_de_Resurtido80_a_05.tiff, and each later send with the same pair
		/// writes to that path again. The sender address is the branch's localidades email and the
		/// recipient is the origin's.
		/// </summary>
		private void EnviarRequisicionPorEmail(GrapeCity.ActiveReports.SectionReport rptReporte,int pNumeroRequisicion,string CodigoBodegaOrigen)
		{
            string sNombreArchivo = System.Windows.Forms.Application.StartupPath.ToString() + "\\Galnelin_Requisicion_de_Resurtido"+CodigoBodegaOrigen+"_a_"+this.cmbSucursal.Value.ToString()+".tiff" ;
			// The outer catch wraps every failure, including the one rethrown by the inner catch.
			// An email error therefore reaches the caller with both prefixes, file first and then
			// email.
			try
			{
				GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport Exportador=new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
				Exportador.Export(rptReporte.Document,sNombreArchivo);
				try
				{
					System.Web.Mail.MailMessage correo=new System.Web.Mail.MailMessage();
					System.Web.Mail.MailAttachment archivo=new System.Web.Mail.MailAttachment(sNombreArchivo);
					correo.Attachments.Add(archivo);
					PgSqlCommand cmdMailOrigen=new PgSqlCommand("select email from public.localidades where sucursal = :sucursal ",this.pscConnection);	
					cmdMailOrigen.Parameters.Add("sucursal",PgSqlType.Char).Value=this.cmbSucursal.Value;
					// ExecuteScalar returns null when localidades has no row for the code, and
					// ToString then throws, which surfaces as a send error.
					string Correo_Origen=cmdMailOrigen.ExecuteScalar().ToString().Trim();
					PgSqlCommand cmdMailDestino=new PgSqlCommand("select email from public.localidades where sucursal = :sucursal ",this.pscConnection);	
					cmdMailDestino.Parameters.Add("sucursal",PgSqlType.Char).Value=CodigoBodegaOrigen;
					string Correo_Destino=cmdMailDestino.ExecuteScalar().ToString().Trim();

					correo.From=Correo_Origen;
					correo.To=Correo_Destino;
					// The subject uses the branch description and the date in short format. The
					// body uses the origin and destination codes.
					correo.Subject="Requisición Electronica de Resurtido de la "+this.cmbSucursal.Text.Trim()+" para la Fecha : "+Convert.ToDateTime(this.cmbFecha.Value).ToShortDateString();
					correo.Body="Se necesita la siguiente requisicion de resurtido con origen de  "+CodigoBodegaOrigen+" con destino a "+this.cmbSucursal.Value.ToString();
					correo.BodyFormat=System.Web.Mail.MailFormat.Text;
					// SmtpServer is a static setting of System.Web.Mail, so the value set here
					// applies to every later send in the process.
					System.Web.Mail.SmtpMail.SmtpServer="mail.empresa.example";
					System.Web.Mail.SmtpMail.Send(correo);
				}
				catch(Exception Ex)
				{
					throw new Exception("Error: No se pudo enviar el archivo a la dirección de correo indicada.\n\n"+Ex.Message);
				}
			}
			catch(Exception Ex2)
			{
				throw new Exception("Error: No se pudo crear archivo.\n\n"+Ex2.Message);
			}
		}

		/// <summary>
		/// Works in passes. It builds one candidate per floor for each origin, creates headers only
		/// for floors that have a matching row, drops the unused candidates, then inserts each row
		/// under its floor's header. Example: floors [1,2], row A on floor 1 with
		/// inventario_mayoreo 5 and row B on floor 2 with 0. This gives an "80" header for floor 1
		/// and a "00" header for floor 2, and those two numbers are returned through ref.
		/// </summary>
		private void InsertarDetalleRequisicion(ref int pNumeroRequisicionBodega,ref int pNumeroRequisicionMayoreo)
		{

            // A esta altura debemos tener listado separadamente por sucursal origen los productos en pisos.
            // Hay que insertarlos por piso.

            // Limpiamos lo q sea necesario

            ListaRequisiciones00 = new ArrayList();
            ListaRequisiciones80 = new ArrayList();

            // Aqui recorremos nuestra lista de pisos (q deberia de ir igual en las 2 sucursales.... ) y vamos llenando la lista de requisiciones con 
            // elementos languidos.. como q dudara si hay producto.  

            foreach (int piso in ListaPisosActual)
            {
                // Both origins get a candidate for every floor in ListaPisosActual.
                // SucursalDestino is the code of the selected branch.
                Galnelin.Core.Requisicion.RequisicionPiso nR00 = new Galnelin.Core.Requisicion.RequisicionPiso();
                nR00.SucursalDestino = this.cmbSucursal.Value.ToString();
                nR00.SucursalOrigen = "00";
                nR00.Piso  = piso;
                ListaRequisiciones00.Add(nR00);

                Galnelin.Core.Requisicion.RequisicionPiso nR80 = new Galnelin.Core.Requisicion.RequisicionPiso();
                nR80.SucursalDestino = this.cmbSucursal.Value.ToString();
                nR80.SucursalOrigen = "80";
                nR80.Piso = piso;
                ListaRequisiciones80.Add(nR80);
            }

            // Aqui obtenemos el Codigo respectivo de cada requisición por piso. 
            string NuevoCodigoResurtido80 = GenerarCodigoResurtido("80");
            // One code is generated per origin even when no header of that origin follows. Each
            // header's numpedido is that code plus "-" and the floor number, so floor 3 gives
            // "<code>-3".
            foreach (Galnelin.Core.Requisicion.RequisicionPiso elem80 in ListaRequisiciones80)
            {
                // Buscamos en los productos.. 
                foreach (UltraGridRow row in this.grdDetalleResurtido.Rows)
                {
                    // A row counts toward "80" when inventario_mayoreo is above zero. The break
                    // stops at the first matching row, so each floor gets at most one header.
                    if (Convert.ToInt32(row.Cells["inventario_mayoreo"].Value) > 0 && Convert.ToInt32(row.Cells["piso"].Value) == elem80.Piso)
                    {
                        elem80.Generar = true;
                        // InsertarEncabezadoRequisicion returns 0 after showing an error if the
                        // insert fails. Generar is set before that call, so the candidate is kept
                        // with number 0.
                        elem80.NumeroRequisicion = InsertarEncabezadoRequisicion(NuevoCodigoResurtido80 + "-" + elem80.Piso.ToString(), "80", elem80.Piso);
                        break;
                    }
                }
            }

            string NuevoCodigoResurtido00 = GenerarCodigoResurtido("00");
            foreach (Galnelin.Core.Requisicion.RequisicionPiso elem00 in ListaRequisiciones00)
            {
                // Buscamos en los productos.. 
                foreach (UltraGridRow row in this.grdDetalleResurtido.Rows)
                {
                    // The opposite test to origin 80. A null inventario_mayoreo or piso makes
                    // Convert.ToInt32 throw, which ends generation and rolls it back.
                    if (Convert.ToInt32(row.Cells["inventario_mayoreo"].Value) <= 0 && Convert.ToInt32(row.Cells["piso"].Value) == elem00.Piso)
                    {
                        elem00.Generar = true;
                        elem00.NumeroRequisicion = InsertarEncabezadoRequisicion(NuevoCodigoResurtido00 + "-" + elem00.Piso.ToString(), "00", elem00.Piso);
                        break;
                    }
                }
            }

            // Ahora aqui borramos las esperanzas de generar requisiciones por sucursal / piso.. 
            for (int i = ListaRequisiciones00.Count - 1; i >= 0; i--)
            {
                // The loop walks backward so that RemoveAt, which shifts the later items down,
                // does not skip an element.
                if (!((Galnelin.Core.Requisicion.RequisicionPiso)ListaRequisiciones00[i]).Generar)
                {
                    ListaRequisiciones00.RemoveAt(i);
                }
            }
            for (int i = ListaRequisiciones80.Count - 1; i >= 0; i--)
            {
                if (!((Galnelin.Core.Requisicion.RequisicionPiso)ListaRequisiciones80[i]).Generar)
                {
                    ListaRequisiciones80.RemoveAt(i);
                }
            }

            // The first surviving candidate supplies the number returned to the caller. Candidates
            // keep the order of ListaPisosActual, so this is the earliest floor in that list that
            // got a header.
            if (ListaRequisiciones00.Count > 0)
                pNumeroRequisicionBodega = Convert.ToInt32(((Galnelin.Core.Requisicion.RequisicionPiso)ListaRequisiciones00[0]).NumeroRequisicion);
            if (ListaRequisiciones80.Count > 0)
                pNumeroRequisicionMayoreo = Convert.ToInt32(((Galnelin.Core.Requisicion.RequisicionPiso)ListaRequisiciones80[0]).NumeroRequisicion);

            // Aqui recorremos una vez mas el detalle pero ahora, insertando....


            foreach (UltraGridRow row in this.grdDetalleResurtido.Rows)
            {
                // Each row is routed to exactly one origin by the same test used when creating
                // headers, so any row whose floor is in the list finds a header.
                if (Convert.ToInt32(row.Cells["inventario_mayoreo"].Value) > 0)
                {
                    int piso = Convert.ToInt32(row.Cells["piso"].Value);

                    // The break after the first matching header limits each origin-80 row to one
                    // detail insert.
                    foreach (Galnelin.Core.Requisicion.RequisicionPiso nReq in ListaRequisiciones80){
                        if (piso == nReq.Piso)
                        {
                            try
                            {
                                //Insertamos el detalle de la requisicion de resurtido.
                                PgSqlCommand cmdDetalleResurtido = new PgSqlCommand("select * from funciones.ingreso_requisicion_sp(:codigoproducto, :descripcion, :cantidad, :numerorequisicion);", this.pscConnection);
                                cmdDetalleResurtido.Parameters.Add("codigoproducto", PgSqlType.Char).Value = Convert.ToString(row.Cells["codigoproducto"].Value);
                                cmdDetalleResurtido.Parameters.Add("descripcion", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["descripcion"].Value);
                                cmdDetalleResurtido.Parameters.Add("cantidad", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["cantidad"].Value);

                                cmdDetalleResurtido.Parameters.Add("numerorequisicion", PgSqlType.Char).Value = nReq.NumeroRequisicion;
                                // Errors in a detail insert are shown and not rethrown, so the
                                // loop goes on with the next row.
                                cmdDetalleResurtido.ExecuteScalar();
                            }
                            catch (Exception Ex)
                            {
                                global::Core.Clases.CajaDialogo.CajaDialogo.Error(Ex.Message);
                            } 
                            break;
                        }
                    }
                }
                else
                {
                    int piso = Convert.ToInt32(row.Cells["piso"].Value);

                    foreach (Galnelin.Core.Requisicion.RequisicionPiso nReq in ListaRequisiciones00)
                    {
                        if (piso == nReq.Piso)
                        {
                            try
                            {
                                //Insertamos el detalle de la requisicion de resurtido.
                                PgSqlCommand cmdDetalleResurtido = new PgSqlCommand("select * from funciones.ingreso_requisicion_sp(:codigoproducto, :descripcion, :cantidad, :numerorequisicion);", this.pscConnection);
                                cmdDetalleResurtido.Parameters.Add("codigoproducto", PgSqlType.Char).Value = Convert.ToString(row.Cells["codigoproducto"].Value);
                                cmdDetalleResurtido.Parameters.Add("descripcion", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["descripcion"].Value);
                                cmdDetalleResurtido.Parameters.Add("cantidad", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["cantidad"].Value);

                                cmdDetalleResurtido.Parameters.Add("numerorequisicion", PgSqlType.Char).Value = nReq.NumeroRequisicion;
                                cmdDetalleResurtido.ExecuteScalar();
                            }
                            catch (Exception Ex)
                            {
                                global::Core.Clases.CajaDialogo.CajaDialogo.Error(Ex.Message);
                            }
                        }
                    }
                }
            
            }
		}

        /// <summary>
        /// Creates one header through v2_header_requisicion_sp_ and returns the scalar result as
        /// the requisition number. Requester and authorizer come from the combo texts, the
        /// requesting branch is the selected one, the branch asked is the origin passed in, with
        /// estado 1, esresurtido true and the floor. On error the message is shown and 0 is
        /// returned.
        /// </summary>
        private int InsertarEncabezadoRequisicion(string pNuevoCodigoResurtido, string pSucursalOrigenProducto,int piso)
        {
            //Insertamos el encabezado de la requisicion de resurtido.
            PgSqlCommand cmdEncabezadoResurtido = new PgSqlCommand(@"select * from funciones.v2_header_requisicion_sp_(:codsolicitante, 
                                                                               :codjefe, 
                                                                               :codentregado, 
                                                                               :fechasolicitado, 
                                                                               :fechaultimotramite, 
                                                                               :fechaentregado, 
                                                                               :sucursalsolicitante, 
                                                                               :sucursalsolicitado, 
                                                                               :estado,
                                                                               :numpedido, 
                                                                               :esresurtido,
                                                                               :piso);", this.pscConnection);
            cmdEncabezadoResurtido.Parameters.Add("codsolicitante", PgSqlType.Char).Value = this.cbxSolicitante.Text;
            cmdEncabezadoResurtido.Parameters.Add("codjefe", PgSqlType.Char).Value = this.cbxJefe.Text;
            cmdEncabezadoResurtido.Parameters.Add("codentregado", PgSqlType.Char).Value = "ENTREGADO";
            // Both the request date and the last-step date take the date chosen in cmbFecha.
            cmdEncabezadoResurtido.Parameters.Add("fechasolicitado", PgSqlType.TimeStamp).Value = Convert.ToDateTime(this.cmbFecha.Value);
            cmdEncabezadoResurtido.Parameters.Add("fechaultimotramite", PgSqlType.Date).Value = Convert.ToDateTime(this.cmbFecha.Value);
            // A fixed date parsed from a string. Day and month are equal, so day-first and
            // month-first cultures read it the same way.
            cmdEncabezadoResurtido.Parameters.Add("fechaentregado", PgSqlType.Date).Value = Convert.ToDateTime("01/01/1900");
            cmdEncabezadoResurtido.Parameters.Add("sucursalsolicitante", PgSqlType.Char).Value = this.cmbSucursal.Value;
            cmdEncabezadoResurtido.Parameters.Add("sucursalsolicitado", PgSqlType.Char).Value = pSucursalOrigenProducto;
            cmdEncabezadoResurtido.Parameters.Add("estado", PgSqlType.Int).Value = 1;
            cmdEncabezadoResurtido.Parameters.Add("numpedido", PgSqlType.VarChar).Value = pNuevoCodigoResurtido;
            cmdEncabezadoResurtido.Parameters.Add("esresurtido", PgSqlType.Boolean).Value = true;
            cmdEncabezadoResurtido.Parameters.Add("piso", PgSqlType.Int).Value = piso;


            try
            {
                return Convert.ToInt32(cmdEncabezadoResurtido.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(Ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Gets the new code from sp_generar_codigo_requisicion_resurtido for the date, branch and
        /// origin. A null result makes ToString throw, which ends generation and rolls it back.
        /// </summary>
        private string GenerarCodigoResurtido(string pSucursalOrigenProducto)
        {
            //Obtenemos el nuevo codigo de resurtido.
            PgSqlCommand cmdNuevoCodigoResurtido = new PgSqlCommand("select * from funciones.sp_generar_codigo_requisicion_resurtido (:fecha, :sucursal, :sucursalorigen)", this.pscConnection);
            cmdNuevoCodigoResurtido.Parameters.Add("fecha", PgSqlType.Date).Value = this.cmbFecha.Value;
            cmdNuevoCodigoResurtido.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.cmbSucursal.Value;
            cmdNuevoCodigoResurtido.Parameters.Add("sucursalorigen", PgSqlType.VarChar).Value = pSucursalOrigenProducto;

            return cmdNuevoCodigoResurtido.ExecuteScalar().ToString();
        }

		/// <summary>
		/// Cancels any cell edit whose new value converts to an empty string, so a cell such as the
		/// requested quantity cannot be left blank.
		/// </summary>
		private void grdDetalleResurtido_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			if(Convert.ToString(e.NewValue)=="")
				e.Cancel=true;
		}

		private void grdDetalleResurtido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Enter)
			{
				this.grdDetalleResurtido.PerformAction(UltraGridAction.BelowCell, false, false);
				this.grdDetalleResurtido.PerformAction(UltraGridAction.PrevCellByTab, false, false);
			}
		}

		private void grdDetalleResurtido_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{

		}

		/// <summary>
		/// When the printing component finishes editing, focus moves to the generate button, the
		/// next step after the passwords.
		/// </summary>
		private void cImprimirRequisicion1_EdicionFinalizada(object sender, EventArgs e)
		{
			this.cmdGenerarRequisicion.Focus();
		}

		private void panel3_Paint(object sender, PaintEventArgs e)
		{

		}
	}

}
