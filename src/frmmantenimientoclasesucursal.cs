/*
 * A Windows Forms screen for entering and editing the per-branch settings of a product class,
 * identified by family, category and class codes: tax, three profit margins, a discount date range
 * and six cash/credit discounts. Leaving the class field checks the code triple in public.clase
 * and shows its description. It then loads any existing public.clasesucursal row for the branch
 * and enables either Save, which inserts through funciones.sp_insertar_clase, or Modify, which
 * updates through funciones.sp_update_clase. The form either uses a connection handed in by its
 * caller or opens one from ConnectionPool and returns it in Dispose, as recorded by usaPool.
 * Per-field key handlers move Enter through the fields in a fixed order and map F2, F5, F8 and F12
 * to save, modify, new and close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.Bodega
{
	/// <summary>
	/// All data goes through the single psConnection, and the Save/Modify enabled states act as the
	/// insert-or-update mode chosen by the last lookup.
	/// </summary>
	public class frmMantenimientoClaseSucursal : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtfamilia;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcategoria;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtclase;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtsucursal;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraButton cmdguardar;
		private Infragistics.Win.Misc.UltraButton cmdmodificar;
		private Infragistics.Win.Misc.UltraButton cmdnuevo;
		private Infragistics.Win.Misc.UltraButton cmdcancelar;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfechainiciodescuento;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfechafinaldescuento;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtdescripcion;
		/// <summary>
		/// Branch code given at construction; it is bound as the sucursal parameter of the lookup,
		/// insert and update, and cmdnuevo_Click copies it back into txtsucursal.
		/// </summary>
		private string sSucursal;
		/// <summary>
		/// "family/category/class" key of the triple whose clasesucursal row was last loaded, e.g.
		/// codes 01, 02, 03 give "01/02/03". It is set only inside the read loop of txtclase_Leave,
		/// read by cmdmodificar_Click, and not reset by cmdnuevo_Click.
		/// </summary>
		private string sClaseCargada;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Connection shared by every command on the form; no code here opens it when it arrives
		/// through the first constructor.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;

        /// <summary>
        /// True only when the string constructor took the connection from the pool; Dispose uses it
        /// to decide whether to hand the connection back.
        /// </summary>
        private bool usaPool;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtimpuesto;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtutilidaddetalle;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtutilidadflota;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtutilidadmayorista;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdescuentomayoristacontado;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdescuentoflotacontado;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdescuentodetallecontado;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdescuentomayoristacredito;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdescuentoflotacredito;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdescuentodetallecredito;

		/// <summary>
		/// The caller keeps ownership of pConnection: usaPool stays false, so Dispose leaves it
		/// untouched.
		/// </summary>
		public frmMantenimientoClaseSucursal(Devart.Data.PostgreSql.PgSqlConnection pConnection, string psucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			psConnection = pConnection;
			sSucursal = psucursal;
			txtsucursal.Text = sSucursal;
            usaPool = false;
		}

        /// <summary>
        /// Gets the pool for the connection string and opens a connection that stays checked out
        /// until Dispose closes it through cpPool.
        /// </summary>
        public frmMantenimientoClaseSucursal(string pConnection, string psucursal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(pConnection);
            psConnection = cpPool.Open();
            sSucursal = psucursal;
            txtsucursal.Text = sSucursal;
            usaPool = true;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // This runs whether or not disposing is true, and psConnection is nulled afterwards so
            // no later command can reuse the returned connection.
            if (usaPool)
            {
                cpPool.Close(psConnection);
                psConnection = null;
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton10 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMantenimientoClaseSucursal));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtdescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtsucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtclase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtcategoria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtfamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtdescuentomayoristacredito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdescuentoflotacredito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdescuentodetallecredito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdescuentomayoristacontado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdescuentoflotacontado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtdescuentodetallecontado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbfechafinaldescuento = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbfechainiciodescuento = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtutilidadmayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtutilidadflota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtutilidaddetalle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtimpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdguardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdmodificar = new Infragistics.Win.Misc.UltraButton();
            this.cmdnuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdcancelar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtclase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfamilia)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentomayoristacredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentoflotacredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentodetallecredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentomayoristacontado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentoflotacontado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentodetallecontado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinaldescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainiciodescuento)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidadmayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidadflota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidaddetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtimpuesto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtdescripcion);
            this.groupBox1.Controls.Add(this.ultraLabel15);
            this.groupBox1.Controls.Add(this.txtsucursal);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.txtclase);
            this.groupBox1.Controls.Add(this.txtcategoria);
            this.groupBox1.Controls.Add(this.txtfamilia);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Location = new System.Drawing.Point(16, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 144);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle Clase";
            // 
            // txtdescripcion
            // 
            this.txtdescripcion.Location = new System.Drawing.Point(80, 90);
            this.txtdescripcion.Multiline = true;
            this.txtdescripcion.Name = "txtdescripcion";
            this.txtdescripcion.ReadOnly = true;
            this.txtdescripcion.Size = new System.Drawing.Size(184, 42);
            this.txtdescripcion.TabIndex = 12;
            // 
            // ultraLabel15
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel15.Appearance = appearance1;
            this.ultraLabel15.Location = new System.Drawing.Point(1, 92);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(72, 14);
            this.ultraLabel15.TabIndex = 11;
            this.ultraLabel15.Text = "Descripcion:";
            // 
            // txtsucursal
            // 
            this.txtsucursal.Location = new System.Drawing.Point(80, 24);
            this.txtsucursal.Name = "txtsucursal";
            this.txtsucursal.ReadOnly = true;
            this.txtsucursal.Size = new System.Drawing.Size(64, 21);
            this.txtsucursal.TabIndex = 10;
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(51, 14);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Sucursal:";
            // 
            // txtclase
            // 
            this.txtclase.Location = new System.Drawing.Point(200, 68);
            this.txtclase.MaxLength = 2;
            this.txtclase.Name = "txtclase";
            this.txtclase.Size = new System.Drawing.Size(64, 21);
            this.txtclase.TabIndex = 7;
            this.txtclase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtclase_KeyDown);
            this.txtclase.Leave += new System.EventHandler(this.txtclase_Leave);
            // 
            // txtcategoria
            // 
            this.txtcategoria.Location = new System.Drawing.Point(80, 68);
            this.txtcategoria.MaxLength = 2;
            this.txtcategoria.Name = "txtcategoria";
            this.txtcategoria.Size = new System.Drawing.Size(64, 21);
            this.txtcategoria.TabIndex = 6;
            this.txtcategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcategoria_KeyDown);
            this.txtcategoria.Leave += new System.EventHandler(this.txtcategoria_Leave);
            // 
            // txtfamilia
            // 
            this.txtfamilia.Location = new System.Drawing.Point(80, 46);
            this.txtfamilia.MaxLength = 2;
            this.txtfamilia.Name = "txtfamilia";
            this.txtfamilia.Size = new System.Drawing.Size(64, 21);
            this.txtfamilia.TabIndex = 5;
            this.txtfamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfamilia_KeyDown);
            this.txtfamilia.Leave += new System.EventHandler(this.txtfamilia_Leave);
            // 
            // ultraLabel4
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(160, 71);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Clase:";
            // 
            // ultraLabel3
            // 
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 71);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(56, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Categoria:";
            // 
            // ultraLabel2
            // 
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(29, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Familia:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtdescuentomayoristacredito);
            this.groupBox2.Controls.Add(this.txtdescuentoflotacredito);
            this.groupBox2.Controls.Add(this.txtdescuentodetallecredito);
            this.groupBox2.Controls.Add(this.txtdescuentomayoristacontado);
            this.groupBox2.Controls.Add(this.txtdescuentoflotacontado);
            this.groupBox2.Controls.Add(this.txtdescuentodetallecontado);
            this.groupBox2.Controls.Add(this.cmbfechafinaldescuento);
            this.groupBox2.Controls.Add(this.cmbfechainiciodescuento);
            this.groupBox2.Controls.Add(this.ultraLabel13);
            this.groupBox2.Controls.Add(this.ultraLabel12);
            this.groupBox2.Controls.Add(this.ultraLabel11);
            this.groupBox2.Controls.Add(this.ultraLabel6);
            this.groupBox2.Controls.Add(this.ultraLabel7);
            this.groupBox2.Controls.Add(this.ultraLabel8);
            this.groupBox2.Controls.Add(this.ultraLabel9);
            this.groupBox2.Controls.Add(this.ultraLabel10);
            this.groupBox2.Location = new System.Drawing.Point(16, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 120);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle Descuento";
            // 
            // txtdescuentomayoristacredito
            // 
            this.txtdescuentomayoristacredito.Location = new System.Drawing.Point(440, 87);
            this.txtdescuentomayoristacredito.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentomayoristacredito.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentomayoristacredito.MaskInput = "9.9999";
            this.txtdescuentomayoristacredito.MinValue = 0;
            this.txtdescuentomayoristacredito.Name = "txtdescuentomayoristacredito";
            this.txtdescuentomayoristacredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdescuentomayoristacredito.Size = new System.Drawing.Size(88, 21);
            this.txtdescuentomayoristacredito.TabIndex = 24;
            this.txtdescuentomayoristacredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdescuentomayoristacredito_KeyDown);
            // 
            // txtdescuentoflotacredito
            // 
            this.txtdescuentoflotacredito.Location = new System.Drawing.Point(440, 65);
            this.txtdescuentoflotacredito.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentoflotacredito.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentoflotacredito.MaskInput = "9.9999";
            this.txtdescuentoflotacredito.MinValue = 0;
            this.txtdescuentoflotacredito.Name = "txtdescuentoflotacredito";
            this.txtdescuentoflotacredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdescuentoflotacredito.Size = new System.Drawing.Size(88, 21);
            this.txtdescuentoflotacredito.TabIndex = 23;
            this.txtdescuentoflotacredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdescuentoflotacredito_KeyDown);
            // 
            // txtdescuentodetallecredito
            // 
            this.txtdescuentodetallecredito.Location = new System.Drawing.Point(440, 43);
            this.txtdescuentodetallecredito.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentodetallecredito.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentodetallecredito.MaskInput = "9.9999";
            this.txtdescuentodetallecredito.MinValue = 0;
            this.txtdescuentodetallecredito.Name = "txtdescuentodetallecredito";
            this.txtdescuentodetallecredito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdescuentodetallecredito.Size = new System.Drawing.Size(88, 21);
            this.txtdescuentodetallecredito.TabIndex = 22;
            this.txtdescuentodetallecredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdescuentodetallecredito_KeyDown);
            // 
            // txtdescuentomayoristacontado
            // 
            this.txtdescuentomayoristacontado.Location = new System.Drawing.Point(192, 87);
            this.txtdescuentomayoristacontado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentomayoristacontado.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentomayoristacontado.MaskInput = "9.9999";
            this.txtdescuentomayoristacontado.MinValue = 0;
            this.txtdescuentomayoristacontado.Name = "txtdescuentomayoristacontado";
            this.txtdescuentomayoristacontado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdescuentomayoristacontado.Size = new System.Drawing.Size(88, 21);
            this.txtdescuentomayoristacontado.TabIndex = 21;
            this.txtdescuentomayoristacontado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdescuentomayoristacontado_KeyDown);
            // 
            // txtdescuentoflotacontado
            // 
            this.txtdescuentoflotacontado.Location = new System.Drawing.Point(192, 65);
            this.txtdescuentoflotacontado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentoflotacontado.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentoflotacontado.MaskInput = "9.9999";
            this.txtdescuentoflotacontado.MinValue = 0;
            this.txtdescuentoflotacontado.Name = "txtdescuentoflotacontado";
            this.txtdescuentoflotacontado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdescuentoflotacontado.Size = new System.Drawing.Size(88, 21);
            this.txtdescuentoflotacontado.TabIndex = 20;
            this.txtdescuentoflotacontado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdescuentoflotacontado_KeyDown);
            // 
            // txtdescuentodetallecontado
            // 
            this.txtdescuentodetallecontado.Location = new System.Drawing.Point(192, 43);
            this.txtdescuentodetallecontado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentodetallecontado.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtdescuentodetallecontado.MaskInput = "9.9999";
            this.txtdescuentodetallecontado.MinValue = 0;
            this.txtdescuentodetallecontado.Name = "txtdescuentodetallecontado";
            this.txtdescuentodetallecontado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdescuentodetallecontado.Size = new System.Drawing.Size(88, 21);
            this.txtdescuentodetallecontado.TabIndex = 19;
            this.txtdescuentodetallecontado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdescuentodetallecontado_KeyDown);
            // 
            // cmbfechafinaldescuento
            // 
            dateButton10.Caption = "Today";
            this.cmbfechafinaldescuento.DateButtons.Add(dateButton10);
            this.cmbfechafinaldescuento.Location = new System.Drawing.Point(440, 21);
            this.cmbfechafinaldescuento.Name = "cmbfechafinaldescuento";
            this.cmbfechafinaldescuento.NonAutoSizeHeight = 23;
            this.cmbfechafinaldescuento.NullDateLabel = "(ninguna)";
            this.cmbfechafinaldescuento.Size = new System.Drawing.Size(88, 21);
            this.cmbfechafinaldescuento.TabIndex = 18;
            this.cmbfechafinaldescuento.Value = resources.GetObject("cmbfechafinaldescuento.Value");
            this.cmbfechafinaldescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechafinaldescuento_KeyDown);
            // 
            // cmbfechainiciodescuento
            // 
            dateButton1.Caption = "Today";
            this.cmbfechainiciodescuento.DateButtons.Add(dateButton1);
            this.cmbfechainiciodescuento.Location = new System.Drawing.Point(192, 21);
            this.cmbfechainiciodescuento.Name = "cmbfechainiciodescuento";
            this.cmbfechainiciodescuento.NonAutoSizeHeight = 23;
            this.cmbfechainiciodescuento.NullDateLabel = "(ninguna)";
            this.cmbfechainiciodescuento.Size = new System.Drawing.Size(88, 21);
            this.cmbfechainiciodescuento.TabIndex = 17;
            this.cmbfechainiciodescuento.Value = resources.GetObject("cmbfechainiciodescuento.Value");
            this.cmbfechainiciodescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechainiciodescuento_KeyDown);
            // 
            // ultraLabel13
            // 
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(294, 90);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(141, 14);
            this.ultraLabel13.TabIndex = 13;
            this.ultraLabel13.Text = "Descuento Flota al Credito:";
            // 
            // ultraLabel12
            // 
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel12.Appearance = appearance7;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(10, 90);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(171, 14);
            this.ultraLabel12.TabIndex = 12;
            this.ultraLabel12.Text = "Descuento Mayorista al Contado:";
            // 
            // ultraLabel11
            // 
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel11.Appearance = appearance8;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(294, 68);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(141, 14);
            this.ultraLabel11.TabIndex = 11;
            this.ultraLabel11.Text = "Descuento Flota al Credito:";
            // 
            // ultraLabel6
            // 
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(24, 24);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(157, 14);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Fecha de Inicio de Descuento:";
            // 
            // ultraLabel7
            // 
            appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(34, 68);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(147, 14);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Descuento Flota al Contado:";
            // 
            // ultraLabel8
            // 
            appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel8.Appearance = appearance11;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(284, 46);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(151, 14);
            this.ultraLabel8.TabIndex = 3;
            this.ultraLabel8.Text = "Descuento Detalle al Credito:";
            // 
            // ultraLabel9
            // 
            appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(23, 46);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(158, 14);
            this.ultraLabel9.TabIndex = 2;
            this.ultraLabel9.Text = "Descuento Detalle al Contado:";
            // 
            // ultraLabel10
            // 
            appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel10.Appearance = appearance13;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(280, 24);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(155, 14);
            this.ultraLabel10.TabIndex = 1;
            this.ultraLabel10.Text = "Fecha de Final de Descuento:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtutilidadmayorista);
            this.groupBox3.Controls.Add(this.txtutilidadflota);
            this.groupBox3.Controls.Add(this.txtutilidaddetalle);
            this.groupBox3.Controls.Add(this.txtimpuesto);
            this.groupBox3.Controls.Add(this.ultraLabel14);
            this.groupBox3.Controls.Add(this.ultraLabel16);
            this.groupBox3.Controls.Add(this.ultraLabel17);
            this.groupBox3.Controls.Add(this.ultraLabel18);
            this.groupBox3.Location = new System.Drawing.Point(296, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 144);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalle Utilidad";
            // 
            // txtutilidadmayorista
            // 
            this.txtutilidadmayorista.Location = new System.Drawing.Point(110, 95);
            this.txtutilidadmayorista.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtutilidadmayorista.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtutilidadmayorista.MaskInput = "9.9999";
            this.txtutilidadmayorista.MinValue = 0;
            this.txtutilidadmayorista.Name = "txtutilidadmayorista";
            this.txtutilidadmayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtutilidadmayorista.Size = new System.Drawing.Size(122, 21);
            this.txtutilidadmayorista.TabIndex = 14;
            this.txtutilidadmayorista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtutilidadmayorista_KeyDown);
            // 
            // txtutilidadflota
            // 
            this.txtutilidadflota.Location = new System.Drawing.Point(110, 73);
            this.txtutilidadflota.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtutilidadflota.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtutilidadflota.MaskInput = "9.9999";
            this.txtutilidadflota.MinValue = 0;
            this.txtutilidadflota.Name = "txtutilidadflota";
            this.txtutilidadflota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtutilidadflota.Size = new System.Drawing.Size(122, 21);
            this.txtutilidadflota.TabIndex = 13;
            this.txtutilidadflota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtutilidadflota_KeyDown);
            // 
            // txtutilidaddetalle
            // 
            this.txtutilidaddetalle.Location = new System.Drawing.Point(110, 51);
            this.txtutilidaddetalle.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtutilidaddetalle.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtutilidaddetalle.MaskInput = "9.9999";
            this.txtutilidaddetalle.MinValue = 0;
            this.txtutilidaddetalle.Name = "txtutilidaddetalle";
            this.txtutilidaddetalle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtutilidaddetalle.Size = new System.Drawing.Size(122, 21);
            this.txtutilidaddetalle.TabIndex = 12;
            this.txtutilidaddetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtutilidaddetalle_KeyDown);
            // 
            // txtimpuesto
            // 
            this.txtimpuesto.Location = new System.Drawing.Point(110, 29);
            this.txtimpuesto.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtimpuesto.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtimpuesto.MaskInput = "9.9999";
            this.txtimpuesto.MinValue = 0;
            this.txtimpuesto.Name = "txtimpuesto";
            this.txtimpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtimpuesto.Size = new System.Drawing.Size(122, 21);
            this.txtimpuesto.TabIndex = 11;
            this.txtimpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtimpuesto_KeyDown);
            // 
            // ultraLabel14
            // 
            appearance14.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel14.Appearance = appearance14;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(20, 54);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(84, 14);
            this.ultraLabel14.TabIndex = 9;
            this.ultraLabel14.Text = "Utilidad Detalle:";
            // 
            // ultraLabel16
            // 
            appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel16.Appearance = appearance15;
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Location = new System.Drawing.Point(52, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(54, 14);
            this.ultraLabel16.TabIndex = 3;
            this.ultraLabel16.Text = "Impuesto:";
            // 
            // ultraLabel17
            // 
            appearance16.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel17.Appearance = appearance16;
            this.ultraLabel17.AutoSize = true;
            this.ultraLabel17.Location = new System.Drawing.Point(12, 98);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(97, 14);
            this.ultraLabel17.TabIndex = 2;
            this.ultraLabel17.Text = "Utilidad Mayorista:";
            // 
            // ultraLabel18
            // 
            appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel18.Appearance = appearance17;
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.Location = new System.Drawing.Point(36, 76);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(74, 14);
            this.ultraLabel18.TabIndex = 1;
            this.ultraLabel18.Text = "Utilidad Flota:";
            // 
            // cmdguardar
            // 
            appearance18.Image = ((System.Drawing.Image)(resources.GetObject("appearance18.Image")));
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdguardar.Appearance = appearance18;
            this.cmdguardar.Enabled = false;
            this.cmdguardar.Location = new System.Drawing.Point(16, 280);
            this.cmdguardar.Name = "cmdguardar";
            this.cmdguardar.Size = new System.Drawing.Size(136, 56);
            this.cmdguardar.TabIndex = 3;
            this.cmdguardar.Text = "Guardar [  F2 ]";
            this.cmdguardar.Click += new System.EventHandler(this.cmdguardar_Click);
            this.cmdguardar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdguardar_KeyDown);
            // 
            // cmdmodificar
            // 
            appearance19.Image = ((System.Drawing.Image)(resources.GetObject("appearance19.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdmodificar.Appearance = appearance19;
            this.cmdmodificar.Enabled = false;
            this.cmdmodificar.Location = new System.Drawing.Point(152, 280);
            this.cmdmodificar.Name = "cmdmodificar";
            this.cmdmodificar.Size = new System.Drawing.Size(136, 56);
            this.cmdmodificar.TabIndex = 4;
            this.cmdmodificar.Text = "Modificar [ F5  ]";
            this.cmdmodificar.Click += new System.EventHandler(this.cmdmodificar_Click);
            this.cmdmodificar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdmodificar_KeyDown);
            // 
            // cmdnuevo
            // 
            appearance20.Image = ((System.Drawing.Image)(resources.GetObject("appearance20.Image")));
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdnuevo.Appearance = appearance20;
            this.cmdnuevo.Location = new System.Drawing.Point(288, 280);
            this.cmdnuevo.Name = "cmdnuevo";
            this.cmdnuevo.Size = new System.Drawing.Size(136, 56);
            this.cmdnuevo.TabIndex = 5;
            this.cmdnuevo.Text = "Nuevo [  F8 ]";
            this.cmdnuevo.Click += new System.EventHandler(this.cmdnuevo_Click);
            // 
            // cmdcancelar
            // 
            appearance21.Image = ((System.Drawing.Image)(resources.GetObject("appearance21.Image")));
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdcancelar.Appearance = appearance21;
            this.cmdcancelar.Location = new System.Drawing.Point(424, 280);
            this.cmdcancelar.Name = "cmdcancelar";
            this.cmdcancelar.Size = new System.Drawing.Size(136, 56);
            this.cmdcancelar.TabIndex = 6;
            this.cmdcancelar.Text = "Cancelar [ F12 ]";
            this.cmdcancelar.Click += new System.EventHandler(this.cmdcancelar_Click);
            // 
            // frmMantenimientoClaseSucursal
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 350);
            this.Controls.Add(this.cmdcancelar);
            this.Controls.Add(this.cmdnuevo);
            this.Controls.Add(this.cmdmodificar);
            this.Controls.Add(this.cmdguardar);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmMantenimientoClaseSucursal";
            this.Text = "Mantenimiento de Clase por Sucursal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoSubClaseSucursal_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtclase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfamilia)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentomayoristacredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentoflotacredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentodetallecredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentomayoristacontado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentoflotacontado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentodetallecontado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinaldescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainiciodescuento)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidadmayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidadflota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidaddetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtimpuesto)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void cmdcancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Clears every input to blank or zero and disables both Save and Modify, so nothing can be
		/// written until txtclase_Leave runs a lookup again. It is also called after a successful
		/// write and after a failed lookup.
		/// </summary>
		private void cmdnuevo_Click(object sender, System.EventArgs e)
		{
			txtsucursal.Text = sSucursal;
			txtfamilia.Text = "";
			txtcategoria.Text = "";
			txtclase.Text = "";
			// An empty date text is treated by both write handlers like the "(ninguna)" null label
			// and sent as DBNull.
			cmbfechainiciodescuento.Text = "";
			cmbfechafinaldescuento.Text = "";
			txtimpuesto.Value = 0;
			txtutilidaddetalle.Value = 0;
			txtutilidadflota.Value = 0;
			txtutilidadmayorista.Value = 0;
			txtdescripcion.Value = "";
			txtdescuentodetallecontado.Value = 0;
			txtdescuentodetallecredito.Value = 0;
			txtdescuentoflotacontado.Value = 0;
			txtdescuentoflotacredito.Value = 0;
			txtdescuentomayoristacontado.Value = 0;
			txtdescuentomayoristacredito.Value = 0;
			cmdguardar.Enabled = false;
			cmdmodificar.Enabled = false;
			txtfamilia.Focus();
		}

		/// <summary>
		/// Enter order across the handlers is family, category, class, tax, the three margins,
		/// start and end dates, then detail, fleet and wholesale discounts (cash before credit),
		/// ending on the buttons. Every field handler also maps F12, F8, F2 and F5 the same way.
		/// </summary>
		private void txtfamilia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtcategoria.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			// F2 and F5 act only while the matching button is enabled, so the keyboard cannot
			// write before a lookup has chosen insert or update.
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);	
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtcategoria_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtclase.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtclase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Moving focus off txtclase raises its Leave event, which is where the class lookup
			// happens.
			if (e.KeyCode == Keys.Return)
				txtimpuesto.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtimpuesto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtutilidaddetalle.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtutilidaddetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtutilidadflota.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtutilidadflota_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtutilidadmayorista.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtutilidadmayorista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				cmbfechainiciodescuento.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void cmbfechainiciodescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				cmbfechafinaldescuento.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void cmbfechafinaldescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentodetallecontado.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtdescuentodetallecontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentodetallecredito.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtdescuentodetallecredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentoflotacontado.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtdescuentoflotacontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentoflotacredito.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtdescuentoflotacredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentomayoristacontado.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtdescuentomayoristacontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentomayoristacredito.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		private void txtdescuentomayoristacredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Both buttons get Focus in turn, and a disabled control cannot take focus. With Save
			// enabled and Modify disabled, focus stays on Save; after a loaded row, with Modify
			// enabled, it lands on Modify.
			if (e.KeyCode == Keys.Return)
			{
				cmdguardar.Focus();
				cmdmodificar.Focus();
			}
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
			if (e.KeyCode == Keys.F2 && cmdguardar.Enabled == true)
				cmdguardar_Click(sender, e);
			if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled == true)
				cmdmodificar_Click(sender, e);
		}

		/// <summary>
		/// Asks for confirmation, with No as the default button. On Yes it calls the insert
		/// function with 16 named parameters taken from sSucursal and the current field values.
		/// </summary>
		private void cmdguardar_Click(object sender, System.EventArgs e)
		{
			string msg = "Esta a punto de guardar estos los datos!!!\n";
			msg = msg + "Esta seguro de haber ingresado correctamente los datos?";
			switch (MessageBox.Show(msg, "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
			{
				case DialogResult.Yes:
					PgSqlCommand psCommand = new PgSqlCommand("select * from funciones.sp_insertar_clase(:sucursal,:familia,:categoria,:clase,:f_inicio_descuento,:f_final_descuento,:impuesto,:utilidad_detalle,:utilidad_flota,:utilidad_mayorista,:descuento_detalle_contado,:descuento_flota_contado,:descuento_mayorista_contado,:descuento_detalle_credito,:descuento_flota_credito,:descuento_mayorista_credito)", psConnection);
					psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
					psCommand.Parameters.Add("familia", PgSqlType.VarChar).Value = txtfamilia.Text.Trim();
					psCommand.Parameters.Add("categoria", PgSqlType.VarChar).Value = txtcategoria.Text.Trim();
					psCommand.Parameters.Add("clase", PgSqlType.VarChar).Value = txtclase.Text.Trim();
					// The "(ninguna)" text matches the NullDateLabel set in InitializeComponent,
					// so a combo showing no date, or an empty one, sends DBNull instead of
					// converting Value.
					psCommand.Parameters.Add("f_inicio_descuento", PgSqlType.TimeStamp).Value = cmbfechainiciodescuento.Text != "(ninguna)" && cmbfechainiciodescuento.Text != "" ? Convert.ToDateTime(cmbfechainiciodescuento.Value) : Convert.DBNull;
					psCommand.Parameters.Add("f_final_descuento", PgSqlType.TimeStamp).Value = cmbfechafinaldescuento.Text != "(ninguna)" && cmbfechafinaldescuento.Text != "" ? Convert.ToDateTime(cmbfechafinaldescuento.Value) : Convert.DBNull;
					// The numeric editors hold doubles under the 9.9999 mask, one integer digit
					// and four decimals such as 0.1300, and are converted to decimal for the
					// numeric parameters.
					psCommand.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Convert.ToDecimal(txtimpuesto.Value);
					psCommand.Parameters.Add("utilidad_detalle", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidaddetalle.Value);
					psCommand.Parameters.Add("utilidad_flota", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidadflota.Value);
					psCommand.Parameters.Add("utilidad_mayorista", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidadmayorista.Value);
					psCommand.Parameters.Add("descuento_detalle_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentodetallecontado.Value);
					psCommand.Parameters.Add("descuento_flota_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentoflotacontado.Value);
					psCommand.Parameters.Add("descuento_mayorista_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentomayoristacontado.Value);
					psCommand.Parameters.Add("descuento_detalle_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentodetallecredito.Value);
					psCommand.Parameters.Add("descuento_flota_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentoflotacredito.Value);
					psCommand.Parameters.Add("descuento_mayorista_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentomayoristacredito.Value);
					try
					{
						// The function is invoked through a select, but its result set is not
						// read; only a PgSqlException is treated as failure.
						psCommand.ExecuteNonQuery();
						MessageBox.Show("Clase " + txtdescripcion.Text + " Registrada Satisfactoriamente!!!");
						// A success clears the form for the next class. On a PgSqlException the
						// message is shown and the typed values are kept.
						cmdnuevo_Click(sender, e);
					}
					catch (PgSqlException err)
					{	
						MessageBox.Show(err.Message + err.Source + err.StackTrace + err.TargetSite);
					}
					break;
				case DialogResult.No:
					MessageBox.Show("Operacion Cancelada por el Usuario!!!");
					break;
			}
		}

        /// <summary>
        /// Set only by the string constructor; Dispose touches it only when usaPool is true.
        /// </summary>
        private Galnelin.Core.ConnectionPool cpPool;

        /// <summary>
        /// Asks for confirmation, then updates the branch row through the update function, using
        /// the same 16 parameters as the insert.
        /// </summary>
        private void cmdmodificar_Click(object sender, System.EventArgs e)
		{
			// A code typed since the last lookup is looked up first, so the save uses its own values.
			if (txtfamilia.Text.Trim() + "/" + txtcategoria.Text.Trim() + "/" + txtclase.Text.Trim() != sClaseCargada)
			{
				// Example: values were loaded for "01/02/03", then the user types class 04 and
				// presses F5 while still in the field. The lookup runs for 01/02/04 first. If it
				// finds no branch row, or no class, Modify ends up disabled and the update is
				// skipped.
				txtclase_Leave(sender, e);
				if (!cmdmodificar.Enabled)
					return;
			}
			string msg = "Esta a punto de modificar los datos!!!\n";
			msg = msg + "Esta seguro de haber ingresado correctamente los datos?";
			switch (MessageBox.Show(msg, "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
			{
				case DialogResult.Yes:
					PgSqlCommand psCommand = new PgSqlCommand("select * from funciones.sp_update_clase(:sucursal,:familia,:categoria,:clase,:f_inicio_descuento,:f_final_descuento,:impuesto,:utilidad_detalle,:utilidad_flota,:utilidad_mayorista,:descuento_detalle_contado,:descuento_flota_contado,:descuento_mayorista_contado,:descuento_detalle_credito,:descuento_flota_credito,:descuento_mayorista_credito)", psConnection);
					psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
					psCommand.Parameters.Add("familia", PgSqlType.VarChar).Value = txtfamilia.Text.Trim();
					psCommand.Parameters.Add("categoria", PgSqlType.VarChar).Value = txtcategoria.Text.Trim();
					psCommand.Parameters.Add("clase", PgSqlType.VarChar).Value = txtclase.Text.Trim();
					psCommand.Parameters.Add("f_inicio_descuento", PgSqlType.TimeStamp).Value = cmbfechainiciodescuento.Text != "(ninguna)" && cmbfechainiciodescuento.Text != "" ? Convert.ToDateTime(cmbfechainiciodescuento.Value) : Convert.DBNull;
					psCommand.Parameters.Add("f_final_descuento", PgSqlType.TimeStamp).Value = cmbfechafinaldescuento.Text != "(ninguna)" && cmbfechafinaldescuento.Text != "" ? Convert.ToDateTime(cmbfechafinaldescuento.Value) : Convert.DBNull;
					psCommand.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Convert.ToDecimal(txtimpuesto.Value);
					psCommand.Parameters.Add("utilidad_detalle", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidaddetalle.Value);
					psCommand.Parameters.Add("utilidad_flota", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidadflota.Value);
					psCommand.Parameters.Add("utilidad_mayorista", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidadmayorista.Value);
					psCommand.Parameters.Add("descuento_detalle_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentodetallecontado.Value);
					psCommand.Parameters.Add("descuento_flota_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentoflotacontado.Value);
					psCommand.Parameters.Add("descuento_mayorista_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentomayoristacontado.Value);
					psCommand.Parameters.Add("descuento_detalle_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentodetallecredito.Value);
					psCommand.Parameters.Add("descuento_flota_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentoflotacredito.Value);
					psCommand.Parameters.Add("descuento_mayorista_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentomayoristacredito.Value);
					try
					{
						psCommand.ExecuteNonQuery();
						MessageBox.Show("Clase " + txtdescripcion.Text + " Modificada Satisfactoriamente!!!");
						cmdnuevo_Click(sender, e);
					}
					catch (PgSqlException err)
					{	
						MessageBox.Show(err.Message + err.Source + err.StackTrace + err.TargetSite);
					}
					break;
				case DialogResult.No:
					MessageBox.Show("Operacion Cancelada por el Usuario!!!");
					break;
			}
		}

		/// <summary>
		/// Left empty; keys are handled by each control's own KeyDown handler.
		/// </summary>
		private void frmMantenimientoSubClaseSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
		}

		/// <summary>
		/// Enter on Save or Modify sends focus back to the last discount field. These two handlers
		/// carry no F2 or F5 mapping.
		/// </summary>
		private void cmdguardar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentomayoristacredito.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
		}

		private void cmdmodificar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txtdescuentomayoristacredito.Focus();
			if (e.KeyCode == Keys.F12)
				this.Close();
			if (e.KeyCode == Keys.F8)
				cmdnuevo_Click(sender, e);
		}

		/// <summary>
		/// Keeps focus on an empty family field. The category handler below does the same, so the
		/// class lookup never runs with those codes blank because the user tabbed past them.
		/// </summary>
		private void txtfamilia_Leave(object sender, System.EventArgs e)
		{
			if (txtfamilia.Text == "")
				txtfamilia.Focus();
		}

		private void txtcategoria_Leave(object sender, System.EventArgs e)
		{
			if (txtcategoria.Text == "")
				txtcategoria.Focus();
		}

		/// <summary>
		/// Looks up the class, then the branch row, and sets the form into insert mode (Save) or
		/// update mode (Modify).
		/// </summary>
		private void txtclase_Leave(object sender, System.EventArgs e)
		{			
			// After a reset both buttons are off. Leaving an empty class field in that state does
			// no lookup, so a blank form can be left without a "No existe Clase" message.
			if (txtclase.Text.Trim() == "" && !cmdguardar.Enabled && !cmdmodificar.Enabled)
				return;
			// Parameters bind by name, so the order of the Add calls below does not need to match
			// their order in the SQL.
			PgSqlCommand psCommD = new PgSqlCommand("select descripcion from public.clase where codigofamilia = :familia and codigocategoria = :categoria  and codigoclase = :clase ", psConnection);
			psCommD.Parameters.Add("clase", PgSqlType.Char).Value = txtclase.Text.Trim();
			psCommD.Parameters.Add("categoria", PgSqlType.Char).Value = txtcategoria.Text.Trim();
			psCommD.Parameters.Add("familia", PgSqlType.Char).Value = txtfamilia.Text.Trim();
			// The scalar query is executed twice, once to test for a row and once to read the
			// description. A null result means no matching class.
			if (psCommD.ExecuteScalar() != null)
			{
				txtdescripcion.Text = psCommD.ExecuteScalar().ToString();				
				PgSqlCommand psComm = new PgSqlCommand("select * from public.clasesucursal where sucursal = :sucursal and familia = :familia and categoria = :categoria and clase = :clase ", psConnection);
				psComm.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
				psComm.Parameters.Add("clase", PgSqlType.Char).Value = txtclase.Text.Trim();
				psComm.Parameters.Add("categoria", PgSqlType.Char).Value = txtcategoria.Text.Trim();
				psComm.Parameters.Add("familia", PgSqlType.Char).Value = txtfamilia.Text.Trim();
				// Columns are read by position from select *. Ordinals 4 and 5 are the dates and 6
				// to 15 the decimals, assigned in the order written below, which differs from the
				// parameter order of the write functions.
				PgSqlDataReader psCommReader = psComm.ExecuteReader();
				bool bSubClaseSucursalFound = false;
				try
				{
				while (psCommReader.Read())
				{
					bSubClaseSucursalFound = true;
					// A NULL date clears the combo, so it shows "(ninguna)", and a later save
					// sends it back as DBNull.
					cmbfechainiciodescuento.Value = psCommReader.IsDBNull(4) ? null : (object)psCommReader.GetDateTime(4);
					cmbfechafinaldescuento.Value = psCommReader.IsDBNull(5) ? null : (object)psCommReader.GetDateTime(5);
					txtimpuesto.Value = psCommReader.GetDecimal(6);
					txtutilidaddetalle.Value = psCommReader.GetDecimal(7);
					txtutilidadflota.Value = psCommReader.GetDecimal(8);
					txtutilidadmayorista.Value = psCommReader.GetDecimal(9);
					txtdescuentodetallecontado.Value = psCommReader.GetDecimal(10);
					txtdescuentodetallecredito.Value = psCommReader.GetDecimal(11);
					txtdescuentoflotacontado.Value = psCommReader.GetDecimal(12);
					txtdescuentoflotacredito.Value = psCommReader.GetDecimal(13);
					txtdescuentomayoristacontado.Value = psCommReader.GetDecimal(14);
					txtdescuentomayoristacredito.Value = psCommReader.GetDecimal(15);
					// A found row switches to update mode and records which triple these values
					// belong to.
					cmdguardar.Enabled = false;
					cmdmodificar.Enabled = true;					
					sClaseCargada = txtfamilia.Text.Trim() + "/" + txtcategoria.Text.Trim() + "/" + txtclase.Text.Trim();
				}
				}
				finally
				{
				// The reader is closed even if a read throws, before the flag is checked or any
				// other command uses the connection.
				psCommReader.Close();
				}
				// The class exists but has no row for this branch, so the form switches to insert
				// mode. Values already in the fields are not cleared and become what Save would
				// insert.
				if (!bSubClaseSucursalFound)
				{
					cmdguardar.Enabled = true;
					cmdmodificar.Enabled = false;
				}
			}
			else
			{
				// The triple is not in public.clase: after the message the form is fully reset and
				// focus returns to the family field.
				MessageBox.Show("No existe Clase");
				cmdnuevo_Click(sender, e);
			}
		}
	}
}
