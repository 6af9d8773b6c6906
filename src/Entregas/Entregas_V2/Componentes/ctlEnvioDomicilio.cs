/*
 * Lets an operator register a home delivery for one invoice. The host calls ConstruirControl with
 * an open connection and the invoice data; the control prefills address, recipient and phone from
 * the database when a row exists, then focuses the address box. Enter moves through the boxes to
 * the accept button, and accepting runs one database function inside a transaction. Results go
 * back to the host only through the events: OnEnvioDomilioAceptado on success,
 * OnMostrarNotificacion on errors, and OnCerrar when the close image is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galnelin.Bodega.Entregas.Entregas_V2.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using DevExpress.Utils;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlEnvioDomicilio : UserControl
    {
        public ctlEnvioDomicilio()
        {
            InitializeComponent();
        }

        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        public string Pro_Documento { get; set; }
        public string Pro_NombreCliente { get; set; }

        /// <summary>
        /// Set by EnvioA_Domicilio and read right after it returns, so the click handler can tell a
        /// committed send from a rolled-back one.
        /// </summary>
        private bool l_envioRegistrado;

        public event EventHandler OnCerrar;
        public event EventHandler OnEnvioDomilioAceptado;
        /// <summary>
        /// Lets the host show validation and database errors in its own notification area instead
        /// of this control using a dialog.
        /// </summary>
        public event EnvioNotificacion OnMostrarNotificacion;
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones,
                                               ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);

        /// <summary>
        /// Must run before accept is used, because the lookup and the send read these properties.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado, string pDocumento, string pNombreCliente)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            Pro_Documento = pDocumento;
            Pro_NombreCliente = pNombreCliente;

            // Runs on the connection as given and does not open it, so a closed connection ends in
            // the error dialog and empty boxes.
            bsucarDatosCliente();

            txtDireccionEntrega.Focus();
        }

        private void bsucarDatosCliente()
        {
            string l_string_query = @"select * from administracion_ruteros.ft_proc_devuelve_datos_cliente_factura(:p_numero_factura);";

            PgSqlCommand l_comando = new PgSqlCommand(l_string_query, Pro_Conexion);
            l_comando.Parameters.Add("p_numero_factura", PgSqlType.VarChar).Value = Pro_Documento;

            PgSqlDataReader l_dataReader = null;
            try
            {
                l_dataReader = l_comando.ExecuteReader();
                // Only the first row is read; when there is none, the boxes keep whatever text
                // they already held.
                if (l_dataReader.Read())
                {
                    //Aqui se leeran los datos para mostrarlos en pantalla si los tiene digitados.
                    txtDireccionEntrega.Text = l_dataReader.GetString("direccion");
                    txtPersonaQueRecibe.Text = l_dataReader.GetString("contacto");
                    txtTelefonoContacto.Text = l_dataReader.GetString("telefono");
                }
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar cargar los datos del cliente, Error: ", ex);
                
            }
            finally
            {
                // The null check covers an ExecuteReader that threw before the reader was
                // assigned.
                l_dataReader?.Close();
                l_comando.Dispose();
            }
        }

        /// <summary>
        /// Only clears and refocuses; it raises no event and does not close the control.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            LimpiarCajasTexto();
            txtDireccionEntrega.Focus();
            
        }


        private void cmdAceptarEntrega_Click(object sender, EventArgs e)
        {
            // Only address and recipient are required, so an empty phone still passes and is sent
            // as the area prefix alone.
            if (string.IsNullOrEmpty(txtDireccionEntrega.Text) == false && string.IsNullOrEmpty(txtPersonaQueRecibe.Text) == false)
            {
                // A failed execute is caught inside EnvioA_Domicilio, so after a rollback the
                // boxes keep their text and OnEnvioDomilioAceptado does not fire.
                EnvioA_Domicilio();
                if (l_envioRegistrado)
                {
                    LimpiarCajasTexto();
                    OnEnvioDomilioAceptado?.Invoke(sender, e);
                }
            }
            else
            {
                OnMostrarNotificacion?.Invoke("Por favor complete toda la información solicitada. ",
                                       ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        private void EnvioA_Domicilio ()
        {
            // Reset first so a true left over from an earlier successful send cannot mark this
            // attempt as registered.
            l_envioRegistrado = false;
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            string l_string_query = @"SELECT * FROM entregas.ft_proc_envio_a_domicilio(:p_sucursal,
                                                                            :p_codigo_empleado,
                                                                            :p_persona_que_recibe,
                                                                            :p_direccion_entrega,
                                                                            :p_telefono_contacto,
                                                                            :p_numero_documento,
                                                                            :p_nombre_cliente);";

            PgSqlCommand l_comando = new PgSqlCommand(l_string_query, Pro_Conexion);

            l_comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            l_comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            l_comando.Parameters.Add("p_persona_que_recibe", PgSqlType.VarChar).Value = txtPersonaQueRecibe.Text;
            l_comando.Parameters.Add("p_direccion_entrega", PgSqlType.VarChar).Value = txtDireccionEntrega.Text;
            // The fixed prefix label is glued in front of the typed digits with no separator, for
            // example "+504" and "1234" give "+5041234".
            l_comando.Parameters.Add("p_telefono_contacto", PgSqlType.VarChar).Value = (lblArea.Text + txtTelefonoContacto.Text).ToString();
            l_comando.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_Documento;
            l_comando.Parameters.Add("p_nombre_cliente", PgSqlType.VarChar).Value = Pro_NombreCliente;

            PgSqlTransaction l_transaccion = Pro_Conexion.BeginTransaction();

            try
            {
                l_comando.ExecuteNonQuery();
                l_transaccion.Commit();
                l_envioRegistrado = true;
                l_comando.Dispose();
                l_transaccion.Dispose();
            }
            catch (Exception)
            {
                // After the rollback the error is reported through OnMostrarNotificacion, not
                // rethrown, so the caller only sees the flag stay false.
                l_transaccion.Rollback();
                l_comando.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal en el momento de postear el envío a domicilio. ",
                                       ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        private void LimpiarCajasTexto()
        {
            txtDireccionEntrega.Text = "";
            txtPersonaQueRecibe.Text = "";
            txtTelefonoContacto.Text = "";
        }

        private void picCerrar_Click(object sender, EventArgs e)
        {
            OnCerrar?.Invoke(sender, e);

        }

        /// <summary>
        /// Ctrl+Enter also has KeyCode Return, so with text present both branches run: focus moves
        /// to the recipient box and the address box is overwritten with the client name.
        /// </summary>
        private void txtDireccionEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtDireccionEntrega.Text != "")
            {
                txtPersonaQueRecibe.Focus();
            }

            if (e.Control && e.KeyCode == Keys.Return)
            {
                txtDireccionEntrega.Text = Pro_NombreCliente;
            }
        }

        /// <summary>
        /// Same pattern as the address box: Enter with text moves on, and Ctrl+Enter fills in the
        /// client name.
        /// </summary>
        private void txtPersonaQueRecibe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtPersonaQueRecibe.Text != "")
            {
                txtTelefonoContacto.Focus();
            }

            if (e.Control && e.KeyCode == Keys.Return)
            {
                txtPersonaQueRecibe.Text = Pro_NombreCliente;
            }
        }

        private void txtTelefonoContacto_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the phone box only moves focus to the accept button, where a second Enter
            // submits.
            if (e.KeyCode == Keys.Return && txtTelefonoContacto.Text != "")
            {
                cmdAceptarEntrega.Focus();
            }
        }

        /// <summary>
        /// Enter here runs the same path as a click, including validation, with the button as
        /// sender and a fresh EventArgs.
        /// </summary>
        private void cmdAceptarEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptarEntrega_Click(sender,new EventArgs());
            }
        }

    }
}
