/*
 * A dialog that takes a transfer number and opens an rptTransferenciasProForma report for it and
 * the branch given at construction. The viewer window is placed under this form's MDI parent. The
 * connection is either opened from a pool using a connection string or supplied by the caller, and
 * usingPool tells Dispose whether to hand it back. KeyPreview lets F11 and F12 run print and close
 * from any control.
 */
using Galnelin.Reportes;
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;

using Infragistics.Win;

namespace Galnelin.Bodega
{

    public class frmRptTransferenciasProForma : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.ComponentModel.IContainer components;
        private PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool = null;
        /// <summary>
        /// Set only by the connection-string constructor; it decides whether Dispose returns the
        /// connection to the pool.
        /// </summary>
        private bool usingPool = false;
        private string sSucursal = "";

        public frmRptTransferenciasProForma(string sConnectionString, string pSucursal)
        {

            InitializeComponent();

            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            // The pooled connection stays open for the form's whole lifetime and is shared with
            // every report opened from it.
            pscConnection = cpPool.Open();
            usingPool = true;

            sSucursal = pSucursal;
        }

        public frmRptTransferenciasProForma(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();

            pscConnection = pConnection;
            usingPool = false;
            sSucursal = pSucursal;
        }

        protected override void Dispose(bool disposing)
        {
            if (usingPool)
            {
                // A connection passed in by the caller is not touched here; its owner must close
                // it.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptTransferenciasProForma));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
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
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.txtNumeroTransferencia);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 98);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Imprimir Pre Transferencias";
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(152, 52);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 2;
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
            this.cmdImprimir.Location = new System.Drawing.Point(56, 52);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 1;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtNumeroTransferencia.Location = new System.Drawing.Point(72, 20);
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.Size = new System.Drawing.Size(172, 22);
            this.txtNumeroTransferencia.TabIndex = 0;
            this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransferncia_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 28);
            this.ultraLabel4.TabIndex = 48;
            this.ultraLabel4.Text = "Numero Transfer:";
            // 
            // frmRptTransferenciasProForma
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(252, 98);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmRptTransferenciasProForma";
            this.Text = "Transferencias Pro Forma";
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptTransferencias_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void txtNumeroTransferncia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves focus to the print button instead of printing.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cmdImprimir.Focus();
            }
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// No query runs before the viewer opens, so an empty or unknown number still opens a
        /// viewer window.
        /// </summary>
        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            (new frmReporteador(new rptTransferenciasProForma(pscConnection, txtNumeroTransferencia.Text, sSucursal)) { MdiParent = this.MdiParent }).Show();
        }

        private void frmRptTransferencias_KeyDown(object sender, KeyEventArgs e)
        {
            // Calls the print handler directly, so F11 and the button behave the same.
            if (e.KeyCode == Keys.F11)
            {
                this.cmdImprimir_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.cmdCerrar_Click(sender, e);
            }
        }
    }
}
