/*
 * Handles the delivery counter's work on null invoices and reissued invoices. Clicking an entry in
 * either sidebar list loads that document. The release buttons check totals, delivery state,
 * annulment marks and permission level 9, then call PostgreSQL functions inside a transaction on
 * psConnection, using the number held in txtNumeroDocumento. Timers drive a blinking badge from a
 * count in dsE, a periodic mechanics-delivery check, and a print queue that reads the branch's
 * voucher requests, prints each one on the thermal printer named in app settings and then marks
 * it. Every user action ends by clearing and refocusing txtComando.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Core;
using Core.Clases;
using Core.Clases.CajaDialogo;

using Galnelin.Bodega.Entregas.EntregasCarretilla;
using Galnelin.Core;

using Devart.Data.PostgreSql;

using Infragistics.Win;
using Infragistics.Shared;

namespace Galnelin.Bodega.Entregas
{
    public partial class frmEntregas : System.Windows.Forms.Form
    {
        /// <summary>
        /// The key of the clicked item is the document identifier passed to RecuperarDatosDocumento
        /// with the null-invoice kind; a false result only writes a message and does not stop the
        /// reset below.
        /// </summary>
        private void cBarraEntregasListadoFacturasNulas1_OnFacturaPinchada(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            ErrorProveedor.Clear();
            if (!this.RecuperarDatosDocumento(e.Item.Key, TiposDocumento.FacturaNula))
            {
                this.lblMensaje.Text = "No se pudo Recuperar la Factura!";
            }
            // The command box is emptied with DBNull and focused on both outcomes, so the next
            // scan or command goes there.
            this.txtComando.Value = DBNull.Value;
            this.txtComando.Focus();
        }

        /// <summary>
        /// If the totals do not match, nothing happens and no message is shown; the
        /// already-received check is only reached when totals match.
        /// </summary>
        private void cmdLiberarFacturaNula_Click(object sender, EventArgs e)
        {
            if (this.VerificarTotalesDocumentoCuadran())
            {
                if (!this.DocumentoRecibidoCompletamente())
                {
                    //Verificar permisos que tiene usuario

                    if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 9, sSucursal))
                    {
                        PgSqlTransaction tran;
                        // The function call and commit sit inside try, so any exception from the
                        // call rolls back the transaction and is reported through CajaDialogo.
                        tran = psConnection.BeginTransaction();
                        try
                        {
                            // ft_recibir_factura_nula gets the current employee code and the
                            // invoice number as shown in txtNumeroDocumento; its result set is
                            // discarded by ExecuteNonQuery.
                            PgSqlCommand comand = new PgSqlCommand("select * from public.ft_recibir_factura_nula (:p_codigo_empleado, :p_numerofactura);", psConnection);
                            comand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
                            comand.Parameters.Add("p_numerofactura", PgSqlType.VarChar).Value = this.txtNumeroDocumento.Text;
                            comand.ExecuteNonQuery();
                            tran.Commit();

                            // After the commit the null-invoice list is refreshed, the form is
                            // reset through the new-delivery handler, and the release button is
                            // hidden.
                            this.cBarraEntregasListadoFacturasNulas1.RefrescarBarraFacturas();
                            this.cmdNuevaEntrega_Click(sender, new EventArgs());
                            this.cmdLiberarFacturaNula.Visible = false;
                        }
                        catch (Exception Err)
                        {
                            tran.Rollback();
                            CajaDialogo.Error("No se pudo guardar la factura como recibida!", Err);
                        }
                    }
                    else
                    {
                        // A user without level 9 for this branch sees the denial and leaves
                        // without touching the database.
                        CajaDialogo.Error("No tiene permisos para realizar entregas o recibo de Mercadería! \nPermiso #9.\nComuniquese con Recursos Humanos.");
                        return;
                    }
                }
                else
                {
                    CajaDialogo.Error("Este documento ya fue recibido!");
                }
            }
        }

        //Colocar en amarillo el tab con facturas nulas
        private void uTab_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            // The key comparison is exact, so only the tab keyed "FACTURAS NULAS" gets yellow; a
            // null tab is ignored.
            if (e.Tab != null)
            {
                if (e.Tab.Key == "FACTURAS NULAS")
                    e.Tab.SelectedAppearance.BackColor = Color.Yellow;
                else
                    e.Tab.SelectedAppearance.BackColor = SystemColors.Control;
            }
        }
        //Abrir ventana   Escanear o Consultar Producto
        private void cmdVentanaProducto_Click(object sender, EventArgs e)
        {
            // Opens the product window modally in consultation mode on the shared connection.
            frmVerImagenProductoDevolucion frm = new frmVerImagenProductoDevolucion(psConnection, frmVerImagenProductoDevolucion.ModoUsoVentana.Consulta_Producto);
            frm.ShowDialog();
        }

        /// <summary>
        /// Works like the null-invoice click handler but loads the document as a reissued invoice.
        /// </summary>
        private void cBarraEntregasListadoRefacturas1_OnRefacturaPinchada(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            ErrorProveedor.Clear();
            if (!this.RecuperarDatosDocumento(e.Item.Key, TiposDocumento.Refactura))
            {
                this.lblMensaje.Text = "No se pudo Recuperar la Factura!";
            }
            this.txtComando.Value = DBNull.Value;
            this.txtComando.Focus();
        }

        /// <summary>
        /// Checks run in a fixed order: button visible, totals match, not yet fully delivered, not
        /// marked for annulment, not pre-annulled, released at the cashier when its return is
        /// completed, and permission level 9. Only then does the transaction start.
        /// </summary>
        private void cmdLiberarRefactura_Click(object sender, EventArgs e)
        {
            // The connection is opened here because the Factura lookups and the transaction below
            // need it open.
            if (this.psConnection.State != System.Data.ConnectionState.Open)
                this.psConnection.Open();

            // When the button is hidden, all checks are skipped and only the command box is reset.
            if (cmdLiberarRefactura.Visible)
            {
                // A totals mismatch gives the "not finished delivering" message. A document
                // already fully delivered falls through silently to the reset.
                if (this.VerificarTotalesDocumentoCuadran())
                {
                    if (!this.DocumentoEntregadoCompletamente())
                    {
                        // The invoice is loaded by its trimmed number. Its annulment mark is
                        // checked first, then any non-empty pre-annulment employee code; each one
                        // rejects with its own message.
                        Galnelin.Core.Factura Consulta = new Factura(ref this.psConnection);                        
                        Consulta.RecuperarRegistro(this.txtNumeroDocumento.Text.Trim());
                        //Si esta marcada para anular, lanzar el mensaje como anulada
                        if (Consulta.MarcadaParaAnular(this.txtNumeroDocumento.Text.Trim()))
                        {
                            this.lblMensaje.Text = "¡La Factura Fúe Anulada!";
                            this.AlertaEntregas = TipoAlertaEntregas.Incorrecto;
                            return;
                        }
                        else if (Consulta.CodigoEmpleado_Preanulado_Factura != null &&
                            Consulta.CodigoEmpleado_Preanulado_Factura != String.Empty)
                        {
                            this.lblMensaje.Text = "¡La Factura fúe Anulada por Jefe Comercial!";
                            this.AlertaEntregas = TipoAlertaEntregas.Incorrecto;
                            return;
                        }         
                        //Verificar si las facturas no han sido liberadas por el departamento de cambios y devoluciones                        
                        if (Consulta.RefacturaDevolucionCompletada)
                        {
                            // A reissue whose return was completed must first be released at the
                            // cashier, and in that case the command box is not cleared.
                            if (!Consulta.LiberadaEnCaja(this.txtNumeroDocumento.Text.Trim()))
                            {
                                this.lblMensaje.Text = "¡La Factura aún se ha liberado en Caja!";
                                this.AlertaEntregas = TipoAlertaEntregas.Incorrecto;
                                //Salirse ciertatamente si no se ha liberado
                                return;
                            }
                        }

                        //Verificar permisos que tiene usuario
                        if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 9, sSucursal))
                        {
                            // Both database steps and the ticket status insert run under this one
                            // transaction.
                            PgSqlTransaction tran;
                            tran = this.psConnection.BeginTransaction();
                            // The committed flag makes the catch roll back only before Commit. An
                            // error after the commit, from the employee lookup, the list refresh
                            // or the form reset, only shows its message.
                            bool committed = false;
                            try
                            {
                                // The return-to-delivery copy runs first, so if it throws, the
                                // ticket step is skipped and everything is rolled back.
                                LiberarRefacturaDevolucionProducto();

                                //** Marcar el estado en el ticket.... si es que tiene ticket......
                                Factura FActura = new Factura(ref psConnection);
                                // The ticket is marked as delivered to the route driver only when
                                // the document number has a value, the invoice record is found,
                                // and it has an associated televentas ticket.
                                if (this.txtNumeroDocumento.Value != null && this.txtNumeroDocumento.Value != DBNull.Value)
                                {
                                    if (FActura.RecuperarRegistro(this.txtNumeroDocumento.Text) && FActura.TicketTeleventasAsociado != null)
                                    {
                                        //Marcar la factura como entregada, y hacerlo directo por el departamento de ventas por teléfono.
                                        this.InsertarEstadoComoEntregadoARutero(FActura.TicketTeleventasAsociado.TicketID, UserActual.CodigoEmpleado, FActura.NumeroFactura, FActura.Sucursal);
                                    }
                                }

                                // The button is hidden before the commit, inside the try.
                                this.cmdLiberarRefactura.Visible = false;
                                tran.Commit();
                                committed = true;
                                // The responsible employee's first name and surname are loaded
                                // from the current user's code to build the success message.
                                Planillass.Clases.Empleado Emp = new Planillass.Clases.Empleado(psConnection);
                                Emp.CargarDatosEmpleado(UserActual.CodigoEmpleado);
                                this.lblMensaje.Text = "Documento Liberado Satisfactoriamente! Responsable Entrega: " + Emp.Primernombre + " " + Emp.Primerapellido;
                                this.cBarraEntregasListadoFacturas1.RefrescarBarraFacturas();
                                // The form is reset through the new-delivery handler, passing on
                                // this click's sender and arguments.
                                this.cmdNuevaEntrega_Click(sender, e);
                            }
                            catch (Exception Err)
                            {
                                if (!committed)
                                    tran.Rollback();
                                MessageBox.Show("Error al Entregar! " + Err.Message);
                            }
                        }
                        else
                        {
                            // The denial message names level 9 and the current branch; no
                            // transaction is opened.
                            this.lblMensaje.Text = "¡Usted no tiene autorización para realizar ésta accion! \n#Nivel: 9 Entrega de Mercadería. Sucursal: " + sSucursal;
                            this.AlertaEntregas = TipoAlertaEntregas.Incorrecto;
                        }
                    }
                }
                else
                {
                    this.lblMensaje.Text = "¡Todavia no ha terminado de entregar los productos!";
                    this.AlertaEntregas = TipoAlertaEntregas.Incorrecto;
                }
            }
            // This reset runs on every path except the early returns for annulled, pre-annulled or
            // not-yet-released invoices.
            this.txtComando.Value = DBNull.Value;
            this.txtComando.Focus();
        }

        /// <summary>
        /// Copiar lo recibido de cambio a entregado
        /// </summary>
        private void LiberarRefacturaDevolucionProducto()
        {
            // Uses the raw Value of txtNumeroDocumento, not the trimmed Text. It has no error
            // handling of its own, so a failure reaches the caller's catch and rolls back its
            // transaction.
            PgSqlCommand comand = new PgSqlCommand("select * from public.ft_marcar_refactura_como_recibida_entregada(:p_numero_factura, :p_codigo_empleado_entregas);", psConnection);
            comand.Parameters.Add("p_numero_factura", PgSqlType.VarChar).Value = this.txtNumeroDocumento.Value;
            comand.Parameters.Add("p_codigo_empleado_entregas", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
            comand.ExecuteNonQuery();
        }

        /// <summary>
        /// The count is read from the first column of the first row of dsE's first table. While it
        /// is 1 or more, the panel stays shown and each tick toggles the badge: with a count of 3,
        /// one tick shows "3" and the next hides it. At 0 or less, everything is hidden.
        /// </summary>
        private void timFusible_Tick(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.dsE.Tables[0].Rows[0][0]) >= 1)
            {
                this.panel3.Visible = true;
                if (!this.PicRoja.Visible)
                {
                    this.lblNumero.Visible = true;
                    this.PicRoja.Visible = true;
                    this.lblNumero.Text = dsE.Tables[0].Rows[0][0].ToString();
                }
                else
                {
                    this.lblNumero.Visible = false;
                    this.PicRoja.Visible = false;
                }
            }
            else
            {
                this.panel3.Visible = false;
                this.lblNumero.Visible = false;
                this.PicRoja.Visible = false;
            }
        }

        private void lblNumero_Click(object sender, EventArgs e)
        {
            // The badge number and the panel both open the same modal mechanics window for the
            // current branch.
            frmEntregaMecanicosDisponible frmC = new frmEntregaMecanicosDisponible(this.psConnection, this.sSucursal);
            frmC.ShowDialog();
        }

        private void panel3_Click(object sender, EventArgs e)
        {
            frmEntregaMecanicosDisponible frmC = new frmEntregaMecanicosDisponible(this.psConnection, this.sSucursal);
            frmC.ShowDialog();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick only calls VerificarEntregaMecanicos.
            VerificarEntregaMecanicos();
        }

        /// <summary>
        /// Tiket enviado a vouchers
        /// </summary>
        private void tmrColaImpresionVouchersAutorizacion_Tick(object sender, EventArgs e)
        {
            // The tick may run after the connection was closed, so it is reopened before querying.
            if (psConnection.State != System.Data.ConnectionState.Open) { psConnection.Open(); }

            // The reader is declared outside try so the catch can close it if it is still open.
            PgSqlDataReader dr = null;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM  public.ft_view_detalles_impresion_voucher(:p_sucursal);", psConnection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                dr = cmd.ExecuteReader();
                // Rows are handled one at a time while the reader stays open. Each print is
                // followed by marking the request and a 2-second pause, so a tick with 3 rows
                // blocks for at least 6 seconds.
                while (dr.Read())
                {
                    int id_registro = dr.GetInt32("id_registro");

                    // Rows of type FACTURA print an authorization voucher; every other type is
                    // treated as a credit or debit note document loaded through CambioDevolucion.
                    if (dr.GetString("tiposolicitud") == "FACTURA")
                    {
                        GrapeCity.ActiveReports.SectionReport rptFacturaCredito =
                            new global::Core.Reportes.VoucherAutorizacionAnulacionDevolucion.rptVoucherAutorizacion
                            (psConnection, sSucursal, dr.GetInt32("id_registro"), dr.GetString("tiposolicitud"));

                        // The printer name is blanked before Run and then set to the configured
                        // thermal printer for a single copy, printed without a dialog.
                        rptFacturaCredito.Document.Printer.PrinterName = "";
                        rptFacturaCredito.Run();

                        string sImpresora_Termica = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];
                        rptFacturaCredito.Document.Printer.PrinterName = sImpresora_Termica;
                        rptFacturaCredito.Document.Printer.PrinterSettings.Copies = 1;
                        GrapeCity.ActiveReports.PrintExtension.Print(rptFacturaCredito.Document, false, false);
                        // The request is marked right after printing; a print failure throws past
                        // this line into the catch.
                        ActualizarVouchar(id_registro);
                    }
                    else // IS NCs NDs
                    {
                        string documento = dr.GetString("documento");

                        Galnelin.Core.CambioDevolucion cd = new Galnelin.Core.CambioDevolucion(this.psConnection);
                        cd.RecuperarRegistro(documento, sSucursal);
                        // The request is marked even when the document cannot be found and nothing
                        // is printed.
                        if (cd.Recuperado)
                        {
                            ImprimirCambioDevolucion(cd);
                        }
                        ActualizarVouchar(id_registro);
                    }

                    System.Threading.Thread.Sleep(2000);
                }
                dr.Close();
            }
            catch (Exception)
            {
                // Any exception is swallowed after closing the reader, and the remaining rows of
                // this tick are not processed.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        /// <summary>
        /// Calls sp_actualizar_solicitud_impresion_vouchar with the request id as an integer, on
        /// psConnection outside any transaction.
        /// </summary>
        private void ActualizarVouchar(int voucherID)
        {
            PgSqlCommand cmd = new PgSqlCommand("select * from  public.sp_actualizar_solicitud_impresion_vouchar ( :id )", psConnection);
            cmd.Parameters.Add("id", PgSqlType.Int).Value = voucherID;
            cmd.ExecuteNonQuery();
        }

        private void ImprimirCambioDevolucion(Galnelin.Core.CambioDevolucion cd)
        {
            // A missing printer setting is swallowed here, leaving an empty name.
            string sImpresora_Termica = "";
            try
            {
                sImpresora_Termica = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"].ToString();
            }
            catch { }
            Galnelin.Reportes.rptCambioDevolucionNCND3PLG rptCambioDevolucion =
                new Galnelin.Reportes.rptCambioDevolucionNCND3PLG(psConnection, cd.NumeroDocumento, sSucursal);
            // The print document is named after the document number.
            rptCambioDevolucion.Document.Name = cd.NumeroDocumento;
            try
            {
                rptCambioDevolucion.Document.Printer.PrinterName = "";
                rptCambioDevolucion.Run();
                rptCambioDevolucion.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];
                rptCambioDevolucion.Document.Printer.PrinterSettings.Copies = 1;
                GrapeCity.ActiveReports.PrintExtension.Print(rptCambioDevolucion.Document, false, false);
            }
            catch (Exception e)
            {
                // Print errors become a warning instead of an exception, so the tick loop still
                // marks the request afterwards.
                CajaDialogo.Warning("No se pudo enviar orden de impresión directa..." + e.Message);
            }
        }

        private void chkMandaraDejarConRutero_CheckedChanged(object sender, EventArgs e)
        {
            // Checking opens the home-delivery dialog. OK turns the box light green; any other
            // result unchecks it.
            if (chkMandaraDejarConRutero.Checked)
            {
                // The dialog is created only the first time, with the customer, user, document,
                // employee and branch current at that moment, and the same instance is reused on
                // later checks.
                if (frmEnvioADomicilio == null)
                    frmEnvioADomicilio = new MandarConRutero.frmMandarConRutero(this.txtNombreCliente.Text, this.lblUsuarioActualNombre.Text, 
                        this.txtNumeroDocumento.Text, UserActual.CodigoEmpleado, sSucursal, this.psConnection);
                DialogResult dr = frmEnvioADomicilio.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    chkMandaraDejarConRutero.Appearance.BackColor = Color.LightGreen;
                }
                else
                    this.chkMandaraDejarConRutero.Checked = false;
            }
            else
            {
                // Unchecking restores the default control color.
                chkMandaraDejarConRutero.Appearance.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose and when the container
            // exists; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
