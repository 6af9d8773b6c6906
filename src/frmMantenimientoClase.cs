/*
 * Windows form for keeping class records in PostgreSQL, each keyed by family, category and class
 * codes. The user types the three codes, and Enter or Tab in the class code box calls
 * RecuperarRegistro. That method fills the description, profit percentages, tax and discount
 * fields from the clase table, or the form asks whether to create a new class. Save runs
 * insertar_clase and funciones.update_clase_descuentos inside one transaction, and Delete runs
 * borrar_clase; after a successful call, both clear the form through the New handler. The
 * connection either comes from a ConnectionPool and is returned in Dispose, or is supplied by the
 * caller and left open.
 */
using Galnelin.Core;
using Devart.Data.PostgreSql;

using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Summary description for frmMantenimientoClase.
	/// </summary>
	public class frmMantenimientoClase : System.Windows.Forms.Form
	{
        //tipos
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoFamilia;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoClase;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoCategoria;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
		//valores
				
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdSalvar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;

        //conexiones
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Pool the connection was taken from; it is set only by the constructor that takes a
        /// connection string, and is used again in Dispose to return the connection.
        /// </summary>
        private ConnectionPool cpPool;
        /// <summary>
        /// True when this form opened its own pooled connection and must hand it back on dispose.
        /// False when the caller owns the connection.
        /// </summary>
        private Boolean usandoPool;
        /// <summary>
        /// Description sent to insertar_clase on save. The description box's ValueChanged handler
        /// overwrites it on every edit, and RecuperarRegistro sets it to the stored description
        /// after filling the box.
        /// </summary>
        private string sDescripcion = "";
        /// <summary>
        /// Opens a connection from the pool for this connection string and marks the form as its
        /// owner, so Dispose will close it.
        /// </summary>
        public frmMantenimientoClase(string pConnectionString)
		{
 			InitializeComponent();

            // Este constructor tiene como parámetro el string de conexión que necesita el método InstanceOf
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            this.pscConnection = cpPool.Open();
            this.usandoPool = true;
      }

        /// <summary>
        /// Uses a connection that the caller opened; the form never closes it.
        /// </summary>
        public frmMantenimientoClase(PgSqlConnection pConnection)
        {
            InitializeComponent();

            // Este constructor tiene como parámetro un objeto del tipo pgSqlConnection
            this.pscConnection = pConnection;
            this.usandoPool = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            // The connection goes back to the pool only if this form opened it, which keeps a
            // caller-owned connection usable after the form is gone.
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
        //método para inicializar el objeto
        #region Windows Form Designer generated code
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImpuesto1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDetalle1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFlota1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMayorista1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdf;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfechainicio;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdm;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdd;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdfc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtdmc;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtddc;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfechafinal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtImpuesto;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDetalle;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFlota;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMayorista;
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds two group boxes: codes, description, tax and profits on top, and discount dates
		/// and amounts below. The four text editors whose names end in 1 are hidden. All visible
		/// numeric editors use the format #,##0.0000 with the mask nnn,nnn.nnnn. The date combos
		/// show "(ninguna)" for no date, and the save handler tests for that label.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoClase));
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtImpuesto1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDetalle1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFlota1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMayorista1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoFamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoCategoria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDetalle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFlota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCategoria)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechainicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdmc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtddc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechafinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMayorista);
            this.groupBox1.Controls.Add(this.txtFlota);
            this.groupBox1.Controls.Add(this.txtDetalle);
            this.groupBox1.Controls.Add(this.txtImpuesto);
            this.groupBox1.Controls.Add(this.txtImpuesto1);
            this.groupBox1.Controls.Add(this.txtDetalle1);
            this.groupBox1.Controls.Add(this.txtFlota1);
            this.groupBox1.Controls.Add(this.txtMayorista1);
            this.groupBox1.Controls.Add(this.txtCodigoClase);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.txtCodigoFamilia);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.txtCodigoCategoria);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 236);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Clases";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtImpuesto1
            // 
            appearance17.TextHAlignAsString = "Right";
            this.txtImpuesto1.Appearance = appearance17;
            this.txtImpuesto1.Location = new System.Drawing.Point(15, 114);
            this.txtImpuesto1.Name = "txtImpuesto1";
            this.txtImpuesto1.Size = new System.Drawing.Size(83, 21);
            this.txtImpuesto1.TabIndex = 5;
            this.txtImpuesto1.Visible = false;
            this.txtImpuesto1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown);
            // 
            // txtDetalle1
            // 
            appearance18.TextHAlignAsString = "Right";
            this.txtDetalle1.Appearance = appearance18;
            this.txtDetalle1.Location = new System.Drawing.Point(15, 140);
            this.txtDetalle1.Name = "txtDetalle1";
            this.txtDetalle1.Size = new System.Drawing.Size(83, 21);
            this.txtDetalle1.TabIndex = 6;
            this.txtDetalle1.Visible = false;
            this.txtDetalle1.ValueChanged += new System.EventHandler(this.ultraTextEditor1_ValueChanged_1);
            this.txtDetalle1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetalle_KeyDown);
            // 
            // txtFlota1
            // 
            appearance19.TextHAlignAsString = "Right";
            this.txtFlota1.Appearance = appearance19;
            this.txtFlota1.Location = new System.Drawing.Point(15, 166);
            this.txtFlota1.Name = "txtFlota1";
            this.txtFlota1.Size = new System.Drawing.Size(83, 21);
            this.txtFlota1.TabIndex = 7;
            this.txtFlota1.Visible = false;
            this.txtFlota1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFlota_KeyDown);
            // 
            // txtMayorista1
            // 
            appearance20.TextHAlignAsString = "Right";
            this.txtMayorista1.Appearance = appearance20;
            this.txtMayorista1.Location = new System.Drawing.Point(15, 194);
            this.txtMayorista1.Name = "txtMayorista1";
            this.txtMayorista1.Size = new System.Drawing.Size(83, 21);
            this.txtMayorista1.TabIndex = 8;
            this.txtMayorista1.Visible = false;
            this.txtMayorista1.ValueChanged += new System.EventHandler(this.ultraTextEditor1_ValueChanged);
            this.txtMayorista1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMayorista_KeyDown);
            // 
            // txtCodigoClase
            // 
            this.txtCodigoClase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
            this.txtCodigoClase.Location = new System.Drawing.Point(226, 62);
            this.txtCodigoClase.MaxLength = 2;
            this.txtCodigoClase.Name = "txtCodigoClase";
            this.txtCodigoClase.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoClase.TabIndex = 3;
            this.txtCodigoClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoClase_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance21;
            this.ultraLabel8.Location = new System.Drawing.Point(110, 66);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 16);
            this.ultraLabel8.TabIndex = 29;
            this.ultraLabel8.Text = "No. Clase:";
            // 
            // txtCodigoFamilia
            // 
            this.txtCodigoFamilia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
            this.txtCodigoFamilia.Location = new System.Drawing.Point(226, 10);
            this.txtCodigoFamilia.MaxLength = 2;
            this.txtCodigoFamilia.Name = "txtCodigoFamilia";
            this.txtCodigoFamilia.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoFamilia.TabIndex = 1;
            this.txtCodigoFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoFamilia_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance22;
            this.ultraLabel7.Location = new System.Drawing.Point(110, 14);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 16);
            this.ultraLabel7.TabIndex = 26;
            this.ultraLabel7.Text = "No. Familia:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
            this.txtDescripcion.Location = new System.Drawing.Point(226, 88);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(188, 21);
            this.txtDescripcion.TabIndex = 4;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            this.txtDescripcion.ValueChanged += new System.EventHandler(this.txtDescripcion_ValueChanged);
            // 
            // txtCodigoCategoria
            // 
            this.txtCodigoCategoria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
            this.txtCodigoCategoria.Location = new System.Drawing.Point(226, 36);
            this.txtCodigoCategoria.MaxLength = 2;
            this.txtCodigoCategoria.Name = "txtCodigoCategoria";
            this.txtCodigoCategoria.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoCategoria.TabIndex = 2;
            this.txtCodigoCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoCategoria_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance23;
            this.ultraLabel6.Location = new System.Drawing.Point(110, 194);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 32);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "% Utilidad Mayorista:";
            // 
            // ultraLabel5
            // 
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.Location = new System.Drawing.Point(110, 170);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 28);
            this.ultraLabel5.TabIndex = 18;
            this.ultraLabel5.Text = "% Utilidad Flota:";
            // 
            // ultraLabel4
            // 
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance25;
            this.ultraLabel4.Location = new System.Drawing.Point(110, 144);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 28);
            this.ultraLabel4.TabIndex = 16;
            this.ultraLabel4.Text = "% Utilidad Detalle:";
            // 
            // ultraLabel3
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance26;
            this.ultraLabel3.Location = new System.Drawing.Point(110, 118);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 16);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "% Impuesto:";
            // 
            // ultraLabel2
            // 
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance27;
            this.ultraLabel2.Location = new System.Drawing.Point(110, 90);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 16);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Descripción:";
            // 
            // ultraLabel1
            // 
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance28;
            this.ultraLabel1.Location = new System.Drawing.Point(110, 38);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 16);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "No. Categoría:";
            // 
            // cmdCerrar
            // 
            appearance29.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance29;
            this.cmdCerrar.Location = new System.Drawing.Point(266, 461);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 25;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance30.Image = ((object)(resources.GetObject("appearance14.Image")));
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance30;
            this.cmdBorrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBorrar.Location = new System.Drawing.Point(170, 461);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 24;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdSalvar
            // 
            appearance31.Image = ((object)(resources.GetObject("appearance15.Image")));
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance31;
            this.cmdSalvar.Location = new System.Drawing.Point(266, 417);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 9;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance32.Image = ((object)(resources.GetObject("appearance16.Image")));
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance32;
            this.cmdNuevo.Location = new System.Drawing.Point(170, 417);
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
            this.groupBox2.Location = new System.Drawing.Point(10, 249);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(525, 163);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle Descuentos";
            // 
            // txtdf
            // 
            this.txtdf.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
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
            this.cmbfechainicio.Value = ((object)(resources.GetObject("cmbfechainicio.Value")));
            this.cmbfechainicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechainicio_KeyDown);
            // 
            // txtdm
            // 
            this.txtdm.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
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
            this.txtdd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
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
            this.txtdfc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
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
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance33;
            this.ultraLabel10.Location = new System.Drawing.Point(257, 117);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel10.TabIndex = 42;
            this.ultraLabel10.Text = "Descuento Mayorista Credito:";
            // 
            // ultraLabel13
            // 
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance34;
            this.ultraLabel13.Location = new System.Drawing.Point(260, 90);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel13.TabIndex = 41;
            this.ultraLabel13.Text = "Descuento Flota Credito:";
            // 
            // ultraLabel14
            // 
            appearance35.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance35;
            this.ultraLabel14.Location = new System.Drawing.Point(260, 62);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel14.TabIndex = 40;
            this.ultraLabel14.Text = "Descuento Detalle Credito:";
            // 
            // txtdmc
            // 
            this.txtdmc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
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
            this.txtddc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatThin;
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
            this.cmbfechafinal.Value = ((object)(resources.GetObject("cmbfechafinal.Value")));
            this.cmbfechafinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechafinal_KeyDown);
            // 
            // ultraLabel11
            // 
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance36;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 116);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel11.TabIndex = 29;
            this.ultraLabel11.Text = "Descuento Mayorista Contado:";
            // 
            // ultraLabel12
            // 
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance37;
            this.ultraLabel12.Location = new System.Drawing.Point(15, 89);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel12.TabIndex = 28;
            this.ultraLabel12.Text = "Descuento Flota Contado:";
            // 
            // ultraLabel15
            // 
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance38;
            this.ultraLabel15.Location = new System.Drawing.Point(15, 61);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel15.TabIndex = 27;
            this.ultraLabel15.Text = "Descuento Detalle Contado:";
            // 
            // ultraLabel16
            // 
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance39;
            this.ultraLabel16.Location = new System.Drawing.Point(15, 33);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Fecha Inicio Descuento:";
            // 
            // ultraLabel17
            // 
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance40;
            this.ultraLabel17.Location = new System.Drawing.Point(260, 33);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel17.TabIndex = 35;
            this.ultraLabel17.Text = "Fecha Final Descuento:";
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.FormatString = "#,##0.0000";
            this.txtImpuesto.Location = new System.Drawing.Point(226, 114);
            this.txtImpuesto.MaskInput = "nnn,nnn.nnnn";
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImpuesto.Size = new System.Drawing.Size(188, 21);
            this.txtImpuesto.TabIndex = 30;
            this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown_1);
            // 
            // txtDetalle
            // 
            this.txtDetalle.FormatString = "#,##0.0000";
            this.txtDetalle.Location = new System.Drawing.Point(226, 140);
            this.txtDetalle.MaskInput = "nnn,nnn.nnnn";
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDetalle.Size = new System.Drawing.Size(188, 21);
            this.txtDetalle.TabIndex = 31;
            this.txtDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetalle_KeyDown_1);
            // 
            // txtFlota
            // 
            this.txtFlota.FormatString = "#,##0.0000";
            this.txtFlota.Location = new System.Drawing.Point(226, 166);
            this.txtFlota.MaskInput = "nnn,nnn.nnnn";
            this.txtFlota.Name = "txtFlota";
            this.txtFlota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFlota.Size = new System.Drawing.Size(188, 21);
            this.txtFlota.TabIndex = 32;
            this.txtFlota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFlota_KeyDown_1);
            // 
            // txtMayorista
            // 
            this.txtMayorista.FormatString = "#,##0.0000";
            this.txtMayorista.Location = new System.Drawing.Point(226, 194);
            this.txtMayorista.MaskInput = "nnn,nnn.nnnn";
            this.txtMayorista.Name = "txtMayorista";
            this.txtMayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMayorista.Size = new System.Drawing.Size(188, 21);
            this.txtMayorista.TabIndex = 33;
            // 
            // frmMantenimientoClase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(544, 506);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.cmdBorrar);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmMantenimientoClase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento De Clases";
            this.Load += new System.EventHandler(this.frmMantenimientoClase_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCategoria)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
        private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
        //eventos del sistema Recuperar Registros
        private Boolean RecuperarRegistro(string  categoria, string familia, string clase)
        {
            // Loads one class row by its three codes. The column order fixes the reader indexes
            // used below: 1 is utilidad, 2 is utilidadmayorista and 3 is utilidadflota.
            PgSqlCommand ppcComando = new PgSqlCommand("select descripcion, utilidad, utilidadmayorista, utilidadflota, impuesto,dd,ddc,df,dfc,dm,dmc,f_inicio_descuento,f_final_descuento from clase where codigoclase = :codigoclase and codigocategoria = :codigocategoria and codigofamilia = :codigofamilia", this.pscConnection);

            // Codes are trimmed before they are bound, so " 5" and "5" look up the same row.
            ppcComando.Parameters.Add("codigoclase", PgSqlType.Char).Value = (clase).Trim();
            ppcComando.Parameters.Add("codigocategoria", PgSqlType.Char).Value = (categoria).Trim();
            ppcComando.Parameters.Add("codigofamilia", PgSqlType.Char).Value = (familia).Trim();

            PgSqlCommand comando2 = new PgSqlCommand("select descripcion from familia where codigofamilia = :codigofamilia", this.pscConnection);
            comando2.Parameters.Add("codigofamilia", PgSqlType.Char).Value = (familia).Trim();
            PgSqlCommand comando3 = new PgSqlCommand("select descripcion from categoria where codigocategoria = :categoria", this.pscConnection);
            comando3.Parameters.Add("categoria", PgSqlType.Char).Value = (categoria).Trim();

            // Convert.ToString turns a missing row (null) or a DBNull into an empty string. A
            // missing family therefore shows as a leading space in the joined description, and the
            // lookup still goes on. These two scalars run before the try, so their exceptions
            // reach the caller.
            String ltf = Convert.ToString(comando2.ExecuteScalar());
            String ltCategoria = Convert.ToString(comando3.ExecuteScalar());

            try
            {
                PgSqlDataReader rs = ppcComando.ExecuteReader();
                // Only the first matching row is read. With no row, the method falls through to
                // return false, and the caller treats that as a class that does not exist yet.
                if (rs.Read())
                {
                  // The raw description is kept apart from the text box because the box shows
                  // "family category description" joined together. Save sends this value, which
                  // the text typed into the description box replaces.
                  this.txtDescripcion.Text = ltf + " " + ltCategoria + " " + rs.GetString(0);
                  // This must follow the line that sets the box. Setting the box fires
                  // txtDescripcion_ValueChanged, which stores the joined text, and this line then
                  // puts back the raw description.
                  this.sDescripcion = rs.GetString(0);
                    // Index 1 (utilidad) goes to the Detalle editor, index 3 to Flota and index 2
                    // to Mayorista. The save handler sends these values back under the same column
                    // names.
                    this.txtDetalle.Text = Convert.ToString(rs.GetDecimal(1));
                    this.txtFlota.Text = Convert.ToString(rs.GetDecimal(3));
                    this.txtMayorista.Text = Convert.ToString(rs.GetDecimal(2));
                    this.txtImpuesto.Text = Convert.ToString(rs.GetDecimal(4));
                    this.txtdd.Value = rs.GetDecimal(5);
                    this.txtddc.Value = rs.GetDecimal(6);
                    this.txtdf.Value = rs.GetDecimal(7);
                    this.txtdfc.Value = rs.GetDecimal(8);
                    this.txtdm.Value = rs.GetDecimal(9);
                    this.txtdmc.Value = rs.GetDecimal(10);
                    this.cmbfechainicio.Value =rs.GetDateTime(11);
                    this.cmbfechafinal.Value = rs.GetDateTime(12);
                    return true;
                }
            }
            catch (PgSqlException e)
            {
                // Errors from reading the class row are shown to the user, and the caller is told
                // the class was not found.
                AlertasSistema.Error(e.Message);
                return false;
            }
            return false;
        }
        //eventos de botones
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            // Resets every input to empty or zero and re-enables the class code box that a
            // successful lookup disabled. Save and Delete stay disabled until the next lookup on
            // the class code enables them.
            this.txtCodigoCategoria.Text = "";
            this.txtCodigoClase.Text = "";
            this.txtCodigoFamilia.Text = "";
            this.txtDescripcion.Text = "";
            this.txtDetalle.Value = 0;
            this.txtFlota.Value = 0;
            this.txtImpuesto.Value = 0;
            this.txtMayorista.Value = 0;
            // An empty date text makes the save handler send NULL for that date.
            this.cmbfechainicio.Text = "";
            this.cmbfechafinal.Text = "";
            this.txtdd.Value = 0;
            this.txtddc.Value = 0;
            this.txtdf.Value = 0;
            this.txtdfc.Value = 0;
            this.txtdm.Value = 0;
            this.txtdmc.Value = 0;
            this.txtCodigoClase.Enabled = true;
            this.cmdSalvar.Enabled = false;
            this.cmdBorrar.Enabled = false;
            this.txtCodigoFamilia.Focus();
        }

        /// <summary>
        /// Deletes the class named by the three code boxes through the borrar_clase database
        /// function. On success, the success alert is shown and the form is cleared; on a database
        /// error, the message is shown and the form keeps its values.
        /// </summary>
        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            PgSqlCommand comando = new PgSqlCommand("select * from borrar_clase(:codigocategoria, :codigofamilia, :codigoclase);", pscConnection);
            
            comando.Parameters.Add("codigocategoria", PgSqlType.Char).Value = this.txtCodigoCategoria.Text.Trim();
            comando.Parameters.Add("codigofamilia", PgSqlType.Char).Value = this.txtCodigoFamilia.Text.Trim();
            comando.Parameters.Add("codigoclase", PgSqlType.Char).Value = this.txtCodigoClase.Text.Trim();
            
            try
            {
                comando.ExecuteScalar();
                AlertasSistema.Saved();
                this.cmdNuevo_Click(sender, e);
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error(ex.Message);
            }
        }

        private void cmdSalvar_Click(object sender, System.EventArgs e)
        {
            
            // Sends the class fields through insertar_clase. The values are bound by parameter
            // name, so the order of the Add calls below does not have to match the function's
            // argument order.
            PgSqlCommand comando = new PgSqlCommand("select * from insertar_clase( :codigoclase, :descripcion, :codigofamilia, :codigocategoria, :utilidad, :utilidadmayorista, :utilidadflota, :impuesto )", this.pscConnection);

            comando.Parameters.Add("codigoclase", PgSqlType.Char).Value = this.txtCodigoClase.Text.Trim();
            comando.Parameters.Add("codigocategoria", PgSqlType.Char).Value = this.txtCodigoCategoria.Text.Trim();
            // This is the description last loaded from the database, or the text last typed into
            // the description box.
            comando.Parameters.Add("descripcion", PgSqlType.Char).Value = this.sDescripcion;
            comando.Parameters.Add("codigofamilia", PgSqlType.Char).Value = this.txtCodigoFamilia.Text.Trim();
            // The utility editors hold doubles, and they are converted to decimal to match the
            // numeric parameter type.
            comando.Parameters.Add("utilidad", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtDetalle.Value);
            comando.Parameters.Add("utilidadmayorista", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtMayorista.Value);
            comando.Parameters.Add("utilidadflota", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtFlota.Value);
            comando.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtImpuesto.Value);

            // A second call stores the discount dates and the six discount amounts for the same
            // three codes.
            PgSqlCommand comando2 = new PgSqlCommand("select * from funciones.update_clase_descuentos(:clase,:categoria,:familia,:f_inicio,:f_final,:dd,:ddc,:df,:dfc,:dm,:dmc)", this.pscConnection);
            comando2.Parameters.Add("clase", PgSqlType.Char).Value = this.txtCodigoClase.Text.Trim();
            comando2.Parameters.Add("categoria", PgSqlType.Char).Value = this.txtCodigoCategoria.Text.Trim();
            comando2.Parameters.Add("familia", PgSqlType.Char).Value = this.txtCodigoFamilia.Text.Trim();
            // A date is sent only when the combo shows a real date. The null label "(ninguna)" or
            // empty text, as left by New, sends DBNull instead.
            comando2.Parameters.Add("f_inicio", PgSqlType.TimeStamp).Value = (cmbfechainicio.Text != "(ninguna)" && cmbfechainicio.Text !="") ? Convert.ToDateTime(cmbfechainicio.Value) : Convert.DBNull;
            comando2.Parameters.Add("f_final", PgSqlType.TimeStamp).Value = (cmbfechafinal.Text!="(ninguna)" && cmbfechafinal.Text!="") ? Convert.ToDateTime(cmbfechafinal.Value) : Convert.DBNull;
            // The discount editors' values are bound as they are, without the decimal conversion
            // used for the utility fields.
            comando2.Parameters.Add("dd", PgSqlType.Numeric).Value = txtdd.Value;
            comando2.Parameters.Add("ddc", PgSqlType.Numeric).Value = txtddc.Value;
            comando2.Parameters.Add("df", PgSqlType.Numeric).Value = txtdf.Value;
            comando2.Parameters.Add("dfc", PgSqlType.Numeric).Value = txtdfc.Value;
            comando2.Parameters.Add("dm", PgSqlType.Numeric).Value = txtdm.Value;
            comando2.Parameters.Add("dmc", PgSqlType.Numeric).Value = txtdmc.Value;

            // Both calls run after the transaction starts on the shared connection, so a failure
            // in either one leads to a rollback.
            PgSqlTransaction transaccion = this.pscConnection.BeginTransaction();
            
            try
            {
                comando.ExecuteNonQuery();
                comando2.ExecuteNonQuery();
                transaccion.Commit();  
                AlertasSistema.Saved();
                // The form is cleared only after the commit succeeds; after a failure, the entered
                // values stay in place so the user can retry.
                this.cmdNuevo_Click(sender, e);
            }
            catch (Exception ex)
            {
                transaccion.Rollback();
                AlertasSistema.Error(ex.Message);
            }
        }

        /// <summary>
        /// Wired to ValueChanged on the hidden txtMayorista1 editor; it does nothing.
        /// </summary>
        private void ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to ValueChanged on the hidden txtDetalle1 editor; it does nothing.
        /// </summary>
        private void ultraTextEditor1_ValueChanged_1(object sender, EventArgs e)
        {

        }

        private void frmMantenimientoClase_Load(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter or Tab in the class code box starts the lookup. The other code boxes only move
        /// focus forward on Enter.
        /// </summary>
        private void txtCodigoClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // All three codes must be non-empty. The check uses the untrimmed text, so a code
                // made only of spaces passes here and is trimmed to empty when bound.
                if (this.txtCodigoCategoria.Text != "" && this.txtCodigoFamilia.Text != "" && this.txtCodigoClase.Text != "")
                {
                    //recupero registro si existe
                    Boolean ltResultado = RecuperarRegistro(this.txtCodigoCategoria.Text, this.txtCodigoFamilia.Text, this.txtCodigoClase.Text);
                    if (ltResultado)
                    {
                        // A found class has its code box locked, so a save cannot silently re-key
                        // the loaded record. New unlocks it.
                        this.txtCodigoClase.Enabled = false;
                        cmdBorrar.Enabled = true;
                        cmdSalvar.Enabled = true;
                    }
                    else //Si no no existe, Pregunto si lo quiere crear
                    {
                        if (AlertasSistema.Question("La Clase no se ha encontrado, desea agregar esta como una clase nueva.") == DialogResult.Yes)
                        {
                            this.txtDescripcion.Focus();
                            cmdSalvar.Enabled = true;
                        }
                        else
                        {
                            // If the user declines to create the class, the family code is cleared
                            // and focus goes back to the start of the code entry, without enabling
                            // Save.
                            this.txtCodigoFamilia.Text="";
                            this.txtCodigoFamilia.Focus();
                            return;
                        }
                        
                    }
                    // These lines run when the class was found or is to be created: Save and
                    // Delete are enabled and focus moves to the description box.
                    cmdBorrar.Enabled = true;
                    cmdSalvar.Enabled = true;
                    this.txtDescripcion.Focus();
                }
                else
                {
                    // Reached when any of the three codes is empty; focus stays on the class code
                    // box so the user can retry.
                    AlertasSistema.Error("Faltan Aulgunos datos por llenar");
                    this.txtCodigoClase.Focus();
                }
            }
        }

        private void txtCodigoFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtCodigoCategoria.Focus();
            }
        }

        private void txtCodigoCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtCodigoClase.Focus();
            }
        }

        private void txtDescripcion_ValueChanged(object sender, EventArgs e)
        {
            // Keeps sDescripcion in step with every edit of the box, including changes made from
            // code, such as the joined text set by RecuperarRegistro or the empty text set by New.
            this.sDescripcion = this.txtDescripcion.Text;
        }

        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtImpuesto.Focus();
            }
        }

        /// <summary>
        /// Attached to the hidden txtImpuesto1; it moves focus along the hidden editors ending in
        /// 1.
        /// </summary>
        private void txtImpuesto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtDetalle1.Focus();
            }
        }

        private void txtDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtFlota1.Focus();
            }
        }

        private void txtFlota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtMayorista1.Focus();
            }
        }

        private void txtMayorista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The Mayorista step leads into the discount section, starting with the start-date
                // combo.
                this.cmbfechainicio.Focus();
            }
        }

        private void cmbfechainicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmbfechafinal.Focus();
            }
        }
        private void cmbfechafinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtdd.Focus();
            }
        }
        private void txtdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtddc.Focus();
            }
        }
        private void txtddc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtdf.Focus();
            }
        }
        private void txtdf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtdfc.Focus();
            }
        }

        private void txtdfc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtdm.Focus();
            }
        }
        private void txtdm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtdmc.Focus();
            }
        }
        private void txtdmc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The last discount field hands focus to Save, so Enter alone walks the whole
                // discount section.
                this.cmdSalvar.Focus();
            }
        }

        /// <summary>
        /// Attached to the visible tax editor; Enter moves through the visible Detalle and Flota
        /// editors in turn.
        /// </summary>
        private void txtImpuesto_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtDetalle.Focus();
            }
        }

        private void txtDetalle_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtFlota.Focus();
            }
        }

        /// <summary>
        /// Enter on Flota moves to the visible Mayorista editor. That editor has no KeyDown
        /// handler, so the Enter chain stops there.
        /// </summary>
        private void txtFlota_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtMayorista.Focus();
            }
        }
    }
}
