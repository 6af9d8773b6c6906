/*
 * Loads, saves and deletes one subclass row in a PostgreSQL database, where the row is keyed by
 * four short codes: family, category, class and subclass. The user types the codes in order, and
 * Enter moves focus from field to field. Enter or Tab in the subclass box calls RecuperarRegistro,
 * which fills the profit, tax and discount editors when the row exists, or else asks whether to
 * add it. Saving runs three commands in sequence on the one shared connection, and both save and
 * delete then reset the form through cmdNuevo_Click. The connection either comes from a pool owned
 * by this form or is lent by the caller.
 */
#region

#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Galnelin.Core;

#endregion

#endregion

namespace Galnelin.Bodega
{
    /// <summary>
    /// Every command in the form runs on pscConnection, and Salvar and Borrar stay disabled until a
    /// subclass lookup enables them.
    /// </summary>
    public class frmMantenimientoSubClase : Form
    {
        private GroupBox groupBox1;
        private UltraTextEditor txtCodigoClase;
        private UltraLabel ultraLabel8;
        private UltraTextEditor txtCodigoFamilia;
        private UltraLabel ultraLabel7;
        private UltraButton cmdCerrar;
        private UltraButton cmdBorrar;
        private UltraButton cmdSalvar;
        private UltraButton cmdNuevo;
        private UltraNumericEditor txtMayorista;
        private UltraNumericEditor txtFlota;
        private UltraNumericEditor txtDetalle;
        private UltraNumericEditor txtImpuesto;
        private UltraTextEditor txtDescripcion;
        private UltraTextEditor txtCodigoCategoria;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        /// <summary>
        /// This one connection is used by every query and command in the form; it is opened by the
        /// pooled constructor or handed in by the caller.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// It is assigned only by the connection-string constructor, so it stays null when the
        /// caller supplies the connection.
        /// </summary>
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// Dispose reads this flag to decide whether the connection belongs to this form and must
        /// go back to the pool.
        /// </summary>
        private bool usandoPool;
        private UltraTextEditor txtSubClase;
        private UltraLabel ultraLabel9;
        private GroupBox groupBox2;
        private UltraNumericEditor txtdf;
        private UltraCalendarCombo cmbfechainicio;
        private UltraNumericEditor txtdm;
        private UltraNumericEditor txtdd;
        private UltraNumericEditor txtdfc;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraNumericEditor txtdmc;
        private UltraNumericEditor txtddc;
        private UltraCalendarCombo cmbfechafinal;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel17;
        private GroupBox groupBox3;
        private UltraLabel ultraLabel19;
        private UltraLabel ultraLabel18;
        private UltraNumericEditor txtPorcentajePartidaArancelaria;
        private UltraTextEditor txtCodigoArancelario;
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// It holds the description read by the last successful lookup and is written only in
        /// RecuperarRegistro.
        /// </summary>
        private string sDescripcion = "";

        /// <summary>
        /// The form takes a connection from the pool for this connection string and owns it until
        /// Dispose hands it back.
        /// </summary>
        public frmMantenimientoSubClase(string pConnectionString)
        {
            InitializeComponent();
            this.cpPool = ConnectionPool.InstanceOf(pConnectionString);
            this.pscConnection = this.cpPool.Open();
            this.usandoPool = true;
        }

