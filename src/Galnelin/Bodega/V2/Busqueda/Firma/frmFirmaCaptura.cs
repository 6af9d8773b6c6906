// Signature capture (Galnelin.Bodega.V2.Busqueda.Firma.frmFirmaCaptura): the customer signs with the mouse on a white pad; Limpiar starts over, Aceptar closes with OK once something is drawn.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Busqueda.Firma
{
    public partial class frmFirmaCaptura : Form
    {
        /// <summary>
        /// Drawing surface shown in picFirma; only Limpiar replaces it, and it disposes the
        /// previous bitmap first.
        /// </summary>
        private Bitmap bmpFirma;
        /// <summary>
        /// End point of the last segment drawn, so each mouse move adds one line from here to the
        /// cursor.
        /// </summary>
        private Point ptAnterior;
        /// <summary>
        /// True from a left-button press until any button is released; MouseMove draws only while
        /// it is set.
        /// </summary>
        private bool bDibujando;
        /// <summary>
        /// Set by the first drawn segment and cleared by Limpiar. Aceptar requires it, so a click
        /// without moving the mouse never counts as a signature.
        /// </summary>
        private bool bFirmado;

        public frmFirmaCaptura()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads picFirma's size.
            Limpiar();
        }

        private void Limpiar()
        {
            if (bmpFirma != null)
                bmpFirma.Dispose();
            // Math.Max keeps each side at least 1 pixel, since a Bitmap cannot have zero width or
            // height, for instance while the pad is collapsed.
            bmpFirma = new Bitmap(Math.Max(1, picFirma.Width), Math.Max(1, picFirma.Height));
            using (Graphics g = Graphics.FromImage(bmpFirma))
                g.Clear(Color.White);
            picFirma.Image = bmpFirma;
            bFirmado = false;
        }

        private void picFirma_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            bDibujando = true;
            ptAnterior = e.Location;
        }

        private void picFirma_MouseMove(object sender, MouseEventArgs e)
        {
            if (!bDibujando)
                return;
            using (Graphics g = Graphics.FromImage(bmpFirma))
            using (Pen lapiz = new Pen(Color.Navy, 2.5f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawLine(lapiz, ptAnterior, e.Location);
            }
            ptAnterior = e.Location;
            bFirmado = true;
            // Drawing into the bitmap does not repaint the box, so it is invalidated to show the
            // new segment.
            picFirma.Invalidate();
        }

        private void picFirma_MouseUp(object sender, MouseEventArgs e)
        {
            bDibujando = false;
        }

        // The pad keeps its drawing only at its current size, so resizing starts a new signature.
        private void picFirma_Resize(object sender, EventArgs e)
        {
            // The null check skips resizes that come before the first bitmap exists.
            if (bmpFirma != null && (bmpFirma.Width != picFirma.Width || bmpFirma.Height != picFirma.Height))
                Limpiar();
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!bFirmado)
            {
                AlertasSistema.Exclamation("Firme en el recuadro antes de aceptar.");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
