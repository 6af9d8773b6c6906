// Core.Formas.LectorTarjetaCliente.frmLectorTarjetaCliente: reads a loyalty card; the magnetic reader types the
// track data into txtNumeroTarjeta like a keyboard and ends with Enter; the card number is taken from the track.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Core.Formas.LectorTarjetaCliente
{
    public class frmLectorTarjetaCliente : Form
    {
        public TextBox txtNumeroTarjeta;

        public frmLectorTarjetaCliente()
        {
            Text = "Lectura de tarjeta de cliente";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            ClientSize = new Size(320, 96);

            Label lblMensaje = new Label { Text = "Deslice la tarjeta del cliente por el lector", Location = new Point(12, 12), Size = new Size(296, 18) };
            txtNumeroTarjeta = new TextBox { Location = new Point(12, 36), Width = 296, UseSystemPasswordChar = true };
            Button cmdCancelar = new Button { Text = "Cancelar", Location = new Point(233, 64), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblMensaje, txtNumeroTarjeta, cmdCancelar });
            CancelButton = cmdCancelar;
            txtNumeroTarjeta.KeyDown += txtNumeroTarjeta_KeyDown;
            Shown += (s, e) => txtNumeroTarjeta.Focus();
        }

        // The connection is where the card will be looked up by the caller; reading does not need it.
        public frmLectorTarjetaCliente(PgSqlConnection pConnection)
            : this()
        {
        }

        public string proNumeroTarjetaLeido { get; private set; }

        private void txtNumeroTarjeta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            e.SuppressKeyPress = true;
            string numero = NumeroDeTarjeta(txtNumeroTarjeta.Text);
            if (numero == "")
            {
                txtNumeroTarjeta.Clear();
                return;
            }
            proNumeroTarjetaLeido = numero;
            DialogResult = DialogResult.OK;
            Close();
        }

        // Track 2 (";1234=...?") gives the digits before '='; track 1 ("%B1234^NAME^...?") the digits before '^';
        // a number typed by hand is kept as its digits.
        public static string NumeroDeTarjeta(string lectura)
        {
            string texto = (lectura ?? "").Trim();
            int pista2 = texto.IndexOf(';');
            if (pista2 >= 0)
                texto = texto.Substring(pista2 + 1).Split('=', '?')[0];
            else if (texto.StartsWith("%"))
                texto = texto.TrimStart('%', 'B', 'b').Split('^', '?')[0];
            return new string(texto.Where(char.IsDigit).ToArray());
        }
    }
}
