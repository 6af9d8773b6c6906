/*
 * Builds a purchase-order report for one supplier code and order number, then prints, exports or
 * emails it. The constructors take either a connection string, opening a connection from
 * ConnectionPool that Dispose hands back, or an existing PgSqlConnection that the caller keeps.
 * The overloads that receive order and supplier fill and lock both key fields and load the
 * recipient combo at once through CargarCombos. The print, export and mail handlers each build and
 * run a new rptPedidos from the current field values. The option set's checked index (0 Excel, 1
 * RTF, 2 PDF, 3 TIFF) picks the file format, and F8, F9, F11 and F12 reach the buttons through
 * KeyPreview.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using System.Web;
using System.Web.Mail;
using Infragistics.Win.UltraWinGrid;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.Export.Image.Tiff.Section;

namespace Galnelin.Bodega
{
	public class frmRptPedido : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList ilImages;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedido;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		private System.ComponentModel.IContainer components;
        private GroupBox groupBox2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel5;
        private UltraButton cmdMail;
        private UltraOptionSet osOption;
        private UltraTextEditor txtAsunto;
        private UltraTextEditor txtBody;
        private UltraTextEditor txtDe;
        private UltraLabel ultraLabel6;
        private UltraCombo cbxEmailDestino;
        private UltraButton cmdExportar;
        private SaveFileDialog sfDialog;
        /// <summary>
        /// Shared by the report and the contacts query; the form owns it only when usingPool is
        /// true.
        /// </summary>
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        /// <summary>
        /// True only when a constructor opened the connection from the pool; Dispose reads it to
        /// decide whether to hand the connection back.
        /// </summary>
        private bool usingPool = false;
        private XlsExport xlsExport1;
        private RtfExport rtfExport1;
        private PdfExport pdfExport1;
        TiffExport tiffExport1;
        private bool bConexionLocal;

        public frmRptPedido(String sConnectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The pool instance is looked up by connection string, and usingPool is set so Dispose
            // later returns this connection to it.
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usingPool = true;
        }

        public frmRptPedido(PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The caller's connection is used as is; usingPool stays false, so Dispose leaves it
            // open for the caller.
            pscConnection = pConnection;
            usingPool = false;
        }

        public frmRptPedido(PgSqlConnection pConnection, String pPedido, String pProveedor)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            pscConnection = pConnection;
            usingPool = false;
            // The supplier code must be set before CargarCombos runs, since the contacts query
            // reads it as its parameter.
            txtCodigoProveedor.Text = pProveedor;
            txtPedido.Text = pPedido;

            // Both key fields are locked because the caller fixed which order this form reports
            // on.
            txtCodigoProveedor.Enabled = false;
            txtPedido.Enabled = false;
            CargarCombos();
        }

        public frmRptPedido(String sConnectionstring, String pPedido, String pProveedor)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(sConnectionstring);
            pscConnection = cpPool.Open();
            usingPool = true;
            txtCodigoProveedor.Text = pProveedor;
            txtPedido.Text = pPedido;
            txtCodigoProveedor.Enabled = false;
            txtPedido.Enabled = false;
            CargarCombos();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // This runs whether or not disposing is true, before the designer components are
            // released.
            if (usingPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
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


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptPedido));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdMail = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxEmailDestino = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtDe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtBody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAsunto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.sfDialog = new System.Windows.Forms.SaveFileDialog();
            this.xlsExport1 = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            this.rtfExport1 = new GrapeCity.ActiveReports.Export.Word.Section.RtfExport();
            this.pdfExport1 = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport();
            this.tiffExport1 = new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEmailDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsunto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.White;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdExportar);
            this.groupBox1.Controls.Add(this.cmdMail);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtPedido);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.txtCodigoProveedor);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 382);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Imprimir Pedido";
            // 
            // cmdExportar
            // 
            appearance1.Image = 5;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdExportar.Appearance = appearance1;
            this.cmdExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExportar.ImageList = this.ilImages;
            this.cmdExportar.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdExportar.Location = new System.Drawing.Point(224, 336);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(104, 40);
            this.cmdExportar.TabIndex = 53;
            this.cmdExportar.Text = "Exportar (F8)";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdMail
            // 
            appearance2.Image = 4;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdMail.Appearance = appearance2;
            this.cmdMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMail.ImageList = this.ilImages;
            this.cmdMail.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdMail.Location = new System.Drawing.Point(100, 336);
            this.cmdMail.Name = "cmdMail";
            this.cmdMail.Size = new System.Drawing.Size(120, 40);
            this.cmdMail.TabIndex = 52;
            this.cmdMail.Text = "Enviar por Mail (F9)";
            this.cmdMail.Click += new System.EventHandler(this.cmdMail_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxEmailDestino);
            this.groupBox2.Controls.Add(this.txtDe);
            this.groupBox2.Controls.Add(this.ultraLabel6);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.osOption);
            this.groupBox2.Controls.Add(this.txtBody);
            this.groupBox2.Controls.Add(this.txtAsunto);
            this.groupBox2.Controls.Add(this.ultraLabel3);
            this.groupBox2.Controls.Add(this.ultraLabel1);
            this.groupBox2.Location = new System.Drawing.Point(4, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 280);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opciones de Correo";
            // 
            // cbxEmailDestino
            // 
            this.cbxEmailDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxEmailDestino.DisplayMember = "";
            this.cbxEmailDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxEmailDestino.Location = new System.Drawing.Point(64, 44);
            this.cbxEmailDestino.Name = "cbxEmailDestino";
            this.cbxEmailDestino.Size = new System.Drawing.Size(368, 22);
            this.cbxEmailDestino.TabIndex = 9;
            this.cbxEmailDestino.ValueMember = "";
            this.cbxEmailDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDestino_KeyDown);
            this.cbxEmailDestino.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxEmailDestino_InitializeLayout);
            // 
            // txtDe
            // 
            this.txtDe.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDe.Location = new System.Drawing.Point(64, 20);
            this.txtDe.Name = "txtDe";
            this.txtDe.Size = new System.Drawing.Size(152, 22);
            this.txtDe.TabIndex = 2;
            this.txtDe.Text = "compras@empresa.example";
            this.txtDe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDe_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "De:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 252);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Archivo Adjunto:";
            //
            // osOption
            // 
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osOption.CheckedIndex = 0;
            this.osOption.ItemAppearance = appearance3;
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = "Excel";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Texto";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "PDF";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "Imagen";
            this.osOption.Items.Add(valueListItem1);
            this.osOption.Items.Add(valueListItem2);
            this.osOption.Items.Add(valueListItem3);
            this.osOption.Items.Add(valueListItem4);
            this.osOption.Location = new System.Drawing.Point(112, 252);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(292, 20);
            this.osOption.TabIndex = 6;
            this.osOption.Text = "Excel";
            // 
            // txtBody
            // 
            this.txtBody.AcceptsReturn = true;
            this.txtBody.AcceptsTab = true;
            this.txtBody.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtBody.Location = new System.Drawing.Point(8, 100);
            this.txtBody.MaxLength = 200000;
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(424, 148);
            this.txtBody.TabIndex = 5;
            // 
            // txtAsunto
            // 
            this.txtAsunto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtAsunto.Location = new System.Drawing.Point(64, 72);
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(368, 22);
            this.txtAsunto.TabIndex = 4;
            this.txtAsunto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAsunto_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 76);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Asunto:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Para:";
            // 
            // txtPedido
            // 
            this.txtPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPedido.Location = new System.Drawing.Point(280, 24);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(128, 22);
            this.txtPedido.TabIndex = 1;
            this.txtPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPedido_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(216, 28);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Pedido:";
            // 
            // cmdCerrar
            // 
            appearance5.Image = 0;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance5;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(348, 336);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdImprimir
            // 
            appearance6.Image = 3;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance6;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(4, 336);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 2;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(76, 24);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(128, 22);
            this.txtCodigoProveedor.TabIndex = 0;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 28);
            this.ultraLabel2.TabIndex = 44;
            this.ultraLabel2.Text = "Código Proveedor:";
            // 
            // sfDialog
            // 
            this.sfDialog.Filter = "Excel Files|*.xls|Text|*.rtf|PDF|*.pdf|Imagen|*.tiff";
            // 
            // xlsExport1
            // 
            this.xlsExport1.AutoRowHeight = true;
            this.xlsExport1.MinColumnWidth = 0.5F;
            this.xlsExport1.MultiSheet = true;
            this.xlsExport1.RemoveVerticalSpace = true;
            this.xlsExport1.Tweak = 0;
            this.xlsExport1.UseCellMerging = true;
            // 
            // rtfExport1
            // 
            this.rtfExport1.EnableShapes = false;
            // 
            // pdfExport1
            // 
            this.pdfExport1.ConvertMetaToPng = true;
            this.pdfExport1.Security.Permissions = GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowPrint | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowModify | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowCopy | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowModifyAnnotations | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowFillIn | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowAccessibleReaders | GrapeCity.ActiveReports.Export.Pdf.Section.PdfPermissions.AllowAssembly;
            // 
            // tiffExport1
            // 
            this.tiffExport1.Dither = false;
            // 
            // frmRptPedido
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(448, 382);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmRptPedido";
            this.ShowInTaskbar = false;
            this.Text = "Pedido";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptPedido_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxEmailDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsunto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void cmdImprimir_Click(object sender, EventArgs e)
		{
			// The report is built from whatever the text fields hold now; the sender address from
			// txtDe is passed in as the fourth argument.
			Galnelin.Reportes.rptPedidos report = new Reportes.rptPedidos(pscConnection, txtPedido.Text, txtCodigoProveedor.Text, txtDe.Text);
			report.Run();
			// The printer name comes from the laser_printer1 app setting. The viewer joins the
			// same MDI parent as this form.
			Reportes.frmReporteador viewer = new Reportes.frmReporteador(report, System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"]);
			viewer.MdiParent = this.MdiParent;
			viewer.Show();			
		}

		private void cmdCerrar_Click(object sender, EventArgs e)
		{
			this.Close();
		}
        
        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter reloads the contact list for the typed supplier, so the recipient
            // combo matches the code before focus moves on.
            if (e.KeyCode == Keys.Return)
            {
                CargarCombos();                
                txtPedido.Focus();
            }
        }

        private void txtPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus through the fields in order: supplier, order, sender,
                // recipient, subject and then body.
                txtDe.Focus();
            }
        }

        private void cmdMail_Click(object sender, EventArgs e)
        {
            // The file name is built from supplier and order; for supplier P01 and order 123 with
            // Excel chosen, the file is Pedido_P01-123.xls.
            StringBuilder sbPedido = new StringBuilder();
            sbPedido.Append("Pedido_");
            sbPedido.Append(txtCodigoProveedor.Text);
            sbPedido.Append("-");
            sbPedido.Append(txtPedido.Text);

            Galnelin.Reportes.rptPedidos report = new Reportes.rptPedidos(pscConnection, txtPedido.Text, txtCodigoProveedor.Text, txtDe.Text);
            report.Run();

            // The exported file goes into a Pedidos folder under the application's startup path,
            // which is created the first time it is needed.
            if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath.ToString() + "\\Pedidos"))
            {
                System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath.ToString() + "\\Pedidos");
            }

            try
            {
                // The checked option picks both the exporter and the extension appended to the
                // file name.
                if (osOption.CheckedIndex == 0)
                {
                    xlsExport1 = new XlsExport();
                    sbPedido.Append(".xls");
                    String sfilename = "";
                    sfilename = System.Windows.Forms.Application.StartupPath.ToString() + "\\Pedidos\\" + sbPedido.ToString();

                    xlsExport1.Export(report.Document, sfilename);
                }
                else if (osOption.CheckedIndex == 1)
                {
                    sbPedido.Append(".rtf");
                    rtfExport1 = new RtfExport();
                    rtfExport1.Export(report.Document, System.Windows.Forms.Application.StartupPath.ToString() + "\\Pedidos\\" + sbPedido.ToString());
                }
                else if (osOption.CheckedIndex == 2)
                {
                    sbPedido.Append(".pdf");
                    pdfExport1 = new PdfExport();
                    pdfExport1.Export(report.Document, System.Windows.Forms.Application.StartupPath.ToString() + "\\Pedidos\\" + sbPedido.ToString());
                }
                else if (osOption.CheckedIndex == 3)
                {
                    sbPedido.Append(".tiff");
                    tiffExport1 = new TiffExport();
                    tiffExport1.Export(report.Document, System.Windows.Forms.Application.StartupPath.ToString() + "\\Pedidos\\" + sbPedido.ToString());
                }
            }
            catch (System.Exception eExcel)
            {
                // Returning here means no mail is attempted without an attachment file.
                AlertasSistema.Error("Error al crear el archivo adjunto: " + eExcel.Message + eExcel.Source + eExcel.StackTrace);
                return;
            }
              
            // This block runs only when the export above succeeded. Any exception while sending
            // lands in the catch below.
            try
            {
                System.Web.Mail.MailMessage message = new System.Web.Mail.MailMessage();
                // sbPedido now carries the extension added in the export step, so this path names
                // the file just written.
                System.Web.Mail.MailAttachment attachment = new System.Web.Mail.MailAttachment(System.Windows.Forms.Application.StartupPath.ToString() + "\\Pedidos\\" + sbPedido.ToString());
                
                message.Attachments.Add(attachment);
                message.From = txtDe.Text;
                // The recipient is the combo's text, so an address the user typed is used as well
                // as one picked from the list.
                message.To = cbxEmailDestino.Text;
                message.Subject = txtAsunto.Text;
                message.Body = txtBody.Text;
                message.BodyFormat = System.Web.Mail.MailFormat.Text;

                // SmtpServer is a static property of System.Web.Mail.SmtpMail, so this setting
                // applies to every send in the process.
                System.Web.Mail.SmtpMail.SmtpServer = "mail.empresa.example";
                System.Web.Mail.SmtpMail.Send(message);
                System.Windows.Forms.MessageBox.Show("El correo con el pedido ha sido enviado a: " + cbxEmailDestino.Text, "GALNELIN MAILMAN", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this,"Error emailing the Report PDF. Check to make sure you have a valid SMTP mail server\n" + ex.ToString());
            }      

        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control does; each key calls
        /// its button's click handler directly.
        /// </summary>
        private void frmRptPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                cmdImprimir_Click(sender, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.F12)
            {
                cmdCerrar_Click(sender, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.F9)
            {
                cmdMail_Click(sender, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.F8)
            {
                cmdExportar_Click(sender, EventArgs.Empty);
            }
        }

        private void txtDestino_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {                
                txtAsunto.Focus();
            }
        }

        private void txtAsunto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBody.Focus();
            }
        }

        private void txtDe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxEmailDestino.Focus();
            }
        }

        public void CargarCombos()
        {
            DataSet dsUsers = new DataSet();
            // Joins the supplier's contacts with their contact type and concatenates first and
            // last name. The columns email, nombreapellido and descripcion are the ones
            // cbxEmailDestino_InitializeLayout refers to by name.
            PgSqlDataAdapter pAdapter = new PgSqlDataAdapter("SELECT cp.email, cp.nombrecontacto || ' ' || apellidocontacto as nombreapellido, tc.descripcion FROM contactosproveedores cp JOIN tipocontacto tc ON (cp.tipocontacto = tc.tipocontacto) where codigoproveedor = :codigoproveedor;", pscConnection);
            pAdapter.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = txtCodigoProveedor.Text;
            // The connection is opened here if it is closed and then stays open after Fill.
            if (pscConnection.State != ConnectionState.Open)
            {
                pscConnection.Open();
            }
            pAdapter.Fill(dsUsers);
            // Binding the first table raises InitializeLayout on the combo, which sizes the
            // columns.
            cbxEmailDestino.DataSource = dsUsers.Tables[0];
        }

        private void cbxEmailDestino_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Headers are hidden and the email and descripcion columns get fixed widths, which
            // AutoFitColumns then scales to the combo's width. Renaming either column in the query
            // would break these lookups.
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.Bands[0].Columns["email"].Width = 150;
            e.Layout.Bands[0].Columns["descripcion"].Width = 50;
            e.Layout.AutoFitColumns = true;
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            // The report is run before the dialog opens, so it is built even if the user cancels.
            Galnelin.Reportes.rptPedidos report = new Reportes.rptPedidos(pscConnection, txtPedido.Text, txtCodigoProveedor.Text, txtDe.Text);
            report.Run();

            StringBuilder sbPedido = new StringBuilder();
            sbPedido.Append("Pedido_");
            sbPedido.Append(txtCodigoProveedor.Text);
            sbPedido.Append("-");
            sbPedido.Append(txtPedido.Text);

            sfDialog.FileName = sbPedido.ToString();
            // FilterIndex is 1-based while CheckedIndex starts at 0; for example PDF at index 2
            // selects the third filter, PDF|*.pdf.
            sfDialog.FilterIndex = osOption.CheckedIndex + 1;
            // DefaultExt only applies when the typed name has no extension. The dialog filter's
            // index is set from this choice, so the filter matches the chosen format.
            if (osOption.CheckedIndex == 0)
            {                
                sfDialog.DefaultExt = ".xls";
            }
            else if (osOption.CheckedIndex == 1)
            {                
                sfDialog.DefaultExt = ".rtf";
            }
            else if (osOption.CheckedIndex == 2)
            {
                sfDialog.DefaultExt = ".pdf";
            }
            else if (osOption.CheckedIndex == 3)
            {
                sfDialog.DefaultExt = ".tiff";
            }
            
            if (sfDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen path goes to the exporter unchanged, including whatever extension the
                // user typed.
                string csvFileName = sfDialog.FileName;
                try
                {
                    // The format still comes from the option set, not from any filter the user
                    // picked in the dialog.
                    if (osOption.CheckedIndex == 0)
                    {
                        xlsExport1 = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
                        xlsExport1.Export(report.Document, csvFileName);
                    }
                    else if (osOption.CheckedIndex == 1)
                    {
                        rtfExport1 = new RtfExport();
                        rtfExport1.Export(report.Document, csvFileName);
                    }
                    else if (osOption.CheckedIndex == 2)
                    {
                        PdfExport pdf = new PdfExport();
                        pdf.Export(report.Document, csvFileName);
                    }
                    else if (osOption.CheckedIndex == 3)
                    {
                        tiffExport1 = new TiffExport();
                        tiffExport1.Export(report.Document, csvFileName);
                    }
                    // The confirmation is shown only after the export call returns without an
                    // exception.
                    AlertasSistema.Exclamation("El archivo ha sido exportado.");
                }
                catch (System.Exception ex)
                {
                    AlertasSistema.Error("Error al crear el archivo adjunto: " + ex.Message);
                }              
            }            
        }
	}
}
