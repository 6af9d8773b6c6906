/*
 * Collects a branch and a date range and opens a purchase-entries report for them. One constructor
 * opens a connection from the shared pool and sets usingPool; the other uses the caller's
 * connection. Dispose returns only a pooled connection. Pressing Enter moves focus from branch to
 * start date to end date to the print button. KeyPreview lets F11 and F12 reach the form-level
 * handler from any control.
 */
#region Usando directivas

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Galnelin.Reportes;
#endregion

namespace Galnelin.Bodega
{
    /// <summary>
    /// Reporte de Compras comprendido entre un rango de fechas
    /// </summary>
	public class frmRptComprasFecha : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.ComponentModel.IContainer components;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        /// <summary>
        /// True only when pscConnection came from cpPool, which tells Dispose to return it to the
        /// pool.
        /// </summary>
        private bool usingPool;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha1;
        /// <summary>
        /// Branch passed to the constructor. The print handler reads txtSucursal.Text, not this
        /// field, so a branch typed over the initial value is the one the report uses.
        /// </summary>
        private string sSucursal;
        Galnelin.Core.ConnectionPool cpPool;
		
        /// <summary>
        /// Inicializar el Reporte
        /// </summary>
        /// <param name="sConnectionString"></param>
        /// <param name="sSucursal"></param>
        public frmRptComprasFecha(string sConnectionString, string sSucursal)
		{
			InitializeComponent();
            this.sSucursal = sSucursal;
            txtSucursal.Text = sSucursal;
            // The pool is looked up by connection string. The opened connection stays with this
            // form until Dispose hands it back.
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            this.usingPool = true;
        }

        /// <summary>
        /// Inicializar el Reporte
        /// </summary>
        /// <param name="pConnection"></param>
        /// <param name="sSucursal"></param>
        public frmRptComprasFecha(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal)
		{
			InitializeComponent();
			// The branch argument is copied into the text box here.
			this.sSucursal = sSucursal;
			txtSucursal.Text = sSucursal;
			pscConnection = pConnection;
            this.usingPool = false;
        }
        /// <summary>
        /// Disponer de Recursos
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            if (usingPool)
            {
                cpPool.Close(this.pscConnection);
                pscConnection = null;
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptComprasFecha));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxFecha1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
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
            this.groupBox1.Controls.Add(this.cbxFecha1);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.cbxFecha);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 146);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reporte de Compras a Fecha";
            // 
            // cbxFecha1
            // 
            this.cbxFecha1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxFecha1.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha1.FormatString = "dd/MM/yyyy";
            this.cbxFecha1.Location = new System.Drawing.Point(72, 72);
            this.cbxFecha1.MaskInput = "dd/mm/yyyy";
            this.cbxFecha1.Name = "cbxFecha1";
            this.cbxFecha1.Size = new System.Drawing.Size(128, 21);
            this.cbxFecha1.TabIndex = 2;
            this.cbxFecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha1_KeyDown);
            this.cbxFecha1.Enter += new System.EventHandler(this.cbxFecha1_Enter);
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(108, 100);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 48;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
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
            this.cmdImprimir.Location = new System.Drawing.Point(12, 100);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 47;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 76);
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
            this.txtSucursal.Size = new System.Drawing.Size(128, 21);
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
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 52);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel1.TabIndex = 41;
            this.ultraLabel1.Text = "Desde:";
            // 
            // cbxFecha
            // 
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(72, 48);
            this.cbxFecha.MaskInput = "dd/mm/yyyy";
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.Size = new System.Drawing.Size(128, 21);
            this.cbxFecha.TabIndex = 1;
            this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
            this.cbxFecha.Enter += new System.EventHandler(this.cbxFecha_Enter);
            // 
            // frmRptComprasFecha
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(208, 146);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmRptComprasFecha";
            this.Text = "Reporte Compras";
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptComprasFecha_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Private Methods
        private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
            // Both date editors must hold a date; there is
            // no check that the start date is on or before the end date.
            if (!(cbxFecha.Value is DateTime) || !(cbxFecha1.Value is DateTime))
            {
                MessageBox.Show("Ingrese ambas fechas.");
                return;
            }
            // The casts hold because the check above proved both values are DateTime. The branch
            // comes from the text box as currently typed.
            rptEntradas rpt = new rptEntradas(pscConnection, txtSucursal.Text, (DateTime)cbxFecha.Value, (DateTime)cbxFecha1.Value);
			// The report is run here, before it is handed to the viewer.
			rpt.Run();

            // The viewer becomes a child of this form's MDI parent, and this form stays open for
            // another query.
            frmReporteador frmReporteador = new frmReporteador(rpt);
            frmReporteador.MdiParent = this.MdiParent;
            frmReporteador.Show();
        }
		
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
        //Keys KeyDown
        private void txtSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus along the fill order, from branch to start date. Each of the
            // three KeyDown handlers moves one step.
            if (e.KeyCode == Keys.Enter)
                cbxFecha.Focus();
        }

        private void cbxFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cbxFecha1.Focus();
        }

        private void cbxFecha1_KeyDown(object sender, KeyEventArgs e)
        {
            // The last step lands on the print button rather than printing, so a further key press
            // is still needed to run the report.
            if (e.KeyCode == Keys.Enter)
                cmdImprimir.Focus();
        }

       	/// <summary>
       	/// Fires from any child control because KeyPreview is set in InitializeComponent. F11
       	/// follows the same path as clicking Print, including the date check. F12 closes the form.
       	/// </summary>
       	private void frmRptComprasFecha_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F11)
				cmdImprimir_Click(sender, EventArgs.Empty);
			else if (e.KeyCode == Keys.F12)
				cmdCerrar_Click(sender, EventArgs.Empty);
		}
        //Keys Enter
        private void cbxFecha_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets a newly typed date replace the existing value in the
            // masked editor.
            this.cbxFecha.SelectAll();
        }

        private void cbxFecha1_Enter(object sender, EventArgs e)
        {
            this.cbxFecha1.SelectAll();
        }
        #endregion
    }
}
