/*
 * A dialog that takes a transfer number and checks with a COUNT query that it exists for the
 * branch given at construction. If it does, it opens a viewer window under the same MDI parent
 * with an rptTransferencias report in the chosen print type. The connection is either opened from
 * a pool using a connection string or handed in by the caller, and usingPool records which, so
 * Dispose returns only a pool-opened connection. With KeyPreview on, the form sees F11 and F12
 * first and runs the print and close handlers.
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
    public class frmRptTransferencias : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private System.ComponentModel.IContainer components;
        private PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool = null;
        /// <summary>
        /// True only when the constructor opened the connection from the pool; a caller-supplied
        /// connection is never closed here.
        /// </summary>
        private bool usingPool = false;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opTipoImpresion;
        /// <summary>
        /// Branch code used both to filter the existence check and as a report argument.
        /// </summary>
        private string sSucursal = "";

        public frmRptTransferencias(string sConnectionString, string pSucursal)
        {

            InitializeComponent();

            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usingPool = true;

            sSucursal = pSucursal;
        }

        public frmRptTransferencias(PgSqlConnection pConnection, string pSucursal)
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
                // This runs whatever the disposing flag is, so a pooled connection goes back to
                // the pool even when Dispose(false) is called.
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptTransferencias));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.opTipoImpresion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opTipoImpresion)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.opTipoImpresion);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.txtNumeroTransferencia);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 135);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Imprimir Transferencias";
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(137, 91);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 2;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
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
            // cmdImprimir
            // 
            appearance2.Image = 3;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdImprimir.Appearance = appearance2;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(41, 91);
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
            this.ultraLabel4.Text = "Numero Trans:";
            // 
            // opTipoImpresion
            // 
            this.opTipoImpresion.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Emisor";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Destinatario";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "DEI";
            this.opTipoImpresion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.opTipoImpresion.Location = new System.Drawing.Point(72, 48);
            this.opTipoImpresion.Name = "opTipoImpresion";
            this.opTipoImpresion.Size = new System.Drawing.Size(172, 37);
            this.opTipoImpresion.TabIndex = 49;
            this.opTipoImpresion.Text = "Emisor";
            this.opTipoImpresion.ValueChanged += new System.EventHandler(this.opTipoImpresion_ValueChanged);
            // 
            // frmRptTransferencias
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(265, 135);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmRptTransferencias";
            this.Text = "Transferencias";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptTransferencias_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opTipoImpresion)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void txtNumeroTransferncia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter only moves focus to the print button; it does not print by itself.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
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
            int iCantidad;
            // Both number and branch must match, so a number stored only under another branch
            // counts as missing.
            using (PgSqlCommand pscValidaTransferencias = new PgSqlCommand("SELECT COUNT(*) FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = :sucursal;", pscConnection))
            {
                pscValidaTransferencias.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = txtNumeroTransferencia.Text;
                pscValidaTransferencias.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                // COUNT(*) gives a 64-bit value in PostgreSQL; Convert.ToInt32 narrows it for the
                // comparison below.
                iCantidad = Convert.ToInt32(pscValidaTransferencias.ExecuteScalar());
            }

            // Any match opens the report, which shares this form's connection. The option set's
            // DataValue (1 Emisor, 2 Destinatario, 3 DEI) is cast to
            // rptTransferencias.TipoImpresion; choosing Destinatario passes 2.
            if (iCantidad >= 1)
            {
                (new frmReporteador(new rptTransferencias(pscConnection, txtNumeroTransferencia.Text, sSucursal, (rptTransferencias.TipoImpresion)opTipoImpresion.Value)) { MdiParent = this.MdiParent }).Show();
            }
            else
            {
                AlertasSistema.Error("La transferencia buscada no existe.");
                // Focusing and selecting the text lets the user type over the rejected number at
                // once.
                txtNumeroTransferencia.Focus();
                txtNumeroTransferencia.SelectAll();
            }
        }

        private void frmRptTransferencias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                // F11 calls the click handler itself, so the same existence check runs as with the
                // button.
                this.cmdImprimir_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.cmdCerrar_Click(sender, e);
            }
        }

        private void opTipoImpresion_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
