/*
 * A Windows Forms screen for maintaining rows of the categoria table in PostgreSQL, keyed by two
 * two-character codes. Both constructors wire a Categoria object to a single connection, taken
 * either from a ConnectionPool or from the caller, and that connection is shared by every query
 * and command in the form. Pressing Enter in the second code box loads the record through
 * Categoria and reads its discount columns with a direct query. While a record is loaded, both
 * code boxes are locked. Salvar writes through two database functions, one for the base values and
 * one for the discounts, and Borrar deletes through a third. Enter moves focus field by field in a
 * fixed chain that ends on the Salvar button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics;
using Infragistics.Win.UltraWinMaskedEdit;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;





using Infragistics.Win.UltraWinGrid.ExcelExport;



using Infragistics.Win.UltraWinTabControl;

using Infragistics.Win.UltraWinEditors;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;


using System.Drawing;

using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinExplorerBar;
using System.Drawing.Printing;
using Galnelin;
using Galnelin.Core;

namespace Galnelin.Bodega
{
	public class frmMantenimientoCategoria : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
        private UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdBorrar;
		private Infragistics.Win.Misc.UltraButton cmdSalvar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private UltraNumericEditor txtMayorista;
        private UltraNumericEditor txtFlota;
        private UltraNumericEditor txtDetalle;
        private UltraNumericEditor txtImpuesto;
        private UltraTextEditor txtDescripcion;
        private UltraTextEditor txtCodigoFamilia;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
		/// <summary>
		/// Domain object bound to pscConnection that loads the record and supplies the description
		/// and the four percentage strings shown in the first group box.
		/// </summary>
		private Galnelin.Core.Categoria cCategoria;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private ConnectionPool cpPool = null;
		/// <summary>
		/// True only when the connection came from cpPool, which tells Dispose to hand it back to
		/// the pool; a connection passed in by the caller stays the caller's to close.
		/// </summary>
		private bool usandoPool = false;
        private Sucursal sSucursal;
		private System.ComponentModel.Container components = null;
        private UltraLabel ultraLabel7;
        private UltraTextEditor txtcodigocategoria;
        private GroupBox groupBox2;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private UltraNumericEditor txtddc;
        private UltraCalendarCombo cmbfechafinal;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraNumericEditor txtdmc;
        private UltraNumericEditor txtdfc;
        private UltraNumericEditor txtdf;
        private UltraCalendarCombo cmbfechainicio;
        private UltraNumericEditor txtdm;
        private UltraNumericEditor txtdd;
        
		/// <summary>
		/// Pooled variant: the form asks the pool for the connection, so the form owns it and must
		/// return it, which is why usandoPool is set here.
		/// </summary>
		public frmMantenimientoCategoria(String pConnectionString,String psSucursal)
		{
			InitializeComponent();			
			cpPool = ConnectionPool.InstanceOf(pConnectionString);			
			pscConnection = cpPool.Open();
            this.usandoPool = true;
			cCategoria = new Galnelin.Core.Categoria(pscConnection);
            sSucursal = new Sucursal(pscConnection);
            sSucursal.RecuperarRegistro(psSucursal);
            txtcodigocategoria.Focus();
		}
        /// <summary>
        /// Shared-connection variant: the form reuses the caller's connection and never closes it.
        /// </summary>
        public frmMantenimientoCategoria(PgSqlConnection pConnection,String psSucursal)
		{			
			InitializeComponent();			
			pscConnection = pConnection;			
            usandoPool = false;
            cCategoria = new Galnelin.Core.Categoria(pscConnection);
            sSucursal = new Sucursal(pscConnection);
            sSucursal.RecuperarRegistro(psSucursal);
            txtcodigocategoria.Focus();
		}
		protected override void Dispose( bool disposing )
		{
			// The connection is returned to the pool whether or not disposing is true, so it
			// happens on either dispose path; nulling the field stops it from being used after
			// return.
			if (this.usandoPool)
			{                
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
			if( disposing )
			{
				if (components != null) 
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoCategoria));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtcodigocategoria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFlota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDetalle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoFamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtdf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbfechainicio = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.txtdm = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdd = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdfc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtdmc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtddc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbfechafinal = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcodigocategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdmc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtddc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinal)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtcodigocategoria);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.txtMayorista);
            this.groupBox1.Controls.Add(this.txtFlota);
            this.groupBox1.Controls.Add(this.txtDetalle);
            this.groupBox1.Controls.Add(this.txtImpuesto);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.txtCodigoFamilia);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 228);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Categoria";
            // 
            // txtcodigocategoria
            // 
            this.txtcodigocategoria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtcodigocategoria.Location = new System.Drawing.Point(234, 10);
            this.txtcodigocategoria.MaxLength = 2;
            this.txtcodigocategoria.Name = "txtcodigocategoria";
            this.txtcodigocategoria.Size = new System.Drawing.Size(188, 21);
            this.txtcodigocategoria.TabIndex = 10;
            this.txtcodigocategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.Location = new System.Drawing.Point(106, 14);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(116, 16);
            this.ultraLabel7.TabIndex = 27;
            this.ultraLabel7.Text = "No. Familia:";
            // 
            // txtMayorista
            // 
            this.txtMayorista.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtMayorista.FormatString = "#,##0.0000";
            this.txtMayorista.Location = new System.Drawing.Point(234, 184);
            this.txtMayorista.MaskInput = "nnn,nnn.nnnn";
            this.txtMayorista.Name = "txtMayorista";
            this.txtMayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMayorista.Size = new System.Drawing.Size(188, 21);
            this.txtMayorista.TabIndex = 21;
            this.txtMayorista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMayorista_KeyDown);
            // 
            // txtFlota
            // 
            this.txtFlota.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFlota.FormatString = "#,##0.0000";
            this.txtFlota.Location = new System.Drawing.Point(234, 155);
            this.txtFlota.MaskInput = "nnn,nnn.nnnn";
            this.txtFlota.Name = "txtFlota";
            this.txtFlota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFlota.Size = new System.Drawing.Size(188, 21);
            this.txtFlota.TabIndex = 19;
            this.txtFlota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFlota_KeyDown);
            // 
            // txtDetalle
            // 
            this.txtDetalle.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDetalle.FormatString = "#,##0.0000";
            this.txtDetalle.Location = new System.Drawing.Point(234, 126);
            this.txtDetalle.MaskInput = "nnn,nnn.nnnn";
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDetalle.Size = new System.Drawing.Size(188, 21);
            this.txtDetalle.TabIndex = 17;
            this.txtDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetalle_KeyDown);
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtImpuesto.FormatString = "#,##0.0000";
            this.txtImpuesto.Location = new System.Drawing.Point(234, 97);
            this.txtImpuesto.MaskInput = "nnn,nnn.nnnn";
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImpuesto.Size = new System.Drawing.Size(188, 21);
            this.txtImpuesto.TabIndex = 14;
            this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDescripcion.Location = new System.Drawing.Point(234, 68);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(188, 21);
            this.txtDescripcion.TabIndex = 12;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // txtCodigoFamilia
            // 
            this.txtCodigoFamilia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoFamilia.Location = new System.Drawing.Point(234, 39);
            this.txtCodigoFamilia.MaxLength = 2;
            this.txtCodigoFamilia.Name = "txtCodigoFamilia";
            this.txtCodigoFamilia.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoFamilia.TabIndex = 26;
            this.txtCodigoFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoFamilia_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(106, 186);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(124, 32);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "% Utilidad Mayorista:";
            // 
            // ultraLabel5
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(102, 158);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(124, 28);
            this.ultraLabel5.TabIndex = 18;
            this.ultraLabel5.Text = "% Utilidad Flota:";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(102, 130);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(124, 28);
            this.ultraLabel4.TabIndex = 16;
            this.ultraLabel4.Text = "% Utilidad Detalle:";
            // 
            // ultraLabel3
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(102, 102);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(124, 16);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "% Impuesto:";
            // 
            // ultraLabel2
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(102, 74);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(124, 16);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Descripción:";
            // 
            // ultraLabel1
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(102, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(124, 16);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "No. Categoría:";
            // 
            // cmdCerrar
            // 
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance8;
            this.cmdCerrar.Location = new System.Drawing.Point(260, 448);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 25;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance9;
            this.cmdBorrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBorrar.Location = new System.Drawing.Point(164, 448);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 24;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdSalvar
            // 
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance10;
            this.cmdSalvar.Location = new System.Drawing.Point(260, 404);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 22;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance11;
            this.cmdNuevo.Location = new System.Drawing.Point(164, 404);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 23;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtdf);
            this.groupBox2.Controls.Add(this.cmbfechainicio);
            this.groupBox2.Controls.Add(this.txtdm);
            this.groupBox2.Controls.Add(this.txtdd);
            this.groupBox2.Controls.Add(this.txtdfc);
            this.groupBox2.Controls.Add(this.ultraLabel10);
            this.groupBox2.Controls.Add(this.ultraLabel13);
            this.groupBox2.Controls.Add(this.ultraLabel14);
            this.groupBox2.Controls.Add(this.txtdmc);
            this.groupBox2.Controls.Add(this.txtddc);
            this.groupBox2.Controls.Add(this.cmbfechafinal);
            this.groupBox2.Controls.Add(this.ultraLabel11);
            this.groupBox2.Controls.Add(this.ultraLabel12);
            this.groupBox2.Controls.Add(this.ultraLabel15);
            this.groupBox2.Controls.Add(this.ultraLabel16);
            this.groupBox2.Controls.Add(this.ultraLabel17);
            this.groupBox2.Location = new System.Drawing.Point(4, 236);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(525, 163);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle Descuentos";
            // 
            // txtdf
            // 
            this.txtdf.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtdf.FormatString = "#,##0.0000";
            this.txtdf.Location = new System.Drawing.Point(172, 87);
            this.txtdf.MaskInput = "nnn,nnn.nnnn";
            this.txtdf.Name = "txtdf";
            this.txtdf.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdf.Size = new System.Drawing.Size(92, 21);
            this.txtdf.TabIndex = 23;
            this.txtdf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdf_KeyDown);
            // 
            // cmbfechainicio
            // 
            this.cmbfechainicio.DateButtons.Add(dateButton1);
            this.cmbfechainicio.Location = new System.Drawing.Point(172, 31);
            this.cmbfechainicio.Name = "cmbfechainicio";
            this.cmbfechainicio.NonAutoSizeHeight = 16;
            this.cmbfechainicio.NullDateLabel = "(ninguna)";
            this.cmbfechainicio.Size = new System.Drawing.Size(92, 21);
            this.cmbfechainicio.TabIndex = 34;
            this.cmbfechainicio.Value = resources.GetObject("cmbfechainicio.Value");
            this.cmbfechainicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechainicio_KeyDown);
            // 
            // txtdm
            // 
            this.txtdm.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtdm.FormatString = "#,##0.0000";
            this.txtdm.Location = new System.Drawing.Point(172, 115);
            this.txtdm.MaskInput = "nnn,nnn.nnnn";
            this.txtdm.Name = "txtdm";
            this.txtdm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdm.Size = new System.Drawing.Size(92, 21);
            this.txtdm.TabIndex = 24;
            this.txtdm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdm_KeyDown);
            // 
            // txtdd
            // 
            this.txtdd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtdd.FormatString = "#,##0.0000";
            this.txtdd.Location = new System.Drawing.Point(172, 59);
            this.txtdd.MaskInput = "nnn,nnn.nnnn";
            this.txtdd.Name = "txtdd";
            this.txtdd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdd.Size = new System.Drawing.Size(92, 21);
            this.txtdd.TabIndex = 22;
            this.txtdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdd_KeyDown);
            // 
            // txtdfc
            // 
            this.txtdfc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtdfc.FormatString = "#,##0.0000";
            this.txtdfc.Location = new System.Drawing.Point(420, 87);
            this.txtdfc.MaskInput = "nnn,nnn.nnnn";
            this.txtdfc.Name = "txtdfc";
            this.txtdfc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdfc.Size = new System.Drawing.Size(92, 21);
            this.txtdfc.TabIndex = 38;
            this.txtdfc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdfc_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance12;
            this.ultraLabel10.Location = new System.Drawing.Point(257, 117);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel10.TabIndex = 42;
            this.ultraLabel10.Text = "Descuento Mayorista Credito:";
            // 
            // ultraLabel13
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance13;
            this.ultraLabel13.Location = new System.Drawing.Point(260, 90);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel13.TabIndex = 41;
            this.ultraLabel13.Text = "Descuento Flota Credito:";
            // 
            // ultraLabel14
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance14;
            this.ultraLabel14.Location = new System.Drawing.Point(260, 62);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel14.TabIndex = 40;
            this.ultraLabel14.Text = "Descuento Detalle Credito:";
            // 
            // txtdmc
            // 
            this.txtdmc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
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
            this.txtddc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtddc.FormatString = "#,##0.0000";
            this.txtddc.Location = new System.Drawing.Point(420, 59);
            this.txtddc.MaskInput = "nnn,nnn.nnnn";
            this.txtddc.Name = "txtddc";
            this.txtddc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtddc.Size = new System.Drawing.Size(92, 21);
            this.txtddc.TabIndex = 37;
            this.txtddc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtddc_KeyDown);
            // 
            // cmbfechafinal
            // 
            this.cmbfechafinal.DateButtons.Add(dateButton2);
            this.cmbfechafinal.Location = new System.Drawing.Point(420, 31);
            this.cmbfechafinal.Name = "cmbfechafinal";
            this.cmbfechafinal.NonAutoSizeHeight = 16;
            this.cmbfechafinal.NullDateLabel = "(ninguna)";
            this.cmbfechafinal.Size = new System.Drawing.Size(92, 21);
            this.cmbfechafinal.TabIndex = 36;
            this.cmbfechafinal.Value = resources.GetObject("cmbfechafinal.Value");
            this.cmbfechafinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechafinal_KeyDown);
            // 
            // ultraLabel11
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance15;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 116);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel11.TabIndex = 29;
            this.ultraLabel11.Text = "Descuento Mayorista Contado:";
            // 
            // ultraLabel12
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance16;
            this.ultraLabel12.Location = new System.Drawing.Point(15, 89);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel12.TabIndex = 28;
            this.ultraLabel12.Text = "Descuento Flota Contado:";
            // 
            // ultraLabel15
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.Location = new System.Drawing.Point(15, 61);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel15.TabIndex = 27;
            this.ultraLabel15.Text = "Descuento Detalle Contado:";
            // 
            // ultraLabel16
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance18;
            this.ultraLabel16.Location = new System.Drawing.Point(15, 33);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Fecha Inicio Descuento:";
            // 
            // ultraLabel17
            // 
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance19;
            this.ultraLabel17.Location = new System.Drawing.Point(260, 33);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel17.TabIndex = 35;
            this.ultraLabel17.Text = "Fecha Final Descuento:";
            // 
            // frmMantenimientoCategoria
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(532, 494);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdBorrar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdNuevo);
            this.Name = "frmMantenimientoCategoria";
            this.Text = "Mantenimiento De Categoria";
            this.Load += new System.EventHandler(this.frmMantenimientoCategoria_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcodigocategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdmc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtddc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinal)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Handles Enter in txtcodigocategoria, the box labelled "No. Familia", and moves to the
        /// second code box, where Enter triggers the lookup.
        /// </summary>
        private void ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCodigoFamilia.Focus();
            }
        }

        private void frmMantenimientoCategoria_Load(object sender, EventArgs e)
        {
            txtcodigocategoria.Focus();
        }

        /// <summary>
        /// Lookup step. Enter here loads the record identified by both code boxes and decides
        /// between edit mode and new-record mode.
        /// </summary>
        private void txtCodigoFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Reopens the shared connection if it is not open, since both the Categoria lookup
                // and the discount query below use it.
                if (pscConnection.State != System.Data.ConnectionState.Open)
                                        pscConnection.Open();
                 // With an empty code, nothing happens and focus stays in this box.
                 if (txtCodigoFamilia.Text != "")
                {
                    // Argument order: this box's text goes first and txtcodigocategoria second;
                    // the discount query below pairs them with its columns the same way.
                    if (cCategoria.RecuperarRegistro(txtCodigoFamilia.Text,txtcodigocategoria.Text))
                    {
                        if (pscConnection.State != System.Data.ConnectionState.Open)
                                                pscConnection.Open();
                         // Locks the key while a record is loaded. Only cmdNuevo, a successful
                         // save or a successful delete unlocks it.
                         txtCodigoFamilia.Enabled = false;
                        txtcodigocategoria.Enabled = false;
                        txtDescripcion.Text = cCategoria.Descripcion;
                        // Each percentage arrives as a string; a null or empty value shows as 0,
                        // so an editor is never left blank.
                        if (string.IsNullOrEmpty(cCategoria.sImpuesto))
                        {
                            txtImpuesto.Value = 0;
                        }
                        else
                        {
                            txtImpuesto.Value = cCategoria.sImpuesto;
                        }
                        if (string.IsNullOrEmpty(cCategoria.sDetalle))
                        {
                            txtDetalle.Value = 0;
                        }
                        else
                        {
                            txtDetalle.Value = cCategoria.sDetalle;
                        }
                        if (string.IsNullOrEmpty(cCategoria.sFlota))
                        {
                            txtFlota.Value = 0;
                        }
                        else
                        {
                            txtFlota.Value = cCategoria.sFlota;
                        }
                        if (string.IsNullOrEmpty(cCategoria.sMayorista))
                        {
                            txtMayorista.Value = 0;
                        }
                        else
                        {
                            txtMayorista.Value = cCategoria.sMayorista;
                        }
                        PgSqlCommand consulta = new PgSqlCommand("select dd,ddc,df,dfc,dm,dmc,f_inicio_descuento,f_final_descuento from categoria where codigocategoria = :codigocategoria and codigofamilia = :codigofamilia", pscConnection);
                        // The parameter named codigocategoria takes this box's text and
                        // codigofamilia takes txtcodigocategoria's, which matches the labels
                        // beside the boxes rather than their names.
                        consulta.Parameters.Add("codigocategoria", PgSqlType.Char).Value = txtCodigoFamilia.Text.Trim();
                        consulta.Parameters.Add("codigofamilia", PgSqlType.Char).Value = txtcodigocategoria.Text.Trim();
                        PgSqlDataReader dr = consulta.ExecuteReader();
                        try
                        {
                        // When there are several matching rows, the last one read wins. When there
                        // are none, the six discount editors and both dates keep whatever they
                        // held before.
                        while (dr.Read())
                        {
                            txtdd.Value = dr.GetDecimal(0);
                            txtddc.Value = dr.GetDecimal(1);
                            txtdf.Value = dr.GetDecimal(2);
                            txtdfc.Value = dr.GetDecimal(3);
                            txtdm.Value = dr.GetDecimal(4);
                            txtdmc.Value = dr.GetDecimal(5);
                            // A NULL date clears the combo, which then shows its NullDateLabel
                            // "(ninguna)". Salvar checks for that text to send DBNull back.
                            cmbfechainicio.Value = dr.IsDBNull(6) ? null : (object)dr.GetDateTime(6);
                            cmbfechafinal.Value = dr.IsDBNull(7) ? null : (object)dr.GetDateTime(7);
                            
                        }
                        }
                        finally
                        {
                        // Runs in finally so the reader is closed even when a read throws, before
                        // the connection is used again.
                        dr.Close();
                        }
                        cCategoria.ModificarRegistro();
                        cmdBorrar.Enabled = true;
                        cmdSalvar.Enabled = true;
                    }
                    else
                    {
                        // Not found: Yes keeps both codes, moves on to data entry and enables
                        // Salvar, so saving creates the record. No clears both codes and starts
                        // over.
                        if (AlertasSistema.Question("La Familia no se ha encontrado, desea agregar esta como una familia nueva.") == System.Windows.Forms.DialogResult.Yes)
                        {
                            txtDescripcion.Focus();
                            cmdSalvar.Enabled = true;
                        }
                        else
                        {
                            txtcodigocategoria.Text = "";
                            txtCodigoFamilia.Text = "";                           
                            txtcodigocategoria.Focus();
                        }

                    }

                }
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets the form to a blank new-record state and unlocks the key boxes. The enabled state
        /// of Borrar and Salvar is left as it was.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            txtcodigocategoria.Text = "";
            txtCodigoFamilia.Text = "";
            txtDescripcion.Text = "";
            txtImpuesto.Value = 0;
            txtDetalle.Value = 0;
            txtFlota.Value = 0;
            txtMayorista.Value = 0;
            // The date combos are cleared through Text instead of Value. An empty Text is one of
            // the two cases Salvar turns into DBNull.
            cmbfechainicio.Text = "";
            cmbfechafinal.Text = "";
            txtdd.Value = 0;
            txtddc.Value = 0;
            txtdf.Value = 0;
            txtdfc.Value = 0;
            txtdm.Value = 0;
            txtdmc.Value = 0;
            txtCodigoFamilia.Enabled = true;
            txtcodigocategoria.Enabled = true;
            txtcodigocategoria.Focus();

        }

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
                // Enter chain: after the four percentage editors, focus passes to the discount
                // group, starting with the start date.
                cmbfechainicio.Focus();
            }
            
        }

        /// <summary>
        /// Saves in two steps: insertar_categorias with the codes, description and four
        /// percentages, then funciones.update_categoria_descuentos with the dates and six
        /// discounts.
        /// </summary>
        private void cmdSalvar_Click(object sender, EventArgs e)
        {
            PgSqlCommand cInsertar = new PgSqlCommand("select * from insertar_categorias(:cod_cat,:des,:cod_fam,:ut,:ut_may,:ut_fl,:impto)", pscConnection);
            // cod_cat takes this box and cod_fam takes txtcodigocategoria, the same pairing as the
            // lookup query.
            cInsertar.Parameters.Add("cod_cat", PgSqlType.VarChar).Value = txtCodigoFamilia.Text;
            cInsertar.Parameters.Add("des", PgSqlType.VarChar).Value = txtDescripcion.Text;
            cInsertar.Parameters.Add("cod_fam", PgSqlType.VarChar).Value = txtcodigocategoria.Text;
            cInsertar.Parameters.Add("ut", PgSqlType.Numeric).Value = Convert.ToDouble(txtDetalle.Text);
            cInsertar.Parameters.Add("ut_may", PgSqlType.Numeric).Value = Convert.ToDouble(txtMayorista.Text);
            cInsertar.Parameters.Add("ut_fl", PgSqlType.Numeric).Value = Convert.ToDouble(txtFlota.Text);
            cInsertar.Parameters.Add("impto", PgSqlType.Numeric).Value = Convert.ToDouble(txtImpuesto.Text);

            PgSqlCommand actualizar = new PgSqlCommand("select * from funciones.update_categoria_descuentos(:categoria,:familia,:f_inicio,:f_final,:dd,:ddc,:df,:dfc,:dm,:dmc)", pscConnection);
            actualizar.Parameters.Add("categoria", PgSqlType.Char).Value = txtcodigocategoria.Text.Trim();
            actualizar.Parameters.Add("familia", PgSqlType.Char).Value = txtCodigoFamilia.Text.Trim();
            // A date is sent only when the combo shows neither "(ninguna)" nor an empty string.
            // Otherwise the parameter is DBNull, so an unset date is stored as NULL.
            actualizar.Parameters.Add("f_inicio", PgSqlType.TimeStamp).Value = cmbfechainicio.Text != "(ninguna)" && cmbfechainicio.Text != "" ? Convert.ToDateTime(cmbfechainicio.Value) : Convert.DBNull;
            actualizar.Parameters.Add("f_final", PgSqlType.TimeStamp).Value = cmbfechafinal.Text != "(ninguna)" && cmbfechafinal.Text != "" ? Convert.ToDateTime(cmbfechafinal.Value) : Convert.DBNull;
            // The discount editors' Value objects go straight into the parameters without parsing,
            // unlike the four percentages above.
            actualizar.Parameters.Add("dd", PgSqlType.Numeric).Value = txtdd.Value;
            actualizar.Parameters.Add("ddc", PgSqlType.Numeric).Value = txtddc.Value;
            actualizar.Parameters.Add("df", PgSqlType.Numeric).Value = txtdf.Value;
            actualizar.Parameters.Add("dfc", PgSqlType.Numeric).Value = txtdfc.Value;
            actualizar.Parameters.Add("dm", PgSqlType.Numeric).Value = txtdm.Value;
            actualizar.Parameters.Add("dmc", PgSqlType.Numeric).Value = txtdmc.Value;
            try
            {

                
                    // The insert runs first. If it throws, the discount update is skipped. No
                    // transaction is opened in this method, so if the second call fails, the first
                    // call's effect stays in place.
                    cInsertar.ExecuteNonQuery();
                    actualizar.ExecuteNonQuery();
                    txtcodigocategoria.Text = "";
                    txtCodigoFamilia.Text = "";
                    txtDescripcion.Text = "";
                    txtImpuesto.Value = 0;
                    txtDetalle.Value = 0;
                    txtFlota.Value = 0;
                    txtMayorista.Value = 0;
                    cmbfechainicio.Text = "";
                    cmbfechafinal.Text = "";
                    txtdd.Value = 0;
                    txtddc.Value = 0;
                    txtdf.Value = 0;
                    txtdfc.Value = 0;
                    txtdm.Value = 0;
                    txtdmc.Value = 0;
                    txtCodigoFamilia.Enabled = true;
                    txtcodigocategoria.Enabled = true;
                    // After a successful save both action buttons are disabled until the next
                    // lookup enables them again. On a PgSqlException the form keeps its values so
                    // the user can retry.
                    cmdBorrar.Enabled = false;
                    cmdSalvar.Enabled = false;
                    txtcodigocategoria.Focus();
                
            }
            catch (PgSqlException Error)
            {
                AlertasSistema.Error(Error.Message);
            }
        }

        /// <summary>
        /// Deletes through borrar_categoria using the same code pairing as the insert.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            PgSqlCommand cBorrar = new PgSqlCommand("select * from borrar_categoria(:cod_cat,:cod_fam)", pscConnection);
            cBorrar.Parameters.Add("cod_cat", PgSqlType.VarChar).Value = txtCodigoFamilia.Text;
            cBorrar.Parameters.Add("cod_fam", PgSqlType.VarChar).Value = txtcodigocategoria.Text;
            try
            {
                cBorrar.ExecuteNonQuery();
                // On success only the first group is cleared. The date combos and the six discount
                // editors keep their values until cmdNuevo or the next lookup overwrites them.
                txtcodigocategoria.Text = "";
                txtCodigoFamilia.Text = "";
                txtDescripcion.Text = "";
                txtImpuesto.Value = 0;
                txtDetalle.Value = 0;
                txtFlota.Value = 0;
                txtMayorista.Value = 0;
                // Unlocks the key boxes and disables both buttons, the same end state as a
                // successful save.
                txtCodigoFamilia.Enabled = true;
                txtcodigocategoria.Enabled = true;
                cmdBorrar.Enabled = false;
                cmdSalvar.Enabled = false;
                txtcodigocategoria.Focus();
            }
            catch (PgSqlException Error)
            {
                AlertasSistema.Error(Error.Message);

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

        /// <summary>
        /// Within the discount group, Enter alternates columns row by row: each contado editor on
        /// the left hands off to its credito counterpart on the right (dd to ddc, df to dfc, dm to
        /// dmc).
        /// </summary>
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
        /// Last step of the Enter chain: focus lands on Salvar, so a further Enter presses it
        /// through normal button focus.
        /// </summary>
        private void txtdmc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdSalvar.Focus();
            }
        }


	}
}
