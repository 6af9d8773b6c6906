/*
 * Shows supplier invoices that fall due from a chosen date, lets the user mark them for payment
 * against a bank account, and saves the marked ones as authorized payments. CargarDatos_Click
 * reloads everything: a three-level dataset of due-date groups, supplier kinds and invoices for
 * grDetalle, the account list for the grid's hidden editor combo, and the account balances for
 * grSaldos. Checking "pagar" or picking an account writes straight to public.movimientocxp, and
 * CalcularSaldos then re-totals each account's debit. The save button is enabled only after an
 * authorizer is chosen and their password is confirmed with Enter. Saving inserts every marked
 * invoice inside one transaction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Collections.Generic;
using System.Linq;

namespace Galnelin.Bodega.CuentasPorPagar
{
	public class frmFacturasVencidas : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Galnelin.Bodega.CuentasPorPagar.Data_Set.dsDocumentos dsDocumentos1;
        private Infragistics.Win.Misc.UltraButton cmdLoadData;
        private Infragistics.Win.Misc.UltraButton cmdEfectuarTransaccionPago;
        

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFecha;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbcodigobanco;
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Branch code that filters both the authorizer list and the invoice query.
        /// </summary>
        private string sSucursal;
        private Infragistics.Win.UltraWinGrid.UltraGrid grSaldos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbAutorizado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClave;
        private Infragistics.Win.Misc.UltraLabel LBLcUANTOS;
        /// <summary>
        /// Bound to grSaldos in the constructor; it is cleared and refilled rather than replaced,
        /// so the binding and the summaries stay attached.
        /// </summary>
        private System.Data.DataTable dtCuentasBancarias = new System.Data.DataTable("dt1");
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton cmdRefrescar;
        /// <summary>
        /// Used only for the permission check in the constructor.
        /// </summary>
        private string sUser;
        /// <summary>
        /// Set to false when the permission check fails; txtClave_KeyDown tests it, so without
        /// permission the save button can never be enabled.
        /// </summary>
        private bool bPuedeGuardar = true;


        /// <summary>
        /// InitializeComponent must run first, because the summaries below look up band columns
        /// that the designer layout defines before any data is bound.
        /// </summary>
        public frmFacturasVencidas(PgSqlConnection pConnection, string pSucursal,string pUser)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            this.sUser = pUser;

            grSaldos.DataSource = dtCuentasBancarias;
            UltraGridBand band = grSaldos.DisplayLayout.Bands[0];
            band.Summaries.Add(SummaryType.Sum, band.Columns["montodisponible"]).DisplayFormat = "{0:#,##0.00}";
            band.Summaries.Add(SummaryType.Sum, band.Columns["montodebitar"]).DisplayFormat = "{0:#,##0.00}";
            band.Summaries.Add(SummaryType.Sum, band.Columns["nuevosaldo"]).DisplayFormat = "{0:#,##0.00}";

            // Fills the authorizer combo from the database, so the connection has to be usable
            // while the form is being built.
            CargarJefes();
            string permisos;
            // The eight flags are passed as they stand; ValidarPermisos receives the resulting
            // string and signals refusal by throwing.
            permisos = ValidacionFormulario.Permisos(true, true, true, false, false, false, false, false);
            try
            {
                ValidacionFormulario.ValidarPermisos(psConnection, sUser, permisos);
                
            }
            catch(Exception ex)
            {
                this.grSaldos.Visible = false;
                cmdRefrescar.Visible = false;
                bPuedeGuardar = false;
                this.cmdEfectuarTransaccionPago.Enabled = false;
            }
            // Band 2 is the invoice level, so this footer totals "monto" for each group of
            // invoices.
            UltraGridBand pagos = grDetalle.DisplayLayout.Bands[2];
            SummarySettings settings = pagos.Summaries.Add(SummaryType.Sum, pagos.Columns["monto"]);
            settings.DisplayFormat = "{0:#,##0.00}";
        }
        /// <summary>
        /// Lists employees with authorization level 6 at this branch whose authorization has no
        /// expiry date, or whose start-to-expiry range contains today. When the expiry is null, the
        /// start date is not checked.
        /// </summary>
        private void CargarJefes()
        {
            PgSqlCommand PComandoMaestroBodega = new PgSqlCommand("select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre from " +
                                                                   "public.autorizaciones_sistema aut, " +
                                                                   "planilla.empleados emp " +
                                                                   "where emp.codigoempleado = aut.username and " +
                                                                   "aut.nivelautorizacion = 6 and " +
                                                                   "aut.sucursal = :sucursal and " +
                                                                   "(aut.fechacaducidadautorizacion is null or " +
                                                                   "current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico", psConnection);
            PComandoMaestroBodega.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            PgSqlDataAdapter adapterbodega = new PgSqlDataAdapter(PComandoMaestroBodega);
            DataTable dt = new DataTable("dt1");
            adapterbodega.Fill(dt);
            // codigopublico becomes the combo value that clave_es_valida looks up and that the
            // save stores as autorizadopor.
            this.cmbAutorizado.DataSource = dt;
            this.cmbAutorizado.ValueMember = "codigopublico";
            this.cmbAutorizado.DisplayMember = "nombre";
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing );
			
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// In grDetalle, both "codigobanco" and "nombrebanco" use the hidden cmbcodigobanco as
        /// their editor, so the account picked there is what grDetalle_AfterCellUpdate_1 reads
        /// back. The save button starts out disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocuenta", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bancodescripcion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobanco", 2);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFacturasVencidas));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipodocumentos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipodocumentostipoproveedores");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipodocumentostipoproveedores", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoproveedorescompras");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipoproveedorescompras", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombreproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diastranscurridos");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pagar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobanco");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrebanco");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechavencimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomoneda");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocuenta", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montodisponible", 1);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montodebitar", 2);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nuevosaldo", 3);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigobanco", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("banco", 5);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.cmbcodigobanco = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdRefrescar = new Infragistics.Win.Misc.UltraButton();
            this.LBLcUANTOS = new Infragistics.Win.Misc.UltraLabel();
            this.cmdLoadData = new Infragistics.Win.Misc.UltraButton();
            this.cmbFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAutorizado = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdEfectuarTransaccionPago = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDocumentos1 = new Galnelin.Bodega.CuentasPorPagar.Data_Set.dsDocumentos();
            this.grSaldos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbcodigobanco)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutorizado)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDocumentos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSaldos)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbcodigobanco
            // 
            this.cmbcodigobanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbcodigobanco.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.Width = 150;
            ultraGridColumn2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.cmbcodigobanco.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbcodigobanco.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.cmbcodigobanco.DisplayMember = "numerocuenta";
            this.cmbcodigobanco.Location = new System.Drawing.Point(368, 16);
            this.cmbcodigobanco.Name = "cmbcodigobanco";
            this.cmbcodigobanco.Size = new System.Drawing.Size(32, 21);
            this.cmbcodigobanco.TabIndex = 3;
            this.cmbcodigobanco.ValueMember = "codigobanco";
            this.cmbcodigobanco.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdRefrescar);
            this.panel1.Controls.Add(this.cmbcodigobanco);
            this.panel1.Controls.Add(this.LBLcUANTOS);
            this.panel1.Controls.Add(this.cmdLoadData);
            this.panel1.Controls.Add(this.cmbFecha);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 56);
            this.panel1.TabIndex = 0;
            // 
            // cmdRefrescar
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdRefrescar.Appearance = appearance3;
            this.cmdRefrescar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRefrescar.Location = new System.Drawing.Point(704, 8);
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new System.Drawing.Size(104, 38);
            this.cmdRefrescar.TabIndex = 5;
            this.cmdRefrescar.Text = "Refrescar Saldos";
            this.toolTip1.SetToolTip(this.cmdRefrescar, "Click aqui para refrescar los saldos de los bancos");
            this.cmdRefrescar.Click += new System.EventHandler(this.cmdRefrescar_Click);
            // 
            // LBLcUANTOS
            // 
            this.LBLcUANTOS.Location = new System.Drawing.Point(472, 16);
            this.LBLcUANTOS.Name = "LBLcUANTOS";
            this.LBLcUANTOS.Size = new System.Drawing.Size(96, 32);
            this.LBLcUANTOS.TabIndex = 4;
            this.LBLcUANTOS.Text = "Numero Registros";
            this.LBLcUANTOS.Visible = false;
            // 
            // cmdLoadData
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdLoadData.Appearance = appearance6;
            this.cmdLoadData.Location = new System.Drawing.Point(184, 9);
            this.cmdLoadData.Name = "cmdLoadData";
            this.cmdLoadData.Size = new System.Drawing.Size(80, 38);
            this.cmdLoadData.TabIndex = 2;
            this.cmdLoadData.Text = "Cargar Datos";
            this.toolTip1.SetToolTip(this.cmdLoadData, "Cargar datos de toda la pantalla");
            this.cmdLoadData.Click += new System.EventHandler(this.CargarDatos_Click);
            // 
            // cmbFecha
            // 
            dateButton1.Caption = "Today";
            this.cmbFecha.DateButtons.Add(dateButton1);
            this.cmbFecha.Location = new System.Drawing.Point(40, 25);
            this.cmbFecha.Name = "cmbFecha";
            this.cmbFecha.NonAutoSizeHeight = 23;
            this.cmbFecha.Size = new System.Drawing.Size(136, 21);
            this.cmbFecha.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbFecha, "Elija la fecha");
            this.cmbFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFecha_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(32, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(148, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Mostrar Facturas a la Fecha:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtClave);
            this.panel3.Controls.Add(this.ultraLabel3);
            this.panel3.Controls.Add(this.ultraLabel2);
            this.panel3.Controls.Add(this.cmbAutorizado);
            this.panel3.Controls.Add(this.cmdEfectuarTransaccionPago);
            this.panel3.Controls.Add(this.cmdNuevo);
            this.panel3.Controls.Add(this.cmdSalir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 524);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(814, 40);
            this.panel3.TabIndex = 2;
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(352, 10);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(100, 21);
            this.txtClave.TabIndex = 6;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            this.txtClave.Leave += new System.EventHandler(this.txtClave_Leave);
            this.txtClave.Enter += new System.EventHandler(this.txtClave_Enter);
            // 
            // ultraLabel3
            // 
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(312, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Clave:";
            // 
            // ultraLabel2
            // 
            appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Autorizado por:";
            // 
            // cmbAutorizado
            // 
            this.cmbAutorizado.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbAutorizado.DisplayMember = "";
            this.cmbAutorizado.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDown;
            this.cmbAutorizado.Location = new System.Drawing.Point(93, 10);
            this.cmbAutorizado.Name = "cmbAutorizado";
            this.cmbAutorizado.Size = new System.Drawing.Size(211, 21);
            this.cmbAutorizado.TabIndex = 3;
            this.cmbAutorizado.ValueMember = "";
            this.cmbAutorizado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAutorizado_KeyDown);
            this.cmbAutorizado.Enter += new System.EventHandler(this.cmbAutorizado_Enter);
            // 
            // cmdEfectuarTransaccionPago
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdEfectuarTransaccionPago.Appearance = appearance2;
            this.cmdEfectuarTransaccionPago.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdEfectuarTransaccionPago.Enabled = false;
            this.cmdEfectuarTransaccionPago.Location = new System.Drawing.Point(518, 0);
            this.cmdEfectuarTransaccionPago.Name = "cmdEfectuarTransaccionPago";
            this.cmdEfectuarTransaccionPago.Size = new System.Drawing.Size(104, 40);
            this.cmdEfectuarTransaccionPago.TabIndex = 2;
            this.cmdEfectuarTransaccionPago.Text = "Salvar Pagos Autorizados";
            this.toolTip1.SetToolTip(this.cmdEfectuarTransaccionPago, "Click aqui para salvar pagos autorizados");
            this.cmdEfectuarTransaccionPago.Click += new System.EventHandler(this.cmdEfectuarTransaccionPago_Click);
            // 
            // cmdNuevo
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.cmdNuevo.Appearance = appearance4;
            this.cmdNuevo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdNuevo.Location = new System.Drawing.Point(622, 0);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(96, 40);
            this.cmdNuevo.TabIndex = 1;
            this.cmdNuevo.Text = "Limpiar";
            this.toolTip1.SetToolTip(this.cmdNuevo, "Click aqui para Limpiar la pantalla");
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdSalir
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.cmdSalir.Appearance = appearance5;
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSalir.Location = new System.Drawing.Point(718, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(96, 40);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Salir";
            this.toolTip1.SetToolTip(this.cmdSalir, "Click aqui para salir de este formulario");
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grDetalle);
            this.panel2.Controls.Add(this.grSaldos);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(814, 468);
            this.panel2.TabIndex = 3;
            // 
            // grDetalle
            // 
            this.grDetalle.DataSource = this.dsDocumentos1;
            this.grDetalle.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn4.Header.Caption = "Tipo";
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 310;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn5.CellAppearance = appearance7;
            ultraGridColumn5.Header.Caption = "Factura que se vencen";
            ultraGridColumn5.Width = 386;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn37});
            ultraGridBand2.UseRowLayout = true;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Width = 213;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Width = 275;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Width = 269;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41});
            ultraGridBand3.UseRowLayout = true;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Width = 47;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "#Documento";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 73;
            ultraGridColumn12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "Fecha Emision";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 56;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Width = 67;
            ultraGridColumn31.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Header.Caption = "Nombre Proveedor";
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 70;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn32.CellAppearance = appearance1;
            ultraGridColumn32.Format = "#,##0.00";
            ultraGridColumn32.Header.Caption = "Monto";
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn32.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Width = 47;
            ultraGridColumn33.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn33.CellAppearance = appearance8;
            ultraGridColumn33.Header.Caption = "DiasCredito";
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Width = 49;
            ultraGridColumn34.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn34.CellAppearance = appearance12;
            ultraGridColumn34.Header.Caption = "Dias Transcurridos";
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Width = 68;
            ultraGridColumn35.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn35.Header.Caption = "Pagar";
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn35.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Width = 34;
            ultraGridColumn16.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn16.EditorControl = this.cmbcodigobanco;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 58;
            ultraGridColumn15.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn15.EditorControl = this.cmbcodigobanco;
            ultraGridColumn15.Header.Caption = "Nombre Banco";
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 58;
            ultraGridColumn36.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn36.Header.Caption = "Fecha Vencimiento";
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn36.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Width = 68;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Width = 67;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn6,
            ultraGridColumn12,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn16,
            ultraGridColumn15,
            ultraGridColumn36,
            ultraGridColumn29});
            appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridBand4.Override.SummaryValueAppearance = appearance13;
            ultraGridBand4.SummaryFooterCaption = "Totales";
            ultraGridBand4.UseRowLayout = true;
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grDetalle.DisplayLayout.Override.SummaryFooterAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grDetalle.DisplayLayout.Override.SummaryValueAppearance = appearance15;
            this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalle.Location = new System.Drawing.Point(0, 232);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(814, 236);
            this.grDetalle.TabIndex = 3;
            this.grDetalle.Text = "Detalle de Facturas";
            this.grDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_CellChange);
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            this.grDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellUpdate_1);
            this.grDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grDetalle_BeforeCellUpdate);
            // 
            // dsDocumentos1
            // 
            this.dsDocumentos1.DataSetName = "dsDocumentos";
            this.dsDocumentos1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // grSaldos
            // 
            this.grSaldos.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn7.Header.Caption = "Numero Cuenta";
            ultraGridColumn7.Width = 90;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn8.CellAppearance = appearance16;
            ultraGridColumn8.Format = "#,##0.00";
            ultraGridColumn8.Header.Caption = "Monto Disponible";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 131;
            ultraGridColumn9.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn9.CellAppearance = appearance17;
            ultraGridColumn9.Format = "#,##0.00";
            ultraGridColumn9.Header.Caption = "Monto Debitar";
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 116;
            ultraGridColumn10.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn10.CellAppearance = appearance18;
            ultraGridColumn10.Format = "#,##0.00";
            ultraGridColumn10.Header.Caption = "Nuevo Saldo";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 144;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 76;
            ultraGridColumn13.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn13.Header.Caption = "Banco";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Width = 312;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn13});
            ultraGridBand5.SummaryFooterCaption = "Totales";
            this.grSaldos.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grSaldos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grSaldos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grSaldos.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.grSaldos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grSaldos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grSaldos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grSaldos.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.grSaldos.DisplayLayout.Override.SummaryFooterAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance20.TextHAlign = Infragistics.Win.HAlign.Right;
            this.grSaldos.DisplayLayout.Override.SummaryValueAppearance = appearance20;
            this.grSaldos.Dock = System.Windows.Forms.DockStyle.Top;
            this.grSaldos.Location = new System.Drawing.Point(0, 8);
            this.grSaldos.Name = "grSaldos";
            this.grSaldos.Size = new System.Drawing.Size(814, 224);
            this.grSaldos.TabIndex = 2;
            this.grSaldos.Text = "Detalle de las Facturas";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(814, 8);
            this.panel4.TabIndex = 1;
            // 
            // frmFacturasVencidas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(814, 564);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmFacturasVencidas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Facturas de Proveedores";
            this.Load += new System.EventHandler(this.frmFacturasVencidas_Load);
            this.Activated += new System.EventHandler(this.frmFacturasVencidas_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.cmbcodigobanco)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutorizado)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDocumentos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSaldos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void cmdEfectuarTransaccionPago_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter saves nothing.
            if (System.Windows.Forms.MessageBox.Show("Esta seguro de guardar los siguientes cambios?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            string ssql = "select * from public.b_sp_insert_pagos_autorizados(:numerodocumento,:codigoproveedor,:fechaautorizado,:monto,:numerocuenta,:codigobanco,:autorizadopor)";
            // All inserts share this transaction; if any row fails, the catch rolls them all back.
            PgSqlTransaction p=this.psConnection.BeginTransaction();
            try
            {
                // Top rows are the six due-date groups, their first child band holds the supplier
                // kinds, and that band's first child band holds the invoices. The same three-level
                // walk appears in PintarPagosAUtorizados and CalcularMontoDebitar.
                foreach (UltraGridRow row1 in this.grDetalle.Rows)
                {
                    foreach (UltraGridRow r in row1.ChildBands[0].Rows)
                    {
                        foreach (UltraGridRow row in r.ChildBands[0].Rows)
                        {
                            // A null account gives "" from ToString, so rows marked "pagar" with
                            // no account are skipped.
                            if (Convert.ToBoolean(row.Cells["pagar"].Value) && row.Cells["nombrebanco"].Value.ToString() != "")
                            {
                                PgSqlCommand comando = new PgSqlCommand(ssql, psConnection);
                                comando.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = row.Cells["numerodocumento"].Value;
                                comando.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = row.Cells["codigoproveedor"].Value;
                                // The authorization date is the date chosen in the combo, not the
                                // current date.
                                comando.Parameters.Add("fechaautorizado", PgSqlType.Date).Value = this.cmbFecha.Value;
                                comando.Parameters.Add("monto", PgSqlType.Decimal).Value = row.Cells["monto"].Value;
                                // "nombrebanco" holds the account number; CargarFilasHijos aliases
                                // numerocuenta to that name.
                                comando.Parameters.Add("numerocuenta", PgSqlType.VarChar).Value = row.Cells["nombrebanco"].Value;
                                comando.Parameters.Add("codigobanco", PgSqlType.Integer).Value = row.Cells["codigobanco"].Value;
                                comando.Parameters.Add("autorizadopor", PgSqlType.VarChar).Value = this.cmbAutorizado.Value;
                                comando.ExecuteNonQuery();
                            }
                        }
                    }
                }
                p.Commit();
                System.Windows.Forms.MessageBox.Show("Guardado Satisfactorio!");
                // After a successful commit, the screen is cleared the same way as the Limpiar
                // button.
                this.cmdNuevo_Click(sender, e);
            }
            catch (Exception ex)
            {
                p.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message+ex.Source+ex.StackTrace);
            }

            
        }
        /// <summary>
        /// Loads balances for accounts in currency 1 only. The rows are read later by
        /// CalcularSaldos by "numerocuenta" and "codigobanco".
        /// </summary>
        private void CargarCuentasBancarias()
        {
            this.dtCuentasBancarias.Clear();

            PgSqlCommand PComandoSaldo = new PgSqlCommand("select * from sp_devuelve_saldo_(:codigomoneda)", psConnection);
            PComandoSaldo.Parameters.Add("codigomoneda", PgSqlType.Integer).Value = 1;
            PgSqlDataAdapter adapter1 = new PgSqlDataAdapter(PComandoSaldo);
            adapter1.Fill(this.dtCuentasBancarias);
        }

        /// <summary>
        /// Active accounts in currency 1, ordered by bank. The value member is the bank code, so
        /// two accounts at the same bank share a value; for that reason the account number is taken
        /// from the selected row's first cell when a cell is edited.
        /// </summary>
        private void CargarCmbCuentasBancos()
        {
            PgSqlDataAdapter a = new PgSqlDataAdapter("select numerocuenta,ban.bancodescripcion,cue.codigobanco from public.b_cuentasbancarias cue, public.b_banco ban where inactiva = false and cue.codigomoneda = 1 and cue.codigobanco = ban.codigobanco order by cue.codigobanco ", psConnection);
            DataTable dt = new DataTable("dt1");
            a.Fill(dt);
            this.cmbcodigobanco.DataSource = dt;
            this.cmbcodigobanco.DisplayMember = "numerocuenta";
            this.cmbcodigobanco.ValueMember = "codigobanco";
        }
        private void CargarFilasHijos()
        {
            // The aliases rename the columns to the grid's keys ("diastranscurridos",
            // "nombrebanco"). The "tipo" and "codigomoneda" columns match the keys produced by the
            // two parent tables.
            PgSqlDataAdapter adapter = new PgSqlDataAdapter("select tipo,numerodocumento,fechaemision,codigoproveedor,upper(nombreproveedor) as nombreproveedor,monto,diascredito,diastransacurridos as diastranscurridos,pagar,codigobanco,numerocuenta as nombrebanco,fechavencimiento,codigomoneda from public.sp_devuelve_compras_vencidas (:fecha, :sucursal)", psConnection);
            adapter.SelectCommand.Parameters.Add("fecha", PgSqlType.Date).Value = this.cmbFecha.Value;
            adapter.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value=sSucursal;
            try
            {
                // A failure is only shown in a message box, so loading continues with whatever
                // invoices were filled.
                adapter.Fill(dsDocumentos1, "compras");
            }
            catch(Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }
        private void CargarFilasPadres()
        {
            // Clears all three tables. CargarDatos_Click calls this before CargarFilasHijos, so
            // the invoices are added after the parent rows.
            dsDocumentos1.Clear();
            // Six constant due-date groups, tipo 0 through 5.
            PgSqlDataAdapter adapter = new PgSqlDataAdapter("select 0 AS  tipo, " +
                "        'VENCIDAS' as descripcion " +
                "UNION select 1 AS  tipo,  " +
                "\t\t 'HOY' as descripcion " +
                "UNION SELECT 2, " +
                "\t\t 'EN ESTA SEMANA' " +
                "union SELECT 3, " +
                "\t\t 'LA PROXIMA SEMANA' " +
                "UNION SELECT 4, " +
                "\t\t 'DENTRO DE 2 SEMANAS' " +
                "UNION SELECT 5, " +
                "\t\t 'DENTRO DE 3 O MAS SEMANAS' ", psConnection);
            adapter.Fill(dsDocumentos1, "tipodocumentos");

            // Twelve rows: each group 0–5 paired with currency 1 (national) and currency 2
            // (foreign) suppliers.
            PgSqlDataAdapter adapter1 = new PgSqlDataAdapter("select 0 as tipo,1 as codigomoneda,'PROVEEDORES NACIONALES' as descripcion union select 0 as tipo,2 as codigomoneda,'PROVEEDORES EXTRANJEROS' as descripcion union select 1 as tipo,1 as codigomoneda,'PROVEEDORES NACIONALES' as descripcion union select 1 as tipo,2 as codigomoneda,'PROVEEDORES EXTRANJEROS' as descripcion union select 2 as tipo,1 as codigomoneda,'PROVEEDORES NACIONALES' as descripcion union select 2 as tipo,2 as codigomoneda,'PROVEEDORES EXTRANJEROS' as descripcion union select 3 as tipo,1 as codigomoneda,'PROVEEDORES NACIONALES' as descripcion union select 3 as tipo,2 as codigomoneda,'PROVEEDORES EXTRANJEROS' as descripcion union select 4 as tipo,1 as codigomoneda,'PROVEEDORES NACIONALES' as descripcion union select 4 as tipo,2 as codigomoneda,'PROVEEDORES EXTRANJEROS' as descripcion union select 5 as tipo,1 as codigomoneda,'PROVEEDORES NACIONALES' as descripcion union select 5 as tipo,2 as codigomoneda,'PROVEEDORES EXTRANJEROS' as descripcion", psConnection);
            adapter1.Fill(dsDocumentos1, "tipoproveedores");

        }
        private void frmFacturasVencidas_Load(object sender, EventArgs e)
        {

        }
        private void frmFacturasVencidas_Activated(object sender, EventArgs e)
        {
            // Focus returns to the date each time the form is activated.
            cmbFecha.Focus();
        }
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears data, authorizer and password and disables saving. bPuedeGuardar is not reset, so
        /// a failed permission check still applies afterwards.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            dsDocumentos1.Clear();
            this.dtCuentasBancarias.Clear();
            this.cmbAutorizado.Value = DBNull.Value;
            this.cmdEfectuarTransaccionPago.Enabled = false;
            this.txtClave.Value = DBNull.Value;
           
            cmbFecha.Focus();
        }

        /// <summary>
        /// Order matters: balances must be loaded before CalcularSaldos walks grSaldos, and
        /// invoices must be loaded before rows are coloured or debits are summed.
        /// </summary>
        private void CargarDatos_Click(object sender, EventArgs e)
        {
            dsDocumentos1.Clear();
            cmbAutorizado.Value = DBNull.Value;
            txtClave.Value = DBNull.Value;
            cmdEfectuarTransaccionPago.Enabled = false;

            CargarFilasPadres();
            CargarFilasHijos();
            CargarCmbCuentasBancos();
            CargarCuentasBancarias();
            PintarPagosAUtorizados();
            CalcularSaldos();
            // Writes the invoice count into a label that the designer hides.
            LBLcUANTOS.Text = dsDocumentos1.compras.Rows.Count.ToString();
        }

        /// <summary>
        /// Marked rows turn light blue when they have an account and white when they do not.
        /// Unmarked rows keep whatever colour they already had.
        /// </summary>
        private void PintarPagosAUtorizados()
        {
            foreach (UltraGridRow row1 in this.grDetalle.Rows)
            {
                foreach (UltraGridRow r in row1.ChildBands[0].Rows)
                {
                    foreach (UltraGridRow row in r.ChildBands[0].Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["pagar"].Value))
                        {
                            if (Convert.ToString(row.Cells["nombrebanco"].Value) != "")
                            {
                                row.Appearance.BackColor = Color.LightBlue;
                            }
                            else
                            {
                                row.Appearance.BackColor = Color.White;
                            }
                        }
                    }
                }
            }
        }

        private void cmbFecha_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the load button; it does not load.
            if (e.KeyCode == Keys.Return)
            {
                this.cmdLoadData.Focus();
            }
        }

        private void grDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            CalcularSaldos();
        }
        /// <summary>
        /// For each balance row, nuevosaldo = montodisponible − the sum of marked invoices on that
        /// account. Example: 10,000.00 available and marked invoices of 2,500.00 and 1,200.00 give
        /// a debit of 3,700.00 and a new balance of 6,300.00.
        /// </summary>
        private void CalcularSaldos()
        {
            foreach (UltraGridRow row in grSaldos.Rows)
            {
                // The direct casts require the balance function to return these columns as
                // non-null text and integer.
                string cuenta=(string)row.Cells["numerocuenta"].Value;
                int banco=(int)row.Cells["codigobanco"].Value;
                row.Cells["montodebitar"].Value = CalcularMontoDebitar(cuenta,banco);
                row.Cells["nuevosaldo"].Value = Convert.ToDecimal(row.Cells["montodisponible"].Value) - Convert.ToDecimal(row.Cells["montodebitar"].Value);
                    
            }
        }
        /// <summary>
        /// Sums "monto" over invoices whose trimmed account text and bank code match and whose
        /// "pagar" cell text is true.
        /// </summary>
        private decimal CalcularMontoDebitar(string numerocuenta, int codigobanco)
        {
            decimal dbMonto;
            dbMonto = 0;

            foreach (UltraGridRow row1 in this.grDetalle.Rows)
            {
                foreach (UltraGridRow r in row1.ChildBands[0].Rows)
                {
                    foreach (UltraGridRow row in r.ChildBands[0].Rows)
                    {
                        // The account comparison runs first, so rows whose account was cleared to
                        // null fail it before their null bank code reaches Convert.ToInt32.
                        if (row.Cells["nombrebanco"].Value.ToString().Trim() == numerocuenta.Trim() && 
                            Convert.ToInt32(row.Cells["codigobanco"].Value) == codigobanco && 
                            Convert.ToBoolean(row.Cells["pagar"].Text) == true)
                        {
                            dbMonto=dbMonto+ Convert.ToDecimal( row.Cells["monto"].Value);
                        }
                    }
                }
            }
            return dbMonto;
        }

        private void grDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Only "monto" is validated. The new amount must be positive and no larger than the
            // cell's current value, so an amount can be lowered but never raised again. Example:
            // 500 → 300 is accepted, then 400 is rejected because it is compared with 300.
            if (e.Cell.Column.Key == "monto")
            {
                if (e.NewValue == null || e.NewValue is DBNull || Convert.ToDecimal(e.NewValue) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("El monto ingresado no es correcto!");
                    e.Cancel = true;
                    return;
                }
                if (Convert.ToDecimal(e.NewValue) > Convert.ToDecimal(e.Cell.Value))
                {
                    System.Windows.Forms.MessageBox.Show("No puede sobrepasarse del monto de la factura!");
                    e.Cancel = true;
                }
            }
        }

        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the grid moves to the next cell like Tab.
                this.grDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
            }
        }

        private void cmbAutorizado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtClave.SelectAll();
                this.txtClave.Focus();
            }
        }

        /// <summary>
        /// Only Enter runs the check. A wrong password or missing permission disables the save
        /// button again.
        /// </summary>
        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bPuedeGuardar && clave_es_valida())
                {
                    this.cmdEfectuarTransaccionPago.Enabled = true;
                    this.cmdEfectuarTransaccionPago.Focus();
                }
                else
                {
                    this.cmdEfectuarTransaccionPago.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Compares the typed password, trimmed, with the stored "clave" of the chosen employee. It
        /// fails if no list row is selected, if the stored value is empty or null (Convert.ToString
        /// turns null into ""), or if the query throws.
        /// </summary>
        private bool clave_es_valida()
        {
            PgSqlCommand comando = new PgSqlCommand("select clave from planilla.empleados where codigopublico = :codigoempleado", psConnection);
            comando.Parameters.Add("codigoempleado", PgSqlType.Char).Value = this.cmbAutorizado.Value;
            string sql="";
            try
            {
                sql = Convert.ToString(comando.ExecuteScalar());
                if (this.cmbAutorizado.SelectedRow != null && sql.Trim() != "" && txtClave.Text.Trim() == sql.Trim())
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Recolours a row while it is being edited: a checked "pagar" or a non-empty account makes
        /// it light blue, otherwise it turns white. grDetalle_AfterCellUpdate_1 switches this event
        /// off while it changes cells in code.
        /// </summary>
        private void grDetalle_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "pagar")
            {
                UltraGridRow r = e.Cell.Row;
                if(Convert.ToBoolean(e.Cell.Text)==true)
                {
                    r.Appearance.BackColor = Color.LightBlue;
                }
                else
                {
                    r.Appearance.BackColor = Color.White;
                }
            }
            if (e.Cell.Column.Key == "nombrebanco")
            {
                UltraGridRow r = e.Cell.Row;
                if (e.Cell.Text != "")
                {
                    r.Appearance.BackColor = Color.LightBlue;
                }
                else
                {
                    r.Appearance.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Recalculates and recolours on demand after edits.
        /// </summary>
        private void cmdRefrescar_Click(object sender, EventArgs e)
        {
            CalcularSaldos();
            PintarPagosAUtorizados();
        }

        /// <summary>
        /// This is the handler wired to AfterCellUpdate. A change to "pagar" is written to
        /// public.movimientocxp at once, outside the save transaction and before any authorization,
        /// for that supplier and document's rows with cargo &gt; 0.
        /// </summary>
        private void grDetalle_AfterCellUpdate_1(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "pagar")
            {
                UltraGridRow r = e.Cell.Row;
                PgSqlCommand comando = new PgSqlCommand("update public.movimientocxp set pagar = :pagar, " +
                                                        "\t  codigobanco = :codigobanco, " +
                                                        "\t  numerocuenta = :numerocuenta " +
                                                        "where codigoproveedor = :codigoproveedor and " +
                                                        "\t    numerodocumento = :numerodocumento and  " +
                                                        "\t\tcargo > 0 ", psConnection);
                                

                if (Convert.ToBoolean(e.Cell.Text) == true)
                {
                    comando.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = r.Cells["codigoproveedor"].Value;
                    comando.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = r.Cells["numerodocumento"].Value;
                    comando.Parameters.Add("pagar",PgSqlType.Boolean).Value =true;
                    object vBanco = r.Cells["codigobanco"].Value;
                    // A blank bank code is stored as null instead of being converted.
                    comando.Parameters.Add("codigobanco", PgSqlType.Integer).Value = (vBanco == null || vBanco == DBNull.Value || vBanco.ToString() == "") ? (object)DBNull.Value : Convert.ToInt32(vBanco);
                    comando.Parameters.Add("numerocuenta", PgSqlType.VarChar).Value = r.Cells["nombrebanco"].Text.Trim();
                    
                }
                else
                {
                    
                    // Unmarking clears the bank and account in the database and in the grid, and
                    // deletes any saved authorization for the document, so unchecking also undoes
                    // an earlier save.
                    comando.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = r.Cells["codigoproveedor"].Value;
                    comando.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = r.Cells["numerodocumento"].Value;
                    comando.Parameters.Add("pagar", PgSqlType.Boolean).Value = false;
                    comando.Parameters.Add("codigobanco", PgSqlType.Integer).Value = DBNull.Value;
                    comando.Parameters.Add("numerocuenta", PgSqlType.VarChar).Value = DBNull.Value;
                    // CellChange is switched off so clearing the cells does not run the colouring
                    // handler.
                    grDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false);
                    r.Cells["nombrebanco"].Value = DBNull.Value;
                    r.Cells["codigobanco"].Value = DBNull.Value;
                    grDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);

                    PgSqlCommand comandoborrar = new PgSqlCommand("delete" +
                                                                  "\tfrom public.b_pagosautorizados" +
                                                                  "\t\t\twhere" +
                                                                  "\t\t\t\t\t\t\t\t\t\t\t" +
                                                                  "\t\t\t\tnumerodocumento = :numerodocumento and" +
                                                                  "\t\t\t\tcodigoproveedor = :codigoproveedor ;" +
                                                                  "\t\t\t\t", psConnection);
                    comandoborrar.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = r.Cells["numerodocumento"].Value;
                    comandoborrar.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = r.Cells["codigoproveedor"].Value;
                    comandoborrar.ExecuteNonQuery();
                }
                comando.ExecuteNonQuery();
                // Balances are recalculated after every change to "pagar".
                CalcularSaldos();
            }

            if (e.Cell.Column.Key == "nombrebanco")
            {
                UltraGridRow r = e.Cell.Row;
                // An account counts only if the combo has a selected row. The bank code comes from
                // the combo value, and the displayed cell is replaced with the account number from
                // the selected row's first column. Both are filled before "pagar" is set, because
                // the "pagar" branch above reads them.
                if (e.Cell.Text != "" && this.cmbcodigobanco.SelectedRow != null)
                {
                    r.Cells["codigobanco"].Value = this.cmbcodigobanco.Value;
                    grDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false); 
                    r.Cells["nombrebanco"].Value = this.cmbcodigobanco.SelectedRow.Cells[0].Value;
                    grDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);
                    
                    r.Cells["pagar"].Value = true;
                    
                }
                else
                {
                    // Clearing the account, or entering text that matches no row, unmarks the
                    // invoice.
                    r.Cells["pagar"].Value = false;
                }
            }
        }

        private void cmbAutorizado_Enter(object sender, EventArgs e)
        {
            this.cmbAutorizado.Focus();
        }

        private void txtClave_Enter(object sender, EventArgs e)
        {
            // Selects the existing text so that typing replaces it.
            this.txtClave.SelectAll();
            this.txtClave.Focus();
        }

        private void txtClave_Leave(object sender, EventArgs e)
        {
            // If no authorizer has been chosen, focus goes back to the combo when the user leaves
            // the password box.
            if (this.cmbAutorizado.Text == "")
            {
                this.cmbAutorizado.Focus();
            }
        }
	}
	
}
