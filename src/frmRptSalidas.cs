/*
 * A Windows Forms dialog that takes a branch, a product code and a date range, then runs one of
 * three sales-out reports and opens it in a viewer window. The form keeps one PostgreSQL
 * connection for its whole life. That connection is either taken from a pool built from a
 * connection string and handed back in Dispose, or supplied by the caller and never closed here.
 * Pressing Enter moves focus through the inputs in tab order, F11 and F12 print and close from any
 * field, and the two summary checkboxes clear each other.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    public class frmRptSalidas : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkResumen;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha1;
        private PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDetallado;
        /// <summary>
        /// True only when the connection was taken from cpPool; Dispose reads it to decide whether
        /// the connection goes back to the pool.
        /// </summary>
        private bool usingPool;

        public frmRptSalidas(string sConnectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The connection is checked out right away and stays checked out until Dispose, so an
            // open form holds one pooled connection.
            cpPool = Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usingPool = true;

        }

        /// <summary>
        /// The caller owns pConnection; the form uses it but Dispose leaves it open.
        /// </summary>
        public frmRptSalidas(PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            pscConnection = pConnection;
            usingPool = false;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This sits outside the disposing check, so the pooled connection is returned on
            // either disposal path.
            if (usingPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptSalidas));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxFecha1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkResumen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDetallado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDetallado);
            this.groupBox1.Controls.Add(this.cbxFecha1);
            this.groupBox1.Controls.Add(this.cbxFecha);
            this.groupBox1.Controls.Add(this.chkResumen);
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 210);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reporte de Salida de Articulos";
            // 
            // cbxFecha1
            // 
            this.cbxFecha1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxFecha1.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha1.FormatString = "dd/MM/yyyy";
            this.cbxFecha1.Location = new System.Drawing.Point(72, 108);
            this.cbxFecha1.MaskInput = "dd/mm/yyyy";
            this.cbxFecha1.Name = "cbxFecha1";
            this.cbxFecha1.Size = new System.Drawing.Size(128, 22);
            this.cbxFecha1.TabIndex = 3;
            this.cbxFecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha1_KeyDown);
            this.cbxFecha1.Enter += new System.EventHandler(this.cbxFecha1_Enter);
            // 
            // cbxFecha
            // 
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(72, 80);
            this.cbxFecha.MaskInput = "dd/mm/yyyy";
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.Size = new System.Drawing.Size(128, 22);
            this.cbxFecha.TabIndex = 2;
            this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
            this.cbxFecha.Enter += new System.EventHandler(this.cbxFecha_Enter);
            // 
            // chkResumen
            // 
            this.chkResumen.Location = new System.Drawing.Point(8, 136);
            this.chkResumen.Name = "chkResumen";
            this.chkResumen.Size = new System.Drawing.Size(68, 20);
            this.chkResumen.TabIndex = 4;
            this.chkResumen.Text = "Resumen";
            this.chkResumen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkResumen_KeyDown);
            this.chkResumen.CheckedChanged += new System.EventHandler(this.chkResumen_CheckedChanged);
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCodigoProducto.Location = new System.Drawing.Point(72, 52);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(128, 22);
            this.txtCodigoProducto.TabIndex = 1;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(64, 28);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Código Producto:";
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(108, 164);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 6;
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
            appearance2.Image = 3;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance2;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(12, 164);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 5;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 112);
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
            this.txtSucursal.TabIndex = 0;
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
            this.ultraLabel1.Location = new System.Drawing.Point(8, 84);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel1.TabIndex = 41;
            this.ultraLabel1.Text = "Desde:";
            // 
            // chkDetallado
            // 
            this.chkDetallado.Location = new System.Drawing.Point(84, 136);
            this.chkDetallado.Name = "chkDetallado";
            this.chkDetallado.Size = new System.Drawing.Size(124, 20);
            this.chkDetallado.TabIndex = 51;
            this.chkDetallado.Text = "Resumen Detallado";
            this.chkDetallado.CheckedChanged += new System.EventHandler(this.chkDetallado_CheckedChanged);
            // 
            // frmRptSalidas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(208, 210);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmRptSalidas";
            this.Text = "Reporte Salidas";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptSalidas_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The Enter handlers chain focus Sucursal, Código Producto, Desde, Hasta, Resumen, then
        /// Imprimir, matching the tab order.
        /// </summary>
        private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCodigoProducto.Focus();
            }
        }

        private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxFecha1.Focus();
            }
        }

        private void cbxFecha1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chkResumen.Focus();
            }
        }

        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxFecha.Focus();
            }
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            DateTime dtValue;
            System.DateTime dtValue2;
            // Value is an object and is not a DateTime when the editor is empty, so this check
            // guards the casts below.
            if (!(cbxFecha.Value is DateTime) || !(cbxFecha1.Value is DateTime))
            {
                MessageBox.Show("Ingrese ambas fechas.");
                return;
            }
            dtValue = (DateTime)cbxFecha1.Value;
            // Widens the Hasta bound to the last second of its day so rows timestamped during that
            // day are included. For example, a day D at 00:00 becomes D at 23:59:59. The Desde
            // value is passed as entered.
            dtValue2 = new DateTime(dtValue.Year, dtValue.Month, dtValue.Day, 23, 59, 59);
            if (chkResumen.Checked == true)
            {
                // The report is run before the viewer is created, so the viewer receives a report
                // that has already been generated. The viewer takes this form's MdiParent; if this
                // form is not an MDI child, that is null and the viewer opens as a top-level
                // window.
                GrapeCity.ActiveReports.SectionReport rptSalida = new Galnelin.Reportes.rptSalidasResumen(pscConnection, this.txtSucursal.Text, this.txtCodigoProducto.Text, (System.DateTime)this.cbxFecha.Value, dtValue2);
                rptSalida.Run();
                Galnelin.Reportes.frmReporteador frmReporteador = new Galnelin.Reportes.frmReporteador(rptSalida);
                frmReporteador.MdiParent = this.MdiParent;
                frmReporteador.Show();
            }

            // With both boxes clear, the plain report runs. Because the checkboxes clear each
            // other, a click normally runs exactly one of the three branches.
            if (chkResumen.Checked == false && chkDetallado.Checked == false)
            {
                GrapeCity.ActiveReports.SectionReport rptSalida = new Galnelin.Reportes.rpt_Salidas(pscConnection, this.txtSucursal.Text, this.txtCodigoProducto.Text, (System.DateTime)this.cbxFecha.Value, dtValue2);
                rptSalida.Run();
                Galnelin.Reportes.frmReporteador frmReporteador = new Galnelin.Reportes.frmReporteador(rptSalida);
                frmReporteador.MdiParent = this.MdiParent;
                frmReporteador.Show();
            }

            if (chkDetallado.Checked == true)
            {
                GrapeCity.ActiveReports.SectionReport rptSalida = new Galnelin.Reportes.rptSalidasResumenDetalle(pscConnection, this.txtSucursal.Text, this.txtCodigoProducto.Text, (System.DateTime)this.cbxFecha.Value, dtValue2);
                rptSalida.Run();
                Galnelin.Reportes.frmReporteador frmReporteador = new Galnelin.Reportes.frmReporteador(rptSalida);
                frmReporteador.MdiParent = this.MdiParent;
                frmReporteador.Show();
            }
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control and the
        /// shortcuts work from any field. The click handlers are called directly, so a shortcut
        /// behaves exactly like a button click.
        /// </summary>
        private void frmRptSalidas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:
                    cmdImprimir_Click(sender, EventArgs.Empty);
                    break;

                case Keys.F12:
                    cmdCerrar_Click(sender, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Selecting everything on entry means typed digits replace the whole date instead of being
        /// inserted into the mask.
        /// </summary>
        private void cbxFecha_Enter(object sender, System.EventArgs e)
        {
            this.cbxFecha.SelectAll();
        }

        private void cbxFecha1_Enter(object sender, System.EventArgs e)
        {
            this.cbxFecha1.SelectAll();
        }

        private void chkResumen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdImprimir.Focus();
            }
        }

        /// <summary>
        /// Checking this box clears the detailed box, which keeps the two summary options
        /// mutually exclusive.
        /// </summary>
        private void chkResumen_CheckedChanged(object sender, System.EventArgs e)
        {
            // Clearing chkDetallado raises its CheckedChanged, which does nothing on an unchecked
            // box, so the two handlers do not loop.
            if (chkResumen.Checked == true)
            {
                chkDetallado.Checked = false;
            }
        }

        /// <summary>
        /// Checking this box clears the plain summary box, which keeps the two summary options
        /// mutually exclusive.
        /// </summary>
        private void chkDetallado_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing chkResumen raises its CheckedChanged, which likewise ignores the unchecked
            // state.
            if (chkDetallado.Checked == true)
            {
                chkResumen.Checked = false;
            }
        }
    }
}
