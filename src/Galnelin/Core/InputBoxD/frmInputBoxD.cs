// Galnelin.Core.InputBoxD.frmInputBoxD: a small modal box that asks for one value (optionally a whole number).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Core.InputBoxD
{
    public class frmInputBoxD : Form
    {
        private readonly Label lblMensaje;
        private readonly TextBox txtValor;
        private readonly Button cmdAceptar;
        private readonly Button cmdCancelar;
        // the value box's fonts, kept for the program's life: a box never disposed is disposed by Mono's finalizer, whose layout
        // (its owned message box removed) reads the value box's font, which must not have been finalized before it
        private static readonly Dictionary<float, Font> fuentes = new Dictionary<float, Font>();

        // tamanoLetra: font size of the value box; longitudMaxima: most characters accepted.
        public frmInputBoxD(string titulo, string mensaje, int tamanoLetra, int longitudMaxima)
        {
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 120);

            lblMensaje = new Label { Text = mensaje, Location = new Point(12, 12), Size = new Size(276, 18) };
            txtValor = new TextBox
            {
                Location = new Point(12, 34),
                Width = 276,
                MaxLength = longitudMaxima > 0 ? longitudMaxima : 32767,
                Font = Fuente(tamanoLetra > 0 ? tamanoLetra : Font.Size)
            };
            cmdAceptar = new Button { Text = "Aceptar", Location = new Point(132, 84), Size = new Size(75, 26) };
            cmdCancelar = new Button { Text = "Cancelar", Location = new Point(213, 84), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            cmdAceptar.Click += cmdAceptar_Click;

            Controls.AddRange(new Control[] { lblMensaje, txtValor, cmdAceptar, cmdCancelar });
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
        }

        private Font Fuente(float tamano)
        {
            Font fuente;
            if (!fuentes.TryGetValue(tamano, out fuente))
                fuentes[tamano] = fuente = new Font(Font.FontFamily, tamano);
            return fuente;
        }

        public bool ValidarEntero { get; set; }

        public string ValorDigitado
        {
            get { return txtValor.Text.Trim(); }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            int entero;
            if (ValidarEntero && !int.TryParse(ValorDigitado, out entero))
            {
                AlertasSistema.Error("Debe ingresar un número entero.");
                txtValor.SelectAll();
                txtValor.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
