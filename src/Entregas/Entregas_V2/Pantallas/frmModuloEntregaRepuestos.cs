/*
 * Runs the spare-parts delivery screen: it hosts a container control that does the scanning work,
 * and it owns the database connection that the container uses. The constructor reads a timeout
 * value from the database and applies it to the connection before handing the connection, branch
 * and user to the container. A database function then decides whether the card-association button
 * is shown. Key presses are routed to the container's reading control. The button runs a chain of
 * steps: identity dialog, card read, a check that the card is unused, then the update.
 */
using System;
using System.Windows.Forms;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;
using Galnelin.Core.Users_Login;
using Core.Compras.FormularioCompras.Clases;
using Devart.Data.PostgreSql;
using System.Data;
using Galnelin.Core.Comprobantes_Voucher.Clases;
using Galnelin.Core.Formatos;
using Core.Formas;
using Core.Usuarios.Clases;
using System.ComponentModel;
using Component = System.ComponentModel.Component;
using ctlContenedorPrincipal = Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlContenedorPrincipal;


namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    public partial class frmModuloEntregaRepuestos : Form
    {
        PgSqlConnection psConnection;

        string sSucursal;

        public frmModuloEntregaRepuestos(PgSqlConnection pConexion, string pSucursal, UsersLogin pUsuario)
        {
            InitializeComponent();
            psConnection = pConexion;
            sSucursal = pSucursal;

            // frmLECTOR is a field initializer, so it already exists before the constructor body
            // runs; this is the parameterless instance, which SolicitarTarjetaExclusivo later
            // disposes and replaces.
            frmLECTOR.txtNumeroTarjeta.Focus();
            // The same scalar is used for both the commit and the connection timeouts, and both
            // are set before ConstruirControl receives the connection.
            Int32 iTimeOut =  Convert.ToInt32(new PgSqlCommand("select * from funciones.set_timeout_connection ()",pConexion).ExecuteScalar());
            psConnection.CommitTimeout = iTimeOut;
            psConnection.ConnectionTimeout = iTimeOut; 

            this.ctlContenedorPrincipal1.ConstruirControl(psConnection, pSucursal, pUsuario);

            // Visibility is decided once, at construction; the designer leaves the button hidden
            // by default.
            cmdAsociarTarjetasMalas.Visible = RevisarSiPresentoBotonAsociarCliente();
        }

        /// <summary>
        /// Asks the database, per branch, whether the button applies; the scalar result is
        /// converted directly to bool.
        /// </summary>
        private bool RevisarSiPresentoBotonAsociarCliente()
        {
            PgSqlCommand cmd = new PgSqlCommand("select * from funciones.sp_debo_presentar_boton_en_entregas (:sucursal)", psConnection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

            return Convert.ToBoolean(cmd.ExecuteScalar());
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so these shortcuts reach the form before the
        /// focused child control handles them.
        /// </summary>
        private void frmModuloEntregaRepuestos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Focus moves to the barcode box first. Enter then either validates the code, when
                // the sender is named txtCodigoBarra, or just refocuses the box.
                ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.txtCodigoBarra.Focus();

                if (((Control)sender).Name == "txtCodigoBarra")
                {
                    // A non-cancelled CancelEventArgs is built so the container's validation
                    // routine can be called outside the normal Validating event.
                    CancelEventArgs t = new CancelEventArgs(false);
                    ctlContenedorPrincipal1.ValidatingCodigoBarra(sender, t);
                }
                else
                    ctlContenedorPrincipal1.PonerFocusTextCodigoBarra();                    
            }
            else if (e.KeyCode == Keys.F1)
                ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.Pro_ModoSuma = true;
            else if (e.KeyCode == Keys.F2)
                ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.Pro_ModoSuma = false;
            else if (e.KeyCode == Keys.F4)
            {
                // F4 toggles manual quantity entry: a checked box becomes unchecked and vice
                // versa.
                bool bActivo = ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.chkDigitarCantidad.Checked;
                ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.chkDigitarCantidad.Checked = !bActivo;
            }
            else if (e.KeyCode == Keys.F5)
                ctlContenedorPrincipal1.VerificarLiberacion();
            else if (e.KeyCode == Keys.F8)
                ctlContenedorPrincipal1.LimpiarLecturas();
            else if (e.KeyCode == Keys.F9)
                ctlContenedorPrincipal1.OnLimpiarComponentes();
            else if (e.KeyCode == Keys.Escape)
                ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.cmdCheckNotificacion_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Each time the form regains activation, focus is walked down to the barcode box so
        /// scanner input lands there.
        /// </summary>
        private void frmModuloEntregaRepuestos_Activated(object sender, EventArgs e)
        {
            ctlContenedorPrincipal1.Focus();
            ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.Focus();
            ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.txtCodigoBarra.Select();
        }

        private void frmModuloEntregaRepuestos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The voucher print-queue timer is stopped before the shared connection is closed.
            if (ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.tmrColaImpresionVouchers.Enabled)
            {
                ctlContenedorPrincipal1.ctlLecturas_Notificaciones1.tmrColaImpresionVouchers.Enabled = false;
            }
            psConnection.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        global::Core.Formas.LectorTarjetaCliente.frmLectorTarjetaCliente frmLECTOR = new global::Core.Formas.LectorTarjetaCliente.frmLectorTarjetaCliente();
       
        /// <summary>
        /// A card is only requested after the identity dialog returns OK. A returned 0 means no
        /// usable card, so no update is attempted.
        /// </summary>
        private void cmdAsociarTarjetasMalas_Click(object sender, EventArgs e)
        {
            frmIngreseCedula frmCedulaIngreso = new frmIngreseCedula(psConnection);
            if (frmCedulaIngreso.ShowDialog() == DialogResult.OK)
            {
                Int32 iTarjeta = this.SolicitarTarjetaExclusivo();
                if (iTarjeta != 0)
                {
                    this.EjecutarReemplazoTarjetaClienteExclusivo(frmCedulaIngreso.txtNumeroIdentidadAfiliado.Text.Trim(),iTarjeta);
                }
            }
            // The identity dialog is disposed on every path, including cancel.
            frmCedulaIngreso.Dispose();
        }

        /// <summary>
        /// Calls the database function with the trimmed identity number and the new card id.
        /// Failures are shown in a dialog and not rethrown.
        /// </summary>
        private void EjecutarReemplazoTarjetaClienteExclusivo(string p_NumeroIdentidad, int p_TarjetaIDNuevo)
        {
            PgSqlCommand pgCMD = new PgSqlCommand("select * from funciones.sp_actualizar_tarjeta_cliente ( :cedula, :tarjeta )", psConnection);
            pgCMD.Parameters.Add("cedula", PgSqlType.VarChar).Value = p_NumeroIdentidad;
            pgCMD.Parameters.Add("tarjeta", PgSqlType.Int).Value = p_TarjetaIDNuevo;

            try
            {
                pgCMD.ExecuteNonQuery();
                CajaDialogo.Information("Se asocio con exito la tarjeta al cliente.");
            } catch (Exception ex)
            {
                CajaDialogo.Error("Error al asociar tarjeta: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the card number read, or 0 if the dialog is not OK, the text is blank, the card
        /// already belongs to a customer, or any exception occurs. For example, a read of "12345"
        /// with no matching customer returns 12345.
        /// </summary>
        private int SolicitarTarjetaExclusivo()
        {
            // The previous reader is disposed and replaced by one built with the connection.
            frmLECTOR.Dispose();
            frmLECTOR = new global::Core.Formas.LectorTarjetaCliente.frmLectorTarjetaCliente(psConnection);
            if (frmLECTOR.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(frmLECTOR.proNumeroTarjetaLeido) && frmLECTOR.proNumeroTarjetaLeido != null &&
                    frmLECTOR.proNumeroTarjetaLeido.Trim() != "")
                {
                    try
                    {
                        ClienteLealtad clLealtad = new global::Core.Lealtad.Clases.ClienteLealtad(psConnection);
                        // Convert.ToInt32 throws on non-numeric text, which lands in the catch
                        // below and yields 0.
                        clLealtad.RecuperarRegistroBuscarPorTarjeta(Convert.ToInt32(frmLECTOR.proNumeroTarjetaLeido));

                        if (clLealtad.Recuperado)
                        {
                            CajaDialogo.Error("Esta tarjeta esta asociada al cliente " + clLealtad.Nombres + " " + clLealtad.Apellido1 + " en nuestro sistema.");
                            return 0;
                        }
                        else
                            return Convert.ToInt32(frmLECTOR.proNumeroTarjetaLeido);
                    }
                    catch (Exception err)
                    {
                        CajaDialogo.Error("Error consultando tarjeta..." + err.Message);
                    }
                }
            }
            // Reached when the dialog is cancelled, the input is empty, or an exception was
            // caught.
            return 0;
    }
    }
}
