/*
 * Builds a report over a PostgreSQL connection and opens it in a report viewer window under this
 * form's MDI parent. The form has two buttons and no input fields. The connection comes from one
 * of two places. The string constructor takes it from a pool, and Dispose hands it back. The other
 * constructor uses the caller's connection, which the form never closes. usingPool records which
 * case applies.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Reportes;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Summary description for frmRptProductoTransito.
	/// </summary>
	public class frmRptProductoTransito : System.Windows.Forms.Form
	{
		#region Variables
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList ilImages;
		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;
		/// <summary>
		/// True only when the string constructor opened the connection from cpPool. In the other
		/// case cpPool stays null, so Dispose must not touch the pool.
		/// </summary>
		private bool usingPool;
		#endregion
		#region Constructores
		public frmRptProductoTransito(string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The pool is looked up by connection string, and the opened connection is held for
			// the form's whole lifetime.
			this.cpPool = ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection = this.cpPool.Open();
			this.usingPool = true;
		}

		public frmRptProductoTransito(PgSqlConnection pConnection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The caller keeps ownership of this connection, so Dispose leaves it open.
			this.pscConnection = pConnection;
			this.usingPool = false;
		}
		#endregion
		#region Destructor
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This check sits outside the disposing test, so the pooled connection is handed back
			// even when disposing is false.
			if(this.usingPool)
			{
				this.cpPool.Close(pscConnection);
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
		#endregion
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptProductoTransito));
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdCerrar
			// 
			appearance13.Image = 0;
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance13;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(112, 8);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 45;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdImprimir
			// 
			appearance14.Image = 3;
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance14.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimir.Appearance = appearance14;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(16, 8);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 44;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// frmRptProductoTransito
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(216, 54);
			this.Controls.Add(this.cmdCerrar);
			this.Controls.Add(this.cmdImprimir);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "frmRptProductoTransito";
			this.Text = "Prod. Transito";
			this.ResumeLayout(false);

		}
		#endregion
		#region Eventos
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			// Run executes the report before the viewer receives it, so the viewer gets an already
			// generated document.
			GrapeCity.ActiveReports.SectionReport rptTemp = new Reportes.rptProductoTransito(pscConnection);
            rptTemp.Run();
			Reportes.frmReporteador frmTemp = new Reportes.frmReporteador(rptTemp);
			// The viewer joins the same MDI container as this form and stays open after this form
			// closes.
			frmTemp.MdiParent = this.MdiParent;
			frmTemp.Show();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
