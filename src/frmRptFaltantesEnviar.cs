/*
 * Collects a branch code and a date range and builds one of two reports over a PostgreSQL
 * connection, then opens it in a frmReporteador child window. When the Resumen box is ticked,
 * which is the default, it builds the summary rptFaltantesEnviarResumen, and otherwise the
 * detailed rptFaltantesEnviar. The connection comes either from a ConnectionPool, to be returned
 * on dispose, or from the caller. Enter moves focus from branch to start date to end date to the
 * print button, each date editor selects its text on entry, and F11 and F12 act as the print and
 * close buttons.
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

	public class frmRptFaltantesEnviar : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkResumen;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha1;
		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;
		/// <summary>
		/// True only for the pool-based constructor, telling Dispose to return the connection to
		/// cpPool.
		/// </summary>
		private bool usingPool;

        /// <summary>
        /// Takes a connection from the pool for this connection string and keeps it until the form
        /// is disposed.
        /// </summary>
        public frmRptFaltantesEnviar(string strConn)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(strConn);
            pscConnection = cpPool.Open();
            usingPool = true;
        }

        /// <summary>
        /// Borrows the caller's connection, and the form does not close it.
        /// </summary>
        public frmRptFaltantesEnviar(PgSqlConnection pConnection)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usingPool = false;
        }

        /// <summary>
        /// Returns the pooled connection and clears the field before disposing components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usingPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptFaltantesEnviar));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxFecha1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.chkResumen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbxFecha1);
			this.groupBox1.Controls.Add(this.chkResumen);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.txtSucursal);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.cmdImprimir);
			this.groupBox1.Controls.Add(this.cbxFecha);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(208, 182);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Reporte Faltantes de Enviar";
			// 
			// cbxFecha1
			// 
			this.cbxFecha1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cbxFecha1.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxFecha1.FormatString = "dd/MM/yyyy";
			this.cbxFecha1.Location = new System.Drawing.Point(72, 80);
			this.cbxFecha1.MaskInput = "dd/mm/yyyy";
			this.cbxFecha1.Name = "cbxFecha1";
			this.cbxFecha1.Size = new System.Drawing.Size(128, 22);
			this.cbxFecha1.TabIndex = 49;
			this.cbxFecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha1_KeyDown);
			this.cbxFecha1.Enter += new System.EventHandler(this.cbxFecha1_Enter);
			// 
			// chkResumen
			// 
			this.chkResumen.Checked = true;
			this.chkResumen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkResumen.Location = new System.Drawing.Point(72, 108);
			this.chkResumen.Name = "chkResumen";
			this.chkResumen.TabIndex = 48;
			this.chkResumen.Text = "Resumen";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 84);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel3.TabIndex = 46;
			this.ultraLabel3.Text = "Hasta:";
			// 
			// txtSucursal
			// 
			this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtSucursal.Location = new System.Drawing.Point(72, 24);
			this.txtSucursal.Name = "txtSucursal";
			this.txtSucursal.Size = new System.Drawing.Size(128, 22);
			this.txtSucursal.TabIndex = 39;
			this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 28);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel2.TabIndex = 44;
			this.ultraLabel2.Text = "Sucursal:";
			// 
			// cmdCerrar
			// 
			appearance1.Image = 0;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance1;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(108, 136);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 43;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel1.TabIndex = 41;
			this.ultraLabel1.Text = "Desde:";
			// 
			// cmdImprimir
			// 
			appearance2.Image = 3;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimir.Appearance = appearance2;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(12, 136);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 42;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// cbxFecha
			// 
			this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.cbxFecha.FormatString = "dd/MM/yyyy";
			this.cbxFecha.Location = new System.Drawing.Point(72, 52);
			this.cbxFecha.MaskInput = "dd/mm/yyyy";
			this.cbxFecha.Name = "cbxFecha";
			this.cbxFecha.Size = new System.Drawing.Size(128, 22);
			this.cbxFecha.TabIndex = 46;
			this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
			this.cbxFecha.Enter += new System.EventHandler(this.cbxFecha_Enter);
			// 
			// frmRptFaltantesEnviar
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(208, 182);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmRptFaltantesEnviar";
			this.Text = "Faltantes Enviar";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptFaltantesEnviar_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			// The end-date editor must hold a date, because its Value is unboxed directly to
			// DateTime.
			DateTime dt = (System.DateTime)(this.cbxFecha1.Value);
			// Moves the end date to its last second, 23:59:59, so records from anywhere in the
			// chosen day fall inside the range rather than only those at midnight.
			DateTime fHasta = new DateTime(dt.Year,dt.Month,dt.Day,23,59,59);

			// Both branches pass the same branch text, start date and end-of-day limit, and only
			// the report class differs.
			if(!chkResumen.Checked)
			{
				System.Windows.Forms.MessageBox.Show(Convert.ToString(fHasta));
				GrapeCity.ActiveReports.SectionReport rptReport;
				// The start date is passed as entered, with no time adjustment, unlike fHasta.
				rptReport = new rptFaltantesEnviar(pscConnection, txtSucursal.Text, (System.DateTime)(this.cbxFecha.Value), fHasta);
			
				rptReport.Run();
			
				frmReporteador nuevo = new frmReporteador(rptReport);
				// Opens the viewer as a child of this form's MDI parent instead of a separate
				// window.
				nuevo.MdiParent = this.MdiParent;
				nuevo.Show();
			}
			else
			{
				GrapeCity.ActiveReports.SectionReport rptReport;
				rptReport = new rptFaltantesEnviarResumen(pscConnection,txtSucursal.Text,(System.DateTime)(this.cbxFecha.Value),fHasta);
			
				rptReport.Run();
			
				frmReporteador nuevo = new frmReporteador(rptReport);
				nuevo.MdiParent = this.MdiParent;
				nuevo.Show();
			}

			
		}

		private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				cbxFecha.Focus();
			}
		}

		private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				cbxFecha1.Focus();
			}
		}

		private void cbxFecha1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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

		private void frmRptFaltantesEnviar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Works from any control because KeyPreview is set, and keys other than F11 and F12
			// are ignored.
			switch(e.KeyCode)
			{
				case Keys.F11:
					cmdImprimir_Click(sender,EventArgs.Empty);
					break;
				case Keys.F12:
					cmdCerrar_Click(sender,EventArgs.Empty);
					break;
			}
		}

		private void cbxFecha_Enter(object sender, System.EventArgs e)
		{
			// Selecting all lets a typed date replace the existing one at once.
			this.cbxFecha.SelectAll();
		}

		private void cbxFecha1_Enter(object sender, System.EventArgs e)
		{
			this.cbxFecha1.SelectAll();
		}

	}
}
