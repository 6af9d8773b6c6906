// Report viewer of the program (Galnelin.Reportes.frmReporteador): runs a SectionReport if it has not been run, shows its pages one under the other in a scrollable window (an MDI child when the caller sets MdiParent) and prints or exports them to PDF.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf.Section;

namespace Galnelin.Reportes
{
    /// <summary>
    /// Shows a SectionReport in a window of its own. On load, the report is run only if its
    /// document has no pages yet. MostrarPaginas then renders each page to a bitmap at the current
    /// zoom and stacks the bitmaps in pnlPaginas. The zoom buttons change fZoom and render again,
    /// while printing and PDF export act on the same built document. Page bitmaps belong to the
    /// viewer and are disposed both before each redraw and when the form is disposed.
    /// </summary>
    public class frmReporteador : Form
    {
        /// <summary>
        /// Its Document supplies the pages that are drawn, printed and exported, so every action
        /// here depends on it having been run.
        /// </summary>
        private readonly SectionReport rptReporte;
        /// <summary>
        /// Printer name applied just before printing; null or empty leaves the document's own
        /// printer.
        /// </summary>
        private readonly string sImpresora;
        /// <summary>
        /// Multiplies 96 when pages are rendered; the zoom buttons keep it between 0.5 and 2 in
        /// exact quarter steps.
        /// </summary>
        private float fZoom = 1f;
        // The window the viewer is opened from: the one with the focus as it is made.
        private readonly Form fOrigen = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.ContainsFocus);

        private Panel pnlBotones;
        private Button cmdImprimir;
        private Button cmdExportar;
        private Button cmdAcercar;
        private Button cmdAlejar;
        private Button cmdCerrar;
        private Label lblPaginas;
        private Panel pnlPaginas;

        /// <summary>
        /// Without a printer name, printing keeps whatever printer the document already has.
        /// </summary>
        public frmReporteador(SectionReport pReporte) : this(pReporte, null) { }

        public frmReporteador(SectionReport pReporte, string pImpresora)
        {
            InitializeComponent();
            rptReporte = pReporte;
            sImpresora = pImpresora;
        }

        private void InitializeComponent()
        {
            this.pnlBotones = new Panel();
            this.cmdImprimir = new Button();
            this.cmdExportar = new Button();
            this.cmdAcercar = new Button();
            this.cmdAlejar = new Button();
            this.cmdCerrar = new Button();
            this.lblPaginas = new Label();
            this.pnlPaginas = new Panel();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.cmdImprimir);
            this.pnlBotones.Controls.Add(this.cmdExportar);
            this.pnlBotones.Controls.Add(this.cmdAcercar);
            this.pnlBotones.Controls.Add(this.cmdAlejar);
            this.pnlBotones.Controls.Add(this.cmdCerrar);
            this.pnlBotones.Controls.Add(this.lblPaginas);
            this.pnlBotones.Dock = DockStyle.Top;
            this.pnlBotones.Height = 36;
            this.pnlBotones.Name = "pnlBotones";
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Location = new Point(6, 6);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new Size(90, 24);
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.Click += new EventHandler(this.cmdImprimir_Click);
            // 
            // cmdExportar
            // 
            this.cmdExportar.Location = new Point(100, 6);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new Size(100, 24);
            this.cmdExportar.Text = "Exportar PDF";
            this.cmdExportar.Click += new EventHandler(this.cmdExportar_Click);
            // 
            // cmdAcercar
            // 
            this.cmdAcercar.Location = new Point(210, 6);
            this.cmdAcercar.Name = "cmdAcercar";
            this.cmdAcercar.Size = new Size(30, 24);
            this.cmdAcercar.Text = "+";
            this.cmdAcercar.Click += new EventHandler(this.cmdAcercar_Click);
            // 
            // cmdAlejar
            // 
            this.cmdAlejar.Location = new Point(244, 6);
            this.cmdAlejar.Name = "cmdAlejar";
            this.cmdAlejar.Size = new Size(30, 24);
            this.cmdAlejar.Text = "-";
            this.cmdAlejar.Click += new EventHandler(this.cmdAlejar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Location = new Point(284, 6);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new Size(80, 24);
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            // 
            // lblPaginas
            // 
            this.lblPaginas.AutoSize = true;
            this.lblPaginas.Location = new Point(380, 11);
            this.lblPaginas.Name = "lblPaginas";
            // 
            // pnlPaginas
            // 
            this.pnlPaginas.AutoScroll = true;
            this.pnlPaginas.BackColor = Color.DimGray;
            this.pnlPaginas.Dock = DockStyle.Fill;
            this.pnlPaginas.Name = "pnlPaginas";
            // 
            // frmReporteador
            // 
            this.ClientSize = new Size(900, 700);
            this.Controls.Add(this.pnlPaginas);
            this.Controls.Add(this.pnlBotones);
            this.KeyPreview = true;
            this.Name = "frmReporteador";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reporte";
            this.Load += new EventHandler(this.frmReporteador_Load);
            this.KeyDown += new KeyEventHandler(this.frmReporteador_KeyDown);
            this.pnlBotones.ResumeLayout(false);
            this.pnlBotones.PerformLayout();
            this.ResumeLayout(false);
        }

