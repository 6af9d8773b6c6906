/*
 * Prints a sales-averages report for a product code and a branch entered as free text. The report
 * and viewer are built on a PostgreSQL connection. That connection comes either from a pool chosen
 * by connection string, which this form closes on Dispose, or from the caller, who keeps it. Enter
 * on the code box focuses the branch box, and Enter there focuses the print button. With
 * KeyPreview set, F11 prints and F12 closes wherever focus is. The viewer opens as a child of this
 * form's MDI parent.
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
	/// Summary description for frmRptPromediosVenta.
	/// </summary>
	public class frmRptPromediosVenta : System.Windows.Forms.Form
	{
		#region Variables
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.ComponentModel.IContainer components;
		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;
		/// <summary>
		/// Set by the constructor used. Dispose returns the connection only when this is true,
		/// because only then is cpPool assigned.
		/// </summary>
		private bool usingPool;
		#endregion
		#region Constructor
		public frmRptPromediosVenta(string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// InstanceOf gives the pool for this connection string. Open supplies the connection
			// that every print on this form reuses.
			this.cpPool = ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection = this.cpPool.Open();
			this.usingPool = true;
		}

		public frmRptPromediosVenta(PgSqlConnection pConnection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.pscConnection = pConnection;
			// A connection passed in is never closed here. Its lifetime belongs to whoever created
			// it.
			this.usingPool = false;
		}
		#endregion
		#region Destructor
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Runs regardless of disposing. The field is cleared after the connection is returned
			// to the pool.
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
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptPromediosVenta));
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtSucursal);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.cmdImprimir);
			this.groupBox1.Controls.Add(this.txtCodigoProducto);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(208, 134);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Reporte de Promedios de Venta";
			// 
			// txtSucursal
			// 
			this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtSucursal.Location = new System.Drawing.Point(72, 52);
			this.txtSucursal.Name = "txtSucursal";
			this.txtSucursal.Size = new System.Drawing.Size(128, 22);
			this.txtSucursal.TabIndex = 51;
			this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
			this.ultraLabel1.TabIndex = 52;
			this.ultraLabel1.Text = "Sucursal:";
			// 
			// cmdCerrar
			// 
			appearance11.Image = 0;
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance11;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(108, 88);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 50;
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
			// cmdImprimir
			// 
			appearance17.Image = 3;
			appearance17.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance17.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimir.Appearance = appearance17;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(12, 88);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 49;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// txtCodigoProducto
			// 
			this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtCodigoProducto.Location = new System.Drawing.Point(72, 24);
			this.txtCodigoProducto.Name = "txtCodigoProducto";
			this.txtCodigoProducto.Size = new System.Drawing.Size(128, 22);
			this.txtCodigoProducto.TabIndex = 39;
			this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 28);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel2.TabIndex = 44;
			this.ultraLabel2.Text = "Cod. Prod:";
			// 
			// frmRptPromediosVenta
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(208, 134);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "frmRptPromediosVenta";
			this.Text = "Reportes Ventas";
			this.KeyPreview = true;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptPromediosVenta_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Eventos
		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.txtSucursal.Focus();
		}

		private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.cmdImprimir.Focus();		
		}

		/// <summary>
		/// F11 and F12 reuse the button handlers with EventArgs.Empty. Since cmdImprimir_Click
		/// ignores its arguments, the result matches a click.
		/// </summary>
		private void frmRptPromediosVenta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F11:
					this.cmdImprimir_Click(sender,System.EventArgs.Empty);
					break;
				case Keys.F12:
					this.cmdCerrar_Click(sender,System.EventArgs.Empty);
					break;
			}
		}

		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			// The code and branch texts are read at click time and passed unchanged, including
			// empty strings.
			GrapeCity.ActiveReports.SectionReport rptTemp = new Reportes.rptPromediosVenta(pscConnection, this.txtCodigoProducto.Text, this.txtSucursal.Text);
			// The report must run before it is given to frmReporteador, which receives the
			// finished output.
			rptTemp.Run();
			Reportes.frmReporteador frmTemp = new Reportes.frmReporteador(rptTemp);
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