        /// <summary>
        /// The caller keeps ownership of this connection: with usandoPool false, Dispose neither
        /// closes it nor returns it to a pool.
        /// </summary>
        public frmMantenimientoSubClase(PgSqlConnection pConnection)
        {
            InitializeComponent();
            this.pscConnection = pConnection;
            this.usandoPool = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This step runs whether disposing is true or false. Clearing the field afterwards
            // keeps the closed connection from being used again through this form.
            if (this.usandoPool)
            {
                this.cpPool.Close(this.pscConnection);
                this.pscConnection = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required to support the .NET Framework Designer.
        /// The contents of this method may NOT be modified by the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoSubClase));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSubClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoClase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoFamilia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMayorista = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtFlota = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDetalle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtPorcentajePartidaArancelaria = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCodigoArancelario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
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
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajePartidaArancelaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoArancelario)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSubClase);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.txtCodigoClase);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.txtCodigoFamilia);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.txtMayorista);
            this.groupBox1.Controls.Add(this.txtFlota);
            this.groupBox1.Controls.Add(this.txtDetalle);
            this.groupBox1.Controls.Add(this.txtImpuesto);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.txtCodigoCategoria);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 236);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de SubClases";
            // 
            // txtSubClase
            // 
            this.txtSubClase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtSubClase.Location = new System.Drawing.Point(226, 86);
            this.txtSubClase.MaxLength = 2;
            this.txtSubClase.Name = "txtSubClase";
            this.txtSubClase.Size = new System.Drawing.Size(188, 21);
            this.txtSubClase.TabIndex = 4;
            this.txtSubClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubClase_KeyDown);
            // 
            // ultraLabel9
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(110, 90);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 18);
            this.ultraLabel9.TabIndex = 31;
            this.ultraLabel9.Text = "No. SubClase:";
            // 
            // txtCodigoClase
            // 
            this.txtCodigoClase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtCodigoClase.Location = new System.Drawing.Point(226, 63);
            this.txtCodigoClase.MaxLength = 2;
            this.txtCodigoClase.Name = "txtCodigoClase";
            this.txtCodigoClase.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoClase.TabIndex = 3;
            this.txtCodigoClase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoClase_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.Location = new System.Drawing.Point(110, 66);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 17);
            this.ultraLabel8.TabIndex = 29;
            this.ultraLabel8.Text = "No. Clase:";
            // 
            // txtCodigoFamilia
            // 
            this.txtCodigoFamilia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtCodigoFamilia.Location = new System.Drawing.Point(226, 18);
            this.txtCodigoFamilia.MaxLength = 2;
            this.txtCodigoFamilia.Name = "txtCodigoFamilia";
            this.txtCodigoFamilia.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoFamilia.TabIndex = 1;
            this.txtCodigoFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoFamilia_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.Location = new System.Drawing.Point(110, 22);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 20);
            this.ultraLabel7.TabIndex = 26;
            this.ultraLabel7.Text = "No. Familia:";
            // 
            // txtMayorista
            // 
            this.txtMayorista.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtMayorista.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.txtMayorista.FormatString = "#,##0.0000";
            this.txtMayorista.Location = new System.Drawing.Point(226, 202);
            this.txtMayorista.MaskInput = "nnn,nnn.nnnn";
            this.txtMayorista.Name = "txtMayorista";
            this.txtMayorista.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMayorista.Size = new System.Drawing.Size(188, 21);
            this.txtMayorista.TabIndex = 9;
            this.txtMayorista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMayorista_KeyDown);
            // 
            // txtFlota
            // 
            this.txtFlota.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtFlota.FormatString = "#,##0.0000";
            this.txtFlota.Location = new System.Drawing.Point(226, 179);
            this.txtFlota.MaskInput = "nnn,nnn.nnnn";
            this.txtFlota.Name = "txtFlota";
            this.txtFlota.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtFlota.Size = new System.Drawing.Size(188, 21);
            this.txtFlota.TabIndex = 8;
            this.txtFlota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFlota_KeyDown);
            // 
            // txtDetalle
            // 
            this.txtDetalle.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtDetalle.FormatString = "#,##0.0000";
            this.txtDetalle.Location = new System.Drawing.Point(226, 155);
            this.txtDetalle.MaskInput = "nnn,nnn.nnnn";
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDetalle.Size = new System.Drawing.Size(188, 21);
            this.txtDetalle.TabIndex = 7;
            this.txtDetalle.ValueChanged += new System.EventHandler(this.txtDetalle_ValueChanged);
            this.txtDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetalle_KeyDown);
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtImpuesto.FormatString = "#,##0.0000";
            this.txtImpuesto.Location = new System.Drawing.Point(226, 132);
            this.txtImpuesto.MaskInput = "nnn,nnn.nnnn";
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtImpuesto.Size = new System.Drawing.Size(188, 21);
            this.txtImpuesto.TabIndex = 6;
            this.txtImpuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtImpuesto_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtDescripcion.Location = new System.Drawing.Point(226, 109);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(188, 21);
            this.txtDescripcion.TabIndex = 5;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // txtCodigoCategoria
            // 
            this.txtCodigoCategoria.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.txtCodigoCategoria.Location = new System.Drawing.Point(226, 40);
            this.txtCodigoCategoria.MaxLength = 2;
            this.txtCodigoCategoria.Name = "txtCodigoCategoria";
            this.txtCodigoCategoria.Size = new System.Drawing.Size(188, 21);
            this.txtCodigoCategoria.TabIndex = 2;
            this.txtCodigoCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoCategoria_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(110, 206);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 18);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "% Utilidad Mayorista:";
            // 
            // ultraLabel5
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(110, 183);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 17);
            this.ultraLabel5.TabIndex = 18;
            this.ultraLabel5.Text = "% Utilidad Flota:";
            // 
            // ultraLabel4
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(110, 158);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 17);
            this.ultraLabel4.TabIndex = 16;
            this.ultraLabel4.Text = "% Utilidad Detalle:";
            // 
            // ultraLabel3
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(110, 136);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 20);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "% Impuesto:";
            // 
            // ultraLabel2
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(110, 113);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 19);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Descripción:";
            // 
            // ultraLabel1
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(110, 44);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 20);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "No. Categoría:";
            // 
            // cmdCerrar
            // 
            appearance12.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance12;
            this.cmdCerrar.Location = new System.Drawing.Point(276, 503);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 25;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance13.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance13;
            this.cmdBorrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBorrar.Location = new System.Drawing.Point(184, 503);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 24;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdSalvar
            // 
            appearance14.Image = ((object)(resources.GetObject("appearance12.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance14;
            this.cmdSalvar.Location = new System.Drawing.Point(276, 459);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 10;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance15.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance15;
            this.cmdNuevo.Location = new System.Drawing.Point(184, 459);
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
            this.groupBox2.Location = new System.Drawing.Point(12, 248);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(525, 143);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle Descuentos";
            // 
            // txtdf
            // 
            this.txtdf.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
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
            this.txtdm.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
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
            this.txtdd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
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
            this.txtdfc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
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
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance16;
            this.ultraLabel10.Location = new System.Drawing.Point(257, 117);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel10.TabIndex = 42;
            this.ultraLabel10.Text = "Descuento Mayorista Credito:";
            // 
            // ultraLabel13
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance17;
            this.ultraLabel13.Location = new System.Drawing.Point(260, 90);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel13.TabIndex = 41;
            this.ultraLabel13.Text = "Descuento Flota Credito:";
            // 
            // ultraLabel14
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance18;
            this.ultraLabel14.Location = new System.Drawing.Point(260, 62);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel14.TabIndex = 40;
            this.ultraLabel14.Text = "Descuento Detalle Credito:";
            // 
            // txtdmc
            // 
            this.txtdmc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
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
            this.txtddc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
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
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance19;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 116);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(159, 16);
            this.ultraLabel11.TabIndex = 29;
            this.ultraLabel11.Text = "Descuento Mayorista Contado:";
            // 
            // ultraLabel12
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance20;
            this.ultraLabel12.Location = new System.Drawing.Point(15, 89);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel12.TabIndex = 28;
            this.ultraLabel12.Text = "Descuento Flota Contado:";
            // 
            // ultraLabel15
            // 
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance21;
            this.ultraLabel15.Location = new System.Drawing.Point(15, 61);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel15.TabIndex = 27;
            this.ultraLabel15.Text = "Descuento Detalle Contado:";
            // 
            // ultraLabel16
            // 
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance22;
            this.ultraLabel16.Location = new System.Drawing.Point(15, 33);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Fecha Inicio Descuento:";
            // 
            // ultraLabel17
            // 
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance23;
            this.ultraLabel17.Location = new System.Drawing.Point(260, 33);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(156, 16);
            this.ultraLabel17.TabIndex = 35;
            this.ultraLabel17.Text = "Fecha Final Descuento:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtPorcentajePartidaArancelaria);
            this.groupBox3.Controls.Add(this.txtCodigoArancelario);
            this.groupBox3.Controls.Add(this.ultraLabel19);
            this.groupBox3.Controls.Add(this.ultraLabel18);
            this.groupBox3.Location = new System.Drawing.Point(11, 395);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(525, 62);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Partida Arancelaria";
            // 
            // txtPorcentajePartidaArancelaria
            // 
            this.txtPorcentajePartidaArancelaria.FormatString = "#,##0.0000\'%";
            this.txtPorcentajePartidaArancelaria.Location = new System.Drawing.Point(413, 24);
            this.txtPorcentajePartidaArancelaria.MaskInput = "nnn,nnn.nnnn";
            this.txtPorcentajePartidaArancelaria.MaxValue = 100;
            this.txtPorcentajePartidaArancelaria.MinValue = 0;
            this.txtPorcentajePartidaArancelaria.Name = "txtPorcentajePartidaArancelaria";
            this.txtPorcentajePartidaArancelaria.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajePartidaArancelaria.Size = new System.Drawing.Size(100, 21);
            this.txtPorcentajePartidaArancelaria.TabIndex = 33;
            this.txtPorcentajePartidaArancelaria.ValueChanged += new System.EventHandler(this.txtPorcentajePartidaArancelaria_ValueChanged);
            this.txtPorcentajePartidaArancelaria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajePartidaArancelaria_KeyDown);
            // 
            // txtCodigoArancelario
            // 
            this.txtCodigoArancelario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoArancelario.Location = new System.Drawing.Point(111, 24);
            this.txtCodigoArancelario.Name = "txtCodigoArancelario";
            this.txtCodigoArancelario.Size = new System.Drawing.Size(175, 21);
            this.txtCodigoArancelario.TabIndex = 32;
            this.txtCodigoArancelario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoArancelario_KeyDown);
            // 
            // ultraLabel19
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance3;
            this.ultraLabel19.Location = new System.Drawing.Point(261, 24);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(142, 28);
            this.ultraLabel19.TabIndex = 31;
            this.ultraLabel19.Text = "Porcentaje Partida Arancelaria:";
            // 
            // ultraLabel18
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance4;
            this.ultraLabel18.Location = new System.Drawing.Point(32, 24);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel18.TabIndex = 30;
            this.ultraLabel18.Text = "Código Arancelario:";
            // 
            // frmMantenimientoSubClase
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(548, 550);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdBorrar);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.cmdSalvar);
            this.Name = "frmMantenimientoSubClase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento De SubClase";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMayorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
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
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajePartidaArancelaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoArancelario)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The method returns true only when a subclass row matches all four codes, and in that
        /// case it copies the row into the editors. It returns false both when no row matches and
        /// when the query throws a PgSqlException after showing the message. The caller cannot tell
        /// these two cases apart and offers to create the record in either case.
        /// </summary>
        private bool RecuperarRegistro(String categoria, String familia, String clase, String subclase)
        {
            // Values are read by column position further down, so any change to this select list
            // must be matched at the GetDecimal/GetDateTime indexes.
            PgSqlCommand cm = new PgSqlCommand("select descripcion, utilidad, utilidadmayorista, utilidadflota, impuesto,dd,ddc,df,dfc,dm,dmc,f_inicio_descuento,f_final_descuento from subclase where codigosubclase = :subclase and codigoclase = :codigoclase and codigocategoria = :codigocategoria and codigofamilia = :codigofamilia", pscConnection);
            // Codes are trimmed before they are bound as CHAR parameters, so spaces around a typed
            // code do not stop a match.
            cm.Parameters.Add("subclase", PgSqlType.Char).Value = subclase.Trim();
            cm.Parameters.Add("codigoclase", PgSqlType.Char).Value = clase.Trim();
            cm.Parameters.Add("codigocategoria", PgSqlType.Char).Value = categoria.Trim();
            cm.Parameters.Add("codigofamilia", PgSqlType.Char).Value = familia.Trim();

            PgSqlCommand cf = new PgSqlCommand("select descripcion from familia where codigofamilia = :codigofamilia", pscConnection);
            cf.Parameters.Add("codigofamilia", PgSqlType.Char).Value = familia.Trim();

            PgSqlCommand ccat = new PgSqlCommand("select descripcion from categoria where codigocategoria = :categoria", pscConnection);
            ccat.Parameters.Add("categoria", PgSqlType.Char).Value = clase.Trim();

            PgSqlCommand csub = new PgSqlCommand("select descripcion from clase where codigoclase = :codigoclase", pscConnection);
            csub.Parameters.Add("codigoclase", PgSqlType.Char).Value = clase.Trim();
            // These three scalar lookups run before the try block, so a PgSqlException from them
            // reaches the key handler instead of the catch below. Convert.ToString gives an empty
            // string when no row comes back.
            String fam = Convert.ToString(cf.ExecuteScalar());
            String sub = Convert.ToString(ccat.ExecuteScalar());
            String clas = Convert.ToString(csub.ExecuteScalar());

            try
            {
                // The using block disposes the reader even on the early return inside it.
                using (PgSqlDataReader dr = cm.ExecuteReader())
                if (dr.Read())
                {
                    sDescripcion = dr.GetString(0);
                    this.txtDescripcion.Text = sDescripcion;
                    // Column 1 (utilidad) fills the Detalle box, 3 (utilidadflota) fills Flota and
                    // 2 (utilidadmayorista) fills Mayorista, so the order of these lines differs
                    // from the order of the columns.
                    this.txtDetalle.Text = Convert.ToString(dr.GetDecimal(1));
                    this.txtFlota.Text = Convert.ToString(dr.GetDecimal(3));
                    this.txtMayorista.Text = Convert.ToString(dr.GetDecimal(2));
                    this.txtImpuesto.Text = Convert.ToString(dr.GetDecimal(4));
                    // Discount values go straight into Value instead of Text, which keeps them as
                    // decimals without a round trip through the display format.
                    txtdd.Value = dr.GetDecimal(5);
                    txtddc.Value = dr.GetDecimal(6);
                    txtdf.Value = dr.GetDecimal(7);
                    txtdfc.Value = dr.GetDecimal(8);
                    txtdm.Value = dr.GetDecimal(9);
                    txtdmc.Value = dr.GetDecimal(10);
                    // A NULL date becomes a null Value, and the calendar then shows its
                    // NullDateLabel "(ninguna)". cmdSalvar_Click relies on that label to send NULL
                    // back.
                    cmbfechainicio.Value = dr.IsDBNull(11) ? null : (object)dr.GetDateTime(11);
                    cmbfechafinal.Value = dr.IsDBNull(12) ? null : (object)dr.GetDateTime(12);

                    return true;
                }
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error(ex.Message);
                return false;
            }
            // This line is reached when the reader finds no matching row.
            return false;
        }

        /// <summary>
        /// For a form shown modelessly, Close also disposes it, and Dispose then returns a pooled
        /// connection.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Codes are read from the text boxes as they are now, not from the last lookup. Parameters
        /// bind by name, so the order of the Add calls does not have to follow the placeholders.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            PgSqlCommand cm = new PgSqlCommand("select * from borrar_subclase(:codigocategoria, :codigofamilia, :codigoclase, :subclase);", pscConnection);
            cm.Parameters.Add("codigocategoria", PgSqlType.Char).Value = this.txtCodigoCategoria.Text.Trim();
            cm.Parameters.Add("codigofamilia", PgSqlType.Char).Value = this.txtCodigoFamilia.Text.Trim();
            cm.Parameters.Add("codigoclase", PgSqlType.Char).Value = this.txtCodigoClase.Text.Trim();
            cm.Parameters.Add("subclase", PgSqlType.Char).Value = this.txtSubClase.Text.Trim();
            try
            {
                cm.ExecuteScalar();
                AlertasSistema.Saved();
                // After success the form is reset, and Borrar and Salvar are disabled again until
                // a new lookup. After a failure the fields stay as they are so the user can retry.
                this.cmdNuevo_Click(sender, e);
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error(ex.Message);
            }
        }

        /// <summary>
        /// Puts the form back in its starting state: every editor is emptied or zeroed, and both
        /// action buttons are disabled. The class and subclass boxes are enabled again because a
        /// successful lookup disables the class box.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            this.txtCodigoFamilia.Text = "";
            this.txtDescripcion.Text = "";
            this.txtCodigoClase.Text = "";
            txtCodigoArancelario.Value = "";
            txtPorcentajePartidaArancelaria.Value = 0;
            this.txtSubClase.Text = "";
            this.txtDetalle.Value = 0;
            this.txtCodigoClase.Enabled = true;
            this.txtCodigoCategoria.Text = "";
            this.txtFlota.Value = 0;
            this.txtImpuesto.Value = 0;
            // Empty calendar text is one of the two values cmdSalvar_Click treats as "no date", so
            // a fresh record saves NULL dates unless the user picks dates.
            this.cmbfechainicio.Text = "";
            this.cmbfechafinal.Text = "";
            this.txtdd.Value = 0;
            this.txtddc.Value = 0;
            this.txtdf.Value = 0;
            this.txtdfc.Value = 0;
            this.txtdm.Value = 0;
            this.txtdmc.Value = 0;
            this.txtMayorista.Value = 0;

            this.txtSubClase.Enabled = true;
            // Only txtSubClase_KeyDown enables these buttons again, so a record must be looked up
            // or accepted as new before it can be saved or deleted.
            this.cmdSalvar.Enabled = false;
            this.cmdBorrar.Enabled = false;
            this.txtCodigoFamilia.Focus();
        }

        /// <summary>
        /// Three commands are built and then run in order: insertar_subclase for the base row,
        /// funciones.update_subclase_descuentos for the discount period and rates, and a direct
        /// UPDATE for the tariff columns. All of them bind parameters by name.
        /// </summary>
        private void cmdSalvar_Click(object sender, EventArgs e)
        {
            PgSqlCommand cm = new PgSqlCommand("select * from insertar_subclase( :subclase, :descripcion, :codigofamilia, :codigocategoria, :codigoclase, :utilidad, :utilidadmayorista, :utilidadflota, :impuesto )", pscConnection);
            cm.Parameters.Add("subclase", PgSqlType.Char).Value = this.txtSubClase.Text.Trim();
            cm.Parameters.Add("codigoclase", PgSqlType.Char).Value = this.txtCodigoClase.Text.Trim();
            cm.Parameters.Add("codigocategoria", PgSqlType.Char).Value = this.txtCodigoCategoria.Text.Trim();
            cm.Parameters.Add("descripcion", PgSqlType.Char).Value = this.txtDescripcion.Text.Trim();
            cm.Parameters.Add("codigofamilia", PgSqlType.Char).Value = this.txtCodigoFamilia.Text.Trim();
            // The profit and tax values are parsed from the editors' display text with
            // Convert.ToDecimal, whereas the discount and tariff values further down are passed as
            // the editors' Value objects.
            cm.Parameters.Add("utilidad", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtDetalle.Text.Trim());
            cm.Parameters.Add("utilidadmayorista", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtMayorista.Text.Trim());
            cm.Parameters.Add("utilidadflota", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtFlota.Text.Trim());
            cm.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Convert.ToDecimal(this.txtImpuesto.Text.Trim());

            PgSqlCommand cmm = new PgSqlCommand("select * from funciones.update_subclase_descuentos(:subclase,:clase,:categoria,:familia,:f_inicio,:f_final,:dd,:ddc,:df,:dfc,:dm,:dmc)", pscConnection);
            cmm.Parameters.Add("subclase", PgSqlType.Char).Value = this.txtSubClase.Text.Trim();
            cmm.Parameters.Add("clase", PgSqlType.Char).Value = this.txtCodigoClase.Text.Trim();
            cmm.Parameters.Add("categoria", PgSqlType.Char).Value = this.txtCodigoCategoria.Text.Trim();
            cmm.Parameters.Add("familia", PgSqlType.Char).Value = this.txtCodigoFamilia.Text.Trim();
            // A date is sent only when the calendar text is neither the null label "(ninguna)" nor
            // empty; otherwise DBNull goes out. For example, after cmdNuevo_Click the text is ""
            // and f_inicio is stored as NULL.
            cmm.Parameters.Add("f_inicio", PgSqlType.TimeStamp).Value = (cmbfechainicio.Text != "(ninguna)" && cmbfechainicio.Text != "") ? (object)Convert.ToDateTime(cmbfechainicio.Value) : DBNull.Value;
            cmm.Parameters.Add("f_final", PgSqlType.TimeStamp).Value = (cmbfechafinal.Text != "(ninguna)" && cmbfechafinal.Text != "") ? (object)Convert.ToDateTime(cmbfechafinal.Value) : DBNull.Value;
            cmm.Parameters.Add("dd", PgSqlType.Numeric).Value = txtdd.Value;
            cmm.Parameters.Add("ddc", PgSqlType.Numeric).Value = txtddc.Value;
            cmm.Parameters.Add("df", PgSqlType.Numeric).Value = txtdf.Value;
            cmm.Parameters.Add("dfc", PgSqlType.Numeric).Value = txtdfc.Value;
            cmm.Parameters.Add("dm", PgSqlType.Numeric).Value = txtdm.Value;
            cmm.Parameters.Add("dmc", PgSqlType.Numeric).Value = txtdmc.Value;

            // The WHERE clause uses all four codes. The command runs after insertar_subclase, so
            // for a new subclass the row already exists when this UPDATE runs.
            PgSqlCommand cu = new PgSqlCommand(@"update public.subclase 
                            set porcentaje_partida_arancelaria = :porcentaje_arancelario,
                                codigo_arancelario = :codigo_arancelario
                            where codigofamilia = :familia and
                                  codigocategoria = :categoria and
                                  codigoclase = :clase and
                                  codigosubclase = :subclase", pscConnection);

            // These parameters take each editor's Value, with VarChar types for the codes, unlike
            // the Char parameters of the other two commands.
            cu.Parameters.Add("porcentaje_arancelario", PgSqlType.Numeric).Value = this.txtPorcentajePartidaArancelaria.Value;
            cu.Parameters.Add("codigo_arancelario", PgSqlType.VarChar).Value = this.txtCodigoArancelario.Value;
            cu.Parameters.Add("familia", PgSqlType.VarChar).Value = this.txtCodigoFamilia.Value;
            cu.Parameters.Add("categoria", PgSqlType.VarChar).Value = this.txtCodigoCategoria.Value;
            cu.Parameters.Add("clase", PgSqlType.VarChar).Value = this.txtCodigoClase.Value;
            cu.Parameters.Add("subclase", PgSqlType.VarChar).Value = this.txtSubClase.Value;

            // No transaction is begun in this method. If cmm or cu throws, the catch shows the
            // message, and whatever the earlier commands did remains in place.
            try
            {
                cm.ExecuteScalar();
                cmm.ExecuteNonQuery();
                cu.ExecuteNonQuery();
                AlertasSistema.Saved();
                this.cmdNuevo_Click(sender, e);
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error(ex.Message);
            }
        }

        /// <summary>
        /// Enter or Tab starts the lookup only when all four code boxes hold text. When the lookup
        /// finds the row, the class box is locked and both buttons are enabled. When it does not
        /// and the user accepts, the form moves on as a new record. When the user declines, the
        /// family code is cleared and the method returns.
        /// </summary>
        private void txtSubClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if ((this.txtCodigoCategoria.Text != "") && (this.txtCodigoFamilia.Text != "") && (this.txtCodigoClase.Text != "") && (this.txtSubClase.Text != ""))
                {
                    if (RecuperarRegistro(this.txtCodigoCategoria.Text, this.txtCodigoFamilia.Text, this.txtCodigoClase.Text, this.txtSubClase.Text))
                    {
                        this.txtCodigoClase.Enabled = false;
                        this.cmdBorrar.Enabled = true;
                        this.cmdSalvar.Enabled = true;
                    }
                    else
                    {
                        if (AlertasSistema.Question("La Clase no se ha encontrado, desea agregar esta como una clase nueva.") == DialogResult.Yes)
                        {
                            this.txtDescripcion.Focus();
                            this.cmdSalvar.Enabled = true;
                        }
                        else
                        {
                            this.txtCodigoFamilia.Text = "";
                            this.txtCodigoFamilia.Focus();
                            return;
                        }
                    }
                    // Both the found path and the accepted-as-new path reach these lines, so
                    // Borrar and Salvar both end up enabled on either path and focus lands on the
                    // description.
                    this.cmdBorrar.Enabled = true;

                    this.cmdSalvar.Enabled = true;

                    this.txtDescripcion.Focus();
                }
                else
                {
                    // Focus goes back to the subclass box so the user can fill in the missing code
                    // and press Enter again.
                    AlertasSistema.Error("Faltan Aulgunos datos por llenar");
                    this.txtSubClase.Focus();
                }
            }
        }

        /// <summary>
        /// InitializeComponent subscribes this empty handler to ValueChanged, so removing it also
        /// means removing that subscription.
        /// </summary>
        private void txtDetalle_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves through the key boxes in the order family, category, class, subclass. These
        /// handlers react only to Enter, so Tab follows the form's normal tab order.
        /// </summary>
        private void txtCodigoFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtCodigoCategoria.Focus();
            }
        }

        private void txtCodigoCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtCodigoClase.Focus();
            }
        }

        private void txtCodigoClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtSubClase.Focus();
            }
        }

        /// <summary>
        /// From the description, Enter passes through tax, Detalle, Flota and Mayorista and ends on
        /// the save button.
        /// </summary>
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtImpuesto.Focus();
            }
        }

        private void txtImpuesto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtDetalle.Focus();
            }
        }

        private void txtDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtFlota.Focus();
            }
        }

        private void txtFlota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtMayorista.Focus();
            }
        }

        private void txtMayorista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdSalvar.Focus();
            }
        }

        /// <summary>
        /// The discount boxes are visited by Enter in the order start date, end date, dd, ddc, df,
        /// dfc, dm, dmc, then save. Each step goes from a left-column (contado) box to the
        /// right-column (credito) box on the same row.
        /// </summary>
        private void cmbfechainicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmbfechafinal.Focus();
            }
        }

        private void cmbfechafinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtdd.Focus();
            }
        }

        private void txtdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtddc.Focus();
            }
        }

        private void txtddc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtdf.Focus();
            }
        }

        private void txtdf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtdfc.Focus();
            }
        }

        private void txtdfc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtdm.Focus();
            }
        }

        private void txtdm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtdmc.Focus();
            }
        }

        private void txtdmc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdSalvar.Focus();
            }
        }

        /// <summary>
        /// Enter in the tariff code box moves to the tariff percentage, and Enter there moves to
        /// save. The percentage editor allows values from 0 to 100.
        /// </summary>
        private void txtCodigoArancelario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtPorcentajePartidaArancelaria.Focus();
            }
        }

        private void txtPorcentajePartidaArancelaria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdSalvar.Focus();
            }
        }

        /// <summary>
        /// InitializeComponent subscribes this empty handler to ValueChanged, so the subscription
        /// must be removed together with the handler.
        /// </summary>
        private void txtPorcentajePartidaArancelaria_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