        private void frmReporteador_Load(object sender, EventArgs e)
        {
            // Maximized once shown: an MDI child that joins its parent maximized keeps no normal bounds, and is shrunk
            // to nothing when the next viewer a screen opens is maximized.
            this.WindowState = FormWindowState.Maximized;
            // A document still named "Reporte" takes the report class name instead; this title
            // also heads the message boxes and proposes the PDF file name.
            this.Text = rptReporte.Document.Name == "Reporte" ? rptReporte.GetType().Name : rptReporte.Document.Name;
            try
            {
                Cursor = Cursors.WaitCursor;
                // A document that already has pages is shown as the caller built it; running only
                // when it is empty avoids building it twice.
                if (rptReporte.Document.Pages.Count == 0) rptReporte.Run();
            }
            catch (Exception ex)
            {
                // A failed run is reported, but the viewer still opens, and MostrarPaginas
                // disables printing and export if no pages exist.
                MessageBox.Show(this, "No se pudo generar el reporte: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            MostrarPaginas();
        }

        // Draws every page of the built document into a picture box, stacked and centred.
        private void MostrarPaginas()
        {
            pnlPaginas.SuspendLayout();
            // The old bitmaps are disposed before the boxes are cleared; otherwise every zoom
            // change would leave the previous set of images undisposed.
            foreach (Control c in pnlPaginas.Controls)
            {
                PictureBox pic = c as PictureBox;
                if (pic != null && pic.Image != null) pic.Image.Dispose();
            }
            pnlPaginas.Controls.Clear();
            // Child locations in an auto-scrolling panel are relative to what is visible, so the
            // scroll offset (zero or negative) is added to keep the first page 10 px below the
            // true top.
            int y = 10 + pnlPaginas.AutoScrollPosition.Y;
            foreach (GrapeCity.ActiveReports.Document.Page page in rptReporte.Document.Pages)
            {
                Bitmap imagen = page.ToBitmap(96f * fZoom);
                PictureBox pic = new PictureBox();
                pic.Image = imagen;
                pic.Size = imagen.Size;
                pic.BorderStyle = BorderStyle.FixedSingle;
                // A page narrower than the panel is centred, otherwise it starts 10 px from the
                // left: a 900 px panel gives x = 50 for an 800 px page and x = 10 for a 1600 px
                // page.
                pic.Location = new Point(Math.Max(10, (pnlPaginas.ClientSize.Width - imagen.Width) / 2) + pnlPaginas.AutoScrollPosition.X, y);
                pnlPaginas.Controls.Add(pic);
                y += imagen.Height + 10;
            }
            pnlPaginas.ResumeLayout();
            // The percentage is truncated, so a zoom of 0.75 shows as 75%.
            lblPaginas.Text = "Páginas: " + rptReporte.Document.Pages.Count + "    Zoom: " + (int)(fZoom * 100) + "%";
            // An empty report or a failed run leaves no pages, and printing and exporting are then
            // turned off.
            cmdImprimir.Enabled = cmdExportar.Enabled = rptReporte.Document.Pages.Count > 0;
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(sImpresora)) rptReporte.Document.Printer.PrinterName = sImpresora;
                rptReporte.Document.Print(true, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "No se pudo imprimir: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialogo = new SaveFileDialog())
            {
                dialogo.Filter = "Documento PDF (*.pdf)|*.pdf";
                // The window title set on load is proposed as the file name.
                dialogo.FileName = this.Text + ".pdf";
                // Cancelling the dialog exports nothing.
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    new PdfExport().Export(rptReporte.Document, dialogo.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "No se pudo exportar: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cmdAcercar_Click(object sender, EventArgs e)
        {
            // From 1 the steps are 1.25, 1.5, 1.75 and 2; a click at 2 does nothing.
            if (fZoom >= 2f) return;
            fZoom += 0.25f;
            MostrarPaginas();
        }

        private void cmdAlejar_Click(object sender, EventArgs e)
        {
            // From 1 the steps are 0.75 and 0.5; a click at 0.5 does nothing.
            if (fZoom <= 0.5f) return;
            fZoom -= 0.25f;
            MostrarPaginas();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReporteador_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape and Ctrl+P reach the form even while a button has the focus.
            if (e.KeyCode == Keys.Escape) this.Close();
            else if (e.Control && e.KeyCode == Keys.P) cmdImprimir_Click(sender, EventArgs.Empty);
        }

        // As on Windows, the window under the viewer is activated, with the focus on its own active control, before the
        // viewer goes; Mono would select that window's first control, which leaves (and checks) the field that had the focus.
        // A viewer of its own (no MDI child, not modal) gives the keys back to the window it was opened from, to the control
        // its active controls lead to (no field is left); Mono, with no window manager to activate that window, would leave
        // them nowhere.
        protected override void OnClosed(EventArgs e)
        {
            // In an MDI client the controls run from the top of the z-order, so the next child is
            // activated only when this viewer is the topmost one and another child exists.
            if (Parent != null && Parent.Controls.Count > 1 && Parent.Controls[0] == this)
                ((Form)Parent.Controls[1]).Activate();
            else if (Parent == null && !Modal && fOrigen != null)
            {
                Control c = fOrigen.ActiveControl;
                while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                    c = ((ContainerControl)c).ActiveControl;
                c?.Focus();
            }
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Bitmaps still on screen are released with the form, just as MostrarPaginas releases
            // them before each redraw.
            if (disposing)
                foreach (Control c in pnlPaginas.Controls)
                {
                    PictureBox pic = c as PictureBox;
                    if (pic != null && pic.Image != null) pic.Image.Dispose();
                }
            base.Dispose(disposing);
        }
    }
}
