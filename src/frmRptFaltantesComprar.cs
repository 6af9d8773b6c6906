/*
 * Collects a product code and an OEM filter and builds an rptFaltantesComprar report from them
 * over a PostgreSQL connection. The report is either shown in a frmReporteador child window or
 * written to an .xls file. The connection is either taken from a ConnectionPool, in which case the
 * form returns it to the pool on dispose, or supplied by the caller, who keeps it. Enter moves
 * focus from code to OEM to the print button, and F11, F12 and F8 act as the print, close and
 * export buttons.
 */
namespace Galnelin.Bodega
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Devart.Data.PostgreSql;
	using Galnelin.Core;
	using Galnelin.Reportes;

	public class frmRptFaltantesComprar : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
		private System.ComponentModel.IContainer components;
		
		private Infragistics.Win.Misc.UltraButton cmdExportar;
		private System.Windows.Forms.SaveFileDialog sfDialog;
		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;		
		/// <summary>
		/// True only when the connection came from cpPool, so Dispose knows it must hand the
		/// connection back.
		/// </summary>
		private bool usingPool;

        /// <summary>
        /// Opens a connection from the pool shared for this connection string, and the form holds
        /// it until Dispose.
        /// </summary>
        public frmRptFaltantesComprar(string pConnectionString)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(pConnectionString);
            pscConnection = cpPool.Open();
            usingPool = true;
        }

        /// <summary>
        /// Uses the caller's connection as is, and Dispose leaves it open because usingPool is
        /// false.
        /// </summary>
        public frmRptFaltantesComprar(PgSqlConnection pConnection)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usingPool = false;
        }

        /// <summary>
        /// The pooled connection is returned before base disposal, whatever the value of disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptFaltantesComprar));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.sfDialog = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmdExportar);
			this.groupBox1.Controls.Add(this.txtOem);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.cmdImprimir);
			this.groupBox1.Controls.Add(this.txtCodigo);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 130);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Reporte Faltantes de Comprar";
			// 
			// cmdExportar
			// 
			appearance1.Image = 4;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdExportar.Appearance = appearance1;
			this.cmdExportar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdExportar.ImageList = this.ilImages;
			this.cmdExportar.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdExportar.Location = new System.Drawing.Point(104, 84);
			this.cmdExportar.Name = "cmdExportar";
			this.cmdExportar.Size = new System.Drawing.Size(88, 40);
			this.cmdExportar.TabIndex = 54;
			this.cmdExportar.Text = "Exportar (F8)";
			this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.White;
			// 
			// txtOem
			// 
			this.txtOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtOem.Location = new System.Drawing.Point(72, 55);
			this.txtOem.Name = "txtOem";
			this.txtOem.Size = new System.Drawing.Size(212, 22);
			this.txtOem.TabIndex = 51;
			this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
			// 
			// cmdCerrar
			// 
			appearance2.Image = 0;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance2;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(196, 84);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 50;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdImprimir
			// 
			appearance3.Image = 3;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimir.Appearance = appearance3;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(8, 84);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 49;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// txtCodigo
			// 
			this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtCodigo.Location = new System.Drawing.Point(72, 24);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(212, 22);
			this.txtCodigo.TabIndex = 39;
			this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 21);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(60, 28);
			this.ultraLabel2.TabIndex = 44;
			this.ultraLabel2.Text = "Código Producto:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 58);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel1.TabIndex = 41;
			this.ultraLabel1.Text = "OEM:";
			// 
			// sfDialog
			// 
			this.sfDialog.Filter = "Excel Files|*.xls";
			// 
			// frmRptFaltantesComprar
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(296, 130);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmRptFaltantesComprar";
			this.Text = "Faltantes Comprar";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptFaltantesComprar_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void txtCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtOem.Focus();
			}
		}

		private void ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				cmdImprimir.Focus();
			}
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{			
			// Both text boxes are passed as typed, empty strings included, and the report is run
			// here before it is handed to the viewer.
			GrapeCity.ActiveReports.SectionReport rptReport = new rptFaltantesComprar(pscConnection,txtCodigo.Text,txtOem.Text);
			
			
			rptReport.Run();
			
			frmReporteador nuevo = new frmReporteador(rptReport);

			// Sharing this form's MdiParent opens the viewer as a sibling MDI child rather than a
			// separate window.
			nuevo.MdiParent = this.MdiParent;
			nuevo.Show();
		}

		private void cmdExportar_Click(object sender, System.EventArgs e)
		{
			// The report is generated before the save dialog opens, so its Document is ready when
			// the user confirms a file.
			rptFaltantesComprar rptReport = new rptFaltantesComprar( pscConnection,txtCodigo.Text,txtOem.Text);
			
			rptReport.Run();
            // This is the default name offered in the save dialog, and the dialog's filter
            // supplies the .xls extension.
            this.sfDialog.FileName = "Pedido_Faltantes";
			if(sfDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					GrapeCity.ActiveReports.Export.Excel.Section.XlsExport excelExport = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
					excelExport.Export(rptReport.Document,sfDialog.FileName);
					AlertasSistema.Exclamation("El archivo ha sido exportado.");
				}
				catch(Exception ex)
				{
					// Export failures such as a locked file or a bad path are shown to the user
					// instead of propagating.
					AlertasSistema.Error("Error al crear el archivo adjunto: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Works from any focused control because KeyPreview is set, so the form sees keys before
		/// its child controls.
		/// </summary>
		private void frmRptFaltantesComprar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F11)
				cmdImprimir_Click(sender,EventArgs.Empty);
			else if(e.KeyCode == Keys.F12)
				cmdCerrar_Click(sender,EventArgs.Empty);
			else if(e.KeyCode == Keys.F8)
				cmdExportar_Click(sender,EventArgs.Empty);
		}
	}
}
