/*
 * Maintains branch records in a Windows Forms screen over a PostgreSQL connection that comes
 * either from a ConnectionPool, which the form opens and gives back on Dispose, or from the
 * caller. Typing a code looks the branch up through a Sucursal object and fills the editors from
 * it, or, after confirmation, starts a new record under that code. The families grid is bound to
 * the table of a FamiliaSucursalCollection, and grid events copy each cell edit into the matching
 * row object and mark it for update or deletion. Saving copies the editors into the Sucursal,
 * turns the picture into bytes and saves the branch and then the families inside one database
 * transaction. The whole save is committed or rolled back together. Enter and Tab move focus
 * through the fields in a fixed chain, and the form maps F9, F10 and F12 to the buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Galnelin.Bodega;
using Galnelin.Core;

using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Descripción breve de frmMantenimientoSucursales.
	/// </summary>
	public class frmMantenimientoSucursales : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdSalvar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelefono;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxPais;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxTipo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRtn;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImpuesto;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxMoneda;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHoraCierre;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdFamilias;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Branch being edited. cmdNuevo_Click replaces it with a fresh instance, and the code
		/// lookup decides whether it is saved as a modification or as a new record.
		/// </summary>
		private Sucursal soSucursal;
		/// <summary>
		/// This single connection is handed to every data object built in the constructors and in
		/// cmdNuevo_Click, and cmdSalvar_Click opens its transaction on it.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection2;
		/// <summary>
		/// Its rows are reached by grid row index in grdFamilias_AfterCellUpdate, so grid order and
		/// collection order must stay aligned.
		/// </summary>
		private FamiliaSucursalCollection fscFamilias;
		private System.Windows.Forms.ImageList ilImages;
		private CiudadCollection ccCiudad;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxCiudad;
		private MonedaCollection mcMonedas;
		private ConnectionPool cpPool;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeRetencionISR;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// True only when the connection came from the pool. Dispose then gives it back; otherwise
		/// the caller keeps ownership of the connection.
		/// </summary>
		private bool usandoPool;

		/// <summary>
		/// InitializeComponent must run before CargarCombos, because the combos are bound there.
		/// The data objects must exist first too, since CargarCombos queries through them.
		/// </summary>
		public frmMantenimientoSucursales(string pConnectionString)
		{
			InitializeComponent();

			this.cpPool = ConnectionPool.InstanceOf(pConnectionString);
			this.pscConnection = this.cpPool.Open();

			this.usandoPool = true;

			this.soSucursal = new Sucursal(this.pscConnection);
			this.mcMonedas = new MonedaCollection(this.pscConnection);
			this.fscFamilias = new FamiliaSucursalCollection(this.pscConnection);
			this.ccCiudad = new CiudadCollection(this.pscConnection);

			this.CargarCombos();

			// Save stays off until a code has been found or accepted as a new branch.
			this.cmdSalvar.Enabled = false;
		}

		/// <summary>
		/// The supplied connection is used as it is and is neither opened nor closed by this form.
		/// </summary>
		public frmMantenimientoSucursales(Devart.Data.PostgreSql.PgSqlConnection pConnection)
		{
			InitializeComponent();

			this.usandoPool = false;
			this.pscConnection = pConnection;

			this.soSucursal = new Sucursal(this.pscConnection);
			this.mcMonedas = new MonedaCollection(this.pscConnection);
			this.fscFamilias = new FamiliaSucursalCollection(this.pscConnection);
			this.ccCiudad = new CiudadCollection(this.pscConnection);

			this.CargarCombos();

			this.cmdSalvar.Enabled = false;
		}

		/// <summary>
		/// Fills the lookup lists. It runs at construction and again after each successful save.
		/// The city combo uses codigociudad as its value, which cbxCiudad_ValueChanged casts to
		/// int.
		/// </summary>
		public void CargarCombos()
		{
			this.ccCiudad.RecuperarRegistros();

			this.cbxCiudad.DataSource = this.ccCiudad.GetTable();
			this.cbxCiudad.ValueMember = "codigociudad";
			this.cbxCiudad.DisplayMember = "nombre";

            // The list is cleared first because the method runs more than once; without this,
            // every country name would appear again after each save.
            cbxPais.Items.Clear();
            using (var readerPais = new Devart.Data.PostgreSql.PgSqlCommand("SELECT DISTINCT pais FROM localidades;", pscConnection).ExecuteReader())
                while (readerPais.Read()) cbxPais.Items.Add(readerPais.GetString(0));

            // The stored value is the letter and the shown text is the word. cmdSalvar_Click casts
            // Value to string, so a typed entry that matches no item yields no type.
            this.cbxTipo.Items.Clear();
            this.cbxTipo.Items.Add("T", "Tienda");
			this.cbxTipo.Items.Add("B", "Bodega");

			this.mcMonedas.RecuperarRegistros();
			this.cbxMoneda.DataSource = this.mcMonedas.GetTable();
			this.cbxMoneda.DisplayMember = "descripcion";
			this.cbxMoneda.ValueMember = "codigomoneda";
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// A pooled connection is given back even when disposing is false, and the field is
			// cleared so it is not used again.
			if (this.usandoPool) {
				this.cpPool.Close(this.pscConnection);
				this.pscConnection = null;
			}

			if( disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoSucursales));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtPorcentajeRetencionISR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxCiudad = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.grdFamilias = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.txtHoraCierre = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.cbxMoneda = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtRtn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxPais = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.txtTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeRetencionISR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxCiudad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFamilias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxTipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPais)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ultraGroupBox1);
			this.groupBox1.Controls.Add(this.txtPorcentajeRetencionISR);
			this.groupBox1.Controls.Add(this.ultraLabel15);
			this.groupBox1.Controls.Add(this.cbxCiudad);
			this.groupBox1.Controls.Add(this.ultraLabel14);
			this.groupBox1.Controls.Add(this.grdFamilias);
			this.groupBox1.Controls.Add(this.txtEmail);
			this.groupBox1.Controls.Add(this.ultraLabel13);
			this.groupBox1.Controls.Add(this.ultraLabel12);
			this.groupBox1.Controls.Add(this.txtHoraCierre);
			this.groupBox1.Controls.Add(this.cbxMoneda);
			this.groupBox1.Controls.Add(this.txtFax);
			this.groupBox1.Controls.Add(this.ultraLabel11);
			this.groupBox1.Controls.Add(this.ultraLabel10);
			this.groupBox1.Controls.Add(this.ultraLabel9);
			this.groupBox1.Controls.Add(this.txtImpuesto);
			this.groupBox1.Controls.Add(this.txtRtn);
			this.groupBox1.Controls.Add(this.ultraLabel8);
			this.groupBox1.Controls.Add(this.cbxTipo);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Controls.Add(this.cbxPais);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.cmdSalvar);
			this.groupBox1.Controls.Add(this.cmdNuevo);
			this.groupBox1.Controls.Add(this.txtTelefono);
			this.groupBox1.Controls.Add(this.txtDireccion);
			this.groupBox1.Controls.Add(this.txtDescripcion);
			this.groupBox1.Controls.Add(this.txtCodigo);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(848, 553);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento Sucursales";
			// 
			// txtPorcentajeRetencionISR
			// 
			this.txtPorcentajeRetencionISR.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtPorcentajeRetencionISR.Location = new System.Drawing.Point(360, 246);
			this.txtPorcentajeRetencionISR.MaskInput = "{double:8.1}";
			this.txtPorcentajeRetencionISR.MinValue = 0;
			this.txtPorcentajeRetencionISR.Name = "txtPorcentajeRetencionISR";
			this.txtPorcentajeRetencionISR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtPorcentajeRetencionISR.Size = new System.Drawing.Size(168, 22);
			this.txtPorcentajeRetencionISR.TabIndex = 35;
			// 
			// ultraLabel15
			// 
			this.ultraLabel15.Location = new System.Drawing.Point(273, 243);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(80, 34);
			this.ultraLabel15.TabIndex = 34;
			this.ultraLabel15.Text = "Porcentaje Retencion ISR:";
			// 
			// cbxCiudad
			// 
			this.cbxCiudad.CheckedListSettings.CheckStateMember = "";
			this.cbxCiudad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxCiudad.Location = new System.Drawing.Point(96, 164);
			this.cbxCiudad.Name = "cbxCiudad";
			this.cbxCiudad.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxCiudad.Size = new System.Drawing.Size(168, 23);
			this.cbxCiudad.TabIndex = 7;
			this.cbxCiudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxCiudad_KeyDown);
			this.cbxCiudad.ValueChanged += new System.EventHandler(this.cbxCiudad_ValueChanged);
			this.cbxCiudad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxCiudad_InitializeLayout);
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.Location = new System.Drawing.Point(8, 280);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(520, 16);
			this.ultraLabel14.TabIndex = 33;
			this.ultraLabel14.Text = "Familias para la Sucursal:";
			// 
			// grdFamilias
			// 
			this.grdFamilias.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdFamilias.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.grdFamilias.DisplayLayout.AddNewBox.Prompt = "Agregar";
			this.grdFamilias.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
			this.grdFamilias.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grdFamilias.Location = new System.Drawing.Point(8, 302);
			this.grdFamilias.Name = "grdFamilias";
			this.grdFamilias.Size = new System.Drawing.Size(832, 199);
			this.grdFamilias.TabIndex = 13;
			this.grdFamilias.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFamilias_AfterCellUpdate);
			this.grdFamilias.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdFamilias_BeforeRowsDeleted);
			this.grdFamilias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdFamilias_KeyDown);
			this.grdFamilias.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdFamilias_AfterRowInsert);
			this.grdFamilias.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdFamilias_InitializeLayout);
			this.grdFamilias.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdFamilias_BeforeRowCancelUpdate);
			// 
			// txtEmail
			// 
			this.txtEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtEmail.Location = new System.Drawing.Point(96, 136);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(168, 22);
			this.txtEmail.TabIndex = 5;
			this.txtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmail_KeyDown);
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Location = new System.Drawing.Point(12, 140);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(84, 16);
			this.ultraLabel13.TabIndex = 30;
			this.ultraLabel13.Text = "EMail:";
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(12, 196);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel12.TabIndex = 29;
			this.ultraLabel12.Text = "Hora Cierre:";
			// 
			// txtHoraCierre
			// 
			this.txtHoraCierre.AutoSize = false;
			this.txtHoraCierre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtHoraCierre.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.txtHoraCierre.Location = new System.Drawing.Point(96, 192);
			this.txtHoraCierre.Name = "txtHoraCierre";
			this.txtHoraCierre.Size = new System.Drawing.Size(168, 22);
			this.txtHoraCierre.TabIndex = 9;
			this.txtHoraCierre.Text = ": ";
			this.txtHoraCierre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHoraCierre_KeyDown);
			// 
			// cbxMoneda
			// 
			this.cbxMoneda.CheckedListSettings.CheckStateMember = "";
			this.cbxMoneda.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxMoneda.Location = new System.Drawing.Point(96, 220);
			this.cbxMoneda.Name = "cbxMoneda";
			this.cbxMoneda.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cbxMoneda.Size = new System.Drawing.Size(168, 23);
			this.cbxMoneda.TabIndex = 11;
			this.cbxMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMoneda_KeyDown);
			// 
			// txtFax
			// 
			this.txtFax.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtFax.Location = new System.Drawing.Point(360, 108);
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(168, 22);
			this.txtFax.TabIndex = 4;
			this.txtFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFax_KeyDown);
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(276, 112);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel11.TabIndex = 27;
			this.ultraLabel11.Text = "Fax:";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(12, 224);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(88, 16);
			this.ultraLabel10.TabIndex = 25;
			this.ultraLabel10.Text = "Moneda Local:";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(276, 224);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel9.TabIndex = 24;
			this.ultraLabel9.Text = "ISV:";
			// 
			// txtImpuesto
			// 
			this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtImpuesto.Location = new System.Drawing.Point(360, 220);
			this.txtImpuesto.Name = "txtImpuesto";
			this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtImpuesto.Size = new System.Drawing.Size(168, 22);
			this.txtImpuesto.TabIndex = 12;
			this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown);
			// 
			// txtRtn
			// 
			this.txtRtn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtRtn.Location = new System.Drawing.Point(360, 136);
			this.txtRtn.Name = "txtRtn";
			this.txtRtn.Size = new System.Drawing.Size(168, 22);
			this.txtRtn.TabIndex = 6;
			this.txtRtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRtn_KeyDown);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(276, 140);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel8.TabIndex = 21;
			this.ultraLabel8.Text = "RTN:";
			// 
			// cbxTipo
			// 
			this.cbxTipo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxTipo.Location = new System.Drawing.Point(360, 192);
			this.cbxTipo.Name = "cbxTipo";
			this.cbxTipo.Size = new System.Drawing.Size(168, 22);
			this.cbxTipo.TabIndex = 10;
			this.cbxTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTipo_KeyDown);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(276, 196);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(84, 16);
			this.ultraLabel7.TabIndex = 19;
			this.ultraLabel7.Text = "Tipo Sucursal:";
			// 
			// cbxPais
			// 
			this.cbxPais.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxPais.Location = new System.Drawing.Point(360, 164);
			this.cbxPais.Name = "cbxPais";
			this.cbxPais.Size = new System.Drawing.Size(168, 22);
			this.cbxPais.TabIndex = 8;
			this.cbxPais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPais_KeyDown);
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance.Image = 0;
			appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(750, 507);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 16;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			this.ilImages.Images.SetKeyName(4, "");
			this.ilImages.Images.SetKeyName(5, "");
			// 
			// cmdSalvar
			// 
			this.cmdSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = 3;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdSalvar.Appearance = appearance1;
			this.cmdSalvar.ImageList = this.ilImages;
			this.cmdSalvar.Location = new System.Drawing.Point(654, 507);
			this.cmdSalvar.Name = "cmdSalvar";
			this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
			this.cmdSalvar.TabIndex = 15;
			this.cmdSalvar.Text = "Salvar (F9)";
			this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
			// 
			// cmdNuevo
			// 
			this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.Image = 1;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance2;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(558, 507);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
			this.cmdNuevo.TabIndex = 14;
			this.cmdNuevo.Text = "Nuevo (F10)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// txtTelefono
			// 
			this.txtTelefono.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtTelefono.Location = new System.Drawing.Point(96, 108);
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.Size = new System.Drawing.Size(168, 22);
			this.txtTelefono.TabIndex = 3;
			this.txtTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefono_KeyDown);
			// 
			// txtDireccion
			// 
			this.txtDireccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDireccion.Location = new System.Drawing.Point(96, 80);
			this.txtDireccion.Name = "txtDireccion";
			this.txtDireccion.Size = new System.Drawing.Size(432, 22);
			this.txtDireccion.TabIndex = 2;
			this.txtDireccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireccion_KeyDown);
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDescripcion.Location = new System.Drawing.Point(96, 52);
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(432, 22);
			this.txtDescripcion.TabIndex = 1;
			this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
			// 
			// txtCodigo
			// 
			this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigo.Location = new System.Drawing.Point(96, 24);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(168, 22);
			this.txtCodigo.TabIndex = 0;
			this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
			this.txtCodigo.Validated += new System.EventHandler(this.txtCodigo_Validated);
			this.txtCodigo.ValueChanged += new System.EventHandler(this.txtCodigo_ValueChanged);
			this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(276, 168);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel6.TabIndex = 5;
			this.ultraLabel6.Text = "Pais:";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(12, 168);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel5.TabIndex = 4;
			this.ultraLabel5.Text = "Ciudad:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(12, 112);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(84, 16);
			this.ultraLabel4.TabIndex = 3;
			this.ultraLabel4.Text = "Telefono PBX:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(12, 84);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Dirección:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(12, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel2.TabIndex = 1;
			this.ultraLabel2.Text = "Descripción:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 28);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Código:";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.button1);
			this.ultraGroupBox1.Controls.Add(this.pictureBox1);
			this.ultraGroupBox1.Location = new System.Drawing.Point(550, 12);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(290, 284);
			this.ultraGroupBox1.TabIndex = 36;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(7, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(276, 232);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(76, 245);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(154, 31);
			this.button1.TabIndex = 1;
			this.button1.Text = "Seleccionar Imagen";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmMantenimientoSucursales
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(848, 553);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmMantenimientoSucursales";
			this.Text = "Sucursales";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoSucursales_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeRetencionISR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxCiudad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFamilias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxMoneda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxTipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPais)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fires when focus leaves the code box. An empty code only warns. A code that is found
		/// loads the branch, locks the code box and binds the families of the trimmed NumSucursal.
		/// A code that is not found asks the user, and Yes starts a new branch under the typed
		/// code.
		/// </summary>
		private void txtCodigo_Validated(object sender, System.EventArgs e)
		{
			if (txtCodigo.Text != ""){
				if (this.soSucursal.RecuperarRegistro(this.txtCodigo.Text)){
					this.txtDescripcion.Text = this.soSucursal.Descripcion;
					this.txtDireccion.Text = this.soSucursal.Direccion;
					this.txtTelefono.Text = this.soSucursal.Telefono;
					this.cbxCiudad.Text = this.soSucursal.Ciudad;

					this.cbxPais.Text = this.soSucursal.Pais;
					this.cbxTipo.Value = this.soSucursal.Tipo;
					
					this.cbxMoneda.Value = this.soSucursal.Moneda;
					this.txtFax.Text = this.soSucursal.Fax;
					this.txtRtn.Text = this.soSucursal.Rtn;
					this.txtImpuesto.Value = this.soSucursal.Impuesto;
					this.txtEmail.Text = this.soSucursal.Email;

					this.txtPorcentajeRetencionISR.Value = this.soSucursal.Porcentaje_Retencion_ISR_Proveedores;
					// ToImage returns null for a null or empty array, so a branch without a stored
					// image clears the picture.
					this.pictureBox1.Image = ToImage((byte[])this.soSucursal.Imagen_Sucursal);
					this.cmdSalvar.Enabled = true;
					// Called after the fields are filled, so the save updates this record instead
					// of inserting it.
					this.soSucursal.ModificarRegistro();

					// Locks the key of a loaded branch; only cmdNuevo_Click enables the code box
					// again.
					this.txtCodigo.Enabled = false;
                    if (this.fscFamilias.RecuperarRegistros(this.soSucursal.NumSucursal.Trim()))
                        this.grdFamilias.DataSource = this.fscFamilias.GetTable();
                    else AlertasSistema.Error(this.fscFamilias.Message);
				}else{
					DialogResult dr;
					dr = AlertasSistema.Question("La Sucursal no se ha encontrado, desea agregar esta como una sucursal nueva.");
					if (dr == DialogResult.Yes){
						this.soSucursal.AgregarRegistro(this.txtCodigo.Text);
						this.txtDescripcion.Focus();
						this.cmdSalvar.Enabled = true;
					}else{
						// On No, Save is left as it was and focus goes back to the code.
						this.txtCodigo.Focus();
					}
				}
			}else{
				AlertasSistema.Warning("No ha ingresado ningun codigo de sucursal, ingrese uno para continuar.");
			}
		}

		/// <summary>
		/// Copies the editors into the branch and then saves it and its families in one
		/// transaction. Because &amp;&amp; short-circuits, the families are not saved when the
		/// branch save fails. On success the database and both objects are committed, the form is
		/// reset and the lookups are reloaded. On failure all three are rolled back and both
		/// messages are shown.
		/// </summary>
		private void cmdSalvar_Click(object sender, System.EventArgs e)
		{
			this.soSucursal.Descripcion = this.txtDescripcion.Text;
			this.soSucursal.Direccion = this.txtDireccion.Text;
			this.soSucursal.Telefono = this.txtTelefono.Text;
			this.soSucursal.Pais = this.cbxPais.Text;
			this.soSucursal.Tipo = (string)this.cbxTipo.Value;
			this.soSucursal.Fax = this.txtFax.Text;
			this.soSucursal.Rtn = this.txtRtn.Text;
			this.soSucursal.Impuesto = Convert.ToDecimal(this.txtImpuesto.Value);
			// A currency must be selected, because Value is unboxed straight to int.
			this.soSucursal.Moneda = (int)this.cbxMoneda.Value;
			this.soSucursal.Email = this.txtEmail.Text;

			// Convert.ToDecimal turns an empty editor value into 0.
			this.soSucursal.Porcentaje_Retencion_ISR_Proveedores = Convert.ToDecimal(this.txtPorcentajeRetencionISR.Value);

			this.soSucursal.Imagen = null;
			// The picture is stored as bytes in Imagen_Sucursal, and Imagen is cleared.
			this.soSucursal.Imagen_Sucursal = ImageToByte(this.pictureBox1.Image);

			Devart.Data.PostgreSql.PgSqlTransaction dnTransaccion;
			// Both saves below run inside this transaction, so they commit or roll back as one
			// unit.
			dnTransaccion = this.pscConnection.BeginTransaction();
			if (this.soSucursal.SalvarBaseDatos() && this.fscFamilias.SalvarBaseDatos()){
				dnTransaccion.Commit();
				this.soSucursal.Commit();
				this.fscFamilias.Commit();
				AlertasSistema.Exclamation("La sucursal se ha salvado con exito.");
				this.cmdNuevo_Click(sender, e);
				this.CargarCombos();
			}else{
				dnTransaccion.Rollback();
				this.soSucursal.Rollback();
				this.fscFamilias.Rollback();
				AlertasSistema.Error("No se ha podido guardar la sucursal.\n" + this.soSucursal.Message + this.fscFamilias.Message);
			}
		}

		/// <summary>
		/// Resets every editor, unlocks the code and turns Save off. It replaces the branch and
		/// families objects with new ones on the same connection and binds the grid to the empty
		/// table. Clearing the code text fires txtCodigo_ValueChanged, which does nothing for an
		/// empty text.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			this.txtCodigo.Text = "";
			this.txtDescripcion.Text = "";
			this.txtDireccion.Text = "";
			this.txtTelefono.Text = "";
			this.cbxCiudad.Text = "";

			this.cbxPais.Text = "";
			this.cbxMoneda.Text = "";
			this.txtFax.Text = "";
			this.txtImpuesto.Value = 0;
			this.txtRtn.Text = "";
			this.cbxTipo.Text = "";

			this.txtPorcentajeRetencionISR.Value = 0;
			this.pictureBox1.Image = null;

			this.txtCodigo.Enabled = true;
			this.cmdSalvar.Enabled = false;
			this.soSucursal = new Sucursal(this.pscConnection);
			this.fscFamilias = new FamiliaSucursalCollection(this.pscConnection);
			this.grdFamilias.DataSource = this.fscFamilias.GetTable();
			this.txtCodigo.Focus();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs on every change of the text, so each partial code is looked up. For example, typing
		/// "01" queries "0" and then "01". On a match it fills the fields, marks the branch for
		/// modification, moves focus on and locks the code. On a miss it only clears the other
		/// fields.
		/// </summary>
		private void txtCodigo_ValueChanged(object sender, System.EventArgs e)
		{
			if (txtCodigo.Text != ""){
				if (this.soSucursal.RecuperarRegistro(this.txtCodigo.Text)){
					this.txtDescripcion.Text = this.soSucursal.Descripcion;
					this.txtDireccion.Text = this.soSucursal.Direccion;
					this.txtTelefono.Text = this.soSucursal.Telefono;
					this.cbxCiudad.Text = this.soSucursal.Ciudad;

					this.cbxPais.Text = this.soSucursal.Pais;
					this.cbxTipo.Value = this.soSucursal.Tipo;
					
					this.cbxMoneda.Value = this.soSucursal.Moneda;
					this.txtFax.Text = this.soSucursal.Fax;
					this.txtRtn.Text = this.soSucursal.Rtn;
					this.txtImpuesto.Value = this.soSucursal.Impuesto;
					this.pictureBox1.Image = ToImage((byte[])this.soSucursal.Imagen_Sucursal);
					this.cmdSalvar.Enabled = true;
					this.soSucursal.ModificarRegistro();

					this.txtDescripcion.Focus();
					
					this.txtCodigo.Enabled = false;
				}else{
					this.txtDescripcion.Text = "";
					this.txtDireccion.Text = "";
					this.txtTelefono.Text = "";
					this.cbxCiudad.Text = "";

					this.cbxPais.Text = "";
					this.cbxMoneda.Text = "";
					this.txtFax.Text = "";
					this.txtImpuesto.Value = 0;
					this.txtRtn.Text = "";
					this.cbxTipo.Text = "";
					this.pictureBox1.Image = null;	
				}
			}
		}

		/// <summary>
		/// Enter or Tab moves focus in this order: code, description, address, phone, fax, email,
		/// RTN, city, country, closing time, type, currency, tax, then the Save button.
		/// </summary>
		private void txtCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtDescripcion.Focus();
		}

		private void txtDescripcion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtDireccion.Focus();

		}

		private void txtDireccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtTelefono.Focus();
		}

		private void txtFax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtEmail.Focus();
		}

		private void cbxCiudad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.cbxPais.Focus();
		}

		private void cbxPais_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtHoraCierre.Focus();
		}

		private void txtEmail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtRtn.Focus();
		}

		private void txtRtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.cbxCiudad.Focus();
		}

		private void cbxTipo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.cbxMoneda.Focus();
		}

		private void txtImpuesto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.cmdSalvar.Focus();
		}

		private void cbxMoneda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtImpuesto.Focus();
		}

		private void txtTelefono_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.txtFax.Focus();
		}

		private void txtHoraCierre_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				this.cbxTipo.Focus();
		}

		/// <summary>
		/// KeyPreview is set, so the form sees these keys before the focused control. F9 saves only
		/// while Save is enabled, and F11 is caught but does nothing.
		/// </summary>
		private void frmMantenimientoSucursales_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode){
				case Keys.F9:
					if (this.cmdSalvar.Enabled)
						this.cmdSalvar_Click(sender, EventArgs.Empty);
					break;
				case Keys.F10:
					this.cmdNuevo_Click(sender, EventArgs.Empty);
					break;
				case Keys.F11:
					break;
				case Keys.F12:
					this.cmdCerrar_Click(sender, EventArgs.Empty);
					break;
			}
		}

		/// <summary>
		/// The sucursal column is hidden because each row is tied to the branch when it is created.
		/// The borrar flag column is hidden as well.
		/// </summary>
		private void grdFamilias_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["codigofamilia"].Header.Caption = "Código Familia";
			e.Layout.Bands[0].Columns["codigofamilia"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["sucursal"].Hidden = true;

			e.Layout.Bands[0].Columns["utilidad"].Header.Caption = "% Utilidad";
			e.Layout.Bands[0].Columns["utilidad"].Header.VisiblePosition = 1;
			
			e.Layout.Bands[0].Columns["descuento"].Header.Caption = "% Descuento";
			e.Layout.Bands[0].Columns["descuento"].Header.VisiblePosition = 2;

			e.Layout.Bands[0].Columns["findescuento"].Header.Caption = "Fecha Fin Descuento";
			e.Layout.Bands[0].Columns["findescuento"].Header.VisiblePosition = 3;
			
			e.Layout.Bands[0].Columns["borrar"].Hidden = true;
			e.Layout.Bands[0].Columns["borrar"].Header.Caption = "Borrar";
			e.Layout.Bands[0].Columns["borrar"].Header.VisiblePosition = 4;
			
			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// Copies the edited cell into the FamiliaSucursal at the same index and marks that row
		/// modified. The borrar column is the exception: true marks the row for deletion and false
		/// marks it modified again.
		/// </summary>
		private void grdFamilias_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			FamiliaSucursal soTemp = (FamiliaSucursal)this.fscFamilias[e.Cell.Row.Index];
			switch (e.Cell.Column.Key){
				case "codigofamilia":
					soTemp.CodigoFamilia = e.Cell.Text;
					soTemp.ModificarRegistro();
					break;
				case "utilidad":
					soTemp.Utilidad = Convert.ToDecimal(e.Cell.Value);
					soTemp.ModificarRegistro();
					break;
				case "descuento":
					soTemp.Descuento = Convert.ToDecimal(e.Cell.Value);
					soTemp.ModificarRegistro();
					break;
				case "findescuento":
					soTemp.FinDescuento = Convert.ToDateTime(e.Cell.Value);
					soTemp.ModificarRegistro();
					break;
				case "borrar":
					if ((bool) e.Cell.Value)
						soTemp.BorrarRegistro();
					else
						soTemp.ModificarRegistro();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Each new grid row adds a detail row tied to the current branch number, so the collection
		/// grows together with the grid.
		/// </summary>
		private void grdFamilias_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			this.fscFamilias.NewDetalle(this.soSucursal.NumSucursal);
		}

		/// <summary>
		/// When an add-row is cancelled, the last collection entry is removed. For example, 3 grid
		/// rows including the new one remove index 2. This relies on the new row being last.
		/// </summary>
		private void grdFamilias_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if (e.Row.IsAddRow)
				this.fscFamilias.DeleteRow(this.grdFamilias.Rows.Count - 1);
		}

		/// <summary>
		/// Deleting rows directly in the grid is always refused. Removal goes through the borrar
		/// flag that grdFamilias_AfterCellUpdate handles.
		/// </summary>
		private void grdFamilias_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Enter ends cell editing, so AfterCellUpdate fires and the value reaches the collection.
		/// </summary>
		private void grdFamilias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				grdFamilias.PerformAction(UltraGridAction.ExitEditMode, false, false);
		}

		/// <summary>
		/// Only the city name is shown in the drop-down, without a header; the code and impuesto
		/// columns are hidden.
		/// </summary>
		private void cbxCiudad_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["codigociudad"].Hidden = true;
			e.Layout.Bands[0].Columns["nombre"].Header.Caption = "Ciudad";
			e.Layout.Bands[0].Columns["impuesto"].Hidden = true;
			e.Layout.AutoFitColumns = true;
			e.Layout.Bands[0].ColHeadersVisible = false;
		}

		/// <summary>
		/// Value holds codigociudad and is null when the text matches no item. A chosen city is
		/// loaded into the branch's CCiudad, and an error is shown if it is not found.
		/// </summary>
		private void cbxCiudad_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.cbxCiudad.Value!= null)
			{
				if (!this.soSucursal.CCiudad.RecuperarRegistro((int)this.cbxCiudad.Value))
				{
					AlertasSistema.Error("La ciudad seleccionada no existe.");
				}
			}
		}

		private void txtCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		/// <summary>
		/// Opens a file picker limited to bmp, jpg and png. Cancel leaves the current picture in
		/// place.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog loadFile = new OpenFileDialog();
			loadFile.Filter = "Image Files (*.bmp, *.jpg, *.png)|*.bmp;*.jpg; *.png";
			loadFile.FilterIndex = 1;
			if (loadFile.ShowDialog() == DialogResult.Cancel) return;
			// Image.FromFile keeps the file locked for as long as the image lives, so the picture is
			// read from the file's bytes (keeping its format for the save) and the previous one released.
			Image anterior = this.pictureBox1.Image;
			this.pictureBox1.Image = ToImage(File.ReadAllBytes(loadFile.FileName));
			if (anterior != null) anterior.Dispose();
		}
		
		/// <summary>
		/// Serialises the picture through ImageConverter. The resulting array is stored in
		/// Imagen_Sucursal and read back by ToImage.
		/// </summary>
		public static byte[] ImageToByte(Image img)
		{
			ImageConverter converter = new ImageConverter();
			return (byte[])converter.ConvertTo(img, typeof(byte[]));
		}

		/// <summary>
		/// Returns null for a null or empty array. The MemoryStream is left open because a Bitmap
		/// built from a stream needs that stream for as long as the image lives.
		/// </summary>
		private static Image ToImage(byte[] arreglo) {
			if ((arreglo == null) || (arreglo.Length == 0)) return null;
			MemoryStream ms = new MemoryStream(arreglo);
			return new Bitmap(ms);
		}


	}
}
