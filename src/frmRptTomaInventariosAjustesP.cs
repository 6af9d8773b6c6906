/*
 * Shows a small dialog that takes an adjustment number and a branch code, then prints one
 * adjustment report in a report viewer under this form's MDI parent. The constructor either takes
 * a connection from a ConnectionPool and sets usingPool so Dispose returns it, or uses a
 * caller-supplied connection that stays open on dispose. Pressing Enter moves focus from the
 * number box to the branch box and then to the print button. Because KeyPreview is on, F11 and F12
 * print or close through the form's KeyDown handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Summary description for frmRptTomaInventariosAjustesP.
	/// </summary>
	public class frmRptTomaInventariosAjustesP : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList ilImages;
		private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraButton cmdCerrar;
    private Infragistics.Win.Misc.UltraButton cmdImprimir;
    private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;
		new private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
		/// <summary>
		/// Set only by the connection-string constructor, and decides whether Dispose returns
		/// pscConnection to cpPool.
		/// </summary>
		private bool usingPool;
		#region " frmRptTomaInventariosAjustesP Constructor/Disposer "
		public frmRptTomaInventariosAjustesP(string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection = this.cpPool.Open();
			this.usingPool = true;
		}

		/// <summary>
		/// The caller keeps ownership of this connection; Dispose leaves it untouched because
		/// usingPool is false.
		/// </summary>
		public frmRptTomaInventariosAjustesP(Devart.Data.PostgreSql.PgSqlConnection pConnection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.pscConnection = pConnection;
			this.usingPool = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Hands the pooled connection back and clears the field, whether or not disposing is
			// true.
			if (this.usingPool)
			{
				this.cpPool.Close(this.pscConnection);
				this.pscConnection = null;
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
		#endregion

		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptTomaInventariosAjustesP));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      this.ilImages = new System.Windows.Forms.ImageList(this.components);
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
      this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
      this.SuspendLayout();
      // 
      // ilImages
      // 
      this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
      this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
      this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.txtNumeroAjuste);
      this.groupBox1.Controls.Add(this.ultraLabel4);
      this.groupBox1.Controls.Add(this.txtSucursal);
      this.groupBox1.Controls.Add(this.ultraLabel2);
      this.groupBox1.Controls.Add(this.cmdCerrar);
      this.groupBox1.Controls.Add(this.cmdImprimir);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(244, 122);
      this.groupBox1.TabIndex = 4;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Imprimir Ajuste";
      // 
      // txtNumeroAjuste
      // 
      this.txtNumeroAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
      this.txtNumeroAjuste.Location = new System.Drawing.Point(72, 20);
      this.txtNumeroAjuste.Name = "txtNumeroAjuste";
      this.txtNumeroAjuste.Size = new System.Drawing.Size(164, 22);
      this.txtNumeroAjuste.TabIndex = 0;
      this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroAjuste_KeyDown);
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(8, 20);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(60, 28);
      this.ultraLabel4.TabIndex = 48;
      this.ultraLabel4.Text = "Número Ajuste:";
      // 
      // txtSucursal
      // 
      this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
      this.txtSucursal.Location = new System.Drawing.Point(72, 48);
      this.txtSucursal.Name = "txtSucursal";
      this.txtSucursal.Size = new System.Drawing.Size(164, 22);
      this.txtSucursal.TabIndex = 1;
      this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(8, 52);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
      this.ultraLabel2.TabIndex = 44;
      this.ultraLabel2.Text = "Sucursal:";
      // 
      // cmdCerrar
      // 
      appearance1.Image = 0;
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.cmdCerrar.Appearance = appearance1;
      this.cmdCerrar.ImageList = this.ilImages;
      this.cmdCerrar.Location = new System.Drawing.Point(144, 76);
      this.cmdCerrar.Name = "cmdCerrar";
      this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
      this.cmdCerrar.TabIndex = 5;
      this.cmdCerrar.Text = "Cerrar (F12)";
      this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
      // 
      // cmdImprimir
      // 
      appearance4.Image = 3;
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.cmdImprimir.Appearance = appearance4;
      this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdImprimir.ImageList = this.ilImages;
      this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
      this.cmdImprimir.Location = new System.Drawing.Point(48, 76);
      this.cmdImprimir.Name = "cmdImprimir";
      this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
      this.cmdImprimir.TabIndex = 4;
      this.cmdImprimir.Text = "Imprimir (F11)";
      this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
      // 
      // frmRptTomaInventariosAjustesP
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(244, 122);
      this.Controls.Add(this.groupBox1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.KeyPreview = true;
      this.Name = "frmRptTomaInventariosAjustesP";
      this.Text = "Toma Inventarios Ajustes";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptTomaInventariosAjustesP_KeyDown);
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
      this.ResumeLayout(false);
		}

		#region cmdCerrar_Click
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region cmdImprimir_Click
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			// The text boxes are passed untrimmed, so any surrounding spaces reach the report
			// unchanged.
			GrapeCity.ActiveReports.SectionReport xRpt = new Galnelin.Reportes.rptTomaInventarioAjustesP(this.pscConnection, this.txtNumeroAjuste.Text,
				this.txtSucursal.Text);
			// Run generates the report pages here, before the viewer form is created and shown.
			xRpt.Run();
			Galnelin.Reportes.frmReporteador frmX = new Galnelin.Reportes.frmReporteador(xRpt);
			frmX.MdiParent = this.MdiParent;
			frmX.Show();
		}
		#endregion

		private void txtNumeroAjuste_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				this.txtSucursal.Focus();
			}
		}

		private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				this.cmdImprimir.Focus();
			}
		}

		/// <summary>
		/// Each handled key returns at once, and any other key falls through untouched.
		/// </summary>
		private void frmRptTomaInventariosAjustesP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F11)
			{
				this.cmdImprimir_Click(sender, EventArgs.Empty);
				return;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F12)
			{
				this.cmdCerrar_Click(sender, EventArgs.Empty);
				return;
			}
		}

	}
}
