/*
 * Edits the per-branch settings of a product subclass: the tax, the detalle, flota and mayorista
 * margins, the matching cash (contado) and credit (credito) discounts, and a discount date range,
 * all stored in PostgreSQL. The user types the familia, categoria, clase and subclase codes.
 * Leaving the subclase box looks up the description in public.subclase and then the branch row in
 * public.subclasesucursal; it fills the editors and enables Modificar when a row exists, or
 * enables Guardar when it does not. Guardar sends the values to funciones.sp_insertar_subclase and
 * Modificar sends them to funciones.sp_update_subclase, each after a Yes/No confirmation, and a
 * success resets the form through cmdnuevo_Click. Return walks the fields in a fixed order, and
 * F2, F5, F8 and F12 mirror the buttons.
 */
using System;
using Devart.Data.PostgreSql;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Data;
using Infragistics.Win.UltraWinSchedule;
using Galnelin.Core;
namespace Galnelin.Bodega
{
	/// <summary>
	/// Apart from the controls, state lives in the branch code, the key of the last loaded row and
	/// the connection fields. The lookup fills the editors, and the two save paths read them back.
	/// </summary>
	public class frmMantenimientoSubClaseSucursal : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtfamilia;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcategoria;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtclase;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtsubclase;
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
		/// Branch code given to the constructor. It is bound into every query and procedure call,
		/// and each reset puts it back into txtsucursal.
		/// </summary>
		private string sSucursal;
		/// <summary>
		/// Key of the row last loaded from public.subclasesucursal, joined as
		/// familia/categoria/clase/subclase; for example, codes 01, 02, 03 and 04 give
		/// "01/02/03/04". Only a successful load sets it, and cmdmodificar_Click compares the
		/// current codes against it to decide whether to look them up again.
		/// </summary>
		private string sSubClaseCargada;
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The one connection every command in the form runs on. It is either held by the caller or
		/// borrowed from cpPool, as usaPool records.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		/// <summary>
		/// True only when the connection came from cpPool, which tells Dispose to hand it back. A
		/// connection passed in by the caller is left for the caller to close.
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
        /// Pool the connection was drawn from. Only the string constructor sets it, and only
        /// Dispose uses it again.
        /// </summary>
        private ConnectionPool cpPool;

		/// <summary>
		/// Uses a connection the caller already holds. That connection must be open before any
		/// lookup runs, since nothing in this form opens it.
		/// </summary>
		public frmMantenimientoSubClaseSucursal(Devart.Data.PostgreSql.PgSqlConnection pConnection, string psucursal)
		{
			InitializeComponent();

			this.psConnection = pConnection;
            this.sSucursal = psucursal;
			this.txtsucursal.Text = this.sSucursal;
			this.usaPool = false;
		}

