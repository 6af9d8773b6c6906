/*
 * Drives a modal lookup where the user narrows a vehicle down through chained PostgreSQL-backed
 * lists: Marca, then Version, Año, Modelo, Especificacion and a suspension type, with Grupo and
 * SubGrupo lists present but hidden. Each list is filled when its combo gains focus, using the
 * value picked in the list above it, and each change clears the lists below it and rebuilds the
 * read-only summary line in txtSeleccion. Return moves focus down the chain, while F5, F11 and F12
 * run Aceptar, Limpiar and Cancelar. Aceptar sets DialogResult.OK once the required lists hold
 * text. ConfigurarVehiculo replays the same fill-then-set sequence to preload an existing
 * vehicle's choices, and every query runs on the single connection passed to the constructor.
 */
using Galnelin.Bodega.V2.Busqueda.Catalogo.Datasets;
using Devart.Data.PostgreSql;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    public class frmBusquedaPorCatalogo : Form
    {
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxAnio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxMarca;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxVersion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxEspecificacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxModelo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private GroupBox groupBox3;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxSubGrupo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cbxGrupo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private ToolTip toolTip1;
        private IContainer components;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtSeleccion;
        private PgSqlConnection psConnection;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private dsVehiculosTiposSuspencion dsVehiculosTiposSuspencion1;
        /// <summary>
        /// Hidden editor used only to draw the tipo_suspencion column of cmbSuspencion. Its value
        /// list shows 1 as BAJA and 2 as ALTA, plus a third entry for showing all types.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor TipoSuspencion;
        /// <summary>
        /// Suspension choice. Its rows come from dsVehiculosTiposSuspencion1, which
        /// cbxEspecificacion_ValueChanged fills, and its value is the row's tipo_suspencion_id. A
        /// null value displays NullText, the show-all entry.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbSuspencion;

        /// <summary>
        /// Set by the second constructor. When true, Aceptar accepts once the five texts are
        /// filled, without also requiring cbxEspecificacion to hold a value.
        /// </summary>
        private bool bDesdeMantenimientoCatalogo = false;
        /// <summary>
        /// Holds the especificacionid of the vehicle last found by ConfigurarVehiculo. It stays 0,
        /// or keeps its earlier value, when no vehicle matches.
        /// </summary>
        public int iEspecificacionesVehiculo = 0;

        /// <summary>
        /// Version is filled at once from whatever text Marca holds. The other lists wait until
        /// their combo gains focus.
        /// </summary>
        public frmBusquedaPorCatalogo(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            LlenarComboVersion();
        }
        /// <summary>
        /// Stores b in bDesdeMantenimientoCatalogo, which relaxes the check in cmdAceptar_Click. It
        /// also disables Grupo and SubGrupo on top of the designer hiding them.
        /// </summary>
        public frmBusquedaPorCatalogo(PgSqlConnection connection,bool b)
        {
            InitializeComponent();
            psConnection = connection;
            LlenarComboVersion();
            bDesdeMantenimientoCatalogo = b;
            cbxGrupo.Enabled = false;
            cbxSubGrupo.Enabled = false;
        }
        /// <summary>
        /// Disposes only the designer container. The connection passed in is stored but never
        /// opened, closed or disposed by this form, so the caller keeps ownership of it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout. Points to keep in mind when editing: cmdCancelar carries
        /// DialogResult.Cancel; Grupo, SubGrupo, their labels and TipoSuspencion are created
        /// hidden; txtSeleccion is disabled, so only code writes it. cmbSuspencion binds to the
        /// tipo_suspencion table with its two id columns hidden and its text column drawn through
        /// TipoSuspencion.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusquedaPorCatalogo));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipo_suspencion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.TipoSuspencion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtSeleccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxSubGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxGrupo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxEspecificacion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxModelo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxAnio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxMarca = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbSuspencion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsVehiculosTiposSuspencion1 = new Galnelin.Bodega.V2.Busqueda.Catalogo.Datasets.dsVehiculosTiposSuspencion();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSuspencion)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeleccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculosTiposSuspencion1)).BeginInit();
            this.SuspendLayout();
            // 
            // TipoSuspencion
            // 
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "BAJA";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "ALTA";
            valueListItem3.DataValue = resources.GetObject("valueListItem3.DataValue");
            valueListItem3.DisplayText = "(Mostrar todos los tipos de suspención)";
            this.TipoSuspencion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.TipoSuspencion.Location = new System.Drawing.Point(475, 166);
            this.TipoSuspencion.Name = "TipoSuspencion";
            this.TipoSuspencion.Size = new System.Drawing.Size(99, 21);
            this.TipoSuspencion.TabIndex = 105;
            this.TipoSuspencion.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(593, 8);
            this.panel1.TabIndex = 40;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdAceptar);
            this.panel3.Controls.Add(this.cmdLimpiar);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 232);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 40);
            this.panel3.TabIndex = 50;
            // 
            // cmdAceptar
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdAceptar.Appearance = appearance1;
            this.cmdAceptar.Location = new System.Drawing.Point(254, 2);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(112, 36);
            this.cmdAceptar.TabIndex = 8;
            this.cmdAceptar.Text = "Aceptar [F5]";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdAceptar_KeyDown);
            // 
            // cmdLimpiar
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdLimpiar.Appearance = appearance2;
            this.cmdLimpiar.Location = new System.Drawing.Point(366, 2);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(112, 36);
            this.cmdLimpiar.TabIndex = 9;
            this.cmdLimpiar.Text = "Limpiar [F11]";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            this.cmdLimpiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // cmdCancelar
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(478, 2);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(112, 36);
            this.cmdCancelar.TabIndex = 10;
            this.cmdCancelar.Text = "Cancelar [F12]";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCancelar_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbSuspencion);
            this.panel2.Controls.Add(this.TipoSuspencion);
            this.panel2.Controls.Add(this.ultraLabel8);
            this.panel2.Controls.Add(this.ultraPictureBox1);
            this.panel2.Controls.Add(this.txtSeleccion);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.cbxSubGrupo);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.cbxGrupo);
            this.panel2.Controls.Add(this.ultraLabel7);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.cbxEspecificacion);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.cbxModelo);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.cbxAnio);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.cbxMarca);
            this.panel2.Controls.Add(this.cbxVersion);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 224);
            this.panel2.TabIndex = 70;
            // 
            // ultraLabel8
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel8.Location = new System.Drawing.Point(24, 171);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel8.TabIndex = 103;
            this.ultraLabel8.Text = "Suspencion:";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(415, 14);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(190, 131);
            this.ultraPictureBox1.TabIndex = 102;
            // 
            // txtSeleccion
            // 
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Center";
            this.txtSeleccion.Appearance = appearance5;
            this.txtSeleccion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtSeleccion.Enabled = false;
            this.txtSeleccion.Location = new System.Drawing.Point(0, 203);
            this.txtSeleccion.Name = "txtSeleccion";
            this.txtSeleccion.Size = new System.Drawing.Size(593, 21);
            this.txtSeleccion.TabIndex = 101;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(8, 195);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(573, 8);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.TabStop = false;
            // 
            // cbxSubGrupo
            // 
            this.cbxSubGrupo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxSubGrupo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxSubGrupo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxSubGrupo.Location = new System.Drawing.Point(120, 255);
            this.cbxSubGrupo.Name = "cbxSubGrupo";
            this.cbxSubGrupo.Size = new System.Drawing.Size(408, 21);
            this.cbxSubGrupo.TabIndex = 7;
            this.cbxSubGrupo.Visible = false;
            this.cbxSubGrupo.Enter += new System.EventHandler(this.cbxSubGrupo_Enter);
            this.cbxSubGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSubGrupo_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel6.Location = new System.Drawing.Point(24, 255);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel6.TabIndex = 100;
            this.ultraLabel6.Text = "Partes:";
            this.ultraLabel6.Visible = false;
            // 
            // cbxGrupo
            // 
            this.cbxGrupo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxGrupo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxGrupo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxGrupo.Location = new System.Drawing.Point(120, 231);
            this.cbxGrupo.Name = "cbxGrupo";
            this.cbxGrupo.Size = new System.Drawing.Size(408, 21);
            this.cbxGrupo.TabIndex = 6;
            this.cbxGrupo.Visible = false;
            this.cbxGrupo.ValueChanged += new System.EventHandler(this.cbxGrupo_ValueChanged);
            this.cbxGrupo.Enter += new System.EventHandler(this.cbxGrupo_Enter);
            this.cbxGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxGrupo_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel7.Location = new System.Drawing.Point(24, 231);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel7.TabIndex = 100;
            this.ultraLabel7.Text = "Grupo:";
            this.ultraLabel7.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(8, 152);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(573, 8);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // cbxEspecificacion
            // 
            this.cbxEspecificacion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxEspecificacion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxEspecificacion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxEspecificacion.Location = new System.Drawing.Point(120, 128);
            this.cbxEspecificacion.Name = "cbxEspecificacion";
            this.cbxEspecificacion.Size = new System.Drawing.Size(289, 21);
            this.cbxEspecificacion.TabIndex = 5;
            this.cbxEspecificacion.ValueChanged += new System.EventHandler(this.cbxEspecificacion_ValueChanged);
            this.cbxEspecificacion.Enter += new System.EventHandler(this.cbxEspecificacion_Enter);
            this.cbxEspecificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxEspecificacion_KeyDown);
            this.cbxEspecificacion.Leave += new System.EventHandler(this.cbxEspecificacion_Leave);
            // 
            // ultraLabel3
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 128);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel3.TabIndex = 100;
            this.ultraLabel3.Text = "Especificación:";
            // 
            // cbxModelo
            // 
            this.cbxModelo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxModelo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxModelo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxModelo.Location = new System.Drawing.Point(120, 104);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Size = new System.Drawing.Size(289, 21);
            this.cbxModelo.TabIndex = 4;
            this.cbxModelo.ValueChanged += new System.EventHandler(this.cbxModelo_ValueChanged);
            this.cbxModelo.Enter += new System.EventHandler(this.cbxModelo_Enter);
            this.cbxModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxModelo_KeyDown);
            this.cbxModelo.Leave += new System.EventHandler(this.cbxModelo_Leave);
            // 
            // ultraLabel4
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel4.Location = new System.Drawing.Point(24, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel4.TabIndex = 100;
            this.ultraLabel4.Text = "Modelo:";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(573, 8);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(401, 8);
            this.groupBox1.TabIndex = 90;
            this.groupBox1.TabStop = false;
            // 
            // cbxAnio
            // 
            this.cbxAnio.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxAnio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxAnio.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxAnio.Location = new System.Drawing.Point(120, 64);
            this.cbxAnio.Name = "cbxAnio";
            this.cbxAnio.Size = new System.Drawing.Size(289, 21);
            this.cbxAnio.TabIndex = 3;
            this.cbxAnio.ValueChanged += new System.EventHandler(this.cbxAnio_ValueChanged);
            this.cbxAnio.Enter += new System.EventHandler(this.cbxAnio_Enter);
            this.cbxAnio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxAnio_KeyDown);
            this.cbxAnio.Leave += new System.EventHandler(this.cbxAnio_Leave);
            // 
            // ultraLabel5
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel5.Location = new System.Drawing.Point(24, 64);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel5.TabIndex = 100;
            this.ultraLabel5.Text = "Año:";
            // 
            // cbxMarca
            // 
            this.cbxMarca.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxMarca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxMarca.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxMarca.Location = new System.Drawing.Point(120, 14);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Size = new System.Drawing.Size(289, 21);
            this.cbxMarca.TabIndex = 2;
            this.cbxMarca.ValueChanged += new System.EventHandler(this.cbxMarca_ValueChanged);
            this.cbxMarca.Enter += new System.EventHandler(this.cbxMarca_Enter);
            this.cbxMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMarca_KeyDown);
            this.cbxMarca.Leave += new System.EventHandler(this.cbxMarca_Leave);
            // 
            // cbxVersion
            // 
            this.cbxVersion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxVersion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cbxVersion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxVersion.Location = new System.Drawing.Point(120, 38);
            this.cbxVersion.Name = "cbxVersion";
            this.cbxVersion.Size = new System.Drawing.Size(289, 21);
            this.cbxVersion.TabIndex = 1;
            this.cbxVersion.ValueChanged += new System.EventHandler(this.cbxVersion_ValueChanged);
            this.cbxVersion.Enter += new System.EventHandler(this.cbxVersion_Enter);
            this.cbxVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxVersion_KeyDown);
            this.cbxVersion.Leave += new System.EventHandler(this.cbxVersion_Leave);
            // 
            // ultraLabel2
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel2.Location = new System.Drawing.Point(24, 38);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel2.TabIndex = 100;
            this.ultraLabel2.Text = "Version:";
            // 
            // ultraLabel1
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel1.TabIndex = 100;
            this.ultraLabel1.Text = "Marca:";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // cmbSuspencion
            // 
            this.cmbSuspencion.CheckedListSettings.CheckStateMember = "";
            this.cmbSuspencion.DataMember = "tipo_suspencion";
            this.cmbSuspencion.DataSource = this.dsVehiculosTiposSuspencion1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbSuspencion.DisplayLayout.Appearance = appearance13;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.EditorComponent = this.TipoSuspencion;
            ultraGridColumn3.Header.Caption = "Tipo de Suspención";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 250;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.cmbSuspencion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSuspencion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSuspencion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSuspencion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.cmbSuspencion.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSuspencion.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.cmbSuspencion.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbSuspencion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbSuspencion.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbSuspencion.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.cmbSuspencion.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbSuspencion.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbSuspencion.DisplayLayout.Override.CellAppearance = appearance20;
            this.cmbSuspencion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.cmbSuspencion.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSuspencion.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.cmbSuspencion.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.cmbSuspencion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbSuspencion.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.cmbSuspencion.DisplayLayout.Override.RowAppearance = appearance23;
            this.cmbSuspencion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbSuspencion.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.cmbSuspencion.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbSuspencion.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSuspencion.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSuspencion.DisplayMember = "tipo_suspencion";
            this.cmbSuspencion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.cmbSuspencion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSuspencion.Location = new System.Drawing.Point(120, 170);
            this.cmbSuspencion.Name = "cmbSuspencion";
            this.cmbSuspencion.NullText = "(Mostrar todos los tipos de suspención)";
            this.cmbSuspencion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSuspencion.Size = new System.Drawing.Size(289, 22);
            this.cmbSuspencion.TabIndex = 106;
            this.cmbSuspencion.ValueMember = "tipo_suspencion_id";
            this.cmbSuspencion.ValueChanged += new System.EventHandler(this.cmbSuspencion_ValueChanged);
            this.cmbSuspencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSuspencion_KeyDown);
            // 
            // dsVehiculosTiposSuspencion1
            // 
            this.dsVehiculosTiposSuspencion1.DataSetName = "dsVehiculosTiposSuspencion";
            this.dsVehiculosTiposSuspencion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmBusquedaPorCatalogo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(593, 272);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmBusquedaPorCatalogo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Busqueda de Producto por Catalogo";
            this.Activated += new System.EventHandler(this.frmBusquedaPorCatalogo_Activated);
            this.Load += new System.EventHandler(this.frmBusquedaPorCatalogo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TipoSuspencion)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeleccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEspecificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculosTiposSuspencion1)).EndInit();
            this.ResumeLayout(false);

        }
        #region UI Event Handlers

        /// <summary>
        /// Runs whenever the form is activated again. Coming back to it with no Marca picked puts
        /// the cursor on Marca, which reloads the Marca list through cbxMarca_Enter.
        /// </summary>
        private void frmBusquedaPorCatalogo_Activated(object sender, EventArgs e)
        {
            if (cbxMarca.Value == DBNull.Value || cbxMarca.Value == null)
            {
                cbxMarca.Focus();
            }
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel from the designer, so a modal caller sees
        /// Cancel.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marca is cleared along with the rest. Its list is reloaded when the Focus call below
        /// fires cbxMarca_Enter, or directly when Marca already has focus.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            // All seven lists lose both their value and their items. Every list must be refilled
            // through its Enter handler before it can be used again.
            LimpiarCombos(true, true, true, true, true, true, true);
            txtSeleccion.Text = "";
            if (cbxMarca.ContainsFocus)
            {
                LlenarComboMarca();
            }
            cbxMarca.Focus();
        }

        private void cbxVersion_ValueChanged(object sender, EventArgs e)
        {
            // A new Version invalidates Año and everything below it, because Año and Modelo are
            // queried by this Version's marcaid.
            LimpiarCombos(false, false, true, true, true, true, true);
            ConcatenarDescripcionVehiculo();
        }
        private void cbxMarca_ValueChanged(object sender, EventArgs e)
        {
            // A new Marca clears Version and everything below, since versions are queried by the
            // Marca text. Marca's own list is kept.
            LimpiarCombos(false, true, true, true, true, true, true);
            ConcatenarDescripcionVehiculo();
        }
        private void cbxAnio_ValueChanged(object sender, EventArgs e)
        {
            // A change of Año clears Modelo and everything below. Modelo is queried by this year
            // together with the Version id.
            LimpiarCombos(false, false, false, true, true, true, true);
            ConcatenarDescripcionVehiculo();
        }
        private void cbxModelo_ValueChanged(object sender, EventArgs e)
        {
            // A change of Modelo clears Especificacion, Grupo and SubGrupo. The suspension list is
            // not touched here.
            LimpiarCombos(false, false, false, false, true, true, true);
            ConcatenarDescripcionVehiculo();
        }
        private void cbxEspecificacion_ValueChanged(object sender, EventArgs e)
        {
            // A change of Especificacion clears only Grupo and SubGrupo, then reloads the
            // suspension types for the new value.
            LimpiarCombos(false, false, false, false, false, true, true);
            ConcatenarDescripcionVehiculo();

            // Only a real value triggers the reload. When the spec is cleared, the earlier
            // suspension rows stay in the table.
            if (cbxEspecificacion.Value != null && cbxEspecificacion.Value != DBNull.Value)
            {
                // The old rows are cleared first, so the new spec's types are not added after the
                // previous spec's types.
                dsVehiculosTiposSuspencion1.tipo_suspencion.Clear();

                // The extra all-null row gives the combo an entry whose null value shows NullText,
                // the show-all choice. The Especificacion value is passed as the modelomotorid
                // argument.
                PgSqlCommand command = new PgSqlCommand(@" select tipo_suspencion_id,modelomotorid, tipo_suspencion 
                                from taller.sp_devuelve_suspenciones_segun_modelomotor(:modelomotorid)
                                union
                                select null,null,null", psConnection);

                command.Parameters.Add("modelomotorid", PgSqlType.Integer).Value = Convert.ToInt32(cbxEspecificacion.Value);

                PgSqlDataAdapter dad = new PgSqlDataAdapter(command);

                dad.Fill(dsVehiculosTiposSuspencion1.tipo_suspencion);
            }
        }
        /// <summary>
        /// A change of Grupo clears only SubGrupo, whose list depends on both Especificacion and
        /// Grupo.
        /// </summary>
        private void cbxGrupo_ValueChanged(object sender, EventArgs e)
        {
            LimpiarCombos(false, false, false, false, false, false, true);
        }

        /// <summary>
        /// Return moves focus down the chain: Marca, Version, Año, Modelo, Especificacion,
        /// suspension, Aceptar. Any other key goes to the shared function-key handler.
        /// </summary>
        private void cbxVersion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxAnio.Focus();
                return;
            }
            TeclasDeFuncion(sender, e);
        }
        /// <summary>
        /// Shared by the key handlers. F11 clears, F12 cancels and F5 accepts, each by calling the
        /// button's click handler directly. Other keys are ignored.
        /// </summary>
        private void TeclasDeFuncion(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                cmdLimpiar_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                cmdCancelar_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                cmdAceptar_Click(sender, e);
                return;
            }
        }
        private void cbxMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxVersion.Focus();
                return;
            }
            TeclasDeFuncion(sender, e);
        }
        private void cbxAnio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxModelo.Focus();
                return;
            }
            TeclasDeFuncion(sender, e);
        }

        private void cbxModelo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxEspecificacion.Focus();
                return;
            }
            TeclasDeFuncion(sender, e);
        }

        private void cbxEspecificacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbSuspencion.Focus();

                return;
            }
            TeclasDeFuncion(sender, e);
        }

        /// <summary>
        /// Grupo and SubGrupo are hidden, but their Return steps are still wired: Grupo goes to
        /// SubGrupo, and SubGrupo goes to Aceptar.
        /// </summary>
        private void cbxGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxSubGrupo.Focus();
                return;
            }
            TeclasDeFuncion(sender, e);
        }

        private void cbxSubGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus();
                return;
            }
            TeclasDeFuncion(sender, e);
        }

        private void cmdCancelar_KeyDown(object sender, KeyEventArgs e)
        {
            TeclasDeFuncion(sender, e);
        }
        private void cmdLimpiar_KeyDown(object sender, KeyEventArgs e)
        {
            TeclasDeFuncion(sender, e);
        }
        private void cmdAceptar_KeyDown(object sender, KeyEventArgs e)
        {
            TeclasDeFuncion(sender, e);
        }
        #endregion UI Event Handlers

        #region Datasource methods

        /// <summary>
        /// Each flag clears one combo's value and items, working top-down. For example,
        /// cbxAnio_ValueChanged passes false, false, false, true, true, true, true, which clears
        /// Modelo, Especificacion, Grupo and SubGrupo and leaves Marca, Version and Año alone.
        /// </summary>
        private void LimpiarCombos(bool bMarca, bool bVersion, bool bAnio, bool bModelo, bool bEspecificacion, bool bGrupo, bool bSubGrupo)
        {
            if (bMarca)
            {
                cbxMarca.Value = DBNull.Value;
                cbxMarca.Items.Clear();
            }
            if (bVersion)
            {
                cbxVersion.Value = DBNull.Value;
                cbxVersion.Items.Clear();
            }
            if (bAnio)
            {
                cbxAnio.Value = DBNull.Value;
                cbxAnio.Items.Clear();
            }
            if (bModelo)
            {
                cbxModelo.Value = DBNull.Value;
                cbxModelo.Items.Clear();
            }
            if (bEspecificacion)
            {
                cbxEspecificacion.Value = DBNull.Value;
                cbxEspecificacion.Items.Clear();
            }
            if (bGrupo)
            {
                cbxGrupo.Value = DBNull.Value;
                cbxGrupo.Items.Clear();
            }
            if (bSubGrupo)
            {
                cbxSubGrupo.Value = DBNull.Value;
                cbxSubGrupo.Items.Clear();
            }
        }

        /// <summary>
        /// Joins the five texts in the order Version, Marca, Modelo, Año, Especificacion, with one
        /// space between each, even when a text is empty. For example, Version V1, Marca M1, Año
        /// 2010 and no Modelo or Especificacion give "V1 M1  2010 ". The trimmed suspension text is
        /// appended only when a row with a non-null id is chosen, so the show-all entry adds
        /// nothing.
        /// </summary>
        private void ConcatenarDescripcionVehiculo()
        {
            txtSeleccion.Text = cbxVersion.Text + " " + cbxMarca.Text + " " + cbxModelo.Text + " " + cbxAnio.Text + " " + cbxEspecificacion.Text;

            if (cmbSuspencion.Value != DBNull.Value && cmbSuspencion.Value != null)
            {
                txtSeleccion.Text = txtSeleccion.Text + " " + cmbSuspencion.Text.Trim();
            }
        }
        #endregion Datasource methods

        #region Data Transfer

        /// <summary>
        /// Each Enter handler fills its list from the choice above it and shows a wait cursor while
        /// the query runs. Version is reloaded from the current Marca text.
        /// </summary>
        private void cbxVersion_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxMarca.Text != null || cbxMarca.Text != "")
            {
                LlenarComboVersion();
            }
            this.Cursor = Cursors.Arrow;
        }
        private void cbxMarca_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LlenarComboMarca();
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Years are reloaded only while Modelo is empty. Once a Modelo is chosen, going back into
        /// Año keeps its list, so the choices below are not disturbed.
        /// </summary>
        private void cbxAnio_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxModelo.Text == null || cbxModelo.Text == "")
            {
                LlenarComboAnio();
            }
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// For the same reason, models are reloaded only while Especificacion is empty.
        /// </summary>
        private void cbxModelo_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxEspecificacion.Text == null || cbxEspecificacion.Text == "")
            {
                LlenarComboModelo();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Specs are reloaded only while Grupo is empty, and the loader itself also requires Modelo
        /// to hold an int id.
        /// </summary>
        private void cbxEspecificacion_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxGrupo.Text == null || cbxGrupo.Text == "")
            {
                LlenarComboEspecificacion();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Groups are reloaded only while SubGrupo is empty.
        /// </summary>
        private void cbxGrupo_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cbxSubGrupo.Text == null || cbxSubGrupo.Text == "")
            {
                LlenarComboGrupo();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// SubGrupo is always reloaded, so its current value is saved first and put back after the
        /// list is rebuilt.
        /// </summary>
        private void cbxSubGrupo_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            object subGrupoActual = cbxSubGrupo.Value;
            LlenarComboSubgrupo();
            cbxSubGrupo.Value = subGrupoActual;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each row becomes an item whose value is marcaid and whose text is version. Año and
        /// Modelo are then queried by this marcaid.
        /// </summary>
        private void LlenarComboVersion()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT DISTINCT marcaid, version FROM taller.marca where marca = :marca ORDER BY version;", psConnection);
            command.Parameters.Add("marca", PgSqlType.VarChar).Value = cbxMarca.Text.Trim();
            try
            {
                PgSqlDataReader reader = command.ExecuteReader();

                cbxVersion.Items.Clear();
                while (reader.Read())
                {
                    cbxVersion.Items.Add(reader.GetInt32(0), reader.GetString(1));
                }
                reader.Close();
                cbxVersion.DisplayMember = "version";
                cbxVersion.ValueMember = "marcaid";
            }
            catch (PgSqlException ex)
            {
                // Only a PgSqlException is caught. Its message is shown and the method returns
                // without rethrowing.
                AlertasSistema.Error("No se pudieron cargar las Versiones.\n" + ex.Message);
            }
        }
        /// <summary>
        /// Marca items are plain strings, so the Marca value is its name, and LlenarComboVersion
        /// filters by that text.
        /// </summary>
        private void LlenarComboMarca()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT distinct marca FROM taller.marca ORDER BY marca;", psConnection);

            try
            {
                PgSqlDataReader reader = command.ExecuteReader();

                cbxMarca.Items.Clear();

                while (reader.Read())
                {
                    cbxMarca.Items.Add(reader.GetString(0));
                }
                reader.Close();
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error("No se pudieron cargar las Marcas.\n" + ex.Message);
            }
        }
        /// <summary>
        /// Expects cbxVersion.Value to hold the int marcaid set by LlenarComboVersion. Years are
        /// listed newest first.
        /// </summary>
        private void LlenarComboAnio()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT DISTINCT anio FROM taller.modelo WHERE marcaid = :value ORDER BY anio DESC;", psConnection);
            command.Parameters.Add("value", PgSqlType.Integer).Value = (int)cbxVersion.Value;

            try
            {
                PgSqlDataReader reader = command.ExecuteReader();

                cbxAnio.Items.Clear();
                while (reader.Read())
                {
                    cbxAnio.Items.Add(reader.GetInt32(0));
                }
                reader.Close();
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error("No se pudieron cargar los Años.\n" + ex.Message);
            }
        }
        /// <summary>
        /// Filters by both the chosen year and the Version marcaid. Each item shows modelo and
        /// estilo joined by a space, with modeloid as its value.
        /// </summary>
        private void LlenarComboModelo()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT modeloid, modelo || ' ' || estilo FROM taller.modelo WHERE anio = :anio AND marcaid = :marcaid ORDER BY modelo", psConnection);
            command.Parameters.Add("anio", PgSqlType.Integer).Value = cbxAnio.Value;
            command.Parameters.Add("marcaid", PgSqlType.Integer).Value = cbxVersion.Value;

            try
            {
                PgSqlDataReader reader = command.ExecuteReader();

                cbxModelo.Items.Clear();

                while (reader.Read())
                {
                    cbxModelo.Items.Add(reader.GetInt32(0), reader.GetString(1));
                }
                reader.Close();
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error("No se pudieron cargar los Modelos.\n" + ex.Message);
            }
        }
        /// <summary>
        /// Checks first that Modelo holds an int, since that id is the function's argument. Without
        /// one, the user gets a warning and the list is left as it is.
        /// </summary>
        private void LlenarComboEspecificacion()
        {
            if (cbxModelo.Value is int)
            {
                PgSqlCommand command = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_modelomotor(:modeloid)", psConnection);
                command.Parameters.Add("modeloid", PgSqlType.Integer).Value = (int)cbxModelo.Value;

                try
                {
                    PgSqlDataReader reader = command.ExecuteReader();

                    cbxEspecificacion.Items.Clear();
                    while (reader.Read())
                    {
                        cbxEspecificacion.Items.Add(reader.GetInt32(0), reader.GetString(1));
                    }
                    reader.Close();
                }
                catch (PgSqlException ex)
                {
                    AlertasSistema.Error("No se pudieron cargar las Especificaciones.\n" + ex.Message);
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar un Modelo.");
            }
        }
        /// <summary>
        /// Groups come from the catalogue function for the chosen Especificacion value. Each row
        /// gives an int id and a display text.
        /// </summary>
        private void LlenarComboGrupo()
        {
            PgSqlCommand command = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_grupos(:value);", psConnection);
            command.Parameters.Add("value", PgSqlType.Integer).Value = cbxEspecificacion.Value;

            try
            {
                PgSqlDataReader reader = command.ExecuteReader();


                cbxGrupo.Items.Clear();

                while (reader.Read())
                {
                    cbxGrupo.Items.Add(reader.GetInt32(0), reader.GetString(1));
                }
                reader.Close();
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error("No se pudieron cargar los Grupos.\n" + ex.Message);
            }
        }
        /// <summary>
        /// Needs both the Especificacion value and an int Grupo id. A missing Grupo shows a warning
        /// instead of querying.
        /// </summary>
        private void LlenarComboSubgrupo()
        {
            if (cbxGrupo.Value is int)
            {
                PgSqlCommand command = new PgSqlCommand("SELECT * FROM taller.tools_catalogo_busqueda_subgrupos(:value, :grupo);", psConnection);

                command.Parameters.Add("value", PgSqlType.Integer).Value = cbxEspecificacion.Value;
                command.Parameters.Add("grupo", PgSqlType.Integer).Value = (int)cbxGrupo.Value;

                try
                {
                    PgSqlDataReader reader = command.ExecuteReader();

                    cbxSubGrupo.Items.Clear();

                    while (reader.Read())
                    {
                        cbxSubGrupo.Items.Add(reader.GetInt32(0), reader.GetString(1));
                    }
                    reader.Close();
                }
                catch (PgSqlException ex)
                {
                    AlertasSistema.Error("No se pudieron cargar los SubGrupos.\n" + ex.Message);
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar un Grupo.");
            }
        }

        #endregion Data Transfer

        /// <summary>
        /// An empty Version sends focus straight back, even when its list has no items, so the user
        /// stays on Version until one is picked.
        /// </summary>
        private void cbxVersion_Leave(object sender, EventArgs e)
        {
            if (cbxVersion.Text == "" || cbxVersion.Text == null)
            {
                cbxVersion.Focus();
            }
        }
        /// <summary>
        /// Marca, Año, Modelo and Especificacion keep focus when empty only if their list has
        /// items, so an empty list never holds the cursor.
        /// </summary>
        private void cbxMarca_Leave(object sender, EventArgs e)
        {
            if (cbxMarca.Text == "" || cbxMarca.Text == null)
            {
                if (cbxMarca.Items.Count > 0)
                {
                    cbxMarca.Focus();
                }
            }
        }
        private void cbxAnio_Leave(object sender, EventArgs e)
        {
            if (cbxAnio.Text == "" || cbxAnio.Text == null)
            {
                if (cbxAnio.Items.Count > 0)
                {
                    cbxAnio.Focus();
                }
            }
        }
        private void cbxModelo_Leave(object sender, EventArgs e)
        {
            if (cbxModelo.Text == "" || cbxModelo.Text == "")
            {
                if (cbxModelo.Items.Count > 0)
                {
                    cbxModelo.Focus();
                }
            }
        }

        private void cbxEspecificacion_Leave(object sender, EventArgs e)
        {
            if (cbxEspecificacion.Text == "" || cbxEspecificacion.Text == "")
            {
                if (cbxEspecificacion.Items.Count > 0)
                {
                    cbxEspecificacion.Focus();
                }
            }
        }

        /// <summary>
        /// Maps an especificacionid to its modelomotorid. It returns 0 when no row is found,
        /// because ExecuteScalar gives null and Convert.ToInt32 turns null into 0. It also returns
        /// 0 when the query or the conversion throws, since every exception is swallowed.
        /// </summary>
        public int ObtenerModeloMotor(int especificacionid)
        {
            PgSqlCommand command = new PgSqlCommand("select modelomotorid  from taller.especificacion where especificacionid = :especificacionid", psConnection);
            command.Parameters.Add("especificacionid", PgSqlType.Integer).Value = especificacionid;
            int i = 0;
            try
            {
                i = Convert.ToInt32(command.ExecuteScalar());
            }
            catch (Exception)
            {
            }
            return i;
        }

        /// <summary>
        /// Checks Version, Marca, Año, Modelo and Especificacion in that order by their text, then
        /// warns about and focuses the first empty one. Setting DialogResult closes a form shown
        /// modally, and the choice stays readable through the public combos.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (cbxVersion.Text == "" || cbxVersion.Text == null)
            {
                MessageBox.Show("Debe elegir la version!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxVersion.Focus();
                return;
            }
            if (cbxMarca.Text == "" || cbxMarca.Text == null)
            {
                MessageBox.Show("Debe elegir la marca!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxMarca.Focus();
                return;
            }
            if (cbxAnio.Text == "" || cbxAnio.Text == null)
            {
                MessageBox.Show("Debe elegir el año!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxAnio.Focus();
                return;
            }
            if (cbxModelo.Text == "" || cbxModelo.Text == null)
            {
                MessageBox.Show("Debe elegir el modelo!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxModelo.Focus();
                return;
            }
            if (cbxEspecificacion.Text == "" || cbxEspecificacion.Text == null)
            {
                MessageBox.Show("Debe elegir la especificacion!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxEspecificacion.Focus();
                return;
            }

            // Outside the maintenance flow, the spec must also hold a value, not just text. With
            // the flag set, the text checks above are enough.
            if (bDesdeMantenimientoCatalogo == false)
            {
                if (cbxEspecificacion.Value != null && cbxEspecificacion.Value != DBNull.Value)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    MessageBox.Show("Debe elegir una especificación!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbxEspecificacion.Focus();
                    return;
                }
            }

            DialogResult = DialogResult.OK;
        }
   
        /// <summary>
        /// Focusing Marca on load fires cbxMarca_Enter, which is what first fills the Marca list.
        /// </summary>
        private void frmBusquedaPorCatalogo_Load(object sender, EventArgs e)
        {
            cbxMarca.Focus();
        }

        /// <summary>
        /// Loads one vehicle's marca, marcaid, year, modeloid and modelomotorid in a single joined
        /// query, then replays the user's path: for each combo it calls the Enter handler to fill
        /// the list, then sets the value. The order matters, because each ValueChanged handler
        /// clears every list below, so a child can only be filled after its parent is set.
        /// </summary>
        internal void ConfigurarVehiculo(int iVehiculoID)
        {
            PgSqlCommand command = new PgSqlCommand(@" select esp.especificacionid,
                                   esp.modelomotorid,
	                               veh.vehiculoid,
                                   mod.modeloid,
                                   mar.marcaid,
                                   mar.marca,
                                   mod.modelo,       
                                   mar.version,
                                   mod.anio,
                                   mod.estilo,
                                   mm.motor
                            from taller.vehiculo veh join
	                             taller.especificacion esp on esp.especificacionid = veh.especificacionid join
                                 taller.modelo mod on esp.modeloid = mod.modeloid join
                                 taller.marca mar on mod.marcaid = mar.marcaid join
                                 taller.modelomotor mm on mm.modelomotorid = esp.modelomotorid
                            where veh.vehiculoid = :vehiculoid",psConnection);

            command.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = iVehiculoID;

            PgSqlDataReader sdr = command.ExecuteReader();

            bool bEncontrado = false;
            string marca = null;
            int marcaid = 0, anio = 0, modeloid = 0, espef = 0;
            try
            {
                if (sdr.Read())
                {
                    bEncontrado = true;
                    iEspecificacionesVehiculo = sdr.GetInt32(0);
                    marca = sdr.GetString(5);
                    marcaid = sdr.GetInt32(4);
                    anio = sdr.GetInt32(8);
                    modeloid = sdr.GetInt32(3);
                    // espef is read from column 1, the modelomotorid, because the Especificacion
                    // list is keyed by that id. Column 0, the especificacionid, went to
                    // iEspecificacionesVehiculo.
                    espef = sdr.GetInt32(1);
                }
            }
            finally
            {
                // The reader is closed before any fill runs, so the queries that follow do not
                // start while it is still open on the shared connection.
                sdr.Close();
            }

            // No match leaves the combos unchanged. Trace for a match: after cbxVersion.Value is
            // set to marcaid, Año and everything below are empty, so cbxAnio_Enter sees an empty
            // Modelo and loads that marcaid's years. Setting Especificacion last also loads its
            // suspension types.
            if (bEncontrado)
            {
                cbxMarca_Enter(this, EventArgs.Empty);    
                cbxMarca.Text = marca;

                cbxVersion_Enter(this, EventArgs.Empty);
                cbxVersion.Value = marcaid;

                cbxAnio_Enter(this, EventArgs.Empty);
                cbxAnio.Value = anio;

                cbxModelo_Enter(this, EventArgs.Empty);
                cbxModelo.Value = modeloid;

                cbxEspecificacion_Enter(this, EventArgs.Empty);
                cbxEspecificacion.Value = espef;
            }
           
        }

        /// <summary>
        /// A suspension choice only changes the summary line. It clears nothing, since no list
        /// depends on it.
        /// </summary>
        private void cmbSuspencion_ValueChanged(object sender, EventArgs e)
        {
            ConcatenarDescripcionVehiculo();
        }

        /// <summary>
        /// Return moves to Aceptar. Unlike the other combos, this one does not forward function
        /// keys to TeclasDeFuncion.
        /// </summary>
        private void cmbSuspencion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus();
                return;
            }
        }
    }
}
