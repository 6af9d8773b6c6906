/*
 * Records a supplier's credit purchase (an account payable) in PostgreSQL and builds the matching
 * accounting entry, or reloads one already stored so it can be changed, audited or deleted. The
 * constructors fill the branch and currency combos and show the supplier's name. Pressing Return
 * walks the user from field to field. Leaving the document-number box looks for an existing charge
 * row and can load it, together with its entry lines, into cPartida_Detalle1. Generar Partida
 * converts the amounts by the exchange rate and hands them to that control, whose balance events
 * turn Guardar on or off. Guardar then writes the entry, the movimientocxp row and the auxcompras
 * rows in one transaction, and txtNumeroPartida being 0 or not decides whether that is a new
 * record or an edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data.Common;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win;
using Galnelin.Core.Proveedores;
using Galnelin.Reportes;
using Galnelin.Bodega.CuentasPorPagar.Reportes;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Descripción breve de frmMovimientoCuentasxPagar.
	/// </summary>
	public class frmMovimientoCuentasxPagar : System.Windows.Forms.Form
	{
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel19;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel23;
        private Galnelin.CuentasxCobrar.cPartida_Detalle cPartida_Detalle1;
        private UltraCalendarCombo cmbFechaEmision;
        private UltraComboEditor cmbTipoDocumento;
        private UltraTextEditor txtNumeroOrdenCompra;
        private UltraTextEditor txtNumeroDocumento;
        private UltraTextEditor txtCodigoProveedor;
        private UltraCombo cmbSucursal;
        private UltraButton cmdGuardar;
        private UltraButton cmdLimpiar;
        private UltraButton cmdCancelar;
        private UltraLabel ultraLabel1;
        private UltraNumericEditor txtDiasCredito;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private UltraButton cmdGenerarPartida;
        private UltraLabel ultraLabel4;
        private UltraCombo cmbMoneda;
        private UltraNumericEditor txtSubTotal;
        private UltraNumericEditor txtImpuesto;
        private UltraNumericEditor txtOtrosCargos;
        private UltraLabel ultraLabel5;
        private UltraNumericEditor txtTotalFactura;
        /// <summary>
        /// Connection received from the caller and used by every query on this form; it is also
        /// handed to the detail control. Dispose here releases only the designer components, so the
        /// connection's lifetime stays with the caller.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// User name taken at construction; ValidarUsuario checks it each time an existing payable
        /// is loaded, to decide whether Auditar and Borrar are offered.
        /// </summary>
        private string sUser;
        private UltraLabel ultraLabel6;
        private UltraTextEditor txtNombreProveedor;
        private Galnelin.Core.Sucursal soSucursal;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet OpcionCompra;
        private UltraLabel ultraLabel7;
        private UltraCalendarCombo cmbFechaPartida;
        /// <summary>
        /// Read-only entry number; 0 means the form holds a new payable and any other value means a
        /// loaded one, which is the test cmdGuardar_Click uses to choose between inserting and
        /// rebuilding.
        /// </summary>
        private UltraNumericEditor txtNumeroPartida;
        private UltraLabel ultraLabel8;
        private UltraButton cmdAuditar;
        private UltraButton cmdBorrar;

		//constructor
		public frmMovimientoCuentasxPagar(
              PgSqlConnection pConnection,
              Galnelin.Core.Sucursal pSucursal,
              string pCodigoProveedor,
              string pNumeroDocumento,
              decimal pCargo,
              string sNumeroOrdenCompra,
              int pCodigoMoneda, 
              int diascredito, 
              DateTime pFechaEmision ,
              string  pUser )
		{
            //
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
            // The detail control gets the same connection and branch before anything else, because
            // its later load calls query through them.
            psConnection = pConnection;
            cPartida_Detalle1.PgConnection = pConnection;
            cPartida_Detalle1.Sucursal =pSucursal.NumSucursal ;

            // Branches must be loaded into the combo before its Value is set below; otherwise the
            // value would have no row to match.
            CargarSucursales();
            soSucursal = pSucursal;
            cmbSucursal.Value = pSucursal.NumSucursal;
           txtCodigoProveedor.Text = pCodigoProveedor;
           // The supplier record is read only to show the company name; the code itself is what
           // gets saved.
           Galnelin.Core.Proveedor pro = new Galnelin.Core.Proveedor(psConnection);
           pro.RecuperarRegistro(pCodigoProveedor);
           txtNombreProveedor.Text = pro.NombreEmpresa;
            txtNumeroDocumento.Text = pNumeroDocumento;
            txtDiasCredito.Value = diascredito;
            txtSubTotal.Value = pCargo;
             cmbFechaEmision.Value = pFechaEmision;
            // "FACT" is the DataValue of the first item of the document-type list, so the combo
            // starts on that entry.
            cmbTipoDocumento.Value = "FACT";
             txtNumeroOrdenCompra.Text = sNumeroOrdenCompra;
             sUser = pUser;

              //*************CARGAR MONEDAS*****************
            CargarMonedas();
            cmbMoneda.Value = pCodigoMoneda;
            CambioPxe(pCodigoMoneda);

        }

        /// <summary>
        /// Lighter constructor that receives only the supplier, document and currency. No branch,
        /// dates or amounts are preset, so the user fills them in. Unlike the first constructor, it
        /// loads departments and branches into the detail control itself and then puts focus on the
        /// supplier name.
        /// </summary>
        public frmMovimientoCuentasxPagar(
            PgSqlConnection pConnection,
            string pCodigoProveedor,
            string pNumeroDocumento,
            int pCodigoMoneda,
            string pUser)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            psConnection = pConnection;
            cPartida_Detalle1.PgConnection = pConnection;

            CargarSucursales();
          
            txtCodigoProveedor.Text = pCodigoProveedor;
            Galnelin.Core.Proveedor pro = new Galnelin.Core.Proveedor(psConnection);
            pro.RecuperarRegistro(pCodigoProveedor);
            txtNombreProveedor.Text = pro.NombreEmpresa;
            cmbTipoDocumento.Value = "FACT";

            sUser = pUser;



            //*************CARGAR MONEDAS*****************
            CargarMonedas();
            cmbMoneda.Value = pCodigoMoneda;
            CambioPxe(pCodigoMoneda);
            // The document number is set after the currencies are loaded; the existing-document
            // check only runs when focus later leaves this box.
            txtNumeroDocumento.Text = pNumeroDocumento;
            cPartida_Detalle1.PgConnection = psConnection;
            cPartida_Detalle1.CargarDepartamentos();
            cPartida_Detalle1.CargarSucursales();
            txtNombreProveedor.Focus();
        }

        //ROL del Administrador
      private void ValidarUsuario(string user)
        {
            try
            {
                Galnelin.Core.ValidacionFormulario.ValidarPermisos(psConnection, user, "11100000");
                cmdAuditar.Visible = true;
                cmdBorrar.Visible = true;
                cmdAuditar.Enabled = true;
                cmdBorrar.Enabled = true;
            }
            catch (Exception)
            {
                cmdAuditar.Enabled = false;
                cmdBorrar.Enabled = false;
            }
        }
        /// <summary>
        /// Binds the currency list to cmbMoneda; the user sees descripcion and Value holds
        /// codigomoneda, ordered by code.
        /// </summary>
        private void CargarMonedas()
        {
            //Cargar Monedas
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter("select codigomoneda,descripcion from contabilidad.monedas order by codigomoneda", psConnection);
            DataTable dtDataSource = new DataTable("dt1");
            psAdapter.Fill(dtDataSource);
            cmbMoneda.DataSource = dtDataSource;
            cmbMoneda.DisplayMember = "descripcion";
            cmbMoneda.ValueMember = "codigomoneda";
        }

        /// <summary>
        /// Reads the exchange rate for a currency. The column is cast to varchar and compared with
        /// the code sent as a string, so code 2 matches the text "2". If no row exists,
        /// ExecuteScalar returns null and Convert.ToDecimal turns that into 0, which makes every
        /// converted amount 0.
        /// </summary>
        private decimal CambioPxe(int codigomoneda)
        {
            //Cambio PXE
            PgSqlCommand psCommand = new PgSqlCommand("select cambiopxe from contabilidad.cambio where codigomoneda::varchar = :codigomoneda",psConnection);
            psCommand.Parameters.Add("codigomoneda", PgSqlType.VarChar).Value = codigomoneda.ToString();
            return Convert.ToDecimal(psCommand.ExecuteScalar());
        }

        /// <summary>
        /// Only localities with activa = true are offered, ordered by code; Value holds the
        /// sucursal code, which is saved as the branch of the payable and of the entry.
        /// </summary>
        private void CargarSucursales()
		{
			//Cargar Sucursales
			PgSqlDataAdapter psAdapter = new PgSqlDataAdapter("select sucursal,descripcion from public.localidades where activa = true order by sucursal", psConnection);
			DataTable dtDataSource = new DataTable("dt1");
			psAdapter.Fill(dtDataSource);
			cmbSucursal.DataSource =dtDataSource;
			cmbSucursal.DisplayMember = "descripcion";
			cmbSucursal.ValueMember = "sucursal";
		}
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed; the database connection is not
			// touched here.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
         #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Designer-built layout: header fields in panel4, amounts and Generar Partida in panel5,
        /// buttons and total in panel3, and the entry-detail control filling panel2. Guardar starts
        /// disabled and Auditar and Borrar start hidden and disabled. All key, leave, value-changed
        /// and detail-control event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovimientoCuentasxPagar));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            panel1 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            ultraLabel8 = new UltraLabel();
            txtNumeroPartida = new UltraNumericEditor();
            cmbFechaPartida = new UltraCalendarCombo();
            ultraLabel7 = new UltraLabel();
            txtNombreProveedor = new UltraTextEditor();
            ultraLabel6 = new UltraLabel();
            cmbMoneda = new UltraCombo();
            ultraLabel4 = new UltraLabel();
            ultraLabel19 = new UltraLabel();
            ultraLabel16 = new UltraLabel();
            ultraLabel15 = new UltraLabel();
            ultraLabel14 = new UltraLabel();
            ultraLabel13 = new UltraLabel();
            txtDiasCredito = new UltraNumericEditor();
            cmbSucursal = new UltraCombo();
            cmbFechaEmision = new UltraCalendarCombo();
            cmbTipoDocumento = new UltraComboEditor();
            txtNumeroOrdenCompra = new UltraTextEditor();
            ultraLabel1 = new UltraLabel();
            txtNumeroDocumento = new UltraTextEditor();
            txtCodigoProveedor = new UltraTextEditor();
            ultraLabel22 = new UltraLabel();
            panel5 = new System.Windows.Forms.Panel();
            OpcionCompra = new UltraOptionSet();
            cmdGenerarPartida = new UltraButton();
            ultraLabel2 = new UltraLabel();
            txtImpuesto = new UltraNumericEditor();
            txtOtrosCargos = new UltraNumericEditor();
            txtSubTotal = new UltraNumericEditor();
            ultraLabel23 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            panel3 = new System.Windows.Forms.Panel();
            cmdBorrar = new UltraButton();
            cmdAuditar = new UltraButton();
            cmdGuardar = new UltraButton();
            cmdLimpiar = new UltraButton();
            cmdCancelar = new UltraButton();
            ultraLabel5 = new UltraLabel();
            txtTotalFactura = new UltraNumericEditor();
            panel2 = new System.Windows.Forms.Panel();
            cPartida_Detalle1 = new Galnelin.CuentasxCobrar.cPartida_Detalle();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPartida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaPartida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroOrdenCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcionCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtrosCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFactura)).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 240);
            this.panel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ultraLabel8);
            this.panel4.Controls.Add(this.txtNumeroPartida);
            this.panel4.Controls.Add(this.cmbFechaPartida);
            this.panel4.Controls.Add(this.ultraLabel7);
            this.panel4.Controls.Add(this.txtNombreProveedor);
            this.panel4.Controls.Add(this.ultraLabel6);
            this.panel4.Controls.Add(this.cmbMoneda);
            this.panel4.Controls.Add(this.ultraLabel4);
            this.panel4.Controls.Add(this.ultraLabel19);
            this.panel4.Controls.Add(this.ultraLabel16);
            this.panel4.Controls.Add(this.ultraLabel15);
            this.panel4.Controls.Add(this.ultraLabel14);
            this.panel4.Controls.Add(this.ultraLabel13);
            this.panel4.Controls.Add(this.txtDiasCredito);
            this.panel4.Controls.Add(this.cmbSucursal);
            this.panel4.Controls.Add(this.cmbFechaEmision);
            this.panel4.Controls.Add(this.cmbTipoDocumento);
            this.panel4.Controls.Add(this.txtNumeroOrdenCompra);
            this.panel4.Controls.Add(this.ultraLabel1);
            this.panel4.Controls.Add(this.txtNumeroDocumento);
            this.panel4.Controls.Add(this.txtCodigoProveedor);
            this.panel4.Controls.Add(this.ultraLabel22);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(640, 160);
            this.panel4.TabIndex = 30;
            // 
            // ultraLabel8
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(390, 131);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(87, 14);
            this.ultraLabel8.TabIndex = 31;
            this.ultraLabel8.Text = "Numero Partida:";
            // 
            // txtNumeroPartida
            // 
            this.txtNumeroPartida.Location = new System.Drawing.Point(480, 128);
            this.txtNumeroPartida.Name = "txtNumeroPartida";
            this.txtNumeroPartida.ReadOnly = true;
            this.txtNumeroPartida.Size = new System.Drawing.Size(128, 21);
            this.txtNumeroPartida.TabIndex = 30;
            // 
            // cmbFechaPartida
            // 
            this.cmbFechaPartida.DateButtons.Add(dateButton1);
            this.cmbFechaPartida.Location = new System.Drawing.Point(152, 128);
            this.cmbFechaPartida.Name = "cmbFechaPartida";
            this.cmbFechaPartida.NonAutoSizeHeight = 23;
            this.cmbFechaPartida.Size = new System.Drawing.Size(136, 21);
            this.cmbFechaPartida.TabIndex = 29;
            this.cmbFechaPartida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaPartida_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 131);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(135, 14);
            this.ultraLabel7.TabIndex = 28;
            this.ultraLabel7.Text = "Fecha de Contabilizacion:";
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Location = new System.Drawing.Point(152, 31);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(455, 21);
            this.txtNombreProveedor.TabIndex = 27;
            // 
            // ultraLabel6
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(40, 35);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(103, 14);
            this.ultraLabel6.TabIndex = 26;
            this.ultraLabel6.Text = "Nombre Proveedor:";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.CheckedListSettings.CheckStateMember = "";
            this.cmbMoneda.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMoneda.Location = new System.Drawing.Point(480, 104);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMoneda.Size = new System.Drawing.Size(126, 22);
            this.cmbMoneda.TabIndex = 25;
            this.cmbMoneda.ValueChanged += new System.EventHandler(this.cmbMoneda_ValueChanged);
            this.cmbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMoneda_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(429, 108);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 14);
            this.ultraLabel4.TabIndex = 24;
            this.ultraLabel4.Text = "Moneda:";
            // 
            // ultraLabel19
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance11;
            this.ultraLabel19.AutoSize = true;
            this.ultraLabel19.Location = new System.Drawing.Point(61, 83);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(82, 14);
            this.ultraLabel19.TabIndex = 6;
            this.ultraLabel19.Text = "Fecha Emision:";
            // 
            // ultraLabel16
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance13;
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Location = new System.Drawing.Point(371, 59);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(106, 14);
            this.ultraLabel16.TabIndex = 3;
            this.ultraLabel16.Text = "Tipo de Documento:";
            // 
            // ultraLabel15
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance15;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(336, 7);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(124, 14);
            this.ultraLabel15.TabIndex = 2;
            this.ultraLabel15.Text = "Numero de Documento:";
            // 
            // ultraLabel14
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance17;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(26, 59);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(117, 14);
            this.ultraLabel14.TabIndex = 1;
            this.ultraLabel14.Text = "Sucursal que Compra:";
            // 
            // ultraLabel13
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance19;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(29, 7);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(114, 14);
            this.ultraLabel13.TabIndex = 0;
            this.ultraLabel13.Text = "Codigo de Proveedor:";
            this.ultraLabel13.Click += new System.EventHandler(this.ultraLabel13_Click);
            // 
            // txtDiasCredito
            // 
            this.txtDiasCredito.Location = new System.Drawing.Point(480, 80);
            this.txtDiasCredito.Name = "txtDiasCredito";
            this.txtDiasCredito.PromptChar = ' ';
            this.txtDiasCredito.Size = new System.Drawing.Size(126, 21);
            this.txtDiasCredito.TabIndex = 22;
            this.txtDiasCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiasCredito_KeyDown);
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(152, 56);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(136, 22);
            this.cmbSucursal.TabIndex = 20;
            this.cmbSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSucursal_KeyDown);
            // 
            // cmbFechaEmision
            // 
            this.cmbFechaEmision.DateButtons.Add(dateButton2);
            this.cmbFechaEmision.Location = new System.Drawing.Point(152, 80);
            this.cmbFechaEmision.Name = "cmbFechaEmision";
            this.cmbFechaEmision.NonAutoSizeHeight = 23;
            this.cmbFechaEmision.Size = new System.Drawing.Size(136, 21);
            this.cmbFechaEmision.TabIndex = 17;
            this.cmbFechaEmision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaEmision_KeyDown);
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "FACT";
            valueListItem1.DisplayText = "FACT";
            valueListItem2.DataValue = "O/C";
            valueListItem2.DisplayText = "O/C";
            valueListItem3.DataValue = "POLIZA";
            this.cmbTipoDocumento.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cmbTipoDocumento.Location = new System.Drawing.Point(480, 56);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new System.Drawing.Size(126, 21);
            this.cmbTipoDocumento.TabIndex = 15;
            this.cmbTipoDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoDocumento_KeyDown);
            // 
            // txtNumeroOrdenCompra
            // 
            this.txtNumeroOrdenCompra.Location = new System.Drawing.Point(152, 104);
            this.txtNumeroOrdenCompra.Name = "txtNumeroOrdenCompra";
            this.txtNumeroOrdenCompra.Size = new System.Drawing.Size(136, 21);
            this.txtNumeroOrdenCompra.TabIndex = 14;
            this.txtNumeroOrdenCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroOrdenCompra_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance22;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(407, 83);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 14);
            this.ultraLabel1.TabIndex = 23;
            this.ultraLabel1.Text = "Dias Credito:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.Location = new System.Drawing.Point(472, 4);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(136, 21);
            this.txtNumeroDocumento.TabIndex = 12;
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroDocumento_KeyDown);
            this.txtNumeroDocumento.Leave += new System.EventHandler(this.txtNumeroDocumento_Leave);
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.Location = new System.Drawing.Point(152, 4);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(136, 21);
            this.txtCodigoProveedor.TabIndex = 11;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            this.txtCodigoProveedor.Leave += new System.EventHandler(this.txtCodigoProveedor_Leave);
            // 
            // ultraLabel22
            // 
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance24;
            this.ultraLabel22.AutoSize = true;
            this.ultraLabel22.Location = new System.Drawing.Point(2, 107);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(141, 14);
            this.ultraLabel22.TabIndex = 9;
            this.ultraLabel22.Text = "Numero Orden de Compra:";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.OpcionCompra);
            this.panel5.Controls.Add(this.cmdGenerarPartida);
            this.panel5.Controls.Add(this.ultraLabel2);
            this.panel5.Controls.Add(this.txtImpuesto);
            this.panel5.Controls.Add(this.txtOtrosCargos);
            this.panel5.Controls.Add(this.txtSubTotal);
            this.panel5.Controls.Add(this.ultraLabel23);
            this.panel5.Controls.Add(this.ultraLabel3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 160);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(640, 80);
            this.panel5.TabIndex = 29;
            // 
            // cmdGenerarPartida
            // 
            appearance25.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGenerarPartida.Appearance = appearance25;
            this.cmdGenerarPartida.Location = new System.Drawing.Point(528, 22);
            this.cmdGenerarPartida.Name = "cmdGenerarPartida";
            this.cmdGenerarPartida.Size = new System.Drawing.Size(72, 52);
            this.cmdGenerarPartida.TabIndex = 28;
            this.cmdGenerarPartida.Text = "Generar Partida";
            this.cmdGenerarPartida.Click += new System.EventHandler(this.cmdGenerarPartida_Click);
            // 
            // ultraLabel2
            // 
            appearance26.ForeColor = System.Drawing.Color.Blue;
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance26;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(336, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(54, 14);
            this.ultraLabel2.TabIndex = 24;
            this.ultraLabel2.Text = "Impuesto:";
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.Location = new System.Drawing.Point(400, 29);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImpuesto.PromptChar = ' ';
            this.txtImpuesto.Size = new System.Drawing.Size(126, 21);
            this.txtImpuesto.TabIndex = 25;
            this.txtImpuesto.ValueChanged += new System.EventHandler(this.txtImpuesto_ValueChanged);
            this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown);
            // 
            // txtOtrosCargos
            // 
            this.txtOtrosCargos.Location = new System.Drawing.Point(400, 52);
            this.txtOtrosCargos.Name = "txtOtrosCargos";
            this.txtOtrosCargos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtOtrosCargos.PromptChar = ' ';
            this.txtOtrosCargos.Size = new System.Drawing.Size(126, 21);
            this.txtOtrosCargos.TabIndex = 27;
            this.txtOtrosCargos.ValueChanged += new System.EventHandler(this.txtOtrosCargos_ValueChanged);
            this.txtOtrosCargos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOtrosCargos_KeyDown);
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Location = new System.Drawing.Point(400, 6);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtSubTotal.PromptChar = ' ';
            this.txtSubTotal.Size = new System.Drawing.Size(126, 21);
            this.txtSubTotal.TabIndex = 21;
            this.txtSubTotal.ValueChanged += new System.EventHandler(this.txtSubTotal_ValueChanged);
            this.txtSubTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCargo_KeyDown);
            // 
            // ultraLabel23
            // 
            appearance27.ForeColor = System.Drawing.Color.Blue;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance27;
            this.ultraLabel23.AutoSize = true;
            this.ultraLabel23.Location = new System.Drawing.Point(334, 9);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(56, 14);
            this.ultraLabel23.TabIndex = 10;
            this.ultraLabel23.Text = "Sub Total:";
            // 
            // ultraLabel3
            // 
            appearance28.ForeColor = System.Drawing.Color.Blue;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance28;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(315, 55);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 14);
            this.ultraLabel3.TabIndex = 26;
            this.ultraLabel3.Text = "Otros Cargos:";
            // 
            // OpcionCompra
            // 
            this.OpcionCompra.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OpcionCompra.CheckedIndex = 0;
            this.OpcionCompra.Dock = System.Windows.Forms.DockStyle.Left;
            this.OpcionCompra.ItemOrigin = new System.Drawing.Point(0, 10);
            valueListItem4.DataValue = ((short)(1));
            valueListItem4.DisplayText = "Compras Nacionales";
            valueListItem5.DataValue = ((short)(2));
            valueListItem5.DisplayText = "Compras al Extranjero";
            this.OpcionCompra.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.OpcionCompra.ItemSpacingVertical = 10;
            this.OpcionCompra.Location = new System.Drawing.Point(0, 0);
            this.OpcionCompra.Name = "OpcionCompra";
            this.OpcionCompra.Size = new System.Drawing.Size(136, 76);
            this.OpcionCompra.TabIndex = 29;
            this.OpcionCompra.Text = "Compras Nacionales";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdBorrar);
            this.panel3.Controls.Add(this.cmdAuditar);
            this.panel3.Controls.Add(this.cmdGuardar);
            this.panel3.Controls.Add(this.cmdLimpiar);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.txtTotalFactura);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 462);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 32);
            this.panel3.TabIndex = 2;
            // 
            // cmdAuditar
            // 
            appearance30.Image = ((object)(resources.GetObject("appearance18.Image")));
            this.cmdAuditar.Appearance = appearance30;
            this.cmdAuditar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAuditar.Enabled = false;
            this.cmdAuditar.Location = new System.Drawing.Point(320, 0);
            this.cmdAuditar.Name = "cmdAuditar";
            this.cmdAuditar.Size = new System.Drawing.Size(80, 32);
            this.cmdAuditar.TabIndex = 31;
            this.cmdAuditar.Text = "Auditar";
            this.cmdAuditar.Visible = false;
            this.cmdAuditar.Click += new System.EventHandler(this.cmdAuditar_Click);
            // 
            // cmdBorrar
            // 
            appearance29.Image = ((object)(resources.GetObject("appearance17.Image")));
            this.cmdBorrar.Appearance = appearance29;
            this.cmdBorrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdBorrar.Enabled = false;
            this.cmdBorrar.Location = new System.Drawing.Point(240, 0);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(80, 32);
            this.cmdBorrar.TabIndex = 32;
            this.cmdBorrar.Text = "Borrar";
            this.cmdBorrar.Visible = false;
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdGuardar
            // 
            appearance31.Image = ((object)(resources.GetObject("appearance19.Image")));
            this.cmdGuardar.Appearance = appearance31;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(400, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(80, 32);
            this.cmdGuardar.TabIndex = 2;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdLimpiar
            // 
            appearance32.Image = ((object)(resources.GetObject("appearance20.Image")));
            this.cmdLimpiar.Appearance = appearance32;
            this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLimpiar.Location = new System.Drawing.Point(480, 0);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(80, 32);
            this.cmdLimpiar.TabIndex = 1;
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdCancelar
            // 
            appearance33.Image = ((object)(resources.GetObject("appearance21.Image")));
            this.cmdCancelar.Appearance = appearance33;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCancelar.Location = new System.Drawing.Point(560, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 32);
            this.cmdCancelar.TabIndex = 0;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // ultraLabel5
            // 
            appearance34.ForeColor = System.Drawing.Color.Blue;
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance34;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(24, 9);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(74, 14);
            this.ultraLabel5.TabIndex = 29;
            this.ultraLabel5.Text = "Total Factura:";
            // 
            // txtTotalFactura
            // 
            this.txtTotalFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFactura.Location = new System.Drawing.Point(104, 6);
            this.txtTotalFactura.Name = "txtTotalFactura";
            this.txtTotalFactura.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalFactura.PromptChar = ' ';
            this.txtTotalFactura.ReadOnly = true;
            this.txtTotalFactura.Size = new System.Drawing.Size(126, 21);
            this.txtTotalFactura.TabIndex = 30;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cPartida_Detalle1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 240);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 222);
            this.panel2.TabIndex = 3;
            // 
            // cPartida_Detalle1
            // 
            this.cPartida_Detalle1.CambioPXE = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cPartida_Detalle1.CodigoBanco = 0;
            this.cPartida_Detalle1.CodigoMoneda = 0;
            this.cPartida_Detalle1.ComisionDesde = new System.DateTime(((long)(0)));
            this.cPartida_Detalle1.ComisionHasta = new System.DateTime(((long)(0)));
            this.cPartida_Detalle1.Departamento = 0;
            this.cPartida_Detalle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPartida_Detalle1.Fecha = new System.DateTime(((long)(0)));
            this.cPartida_Detalle1.Location = new System.Drawing.Point(0, 0);
            this.cPartida_Detalle1.MontoDocumento = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cPartida_Detalle1.Name = "cPartida_Detalle1";
            this.cPartida_Detalle1.NumeroCuentaBancaria = null;
            this.cPartida_Detalle1.NumeroPartida = 0;
            this.cPartida_Detalle1.PgConnection = null;
            this.cPartida_Detalle1.Size = new System.Drawing.Size(640, 222);
            this.cPartida_Detalle1.Sucursal = null;
            this.cPartida_Detalle1.TabIndex = 0;
            this.cPartida_Detalle1.TipoTransaccion = 0;
            this.cPartida_Detalle1.eGridKeyDown += new Galnelin.CuentasxCobrar.cPartida_Detalle.GridKeyDown(this.cPartida_Detalle1_eGridKeyDown);
            this.cPartida_Detalle1.eTotalPartidaCuadran += new Galnelin.CuentasxCobrar.cPartida_Detalle.TotalesPartidaCuadran(this.cPartida_Detalle1_eTotalPartidaCuadran);
            this.cPartida_Detalle1.eTotalPartidaNoCuadran += new Galnelin.CuentasxCobrar.cPartida_Detalle.TotalesNoPartidaCuadran(this.cPartida_Detalle1_eTotalPartidaNoCuadran);
            this.cPartida_Detalle1.eError += new Galnelin.CuentasxCobrar.cPartida_Detalle.Error(this.cPartida_Detalle1_eError);
            // 
            // frmMovimientoCuentasxPagar
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(640, 494);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmMovimientoCuentasxPagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cuentas por Pagar";
            this.Activated += new System.EventHandler(this.frmMovimientoCuentasxPagar_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMovimientoCuentasxPagar_Closing);
            this.Load += new System.EventHandler(this.frmMovimientoCuentasxPagar_Load);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPartida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaPartida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroOrdenCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcionCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtrosCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFactura)).EndInit();
            panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        //Evento CLICK en CANCELAR
        private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
             // The form is cleared first. In dialog mode, setting DialogResult to Cancel is what
             // ends the modal dialog; otherwise the form closes, and its Closing handler clears it
             // again.
             cmdLimpiar_Click(sender, e );
            if (bIsDialogBox)
                this.DialogResult = DialogResult.Cancel;
            else
                this.Close();
		}

        /// <summary>
        /// Set by the caller when the form is shown modally. When true, a save or cancel ends the
        /// dialog with OK or Cancel instead of clearing the form or closing it.
        /// </summary>
        public bool bIsDialogBox = false; //Revisa si el Form es dialogbox

        //Evento CLICK en LIMPIAR
        private void cmdLimpiar_Click(object sender, System.EventArgs e)
		{
            // Hides the audit and delete buttons, which only a loaded payable shows, and unlocks
            // the supplier and document boxes that loading had locked.
            cmdAuditar.Visible = false;
            cmdBorrar.Visible = false;
            txtNumeroDocumento.Enabled = true;
            txtCodigoProveedor.Enabled = true;
			txtCodigoProveedor.Value =System.DBNull.Value;
            txtNumeroDocumento.Value = System.DBNull.Value;
            txtNumeroOrdenCompra.Value = System.DBNull.Value;
            // The emission date resets to now rather than to empty, so SalvarMovimientoCXP always
            // has a date to add credit days to.
            cmbFechaEmision.Value = System.DateTime.Now;
			cmbTipoDocumento.Value = System.DBNull.Value;
            txtNombreProveedor.Value = System.DBNull.Value;
            cmbSucursal.Value =System.DBNull.Value;
            // txtTotalFactura is not reset directly; it is left to the ValueChanged handlers of
            // the three amount editors, which recompute it from subtotal, tax and other charges.
            txtSubTotal.Value =0;
            cmdGuardar.Enabled = false;
            txtDiasCredito.Value = 0;
            txtImpuesto.Value = 0;
            // Zeroing the entry number puts the form back into "new" mode, so the next Guardar
            // inserts a fresh entry instead of rebuilding an old one.
            txtNumeroPartida.Value = 0;
            txtOtrosCargos.Value = 0;
            // Clearing the detail grid matters because Guardar writes every grid row; leftover
            // lines would be saved with the next payable.
            cPartida_Detalle1.Limpiar();
			txtCodigoProveedor.SelectAll();
			txtCodigoProveedor.Focus();
        }

        //KEYDOWN del CODIGO de PROVEEDOR
        private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
         
            // Return moves on to the document number. Leaving this box fires
            // txtCodigoProveedor_Leave, which loads the supplier's name and currency.
            if (e.KeyCode == Keys.Return)
            {
                txtNumeroDocumento.Focus();
            }

            // F2 opens the supplier lookup as a modal dialog. Only an OK result copies the chosen
            // code back; any other result just returns focus to the code box.
            if (e.KeyCode == Keys.F2)
            {
                frmNuevaConsultaProveedores soConsultaProveedores = new frmNuevaConsultaProveedores(psConnection);
                if (soConsultaProveedores.ShowDialog(this) == DialogResult.OK)
                {
                    txtCodigoProveedor.Text = soConsultaProveedores.CodigoProveedorSeleccionado;
                }
                else
                    txtCodigoProveedor.Focus();
            }
		}
        
        //KEYDOWN del SUCURSAL
        private void cmbSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return-key order through the header is: supplier, document, branch, type, emission
            // date, credit days, order number, currency, entry date, subtotal, tax, other charges,
            // and finally Generar Partida.
            if (e.KeyCode == Keys.Return)
            {
                cmbTipoDocumento.Focus();
            }
        }

        //KEYDOWN del NUMERO DOCUMENTO
        public void txtNumeroDocumento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return goes to the branch combo; leaving this box fires txtNumeroDocumento_Leave,
            // which checks whether this document already exists.
            if (e.KeyCode == Keys.Return)
            {
                cmbSucursal.Focus();
            }
        }

        //KEYDOWN del TIPO DOCUMENTO
        private void cmbTipoDocumento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbFechaEmision.Focus();
            }
        }

        //KEYDOWN de FECHA EMISION
        private void cmbFechaEmision_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // SelectAll after Focus lets the user overwrite the credit days instead of appending
            // to the existing digits.
            if (e.KeyCode == Keys.Return)
            {
                txtDiasCredito.Focus();
                txtDiasCredito.SelectAll();
            }
        }

        //KEYDOWN del NUMERO ORDEN COMPRA
        private void txtNumeroOrdenCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbMoneda.Focus();
            }
        }

        //KEYDOWN del CARGO
        private void txtCargo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on the subtotal moves to the tax, with its text selected so it can be
                // overwritten.
                txtImpuesto.SelectAll();
                txtImpuesto.Focus();
               
            }
        }

        private void ultraLabel13_Click(object sender, System.EventArgs e)
        {

        }
        
        //CLICK en GUARDAR
        private void cmdGuardar_Click(object sender, System.EventArgs e)
        {
            // The default button is No, so pressing Enter on this prompt cancels the save.
            if (MessageBox.Show("Desea guardar cambios?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                MessageBox.Show("Operacion Cancelada!");
                return;
            }
          
            //Verificar que los controles no esten vacios
            if (txtCodigoProveedor.Text == "")
            {
                txtCodigoProveedor.Focus();
                return;
            }
            if (cmbSucursal.Text == "")
            {
                cmbSucursal.Focus();
                return;
            }
            if (txtNumeroDocumento.Text == "")
            {
                txtNumeroDocumento.Focus();
                return;
            }
          
            // The subtotal must be above zero; a zero subtotal, as left by Limpiar, stops the save
            // here.
            if (Convert.ToDecimal(txtSubTotal.Value) <= 0)
            {
                txtSubTotal.Focus();
                return;
            }
                //Salvar
                PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                // Everything up to Commit runs inside this try; any exception, including a failed
                // insert for a grid row, reaches Rollback and shows the message.
                try
                {
                    //VARIABLE INT PARA ALMACENAR NUMERO de PARTIDA
                    int numerodepartida = 0;
                    // New payable: the entry header and its lines are inserted first, because the
                    // new entry number returned by SalvarPartidaContable is written into the
                    // movimientocxp row.
                    if (Convert.ToInt32(txtNumeroPartida.Value) == 0)
                    {
                        //Salvar Partida Contable
                        numerodepartida = SalvarPartidaContable();

                        //Ingresar Datos en Movimiento Proveedor
                      SalvarMovimientoCXP(numerodepartida);

                        //Ingresar Datos en Tabla auxcompras
                        SalvarAuxliarCompra();

                        //Guardar la transaccion en la BD
                        psTransaccion.Commit();

                        //Mensaje
                        MessageBox.Show("Guardado satisfactorio!\nSe ha creado la asiento contable No." + numerodepartida);
                    }
                    else
                    {
                        // Existing payable: the entry number is kept, the charge row is deleted
                        // and reinserted, and the entry's detail lines are deleted before the grid
                        // rows are written again, so the lines are not stored twice.
                        numerodepartida = Convert.ToInt32(txtNumeroPartida.Value);

                        //Ingresar Datos en Movimiento Proveedor
                        BorrarMovimientoCXP();
                        SalvarMovimientoCXP (numerodepartida);

                        //Ingresar Datos en Tabla auxcompras
                        SalvarAuxliarCompra();

                        //Borrar Detalle de Partida
                        BorrarDetallePartida(numerodepartida);
                        GuardarDetallePartidaContable(numerodepartida);

                        //Guardar la transaccion en la BD
                        psTransaccion.Commit();

                        //Mensaje
                        MessageBox.Show("Modificado satisfactorio!\nSe ha modificado el asiento contable No." + numerodepartida);
                    }
                   

                //Imprimir Comprobante de Partida
                ImprimirComprobante(numerodepartida);

                    // In dialog mode, setting DialogResult to OK closes the modal form and tells
                    // the caller the save succeeded; otherwise the form is cleared for the next
                    // payable.
                    if (bIsDialogBox)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                        cmdLimpiar_Click(sender, e);
                }
                catch (Exception ex)
                {
                    psTransaccion.Rollback();
                    MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
                }
           
        }

        /// <summary>
        /// Deletes only rows whose cargo is above zero for this document and supplier; rows with
        /// cargo of zero or less are left in place.
        /// </summary>
        private void BorrarMovimientoCXP()
        {
            PgSqlCommand psCommand = new PgSqlCommand(
                "delete from public.movimientocxp where numerodocumento = :numerodocumento and \t\tcodigoproveedor = :codigoproveedor and cargo > 0", psConnection);
            psCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNumeroDocumento.Text.Trim();
            psCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
            psCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts each grid row as a line of the given entry through sp_insert_partidadetalle.
        /// ToString on the codigocuenta and Sucursal cells throws when a cell is null, and that
        /// exception is caught by the caller's rollback.
        /// </summary>
        private void GuardarDetallePartidaContable(int NumeroPartida)
        {
            foreach (UltraGridRow drFila in cPartida_Detalle1.grDetalle.Rows)
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from contabilidad.sp_insert_partidadetalle( :numeropartida, :codigocuenta, :debe, :haber,:sucursal,:depto,:excenta)", psConnection);
                psCommand.Parameters.Add("numeropartida", PgSqlType.Int).Value = NumeroPartida;
                psCommand.Parameters.Add("codigocuenta", PgSqlType.VarChar).Value = drFila.Cells["codigocuenta"].Value.ToString().Trim();
                psCommand.Parameters.Add("debe", PgSqlType.Numeric).Value = drFila.Cells["debe"].Value;
                psCommand.Parameters.Add("haber", PgSqlType.Numeric).Value = drFila.Cells["haber"].Value;
                psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = drFila.Cells["Sucursal"].Value.ToString().Trim();
                psCommand.Parameters.Add("depto", PgSqlType.Int).Value = drFila.Cells["Depto"].Value;
                psCommand.Parameters.Add("excenta", PgSqlType.Boolean).Value = drFila.Cells["Excenta"].Value;
                psCommand.ExecuteScalar();
            }
        }

        //BORRAR DETALLE DE PARTIDA CONTABLE - BODEGA
        private void BorrarDetallePartida(int NumeroPartida)
        {
            // Removes every detail line of the entry so that GuardarDetallePartidaContable can
            // write the current grid in their place.
            PgSqlCommand psCommand = new PgSqlCommand("select * from contabilidad.sp_delete_partidadetalle(:numeropartida)", psConnection);
            psCommand.Parameters.Add("numeropartida", PgSqlType.Int).Value = NumeroPartida;

            psCommand.ExecuteScalar();
        }

        //IMPRIMIR COMPROBANTE DE PARTIDA
        private void ImprimirComprobante(int numeropartida)
        {
            // Opens the voucher report for the entry as a non-modal child of this form's MDI
            // parent, so it stays open after this form is cleared or closed.
            frmReporteador soReporteador = new frmReporteador(new rptComprasCredito(psConnection, numeropartida, 1));
            soReporteador.MdiParent = this.MdiParent;
            soReporteador.Show();
        }

        //Guardar en la tabla auxcompras para el reporte de CXP
        private void SalvarAuxliarCompra()
        {

            // Writes one auxcompras row per grid line, using the supplier, the document number and
            // the emission date (not the entry date). The transaction number, bank account and
            // bank code are sent as null.
            foreach (UltraGridRow drFila in cPartida_Detalle1.grDetalle.Rows)
            {
                PgSqlCommand psCommand = new PgSqlCommand(
                    @"select * from public.b_insert_aux_compras(:numerotransaccion,:codigoproveedor,:codigocuenta,:fecha,:debe,:haber,:numerocuenta,:codigobanco,:numerodocumento)", psConnection);
                psCommand.Parameters.Add("numerotransaccion", PgSqlType.Int).Value = System.DBNull.Value;
                psCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
                psCommand.Parameters.Add("codigocuenta", PgSqlType.VarChar).Value = drFila.Cells["codigocuenta"].Value;
                psCommand.Parameters.Add("fecha", PgSqlType.Date).Value = cmbFechaEmision.Value;
                psCommand.Parameters.Add("debe", PgSqlType.Numeric).Value = drFila.Cells["debe"].Value;
                psCommand.Parameters.Add("haber", PgSqlType.Numeric).Value = drFila.Cells["haber"].Value;
                psCommand.Parameters.Add("numerocuenta", PgSqlType.VarChar).Value = System.DBNull.Value;
                psCommand.Parameters.Add("codigobanco", PgSqlType.Int).Value = System.DBNull.Value;
                psCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNumeroDocumento.Text.Trim();
                psCommand.ExecuteNonQuery();
            }
        }

        //Ingresar Datos en Partida Contable y Partidas Detalle
        private int SalvarPartidaContable()
        {
            // Creates the entry header with sp_insert_partida, using the entry date, a concept
            // text, type "COM" and the selected branch. ExecuteScalar returns the new entry
            // number, which the detail lines and the payable row then use.
            PgSqlCommand psCommandd = new PgSqlCommand(
                @"select * from contabilidad.sp_insert_partida( :fecha, :concepto, :tipopartida,:sucursal)", psConnection);
            psCommandd.Parameters.Add("fecha", PgSqlType.Date).Value = cmbFechaPartida.Value;
            // The DateTime is joined to the text through its default ToString, so the concept
            // holds the date in the current culture's format followed by a midnight time.
            psCommandd.Parameters.Add("concepto", PgSqlType.VarChar).Value = "Compra al Credito a " + txtNombreProveedor.Text + " el " + Convert.ToDateTime(cmbFechaPartida.Value).Date;
            psCommandd.Parameters.Add("tipopartida", PgSqlType.VarChar).Value = "COM"; //COM es el codigo de COMPRAS al CREDITO
            psCommandd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            int iNumeroPartida = Convert.ToInt32(psCommandd.ExecuteScalar());

            //Guardar detalle de Partida
            foreach (UltraGridRow drFila in cPartida_Detalle1.grDetalle.Rows)
            {
                // The detail insert repeats the one in GuardarDetallePartidaContable, so a change
                // to the columns here has to be made there as well.
                PgSqlCommand psCommand = new PgSqlCommand(@"select * from contabilidad.sp_insert_partidadetalle( :numeropartida, :codigocuenta, :debe, :haber,:sucursal,:depto,:excenta)", psConnection);
                psCommand.Parameters.Add("numeropartida", PgSqlType.Int).Value = iNumeroPartida;
                psCommand.Parameters.Add("codigocuenta", PgSqlType.VarChar).Value = drFila.Cells["codigocuenta"].Value.ToString().Trim();
                psCommand.Parameters.Add("debe", PgSqlType.Numeric).Value = drFila.Cells["debe"].Value;
                psCommand.Parameters.Add("haber", PgSqlType.Numeric).Value = drFila.Cells["haber"].Value;
                psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = drFila.Cells["Sucursal"].Value.ToString().Trim();
                psCommand.Parameters.Add("depto", PgSqlType.Int).Value = drFila.Cells["Depto"].Value;
                psCommand.Parameters.Add("excenta", PgSqlType.Boolean).Value = drFila.Cells["Excenta"].Value;
                psCommand.ExecuteScalar();
            }
            return iNumeroPartida;
        }

        //Insertar Datos en la Tabla Movimientos del Proveedor
        private void SalvarMovimientoCXP(int pNumeroPartida)
        {
            // Inserts the payable row through sp_insert_movimientoscxp. Most values are read
            // straight from the form controls, so they are whatever the controls hold when Guardar
            // is pressed.
            string cqInsert = @"select *  from public.sp_insert_movimientoscxp(:codigoproveedor,:sucursal,:numerodocumento,:numerodocumentoref,:fechaemision,:fechavencimiento,:fechaultimopago,:cargo,:credito,:tipodocumento,:tipodocumentoref,:numeroorden ,:fechapartida, :numeropartida, :subtotal, :impuesto, :otroscargos, :tipoposteo)";
            // Tipoposteo 1 marks a single-supplier payable; bTipoPosteo later reads this value
            // back, and a value of 2 blocks reloading.
            int iTipoPosteo = 1;
            PgSqlCommand psCommand = new PgSqlCommand(cqInsert, psConnection);
            psCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Value;
            psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            psCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNumeroDocumento.Value;
            // The reference document and type are set to the document itself, so the row
            // references its own charge.
            psCommand.Parameters.Add("numerodocumentoref", PgSqlType.VarChar).Value = txtNumeroDocumento.Value;
            psCommand.Parameters.Add("fechaemision", PgSqlType.Date).Value = cmbFechaEmision.Value;
            // The due date is the emission date plus the credit days; for example, an emission
            // date on the 5th of a 31-day month plus 30 credit days falls on the 4th of the next
            // month.
            psCommand.Parameters.Add("fechavencimiento", PgSqlType.Date).Value = Convert.ToDateTime(cmbFechaEmision.Value).AddDays(Convert.ToInt32(txtDiasCredito.Value));
            psCommand.Parameters.Add("fechaultimopago", PgSqlType.Date).Value = System.DBNull.Value;

            // The charge is the invoice total (subtotal plus tax plus other charges) in the
            // invoice currency, and the credit is 0. CargarDatos reads this column back as the
            // total.
            psCommand.Parameters.Add("cargo", PgSqlType.Numeric).Value = txtTotalFactura.Value;
            psCommand.Parameters.Add("credito", PgSqlType.Numeric).Value = 0;
            psCommand.Parameters.Add("tipodocumento", PgSqlType.VarChar).Value = cmbTipoDocumento.Value;
            psCommand.Parameters.Add("tipodocumentoref", PgSqlType.VarChar).Value = cmbTipoDocumento.Value;
            psCommand.Parameters.Add("numeroorden", PgSqlType.VarChar).Value = txtNumeroOrdenCompra.Value;
            psCommand.Parameters.Add("fechapartida", PgSqlType.Date).Value = cmbFechaPartida.Value;
            psCommand.Parameters.Add("numeropartida", PgSqlType.Int).Value = pNumeroPartida;
            psCommand.Parameters.Add("subtotal", PgSqlType.Numeric).Value = txtSubTotal.Value;
            psCommand.Parameters.Add("impuesto", PgSqlType.Numeric).Value = txtImpuesto.Value;
            psCommand.Parameters.Add("otroscargos", PgSqlType.Numeric).Value = txtOtrosCargos.Value;
            psCommand.Parameters.Add("tipoposteo", PgSqlType.Int).Value = iTipoPosteo;


            psCommand.ExecuteNonQuery();

        }

        //KEYDONW del DETALLE
        private void cPartida_Detalle1_eGridKeyDown()
        {
            // Raised by the detail grid's key handling; focus jumps to Guardar so the user can
            // save from the keyboard.
            cmdGuardar.Focus();
        }

        //ERROR
        private void cPartida_Detalle1_eError()
        {
            // Guardar stays enabled only while the detail control reports balanced totals; an
            // error or unbalanced totals turn it off again.
            cmdGuardar.Enabled = false;
        }

        //TOTAL CUADRAN
        private void cPartida_Detalle1_eTotalPartidaCuadran()
        {
            cmdGuardar.Enabled = true;
        }

        //TOTAL NO CUADRAN
        private void cPartida_Detalle1_eTotalPartidaNoCuadran()
        {
            cmdGuardar.Enabled = false;
        }
        
        //LOAD del FORM
        private void frmMovimientoCuentasxPagar_Load(object sender, System.EventArgs e)
        {
        }

        //KEYDOWN del DIAS CREDITO
        private void txtDiasCredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // Return on the credit days moves to the purchase-order number.
                txtNumeroOrdenCompra.Focus();
            }
        }

        //KEYDOWN de la MONEDA
        private void cmbMoneda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on the currency moves to the entry date.
                cmbFechaPartida.Focus();
            }
        }

        //KEYDOWN en IMPUESTO
        private void txtImpuesto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // Return on the tax moves to other charges, with its text selected.
                txtOtrosCargos.SelectAll();
                txtOtrosCargos.Focus();
            }
        }

        //CHANGED del IMPUESTO
        private void txtImpuesto_ValueChanged(object sender, System.EventArgs e)
        {

            // Same recomputation as the subtotal and other-charges handlers; for example, 100 + 15
            // + 5 shows a total of 120.
            txtTotalFactura.Value = Convert.ToDecimal(txtSubTotal.Value) + Convert.ToDecimal(txtImpuesto.Value) + Convert.ToDecimal(txtOtrosCargos.Value);
        }

        //KEYDOWN del OTROS CARGOS
        private void txtOtrosCargos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on other charges lands on Generar Partida, the last field of the keyboard
                // path.
                cmdGenerarPartida.Focus();
            }
        }

        //CLICK en GENERAR PARTIDA
        private void cmdGenerarPartida_Click(object sender, System.EventArgs e)
        {
            // Without a branch the entry lines cannot be built, so the click does nothing.
            if (cmbSucursal.Value == null || cmbSucursal.Value == System.DBNull.Value)
                return;
            cPartida_Detalle1.Limpiar();
            decimal[] arrCalculoMontos = new decimal[4];
            //Calculo Total y Simbolico
            arrCalculoMontos[0] = System.Math.Round((Convert.ToDecimal(txtSubTotal.Value) + Convert.ToDecimal(txtImpuesto.Value) + Convert.ToDecimal(txtOtrosCargos.Value)) * CambioPxe(Convert.ToInt32(cmbMoneda.Value)), 2);
            //Calculo Debe
            arrCalculoMontos[1] = System.Math.Round(Convert.ToDecimal(txtSubTotal.Value) * CambioPxe(Convert.ToInt32(cmbMoneda.Value)), 2);
            //Calculo Haber 1
            arrCalculoMontos[2] = System.Math.Round(Convert.ToDecimal(txtImpuesto.Value) * CambioPxe(Convert.ToInt32(cmbMoneda.Value)), 2);
            //Calculo Haber 2
            arrCalculoMontos[3] = System.Math.Round(Convert.ToDecimal(txtOtrosCargos.Value) * CambioPxe(Convert.ToInt32(cmbMoneda.Value)), 2);

            // The branch, connection, amounts, purchase type and flag are set on the detail
            // control before the load calls that follow, which use them.
            cPartida_Detalle1.Sucursal = cmbSucursal.Value.ToString();
            cPartida_Detalle1.PgConnection = psConnection;
            cPartida_Detalle1.dArreglo = arrCalculoMontos;
            // OpcionCompra holds 1 for national purchases and 2 for foreign ones, as listed in its
            // value list.
            cPartida_Detalle1.TipoTransaccion = Convert.ToInt16(OpcionCompra.Value);
            cPartida_Detalle1.partidadeventas = true;
            cPartida_Detalle1.CargarDepartamentos();
            cPartida_Detalle1.CargarSucursales();
            cPartida_Detalle1.CargarFilasCXP();
            cPartida_Detalle1.Focus();
        }

        //CHANGED de SUBTOTAL
        private void txtSubTotal_ValueChanged(object sender, System.EventArgs e)
        {
            txtTotalFactura.Value =  Convert.ToDecimal(txtSubTotal.Value)+Convert.ToDecimal(txtImpuesto.Value)+Convert.ToDecimal(txtOtrosCargos.Value);
        }

        //CHANGED de OTROS CARGOS
        private void txtOtrosCargos_ValueChanged(object sender, System.EventArgs e)
        {
            txtTotalFactura.Value = Convert.ToDecimal(txtSubTotal.Value) + Convert.ToDecimal(txtImpuesto.Value) + Convert.ToDecimal(txtOtrosCargos.Value);
        }

        //CLOSING del FORM
        private void frmMovimientoCuentasxPagar_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing always clears the form. A DialogResult that is already OK is kept; anything
            // else, such as closing with the window button, becomes Cancel for the caller.
            cmdLimpiar_Click(sender, e);
            if (DialogResult == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
                this.DialogResult = DialogResult.Cancel;
        }

        //LEAVE del CODIGO DE PROVEEDOR
        private void txtCodigoProveedor_Leave(object sender, System.EventArgs e)
        {
            // An empty code sends focus straight back to this box, so the user cannot leave it
            // until a code is entered.
            if (txtCodigoProveedor.Text == "")
            {
               txtCodigoProveedor.Focus();
                return;
            }
            //Recuperar Registros
            try
            {
                  
                      PgSqlCommand psCommand = new PgSqlCommand(
                      @"SELECT nombre,moneda from public.proveedores where codigoproveedor = :codigoproveedor", psConnection);
                      psCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
                        using (PgSqlDataReader psReader = psCommand.ExecuteReader())
                        {
                        // The result of Read is not checked. If the code has no supplier row,
                        // GetString throws, and the catch shows the message and returns focus to
                        // the code box.
                        psReader.Read();

                        //Recuperar los datos
                      txtNombreProveedor.Text= psReader.GetString(0);
                      // The supplier's currency code is put into both the currency combo and the
                      // purchase-type option, so currency 1 selects national purchases and 2
                      // selects foreign ones; other codes match no item in the option set.
                      cmbMoneda.Value = psReader.GetInt32(1);
                      OpcionCompra.Value = psReader.GetInt32(1);
                        psReader.Close();
                        }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
            
                    txtCodigoProveedor.Focus();
                
                return;
            }
        }

        private void cmbMoneda_ValueChanged(object sender, System.EventArgs e)
        {

        }

        //ACTIVATED del FORM
        private void frmMovimientoCuentasxPagar_Activated(object sender, System.EventArgs e)
        {
            // Each time the form is activated, focus goes to the supplier code, and from there the
            // keyboard path starts.
            txtCodigoProveedor.Focus();
        }

        //KEYDOWN de la FECHA PARTIDA
        private void cmbFechaPartida_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on the entry date moves to the subtotal, with its text selected.
                txtSubTotal.Focus();
                txtSubTotal.SelectAll();
            }
        }

        //LEAVE del NUMERO DOCUMENTO
        public void txtNumeroDocumento_Leave(object sender, System.EventArgs e)
        {
            // Only a document that already has a charge row for this supplier triggers anything; a
            // new number passes through silently.
            string cCodigoProveedor = txtCodigoProveedor.Text.Trim();
            string cTransaccion = txtNumeroDocumento.Text.Trim();

            if (bExisteEsteDocumento(cCodigoProveedor, cTransaccion))
            {
                // Payables posted for several suppliers (tipoposteo 2) are refused here, and the
                // whole form is cleared.
                if (bTipoPosteo(txtCodigoProveedor.Text.Trim(), txtNumeroDocumento.Text.Trim()) == 2)
                {
                    MessageBox.Show("Esta cuenta por pagar fue posteada para multiples proveedores!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmdLimpiar_Click(sender, e);
                    return;
                }

                // The prompt defaults to No; refusing blanks the number so the same document
                // cannot be saved again as new.
                if (MessageBox.Show("Numero Documento Ya Existe. Desea recuperar los datos de la cuenta por pagar!", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    txtNumeroDocumento.Text = "";
                    txtNumeroDocumento.Focus();
                    return;

                }
                // The supplier and document boxes are locked so the loaded record's key cannot
                // change. CargarDatos also sets txtNumeroPartida, which makes Guardar take the
                // edit path.
                txtNumeroDocumento.Enabled = false;
                txtCodigoProveedor.Enabled = false;
                CargarDatos(cCodigoProveedor, cTransaccion);
                cmbSucursal.Focus();
            }
        }

        //Funcion que permite extraer todos los datos del documento indicado
        public bool mostrardocumento()
        {
            // Same check-and-load as txtNumeroDocumento_Leave, but callers get true only when the
            // record was loaded. On refusal or a multi-supplier posting it returns false and
            // leaves the form unchanged instead of clearing it.
            string cCodigoProveedor = txtCodigoProveedor.Text.Trim();
            string cTransaccion = txtNumeroDocumento.Text.Trim();

            if (bExisteEsteDocumento(cCodigoProveedor, cTransaccion))
            {
                if (bTipoPosteo(txtCodigoProveedor.Text.Trim(), txtNumeroDocumento.Text.Trim()) == 2)
                {
                    MessageBox.Show("Esta cuenta por pagar fue posteada para multiples proveedores!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (MessageBox.Show("Desea recuperar los datos de la cuenta por pagar?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return false;

                }
                txtNumeroDocumento.Enabled = false;
                txtCodigoProveedor.Enabled = false;
                CargarDatos(cCodigoProveedor, cTransaccion);
                cmbSucursal.Focus();
                return true;
            }
            return false;
        }

        //  Devuelve 1 Si es Posteo Unico
        //  Devuelve 2 Si es Multiple
        private int bTipoPosteo(string codigoproveedor, string numerodocumento)
        {
            // ExecuteScalar returns tipoposteo from the first matching charge row. With no row it
            // returns null, and Convert.ToInt16 turns that into 0.
            PgSqlCommand psCommand = new PgSqlCommand(@"select tipoposteo from public.movimientocxp where codigoproveedor = :codigoproveedor and numerodocumento = :numerodocumento and cargo > 0", psConnection);
            psCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = codigoproveedor;
            psCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = numerodocumento;

            return Convert.ToInt16(psCommand.ExecuteScalar());
        }

        //Cargar REGISTRO de MOVIMIENTOSCXP
        private void CargarDatos(string codigoproveedor, string numerodocumento)
        {
            // Joins the charge row with its supplier. The credit days come from the due date minus
            // the emission date, which PostgreSQL returns as a whole number of days, and the
            // currency comes from the supplier, not from the payable row.
            PgSqlCommand psCommand = new PgSqlCommand(@"select sucursal, fechaemision, (fechavencimiento - fechaemision) as diascredito, cargo, tipodocumento, numeroorden, numeropartida, fechapartida, subtotal, impuesto, otroscargos, pro.moneda, auditada from public.movimientocxp cxp,public.proveedores pro where cargo > 0 and cxp.codigoproveedor = :codigoproveedor and cxp.numerodocumento = :numerodocumento and cxp.codigoproveedor = pro.codigoproveedor", psConnection);
            psCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = codigoproveedor; ;
            psCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = numerodocumento;

            using (PgSqlDataReader psReader = psCommand.ExecuteReader())
            {

            // Only the first matching row is used; if there is none, the form keeps whatever it
            // held.
            if (psReader.Read())
            {
                cmbSucursal.Value = psReader.GetString(0);
                cmbFechaEmision.Value = psReader.GetDateTime(1);
                txtDiasCredito.Value = psReader.GetInt32(2);
                decimal totalfactura = psReader.GetDecimal(3);

                //Guardar Total en el TextBox
                txtTotalFactura.Value = totalfactura;
                cmbTipoDocumento.Value = psReader.GetString(4);
                txtNumeroOrdenCompra.Value = psReader.IsDBNull(5) ? (object)System.DBNull.Value : psReader.GetString(5);
                int iNumeroPartida = psReader.GetInt32(6);
                txtNumeroPartida.Value = iNumeroPartida;
                cmbFechaPartida.Value = psReader.GetDateTime(7);
                txtSubTotal.Value = psReader.GetDecimal(8);
                txtImpuesto.Value = psReader.GetDecimal(9);
                txtOtrosCargos.Value = psReader.GetDecimal(10);
                // Column 11 is the supplier's currency; as in txtCodigoProveedor_Leave, it also
                // drives the purchase-type option.
                OpcionCompra.Value = psReader.GetInt32(11);
                cmbMoneda.Value = psReader.GetInt32(11);
                // The entry lines are loaded into the detail grid so that Guardar can rewrite
                // them, and the audit state from column 12 sets the audit button.
                CargarDatosPartida(iNumeroPartida);
                EstadoCXP(psReader.GetBoolean(12));


            }
            psReader.Close();
            }
        }

        /// <summary>
        /// Checks permissions before labelling the audit button; the label is then the only record
        /// of the current audit state that cmdAuditar_Click relies on.
        /// </summary>
        private void EstadoCXP(bool auditada)
        {
            ValidarUsuario(sUser);
            if (auditada)
            {
                cmdAuditar.Text = "DESAUDITAR";
            }
            else
            {
                cmdAuditar.Text = "AUDITAR";
            }
        }

        /// <summary>
        /// The grid is cleared first, then connection, flag, entry number and currency are set,
        /// because CargarPartidaDetalle reads them to fetch the stored lines.
        /// </summary>
        private void CargarDatosPartida(int partida)
        {
            //Cargar Partida
            cPartida_Detalle1.Limpiar();
            cPartida_Detalle1.PgConnection = psConnection;
            cPartida_Detalle1.partidadeventas = true;
            cPartida_Detalle1.NumeroPartida = partida;
            cPartida_Detalle1.CodigoMoneda = 1;
            cPartida_Detalle1.CargarPartidaDetalle();
        }

        //Método buscar si existe el documento de cuentaxpagar
        private bool bExisteEsteDocumento(string codigoproveedor, string numerodocumento)
        {

            // ExecuteScalar returns the first column of the first row, or null when no charge row
            // exists, so any matching row counts as existing.
            PgSqlCommand psCommand = new PgSqlCommand(@"select * from public.movimientocxp where numerodocumento = :num and codigoproveedor = :cod and cargo > 0", psConnection);
            psCommand.Parameters.Add("num", PgSqlType.VarChar).Value = numerodocumento;
            psCommand.Parameters.Add("cod", PgSqlType.VarChar).Value = codigoproveedor;
            if (psCommand.ExecuteScalar() == null)
            {
                return false;
            }
            else
                return true;
        }

        private void cmdAuditar_Click(object sender, System.EventArgs e)
        {
            PgSqlCommand psCommand = new PgSqlCommand(
                @"select * from contabilidad.sp_auditar_cxp(:numeropartida, :estado)", psConnection);
            psCommand.Parameters.Add("numeropartida", PgSqlType.Int).Value = txtNumeroPartida.Value;
           // The button label decides what is sent: "AUDITAR" sends true and anything else sends
           // false. The comparison ignores case and surrounding spaces.
           if (cmdAuditar.Text.ToUpper().Trim() == "AUDITAR")
           {
               psCommand.Parameters.Add("estado", PgSqlType.Boolean).Value = true;
           }
           else
           {
               psCommand.Parameters.Add("estado", PgSqlType.Boolean).Value = false;
           }
           

           try
           {
               psCommand.ExecuteNonQuery();
               MessageBox.Show("Transaccion realizada satisfactoriamente!!!!");

               // The label flips only after the stored procedure succeeds, so after an error it
               // still matches the stored state.
               if (cmdAuditar.Text.ToUpper().Trim() == "AUDITAR")
               {
                   cmdAuditar.Text = "DESAUDITAR";
               }
               else
               {
                   cmdAuditar.Text = "AUDITAR";
               }
           }
           catch (Exception ex)
           {
               MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
           }
        }

        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            // sp_borrar_cxp receives the document, the supplier and the loaded entry number; the
            // form passes no other data for the deletion.
            PgSqlCommand psCommand = new PgSqlCommand(
                @"select * from contabilidad.sp_borrar_cxp(:numerodocumento, :codigoproveedor, :numeropartida)", psConnection);
            psCommand.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNumeroDocumento.Text.Trim();
            psCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
            psCommand.Parameters.Add("numeropartida", PgSqlType.Int).Value = txtNumeroPartida.Value;


            try
            {
                psCommand.ExecuteNonQuery();
                MessageBox.Show("Transaccion realizada satisfactoriamente!!!!");
                // After a successful delete the form closes, and its Closing handler clears it and
                // reports Cancel unless DialogResult was already OK.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
            }
        }
	}
}
