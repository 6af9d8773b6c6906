/*
 * Lets a user post payments ("abonos") against a supplier's pending accounts-payable documents.
 * Leaving the supplier code field checks the code against public.proveedores, shows the supplier
 * name and loads the pending documents into dtDatos, which the grid is bound to. The user types an
 * amount per row. The grid's update handlers reject empty amounts and amounts above the balance,
 * and recompute the new balance. Registrar Abonos checks the header fields, then in normal mode
 * inserts one movement per paid row inside a transaction. In debit-note mode it writes nothing: it
 * totals the amounts into MontoTotalNotaDebito and sets DialogResult to OK, and the caller can
 * then read FacturasTrabajadas and call GuardarAbonosParaNotasDebito.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Bodega.V2;
using System.Data;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.CuentasPorPagar.Formas
{
    public class frmIngresoAbonosCXP : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdRegistrarAbonos;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Connection supplied by the caller and used by every query here; this form never opens or
        /// closes it.
        /// </summary>
        private PgSqlConnection pscConnection;
        private Sucursal sSucursal;
        /// <summary>
        /// Holds the pending documents of the current supplier. It is bound to grDetalle, and its
        /// columns come from the result of the query in CargarDocumentosPendientes.
        /// </summary>
        private DataTable dtDatos = new DataTable("dr");
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroDocumento;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaEmision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoDocumento;
        private String sUser;
        private Panel panel5;
        /// <summary>
        /// Set only by the four-argument constructor; the three-argument constructor leaves it
        /// false, which selects normal posting mode.
        /// </summary>
        private Boolean bEsNotaDebitoPagoProveedores;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Sum of the positive amounts, filled only in debit-note mode by cmdRegistrarAbonos_Click
        /// and reset to 0 by cmdNuevo_Click.
        /// </summary>
        public decimal MontoTotalNotaDebito;

        /// <summary>
        /// Binding happens after InitializeComponent so that the designer's band and column layout
        /// already exist when the table is attached.
        /// </summary>
        public frmIngresoAbonosCXP(PgSqlConnection pConnection, Sucursal pSucursal, String pUser)
        {
            InitializeComponent();
            pscConnection = pConnection;
            sSucursal = pSucursal;
            sUser = pUser;
            grDetalle.DataSource = dtDatos;
        }
        public frmIngresoAbonosCXP(PgSqlConnection pConnection, Sucursal pSucursal, String pUser, Boolean pEsNotaDebitoPagoProveedores)
        {
            InitializeComponent();
            pscConnection = pConnection;
            sSucursal = pSucursal;
            sUser = pUser;
            grDetalle.DataSource = dtDatos;
            bEsNotaDebitoPagoProveedores = pEsNotaDebitoPagoProveedores;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The column keys numerodocumento, saldo, abono, nuevosaldo and tipodocumento must match
        /// the names returned by the loading query and used by the handlers. Every column except
        /// abono is NoEdit, so the amount is the only cell a user can type into. The document type
        /// list stores REC or N/C as its Value, and that Value is what RegistrarAbonos sends.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saldo", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("abono", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nuevosaldo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipodocumento", 4);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngresoAbonosCXP));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdRegistrarAbonos = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtNumeroDocumento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbTipoDocumento = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaEmision = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 294);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Abonos CXP";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(674, 179);
            this.panel2.TabIndex = 14;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.grDetalle);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(674, 179);
            this.panel5.TabIndex = 9;
            // 
            // grDetalle
            // 
            this.grDetalle.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Numero Documento";
            ultraGridColumn1.Width = 101;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Format = "#,##0.00";
            ultraGridColumn2.Header.Caption = "Saldo";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 116;
            ultraGridColumn3.Format = "#,##0.00";
            ultraGridColumn3.Header.Caption = "Abono";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 115;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Format = "#,##0.00";
            ultraGridColumn4.Header.Caption = "Nuevo Saldo";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 182;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "Tipo Documento";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 139;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalle.Location = new System.Drawing.Point(0, 0);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(674, 179);
            this.grDetalle.TabIndex = 6;
            this.grDetalle.Text = "Documento Pendiente de Pago";
            this.grDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grDetalle_BeforeCellUpdate);
            this.grDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellUpdate);
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdRegistrarAbonos);
            this.panel3.Controls.Add(this.cmdNuevo);
            this.panel3.Controls.Add(this.cmdSalir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 251);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(674, 40);
            this.panel3.TabIndex = 13;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // cmdRegistrarAbonos
            // 
            this.cmdRegistrarAbonos.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdRegistrarAbonos.Appearance = appearance1;
            this.cmdRegistrarAbonos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdRegistrarAbonos.Location = new System.Drawing.Point(382, 3);
            this.cmdRegistrarAbonos.Name = "cmdRegistrarAbonos";
            this.cmdRegistrarAbonos.Size = new System.Drawing.Size(94, 34);
            this.cmdRegistrarAbonos.SupportThemes = false;
            this.cmdRegistrarAbonos.TabIndex = 7;
            this.cmdRegistrarAbonos.Text = "Registrar Abonos";
            this.cmdRegistrarAbonos.Click += new System.EventHandler(this.cmdRegistrarAbonos_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdNuevo.Appearance = appearance2;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdNuevo.Location = new System.Drawing.Point(479, 3);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(94, 34);
            this.cmdNuevo.SupportThemes = false;
            this.cmdNuevo.TabIndex = 8;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdSalir.Appearance = appearance3;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdSalir.Location = new System.Drawing.Point(576, 3);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(94, 34);
            this.cmdSalir.SupportThemes = false;
            this.cmdSalir.TabIndex = 9;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtNumeroDocumento);
            this.panel1.Controls.Add(this.cmbTipoDocumento);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.cmbFechaEmision);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.txtCodigoProveedor);
            this.panel1.Controls.Add(this.txtNombreProveedor);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(674, 56);
            this.panel1.TabIndex = 11;
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.AutoSize = true;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(120, 27);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(136, 21);
            this.txtNumeroDocumento.TabIndex = 3;
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroDocumento_KeyDown);
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.AutoSize = true;
            this.cmbTipoDocumento.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "REC";
            valueListItem1.DisplayText = "RECIBO";
            valueListItem2.DataValue = "N/C";
            valueListItem2.DisplayText = "NOTA DE CREDITO";
            this.cmbTipoDocumento.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbTipoDocumento.Location = new System.Drawing.Point(360, 27);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new System.Drawing.Size(120, 21);
            this.cmbTipoDocumento.TabIndex = 4;
            this.cmbTipoDocumento.Text = null;
            this.cmbTipoDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoDocumento_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(255, 30);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(90, 14);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Tipo Documento:";
            // 
            // cmbFechaEmision
            // 
            dateButton1.Caption = "Today";
            this.cmbFechaEmision.DateButtons.Add(dateButton1);
            this.cmbFechaEmision.Location = new System.Drawing.Point(576, 27);
            this.cmbFechaEmision.Name = "cmbFechaEmision";
            this.cmbFechaEmision.NonAutoSizeHeight = 23;
            this.cmbFechaEmision.Size = new System.Drawing.Size(88, 21);
            this.cmbFechaEmision.TabIndex = 6;
            this.cmbFechaEmision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaEmision_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(488, 30);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(79, 14);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "Fecha Emision";
            // 
            // ultraLabel4
            // 
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 30);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(109, 14);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "Numero Documento:";
            // 
            // ultraLabel3
            // 
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(192, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(25, 14);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "[F2]";
            // 
            // ultraLabel2
            // 
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(251, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(103, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Nombre Proveedor:";
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.AutoSize = true;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(120, 5);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(72, 21);
            this.txtCodigoProveedor.TabIndex = 2;
            this.txtCodigoProveedor.Leave += new System.EventHandler(this.txtCodigoProveedor_Leave);
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AutoSize = true;
            this.txtNombreProveedor.Location = new System.Drawing.Point(360, 5);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(304, 21);
            this.txtNombreProveedor.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Codigo Proveedor:";
            // 
            // frmIngresoAbonosCXP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(680, 294);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmIngresoAbonosCXP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Posteo de Abonos a Cuentas x Pagar";
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// F2 opens the code search dialog, passing the typed code when there is one. A chosen code
        /// only replaces the text; the lookup and document loading happen later in
        /// txtCodigoProveedor_Leave. Enter moves focus to the document number field.
        /// </summary>
        private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                frmBusquedaCodigo fBusquedaProveedores;

                if (txtCodigoProveedor.Text.Trim() == "")
                {
                    fBusquedaProveedores = new frmBusquedaCodigo(pscConnection, sSucursal, 4, sUser);
                }
                else
                {
                    fBusquedaProveedores = new frmBusquedaCodigo(pscConnection, sSucursal, 4, sUser, txtCodigoProveedor.Text, null);
                }
                if (fBusquedaProveedores.ShowDialog(this) == DialogResult.OK)
                {
                    txtCodigoProveedor.Text = fBusquedaProveedores.Codigo;
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                txtNumeroDocumento.Focus();
                txtNumeroDocumento.SelectAll();
            }
        }

        /// <summary>
        /// Focus goes to the document number only when the code exists. An empty or unknown code
        /// sends focus back to this field.
        /// </summary>
        private void txtCodigoProveedor_Leave(object sender, System.EventArgs e)
        {
            if (txtCodigoProveedor.Text != "")
            {
                if (bCodigoProveedorExiste())
                {
                    txtNombreProveedor.Text = SacarNombreProveedor();
                    CargarDocumentosPendientes();
                    txtNumeroDocumento.Focus();
                }
                else
                {
                    MessageBox.Show("Proveedor no existe!");
                    txtCodigoProveedor.Focus();
                }
            }
            else
            {
                txtCodigoProveedor.Focus();
                txtCodigoProveedor.SelectAll();
            }
        }

        /// <summary>
        /// Clearing first makes the grid show only the documents of the supplier just entered. The
        /// code is trimmed before it is passed to the stored function.
        /// </summary>
        private void CargarDocumentosPendientes()
        {
            dtDatos.Clear();
            PgSqlDataAdapter da = new PgSqlDataAdapter("select numerodocumento,tipodocumento,saldo,abono,nuevosaldo from public.sp_devuelve_saldos_cxp(:codigoproveedor)", pscConnection);
            da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
            da.Fill(dtDatos);
        }

        /// <summary>
        /// Called only after bCodigoProveedorExiste returned true, so ExecuteScalar is expected to
        /// find a row here.
        /// </summary>
        private String SacarNombreProveedor()
        {
            PgSqlCommand cmbnombre = new PgSqlCommand("select nombre from public.proveedores where codigoproveedor = :codigoproveedor",pscConnection);
            cmbnombre.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
            return cmbnombre.ExecuteScalar().ToString();
        }

        /// <summary>
        /// ExecuteScalar returns null only when the query yields no row. A supplier whose name is
        /// NULL returns DBNull, which still counts as existing.
        /// </summary>
        private Boolean bCodigoProveedorExiste()
        {
            PgSqlCommand cmbnombre = new PgSqlCommand("select nombre from public.proveedores where codigoproveedor = :codigoproveedor",pscConnection);
            cmbnombre.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
            if (cmbnombre.ExecuteScalar() == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Ctrl+Enter also matches the first test, because KeyCode is Enter. The grid therefore
        /// advances one cell before focus moves to the Registrar Abonos button.
        /// </summary>
        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grDetalle.PerformAction(UltraGridAction.NextCell, false, false);
            }
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                cmdRegistrarAbonos.Focus();
            }
        }

        //Cerrar la ventana
        private void cmdSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also called after a successful commit in normal mode, so the form is ready for the next
        /// payment. Setting the combo's Value to DBNull clears the selected document type.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            dtDatos.Clear();
            MontoTotalNotaDebito = 0;
            txtNombreProveedor.Text = "";
            txtCodigoProveedor.Text = "";
            txtNumeroDocumento.Text = "";
            cmbTipoDocumento.Value = System.DBNull.Value;
            txtCodigoProveedor.Focus();
        }

        /// <summary>
        /// The checks run in this order: document number, document type, at least one positive
        /// amount, then a Yes/No confirmation that defaults to No. Only after all of them does
        /// either posting mode run.
        /// </summary>
        private void cmdRegistrarAbonos_Click(object sender, System.EventArgs e)
        {

            if (txtNumeroDocumento.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar un numero de documento!");
                txtNumeroDocumento.Focus();
                return;
            }

            if (cmbTipoDocumento.Text == null || cmbTipoDocumento.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar el tipo de documento!");
                cmbTipoDocumento.Focus();
                return;
            }

            int conteo = 0;
            foreach (UltraGridRow r in grDetalle.Rows)
            {
                if (Convert.ToDecimal(r.Cells["abono"].Value) > 0)
                {
                    conteo++;
                }
            }

            if (conteo == 0)
            {
                MessageBox.Show("Error, No ha ingresado los abonos!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show("Esta seguro de abonar estas cuentas?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // Example: rows with amounts 100, 0 and 50 produce two RegistrarAbonos calls, and the
            // message reports 2. If any insert throws, the whole batch is rolled back and the
            // entered data stays on screen.
            if (bEsNotaDebitoPagoProveedores == false)
            {

                PgSqlTransaction pgtr = pscConnection.BeginTransaction();
                try
                {

                    int bandera = 0;
                    foreach (UltraGridRow r in grDetalle.Rows)
                    {
                        if (Convert.ToDecimal(r.Cells["abono"].Value) > 0)
                        {
                            RegistrarAbonos(r.Cells["numerodocumento"].Value, r.Cells["abono"].Value, r.Cells["tipodocumento"].Value);
                            bandera++;
                        }
                    }
                    pgtr.Commit();
                    MessageBox.Show("Transaccion Realizada Satisfactoriamente!\nMovimientos Registrados: " + bandera, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmdNuevo_Click(sender, e);
                }
                catch (Exception x)
                {
                    pgtr.Rollback();
                    MessageBox.Show("Error Ocurrio " + x.Message + x.Source + x.StackTrace);
                }
            }
            else
            {
                // Example: amounts of 100 and 50 give MontoTotalNotaDebito = 150 and DialogResult
                // OK. Nothing is written to the database on this path.
                int contadorAbonos = 0;
                MontoTotalNotaDebito = 0;
                foreach (UltraGridRow r in grDetalle.Rows)
                {

                    if (Convert.ToDecimal(r.Cells["abono"].Value) > 0)
                    {
                        contadorAbonos++;
                        MontoTotalNotaDebito += Convert.ToDecimal(r.Cells["abono"].Value);
                    }
                }
                if (contadorAbonos > 0)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Debe de postear al menos un abono a cuentas por pagar a proveedores para poder continuar.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            
        }

        /// <summary>
        /// Rebuilt on every read. It lists, in grid order, the trimmed document numbers of the rows
        /// whose amount is greater than zero.
        /// </summary>
        public ArrayList FacturasTrabajadas
        {
            get 
            {
                ArrayList arrFacturasTrabajadas = new ArrayList();
                foreach (UltraGridRow r in grDetalle.Rows)
                {
                    if (Convert.ToDecimal(r.Cells["abono"].Value) > 0)
                    {
                        arrFacturasTrabajadas.Add(r.Cells["numerodocumento"].Value.ToString().Trim());
                    }
                }
                return arrFacturasTrabajadas; 
            }
        }

        /// <summary>
        /// Inserts the same movements as normal mode, but opens no transaction and shows no
        /// message. It returns the number of rows posted. The header values are read from the
        /// controls at call time, so they must still hold what the user entered.
        /// </summary>
        public int GuardarAbonosParaNotasDebito()
        {
            int bandera = 0;
            foreach (UltraGridRow r in grDetalle.Rows)
            {
                if (Convert.ToDecimal(r.Cells["abono"].Value) > 0)
                {
                    RegistrarAbonos(r.Cells["numerodocumento"].Value, r.Cells["abono"].Value, r.Cells["tipodocumento"].Value);
                    bandera++;
                }
            }
            return bandera;
        }

        /// <summary>
        /// Inserts one movement through public.sp_insert_movimientoscxp. The amount goes in as
        /// credito with cargo 0. The referenced document number and type identify the document
        /// being paid. All three dates take the emission date, and numeroorden, fechapartida and
        /// numeropartida are sent as NULL.
        /// </summary>
        private void RegistrarAbonos(object numerodocumentoref, object credito,object tipodocumentoref)
        {
            PgSqlCommand cmd = new PgSqlCommand("select *  from public.sp_insert_movimientoscxp(:codigoproveedor,:sucursal,:numerodocumento,:numerodocumentoref,:fechaemision,:fechavencimiento,:fechaultimopago,:cargo,:credito,:tipodocumento,:tipodocumentoref,:numeroorden ,:fechapartida, :numeropartida)", pscConnection);
            cmd.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal.NumSucursal;
            cmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNumeroDocumento.Text.Trim();
            cmd.Parameters.Add("numerodocumentoref", PgSqlType.VarChar).Value = numerodocumentoref;
            cmd.Parameters.Add("fechaemision", PgSqlType.Date).Value = cmbFechaEmision.Value;
            cmd.Parameters.Add("fechavencimiento", PgSqlType.Date).Value = cmbFechaEmision.Value;
            cmd.Parameters.Add("fechaultimopago", PgSqlType.Date).Value = cmbFechaEmision.Value;
            cmd.Parameters.Add("cargo", PgSqlType.Numeric).Value = 0;
            cmd.Parameters.Add("credito", PgSqlType.Numeric).Value = credito;
            cmd.Parameters.Add("tipodocumento", PgSqlType.VarChar).Value = cmbTipoDocumento.Value;
            cmd.Parameters.Add("tipodocumentoref", PgSqlType.VarChar).Value = tipodocumentoref;
            cmd.Parameters.Add("numeroorden", PgSqlType.VarChar).Value = System.DBNull.Value;
            cmd.Parameters.Add("fechapartida", PgSqlType.Date).Value = System.DBNull.Value;
            cmd.Parameters.Add("numeropartida", PgSqlType.Int).Value = System.DBNull.Value;
            cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Pressing Enter moves focus along the header fields in turn: document number, then
        /// document type, then emission date, then the grid.
        /// </summary>
        private void txtNumeroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Enter)
            {
                cmbTipoDocumento.Focus();
            }
        }

        /// <summary>
        /// When the grid has rows, the first row's document number cell becomes active, so entry
        /// starts at the top of the list.
        /// </summary>
        private void cmbFechaEmision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grDetalle.Rows.Count > 0)
                {
                    grDetalle.ActiveRow = grDetalle.Rows[0];
                    grDetalle.ActiveCell = grDetalle.ActiveRow.Cells["numerodocumento"];
                    grDetalle.Focus();
                }
                else
                {
                    grDetalle.Focus();
                }
            }

        }

        /// <summary>
        /// Only the abono column is checked. An empty value is cancelled silently. An amount above
        /// the active row's saldo is cancelled with a message: with saldo 500, an entry of 600 is
        /// rejected and 500 is accepted. A negative amount passes this check, but the
        /// greater-than-zero filters used when posting skip it.
        /// </summary>
        private void grDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "abono")
            {
                if (e.NewValue == null || e.NewValue is DBNull)
                {
                    e.Cancel = true;
                }
                else if (Convert.ToDecimal(e.NewValue) > Convert.ToDecimal(grDetalle.ActiveRow.Cells["saldo"].Value))
                {
                    MessageBox.Show("El monto del abono no puede ser mayor que el saldo de la factura", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs only for amounts the previous handler accepted. Example: saldo 500 and abono 120
        /// give nuevosaldo 380.
        /// </summary>
        private void grDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "abono")
            {
                grDetalle.ActiveRow.Cells["nuevosaldo"].Value = Convert.ToDecimal(grDetalle.ActiveRow.Cells["saldo"].Value) - Convert.ToDecimal(e.Cell.Value);
            }
        }

        private void cmbTipoDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbFechaEmision.Focus();
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
