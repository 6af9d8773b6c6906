// Authorisation dialog of the delivery counter: a boss holding the given authorisation level at the branch scans or types their code and key; OK only when both are valid.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    public partial class frmAutorizadorJefeEntrega : Form
    {
        /// <summary>
        /// Not readonly because it is passed by ref to UsersLogin, and C# allows a readonly field
        /// to be passed by ref only inside a constructor.
        /// </summary>
        private PgSqlConnection v_conexion;
        private readonly string v_sucursal;
        /// <summary>
        /// Together with v_sucursal, this is the level the boss must hold, checked through
        /// TieneAutorizacionEnEsteNivel.
        /// </summary>
        private readonly int v_nivel;

        public frmAutorizadorJefeEntrega(PgSqlConnection pConexion, string pSucursal, int pNivelAutorizacion)
        {
            InitializeComponent();
            v_conexion = pConexion;
            v_sucursal = pSucursal;
            v_nivel = pNivelAutorizacion;
        }

        /// <summary>
        /// The checks run in order: both fields filled, key matches, level held at the branch. The
        /// first failure sets lblMensaje, and every path except success ends by clearing the key.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            string codigo = txtCodigoEmpleado.Text.Trim();
            if (codigo == "" || txtClave.Text == "")
            {
                lblMensaje.Text = "Ingrese el código y la clave del jefe.";
                return;
            }
            try
            {
                // The connection is opened here if needed and left open afterwards.
                if (v_conexion.State != System.Data.ConnectionState.Open) v_conexion.Open();
                UsersLogin usuario = new UsersLogin(ref v_conexion);
                string clave = usuario.BuscarPass(codigo);
                // An empty result from BuscarPass counts as an unknown code. Both sides are
                // trimmed and lower-cased, so a stored "Abc" matches a typed " abc ".
                if (clave == "" || usuario.DecryptPassword(clave).Trim().ToLower() != txtClave.Text.Trim().ToLower())
                {
                    lblMensaje.Text = "Código o clave incorrectos.";
                }
                else if (!usuario.TieneAutorizacionEnEsteNivel(codigo, v_nivel, v_sucursal))
                {
                    lblMensaje.Text = "El empleado no tiene autorización para esta operación.";
                }
                else
                {
                    // Return skips the key-clearing step below, because the form is already
                    // closing with OK.
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                lblMensaje.Text = "Error al validar: " + ex.Message;
            }
            // Reached after a wrong key, a missing level or an exception, so the operator can type
            // the key again.
            txtClave.Text = "";
            txtClave.Focus();
        }

        private void txtCodigoEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus to the key box only when the code box is not blank.
            if (e.KeyCode == Keys.Return && txtCodigoEmpleado.Text.Trim() != "") txtClave.Focus();
        }
    }
}
