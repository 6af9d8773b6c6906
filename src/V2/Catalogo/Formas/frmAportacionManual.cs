/*
 * Records a part contribution: a category, a vehicle class, a part subclass, an OEM number, a part
 * brand and a vehicle (make, version, year, model, engine), saved through one stored function
 * inside a transaction. The category grid loads the class combo, the subclass dialog sets the part
 * name, and these choices land in the shared code fields CodigoFamilia, Codigocategoria,
 * Codigoclase and CodigoSubclase, which drive brand suggestions and the save. Vehicle combos
 * cascade: each ValueChanged handler queries the next list from the chosen value, so a make must
 * be picked before versions exist, and so on down to the engine. Enter moves focus along a fixed
 * chain, F2 or F5 registers, F11 clears and Escape or F12 closes. The constructor resolves the
 * logged-in employee first and gives up, disposing the form, when none can be found.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Busqueda.Catalogo.Datasets;
using Galnelin.Bodega.V2.Busqueda.DataSets;
using ArcSQL;
using Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.Properties;

namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    public class frmAportacionManual : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxSubGrupo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxGrupo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtSeleccion;
        /// <summary>
        /// Every query in the form runs on this one connection; only LlenarComboVersion and
        /// cmdAceptar_Click open it when it is not already open, the other loaders run their
        /// commands without that check.
        /// </summary>
        PgSqlConnection psConnection;
        dsVehiculosTiposSuspencion dsVehiculosTiposSuspencion1;
        private dsAportacionManual dsAportacionManual1;
        bool bDesdeMantenimientoCatalogo;
        string sSucursal;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxAportador;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbSuspencion;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor TipoSuspencion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxEspecificacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxModelo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxAnio;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxVersion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxMarca;
        int especificacionID;
        string oem_buscado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.Misc.UltraButton cmdBuscarProducto;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblDescripcionCompleta;
        public UltraCombo cmbMarca;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOEM;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservacionEspecial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbMarcarVehiculo;
        private UltraGrid grdCategorias;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private dsDatosAportaciones dsDatosAportaciones1;
        /// <summary>
        /// Supplies the employee code, vendor code and name used in the header and in the saved
        /// record; cmdAceptar_Click reads EmpleadoObj again at save time.
        /// </summary>
        UsersLogin ulUserLogin;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Copied from ulUserLogin in the constructor; codigoVendedor preselects the hidden
        /// aportador combo and nombreEmpleado goes into the header text set on Load.
        /// </summary>
        string codigoEmpleado;
        string nombreEmpleado;
        string codigoVendedor;
        /// <summary>
        /// Filled by ConfigurarVehiculo with the especificacionid of the looked-up vehicle.
        /// </summary>
        public int iEspecificacionesVehiculo;
        /// <summary>
        /// Decides the header on Load (1 gives a red catalog header, 2 a blue manual header) and is
        /// sent as the save's last parameter; 0 makes cmdAceptar_Click refuse to save.
        /// </summary>
        private int TipoAportacion = 0;
        /// <summary>
        /// Classification codes shared by the grid, the class combo and the subclass dialog; empty
        /// strings mean "not chosen yet", and cmdAceptar_Click checks categoria, clase and subclase
        /// against "" before it saves.
        /// </summary>
        private string CodigoFamilia = "";
        string Codigocategoria = "";
        string Codigoclase = "";
        string CodigoSubclase = "";

        /// <summary>
        /// Builds the form for a branch without a preset OEM; the caller passes an existing login,
        /// which may be null to force a lookup.
        /// </summary>
        public frmAportacionManual(PgSqlConnection pConnection, string sucursal, UsersLogin pulUsersLogin,int pTipoAportacion)
        {
            psConnection = pConnection;
            ulUserLogin = pulUsersLogin;
            // When no employee is attached, AbrirUserLogin rebuilds the login from the database;
            // the second check catches a lookup that still yields no employee.
            if ((ulUserLogin == null) || (ulUserLogin.EmpleadoObj == null))
            {
                AbrirUserLogin();
                if ((ulUserLogin == null) || (ulUserLogin.EmpleadoObj == null))
                {
                    MessageBox.Show("Es necesario reabrir la ventana\n intente nuevamente por favor notifique a sistema! aportaciones manuales");
                    // Returns before InitializeComponent, so the form is left disposed and without
                    // any of its controls created.
                    Dispose();
                    return;
                }
            }
            codigoEmpleado = ulUserLogin.CodigoEmpleado;
            codigoVendedor = ulUserLogin.EmpleadoObj.CodigoVendedor;
            nombreEmpleado = ulUserLogin.EmpleadoObj.NombreCompleto;

            // Must come before LlenarComboMarca and the other loaders, because they fill controls
            // that InitializeComponent creates.
            InitializeComponent();
            TipoAportacion = pTipoAportacion;

            LlenarComboMarca();

            // Must be set before cargar_vendedores, which passes sSucursal as its branch
            // parameter.
            sSucursal = sucursal;

            cargar_vendedores();
            LlenarTablaCategorias();

            txtOEM.Focus();

            // Because the aportador combo's ValueMember is codigo, assigning the trimmed vendor
            // code selects the matching vendor row loaded just above; with no matching row nothing
            // is selected.
            if (codigoVendedor != null)
                cbxAportador.Value = codigoVendedor.Trim();
        }

        void AbrirUserLogin()
        {
            // Asks the database function for the current user's employee code, then builds a
            // UsersLogin on the same connection and looks that code up with BuscarPass.
            string passid = new PgSqlCommand("select * from sistemas.ft_proc_devuelve_codigo_empleado_usuario();", psConnection).ExecuteScalar().ToString();
            ulUserLogin = new UsersLogin(ref psConnection);
            ulUserLogin.BuscarPass(passid);
        }


        /// <summary>
        /// Same setup as the other constructor, plus the OEM number supplied by the caller, which
        /// is put in txtOEM before the category grid loads.
        /// </summary>
        public frmAportacionManual(PgSqlConnection pConnection, string sucursal, string OEM, Galnelin.Core.Users_Login.UsersLogin pulUserLogin, int pTipoAportacion)
        {
            psConnection = pConnection;
            ulUserLogin = pulUserLogin;
            if ((ulUserLogin == null) || (ulUserLogin.EmpleadoObj == null))
            {
                AbrirUserLogin();
                if ((ulUserLogin == null) || (ulUserLogin.EmpleadoObj == null))
                {
                    MessageBox.Show("Es necesario reabrir la ventana\n intente nuevamente por favor notifique a sistema! aportaciones manuales");
                    Dispose();
                    return;
                }
            }
            codigoEmpleado = ulUserLogin.CodigoEmpleado;
            codigoVendedor = ulUserLogin.EmpleadoObj.CodigoVendedor;
            nombreEmpleado = ulUserLogin.EmpleadoObj.NombreCompleto;

            InitializeComponent();
            TipoAportacion = pTipoAportacion;

            LlenarComboMarca();

            sSucursal = sucursal;

            cargar_vendedores();

            oem_buscado = OEM;
            // Prefilling the OEM also makes Activated move focus to the description box instead of
            // the OEM box.
            txtOEM.Text = oem_buscado;
            // This constructor also loads the category grid.
            LlenarTablaCategorias();
       }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer components container; base.Dispose runs on both the disposing
			// and finalizer paths.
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAportacionManual));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("aportador", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCodigo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcNombre = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugb = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipo_suspencion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTipoSuspencionId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcModeloMotorId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTipoSuspencion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion");
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clases", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCodigoFamilia2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigofamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCodigoClase = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcclases = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categorias", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocategoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.TipoSuspencion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbxAportador = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsAportacionManual1 = new Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales.dsAportacionManual();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cbxMarca = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSeleccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSuspencion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsVehiculosTiposSuspencion1 = new Galnelin.Bodega.V2.Busqueda.Catalogo.Datasets.dsVehiculosTiposSuspencion();
            this.cbxVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxSubGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxAnio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxEspecificacion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxModelo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdBuscarProducto = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblDescripcionCompleta = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOEM = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtObservacionEspecial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbMarcarVehiculo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsDatosAportaciones1 = new Galnelin.Bodega.V2.Busqueda.DataSets.dsDatosAportaciones();
            this.grdCategorias = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSuspencion)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAportador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAportacionManual1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeleccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculosTiposSuspencion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcarVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAportaciones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategorias)).BeginInit();
            this.SuspendLayout();
            // 
            // TipoSuspencion
            // 
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "BAJA";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "ALTA";
            valueListItem3.DataValue = ((object)(resources.GetObject("valueListItem3.DataValue")));
            valueListItem3.DisplayText = "(Mostrar todos los tipos de suspención)";
            this.TipoSuspencion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.TipoSuspencion.Location = new System.Drawing.Point(465, 171);
            this.TipoSuspencion.Name = "TipoSuspencion";
            this.TipoSuspencion.Size = new System.Drawing.Size(99, 21);
            this.TipoSuspencion.TabIndex = 147;
            this.TipoSuspencion.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbxAportador);
            this.panel3.Controls.Add(this.ultraLabel12);
            this.panel3.Controls.Add(this.cmdAceptar);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 604);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(889, 55);
            this.panel3.TabIndex = 50;
            // 
            // cbxAportador
            // 
            this.cbxAportador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxAportador.CheckedListSettings.CheckStateMember = "";
            this.cbxAportador.DataMember = "aportador";
            this.cbxAportador.DataSource = this.dsAportacionManual1;
            ugcCodigo.Header.VisiblePosition = 0;
            ugcCodigo.Hidden = true;
            ugcNombre.Header.Caption = "Aportación Realizada Por:";
            ugcNombre.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugcCodigo,
            ugcNombre});
            this.cbxAportador.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cbxAportador.DisplayMember = "nombre";
            this.cbxAportador.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxAportador.Location = new System.Drawing.Point(61, 6);
            this.cbxAportador.Name = "cbxAportador";
            this.cbxAportador.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxAportador.Size = new System.Drawing.Size(35, 22);
            this.cbxAportador.TabIndex = 144;
            this.cbxAportador.ValueMember = "codigo";
            this.cbxAportador.Visible = false;
            this.cbxAportador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxAportador_KeyDown_2);
            // 
            // dsAportacionManual1
            // 
            this.dsAportacionManual1.DataSetName = "dsAportacionManual";
            this.dsAportacionManual1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel12
            // 
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance34;
            this.ultraLabel12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel12.Location = new System.Drawing.Point(12, 6);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(43, 21);
            this.ultraLabel12.TabIndex = 156;
            this.ultraLabel12.Text = "Aportado por:";
            this.ultraLabel12.Visible = false;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.FontData.SizeInPoints = 12F;
            appearance35.Image = ((object)(resources.GetObject("appearance34.Image")));
            this.cmdAceptar.Appearance = appearance35;
            this.cmdAceptar.Location = new System.Drawing.Point(540, 9);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(164, 43);
            this.cmdAceptar.TabIndex = 0;
            this.cmdAceptar.Text = "Registrar [ F2 ]";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdAceptar_KeyDown);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.FontData.SizeInPoints = 12F;
            appearance27.Image = ((object)(resources.GetObject("appearance35.Image")));
            this.cmdCancelar.Appearance = appearance27;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(710, 9);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(164, 43);
            this.cmdCancelar.TabIndex = 1;
            this.cmdCancelar.Text = "Cancelar [ ESC ]";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCancelar_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ultraPictureBox2);
            this.panel2.Controls.Add(this.cbxMarca);
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.txtSeleccion);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.cmbSuspencion);
            this.panel2.Controls.Add(this.cbxVersion);
            this.panel2.Controls.Add(this.cbxSubGrupo);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.cbxAnio);
            this.panel2.Controls.Add(this.cbxGrupo);
            this.panel2.Controls.Add(this.cbxEspecificacion);
            this.panel2.Controls.Add(this.ultraLabel8);
            this.panel2.Controls.Add(this.ultraLabel7);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.cbxModelo);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Location = new System.Drawing.Point(553, 279);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(324, 308);
            this.panel2.TabIndex = 70;
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Location = new System.Drawing.Point(296, 250);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(10, 10);
            this.ultraPictureBox2.TabIndex = 155;
            this.ultraPictureBox2.Visible = false;
            // 
            // cbxMarca
            // 
            appearance124.FontData.SizeInPoints = 12F;
            this.cbxMarca.Appearance = appearance124;
            this.cbxMarca.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxMarca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxMarca.Location = new System.Drawing.Point(16, 39);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Size = new System.Drawing.Size(289, 27);
            this.cbxMarca.TabIndex = 0;
            this.cbxMarca.ValueChanged += new System.EventHandler(this.cbxMarca_ValueChanged_1);
            this.cbxMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMarca_KeyDown_1);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.TipoSuspencion);
            this.ultraGroupBox2.Location = new System.Drawing.Point(290, 352);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(23, 18);
            this.ultraGroupBox2.TabIndex = 118;
            this.ultraGroupBox2.Text = "Datos del Vehiculo";
            // 
            // ultraLabel1
            // 
            appearance128.FontData.SizeInPoints = 12F;
            appearance128.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance128;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(181, 21);
            this.ultraLabel1.TabIndex = 150;
            this.ultraLabel1.Text = "Marca del Vehiculo:";
            // 
            // txtSeleccion
            // 
            appearance33.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance33.TextHAlignAsString = "Center";
            this.txtSeleccion.Appearance = appearance33;
            this.txtSeleccion.Enabled = false;
            this.txtSeleccion.Location = new System.Drawing.Point(546, 228);
            this.txtSeleccion.Name = "txtSeleccion";
            this.txtSeleccion.Size = new System.Drawing.Size(38, 21);
            this.txtSeleccion.TabIndex = 101;
            // 
            // ultraLabel2
            // 
            appearance122.FontData.SizeInPoints = 12F;
            appearance122.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance122;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 70);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(181, 21);
            this.ultraLabel2.TabIndex = 149;
            this.ultraLabel2.Text = "Version:";
            // 
            // cmbSuspencion
            // 
            this.cmbSuspencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSuspencion.CheckedListSettings.CheckStateMember = "";
            this.cmbSuspencion.DataMember = "tipo_suspencion";
            this.cmbSuspencion.DataSource = this.dsVehiculosTiposSuspencion1;
            appearance131.BackColor = System.Drawing.SystemColors.Window;
            appearance131.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbSuspencion.DisplayLayout.Appearance = appearance131;
            ugcTipoSuspencionId.Header.VisiblePosition = 0;
            ugcModeloMotorId.Header.VisiblePosition = 1;
            ugcTipoSuspencion.Header.VisiblePosition = 2;
            ugb.Columns.AddRange(new object[] {
            ugcTipoSuspencionId,
            ugcModeloMotorId,
            ugcTipoSuspencion});
            this.cmbSuspencion.DisplayLayout.BandsSerializer.Add(ugb);
            this.cmbSuspencion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSuspencion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance134.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance134.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance134.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.GroupByBox.Appearance = appearance134;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSuspencion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.cmbSuspencion.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance132.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance132.BackColor2 = System.Drawing.SystemColors.Control;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance132.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSuspencion.DisplayLayout.GroupByBox.PromptAppearance = appearance132;
            this.cmbSuspencion.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbSuspencion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance137.BackColor = System.Drawing.SystemColors.Window;
            appearance137.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbSuspencion.DisplayLayout.Override.ActiveCellAppearance = appearance137;
            appearance138.BackColor = System.Drawing.SystemColors.Highlight;
            appearance138.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbSuspencion.DisplayLayout.Override.ActiveRowAppearance = appearance138;
            this.cmbSuspencion.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbSuspencion.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance135.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.Override.CardAreaAppearance = appearance135;
            appearance118.BorderColor = System.Drawing.Color.Silver;
            appearance118.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbSuspencion.DisplayLayout.Override.CellAppearance = appearance118;
            this.cmbSuspencion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbSuspencion.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance126.TextHAlignAsString = "Left";
            this.cmbSuspencion.DisplayLayout.Override.HeaderAppearance = appearance126;
            this.cmbSuspencion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbSuspencion.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.cmbSuspencion.DisplayLayout.Override.RowAppearance = appearance6;
            this.cmbSuspencion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbSuspencion.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.cmbSuspencion.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbSuspencion.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSuspencion.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSuspencion.DisplayMember = "tipo_suspencion";
            this.cmbSuspencion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cmbSuspencion.Location = new System.Drawing.Point(296, 297);
            this.cmbSuspencion.Name = "cmbSuspencion";
            this.cmbSuspencion.NullText = "(Mostrar todos los tipos de suspención)";
            this.cmbSuspencion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSuspencion.Size = new System.Drawing.Size(10, 22);
            this.cmbSuspencion.TabIndex = 143;
            this.cmbSuspencion.ValueMember = "tipo_suspencion_id";
            this.cmbSuspencion.Visible = false;
            this.cmbSuspencion.ValueChanged += new System.EventHandler(this.cmbSuspencion_ValueChanged_1);
            this.cmbSuspencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSuspencion_KeyDown_1);
            // 
            // dsVehiculosTiposSuspencion1
            // 
            this.dsVehiculosTiposSuspencion1.DataSetName = "dsVehiculosTiposSuspencion";
            this.dsVehiculosTiposSuspencion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxVersion
            // 
            appearance14.FontData.SizeInPoints = 12F;
            this.cbxVersion.Appearance = appearance14;
            this.cbxVersion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxVersion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxVersion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxVersion.Location = new System.Drawing.Point(16, 93);
            this.cbxVersion.Name = "cbxVersion";
            this.cbxVersion.Size = new System.Drawing.Size(289, 27);
            this.cbxVersion.TabIndex = 1;
            this.cbxVersion.ValueChanged += new System.EventHandler(this.cbxVersion_ValueChanged_1);
            this.cbxVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxVersion_KeyDown_1);
            // 
            // cbxSubGrupo
            // 
            this.cbxSubGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxSubGrupo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxSubGrupo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxSubGrupo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxSubGrupo.Location = new System.Drawing.Point(294, 349);
            this.cbxSubGrupo.Name = "cbxSubGrupo";
            this.cbxSubGrupo.Size = new System.Drawing.Size(10, 21);
            this.cbxSubGrupo.TabIndex = 7;
            this.cbxSubGrupo.Visible = false;
            this.cbxSubGrupo.Enter += new System.EventHandler(this.cbxSubGrupo_Enter);
            this.cbxSubGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSubGrupo_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance16.FontData.SizeInPoints = 12F;
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance16;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 127);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(181, 21);
            this.ultraLabel5.TabIndex = 148;
            this.ultraLabel5.Text = "Año:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel6.Location = new System.Drawing.Point(278, 349);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(10, 21);
            this.ultraLabel6.TabIndex = 100;
            this.ultraLabel6.Text = "Partes:";
            this.ultraLabel6.Visible = false;
            // 
            // cbxAnio
            // 
            appearance8.FontData.SizeInPoints = 12F;
            this.cbxAnio.Appearance = appearance8;
            this.cbxAnio.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxAnio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxAnio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxAnio.Location = new System.Drawing.Point(16, 150);
            this.cbxAnio.Name = "cbxAnio";
            this.cbxAnio.Size = new System.Drawing.Size(289, 27);
            this.cbxAnio.TabIndex = 2;
            this.cbxAnio.ValueChanged += new System.EventHandler(this.cbxAnio_ValueChanged_1);
            this.cbxAnio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxAnio_KeyDown_1);
            // 
            // cbxGrupo
            // 
            this.cbxGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxGrupo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxGrupo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxGrupo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxGrupo.Location = new System.Drawing.Point(294, 325);
            this.cbxGrupo.Name = "cbxGrupo";
            this.cbxGrupo.Size = new System.Drawing.Size(10, 21);
            this.cbxGrupo.TabIndex = 6;
            this.cbxGrupo.Visible = false;
            this.cbxGrupo.ValueChanged += new System.EventHandler(this.cbxGrupo_ValueChanged);
            this.cbxGrupo.Enter += new System.EventHandler(this.cbxGrupo_Enter);
            this.cbxGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxGrupo_KeyDown);
            // 
            // cbxEspecificacion
            // 
            appearance9.FontData.SizeInPoints = 12F;
            this.cbxEspecificacion.Appearance = appearance9;
            this.cbxEspecificacion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxEspecificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxEspecificacion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxEspecificacion.Location = new System.Drawing.Point(16, 264);
            this.cbxEspecificacion.Name = "cbxEspecificacion";
            this.cbxEspecificacion.Size = new System.Drawing.Size(289, 27);
            this.cbxEspecificacion.TabIndex = 4;
            this.cbxEspecificacion.ValueChanged += new System.EventHandler(this.cbxEspecificacion_ValueChanged_1);
            this.cbxEspecificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxEspecificacion_KeyDown_1);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance56.TextHAlignAsString = "Right";
            appearance56.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance56;
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel8.Location = new System.Drawing.Point(278, 298);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(10, 21);
            this.ultraLabel8.TabIndex = 154;
            this.ultraLabel8.Text = "Suspencion:";
            this.ultraLabel8.Visible = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance79.TextHAlignAsString = "Right";
            appearance79.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance79;
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel7.Location = new System.Drawing.Point(278, 325);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(10, 21);
            this.ultraLabel7.TabIndex = 100;
            this.ultraLabel7.Text = "Grupo:";
            this.ultraLabel7.Visible = false;
            // 
            // ultraLabel3
            // 
            appearance61.FontData.SizeInPoints = 12F;
            appearance61.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance61;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 241);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(181, 21);
            this.ultraLabel3.TabIndex = 152;
            this.ultraLabel3.Text = "Motor:";
            // 
            // cbxModelo
            // 
            appearance29.FontData.SizeInPoints = 12F;
            this.cbxModelo.Appearance = appearance29;
            this.cbxModelo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxModelo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.cbxModelo.Location = new System.Drawing.Point(16, 204);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Size = new System.Drawing.Size(289, 27);
            this.cbxModelo.TabIndex = 3;
            this.cbxModelo.ValueChanged += new System.EventHandler(this.cbxModelo_ValueChanged_1);
            this.cbxModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxModelo_KeyDown_1);
            // 
            // ultraLabel4
            // 
            appearance24.FontData.SizeInPoints = 12F;
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance24;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 181);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(181, 21);
            this.ultraLabel4.TabIndex = 151;
            this.ultraLabel4.Text = "Modelo:";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance40.BackColor = System.Drawing.Color.Blue;
            appearance40.FontData.BoldAsString = "True";
            appearance40.FontData.SizeInPoints = 10F;
            appearance40.ForeColor = System.Drawing.Color.White;
            appearance40.TextHAlignAsString = "Center";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance40;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 9);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(866, 26);
            this.ultraLabel9.TabIndex = 71;
            this.ultraLabel9.Text = "APORTACIÓN MANUAL";
            // 
            // cmdBuscarProducto
            // 
            appearance127.Image = global::Galnelin.Bodega.Properties.Resources.search_icon__1_;
            this.cmdBuscarProducto.Appearance = appearance127;
            this.cmdBuscarProducto.Location = new System.Drawing.Point(459, 216);
            this.cmdBuscarProducto.Name = "cmdBuscarProducto";
            this.cmdBuscarProducto.Size = new System.Drawing.Size(81, 37);
            this.cmdBuscarProducto.TabIndex = 2;
            this.cmdBuscarProducto.Text = "Buscar";
            this.cmdBuscarProducto.Click += new System.EventHandler(this.cmdBuscarProducto_Click);
            this.cmdBuscarProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdBuscarProducto_KeyDown);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(553, 48);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(324, 225);
            this.ultraPictureBox1.TabIndex = 7;
            // 
            // lblDescripcionCompleta
            // 
            this.lblDescripcionCompleta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.lblDescripcionCompleta.Appearance = appearance10;
            this.lblDescripcionCompleta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCompleta.Location = new System.Drawing.Point(12, 394);
            this.lblDescripcionCompleta.Name = "lblDescripcionCompleta";
            this.lblDescripcionCompleta.Size = new System.Drawing.Size(528, 44);
            this.lblDescripcionCompleta.TabIndex = 84;
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbMarca.CheckedListSettings.CheckStateMember = "";
            this.cmbMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMarca.Location = new System.Drawing.Point(265, 470);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.NullText = "( Seleccionar )";
            this.cmbMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarca.Size = new System.Drawing.Size(277, 32);
            this.cmbMarca.TabIndex = 5;
            this.cmbMarca.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbMarca_InitializeLayout);
            this.cmbMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarca_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance11.BackColorDisabled = System.Drawing.Color.White;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDescripcion.Appearance = appearance11;
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Enabled = false;
            this.txtDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcion.Location = new System.Drawing.Point(301, 259);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Scrollbars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDescripcion.Size = new System.Drawing.Size(239, 122);
            this.txtDescripcion.TabIndex = 3;
            this.txtDescripcion.ValueChanged += new System.EventHandler(this.txtDescripcion_ValueChanged);
            // 
            // txtOEM
            // 
            this.txtOEM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOEM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOEM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOEM.Location = new System.Drawing.Point(12, 472);
            this.txtOEM.Name = "txtOEM";
            this.txtOEM.NullText = "( Ingresar )";
            this.txtOEM.Size = new System.Drawing.Size(247, 31);
            this.txtOEM.TabIndex = 4;
            this.txtOEM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOEM_KeyDown_1);
            // 
            // txtObservacionEspecial
            // 
            this.txtObservacionEspecial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtObservacionEspecial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacionEspecial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacionEspecial.Location = new System.Drawing.Point(12, 535);
            this.txtObservacionEspecial.Multiline = true;
            this.txtObservacionEspecial.Name = "txtObservacionEspecial";
            this.txtObservacionEspecial.Size = new System.Drawing.Size(530, 33);
            this.txtObservacionEspecial.TabIndex = 6;
            this.txtObservacionEspecial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservacionEspecial_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(12, 512);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(186, 19);
            this.ultraLabel10.TabIndex = 81;
            this.ultraLabel10.Text = "Observaciones Especiales";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(265, 447);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(178, 31);
            this.ultraLabel11.TabIndex = 83;
            this.ultraLabel11.Text = "Marca del OEM:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(12, 447);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(60, 31);
            this.ultraLabel13.TabIndex = 82;
            this.ultraLabel13.Text = "OEM:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(301, 234);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(170, 19);
            this.ultraLabel14.TabIndex = 85;
            this.ultraLabel14.Text = "Nombre de Parte:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(303, 145);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(149, 19);
            this.ultraLabel15.TabIndex = 86;
            this.ultraLabel15.Text = "Marca Vehiculo:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmbMarcarVehiculo
            // 
            this.cmbMarcarVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbMarcarVehiculo.CheckedListSettings.CheckStateMember = "";
            this.cmbMarcarVehiculo.DataMember = "clases";
            this.cmbMarcarVehiculo.DataSource = this.dsDatosAportaciones1;
            ugcCodigoFamilia2.Header.VisiblePosition = 0;
            ugcCodigoFamilia2.Hidden = true;
            ugcCodigoClase.Header.VisiblePosition = 1;
            ugcCodigoClase.Hidden = true;
            ugcclases.Header.Caption = "Descripcion";
            ugcclases.Header.VisiblePosition = 2;
            ugcclases.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(377, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ugcCodigoFamilia2,
            ugcCodigoClase,
            ugcclases});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbMarcarVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbMarcarVehiculo.DisplayMember = "descripcion";
            this.cmbMarcarVehiculo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMarcarVehiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMarcarVehiculo.Location = new System.Drawing.Point(303, 181);
            this.cmbMarcarVehiculo.Name = "cmbMarcarVehiculo";
            this.cmbMarcarVehiculo.NullText = "( Seleccione de Lista )";
            this.cmbMarcarVehiculo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarcarVehiculo.Size = new System.Drawing.Size(239, 29);
            this.cmbMarcarVehiculo.TabIndex = 1;
            this.cmbMarcarVehiculo.ValueMember = "codigoclase";
            this.cmbMarcarVehiculo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbMarcarVehiculo_InitializeLayout);
            this.cmbMarcarVehiculo.ValueChanged += new System.EventHandler(this.cmbMarcarVehiculo_ValueChanged);
            this.cmbMarcarVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarcarVehiculo_KeyDown);
            // 
            // dsDatosAportaciones1
            // 
            this.dsDatosAportaciones1.DataSetName = "dsDatosAportaciones";
            this.dsDatosAportaciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdCategorias
            // 
            this.grdCategorias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCategorias.DataMember = "categorias";
            this.grdCategorias.DataSource = this.dsDatosAportaciones1;
            appearance12.BackColor = System.Drawing.Color.White;
            this.grdCategorias.DisplayLayout.Appearance = appearance12;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(230, 0);
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdCategorias.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.Color.White;
            this.grdCategorias.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.grdCategorias.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdCategorias.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdCategorias.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdCategorias.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdCategorias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCategorias.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCategorias.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.grdCategorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCategorias.Location = new System.Drawing.Point(12, 48);
            this.grdCategorias.Name = "grdCategorias";
            this.grdCategorias.Size = new System.Drawing.Size(283, 333);
            this.grdCategorias.TabIndex = 0;
            this.grdCategorias.Text = "Categorias";
            this.grdCategorias.AfterRowActivate += new System.EventHandler(this.grdCategorias_AfterRowActivate);
            this.grdCategorias.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdCategorias_ClickCell);
            this.grdCategorias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCategorias_KeyDown);
            // 
            // frmAportacionManual
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(889, 659);
            this.Controls.Add(this.cmdBuscarProducto);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.lblDescripcionCompleta);
            this.Controls.Add(this.cmbMarca);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.txtOEM);
            this.Controls.Add(this.txtObservacionEspecial);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.ultraLabel14);
            this.Controls.Add(this.cmbMarcarVehiculo);
            this.Controls.Add(this.grdCategorias);
            this.Controls.Add(this.ultraLabel15);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAportacionManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aportación Manual";
            this.Activated += new System.EventHandler(this.frmAportacionManual_Activated);
            this.Load += new System.EventHandler(this.frmAportacionManual_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAportacionManual_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TipoSuspencion)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAportador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAportacionManual1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeleccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculosTiposSuspencion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcarVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAportaciones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategorias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Each activation puts the cursor where input is still needed: the OEM box when it holds
        /// no value (null or DBNull), otherwise the part description.
        /// </summary>
        private void frmAportacionManual_Activated(object sender, System.EventArgs e)
        {
            if ((txtOEM.Value == DBNull.Value) || (txtOEM.Value == null))
            {
                txtOEM.Focus();
                return;
            }
            txtDescripcion.Focus();
        }


        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reached through F11 from teclas_ or TeclasDeFuncion. Clears the vehicle combos,
        /// selection text, OEM, description, vendor and suspension, then reloads the make list; the
        /// classification codes and the category grid selection are not touched here.
        /// </summary>
        private void cmdLimpiar_Click(object sender, System.EventArgs e)
        {
            // Clearing cbxMarca here fires cbxMarca_ValueChanged_1, which runs limpiar_new2 and
            // reloads versions for the now empty make text.
            limpiar_new();
            txtSeleccion.Text = "";

            txtOEM.Text = "";
            txtDescripcion.Text = "";
            cbxAportador.Value = null;
            cmbSuspencion.Value = null;
            // limpiar_new emptied the make items, so the list is queried again before focus
            // returns to the OEM box.
            LlenarComboMarca();
            txtOEM.Focus();
        }

        private void cbxVersion_ValueChanged(object sender, System.EventArgs e)
        {
            LimpiarCombos(false, false, true, true, true,true,true);
            ConcatenarDescripcionVehiculo();
        }

        private void cbxMarca_ValueChanged(object sender, System.EventArgs e)
        {
            LimpiarCombos(false, true, true, true, true, true,true);
            ConcatenarDescripcionVehiculo();
        }
        private void cbxAnio_ValueChanged(object sender, System.EventArgs e)
        {
            LimpiarCombos(false, false, false, true, true, true,true);
            ConcatenarDescripcionVehiculo();
        }
        private void cbxModelo_ValueChanged(object sender, System.EventArgs e)
        {
            LimpiarCombos(false, false, false, false, true, true,true);
            ConcatenarDescripcionVehiculo();
        }

        private void cbxEspecificacion_ValueChanged(object sender, System.EventArgs e)
        {
            LimpiarCombos(false, false, false, false, false, true,true);
            ConcatenarDescripcionVehiculo();

            if (cbxEspecificacion.Value != null && cbxEspecificacion.Value != DBNull.Value)
            {
                dsVehiculosTiposSuspencion1.tipo_suspencion.Clear();
                PgSqlCommand command = new PgSqlCommand(@" select tipo_suspencion_id,modelomotorid, tipo_suspencion 
                                from taller.sp_devuelve_suspenciones_segun_modelomotor(:modelomotorid)
                                union
                                select null,null,null", psConnection);
                command.Parameters.Add("modelomotorid", PgSqlType.Int).Value = cbxEspecificacion.Value;
                PgSqlDataAdapter da = new PgSqlDataAdapter(command);
                da.Fill(dsVehiculosTiposSuspencion1.tipo_suspencion);
            }
        }
        /// <summary>
        /// A new group invalidates the chosen subgroup, so only the subgroup combo is cleared.
        /// </summary>
        private void cbxGrupo_ValueChanged(object sender, System.EventArgs e)
        {
            LimpiarCombos(false, false, false, false, false, false,true);
        }
        private void cbxVersion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxAnio.Focus();
            }
            else
                TeclasDeFuncion(sender, e);

        }


        /// <summary>
        /// Shared by the group, subgroup and button key handlers: F11 clears, F12 closes and F5
        /// registers; the first matching key wins and other keys do nothing.
        /// </summary>
        void TeclasDeFuncion(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                cmdLimpiar_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                cmdCancelar_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void cbxMarca_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxVersion.Focus();
            }
            else
                TeclasDeFuncion(sender, e);
        }

        private void cbxAnio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxModelo.Focus();
            }
            else
                TeclasDeFuncion(sender, e);
        }

        private void cbxModelo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxEspecificacion.Focus();
            }
            else
                TeclasDeFuncion(sender, e);
        }

        private void cbxEspecificacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbSuspencion.Focus();
            }
            else
                TeclasDeFuncion(sender, e);
        }

        /// <summary>
        /// Return moves from group to subgroup; any other key is offered to TeclasDeFuncion.
        /// </summary>
        private void cbxGrupo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxSubGrupo.Focus();
            }
            else
                TeclasDeFuncion(sender, e);
        }
        
        private void cbxSubGrupo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus();
            }
            else
                TeclasDeFuncion(sender, e);
        }

        private void cmdCancelar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TeclasDeFuncion(sender, e);
        }

        private void cmdLimpiar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TeclasDeFuncion(sender, e);
        }

        private void cmdAceptar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TeclasDeFuncion(sender, e);
        }

        /// <summary>
        /// Each true flag resets that combo's value to DBNull and removes all its items; callers
        /// pass true for every combo below the one that changed, e.g. a group change passes only
        /// bSubGrupo.
        /// </summary>
        private void LimpiarCombos(bool bMarca, bool bVersion, bool bAnio, bool bModelo, bool bEspecificacion, bool bGrupo, bool bSubGrupo)
        {
            if (bMarca)
            {
                cbxMarca.Value = DBNull.Value;
                cbxMarca.Items.Clear();
            }
            if (bVersion)
            {
                cbxVersion.Value = DBNull.Value;
                cbxVersion.Items.Clear();
            }
            if (bAnio)
            {
                cbxAnio.Value = DBNull.Value;
                cbxAnio.Items.Clear();
            }
            if (bModelo)
            {
                cbxModelo.Value = DBNull.Value;
                cbxModelo.Items.Clear();
            }
            if (bEspecificacion)
            {
                cbxEspecificacion.Value = DBNull.Value;
                cbxEspecificacion.Items.Clear();
            }
            if (bGrupo)
            {
                cbxGrupo.Value = DBNull.Value;
                cbxGrupo.Items.Clear();
            }
            if (bSubGrupo)
            {
                cbxSubGrupo.Value = DBNull.Value;
                cbxSubGrupo.Items.Clear();
            }
        }

        /// <summary>
        /// Joins version, make, model, year and engine text with single spaces into txtSeleccion;
        /// with version "V", make "M", model "X", year "N" and engine "E" the result is "V M X N
        /// E", and empty combos leave doubled spaces.
        /// </summary>
        private void ConcatenarDescripcionVehiculo()
        {
            txtSeleccion.Text = cbxVersion.Text + " " + cbxMarca.Text + " " + cbxModelo.Text + " " + cbxAnio.Text + " " + cbxEspecificacion.Text;
            // The suspension name is appended only when a real suspension row is chosen; the blank
            // union row leaves the value null.
            if (cmbSuspencion.Value != DBNull.Value && cmbSuspencion.Value != null)
                txtSeleccion.Text += " " + cmbSuspencion.Text.Trim();
        }


        /// <summary>
        /// ConfigurarVehiculo calls this directly so the version list exists before it assigns
        /// marcaid; the wait cursor covers the query.
        /// </summary>
        private void cbxVersion_Enter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxMarca.Text != null || cbxMarca.Text != "")
            {
                LlenarComboVersion();
            }
            this.Cursor = Cursors.Arrow;

        }

        private void cbxMarca_Enter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LlenarComboMarca();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Loads years only while no model text is present, so re-entering the year combo after a
        /// model is chosen keeps the current list.
        /// </summary>
        private void cbxAnio_Enter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxModelo.Text == null || cbxModelo.Text == "")
            {
                LlenarComboAnio();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Loads models only while no engine text is present; ConfigurarVehiculo relies on this to
        /// fill the list before assigning modeloid.
        /// </summary>
        private void cbxModelo_Enter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxEspecificacion.Text == null || cbxEspecificacion.Text == "")
            {
                LlenarComboModelo();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Loads engines only while the group text is empty, which is always the case in
        /// ConfigurarVehiculo since the group combo is never filled there.
        /// </summary>
        private void cbxEspecificacion_Enter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxGrupo.Text == null || cbxGrupo.Text == "")
            {
                LlenarComboEspecificacion();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Reloads groups only while no subgroup is chosen, so returning to the group combo after
        /// picking a subgroup does not rebuild the list.
        /// </summary>
        private void cbxGrupo_Enter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxSubGrupo.Text == null || cbxSubGrupo.Text == "")
            {
                LlenarComboGrupo();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The current subgroup is saved and reassigned after the reload, so re-entering the combo
        /// keeps the selection when it is still in the new list.
        /// </summary>
        private void cbxSubGrupo_Enter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            object value = cbxSubGrupo.Value;
            LlenarComboSubgrupo();
            cbxSubGrupo.Value = value;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Replaces the contents of the categorias table that the category grid is bound to; called
        /// from both constructors.
        /// </summary>
        private void LlenarTablaCategorias()
        {
            PgSqlDataAdapter dap = new PgSqlDataAdapter(new PgSqlCommand("select * from aportaciones.sp_devuelve_categorias ()", psConnection));
            dsDatosAportaciones1.categorias.Clear();
            dap.Fill(dsDatosAportaciones1.categorias);
        }

        /// <summary>
        /// Suggests part brands for whatever classification codes are currently held; each call
        /// binds a new DataTable to cmbMarca, replacing the previous list, and the save later reads
        /// cmbMarca.Text rather than a value member.
        /// </summary>
        private void LlenarTablaMarca()
        {
            string strSql = @"select marca
                            from aportaciones.sp_devuelve_marcas_sugeridas (
                              :codigofamilia,
                              :codigocategoria ,
                              :codigoclase,
                              :codigosubclase
                            )";

            PgSqlCommand command = new PgSqlCommand(strSql, psConnection);

            command.Parameters.Add("codigofamilia", PgSqlType.VarChar).Value = CodigoFamilia;
            command.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = Codigocategoria;
            command.Parameters.Add("codigoclase", PgSqlType.VarChar).Value = Codigoclase;
            command.Parameters.Add("codigosubclase", PgSqlType.VarChar).Value = CodigoSubclase;
            PgSqlDataAdapter dap = new PgSqlDataAdapter(command);
            DataTable dt = new DataTable("dt1");
            dap.Fill(dt);
            // Only a marca column is returned, so the combo shows that column with no separate
            // value member.
            this.cmbMarca.DataSource = dt;
            
        }

        /// <summary>
        /// Builds the yellow summary as "category -&gt; class-code-vehicle brand -&gt;
        /// subclass-code-part"; with category "FRENOS", Codigoclase "A1", brand "MARCA",
        /// CodigoSubclase "B2" and part "PASTILLA" it shows "FRENOS -&gt; A1-MARCA -&gt;
        /// B2-PASTILLA".
        /// </summary>
        private void Concatenar_Cadena_Objetos()
        {
            lblDescripcionCompleta.Text = "";

            string Subcategoria = "";
            string MarcaVehiculo = "";
            string Parte = "";

            if (grdCategorias.ActiveRow != null)
                Subcategoria = grdCategorias.ActiveRow.Cells["descripcion"].Value.ToString().Trim();
            if (cmbMarcarVehiculo.Value != null && cmbMarcarVehiculo.Value != DBNull.Value)
                MarcaVehiculo = cmbMarcarVehiculo.Text.Trim();

            if (txtDescripcion.Text.Trim() != "") Parte = txtDescripcion.Text.Trim();
            lblDescripcionCompleta.Text = Subcategoria + " -> "
                + Codigoclase + "-" + MarcaVehiculo + " -> "
                + CodigoSubclase + "-" + Parte;
        }

        /// <summary>
        /// Lists every version of the make typed or chosen in cbxMarca; each item's data value is
        /// the marcaid that the year and model queries filter on.
        /// </summary>
        private void LlenarComboVersion()
        {
            // Opens the shared connection when needed, since ConfigurarVehiculo and the make
            // cascade can reach this before any other command has run.
            if (psConnection.State != System.Data.ConnectionState.Open)
            {
                psConnection.Open();
            }
            PgSqlCommand command = new PgSqlCommand("SELECT DISTINCT marcaid, version FROM taller.marca where marca = :marca ORDER BY version;", psConnection);
            command.Parameters.Add("marca", PgSqlType.VarChar).Value = cbxMarca.Text.Trim();
            try
            {
                PgSqlDataReader dr = command.ExecuteReader();
                cbxVersion.Items.Clear();
                while (dr.Read())
                {
                    // Item value is marcaid (column 0) and display text is the version (column 1),
                    // so cbxVersion.Value carries the id while its Text is what gets saved.
                    cbxVersion.Items.Add(dr.GetInt32(0), dr.GetString(1));
                }
                dr.Close();
                cbxVersion.DisplayMember = "version";
                cbxVersion.ValueMember = "marcaid";
            }
            catch (PgSqlException Excepcion)
            {
                AlertasSistema.Error("No se pudieron cargar las Versiones.\n" + Excepcion.Message);
            }
        }

        /// <summary>
        /// Fills the make combo with distinct make names only; the make's id is picked later
        /// through the version list.
        /// </summary>
        private void LlenarComboMarca()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT distinct marca FROM taller.marca ORDER BY marca;", psConnection);
            try
            {
                PgSqlDataReader dr = command.ExecuteReader();
                cbxMarca.Items.Clear();
                while (dr.Read())
                {
                    cbxMarca.Items.Add(dr.GetString(0));
                }
                dr.Close();
            }
            catch (PgSqlException Excepcion)
            {
                AlertasSistema.Error("No se pudieron cargar las Marcas.\n" + Excepcion.Message);
            }
        }

        /// <summary>
        /// Years come back newest first for the chosen marcaid.
        /// </summary>
        private void LlenarComboAnio()
        {
            try
            {
                PgSqlCommand command = new PgSqlCommand("SELECT DISTINCT anio FROM taller.modelo WHERE marcaid = :value ORDER BY anio DESC;", psConnection);
                // When the version was just cleared to DBNull the cast throws an
                // InvalidCastException, which the outer empty catch swallows, so the year list is
                // left untouched.
                command.Parameters.Add("value", PgSqlType.Int).Value = (int)cbxVersion.Value;

                try
                {
                    PgSqlDataReader dr = command.ExecuteReader();
                    cbxAnio.Items.Clear();
                    while (dr.Read())
                    {
                        cbxAnio.Items.Add(dr.GetInt32(0));
                    }
                    dr.Close();
                }
                catch (PgSqlException Excepcion)
                {
                    AlertasSistema.Error("No se pudieron cargar los Años.\n" + Excepcion.Message);
                }
            }
            catch { }
        }

        private void LlenarComboModelo()
        {
            try
            {
                // A NULL estilo is replaced by an empty string, so the label is not NULL. Both
                // parameters are sent uncast. When either combo is unset, the comparison with NULL
                // matches no row and the list ends up empty.
                PgSqlCommand command = new PgSqlCommand("SELECT modeloid, modelo || ' ' || coalesce(estilo, '') FROM taller.modelo WHERE anio = :anio AND marcaid = :marcaid ORDER BY modelo", psConnection);
                command.Parameters.Add("anio", PgSqlType.Int).Value = cbxAnio.Value;
                command.Parameters.Add("marcaid", PgSqlType.Int).Value = cbxVersion.Value;
                try
                {
                    PgSqlDataReader dr = command.ExecuteReader();
                    cbxModelo.Items.Clear();
                    while (dr.Read())
                    {
                        cbxModelo.Items.Add(dr.GetInt32(0), dr.GetString(1));
                    }
                    dr.Close();
                }
                catch (PgSqlException Excepcion)
                {
                    AlertasSistema.Error("No se pudieron cargar los Modelos.\n" + Excepcion.Message);
                }
            }
            catch { }
        }

        /// <summary>
        /// Lists engines for the chosen model; ConfigurarVehiculo and the suspension query both
        /// treat each item's data value as a modelomotorid.
        /// </summary>
        private void LlenarComboEspecificacion()
        {
            try
            {
                PgSqlCommand command = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_modelomotor(:modeloid)", psConnection);
                command.Parameters.Add("modeloid", PgSqlType.Int).Value = (int)cbxModelo.Value;
                try
                {
                    PgSqlDataReader dr = command.ExecuteReader();
                    cbxEspecificacion.Items.Clear();
                    while (dr.Read())
                    {
                        // Column 0 becomes the value and column 1 the display text that is later
                        // saved as p_motor.
                        cbxEspecificacion.Items.Add(dr.GetInt32(0), dr.GetString(1));
                    }
                    dr.Close();
                }
                catch (PgSqlException Excepcion)
                {
                    AlertasSistema.Error("No se pudieron cargar las Especificaciones.\n" + Excepcion.Message);
                }
            }
            catch { }
        }

        /// <summary>
        /// Passes the engine value uncast, so a DBNull engine reaches the database function as a
        /// NULL parameter instead of failing in C#.
        /// </summary>
        private void LlenarComboGrupo()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_grupos(:value);", psConnection);
            command.Parameters.Add("value", PgSqlType.Int).Value = cbxEspecificacion.Value;
            try
            {
                PgSqlDataReader dr = command.ExecuteReader();
                cbxGrupo.Items.Clear();
                while (dr.Read())
                {
                    cbxGrupo.Items.Add(dr.GetInt32(0), dr.GetString(1));
                }
                dr.Close();
            }
            catch (PgSqlException Excepcion)
            {
                AlertasSistema.Error("No se pudieron cargar los Grupos.\n" + Excepcion.Message);
            }
        }

        /// <summary>
        /// Lists subgroups for the chosen engine and group; without a group a warning is shown and
        /// the list is left as it was.
        /// </summary>
        private void LlenarComboSubgrupo()
        {
            if (cbxGrupo.Value != null)
            {
                PgSqlCommand command = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_subgrupos(:value, :grupo);", psConnection);
                command.Parameters.Add("value", PgSqlType.Int).Value = cbxEspecificacion.Value;
                command.Parameters.Add("grupo", PgSqlType.Int).Value = (int)cbxGrupo.Value;
                try
                {
                    PgSqlDataReader dr = command.ExecuteReader();
                    cbxSubGrupo.Items.Clear();
                    while (dr.Read())
                    {
                        cbxSubGrupo.Items.Add(dr.GetInt32(0), dr.GetString(1));
                    }
                    dr.Close();
                }
                catch (PgSqlException Excepcion)
                {
                    AlertasSistema.Error("No se pudieron cargar los SubGrupos.\n" + Excepcion.Message);
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar un Grupo.");
            }
        }

        private void cbxVersion_Leave(object sender, System.EventArgs e)
        {
            if (cbxVersion.Text == "" || cbxVersion.Text == null)
            {
                cbxVersion.Focus();
            }
        }

        private void cbxMarca_Leave(object sender, System.EventArgs e)
        {
            if (cbxMarca.Text == "" || cbxMarca.Text == null)
            {
                if (cbxMarca.Items.Count > 0)
                {
                    cbxMarca.Focus();
                }
            }
        }

        private void cbxAnio_Leave(object sender, System.EventArgs e)
        {
            if (cbxAnio.Text == "" || cbxAnio.Text == null)
            {
                if (cbxAnio.Items.Count > 0)
                {
                    cbxAnio.Focus();
                }
            }
        }

        private void cbxModelo_Leave(object sender, System.EventArgs e)
        {
            if (cbxModelo.Text == "" || cbxModelo.Text == "")
            {
                if (cbxModelo.Items.Count > 0)
                {
                    cbxModelo.Focus();
                }
            }
        }

        private void cbxEspecificacion_Leave(object sender, System.EventArgs e)
        {
            if (cbxEspecificacion.Text == "" || cbxEspecificacion.Text == "")
            {
                if (cbxEspecificacion.Items.Count > 0)
                {
                    cbxEspecificacion.Focus();
                }
            }
        }

        /// <summary>
        /// Looks up the modelomotorid of an especificacion id; returns 0 both when no row exists (a
        /// null scalar converts to 0) and when the query or conversion throws.
        /// </summary>
        public int ObtenerModeloMotor(int especificacionid)
        {
            string query = "select modelomotorid " +
                            " from taller.especificacion " +
                            "where especificacionid = :especificacionid";
            PgSqlCommand cmd = new PgSqlCommand(query, psConnection);
            cmd.Parameters.Add("especificacionid", PgSqlType.Int).Value = especificacionid;
            int modelomotorid = 0;
            try
            {
                modelomotorid = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception)
            {

            }
            return modelomotorid;

        }

        /// <summary>
        /// Validates in display order and stops at the first problem: classification codes show an
        /// error icon beside their control, while the OEM, description, brand and vehicle fields
        /// show a message box and take focus. Only then does it confirm, insert and commit.
        /// </summary>
        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            errorProvider1.Clear();

            // These codes are filled by the category grid, the class combo and the subclass
            // dialog, so an empty one points the icon at the control that supplies it.
            if (this.Codigocategoria == "")
            {
                errorProvider1.SetError(grdCategorias, "Debe seleccionar una categoria.");
                return;
            }
            if (this.Codigoclase == "")
            {
                errorProvider1.SetError(cmbMarcarVehiculo, "Debe seleccionar una marca de vehiculo.");
                return;
            }
            if (this.CodigoSubclase == "")
            {
                errorProvider1.SetError(txtDescripcion, "Debe seleccionar la nombre de la parte.");
                return;
            }

            // IsNullOrEmpty is applied to untrimmed text, so a value made only of spaces passes
            // these checks.
            if (string.IsNullOrEmpty(txtOEM.Text))
            {
                MessageBox.Show("El Número de Parte No puede quedar en Blanco!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtOEM.Focus(); return;
            }

            if (string.IsNullOrEmpty(txtDescripcion.Text))
            {
                MessageBox.Show("La Descripción no Puede quedar en Blanco!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescripcion.Focus(); return;
            }


            if (string.IsNullOrEmpty(cmbMarca.Text))
            {
                MessageBox.Show("La Marca de la Aportación no puede quedar en Blanco!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbMarca.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cbxMarca.Text))
            {
                MessageBox.Show("Debe seleccionar la marca del vehiculo", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxMarca.Focus(); return;
            }
            if (string.IsNullOrEmpty(cbxVersion.Text))
            {
                MessageBox.Show("Debe seleccionar la version del vehiculo", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxVersion.Focus(); return;
            }
            if (string.IsNullOrEmpty(cbxAnio.Text))
            {
                MessageBox.Show("Debe seleccionar el Año del vehiculo", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxAnio.Focus(); return;
            }
            else
            {
                int iAnioValidado;
                // Accepts exactly four digits within 1950 and the current year plus four; for
                // current year Y, "99" fails the length test, "1949" fails the range test and Y+5
                // is rejected while Y+4 is accepted.
                if (cbxAnio.Text.Trim().Length == 4 && int.TryParse(cbxAnio.Text.Trim(), out iAnioValidado))
                {
                    if (iAnioValidado < 1950 || iAnioValidado > DateTime.Now.Year + 4)
                    {
                        MessageBox.Show("Debe seleccionar un año entre 1950 y " + (DateTime.Now.Year + 4), "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbxAnio.Focus(); return;
                    }
                }
                else
                {
                    MessageBox.Show("El año debe tener 4 digitos.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    cbxAnio.Focus();
                    return;
                } 
                   

            }
            if (string.IsNullOrEmpty(cbxModelo.Text))
            {
                MessageBox.Show("Debe seleccionar el modelo del vehiculo", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxModelo.Focus(); return;
            }
            if (string.IsNullOrEmpty(cbxEspecificacion.Text))
            {
                MessageBox.Show("Debe seleccionar el motor del vehiculo", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxEspecificacion.Focus(); return;
            }


            // Checked after all field validation, so a form opened with type 0 fails here only
            // once every field is filled.
            if (TipoAportacion == 0)
            {
                MessageBox.Show("No se puede continuar sin especificar el tipo de aportación.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Answering anything other than Yes leaves the form open with its data unchanged.
            if (AlertasSistema.Question(ulUserLogin.EmpleadoObj.NombreCompleto + "\n¿Desea Registrar la Aportación?") == DialogResult.Yes)
            {
                if (psConnection.State != System.Data.ConnectionState.Open)
                {
                    psConnection.Open();
                }
                // The insert runs inside this transaction so a failure can be rolled back before
                // the form reports the error.
                PgSqlTransaction psTran = psConnection.BeginTransaction();
                try
                {

                    PgSqlCommand cmd = new PgSqlCommand(@"select * from aportaciones.sp_insert_aportacion_manual_v5 (
                                                        :p_codigo_vendedor,
                                                        :p_sucursal,
                                                        :p_marca,
                                                        :p_oem,
                                                        :p_descripcion,
                                                        :p_nombre_vendedor,
                                                        :p_marca_vehiculo,
                                                        :p_version,
                                                        :p_anio,
                                                        :p_modelo,
                                                        :p_motor,
                                                        :codigoempleado_aportante,
                                                        :p_familia,
                                                        :p_categoria,
                                                        :p_clase,
                                                        :p_subclase,
                                                        :p_descripcionobservacion,
                                                        :tipoaportacion
                                            )", psConnection);

                    // Defaults to 0 if the year text does not convert; the four-digit check above
                    // already rejects text that int.TryParse cannot read.
                    int int_ParamAnio = 0;
                    try { int_ParamAnio = Convert.ToInt32(cbxAnio.Text.Trim()); }
                    catch { }
                    // An empty or null vendor code is sent as SQL NULL rather than an empty
                    // string.
                    if (ulUserLogin.EmpleadoObj.CodigoVendedor != null && ulUserLogin.EmpleadoObj.CodigoVendedor != "")
                        cmd.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = ulUserLogin.EmpleadoObj.CodigoVendedor;
                    else
                        cmd.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = DBNull.Value;

                    cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = this.sSucursal;
                    cmd.Parameters.Add("p_marca", PgSqlType.VarChar).Value = this.cmbMarca.Text;
                    cmd.Parameters.Add("p_oem", PgSqlType.VarChar).Value = this.txtOEM.Text;
                    cmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = this.txtDescripcion.Text;
                    // Sends the display text of the hidden aportador combo, which the constructor
                    // set from the login's vendor code.
                    cmd.Parameters.Add("p_nombre_vendedor", PgSqlType.VarChar).Value = this.cbxAportador.Text;
                    cmd.Parameters.Add("p_marca_vehiculo", PgSqlType.VarChar).Value = this.cbxMarca.Text;
                    cmd.Parameters.Add("p_version", PgSqlType.VarChar).Value = this.cbxVersion.Text;
                    cmd.Parameters.Add("p_anio", PgSqlType.Int).Value = int_ParamAnio;
                    cmd.Parameters.Add("p_modelo", PgSqlType.VarChar).Value = this.cbxModelo.Text;
                    cmd.Parameters.Add("p_motor", PgSqlType.VarChar).Value = this.cbxEspecificacion.Text;
                    cmd.Parameters.Add("codigoempleado_aportante", PgSqlType.VarChar).Value = ulUserLogin.CodigoEmpleado;
                    cmd.Parameters.Add("p_familia", PgSqlType.VarChar).Value = this.CodigoFamilia;
                    cmd.Parameters.Add("p_categoria", PgSqlType.VarChar).Value = this.Codigocategoria;
                    cmd.Parameters.Add("p_clase", PgSqlType.VarChar).Value = this.Codigoclase;
                    cmd.Parameters.Add("p_subclase", PgSqlType.VarChar).Value = this.CodigoSubclase;
                    cmd.Parameters.Add("p_descripcionobservacion", PgSqlType.VarChar).Value = this.txtObservacionEspecial.Text;
                    cmd.Parameters.Add("tipoaportacion", PgSqlType.Int).Value = TipoAportacion;
                    // The function's scalar result is converted to bool; the transaction is
                    // committed whatever it returns, and only a true result shows the success
                    // message.
                    bool error = Convert.ToBoolean(cmd.ExecuteScalar());

                    psTran.Commit();
                    if (error == true)
                        MessageBox.Show("¡La Aportación se ha Creado con Exito!", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // OK result and closing happen after every commit, telling the caller the
                    // record was submitted.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception Excepcion)
                {
                    // On any exception the transaction is undone and the form stays open so the
                    // user can correct and retry.
                    psTran.Rollback();
                    MessageBox.Show("Ocurrio un error al tratar de crear la Aportación!!\n" + Excepcion.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// Sets the header text and colour from TipoAportacion; values other than 1 and 2 keep the
        /// designer's blue "APORTACIÓN MANUAL" header.
        /// </summary>
        private void frmAportacionManual_Load(object sender, System.EventArgs e)
        {
            cbxMarca.Focus();
            if (TipoAportacion == 1)
            {
                ultraLabel9.Text = "APORTACION CATALOGO - " + nombreEmpleado;
                ultraLabel9.Appearance.BackColor = Color.Red;
            }
            if (TipoAportacion == 2)
            {
                ultraLabel9.Text = "APORTACION MANUAL - " + nombreEmpleado;
                ultraLabel9.Appearance.BackColor = Color.Blue;
            }
        }

        /// <summary>
        /// Prefills the vehicle combos from a stored vehicle id by joining vehicle, specification,
        /// model, make and engine tables.
        /// </summary>
        internal void ConfigurarVehiculo(int iVehiculoID)
        {
            PgSqlCommand command40 = new PgSqlCommand(@" select esp.especificacionid,
                                   esp.modelomotorid,
	                               veh.vehiculoid,
                                   mod.modeloid,
                                   mar.marcaid,
                                   mar.marca,
                                   mod.modelo,       
                                   mar.version,
                                   mod.anio,
                                   mod.estilo,
                                   mm.motor
                            from taller.vehiculo veh join
	                             taller.especificacion esp on esp.especificacionid = veh.especificacionid join
                                 taller.modelo mod on esp.modeloid = mod.modeloid join
                                 taller.marca mar on mod.marcaid = mar.marcaid join
                                 taller.modelomotor mm on mm.modelomotorid = esp.modelomotorid
                            where veh.vehiculoid = :vehiculoid", psConnection);

            command40.Parameters.Add("vehiculoid", PgSqlType.Int).Value = iVehiculoID;
            PgSqlDataReader dr1 = command40.ExecuteReader();

            // With no matching vehicle nothing is set, and iEspecificacionesVehiculo keeps its
            // previous value. The row is read into locals and the reader is closed before the
            // combos are loaded.
            bool bEncontrado = false;
            string marca = null;
            string motor = null;
            int marcaid = 0;
            int anio = 0;
            int modeloid = 0;
            int modelomotor = 0;
            try
            {
                if (dr1.Read())
                {
                    bEncontrado = true;
                    this.iEspecificacionesVehiculo = dr1.GetInt32(0);
                    marca = dr1.GetString(5);
                    marcaid = dr1.GetInt32(4);
                    anio = dr1.GetInt32(8);
                    modeloid = dr1.GetInt32(3);
                    motor = dr1.GetString(10);
                    modelomotor = dr1.GetInt32(1);
                }
            }
            finally
            {
                dr1.Close();
            }

            // Each step runs the combo's Enter handler first so its item list is filled, then
            // assigns the value; each assignment fires the ValueChanged_1 handler that loads the
            // next list, so the order make, version, year, model, engine must be kept.
            if (bEncontrado)
            {
                this.cbxMarca_Enter(this, EventArgs.Empty);

                // Setting the make by text fires cbxMarca_ValueChanged_1, which clears the lower
                // combos and loads versions for that make.
                this.cbxMarca.Text = marca;

                this.cbxVersion_Enter(this, EventArgs.Empty);
                this.cbxVersion.Value = marcaid;

                this.cbxAnio_Enter(this, EventArgs.Empty);
                this.cbxAnio.Value = anio;

                this.cbxModelo_Enter(this, EventArgs.Empty);
                this.cbxModelo.Value = modeloid;

                this.cbxEspecificacion_Enter(this, EventArgs.Empty);

                // The engine combo is set to the modelomotorid read from column 1, matching the
                // values LlenarComboEspecificacion stores, which triggers the suspension load.
                this.cbxEspecificacion.Value = modelomotor;

            }

        }

        private void cmbSuspencion_ValueChanged(object sender, EventArgs e)
        {
            ConcatenarDescripcionVehiculo();
        }

        private void cmbSuspencion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cbxAportador.Focus();
        }

        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cmbMarca.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void txtOEM_KeyDown(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                txtDescripcion.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Maps F5 to register, F11 to clear and F12 to close with a fresh EventArgs; unlike
        /// TeclasDeFuncion it tests every key, and the calling handlers still check Return and F2
        /// afterwards.
        /// </summary>
        private void teclas_(KeyEventArgs z, object sender)
        {
            EventArgs g = new EventArgs();
            if (z.KeyCode == Keys.F5)
            {

                cmdAceptar_Click(sender, g);
            }
            if (z.KeyCode == Keys.F11)
            {
                cmdLimpiar_Click(sender, g);
            }
            if (z.KeyCode == Keys.F12)
            {
                cmdCancelar_Click(sender, g);
            }

        }

        private void cbxAportador_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Reloads the aportador table for the current branch; any failure is shown in a message
        /// box and leaves the table empty, since it was cleared before the fill.
        /// </summary>
        private void cargar_vendedores()
        {
            try
            {
                PgSqlCommand command = new PgSqlCommand(@"select * from aportaciones.sp_carga_vendedores_v3(:p_sucursal);", psConnection);


                command.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter da = new PgSqlDataAdapter(command);

                dsAportacionManual1.aportador.Clear();

                da.Fill(dsAportacionManual1.aportador);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo Cargar los Vendedores!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbxAportador_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void txtmarcaprod_KeyDown(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cbxMarca.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// First step of the vehicle cascade: a new make clears everything below it, the vendor
        /// choice and the selection text, then loads that make's versions.
        /// </summary>
        private void cbxMarca_ValueChanged_1(object sender, EventArgs e)
        {
            limpiar_new2();
            this.LlenarComboVersion();
        }

        /// <summary>
        /// A new version loads its years; model and engine lists are only refreshed once a year is
        /// chosen.
        /// </summary>
        private void cbxVersion_ValueChanged_1(object sender, EventArgs e)
        {
            this.LlenarComboAnio();
        }

        /// <summary>
        /// Needs both a year and a version value, because LlenarComboModelo filters on anio and
        /// marcaid together.
        /// </summary>
        private void cbxAnio_ValueChanged_1(object sender, EventArgs e)
        {
            this.LlenarComboModelo();
        }

        /// <summary>
        /// Loads engines for the model and rebuilds the selection text; txtSeleccion is blanked
        /// first and then fully rewritten.
        /// </summary>
        private void cbxModelo_ValueChanged_1(object sender, EventArgs e)
        {
            this.LlenarComboEspecificacion();
            txtSeleccion.Text = "";
            ConcatenarDescripcionVehiculo();
        }

        /// <summary>
        /// Reloads suspension types only for a real engine value; query errors are ignored, and the
        /// selection text is rebuilt in every case.
        /// </summary>
        private void cbxEspecificacion_ValueChanged_1(object sender, EventArgs e)
        {
            if (cbxEspecificacion.Value != null && cbxEspecificacion.Value != DBNull.Value)
            {
                try
                {
                    dsVehiculosTiposSuspencion1.tipo_suspencion.Clear();

                    // The union adds an all-null row so the suspension list always offers an empty
                    // choice, shown with the combo's NullText.
                    PgSqlCommand command = new PgSqlCommand(@" select tipo_suspencion_id,modelomotorid, tipo_suspencion 
                                from taller.sp_devuelve_suspenciones_segun_modelomotor(:modelomotorid)
                                union
                                select null,null,null", psConnection);
                    command.Parameters.Add("modelomotorid", PgSqlType.Int).Value = cbxEspecificacion.Value;
                    PgSqlDataAdapter da = new PgSqlDataAdapter(command);
                    da.Fill(dsVehiculosTiposSuspencion1.tipo_suspencion);
                }
                catch { }
            }
            ConcatenarDescripcionVehiculo();
        }

        /// <summary>
        /// teclas_ runs before the Return and F2 checks, so F5, F11 and F12 act here too; both F2
        /// and F5 register.
        /// </summary>
        private void cbxMarca_KeyDown_1(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cbxVersion.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void cbxVersion_KeyDown_1(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cbxAnio.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void cbxAnio_KeyDown_1(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cbxModelo.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Besides the shared keys, Escape closes the form from the model combo.
        /// </summary>
        private void cbxModelo_KeyDown_1(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);

            if (e.KeyCode == Keys.Return)
            {
                cbxEspecificacion.Focus();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Return from the engine combo jumps straight to the Registrar button, skipping the hidden
        /// suspension and vendor combos.
        /// </summary>
        private void cbxEspecificacion_KeyDown_1(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void cmbSuspencion_KeyDown_1(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cbxAportador.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void cbxAportador_KeyDown_2(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        private void cmbSuspencion_ValueChanged_1(object sender, EventArgs e)
        {
            ConcatenarDescripcionVehiculo();
        }

        private void frmAportacionManual_KeyDown(object sender, KeyEventArgs e)
        {
            teclas_(e, sender);
        }

        /// <summary>
        /// Clears suspension and all five vehicle combos from engine up to make; the make is
        /// cleared last, and clearing it fires its ValueChanged cascade.
        /// </summary>
        private void limpiar_new()
        {
            cmbSuspencion.Value = null;
            this.cbxEspecificacion.Value = DBNull.Value;
            this.cbxEspecificacion.Items.Clear();
            this.cbxModelo.Value = DBNull.Value;
            this.cbxModelo.Items.Clear();
            this.cbxAnio.Value = DBNull.Value;
            this.cbxAnio.Items.Clear();
            this.cbxVersion.Value = DBNull.Value;
            this.cbxVersion.Items.Clear();
            this.cbxMarca.Value = DBNull.Value;
            this.cbxMarca.Items.Clear();
        }

        /// <summary>
        /// Clears the combos below the make plus the vendor and selection text; it runs inside
        /// cbxMarca_ValueChanged_1, so it must not touch cbxMarca itself.
        /// </summary>
        private void limpiar_new2()
        {
            this.cbxEspecificacion.Value = DBNull.Value;
            this.cbxEspecificacion.Items.Clear();
            this.cbxModelo.Value = DBNull.Value;
            this.cbxModelo.Items.Clear();
            this.cbxAnio.Value = DBNull.Value;
            this.cbxAnio.Items.Clear();
            this.cbxVersion.Value = DBNull.Value;
            this.cbxVersion.Items.Clear();
            this.cbxAportador.Value = null;
            this.txtSeleccion.Text = "";
        }

        private void cmbMarca_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Opens the subclass picker for the chosen category and class; returns silently when no
        /// class is chosen or any of the three codes is empty.
        /// </summary>
        private void cmdBuscarProducto_Click(object sender, EventArgs e)
        {
            // Reading ActiveRow cells below assumes the class combo's active row matches its
            // value.
            if (cmbMarcarVehiculo.Value == null)
                return;

            this.CodigoFamilia = cmbMarcarVehiculo.ActiveRow.Cells["codigofamilia"].Value.ToString().Trim();
            this.Codigocategoria = grdCategorias.ActiveRow.Cells["codigocategoria"].Text.Trim();
            this.Codigoclase = cmbMarcarVehiculo.ActiveRow.Cells["codigoclase"].Value.ToString().Trim();

            // Family and class come from the class row and the category from the grid, so all
            // three must be present to filter the dialog.
            if (String.IsNullOrEmpty(CodigoFamilia) || String.IsNullOrEmpty(Codigoclase) || String.IsNullOrEmpty(Codigocategoria))
                return;

            frmConsultaSubClase scto = new frmConsultaSubClase(psConnection, this.CodigoFamilia, this.Codigocategoria, this.Codigoclase);
            // Only an OK result changes state; cancelling leaves the previous part name and
            // subclass code in place.
            if (scto.ShowDialog() == DialogResult.OK)
            {
                this.txtDescripcion.Text = scto.descripcionSubclase;
                this.txtDescripcion.Tag = scto.codigoSubclase;
                this.CodigoSubclase = scto.codigoSubclase;
                // With the subclass now known, brand suggestions are reloaded using all four
                // classification codes.
                LlenarTablaMarca();
                this.Concatenar_Cadena_Objetos();
                txtOEM.Focus();
            }
        }

        /// <summary>
        /// Activating a category rebuilds the summary, then reloads the vehicle classes for that
        /// category into the table behind the class combo.
        /// </summary>
        private void grdCategorias_AfterRowActivate(object sender, EventArgs e)
        {
            Concatenar_Cadena_Objetos();
            PgSqlCommand cmd = new PgSqlCommand("select * from aportaciones.sp_devuelve_clases_vehiculos ( :codigocategoria )", psConnection);
            cmd.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = grdCategorias.ActiveRow.Cells["codigocategoria"].Text.Trim();
            PgSqlDataAdapter dap = new PgSqlDataAdapter(cmd);
            dsDatosAportaciones1.clases.Clear();
            dap.Fill(dsDatosAportaciones1.clases);
        }

        private void cmbMarcarVehiculo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Changing the class invalidates the chosen part: the description and subclass are cleared
        /// and the brand list is reloaded and blanked.
        /// </summary>
        private void cmbMarcarVehiculo_ValueChanged(object sender, EventArgs e)
        {
            txtDescripcion.Value = null;
            txtDescripcion.Text = null;
            CodigoSubclase = null;
            // Codigoclase is reassigned only after this reload, so the reload sends the previous
            // class code together with a null subclass.
            LlenarTablaMarca();
            cmbMarca.Text = "";
            if (cmbMarcarVehiculo.ActiveRow != null)
            {
                this.Codigoclase = cmbMarcarVehiculo.ActiveRow.Cells["codigoclase"].Value.ToString().Trim();
                this.Concatenar_Cadena_Objetos();
            }
            else
            {
                cmbMarcarVehiculo.Value = null;
            }

        }

        /// <summary>
        /// Escape closes and F2 registers from the search button; other keys are left to the
        /// button.
        /// </summary>
        private void cmdBuscarProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Keeps the summary in step with the part name, including when the subclass dialog or a
        /// clear sets it.
        /// </summary>
        private void txtDescripcion_ValueChanged(object sender, EventArgs e)
        {
            Concatenar_Cadena_Objetos();
        }

        /// <summary>
        /// Return wraps from the observation field to the vehicle make, starting the vehicle
        /// section of the Enter chain.
        /// </summary>
        private void txtObservacionEspecial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxMarca.Focus();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Return on the class combo opens the subclass search directly.
        /// </summary>
        private void cmbMarcarVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdBuscarProducto_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }

        }

        /// <summary>
        /// Return moves to the class combo only when a category row is active; otherwise it falls
        /// through to the Escape and F2 checks.
        /// </summary>
        private void grdCategorias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.grdCategorias.ActiveRow != null)
                {
                    cmbMarcarVehiculo.Focus();
                    return;
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Return moves from the part brand to the observation field.
        /// </summary>
        private void cmbMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtObservacionEspecial.Focus();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Return moves from the OEM number to the part brand, matching the Enter chain.
        /// </summary>
        private void txtOEM_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbMarca.Focus();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Clicking a category resets the class selection; setting the class combo to null also
        /// fires its ValueChanged handler, which clears the part and brand list before the codes
        /// are nulled here.
        /// </summary>
        private void grdCategorias_ClickCell(object sender, ClickCellEventArgs e)
        {
            cmbMarcarVehiculo.Value = null;
            txtDescripcion.Value = null;
            txtDescripcion.Text = null;
            CodigoSubclase = null;
            Codigoclase = null;
            this.Concatenar_Cadena_Objetos();
        }

    }
}