		/// <summary>
		/// Takes a connection string, gets the pool for it from ConnectionPool.InstanceOf and opens
		/// a connection from that pool; Dispose later returns that connection.
		/// </summary>
		public frmMantenimientoSubClaseSucursal(string pConnection, string psucursal)
		{
			InitializeComponent();

            this.cpPool = Core.ConnectionPool.InstanceOf(pConnection);
            this.psConnection = this.cpPool.Open();

            this.sSucursal = psucursal;
			this.txtsucursal.Text = this.sSucursal;
			this.usaPool = true;
		}
		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The pooled connection goes back through cpPool.Close whatever the disposing flag is,
			// and the field is cleared afterwards.
			if(this.usaPool)
            {
                cpPool.Close(this.psConnection);
                this.psConnection = null;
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
		/// Método necesario para admitir el Diseñador. No se puede modificar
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
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMantenimientoSubClaseSucursal));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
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
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtdescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.txtsucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtsubclase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtclase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtcategoria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtfamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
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
			((System.ComponentModel.ISupportInitialize)(this.txtsubclase)).BeginInit();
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
			this.groupBox1.Controls.Add(this.txtsubclase);
			this.groupBox1.Controls.Add(this.txtclase);
			this.groupBox1.Controls.Add(this.txtcategoria);
			this.groupBox1.Controls.Add(this.txtfamilia);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Location = new System.Drawing.Point(16, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(280, 144);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detalle SubClase";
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
			// txtsubclase
			// 
			this.txtsubclase.Location = new System.Drawing.Point(200, 68);
			this.txtsubclase.MaxLength = 2;
			this.txtsubclase.Name = "txtsubclase";
			this.txtsubclase.Size = new System.Drawing.Size(64, 21);
			this.txtsubclase.TabIndex = 8;
			this.txtsubclase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsubclase_KeyDown);
			this.txtsubclase.Leave += new System.EventHandler(this.txtsubclase_Leave);
			// 
			// txtclase
			// 
			this.txtclase.Location = new System.Drawing.Point(80, 68);
			this.txtclase.MaxLength = 2;
			this.txtclase.Name = "txtclase";
			this.txtclase.Size = new System.Drawing.Size(64, 21);
			this.txtclase.TabIndex = 7;
			this.txtclase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtclase_KeyDown);
			this.txtclase.Leave += new System.EventHandler(this.txtclase_Leave);
			// 
			// txtcategoria
			// 
			this.txtcategoria.Location = new System.Drawing.Point(200, 46);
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
			// ultraLabel5
			// 
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel5.Appearance = appearance3;
			this.ultraLabel5.AutoSize = true;
			this.ultraLabel5.Location = new System.Drawing.Point(143, 71);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(57, 14);
			this.ultraLabel5.TabIndex = 4;
			this.ultraLabel5.Text = "SubClase:";
			// 
			// ultraLabel4
			// 
			appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel4.Appearance = appearance4;
			this.ultraLabel4.AutoSize = true;
			this.ultraLabel4.Location = new System.Drawing.Point(40, 71);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(36, 14);
			this.ultraLabel4.TabIndex = 3;
			this.ultraLabel4.Text = "Clase:";
			// 
			// ultraLabel3
			// 
			appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel3.Appearance = appearance5;
			this.ultraLabel3.AutoSize = true;
			this.ultraLabel3.Location = new System.Drawing.Point(144, 49);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(56, 14);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Categoria:";
			// 
			// ultraLabel2
			// 
			appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel2.Appearance = appearance6;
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
			dateButton1.Caption = "Today";
			this.cmbfechafinaldescuento.DateButtons.Add(dateButton1);
			this.cmbfechafinaldescuento.Location = new System.Drawing.Point(440, 21);
			this.cmbfechafinaldescuento.Name = "cmbfechafinaldescuento";
			this.cmbfechafinaldescuento.NonAutoSizeHeight = 23;
			this.cmbfechafinaldescuento.NullDateLabel = "(ninguna)";
			this.cmbfechafinaldescuento.Size = new System.Drawing.Size(88, 21);
			this.cmbfechafinaldescuento.TabIndex = 18;
			this.cmbfechafinaldescuento.Value = ((object)(resources.GetObject("cmbfechafinaldescuento.Value")));
			this.cmbfechafinaldescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechafinaldescuento_KeyDown);
			// 
			// cmbfechainiciodescuento
			// 
			dateButton2.Caption = "Today";
			this.cmbfechainiciodescuento.DateButtons.Add(dateButton2);
			this.cmbfechainiciodescuento.Location = new System.Drawing.Point(192, 21);
			this.cmbfechainiciodescuento.Name = "cmbfechainiciodescuento";
			this.cmbfechainiciodescuento.NonAutoSizeHeight = 23;
			this.cmbfechainiciodescuento.NullDateLabel = "(ninguna)";
			this.cmbfechainiciodescuento.Size = new System.Drawing.Size(88, 21);
			this.cmbfechainiciodescuento.TabIndex = 17;
			this.cmbfechainiciodescuento.Value = ((object)(resources.GetObject("cmbfechainiciodescuento.Value")));
			this.cmbfechainiciodescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechainiciodescuento_KeyDown);
			// 
			// ultraLabel13
			// 
			appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel13.Appearance = appearance7;
			this.ultraLabel13.AutoSize = true;
			this.ultraLabel13.Location = new System.Drawing.Point(294, 90);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(141, 14);
			this.ultraLabel13.TabIndex = 13;
			this.ultraLabel13.Text = "Descuento Flota al Credito:";
			// 
			// ultraLabel12
			// 
			appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel12.Appearance = appearance8;
			this.ultraLabel12.AutoSize = true;
			this.ultraLabel12.Location = new System.Drawing.Point(10, 90);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(171, 14);
			this.ultraLabel12.TabIndex = 12;
			this.ultraLabel12.Text = "Descuento Mayorista al Contado:";
			// 
			// ultraLabel11
			// 
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel11.Appearance = appearance9;
			this.ultraLabel11.AutoSize = true;
			this.ultraLabel11.Location = new System.Drawing.Point(294, 68);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(141, 14);
			this.ultraLabel11.TabIndex = 11;
			this.ultraLabel11.Text = "Descuento Flota al Credito:";
			// 
			// ultraLabel6
			// 
			appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel6.Appearance = appearance10;
			this.ultraLabel6.AutoSize = true;
			this.ultraLabel6.Location = new System.Drawing.Point(24, 24);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(157, 14);
			this.ultraLabel6.TabIndex = 9;
			this.ultraLabel6.Text = "Fecha de Inicio de Descuento:";
			// 
			// ultraLabel7
			// 
			appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel7.Appearance = appearance11;
			this.ultraLabel7.AutoSize = true;
			this.ultraLabel7.Location = new System.Drawing.Point(34, 68);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(147, 14);
			this.ultraLabel7.TabIndex = 4;
			this.ultraLabel7.Text = "Descuento Flota al Contado:";
			// 
			// ultraLabel8
			// 
			appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel8.Appearance = appearance12;
			this.ultraLabel8.AutoSize = true;
			this.ultraLabel8.Location = new System.Drawing.Point(284, 46);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(151, 14);
			this.ultraLabel8.TabIndex = 3;
			this.ultraLabel8.Text = "Descuento Detalle al Credito:";
			// 
			// ultraLabel9
			// 
			appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel9.Appearance = appearance13;
			this.ultraLabel9.AutoSize = true;
			this.ultraLabel9.Location = new System.Drawing.Point(23, 46);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(158, 14);
			this.ultraLabel9.TabIndex = 2;
			this.ultraLabel9.Text = "Descuento Detalle al Contado:";
			// 
			// ultraLabel10
			// 
			appearance14.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel10.Appearance = appearance14;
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
			appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel14.Appearance = appearance15;
			this.ultraLabel14.AutoSize = true;
			this.ultraLabel14.Location = new System.Drawing.Point(20, 54);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(84, 14);
			this.ultraLabel14.TabIndex = 9;
			this.ultraLabel14.Text = "Utilidad Detalle:";
			// 
			// ultraLabel16
			// 
			appearance16.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel16.Appearance = appearance16;
			this.ultraLabel16.AutoSize = true;
			this.ultraLabel16.Location = new System.Drawing.Point(52, 32);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(54, 14);
			this.ultraLabel16.TabIndex = 3;
			this.ultraLabel16.Text = "Impuesto:";
			// 
			// ultraLabel17
			// 
			appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel17.Appearance = appearance17;
			this.ultraLabel17.AutoSize = true;
			this.ultraLabel17.Location = new System.Drawing.Point(12, 98);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(97, 14);
			this.ultraLabel17.TabIndex = 2;
			this.ultraLabel17.Text = "Utilidad Mayorista:";
			// 
			// ultraLabel18
			// 
			appearance18.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel18.Appearance = appearance18;
			this.ultraLabel18.AutoSize = true;
			this.ultraLabel18.Location = new System.Drawing.Point(36, 76);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(74, 14);
			this.ultraLabel18.TabIndex = 1;
			this.ultraLabel18.Text = "Utilidad Flota:";
			// 
			// cmdguardar
			// 
			appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
			appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance19.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdguardar.Appearance = appearance19;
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
			appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
			appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance20.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdmodificar.Appearance = appearance20;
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
			appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
			appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance21.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdnuevo.Appearance = appearance21;
			this.cmdnuevo.Location = new System.Drawing.Point(288, 280);
			this.cmdnuevo.Name = "cmdnuevo";
			this.cmdnuevo.Size = new System.Drawing.Size(136, 56);
			this.cmdnuevo.TabIndex = 5;
			this.cmdnuevo.Text = "Nuevo [  F8 ]";
			this.cmdnuevo.Click += new System.EventHandler(this.cmdnuevo_Click);
			// 
			// cmdcancelar
			// 
			appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
			appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance22.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdcancelar.Appearance = appearance22;
			this.cmdcancelar.Location = new System.Drawing.Point(424, 280);
			this.cmdcancelar.Name = "cmdcancelar";
			this.cmdcancelar.Size = new System.Drawing.Size(136, 56);
			this.cmdcancelar.TabIndex = 6;
			this.cmdcancelar.Text = "Cancelar [ F12 ]";
			this.cmdcancelar.Click += new System.EventHandler(this.cmdcancelar_Click);
			// 
			// frmMantenimientoSubClaseSucursal
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(576, 350);
			this.Controls.Add(this.cmdcancelar);
			this.Controls.Add(this.cmdnuevo);
			this.Controls.Add(this.cmdmodificar);
			this.Controls.Add(this.cmdguardar);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmMantenimientoSubClaseSucursal";
			this.Text = "Mantenimiento de SubClase por Sucursal";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoSubClaseSucursal_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtdescripcion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsubclase)).EndInit();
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

		/// <summary>
		/// Closes the form; F12 in the field handlers does the same.
		/// </summary>
		private void cmdcancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Resets the form for a new entry. The codes and description are cleared, every numeric
		/// editor goes to 0 and both dates are blanked. Guardar and Modificar are both disabled
		/// until the next lookup decides which one applies.
		/// </summary>
		private void cmdnuevo_Click(object sender, System.EventArgs e)
		{
			this.txtsucursal.Text = this.sSucursal;
			this.txtfamilia.Text = "";
			this.txtcategoria.Text = "";
			this.txtclase.Text = "";
			this.txtsubclase.Text = "";
			// The save paths read an empty date text as no date, so a reset entry stores NULL
			// unless a date is picked.
			this.cmbfechainiciodescuento.Text = "";
			this.cmbfechafinaldescuento.Text = "";
			this.txtimpuesto.Value = 0;
			this.txtutilidaddetalle.Value = 0;
			this.txtutilidadflota.Value = 0;
			this.txtutilidadmayorista.Value = 0;
			this.txtdescripcion.Value = "";
			this.txtdescuentodetallecontado.Value = 0;
			this.txtdescuentodetallecredito.Value = 0;
			this.txtdescuentoflotacontado.Value = 0;
			this.txtdescuentoflotacredito.Value = 0;
			this.txtdescuentomayoristacontado.Value = 0;
			this.txtdescuentomayoristacredito.Value = 0;
			// While both buttons are disabled, F2 and F5 in the field handlers do nothing, and
			// txtsubclase_Leave skips an empty code.
			this.cmdguardar.Enabled = false;
			this.cmdmodificar.Enabled = false;
			// Entry restarts at the first key part, familia.
			this.txtfamilia.Focus();
		}

		/// <summary>
		/// Same key scheme as the other field handlers. Return moves to the next field in entry
		/// order, F12 closes, F8 resets, and F2 and F5 run Guardar or Modificar only while that
		/// button is enabled, so a shortcut never acts when the button could not. Here Return goes
		/// to categoria.
		/// </summary>
		private void txtfamilia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtcategoria.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves on to clase; the other keys act as in txtfamilia_KeyDown.
		/// </summary>
		private void txtcategoria_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtclase.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves on to subclase; the other keys act as in txtfamilia_KeyDown.
		/// </summary>
		private void txtclase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtsubclase.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
	
		}

		/// <summary>
		/// Return moves focus to impuesto. Leaving this box is what fires txtsubclase_Leave and
		/// loads the row, so the editors are filled before the user reaches them.
		/// </summary>
		private void txtsubclase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtimpuesto.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves to the detalle margin. From here on the fields hold values, not key parts.
		/// </summary>
		private void txtimpuesto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtutilidaddetalle.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves to the flota margin.
		/// </summary>
		private void txtutilidaddetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtutilidadflota.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves to the mayorista margin.
		/// </summary>
		private void txtutilidadflota_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtutilidadmayorista.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return leaves the margin group for the discount start date.
		/// </summary>
		private void txtutilidadmayorista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.cmbfechainiciodescuento.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves from the start date to the end date.
		/// </summary>
		private void cmbfechainiciodescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.cmbfechafinaldescuento.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves from the end date to the first discount, detalle contado.
		/// </summary>
		private void cmbfechafinaldescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentodetallecontado.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves to detalle credito, so the discounts are walked in pairs: contado then
		/// credito for each of detalle, flota and mayorista.
		/// </summary>
		private void txtdescuentodetallecontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentodetallecredito.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves to flota contado.
		/// </summary>
		private void txtdescuentodetallecredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentoflotacontado.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves to flota credito.
		/// </summary>
		private void txtdescuentoflotacontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentoflotacredito.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
	
		}

		/// <summary>
		/// Return moves to mayorista contado.
		/// </summary>
		private void txtdescuentoflotacredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentomayoristacontado.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Return moves to mayorista credito, the last field.
		/// </summary>
		private void txtdescuentomayoristacontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentomayoristacredito.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Last field: Return hands focus to whichever save button applies.
		/// </summary>
		private void txtdescuentomayoristacredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				// Focus has no effect on a disabled control, so after these two calls focus sits
				// on Modificar if it is enabled, otherwise on Guardar if that one is. With both
				// disabled, focus stays in this box.
				this.cmdguardar.Focus();
				this.cmdmodificar.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.cmdguardar.Enabled) 
			{
				this.cmdguardar_Click(sender,e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.cmdmodificar.Enabled) 
			{
				this.cmdmodificar_Click(sender,e);
			}
		}

		/// <summary>
		/// Runs the lookup for the typed four-part code and decides whether the entry is new or
		/// existing. A subclass missing from public.subclase shows a message and resets the form.
		/// Otherwise the branch row is read: a row found fills the editors and enables only
		/// Modificar, while no row enables only Guardar and keeps whatever values the editors hold.
		/// cmdmodificar_Click also calls this to re-check a changed code.
		/// </summary>
		private void txtsubclase_Leave(object sender, System.EventArgs e)
		{
			// Nothing is looked up for an empty code after a reset, such as F8 pressed in this box.
			if (this.txtsubclase.Text.Trim() == "" && !this.cmdguardar.Enabled && !this.cmdmodificar.Enabled)
				return;
			// Codes are trimmed before binding, so a code typed with surrounding spaces still
			// matches. The same four values key the branch query below.
			PgSqlCommand comando = new PgSqlCommand("select descripcion from public.subclase where codigosubclase = :subclase and codigofamilia = :familia and codigocategoria = :categoria  and codigoclase = :clase ",psConnection);
			comando.Parameters.Add("subclase", PgSqlType.Char).Value = this.txtsubclase.Text.Trim();
			comando.Parameters.Add("clase", PgSqlType.Char).Value = this.txtclase.Text.Trim();
			comando.Parameters.Add("categoria", PgSqlType.Char).Value = this.txtcategoria.Text.Trim();
			comando.Parameters.Add("familia", PgSqlType.Char).Value = this.txtfamilia.Text.Trim();
			// A non-null scalar is taken to mean the subclass exists for this familia, categoria
			// and clase.
			if (comando.ExecuteScalar()!=null)
			{
				this.txtdescripcion.Text = comando.ExecuteScalar().ToString();
				// Branch row for the same code, also filtered by sSucursal. Because the query uses
				// select *, the reads below depend on column position.
				PgSqlCommand comandos = new PgSqlCommand("select * from public.subclasesucursal where sucursal = :sucursal and familia = :familia and categoria = :categoria and clase = :clase and subclase = :subclase ",psConnection);			
				comandos.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
				comandos.Parameters.Add("subclase", PgSqlType.Char).Value = this.txtsubclase.Text.Trim();
				comandos.Parameters.Add("clase", PgSqlType.Char).Value = this.txtclase.Text.Trim();
				comandos.Parameters.Add("categoria", PgSqlType.Char).Value = this.txtcategoria.Text.Trim();
				comandos.Parameters.Add("familia", PgSqlType.Char).Value = this.txtfamilia.Text.Trim();
				PgSqlDataReader dr = comandos.ExecuteReader();
				// Set when any row is read, so that after the loop the code can tell whether a
				// branch row exists.
				bool sw = false;
				try
				{
				while (dr.Read())
				{
					sw = true;
					// Columns 5 and 6 are the discount dates. A NULL leaves the combo with a null
					// value, which shows its "(ninguna)" label and is saved back as NULL.
					this.cmbfechainiciodescuento.Value = dr.IsDBNull(5) ? null : (object)dr.GetDateTime(5);
					this.cmbfechafinaldescuento.Value = dr.IsDBNull(6) ? null : (object)dr.GetDateTime(6);
					// Columns 7 to 10 hold the tax and the detalle, flota and mayorista margins.
					this.txtimpuesto.Value = dr.GetDecimal(7);
					this.txtutilidaddetalle.Value = dr.GetDecimal(8);
					this.txtutilidadflota.Value = dr.GetDecimal(9);
					this.txtutilidadmayorista.Value = dr.GetDecimal(10);
					// Columns 11 to 16 are read as detalle contado, detalle credito, flota
					// contado, flota credito, mayorista contado and mayorista credito. The
					// procedures take the discounts in a different order, the three contado values
					// and then the three credito values, so keep both mappings in step when
					// columns change.
					this.txtdescuentodetallecontado.Value = dr.GetDecimal(11);
					this.txtdescuentodetallecredito.Value = dr.GetDecimal(12);
					this.txtdescuentoflotacontado.Value = dr.GetDecimal(13);
					this.txtdescuentoflotacredito.Value = dr.GetDecimal(14);
					this.txtdescuentomayoristacontado.Value = dr.GetDecimal(15);
					this.txtdescuentomayoristacredito.Value = dr.GetDecimal(16);
					this.cmdguardar.Enabled = false;
					// An existing row can only be updated, so Guardar is turned off and Modificar
					// on.
					this.cmdmodificar.Enabled = true;
					// Records which key these values belong to, for the change check in
					// cmdmodificar_Click.
					this.sSubClaseCargada = this.txtfamilia.Text.Trim() + "/" + this.txtcategoria.Text.Trim() + "/" + this.txtclase.Text.Trim() + "/" + this.txtsubclase.Text.Trim();
				}
				}
				finally
				{
				// The reader is closed in finally so it is released even when a column read
				// throws.
				dr.Close();
				}
				// No branch row yet, so only an insert fits: Guardar is enabled and Modificar
				// disabled.
				if (sw == false)
				{
					this.cmdguardar.Enabled = true;
					this.cmdmodificar.Enabled = false;
				}
			}
			else
			{
				// Unknown code: after the message the whole form is reset, codes included, and
				// focus goes back to familia.
				MessageBox.Show("No existe Subclase");
				cmdnuevo_Click(sender,e);
			}
		}

		/// <summary>
		/// Inserts a branch row through funciones.sp_insertar_subclase after confirmation. Only a
		/// lookup that found no branch row enables this button, and F2 reaches it only while it is
		/// enabled.
		/// </summary>
		private void cmdguardar_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			// Button2 makes No the default, so a stray Enter does not save.
			result = MessageBox.Show("Esta a punto de guardar estos los datos!!!\nEsta seguro de haber ingresado correctamente los datos?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			switch(result)
			{
				case DialogResult.No:
					MessageBox.Show("Operacion Cancelada por el Usuario!!!");
					break;
				case DialogResult.Yes:
					// The procedure is called through select. The discounts are bound as the three
					// contado values and then the three credito values.
					PgSqlCommand comando = new PgSqlCommand("select * from funciones.sp_insertar_subclase(:sucursal,:familia,:categoria,:clase,:subclase,:f_inicio_descuento,:f_final_descuento,:impuesto,:utilidad_detalle,:utilidad_flota,:utilidad_mayorista,:descuento_detalle_contado,:descuento_flota_contado,:descuento_mayorista_contado,:descuento_detalle_credito,:descuento_flota_credito,:descuento_mayorista_credito)",psConnection);
					comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
					comando.Parameters.Add("familia", PgSqlType.VarChar).Value = this.txtfamilia.Text.Trim();
					comando.Parameters.Add("categoria", PgSqlType.VarChar).Value = this.txtcategoria.Text.Trim();
					comando.Parameters.Add("clase", PgSqlType.VarChar).Value = this.txtclase.Text.Trim();
					comando.Parameters.Add("subclase", PgSqlType.VarChar).Value = this.txtsubclase.Text.Trim();
					// The combo shows "(ninguna)" when its value is null, and a reset leaves its
					// text empty. Both mean no date and are sent as NULL; anything else goes
					// through Convert.ToDateTime.
					comando.Parameters.Add("f_inicio_descuento", PgSqlType.TimeStamp).Value = (this.cmbfechainiciodescuento.Text != "(ninguna)" && this.cmbfechainiciodescuento.Text != "") ?Convert.ToDateTime(this.cmbfechainiciodescuento.Value):Convert.DBNull;
					comando.Parameters.Add("f_final_descuento", PgSqlType.TimeStamp).Value = (this.cmbfechafinaldescuento.Text != "(ninguna)" && this.cmbfechafinaldescuento.Text != "") ?Convert.ToDateTime(this.cmbfechafinaldescuento.Value):Convert.DBNull;
					// The numeric editors are read through Convert.ToDecimal. They start at 0
					// after a reset and accept nothing below 0.
					comando.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtimpuesto.Value);
					comando.Parameters.Add("utilidad_detalle", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtutilidaddetalle.Value);
					comando.Parameters.Add("utilidad_flota", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtutilidadflota.Value);
					comando.Parameters.Add("utilidad_mayorista", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtutilidadmayorista.Value);
					comando.Parameters.Add("descuento_detalle_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentodetallecontado.Value);
					comando.Parameters.Add("descuento_flota_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentoflotacontado.Value);
					comando.Parameters.Add("descuento_mayorista_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentomayoristacontado.Value);
					comando.Parameters.Add("descuento_detalle_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentodetallecredito.Value);
					comando.Parameters.Add("descuento_flota_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentoflotacredito.Value);
					comando.Parameters.Add("descuento_mayorista_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentomayoristacredito.Value);
					try 
					{
						comando.ExecuteNonQuery();
						MessageBox.Show("SubClase " + this.txtdescripcion.Text + " Registrada Satisfactoriamente!!!");
						// On success the form is reset, so the next entry starts clean with
						// Guardar disabled again.
						cmdnuevo_Click(sender,e);
					}
					catch(PgSqlException exc)
					{
						// Only PgSqlException is caught. The form keeps its values, so the user
						// can correct them and press Guardar again.
						MessageBox.Show(exc.Message + exc.Source + exc.StackTrace + exc.TargetSite);
					}
					break;
			}
		}

		/// <summary>
		/// Updates the loaded branch row through funciones.sp_update_subclase after confirmation.
		/// It binds the same parameters in the same order as cmdguardar_Click.
		/// </summary>
		private void cmdmodificar_Click(object sender, System.EventArgs e)
		{
			// A code typed since the last lookup is looked up first, so the save uses its own values.
			if (txtfamilia.Text.Trim() + "/" + txtcategoria.Text.Trim() + "/" + txtclase.Text.Trim() + "/" + txtsubclase.Text.Trim() != sSubClaseCargada)
			{
				// The re-lookup reloads the editors from the stored row for the new code and sets
				// the buttons. For an unknown code, or one with no branch row, Modificar ends up
				// disabled.
				txtsubclase_Leave(sender, e);
				if (!cmdmodificar.Enabled)
					return;
			}
			DialogResult result;
			// No is the default button here too.
			result = MessageBox.Show("Esta a punto de modificar los datos!!!\nEsta seguro de haber ingresado correctamente los datos?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			switch(result)
			{
				case DialogResult.No:
					MessageBox.Show("Operacion Cancelada por el Usuario!!!");
					break;
				case DialogResult.Yes:
					PgSqlCommand comando = new PgSqlCommand("select * from funciones.sp_update_subclase(:sucursal,:familia,:categoria,:clase,:subclase,:f_inicio_descuento,:f_final_descuento,:impuesto,:utilidad_detalle,:utilidad_flota,:utilidad_mayorista,:descuento_detalle_contado,:descuento_flota_contado,:descuento_mayorista_contado,:descuento_detalle_credito,:descuento_flota_credito,:descuento_mayorista_credito)",psConnection);
					comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
					comando.Parameters.Add("familia", PgSqlType.VarChar).Value = this.txtfamilia.Text.Trim();
					comando.Parameters.Add("categoria", PgSqlType.VarChar).Value = this.txtcategoria.Text.Trim();
					comando.Parameters.Add("clase", PgSqlType.VarChar).Value = this.txtclase.Text.Trim();
					comando.Parameters.Add("subclase", PgSqlType.VarChar).Value = this.txtsubclase.Text.Trim();
					// As in the insert path, the "(ninguna)" label or an empty text is treated as
					// no date and stored as NULL.
					comando.Parameters.Add("f_inicio_descuento", PgSqlType.TimeStamp).Value = (this.cmbfechainiciodescuento.Text != "(ninguna)" && this.cmbfechainiciodescuento.Text != "") ?Convert.ToDateTime(this.cmbfechainiciodescuento.Value):Convert.DBNull;
					// Same check as the start date on this path, for the "(ninguna)" label and
					// empty text.
					comando.Parameters.Add("f_final_descuento", PgSqlType.TimeStamp).Value = (this.cmbfechafinaldescuento.Text != "(ninguna)" && this.cmbfechafinaldescuento.Text != "") ?Convert.ToDateTime(this.cmbfechafinaldescuento.Value):Convert.DBNull;
					comando.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtimpuesto.Value);
					comando.Parameters.Add("utilidad_detalle", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtutilidaddetalle.Value);
					comando.Parameters.Add("utilidad_flota", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtutilidadflota.Value);
					comando.Parameters.Add("utilidad_mayorista", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtutilidadmayorista.Value);
					comando.Parameters.Add("descuento_detalle_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentodetallecontado.Value);
					comando.Parameters.Add("descuento_flota_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentoflotacontado.Value);
					comando.Parameters.Add("descuento_mayorista_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentomayoristacontado.Value);
					comando.Parameters.Add("descuento_detalle_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentodetallecredito.Value);
					comando.Parameters.Add("descuento_flota_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentoflotacredito.Value);
					comando.Parameters.Add("descuento_mayorista_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtdescuentomayoristacredito.Value);
					try 
					{
						comando.ExecuteNonQuery();
						MessageBox.Show("SubClase " + this.txtdescripcion.Text + " Modificada Satisfactoriamente!!!");
						// A success resets the form, which disables Modificar until another row is
						// loaded.
						cmdnuevo_Click(sender,e);
					}
					catch(PgSqlException exc)
					{
						// On a database error the edited values stay in place for another try.
						MessageBox.Show(exc.Message + exc.Source + exc.StackTrace + exc.TargetSite);
					}
					break;
			}
		}

		/// <summary>
		/// Wired to the form's KeyDown event with an empty body; the shortcut keys are handled in
		/// the per-control handlers instead.
		/// </summary>
		private void frmMantenimientoSubClaseSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		}

		/// <summary>
		/// Return moves focus back to the last discount field. F12 and F8 work as in the field
		/// handlers, while F2 and F5 are not handled here.
		/// </summary>
		private void cmdguardar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentomayoristacredito.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
		}

		/// <summary>
		/// Same keys as cmdguardar_KeyDown.
		/// </summary>
		private void cmdmodificar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				this.txtdescuentomayoristacredito.Focus();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12) 
			{
				this.Close();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F8) 
			{
				this.cmdnuevo_Click(sender,e);
			}
		}

		/// <summary>
		/// An empty familia code pulls focus back, so the box cannot be left blank. The text is not
		/// trimmed, so a space counts as filled.
		/// </summary>
		private void txtfamilia_Leave(object sender, System.EventArgs e)
		{
			if (this.txtfamilia.Text == "")
			{
				this.txtfamilia.Focus();
			}
		}

		/// <summary>
		/// Same rule as familia, applied to the categoria code.
		/// </summary>
		private void txtcategoria_Leave(object sender, System.EventArgs e)
		{
			if (this.txtcategoria.Text == "")
			{
				this.txtcategoria.Focus();
			}
		}

		/// <summary>
		/// Wired to the clase box's Leave event with an empty body, so an empty clase code does not
		/// hold focus the way familia and categoria do.
		/// </summary>
		private void txtclase_Leave(object sender, System.EventArgs e)
		{
		
		}

	}
}
