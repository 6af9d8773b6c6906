// Galnelin.Core.Users_Login.frmValidacionContraseniaUsuario: asks the logged-in employee to type their key again
// before a sensitive step; OK only when it matches planilla.empleados.clave.
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Users_Login
{
    public class frmValidacionContraseniaUsuario : Form
    {
        private readonly UsersLogin usuario;
        private readonly TextBox txtClave;
        /// <summary>
        /// The number of wrong tries allowed before the dialog closes itself.
        /// </summary>
        private int intentos = 3;

        public frmValidacionContraseniaUsuario(PgSqlConnection pConnection, UsersLogin pUsuario)
        {
            usuario = pUsuario;
            Text = "Confirmar contraseña";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 110);

            // The name shows blank when no employee is loaded.
            string nombre = usuario != null && usuario.EmpleadoObj != null ? usuario.EmpleadoObj.NombreCompleto : "";
            Label lblUsuario = new Label { Text = "Usuario: " + nombre, Location = new Point(12, 12), Size = new Size(276, 18) };
            Label lblClave = new Label { Text = "Contraseña:", Location = new Point(12, 40), Size = new Size(80, 18) };
            txtClave = new TextBox { Location = new Point(96, 38), Width = 192, UseSystemPasswordChar = true };
            Button cmdAceptar = new Button { Text = "Aceptar", Location = new Point(132, 74), Size = new Size(75, 26) };
            // Cancel closes through its DialogResult with no handler of its own.
            Button cmdCancelar = new Button { Text = "Cancelar", Location = new Point(213, 74), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            cmdAceptar.Click += cmdAceptar_Click;
            Controls.AddRange(new Control[] { lblUsuario, lblClave, txtClave, cmdAceptar, cmdCancelar });
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // An empty stored key never matches. Both sides are trimmed and lowercased, so a typed
            // "Abc " matches a stored "abc".
            if (usuario != null && usuario.Pass != "" &&
                usuario.DecryptPassword(usuario.Pass).Trim().ToLower() == txtClave.Text.Trim().ToLower())
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // Each wrong key uses up one try; at the third the dialog returns Cancel, the same
            // result as giving up.
            intentos--;
            AlertasSistema.Error("La contraseña no es correcta.");
            if (intentos <= 0)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            // The wrong key is selected so the next one typed replaces it.
            txtClave.SelectAll();
            txtClave.Focus();
        }
    }
}
