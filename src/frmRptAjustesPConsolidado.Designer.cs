using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Reportes;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;

namespace Galnelin.Bodega
{
    public class frmRptAjustesPConsolidado : Form
    {
        private GroupBox groupBox1;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraCombo cbxAjustes00;
        private UltraCombo cbxAjustes01;
        private UltraCombo cbxAjustes02;
        private UltraCombo cbxAjustes04;
        private ImageList ilImages;
        private UltraButton cmdCerrar;
        private UltraButton cmdImprimir;
        private IContainer components;
        private PgSqlConnection pscConnection;
        private DataSet dsAjustes00;
        private DataSet dsAjustes01;
        private DataSet dsAjustes02;
        private UltraTextEditor txtNumeroInv;
        private DataSet dsAjustes04;
        private string sSucursal;
        private ConnectionPool cpPool;
        private bool usingPool;

        public frmRptAjustesPConsolidado(string sConnectionString, string pSucursal)
        {
            this.InitializeComponent();
            this.cpPool = ConnectionPool.InstanceOf(sConnectionString);
            this.pscConnection = this.cpPool.Open();
            this.usingPool = true;
            this.CargarCombos();
            this.sSucursal = pSucursal;
        }

        public frmRptAjustesPConsolidado(PgSqlConnection pConnection, string pSucursal)
        {
            this.InitializeComponent();
            this.pscConnection = pConnection;
            this.usingPool = false;
            this.CargarCombos();
            this.sSucursal = pSucursal;
        }

