// Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave: an employee holding an authorisation level at the
// branch picks their name and types their key; OK leaves their code in CodigoEmpleadoSeleccionado.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Users_Login
{
    /// <summary>
    /// Shows one employee per authorisation valid at the branch, and checks the typed key against
    /// the stored key of the employee chosen.
    /// </summary>
    public class frmValidarNivelAutorizacionConClave : Form
    {
        /// <summary>
        /// Not readonly, because it is passed by ref to UsersLogin.
        /// </summary>
        private PgSqlConnection pscConnection;
        private readonly ComboBox cbxEmpleado;
        private readonly TextBox txtClave;

        public frmValidarNivelAutorizacionConClave(PgSqlConnection pConnection, int nivelAutorizacion, string sucursal)
        {
            pscConnection = pConnection;
            Text = "Autorización requerida";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 112);

            Label lblEmpleado = new Label { Text = "Autoriza:", Location = new Point(12, 14), Size = new Size(80, 18) };
            cbxEmpleado = new ComboBox { Location = new Point(96, 12), Width = 212, DropDownStyle = ComboBoxStyle.DropDownList };
            Label lblClave = new Label { Text = "Contraseña:", Location = new Point(12, 44), Size = new Size(80, 18) };
            txtClave = new TextBox { Location = new Point(96, 42), Width = 212, UseSystemPasswordChar = true };
            Button cmdAceptar = new Button { Text = "Aceptar", Location = new Point(152, 76), Size = new Size(75, 26) };
            Button cmdCancelar = new Button { Text = "Cancelar", Location = new Point(233, 76), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            cmdAceptar.Click += cmdAceptar_Click;
            Controls.AddRange(new Control[] { lblEmpleado, cbxEmpleado, lblClave, txtClave, cmdAceptar, cmdCancelar });
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;

            // The list is loaded after the combo box exists, since CargarEmpleados binds it.
            CargarEmpleados(nivelAutorizacion, sucursal);
        }

        /// <summary>
        /// Null unless the dialog ends with OK.
        /// </summary>
        public string CodigoEmpleadoSeleccionado { get; private set; }

        private void CargarEmpleados(int nivelAutorizacion, string sucursal)
        {
            // Lists employees who hold the level at the branch and are not disabled, with an
            // authorisation that has no expiry date or whose dates include today. Names are
            // trimmed, empty ones become blank, and the list is sorted by name.
            PgSqlCommand command = new PgSqlCommand(
                "SELECT btrim(emp.codigoempleado) AS codigo, btrim(coalesce(emp.primernombre, '')) || ' ' || btrim(coalesce(emp.primerapellido, '')) AS nombre " +
                "FROM public.autorizaciones_sistema aut JOIN planilla.empleados emp ON btrim(emp.codigoempleado) = btrim(aut.username) " +
                "WHERE aut.nivelautorizacion = :nivelautorizacion AND btrim(aut.sucursal) = :sucursal AND NOT coalesce(emp.inhabilitado, false) " +
                "AND (aut.fechacaducidadautorizacion IS NULL OR current_date BETWEEN aut.fechainicioautorizacion AND aut.fechacaducidadautorizacion) " +
                "ORDER BY 2", pscConnection);
            command.Parameters.Add("nivelautorizacion", PgSqlType.Int).Value = nivelAutorizacion;
            // A null branch is searched as an empty string.
            command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (sucursal ?? "").Trim();
            DataTable tabla = new DataTable();
            new PgSqlDataAdapter(command).Fill(tabla);
            // Display and value members are set before the data source, so the first binding
            // already shows names and returns codes.
            cbxEmpleado.DisplayMember = "nombre";
            cbxEmpleado.ValueMember = "codigo";
            cbxEmpleado.DataSource = tabla;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when no employee matched, so the list is empty.
            if (cbxEmpleado.SelectedValue == null)
            {
                AlertasSistema.Error("No hay empleados con este nivel de autorización en la sucursal.");
                return;
            }

            string codigo = Convert.ToString(cbxEmpleado.SelectedValue);
            // Each try looks the employee up again through BuscarPass, which returns "" when there
            // is no match or no stored key.
            UsersLogin usuario = new UsersLogin(ref pscConnection);
            string clave = usuario.BuscarPass(codigo);
            // An empty stored key is never accepted. The comparison trims and ignores case, the
            // same as the key confirmation dialog.
            if (clave != "" && usuario.DecryptPassword(clave).Trim().ToLower() == txtClave.Text.Trim().ToLower())
            {
                CodigoEmpleadoSeleccionado = codigo;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // There is no limit on tries; the dialog stays open until OK or Cancel.
            AlertasSistema.Error("La contraseña no corresponde al empleado seleccionado.");
            txtClave.SelectAll();
            txtClave.Focus();
        }
    }
}
