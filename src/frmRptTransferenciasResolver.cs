/*
 * A dialog that takes a branch code and shows the rptTransferenciasResolver report for it in a
 * viewer window under this form's MDI parent. The report is run before the viewer is created. The
 * connection is either opened from a pool using a connection string or supplied by the caller, and
 * usingPool decides whether Dispose returns it. With KeyPreview on, F11 and F12 reach the form
 * first and trigger print and close.
 */
using Galnelin.Reportes;
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

using GrapeCity.ActiveReports;

using Infragistics.Win;

namespace Galnelin.Bodega
{
    public class frmRptTransferenciasResolver : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private System.ComponentModel.IContainer components;
        private PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool = null;
        /// <summary>
        /// True only for the connection-string constructor; Dispose checks it before returning the
        /// connection to the pool.
        /// </summary>
        private bool usingPool = false;

        public frmRptTransferenciasResolver(string sConnectionString)
        {

            InitializeComponent();

            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usingPool = true;
        }

        public frmRptTransferenciasResolver(PgSqlConnection pConnection)
        {
            InitializeComponent();

            pscConnection = pConnection;
            usingPool = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (usingPool)
            {
                // Runs regardless of the disposing flag, so the pooled connection is handed back
                // on either Dispose path.
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region WindowsFormDesigner generated code

        private void InitializeComponent()
        {
      this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptTransferenciasResolver));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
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
            this.groupBox1.Controls.Add(this.txtSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 102);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Imprimir Trans. No Resueltas";
            // 
            // txtSucursal
            // 
            this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtSucursal.Location = new System.Drawing.Point(72, 20);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Size = new System.Drawing.Size(128, 22);
            this.txtSucursal.TabIndex = 1;
            this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel2.TabIndex = 44;
            this.ultraLabel2.Text = "Sucursal:";
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(108, 56);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 5;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdImprimir
            // 
            appearance2.Image = 3;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdImprimir.Appearance = appearance2;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(12, 56);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 4;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // frmRptTransferenciasResolver
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(208, 102);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmRptTransferenciasResolver";
            this.Text = "Transferencias";
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptListaPrecios_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves focus to the print button rather than printing.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cmdImprimir.Focus();
            }
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            // The branch text goes to the report exactly as typed, with no check that it exists.
            var report = new rptTransferenciasResolver(pscConnection, txtSucursal.Text);
            // The report is generated here, before the viewer is constructed.
            report.Run();
            new frmReporteador(report) { MdiParent = this.MdiParent }.Show();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRptListaPrecios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:
                    // EventArgs.Empty stands in for the key arguments; neither click handler reads
                    // e.
                    cmdImprimir_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F12:
                    cmdCerrar_Click(sender, EventArgs.Empty);
                    break;

            }
        }
    }
}
