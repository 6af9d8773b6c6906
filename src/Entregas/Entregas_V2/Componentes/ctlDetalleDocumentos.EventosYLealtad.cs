/*
 * Handles what the user does on the document-detail control: releasing a document, sending it for
 * home delivery, partial delivery to other branches, reprinting vouchers after a credential check,
 * colouring the grid and the loyalty-card steps. Every query runs on the shared Pro_Conexion. The
 * loyalty methods begin a transaction on it and call
 * ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta before Commit, so its writes fall
 * between the same begin and commit or rollback. Events from child controls are passed on through
 * this control's own OnMostrarNotificacion, OnDocumentoLiberado and OnVerFacturaRealacionada.
 * After a popup closes, BringToFront and Focus hand input back to this control.
 */
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Galnelin.Bodega.Entregas.Entregas_V2.Pantallas;
using Galnelin.Core;
using Galnelin.Core.Clases.Validacion;
using Galnelin.Core.Requisicion;
using Galnelin.Core.Users_Login;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles;
using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlLecturas_Notificaciones;
using Galnelin.Core.Lealtad.Solicitudes;
using Core.Clases;
using CajaDialogo = Core.Clases.CajaDialogo;
using Core.Formas.LectorTarjetaCliente;
using Core.Lealtad.Clases;
using static Galnelin.Core.ReporteFacturaDev.frmRecibosMasiva;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlDetalleDocumentos : UserControl
    {
        #region METODOS PRIVADOS


        /// <summary>
        /// Marks the voucher of a requisition as printed, with the current employee code as the
        /// posting user. A failure is reported through OnMostrarNotificacion as an error and is not
        /// rethrown, so the caller carries on as if the call had returned.
        /// </summary>
        void MarcarComoImpreso(int p_numero_requisicion)
        {
            // The connection is shared and may have been closed elsewhere, so it is reopened here
            // before the command runs.
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand _Comando = new PgSqlCommand(
                                    @"SELECT * FROM  entregas.ft_mant_marca_voucher_como_impreso (
                                                                                        :p_numero_requisicion,
                                                                                        :p_usuario_posteo
                                                                                       )", Pro_Conexion);

            _Comando.Parameters.Add("p_numero_requisicion", PgSqlType.Int).Value = p_numero_requisicion;
            _Comando.Parameters.Add("p_usuario_posteo", PgSqlType.VarChar).Value = Pro_Usuario.CodigoEmpleado;

            try
            {
                _Comando.ExecuteNonQuery();
                _Comando.Dispose();
            }
            catch (Exception Ex)
            {
                OnMostrarNotificacion?.Invoke("Algo salió mal en el momento de marcar la impresion del voucher", TipoNotificacion.ERROR);
            }
        }




        /// <summary>
        /// Builds the other-branch delivery report from the current document, branch and employee
        /// plus the requested branch and requisition, then prints it straight to a printer with no
        /// preview.
        /// </summary>
        private void ImprimirReporte(string p_sucursal_solicitada, int p_numero_requisicion)
        {
            rptEntregaEnOtraSucursal _rptEntregaEnOtraSucursal = new rptEntregaEnOtraSucursal(Pro_Conexion, Pro_NumeroDocumento, Pro_Sucursal, p_sucursal_solicitada, Pro_Usuario.CodigoEmpleado.ToString(), p_numero_requisicion);

            // The printer name comes from the application setting "impresora_termica_caja", so the
            // target printer is set per machine in the config file.
            _rptEntregaEnOtraSucursal.PrinterName = ConfigurationSettings.AppSettings["impresora_termica_caja"];

            using (ReportPrintTool _PrintTool = new ReportPrintTool(_rptEntregaEnOtraSucursal))
            {
                _PrintTool.Print();
            }
            _rptEntregaEnOtraSucursal.Dispose();
        }



        /// <summary>
        /// Returns true only when an authorizer is chosen, a password is typed and the employee
        /// record is found with a matching password. The typed text is trimmed and lowercased, and
        /// the stored value is decrypted and lowercased, so the match ignores case: typing "Abc1 "
        /// matches a stored "abc1". When the employee record is not found it returns false without
        /// a message.
        /// </summary>
        private bool ValidarClaves()
        {
            if (string.IsNullOrEmpty(glUsuarioAutoriza.Text) || string.IsNullOrEmpty(txtContrasenia.Text))
            {
                MessageBox.Show("¡Debe seleccionar usuario y escribir su Contraseña!");
                txtContrasenia.Focus();
                txtContrasenia.SelectAll();
                return false;
            }
            else
            {
                EmpleadoD _Empleado = new EmpleadoD(ref v_conexion);
                UsersLogin _Password = new UsersLogin(ref v_conexion);

                // EditValue of the authorizer lookup holds the employee key that RecuperarRegistro
                // searches by, and the visible Text is only checked for emptiness above.
                if (_Empleado.RecuperarRegistro(glUsuarioAutoriza.EditValue.ToString().Trim()))
                {
                    if (txtContrasenia.Text.Trim().ToLower() == _Password.DecryptPassword(_Empleado.Pass.Trim()).ToLower())
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("¡Contraseña Incorrecta!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtContrasenia.Focus();
                        return false;
                    }
                }
                else
                    return false;
            }
        }


        /// <summary>
        /// Fills dtAutorizacionReimprimir with the employees of the current branch who hold level
        /// 27, the same level that pnlEntregarParcial_Click passes to frmAutorizadorJefeEntrega.
        /// </summary>
        void CargarEmpleadosAutorizados()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand _Comando = new PgSqlCommand(
                                    @"SELECT * FROM  planilla.ft_carga_empleados_autorizados_sucursal (
                                                                                              :p_sucursal,
                                                                                              :p_nivel
                                                                                            )", Pro_Conexion);

            _Comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            _Comando.Parameters.Add("p_nivel", PgSqlType.Int).Value = 27;

            try
            {
                // Clearing first keeps repeated loads from piling duplicate rows into the list of
                // authorizers.
                dsEntregaEnOtraSucursal1.dtAutorizacionReimprimir.Clear();

                PgSqlDataAdapter _adapter = new PgSqlDataAdapter(_Comando);
                _adapter.Fill(dsEntregaEnOtraSucursal1.dtAutorizacionReimprimir);
                _Comando.Dispose();
            }
            catch (Exception Ex)
            {
                OnMostrarNotificacion?.Invoke("Algo salió mal en el momento de cargar los niveles de autorización ", TipoNotificacion.ERROR);
            }
        }
        #endregion METODOS PRIVADOS
        /// <summary>
        /// Releases the current document. When the filter is FACTURAS_OTRAS_SUCURSALES it also
        /// finishes the other-branch delivery, and it does so only after LiberarDocumento has run.
        /// </summary>
        public void pnlLiberar_Click(object sender, EventArgs e)
        {
            //04/01/2024 valida si aplica marca de lealtad hay que se valide si entrego la tarjeta la persona que recibe el producto
            if (Pro_idProcesoTarjetaLealtad != 0 && Pro_Filtro != FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO && !v_tarjetaLealtadEntregada && !(VerificaSiEntregoTarjetaContacto()))
            {
                CajaDialogo.CajaDialogo.Warning("NO PUEDE LIBERAR EL DOCUMENTO HASTA QUE ENTREGUE LA TARJETA LEALTAD DEL CLIENTE.");
                return;
            }

            LiberarDocumento();

            if (Pro_Filtro == FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES)
            {
                FinalizarEntregaOtraSucursal();
            }
        }
        /// <summary>
        /// Asks the database whether the card was delivered to Pro_idContacto. The method does not
        /// open the connection itself. On any error it shows the message and returns false, which
        /// in pnlLiberar_Click means the release stays blocked.
        /// </summary>
        private bool VerificaSiEntregoTarjetaContacto()
        {
            PgSqlCommand mCommando = new PgSqlCommand("select * from lealtad.ft_proc_valida_entrego_tarjeta_contacto (:p_id_contacto );", Pro_Conexion);
            mCommando.Parameters.Add("p_id_contacto", PgSqlType.Int).Value = Pro_idContacto;
            try
            {
                return Convert.ToBoolean(mCommando.ExecuteScalar());
            }
            catch (Exception e)
            {
                CajaDialogo.CajaDialogo.Error("Error al intentar verificar si se entrego la tarjeta al contacto, Error: ", e);
                return false;
            }
        }


        /// <summary>
        /// Opens the home-delivery popup and builds its control with the connection, branch,
        /// employee and the document number and client name as shown in the text boxes.
        /// </summary>
        private void pnlEnvioDomicilio_Click(object sender, EventArgs e)
        {
            popupEnvioDomicilio.ShowPopup();
            ctlEnvioDomicilio_v21.ConstruirControl(Pro_Conexion,
                                                                                             Pro_Sucursal,
                                                                                             Pro_CodigoEmpleado,
                                                                                             txtNumeroDocumento.Text,
                                                                                             txtNombreCliente.Text
                                                                                            );
        }

        /// <summary>
        /// Switches to the page for sending to other branches and loads the automatic-requisitions
        /// control for this document.
        /// </summary>
        private void pnlEntregarParcial_Click(object sender, EventArgs e)
        {
            // When warnings exist, a supervisor must approve at level 27. Closing the dialog with
            // anything other than OK cancels the navigation.
            if (v_hay_advertencias)
            {
                if (new frmAutorizadorJefeEntrega(Pro_Conexion,
                                                    Pro_Sucursal, 27
                                                    ).ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            NavigationPrincipal.SelectedPage = PageEnvioOtrasSucursales;
            cmdIrAtras.Visible = true;


            ctl_requisicionesAutomaticas1.ConstruirControl(Pro_Conexion,
                                                                                           Pro_Sucursal,
                                                                                           Pro_Usuario,
                                                                                           Pro_NumeroDocumento, true, false);
        }

        /// <summary>
        /// The message depends on Pro_EntregadoCompletamente: a fully delivered invoice is "marked"
        /// for home delivery, and any other invoice is "released" for it. Both cases then raise
        /// OnDocumentoLiberado with the child's sender and arguments.
        /// </summary>
        private void ctlEnvioDomicilio1_OnEnvioDomicilioAceptado(object sender, EventArgs e)
        {
            if (Pro_EntregadoCompletamente)
            {
                OnMostrarNotificacion?.Invoke("La facturada se marcó para envío a domicilio! ", TipoNotificacion.INFORMACION);
            }
            else
            {
                OnMostrarNotificacion?.Invoke("La facturada se liberó para envío a domicilio! ", TipoNotificacion.INFORMACION);
            }
            OnDocumentoLiberado?.Invoke(sender, e);
        }

        /// <summary>
        /// Passes the child control's notification on unchanged to whoever listens to this control.
        /// </summary>
        private void ctlEnvioDomicilio1_OnMostrarNotificacion(string p_descripcion_notifiaciones, TipoNotificacion p_TipoNotificacion)
        {
            OnMostrarNotificacion?.Invoke(p_descripcion_notifiaciones, p_TipoNotificacion);
        }

        /// <summary>
        /// Closes the home-delivery popup and hands focus back to this control.
        /// </summary>
        private void ctlEnvioDomicilio1_OnCerrar(object sender, System.EventArgs e)
        {
            popupEnvioDomicilio.HidePopup();
            this.BringToFront();
            this.Focus();
        }



        /// <summary>
        /// A click on any part of a row toggles its detail rows open or closed, so the user does
        /// not need to aim at the expand button.
        /// </summary>
        private void gvDetalleDocumento_RowClick(object sender, RowClickEventArgs e)
        {
            gvDetalleDocumento.SetMasterRowExpanded(e.RowHandle, !gvDetalleDocumento.GetMasterRowExpanded(e.RowHandle));
        }

        /// <summary>
        /// Paints cells red (RGB 236,112,99) to flag mismatches.
        /// </summary>
        private void gvDetalleDocumento_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gvDetalleDocumento.GetDataRow(e.RowHandle) as dsEntregaRepuestos.dtEntregasRow;
            if (row != null)
            {
                // For the read-quantity column the expected amount is cantidad_solicitada_grupo
                // when it is not zero, and cantidad_facturada otherwise. Example: grupo 0,
                // facturada 5, leida 3 gives red; grupo 4, leida 4 leaves the cell unpainted
                // whatever the invoiced amount.
                if (e.Column.Name == colcantidad_leida.Name)
                {
                    if (row.cantidad_solicitada_grupo != 0)
                    {
                        if (row.cantidad_solicitada_grupo != row.cantidad_leida)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 112, 99);
                        }
                    }
                    else
                    {
                        if (row.cantidad_facturada != row.cantidad_leida)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 112, 99);
                        }
                    }
                }

                // A row that is not on the invoice is painted red in every column, whatever the
                // quantity check found.
                if (!row.esta_en_factura)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 112, 99);
                }
            }
        }

        /// <summary>
        /// In RECIBIR_TRANSFERENCIA mode the warning shows the linked invoices beside the mouse
        /// pointer. In every other mode it lists the requisitions on hold for this document with
        /// the current filter.
        /// </summary>
        private void picAdvertencia_Click(object sender, EventArgs e)
        {
            if (Pro_Filtro == FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
            {
                popupFacturasAsociadas.ShowBeakForm(Control.MousePosition);
                ctlFacturaAsociada1.ConstruirControl(Pro_Conexion, Pro_NumeroDocumento);
            }
            else
            {
                popupRequisicionesEnEspera.ShowPopup();
                ctlRequisicionesEnEspera1.ConstruirControl(Pro_Conexion, Pro_NumeroDocumento, Pro_Sucursal, Pro_Filtro);
            }
        }

        /// <summary>
        /// Passes the chosen invoice number and delivery type to this control's listener, then
        /// closes the popup.
        /// </summary>
        private void ctlFacturaAsociada1_OnVerFacturaAsociada(string pNumeroFactura, FILTROS_ENTREGA_REPUESTOS pTipoEntrega)
        {

            OnVerFacturaRealacionada?.Invoke(pNumeroFactura, pTipoEntrega);
            popupFacturasAsociadas.HidePopup();
            this.BringToFront();
            this.Focus();
        }

        private void popupRequisicionesEnEspera_Hidden(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            this.BringToFront();
            this.Focus();
        }

        /// <summary>
        /// Returns to the main page and hides the back button that pnlEntregarParcial_Click showed.
        /// </summary>
        private void cmdIrAtras_Click(object sender, EventArgs e)
        {
            NavigationPrincipal.SelectedPage = PagePrincipal;
            cmdIrAtras.Visible = false;
        }


        private void pnlFinalizarEntrega_Click(object sender, EventArgs e)
        {
            FinalizarEntregaOtraSucursal();
        }

        /// <summary>
        /// Leaving the requisitions page after finishing rebuilds the whole control with its
        /// current connection, branch, document, user and filter, so quantities changed there are
        /// reloaded. Cancelling below only returns to the main page, with no reload.
        /// </summary>
        private void ctl_requisicionesAutomaticas1_OnSalir(object sender, EventArgs e)
        {
            cmdIrAtras_Click(sender, e);
            ConstruirControl(Pro_Conexion, Pro_Sucursal, Pro_NumeroDocumento, Pro_Usuario, Pro_Filtro);
        }

        private void ctl_requisicionesAutomaticas1_OnCancelar(object sender, EventArgs e)
        {
            cmdIrAtras_Click(sender, e);
        }



        private void picImprimirRecibos_Click(object sender, EventArgs e)
        {
            this.ImprimirRecibosEntregaOtrasSucursales();
        }

        /// <summary>
        /// Reprinting needs an authorizer's credentials. The result of ValidarClaves is kept in
        /// Pro_Autorizacion_Reimprimir_Voucher before printing. When the check fails, the popup
        /// stays open so the user can try again.
        /// </summary>
        private void picReimprimir_Click(object sender, EventArgs e)
        {
            Pro_Autorizacion_Reimprimir_Voucher = ValidarClaves();
            if (Pro_Autorizacion_Reimprimir_Voucher)
            {
                this.ImprimirRecibosEntregaOtrasSucursales();
                popupReimprimirVouchersOtrasSucursales.HidePopup();
                this.BringToFront();
                this.Focus();
            }
        }



        /// <summary>
        /// Closes the reprint popup without printing and hands focus back to this control.
        /// </summary>
        private void picCerrar_Click(object sender, EventArgs e)
        {
            popupReimprimirVouchersOtrasSucursales.HidePopup();
            this.BringToFront();
            this.Focus();
        }

        private void chkFotos_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            e.Cancel = true; //SE HACE ESTO PARA QUE EL CLICK DE LA IMAGE SOLO MUESTRE LA IMAGEN Y NO SE MARQUE O DESMARQUE
            dsEntregaRepuestos.dtEntregasRow row = gvDetalleDocumento.GetFocusedDataRow() as dsEntregaRepuestos.dtEntregasRow;

            // Photos are looked up only for normal catalogue products, and special or service
            // lines open nothing. The form is shown only when the photo control reports that
            // photos were found.
            if (!row.es_especial && !row.es_servicio)
            {
                frmVerImagenProductoDevolucion mFrmVerImagenProductoDevolucion = new frmVerImagenProductoDevolucion(Pro_Conexion, row.codigoproducto);
                if (mFrmVerImagenProductoDevolucion.cFotografiasProducto1.Encontro_Fotos)
                {
                    mFrmVerImagenProductoDevolucion.WindowState = FormWindowState.Maximized;
                    mFrmVerImagenProductoDevolucion.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the counter-delivery window for the current delivery group as a modal dialog.
        /// </summary>
        private void On_click(object sender, EventArgs e)
        {

            Pantallas.frmEntregaVentanillaProductos frmEntregaVentanillaProductos = new Pantallas.frmEntregaVentanillaProductos();
            frmEntregaVentanillaProductos.ConstruirControl(Pro_Conexion, Pro_idGrupoEntrega);
            frmEntregaVentanillaProductos.ShowDialog();
        }

        private void picAdvertencia_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region tarjetaLealtad

        /// <summary>
        /// Only one box can be open at a time. A new one is created only when v_hay_caja_abierta is
        /// false, and otherwise the user is told to seal the current box first.
        /// </summary>
        private void picNuevaCaja_Click(object sender, EventArgs e)
        {
            if (!v_hay_caja_abierta)
            {
                nuevaCaja();
            }
            else
            {
                OnMostrarNotificacion?.Invoke("Debe sellar la caja para crear una nueva.", TipoNotificacion.ERROR);
            }
        }

        private void picEnviarMensaje_Click(object sender, EventArgs e)
        {
            EnviarMensajeEntregaAutoservicio();
        }

        /// <summary>
        /// Picks the loyalty-card action from Pro_idProcesoTarjetaLealtad and
        /// v_idSolicitudTarjetaLealtad. &amp;&amp; binds tighter than ||, so this block runs for
        /// process 1 or 2 with request 1, or for process 3 with request 2. The second block covers
        /// the opposite pairs, so at most one block runs per call.
        /// </summary>
        void ProcesoTarjetaClienteLealtad()
        {
            // 0 stands for "no card read", and SolicitarTarjetaExclusivo returns it on cancel,
            // rejection or error.
            int TarjetaCliente = 0;
            //si estaba leyendo una tarjeta de Exclusivo y tomo una de Exclusivo
            if ((Pro_idProcesoTarjetaLealtad == 1 || Pro_idProcesoTarjetaLealtad == 2) && v_idSolicitudTarjetaLealtad == 1 || Pro_idProcesoTarjetaLealtad == 3 && v_idSolicitudTarjetaLealtad == 2)
            {

                switch (Pro_idProcesoTarjetaLealtad)
                {
                    // Process 1 asks for the affiliate's identity number in a popup, and the flow
                    // goes on in validarIdentidadIngresada.
                    case 1://es el que hace la venta
                        txtNumeroIdentidadAfiliado.ResetText();
                        popupIngresoNumeroIdentidad.ShowPopup();
                        popupIngresoNumeroIdentidad.Refresh();
                        break;
                    case 2://LeyendoTarjeta
                        // Process 2 with request 1 reads a new card, and the replacement runs only
                        // when a usable card number came back.
                        TarjetaCliente = SolicitarTarjetaExclusivo();
                        if (TarjetaCliente != 0)
                        {
                            EjecutarReemplazoTarjetaClienteExclusivo(TarjetaCliente);
                        }
                        break;
                    case 3:
                        if (v_idSolicitudTarjetaLealtad == 2)//Experto(mandar al dashboard)
                        {
                            MandarContactoExpertoDasbord();
                        }
                        else
                        {
                            CajaDialogo.CajaDialogo.Error("HAY UN ERROR!! UN CONTACTO EXCLUSIVO NO PUEDE SOLICITAR CAMBIO DE PERFIL PARA SER OTRO CONTACTO EXCLUSIVO");
                        }
                        break;
                    default:
                        break;
                }
            }

            //si estaba leyendo una tarjeta de Experto y tomo una de Experto
            if ((Pro_idProcesoTarjetaLealtad == 1 || Pro_idProcesoTarjetaLealtad == 2) && v_idSolicitudTarjetaLealtad == 2 || Pro_idProcesoTarjetaLealtad == 3 && v_idSolicitudTarjetaLealtad == 1)
            {

                // Example: process 1 with request 2 sends the contact to the dashboard, and
                // process 2 with request 2 asks for the expert card to be reprinted.
                switch (Pro_idProcesoTarjetaLealtad)
                {
                    case 1:
                        MandarContactoExpertoDasbord();//si toma una tarjeta de experto se le manda el dashboard
                        break;
                    case 2://reimprimir
                        MandarReimprimirTarjetaContactoExperto();//si toma una tarjeta de exclusivo se le manda reimprimir
                        break;
                    case 3:
                        if (v_idSolicitudTarjetaLealtad == 1)//exclusivo
                        {
                            // Process 3 with request 1 reads a new card and changes the contact's
                            // profile to exclusive with it.
                            TarjetaCliente = SolicitarTarjetaExclusivo();
                            if (TarjetaCliente != 0)
                            {
                                CambiarPerfilAExclusivo(TarjetaCliente);
                            }
                        }
                        else
                        {
                            CajaDialogo.CajaDialogo.Error("HAY UN ERROR!! UN CONTACTO EXPERTO NO PUEDE SOLICITAR CAMBIO DE PERFIL PARA SER OTRO CONTACTO EXPERTO");
                        }
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Sends the expert contact's card to be reprinted and records the card on the invoice.
        /// Both writes fall between BeginTransaction and Commit, and any exception from either one
        /// rolls back and shows an error.
        /// </summary>
        private void MandarReimprimirTarjetaContactoExperto()
        {
            var p_conexionEntregas = Pro_Conexion.BeginTransaction();
            try
            {
                PgSqlCommand miComando = new PgSqlCommand("SELECT * FROM accounts.ft_proc_manda_tarjeta_contacto_experto_reimprimir(:p_id_contacto,:p_id_contacto_experto)", Pro_Conexion);
                miComando.Parameters.Add("p_id_contacto", PgSqlType.Int).Value = Pro_idContacto;
                miComando.Parameters.Add("p_id_contacto_experto", PgSqlType.Int).Value = Pro_idContactoExperto;
                miComando.ExecuteNonQuery();

                ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta();
                p_conexionEntregas.Commit();
                CajaDialogo.CajaDialogo.Information("SE MANDAO A REIMPRIMIR LA TARJETA DEL CONTACTO EXPERTO, LA TARJETA SERA ENVIADA AL CLIENTE A LA DORECCION DE SU TALLER.");
            }
            catch (Exception e)
            {
                p_conexionEntregas.Rollback();
                CajaDialogo.CajaDialogo.Error("Error al intentar mandar a la validar el contacto como experto", e);
            }
        }

        /// <summary>
        /// Queues the contact for the expert dashboard and records the card on the invoice, with
        /// the same commit or rollback pattern as the reprint above.
        /// </summary>
        private void MandarContactoExpertoDasbord()
        {
            var p_conexionEntregas = Pro_Conexion.BeginTransaction();
            try
            {
                PgSqlCommand miComando = new PgSqlCommand("SELECT * FROM accounts.ft_proc_manda_experto_dashboard(:p_id_contacto)", Pro_Conexion);
                miComando.Parameters.Add("p_id_contacto", PgSqlType.Int).Value = Pro_idContacto;
                miComando.ExecuteNonQuery();
                ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta();
                p_conexionEntregas.Commit();
                CajaDialogo.CajaDialogo.Information("LA TARJETA DEL CONTACTO EXPERTO VA A PASARA A UN PROCESO DE VALIDACION DE DATOS Y LA EMPRESA SE ENCARGARÁ DE ENVIAR LA TARJETA A SU DOMICILIO.");

            }
            catch (Exception e)
            {
                p_conexionEntregas.Rollback();
                CajaDialogo.CajaDialogo.Error("Error al intentar mandar a la validar el contacto como experto", e);

            }
        }

        /// <summary>
        /// Marks the invoice as having handed over the card, logs the card product as read, reloads
        /// the header and detail, and closes the identity popup. It has no catch of its own, so an
        /// exception reaches the caller's rollback.
        /// </summary>
        private void ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta()
        {
            PgSqlCommand comandoEntregoTarjeta = new PgSqlCommand("SELECT * FROM api_facturacion.ft_factura_actualiza_entrego_carrito(:p_numerofactura,:p_sucursal)", Pro_Conexion);
            comandoEntregoTarjeta.Parameters.Add("p_numerofactura", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            comandoEntregoTarjeta.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            comandoEntregoTarjeta.ExecuteNonQuery();


            #region RegistroEnBitacora

            //01/01/2024
            int v_DispoIdAnterior = Pro_idEstadoDisponibilidadEntrega;
            // RegistrarBitacoraLecturas takes the availability state and origin branch from these
            // properties. They are set to the card's values just for this entry and then put back,
            // so later reads of the document log with their own values.
            string v_SucursalDispoAnterior = Pro_sucursal_origen_disponibilidad_Estado;

            Pro_idEstadoDisponibilidadEntrega = v_TarjetaIdDisponibilidadEstado;
            Pro_sucursal_origen_disponibilidad_Estado = v_TarjetaScursalOrigen;
            // The card product logged depends on the request kind, 1 for exclusive and 2 for
            // expert, with a quantity of 1. Any other request kind logs nothing.
            if (v_idSolicitudTarjetaLealtad == 1) //exclusivo
            {
                RegistrarBitacoraLecturas(v_CodigoProductoTajetaLealtadExclusivo, 1, v_idDetalleFacturaTarjeta, true);
            }
            else if (v_idSolicitudTarjetaLealtad == 2)//experto
            {
                RegistrarBitacoraLecturas(v_CodigoProductoTajetaLealtadExperto, 1, v_idDetalleFacturaTarjeta, true);
            }
            Pro_idEstadoDisponibilidadEntrega = v_DispoIdAnterior;
            Pro_sucursal_origen_disponibilidad_Estado = v_SucursalDispoAnterior;

            #endregion RegistroEnBitacora

            // The reload comes after the log entry so the grid and header show the card as
            // delivered. OnLecturaRealizada then lets the parent refresh as well.
            CargarEncabezadoDocumento();
            CargarDetalleDocumento(true);
            OnLecturaRealizada?.Invoke(new object(), new EventArgs());

            popupIngresoNumeroIdentidad.HidePopup();
            this.Focus();
        }
        /// <summary>
        /// Links Pro_idContactoExperto to the new exclusive card and records the delivery in one
        /// transaction. Returns true after Commit, or false after Rollback with the error text
        /// shown.
        /// </summary>
        private bool CambiarPerfilAExclusivo(int p_tarjetaNueva)
        {
            PgSqlTransaction t_conexionEntregas = Pro_Conexion.BeginTransaction();
            try
            {
                PgSqlCommand mComandoCambioPerfil = new PgSqlCommand("SELECT * FROM lealtad.ft_proc_asociar_nuevo_perfil_cliente_exclusivo(:p_id_cliente, :p_id_tarjeta_nueva)", Pro_Conexion);
                mComandoCambioPerfil.Parameters.Add("p_id_cliente", PgSqlType.Int).Value = Pro_idContactoExperto;
                mComandoCambioPerfil.Parameters.Add("p_id_tarjeta_nueva", PgSqlType.Int).Value = p_tarjetaNueva;
                mComandoCambioPerfil.ExecuteNonQuery();

                ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta();

                t_conexionEntregas.Commit();
                MessageBox.Show("SE CAMBIO EL PERFIL DEL CLIENTE CORRECTAMENTE.", "Galnelin Digitación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception e)
            {
                t_conexionEntregas.Rollback();
                MessageBox.Show("PROBLEMA AL CAMBIAR DE PERFIL AL CLIENTE: \n" + e.Message, "Galnelin Digitación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Links the contact to a card for this invoice and returns the function's integer result.
        /// Errors are not caught here.
        /// </summary>
        private int asociarClienteConTarjeta(int pTarjetaID)
        {
            PgSqlCommand AsociarCliente = new PgSqlCommand("SELECT * FROM accounts.ft_proc_insert_lealtad_cliente_contacto_afiliado(:p_id_contacto, :p_tarjeta_id,:p_numerofactura)", Pro_Conexion);
            AsociarCliente.Parameters.Add("p_id_contacto", PgSqlType.Int).Value = Pro_idContacto;
            AsociarCliente.Parameters.Add("p_tarjeta_id", PgSqlType.Int).Value = pTarjetaID;
            AsociarCliente.Parameters.Add("p_numerofactura", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            return Convert.ToInt32(AsociarCliente.ExecuteScalar());
        }
        /// <summary>
        /// Reads a card and returns its number only when it is not yet tied to a client. It returns
        /// 0 when the dialog is cancelled, the reading is blank or whitespace, the card is already
        /// taken, or any error occurs.
        /// </summary>
        private int SolicitarTarjetaExclusivo()
        {
            frmLectorTarjetaCliente frmLectorTarjetaCliente = new frmLectorTarjetaCliente(Pro_Conexion);
            if (frmLectorTarjetaCliente.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(frmLectorTarjetaCliente.proNumeroTarjetaLeido) && frmLectorTarjetaCliente.proNumeroTarjetaLeido != null && frmLectorTarjetaCliente.proNumeroTarjetaLeido.Trim() != "")
            {
                ClienteLealtad.TipoCliente_Lealtad mTipoCliente = ClienteLealtad.TipoCliente_Lealtad.Ninguno;
                try
                {
                    ClienteLealtad cliente = new ClienteLealtad(Pro_Conexion);
                    // A reading that is not numeric makes Convert.ToInt32 throw. The catch below
                    // shows the error and the method falls through to return 0.
                    cliente.RecuperarRegistroBuscarPorTarjeta(System.Convert.ToInt32(frmLectorTarjetaCliente.proNumeroTarjetaLeido));
                    if (cliente.Recuperado)
                    {
                        CajaDialogo.CajaDialogo.Error("Esta tarjeta esta asociada al cliente " + cliente.Nombres + " " + cliente.Apellido1 + " en nuestro sistema.");
                        return 0;
                    }
                    else
                    {
                        // The type is fixed to Exclusivo, so the switch below always returns the
                        // card number read.
                        mTipoCliente = ClienteLealtad.TipoCliente_Lealtad.Exclusivo;//se pone manual solo exclusivo porque en esta pantalla solo los de exclusivo pueden solicitar participasor expertos

                        switch (mTipoCliente)
                        {
                            case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                                return System.Convert.ToInt32(frmLectorTarjetaCliente.proNumeroTarjetaLeido);
                            case ClienteLealtad.TipoCliente_Lealtad.Experto:
                                CajaDialogo.CajaDialogo.Information("NO PUEDE REEMPLAZAR LA TARJETA DE UN CLIENTE EXPERTO, COMUNIQUESE CON SU SUPERIOR PARA INFORMAR EL CASO.");
                                break;
                            default:
                                CajaDialogo.CajaDialogo.Error("Tipo de tarjeta no definido");
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CajaDialogo.CajaDialogo.Error("Error consultando tarjeta..." + ex.Message);
                }
            }
            return 0;
        }
        #region Puntos
        //30/06/2023

        private void ActualizarPuntosAcreditadosFactura(string p_numero_factura)
        {
            #region Proceso de guardado

            // Updates the credited points for the given invoice. The scalar result is not used,
            // and errors go to the caller.
            PgSqlCommand mCommando = new PgSqlCommand("select * from public.ft_mant_actualiza_puntos_acreditado_factura_cliente_lealtad(:p_numerofactura);", Pro_Conexion);
            mCommando.Parameters.Add("p_numerofactura", PgSqlType.VarChar).Value = p_numero_factura;
            mCommando.ExecuteScalar(); //Puntos Acreditados

            #endregion Proceso de guardado
        }

        /// <summary>
        /// Asks whether the current invoice earns loyalty points. On error it shows the message and
        /// returns false, so no points are treated as applying.
        /// </summary>
        private bool cargarAplicaPuntosCliente()
        {
            PgSqlCommand mCommando = new PgSqlCommand("select * from public.ft_verifica_factura_aplica_puntos_cliente_lealtad(:p_numerofactura);", Pro_Conexion);
            mCommando.Parameters.Add("p_numerofactura", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            try
            {
                return Convert.ToBoolean(mCommando.ExecuteScalar());
            }
            catch (Exception o)
            {
                CajaDialogo.CajaDialogo.Error("Error al intentar verificar si aplica puntos, Error: ", o);
                return false;
            }
        }
        #endregion



        #endregion

        private void cmdValidarIdentidadCliente_Click(object sender, EventArgs e)
        {
            validarIdentidadIngresada();
        }

        private void txtNumeroIdentidadAfiliado_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData also carries modifier keys, so only a plain Enter triggers validation, and
            // Shift+Enter or Ctrl+Enter do not.
            if (e.KeyData == Keys.Enter)
            {
                validarIdentidadIngresada();
            }
        }



        /// <summary>
        /// Queues one voucher as a four-element array in a fixed order: transaction id, document
        /// type, document number, points in transit. Whatever reads the list must use the same
        /// indexes.
        /// </summary>
        private void AgregarAColaImpresionVoucherCliente(ArrayList ListaVoucherPuntosAImprimir, int pCliente_ID_TransaccionPuntos, TiposDocumentos pTipoDocumento, string pNumeroDocumento, int pPuntosEnTransito)
        {
            object[] voucherParaImprimir = new object[4];

            voucherParaImprimir[0] = pCliente_ID_TransaccionPuntos;
            voucherParaImprimir[1] = pTipoDocumento;
            voucherParaImprimir[2] = pNumeroDocumento;
            voucherParaImprimir[3] = pPuntosEnTransito;


            ListaVoucherPuntosAImprimir.Add(voucherParaImprimir);
        }
        /// <summary>
        /// Maps the document type to the query's code: cash and credit invoices become 1, exchanges
        /// and returns become 2, and every other type stays 0. Example: FacturaCredito sends 1. The
        /// function's scalar result is returned as text.
        /// </summary>
        private string ObtenerNumeroDocumento(string pNumeroDocumento, TiposDocumentos tiposDocumentos)
        {
            int tipo = 0;
            switch (tiposDocumentos)
            {
                case TiposDocumentos.FacturaContado:
                case TiposDocumentos.FacturaCredito:
                    tipo = 1;
                    break;
                case TiposDocumentos.CambioDevolucion:
                    tipo = 2;
                    break;
                default:
                    break;
            }

            PgSqlCommand mCommando = new PgSqlCommand("select * from lealtad.sp_devuelve_conteo_transaccion_mis_puntos ( :numerodocumento, :sucursal, :tipodocumento ) ", Pro_Conexion);

            mCommando.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = pNumeroDocumento;
            mCommando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            mCommando.Parameters.Add("tipodocumento", PgSqlType.Int).Value = tipo;

            return mCommando.ExecuteScalar().ToString();
        }
    }
}
