// Home delivery with a courier from the legacy delivery window (frmEntregas): who receives, address, phone and courier for an invoice; Aceptar records it (entregas.ft_proc_envio_a_domicilio) and returns OK.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.MandarConRutero
{
    public partial class frmMandarConRutero : Form
    {
        /// <summary>
        /// The caller passes this connection in; this form opens it when it is closed but never
        /// closes it.
        /// </summary>
        private readonly PgSqlConnection v_conexion;
        private readonly string v_numeroDocumento;
        private readonly string v_codigoEmpleado;
        private readonly string v_sucursal;
        private readonly string v_nombreCliente;

        /// <summary>
        /// pNombreUsuario only feeds the header text and is not kept; the other arguments are
        /// stored for the call in cmdAceptar_Click.
        /// </summary>
        public frmMandarConRutero(string pNombreCliente, string pNombreUsuario, string pNumeroDocumento, string pCodigoEmpleado, string pSucursal, PgSqlConnection pConexion)
        {
            InitializeComponent();
            v_nombreCliente = pNombreCliente;
            v_numeroDocumento = pNumeroDocumento;
            v_codigoEmpleado = pCodigoEmpleado;
            v_sucursal = pSucursal;
            v_conexion = pConexion;
            lblEncabezado.Text = "FACTURA " + pNumeroDocumento + " - " + pNombreCliente + "\nATIENDE: " + pNombreUsuario;
            // Prefills the receiver with the customer name, which the user may overwrite.
            txtPersonaRecibe.Text = pNombreCliente;
            CargarRuteros();
        }

        private void CargarRuteros()
        {
            if (v_conexion.State != ConnectionState.Open) v_conexion.Open();
            PgSqlCommand cmd = new PgSqlCommand("select codigorutero, nombre from administracion_ruteros.ruteros where activo order by nombre", v_conexion);
            DataTable dt = new DataTable();
            // A failed query leaves dt empty, yet it is still bound, so the list stays empty,
            // SelectedValue stays null and Aceptar keeps stopping at its validation message.
            try
            {
                new PgSqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                lblMensaje.Text = "No se pudieron cargar los ruteros: " + ex.Message;
            }
            cbxRutero.DisplayMember = "nombre";
            cbxRutero.ValueMember = "codigorutero";
            cbxRutero.DataSource = dt;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Receiver, address and courier are required; the phone may be left empty.
            if (txtDireccion.Text.Trim() == "" || txtPersonaRecibe.Text.Trim() == "" || cbxRutero.SelectedValue == null)
            {
                lblMensaje.Text = "Indique quién recibe, la dirección y el rutero.";
                return;
            }
            if (v_conexion.State != ConnectionState.Open) v_conexion.Open();
            // The shipment call and the courier update share this transaction, so Commit runs only
            // after both succeed and any exception rolls both back.
            PgSqlTransaction transaccion = v_conexion.BeginTransaction();
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(@"select entregas.ft_proc_envio_a_domicilio(:p_sucursal, :p_codigo_empleado, :p_persona_que_recibe,
                    :p_direccion_entrega, :p_telefono_contacto, :p_numero_documento, :p_nombre_cliente)", v_conexion);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = v_sucursal;
                cmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = v_codigoEmpleado;
                cmd.Parameters.Add("p_persona_que_recibe", PgSqlType.VarChar).Value = txtPersonaRecibe.Text.Trim();
                cmd.Parameters.Add("p_direccion_entrega", PgSqlType.VarChar).Value = txtDireccion.Text.Trim();
                cmd.Parameters.Add("p_telefono_contacto", PgSqlType.VarChar).Value = txtTelefono.Text.Trim();
                cmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = v_numeroDocumento;
                cmd.Parameters.Add("p_nombre_cliente", PgSqlType.VarChar).Value = v_nombreCliente;
                // The function's scalar result is taken as the shipment id, which then selects the
                // row by id_direccion in the update below.
                int idEnvio = Convert.ToInt32(cmd.ExecuteScalar());

                PgSqlCommand rutero = new PgSqlCommand("update entregas.envios_domicilio set proveedor_transporte = :p_rutero where id_direccion = :p_id", v_conexion);
                // Stores the courier's displayed nombre, not the codigorutero held in
                // SelectedValue.
                rutero.Parameters.Add("p_rutero", PgSqlType.VarChar).Value = cbxRutero.Text;
                rutero.Parameters.Add("p_id", PgSqlType.Int).Value = idEnvio;
                rutero.ExecuteNonQuery();
                transaccion.Commit();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open showing the error so the user can correct the data and
                // retry; DialogResult becomes OK only after a commit.
                transaccion.Rollback();
                lblMensaje.Text = "No se pudo registrar el envío: " + ex.Message;
            }
        }
    }
}
