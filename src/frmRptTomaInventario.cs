/*
 * Shows a small dialog that takes an inventory-count number and a branch code, then opens one of
 * three section reports in a report viewer over a PostgreSQL connection. The connection either
 * comes from a ConnectionPool opened in the constructor or is supplied by the caller, and the
 * usingPool flag records which, so Dispose returns only pooled connections. Pressing Enter moves
 * focus from the number box to the branch box and then to the main print button. Because
 * KeyPreview is on, F11 and F12 reach the form's KeyDown handler to print or close. Each viewer is
 * made a child of this form's MDI parent.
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
	/// Summary description for frmRptTomaInventario.
	/// </summary>
	public class frmRptTomaInventario : System.Windows.Forms.Form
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
		/// <summary>
		/// All three report buttons use this connection; the caller owns it unless usingPool is
		/// true.
		/// </summary>
		new private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
    private Infragistics.Win.Misc.UltraButton cmdImprimirMovimientosPosteriores;
    private Infragistics.Win.Misc.UltraButton ultraButton1;
		/// <summary>
		/// True only when the constructor opened the connection from cpPool, which tells Dispose to
		/// hand it back.
		/// </summary>
		private bool usingPool;

		#region " frmRptTomaInventario Constructor/Disposer "
		public frmRptTomaInventario(string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The pool is looked up by connection string and a connection is taken at once, so the
			// form holds it for its whole lifetime.
			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection = this.cpPool.Open();
			this.usingPool = true;
		}

		public frmRptTomaInventario(Devart.Data.PostgreSql.PgSqlConnection pConnection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The caller keeps ownership of this connection, and this form never closes it.
			this.pscConnection = pConnection;
			this.usingPool = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Runs whether or not disposing is true, so the pooled connection is returned before
			// the designer components are released.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptTomaInventario));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimirMovimientosPosteriores = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
			this.SuspendLayout();
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ultraButton1);
			this.groupBox1.Controls.Add(this.cmdImprimirMovimientosPosteriores);
			this.groupBox1.Controls.Add(this.txtNumeroAjuste);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.txtSucursal);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.cmdImprimir);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(279, 211);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Imprimir Lista de Productos";
			// 
			// txtNumeroAjuste
			// 
			this.txtNumeroAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
			this.txtNumeroAjuste.Location = new System.Drawing.Point(108, 24);
			this.txtNumeroAjuste.Name = "txtNumeroAjuste";
			this.txtNumeroAjuste.Size = new System.Drawing.Size(159, 22);
			this.txtNumeroAjuste.TabIndex = 0;
			this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 28);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel4.TabIndex = 48;
			this.ultraLabel4.Text = "Numero de Toma:";
			// 
			// txtSucursal
			// 
			this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
			this.txtSucursal.Location = new System.Drawing.Point(108, 52);
			this.txtSucursal.Name = "txtSucursal";
			this.txtSucursal.Size = new System.Drawing.Size(159, 22);
			this.txtSucursal.TabIndex = 1;
			this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(44, 56);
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
			this.cmdCerrar.Location = new System.Drawing.Point(142, 80);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(131, 53);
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
			this.cmdImprimir.Location = new System.Drawing.Point(12, 80);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(124, 53);
			this.cmdImprimir.TabIndex = 4;
			this.cmdImprimir.Text = "Imprimir Toma Inventario (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// cmdImprimirMovimientosPosteriores
			// 
			appearance3.Image = global::Galnelin.Bodega.Properties.Resources.printer;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdImprimirMovimientosPosteriores.Appearance = appearance3;
			this.cmdImprimirMovimientosPosteriores.ImageList = this.ilImages;
			this.cmdImprimirMovimientosPosteriores.Location = new System.Drawing.Point(146, 144);
			this.cmdImprimirMovimientosPosteriores.Name = "cmdImprimirMovimientosPosteriores";
			this.cmdImprimirMovimientosPosteriores.Size = new System.Drawing.Size(127, 55);
			this.cmdImprimirMovimientosPosteriores.TabIndex = 55;
			this.cmdImprimirMovimientosPosteriores.Text = "Imprimir Movimientos Posteriores";
			this.cmdImprimirMovimientosPosteriores.Click += new System.EventHandler(this.cmdImprimirMovimientosPosteriores_Click);
			// 
			// ultraButton1
			// 
			appearance2.Image = global::Galnelin.Bodega.Properties.Resources.printer;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraButton1.Appearance = appearance2;
			this.ultraButton1.ImageList = this.ilImages;
			this.ultraButton1.Location = new System.Drawing.Point(12, 144);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(128, 55);
			this.ultraButton1.TabIndex = 56;
			this.ultraButton1.Text = "Resumen segun Destino del Inventario";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// frmRptTomaInventario
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(279, 211);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmRptTomaInventario";
			this.Text = "Toma Inventario";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptListaPrecios_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
			this.ResumeLayout(false);
		}

		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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

		#region cmdImprimir_Click
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
      // Both inputs are trimmed, so "  12 " reaches the report as "12". The report goes to the
      // viewer without Run being called here.
      GrapeCity.ActiveReports.SectionReport xRpt = new Galnelin.Reportes.rptReporteTomaInventario(this.pscConnection, this.txtNumeroAjuste.Text.Trim(),
      this.txtSucursal.Text.Trim());
      Galnelin.Reportes.frmReporteador frmX = new Galnelin.Reportes.frmReporteador(xRpt);
      frmX.MdiParent = this.MdiParent;
      frmX.Show();
		}
		#endregion

		#region cmdCerrar_Click
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region frmRptListaPrecios_KeyDown
		/// <summary>
		/// F11 only triggers the main print button; the other two reports have no shortcut key.
		/// </summary>
		private void frmRptListaPrecios_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F11:
					this.cmdImprimir_Click(sender, EventArgs.Empty);
					break;
				case Keys.F12:
					this.cmdCerrar_Click(sender, EventArgs.Empty);
					break;
			}
		}
		#endregion

    private void cmdImprimirMovimientosPosteriores_Click(object sender, EventArgs e)
    {
      GrapeCity.ActiveReports.SectionReport xRpt = new Galnelin.Reportes.rptTransaccionesDespuesTomaInventario(this.pscConnection, this.txtNumeroAjuste.Text.Trim(),
      this.txtSucursal.Text.Trim());
      Galnelin.Reportes.frmReporteador frmX = new Galnelin.Reportes.frmReporteador(xRpt);
      frmX.MdiParent = this.MdiParent;
      frmX.Show();
    }

    private void ultraButton1_Click(object sender, EventArgs e)
    {
      // This report takes the branch before the count number, the reverse of the argument order
      // used by the other two reports.
      GrapeCity.ActiveReports.SectionReport xRpt = new Galnelin.Reportes.rptResumenInventario(this.pscConnection, 
        this.txtSucursal.Text.Trim(), this.txtNumeroAjuste.Text.Trim());
      Galnelin.Reportes.frmReporteador frmX = new Galnelin.Reportes.frmReporteador(xRpt);
      frmX.MdiParent = this.MdiParent;
      frmX.Show();
    }
}
}