        protected override void Dispose(bool disposing)
        {
            if (this.usingPool)
            {
                this.cpPool.Close(this.pscConnection);
                this.pscConnection = null;
            }
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            Appearance appearance = new Appearance();
            ResourceManager resourceManager = new ResourceManager(typeof(frmRptAjustesPConsolidado));
            Appearance appearance2 = new Appearance();
            this.groupBox1 = new GroupBox();
            this.txtNumeroInv = new UltraTextEditor();
            this.cmdCerrar = new UltraButton();
            this.ilImages = new ImageList(this.components);
            this.cmdImprimir = new UltraButton();
            this.cbxAjustes04 = new UltraCombo();
            this.cbxAjustes02 = new UltraCombo();
            this.cbxAjustes01 = new UltraCombo();
            this.cbxAjustes00 = new UltraCombo();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.groupBox1.SuspendLayout();
            this.txtNumeroInv.BeginInit();
            this.cbxAjustes04.BeginInit();
            this.cbxAjustes02.BeginInit();
            this.cbxAjustes01.BeginInit();
            this.cbxAjustes00.BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtNumeroInv);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.cbxAjustes04);
            this.groupBox1.Controls.Add(this.cbxAjustes02);
            this.groupBox1.Controls.Add(this.cbxAjustes01);
            this.groupBox1.Controls.Add(this.cbxAjustes00);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(244, 206);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reporte de Ajustes Consolidado";
            this.txtNumeroInv.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this.txtNumeroInv.Location = new Point(80, 124);
            this.txtNumeroInv.Name = "txtNumeroInv";
            this.txtNumeroInv.Size = new Size(140, 22);
            this.txtNumeroInv.TabIndex = 4;
            appearance.Image = 0;
            appearance.ImageHAlign = HAlign.Center;
            appearance.ImageVAlign = VAlign.Top;
            this.cmdCerrar.Appearance = appearance;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new Point(140, 160);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new Size(92, 40);
            this.cmdCerrar.TabIndex = 6;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += this.cmdCerrar_Click;
            this.ilImages.ColorDepth = ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new Size(16, 16);
            this.ilImages.ImageStream = (ImageListStreamer)resourceManager.GetObject("ilImages.ImageStream");
            this.ilImages.TransparentColor = global::System.Drawing.Color.Transparent;
            appearance2.Image = 3;
            appearance2.ImageHAlign = HAlign.Center;
            appearance2.ImageVAlign = VAlign.Top;
            this.cmdImprimir.Appearance = appearance2;
            this.cmdImprimir.Cursor = Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = global::System.Drawing.Color.Red;
            this.cmdImprimir.Location = new Point(44, 160);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new Size(92, 40);
            this.cmdImprimir.TabIndex = 5;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += this.cmdImprimir_Click;
            this.cbxAjustes04.CharacterCasing = CharacterCasing.Normal;
            this.cbxAjustes04.DisplayMember = "";
            this.cbxAjustes04.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this.cbxAjustes04.Location = new Point(80, 96);
            this.cbxAjustes04.Name = "cbxAjustes04";
            this.cbxAjustes04.Size = new Size(140, 22);
            this.cbxAjustes04.TabIndex = 3;
            this.cbxAjustes04.ValueMember = "";
            this.cbxAjustes04.InitializeLayout += this.cbxAjustes00_InitializeLayout;
            this.cbxAjustes02.CharacterCasing = CharacterCasing.Normal;
            this.cbxAjustes02.DisplayMember = "";
            this.cbxAjustes02.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this.cbxAjustes02.Location = new Point(80, 72);
            this.cbxAjustes02.Name = "cbxAjustes02";
            this.cbxAjustes02.Size = new Size(140, 22);
            this.cbxAjustes02.TabIndex = 2;
            this.cbxAjustes02.ValueMember = "";
            this.cbxAjustes02.InitializeLayout += this.cbxAjustes00_InitializeLayout;
            this.cbxAjustes01.CharacterCasing = CharacterCasing.Normal;
            this.cbxAjustes01.DisplayMember = "";
            this.cbxAjustes01.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this.cbxAjustes01.Location = new Point(80, 48);
            this.cbxAjustes01.Name = "cbxAjustes01";
            this.cbxAjustes01.Size = new Size(140, 22);
            this.cbxAjustes01.TabIndex = 1;
            this.cbxAjustes01.ValueMember = "";
            this.cbxAjustes01.InitializeLayout += this.cbxAjustes00_InitializeLayout;
            this.cbxAjustes00.CharacterCasing = CharacterCasing.Normal;
            this.cbxAjustes00.DisplayMember = "";
            this.cbxAjustes00.DisplayStyle = EmbeddableElementDisplayStyle.WindowsVista;
            this.cbxAjustes00.Location = new Point(80, 24);
            this.cbxAjustes00.Name = "cbxAjustes00";
            this.cbxAjustes00.Size = new Size(140, 22);
            this.cbxAjustes00.TabIndex = 0;
            this.cbxAjustes00.ValueMember = "";
            this.cbxAjustes00.InitializeLayout += this.cbxAjustes00_InitializeLayout;
            this.ultraLabel5.Location = new Point(12, 124);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(64, 28);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Numero Toma Inv:";
            this.ultraLabel4.Location = new Point(12, 100);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(64, 16);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Ajuste 04:";
            this.ultraLabel3.Location = new Point(12, 76);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(64, 16);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Ajuste 02:";
            this.ultraLabel2.Location = new Point(12, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(64, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Ajuste 01:";
            this.ultraLabel1.Location = new Point(12, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(64, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ajuste 00:";
            base.AutoScaleBaseSize = new Size(5, 14);
            base.ClientSize = new Size(244, 206);
            base.Controls.Add(this.groupBox1);
            this.Font = new global::System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmRptAjustesPConsolidado";
            this.Text = "Ajustes Pro Forma";
            this.groupBox1.ResumeLayout(false);
            this.txtNumeroInv.EndInit();
            this.cbxAjustes04.EndInit();
            this.cbxAjustes02.EndInit();
            this.cbxAjustes01.EndInit();
            this.cbxAjustes00.EndInit();
            base.ResumeLayout(false);
        }

        private void CargarCombos()
        {
            this.dsAjustes00 = new DataSet();
            this.dsAjustes01 = new DataSet();
            this.dsAjustes02 = new DataSet();
            this.dsAjustes04 = new DataSet();
            PgSqlDataAdapter pgSqlDataAdapter = new PgSqlDataAdapter();
            PgSqlCommand pgSqlCommand = new PgSqlCommand("SELECT numeroajuste FROM ajustes_p WHERE sucursal = '00';", this.pscConnection);
            pgSqlDataAdapter.SelectCommand = pgSqlCommand;
            pgSqlDataAdapter.Fill(this.dsAjustes00);
            pgSqlCommand = new PgSqlCommand("SELECT numeroajuste FROM ajustes_p WHERE sucursal = '01';", this.pscConnection);
            pgSqlDataAdapter.SelectCommand = pgSqlCommand;
            pgSqlDataAdapter.Fill(this.dsAjustes01);
            pgSqlCommand = new PgSqlCommand("SELECT numeroajuste FROM ajustes_p WHERE sucursal = '02';", this.pscConnection);
            pgSqlDataAdapter.SelectCommand = pgSqlCommand;
            pgSqlDataAdapter.Fill(this.dsAjustes02);
            pgSqlCommand = new PgSqlCommand("SELECT numeroajuste FROM ajustes_p WHERE sucursal = '04';", this.pscConnection);
            pgSqlDataAdapter.SelectCommand = pgSqlCommand;
            pgSqlDataAdapter.Fill(this.dsAjustes04);
            this.cbxAjustes00.DataSource = this.dsAjustes00;
            this.cbxAjustes01.DataSource = this.dsAjustes01;
            this.cbxAjustes02.DataSource = this.dsAjustes02;
            this.cbxAjustes04.DataSource = this.dsAjustes04;
        }

        private void cbxAjustes00_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.AutoFitColumns = true;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            new frmReporteador(new rptAjustesPConsolidado(this.pscConnection, this.cbxAjustes00.Text, this.cbxAjustes01.Text, this.cbxAjustes02.Text, this.cbxAjustes04.Text, this.txtNumeroInv.Text, this.sSucursal))
            {
                MdiParent = base.MdiParent
            }.Show();
        }
    }
}
