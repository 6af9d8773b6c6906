/*
 * Edits one product's inventory settings for a single branch: tax, three profit margins, a
 * discount start and end date, and six discounts split by cash and credit. When the product code
 * field loses focus, the form looks up the description in public.producto and the branch's row in
 * public.inventario, fills the editors and enables the save button. Saving sends the branch, the
 * code, both dates and the ten numbers to funciones.sp_update_inventario, then clears the form.
 * Each editor's KeyDown handler moves focus on Enter and maps F12 to close, F8 to clear and F5 to
 * save. The connection is either handed in or opened from a pool, and a pooled one is returned in
 * Dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;


namespace Galnelin.Bodega
{
	public class frmMantenimientoItemsSucursal : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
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
        private Infragistics.Win.Misc.UltraButton cmdmodificar;
        private Infragistics.Win.Misc.UltraButton cmdnuevo;
        private Infragistics.Win.Misc.UltraButton cmdcancelar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfechainiciodescuento;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfechafinaldescuento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtdescripcion;
        /// <summary>
        /// Branch code fixed at construction; the lookup and the save both use this value rather
        /// than the read-only text box.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Trimmed code of the last product whose inventory row was loaded; clearing the form does
        /// not reset it, so it is only meaningful while the save button is enabled.
        /// </summary>
        private string sCodigoCargado;
		/// <summary>
		/// Variable del diseador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private PgSqlConnection psConnection;
        /// <summary>
        /// True only for the constructor that opened its own pooled connection; Dispose uses it to
        /// decide whether the connection must be handed back.
        /// </summary>
        private bool usaPool = false;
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
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcodigoproducto;

        private Galnelin.Core.ConnectionPool cpPool;

        /// <summary>
        /// The caller owns this connection; the form uses it for every query but leaves it open
        /// when disposed.
        /// </summary>
        public frmMantenimientoItemsSucursal(PgSqlConnection pConnection, string psucursal)
		{
			//
			// Necesario para admitir el Diseador de Windows Forms
			//
			InitializeComponent();
            this.psConnection = pConnection;
            sSucursal = psucursal;
            txtsucursal.Text = sSucursal;
            usaPool = false;
		}

        public frmMantenimientoItemsSucursal(string pConnection, string psucursal)
        {
            //
            // Necesario para admitir el Diseador de Windows Forms
            //
            InitializeComponent();
            // Opens a connection from the pool object obtained for this connection string; it
            // stays open for the form's whole lifetime until Dispose returns it.
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(pConnection);
            psConnection = cpPool.Open();
            sSucursal = psucursal;
            txtsucursal.Text = sSucursal;
            usaPool = true;
        }

		/// <summary>
		/// Limpiar los recursos que se estn utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{

            // Runs whether or not disposing is true, so the pooled connection goes back before the
            // components are released; the field is cleared once returned.
            if (usaPool)
            {
                cpPool.Close(psConnection);
                psConnection = null;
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

		#region Cdigo generado por el Diseador de Windows Forms
		/// <summary>
		/// Mtodo necesario para admitir el Diseador. No se puede modificar.
		/// El contenido del mtodo con el editor de cdigo.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton12 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoItemsSucursal));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton13 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtdescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtsucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcodigoproducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            this.cmdmodificar = new Infragistics.Win.Misc.UltraButton();
            this.cmdnuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdcancelar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcodigoproducto)).BeginInit();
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
            this.groupBox1.Controls.Add(this.txtcodigoproducto);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Location = new System.Drawing.Point(16, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 144);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle Producto";
            // 
            // txtdescripcion
            // 
            this.txtdescripcion.Location = new System.Drawing.Point(104, 68);
            this.txtdescripcion.Multiline = true;
            this.txtdescripcion.Name = "txtdescripcion";
            this.txtdescripcion.ReadOnly = true;
            this.txtdescripcion.Size = new System.Drawing.Size(160, 52);
            this.txtdescripcion.TabIndex = 12;
            // 
            // ultraLabel15
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance15;
            this.ultraLabel15.Location = new System.Drawing.Point(25, 68);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(72, 14);
            this.ultraLabel15.TabIndex = 11;
            this.ultraLabel15.Text = "Descripcion:";
            // 
            // txtsucursal
            // 
            this.txtsucursal.Location = new System.Drawing.Point(104, 24);
            this.txtsucursal.Name = "txtsucursal";
            this.txtsucursal.ReadOnly = true;
            this.txtsucursal.Size = new System.Drawing.Size(48, 21);
            this.txtsucursal.TabIndex = 10;
            // 
            // ultraLabel1
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(46, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(51, 14);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Sucursal:";
            // 
            // txtcodigoproducto
            // 
            this.txtcodigoproducto.Location = new System.Drawing.Point(104, 46);
            this.txtcodigoproducto.MaxLength = 18;
            this.txtcodigoproducto.Name = "txtcodigoproducto";
            this.txtcodigoproducto.Size = new System.Drawing.Size(160, 21);
            this.txtcodigoproducto.TabIndex = 5;
            this.txtcodigoproducto.Leave += new System.EventHandler(this.txtfamilia_Leave);
            this.txtcodigoproducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfamilia_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(5, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(92, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Codigo Producto:";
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
            this.txtdescuentomayoristacredito.MaskInput = "nnn,nnn.nnnn";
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
            this.txtdescuentoflotacredito.MaskInput = "nnn,nnn.nnnn";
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
            this.txtdescuentodetallecredito.MaskInput = "nnn,nnn.nnnn";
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
            this.txtdescuentomayoristacontado.MaskInput = "nnn,nnn.nnnn";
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
            this.txtdescuentoflotacontado.MaskInput = "nnn,nnn.nnnn";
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
            this.txtdescuentodetallecontado.MaskInput = "nnn,nnn.nnnn";
            this.txtdescuentodetallecontado.MinValue = 0;
            this.txtdescuentodetallecontado.Name = "txtdescuentodetallecontado";
            this.txtdescuentodetallecontado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtdescuentodetallecontado.Size = new System.Drawing.Size(88, 21);
            this.txtdescuentodetallecontado.TabIndex = 19;
            this.txtdescuentodetallecontado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdescuentodetallecontado_KeyDown);
            // 
            // cmbfechafinaldescuento
            // 
            this.cmbfechafinaldescuento.DateButtons.Add(dateButton12);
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
            this.cmbfechainiciodescuento.DateButtons.Add(dateButton13);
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
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance9;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(294, 90);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(141, 14);
            this.ultraLabel13.TabIndex = 13;
            this.ultraLabel13.Text = "Descuento Flota al Credito:";
            // 
            // ultraLabel12
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance3;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(10, 90);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(171, 14);
            this.ultraLabel12.TabIndex = 12;
            this.ultraLabel12.Text = "Descuento Mayorista al Contado:";
            // 
            // ultraLabel11
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance4;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(294, 68);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(141, 14);
            this.ultraLabel11.TabIndex = 11;
            this.ultraLabel11.Text = "Descuento Flota al Credito:";
            // 
            // ultraLabel6
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(24, 24);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(157, 14);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Fecha de Inicio de Descuento:";
            // 
            // ultraLabel7
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(34, 68);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(147, 14);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Descuento Flota al Contado:";
            // 
            // ultraLabel8
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance10;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(284, 46);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(151, 14);
            this.ultraLabel8.TabIndex = 3;
            this.ultraLabel8.Text = "Descuento Detalle al Credito:";
            // 
            // ultraLabel9
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance11;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(23, 46);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(158, 14);
            this.ultraLabel9.TabIndex = 2;
            this.ultraLabel9.Text = "Descuento Detalle al Contado:";
            // 
            // ultraLabel10
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance12;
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
            this.txtutilidadmayorista.MaskInput = "nnn,nnn.nnnn";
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
            this.txtutilidadflota.MaskInput = "nnn,nnn.nnnn";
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
            this.txtutilidaddetalle.MaskInput = "nnn,nnn.nnnn";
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
            this.txtimpuesto.MaskInput = "nnn,nnn.nnnn";
            this.txtimpuesto.MinValue = 0;
            this.txtimpuesto.Name = "txtimpuesto";
            this.txtimpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtimpuesto.Size = new System.Drawing.Size(122, 21);
            this.txtimpuesto.TabIndex = 11;
            this.txtimpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtimpuesto_KeyDown);
            // 
            // ultraLabel14
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance13;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(20, 54);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(84, 14);
            this.ultraLabel14.TabIndex = 9;
            this.ultraLabel14.Text = "Utilidad Detalle:";
            // 
            // ultraLabel16
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance14;
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Location = new System.Drawing.Point(52, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(54, 14);
            this.ultraLabel16.TabIndex = 3;
            this.ultraLabel16.Text = "Impuesto:";
            // 
            // ultraLabel17
            // 
            appearance16.TextHAlignAsString = "Right";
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
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance17;
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.Location = new System.Drawing.Point(36, 76);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(74, 14);
            this.ultraLabel18.TabIndex = 1;
            this.ultraLabel18.Text = "Utilidad Flota:";
            // 
            // cmdmodificar
            // 
            appearance18.Image = ((object)(resources.GetObject("appearance16.Image")));
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdmodificar.Appearance = appearance18;
            this.cmdmodificar.Enabled = false;
            this.cmdmodificar.Location = new System.Drawing.Point(84, 280);
            this.cmdmodificar.Name = "cmdmodificar";
            this.cmdmodificar.Size = new System.Drawing.Size(136, 56);
            this.cmdmodificar.TabIndex = 4;
            this.cmdmodificar.Text = "Modificar [ F5  ]";
            this.cmdmodificar.Click += new System.EventHandler(this.cmdmodificar_Click);
            this.cmdmodificar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdmodificar_KeyDown);
            // 
            // cmdnuevo
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance17.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdnuevo.Appearance = appearance2;
            this.cmdnuevo.Location = new System.Drawing.Point(220, 280);
            this.cmdnuevo.Name = "cmdnuevo";
            this.cmdnuevo.Size = new System.Drawing.Size(136, 56);
            this.cmdnuevo.TabIndex = 5;
            this.cmdnuevo.Text = "Nuevo [  F8 ]";
            this.cmdnuevo.Click += new System.EventHandler(this.cmdnuevo_Click);
            // 
            // cmdcancelar
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance18.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdcancelar.Appearance = appearance1;
            this.cmdcancelar.Location = new System.Drawing.Point(356, 280);
            this.cmdcancelar.Name = "cmdcancelar";
            this.cmdcancelar.Size = new System.Drawing.Size(136, 56);
            this.cmdcancelar.TabIndex = 6;
            this.cmdcancelar.Text = "Cancelar [ F12 ]";
            this.cmdcancelar.Click += new System.EventHandler(this.cmdcancelar_Click);
            // 
            // frmMantenimientoItemsSucursal
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 350);
            this.Controls.Add(this.cmdcancelar);
            this.Controls.Add(this.cmdnuevo);
            this.Controls.Add(this.cmdmodificar);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmMantenimientoItemsSucursal";
            this.Text = "Mantenimiento de Items por Sucursal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoSubClaseSucursal_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcodigoproducto)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentomayoristacredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentoflotacredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentodetallecredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentomayoristacontado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentoflotacontado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescuentodetallecontado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinaldescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainiciodescuento)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidadmayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidadflota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtutilidaddetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtimpuesto)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void cmdcancelar_Click(object sender, System.EventArgs e)
        {
            // The Leave lookup on the code field can still run as focus moves away during closing.
            this.Close();
        }

        /// <summary>
        /// Puts the form back to its empty state and disables saving, so F5 cannot send blank
        /// values until a later lookup succeeds.
        /// </summary>
        private void cmdnuevo_Click(object sender, System.EventArgs e)
        {
            txtsucursal.Text = sSucursal;
            txtcodigoproducto.Text = "";
            // An empty date text is read at save time as no date and is sent as a database null.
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
            cmdmodificar.Enabled = false;
            txtcodigoproducto.Focus();
        }

        /// <summary>
        /// Wired to the product code field's KeyDown. Example of the F5 path: code A1 is loaded,
        /// the user types B2 and presses F5; B2 is looked up, and if it has no inventory row the
        /// form is cleared and saving is disabled, so the last check skips the save.
        /// </summary>
        private void txtfamilia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Moving focus away raises the field's Leave event, so Enter also runs the product
            // lookup.
            if (e.KeyCode == Keys.Return) txtimpuesto.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            // Checking Enabled keeps F5 from saving before a product has been loaded.
            // A code typed since the last lookup is looked up first, so the save uses its own values.
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled && txtcodigoproducto.Text.Trim() != sCodigoCargado) txtfamilia_Leave(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);            
        }

        /// <summary>
        /// Enter walks a fixed chain: tax, the three margins, start date, end date, then the
        /// discounts (retail cash, retail credit, fleet cash, fleet credit, wholesale cash,
        /// wholesale credit), ending on the save button.
        /// </summary>
        private void txtimpuesto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtutilidaddetalle.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            // F5 saves from any editor only after a product has been loaded, because only a
            // successful lookup enables the button.
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtutilidaddetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtutilidadflota.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtutilidadflota_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtutilidadmayorista.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtutilidadmayorista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves from the margins group to the discount dates.
            if (e.KeyCode == Keys.Return) cmbfechainiciodescuento.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void cmbfechainiciodescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) cmbfechafinaldescuento.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void cmbfechafinaldescuento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtdescuentodetallecontado.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtdescuentodetallecontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtdescuentodetallecredito.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtdescuentodetallecredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtdescuentoflotacontado.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtdescuentoflotacontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtdescuentoflotacredito.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtdescuentoflotacredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtdescuentomayoristacontado.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtdescuentomayoristacontado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtdescuentomayoristacredito.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        private void txtdescuentomayoristacredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The last discount sends focus to the save button, completing the Enter chain.
            if (e.KeyCode == Keys.Return) cmdmodificar.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cmdmodificar.Enabled) cmdmodificar_Click(sender, e);      
        }

        /// <summary>
        /// Asks for confirmation with No as the default button, so pressing Enter on the dialog
        /// cancels instead of writing.
        /// </summary>
        private void cmdmodificar_Click(object sender, System.EventArgs e)
        {
            DialogResult uTrans = MessageBox.Show("Esta a punto de modificar los datos!!!\nEsta seguro de haber ingresado correctamente los datos?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            switch (uTrans)
            {
                case DialogResult.Yes:
                    // The placeholder names in the call text match the names given to the
                    // parameters added below.
                    PgSqlCommand miPgSqlCommand = new PgSqlCommand("select * from funciones.sp_update_inventario(:sucursal,:codigoproducto,:f_inicio_descuento,:f_final_descuento,:impuesto,:utilidad_detalle,:utilidad_flota,:utilidad_mayorista,:descuento_detalle_contado,:descuento_flota_contado,:descuento_mayorista_contado,:descuento_detalle_credito,:descuento_flota_credito,:descuento_mayorista_credito)", psConnection);
                    // The branch comes from the field set in the constructor, not from the text
                    // box.
                    miPgSqlCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                    miPgSqlCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtcodigoproducto.Text.Trim();
                    // The calendar shows "(ninguna)" when its value is null, so that text or an
                    // empty text sends a database null; any other text sends the selected date.
                    miPgSqlCommand.Parameters.Add("f_inicio_descuento", PgSqlType.Timestamp).Value = (cmbfechainiciodescuento.Text != "(ninguna)" && cmbfechainiciodescuento.Text != "" ? Convert.ToDateTime(cmbfechainiciodescuento.Value) : Convert.DBNull);
                    miPgSqlCommand.Parameters.Add("f_final_descuento", PgSqlType.Timestamp).Value = (cmbfechafinaldescuento.Text != "(ninguna)" && cmbfechafinaldescuento.Text != "" ? Convert.ToDateTime(cmbfechafinaldescuento.Value) : Convert.DBNull);
                    // The editors hold doubles, converted here to decimal for the numeric
                    // parameters; Convert.ToDecimal turns a null Value into 0.
                    miPgSqlCommand.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Convert.ToDecimal(txtimpuesto.Value);
                    miPgSqlCommand.Parameters.Add("utilidad_detalle", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidaddetalle.Value);
                    miPgSqlCommand.Parameters.Add("utilidad_flota", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidadflota.Value);
                    miPgSqlCommand.Parameters.Add("utilidad_mayorista", PgSqlType.Numeric).Value = Convert.ToDecimal(txtutilidadmayorista.Value);
                    miPgSqlCommand.Parameters.Add("descuento_detalle_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentodetallecontado.Value);
                    miPgSqlCommand.Parameters.Add("descuento_flota_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentoflotacontado.Value);
                    miPgSqlCommand.Parameters.Add("descuento_mayorista_contado", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentomayoristacontado.Value);
                    miPgSqlCommand.Parameters.Add("descuento_detalle_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentodetallecredito.Value);
                    miPgSqlCommand.Parameters.Add("descuento_flota_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentoflotacredito.Value);
                    miPgSqlCommand.Parameters.Add("descuento_mayorista_credito", PgSqlType.Numeric).Value = Convert.ToDecimal(txtdescuentomayoristacredito.Value);
                    // Only the execution is guarded, and only a PgSqlException is caught; a
                    // failure keeps the entered values on screen so they can be corrected.
                    try
                    {
                        miPgSqlCommand.ExecuteNonQuery();
                        MessageBox.Show("Item " + txtdescripcion.Text + " Modificado Satisfactoriamente!!!");
                        // After a successful write the form is cleared and saving is disabled
                        // again until the next lookup.
                        cmdnuevo_Click(sender, e);
                    }
                    catch (PgSqlException pge)
                    {
                        MessageBox.Show(pge.Message + pge.Source + pge.StackTrace + pge.TargetSite);
                    }
                    break;
                // Choosing No writes nothing and leaves every value on screen.
                case DialogResult.No:
                    MessageBox.Show("Operacion Cancelada por el Usuario!!!");
                    break;

            }
        }

        /// <summary>
        /// Attached to the form's KeyDown but empty; the shortcuts are handled by each control's
        /// own handler.
        /// </summary>
        private void frmMantenimientoSubClaseSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter here returns focus to the last discount editor; this handler has no F5 branch.
        /// </summary>
        private void cmdmodificar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtdescuentomayoristacredito.Focus();
            if (e.KeyCode == Keys.F12) this.Close();
            if (e.KeyCode == Keys.F8) cmdnuevo_Click(sender, e);            
        }

        /// <summary>
        /// Product lookup, raised when the code field loses focus and also called from its F5
        /// branch. An empty code is looked up like any other and ends in the not-found message if
        /// nothing matches.
        /// </summary>
        private void txtfamilia_Leave(object sender, System.EventArgs e)
        {
            PgSqlCommand definicion = new PgSqlCommand("select descripcion from public.producto where codigoproducto = :codigoproducto  ", psConnection);
            definicion.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtcodigoproducto.Text.Trim();            
            // The scalar query runs once to test for a product and again to read its description.
            if (definicion.ExecuteScalar() != null)
            {
                txtdescripcion.Text = (definicion.ExecuteScalar()).ToString();
                // Reads the inventory row for this branch and the trimmed code; the values are
                // taken by column position, not by name.
                PgSqlCommand comando = new PgSqlCommand("select * from public.inventario where sucursal = :sucursal and codigoproducto = :codigoproducto", psConnection);
                comando.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                comando.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtcodigoproducto.Text.Trim();
                PgSqlDataReader dr = comando.ExecuteReader();
                bool existe = false;
                // If more than one row matches, each row overwrites the editors and the last one
                // read wins.
                while (dr.Read())
                {
                    existe = true;
                    // Positions 13 to 24 of public.inventario must be tax, the three margins, the
                    // two dates and then the six discounts in the order read below; a change in
                    // the table's column order would shift every value.
                    txtimpuesto.Value = dr.GetDecimal(13);
                    txtutilidaddetalle.Value = dr.GetDecimal(14);
                    txtutilidadflota.Value = dr.GetDecimal(15);
                    txtutilidadmayorista.Value = dr.GetDecimal(16);
                    // A NULL date becomes a null Value, which the calendar shows as "(ninguna)",
                    // and the save then sends it back as a database null.
                    cmbfechainiciodescuento.Value = dr.IsDBNull(17) ? null : (object)dr.GetDateTime(17);
                    cmbfechafinaldescuento.Value = dr.IsDBNull(18) ? null : (object)dr.GetDateTime(18);
                    txtdescuentodetallecontado.Value = dr.GetDecimal(19);
                    txtdescuentodetallecredito.Value = dr.GetDecimal(20);
                    txtdescuentoflotacontado.Value = dr.GetDecimal(21);
                    txtdescuentoflotacredito.Value = dr.GetDecimal(22);
                    txtdescuentomayoristacontado.Value = dr.GetDecimal(23);
                    txtdescuentomayoristacredito.Value = dr.GetDecimal(24);
                    cmdmodificar.Enabled = true;
                    // Recorded only when a row was actually loaded, so the F5 check in the code
                    // field compares against a code that has inventory data.
                    sCodigoCargado = txtcodigoproducto.Text.Trim();
                }
                // The reader is closed before the not-found branch clears the form and before any
                // later query uses the same connection.
                dr.Close();
                // The product exists but has no inventory row for this branch; the message is the
                // same as for an unknown code.
                if (!existe)
                {
                    MessageBox.Show("Codigo de Producto " + txtcodigoproducto.Text.Trim() + " No existe!!!");
                    cmdmodificar.Enabled = false;
                    // Clearing also empties the code field and puts focus back on it for another
                    // entry.
                    cmdnuevo_Click(sender, e);
                    return;
                }
            }
            else
            {
                // No product matches the code, so the previous values are cleared rather than left
                // beside the new code.
                MessageBox.Show("Codigo de Producto " + txtcodigoproducto.Text.Trim() + " No existe!!!");
                cmdnuevo_Click(sender, e);
            }
            
        }
    }

}
