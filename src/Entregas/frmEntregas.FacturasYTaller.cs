/*
 * Handles the delivery counter for invoices, work orders and other documents. Every step uses the
 * shared connection psConnection, opening it when needed and leaving it open, along with the
 * loaded document number in txtNumeroDocumento, the branch sSucursal and the current user
 * UserActual. A document is first loaded through RecuperarDatosDocumento, either when the number
 * box is validated or when an entry in a side list is clicked. Work-order items are then delivered
 * or returned, and each action is saved as an Entrega record that is tied to a mechanic. Finally,
 * an invoice is released inside a PgSqlTransaction, or a work-order vehicle is handed over after
 * control tower approval. KeyDownGenerico maps Enter and the function keys onto these same
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas
{
    public partial class frmEntregas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finds the grid row for a product code in two passes. It first looks for a row that still
        /// has work pending. When sumar is true that means diferencia &gt; 0; otherwise it means
        /// cantidadentregada &gt; 0. If no such row exists, it returns the first row with that
        /// code, or null if the code is absent. Example: code X appears twice, and the first row
        /// has diferencia 0 while the second has diferencia 3. With sumar true, the second row is
        /// returned.
        /// </summary>
        private dsEntregas.entregasRow BuscarFila(string pCodigoProducto, bool sumar)
        {
            
            if(sumar)
            {
                foreach (dsEntregas.entregasRow dr in dsEntregas1.entregas.Rows)
                {
                    // Only the row's code is trimmed, not pCodigoProducto. A row code of "A1  "
                    // matches "A1", but a parameter of " A1" matches nothing.
                    if (dr.codigoproducto.Trim() == pCodigoProducto && dr.diferencia > 0)
                    {
                        return dr;
                    }
                }
            }
            else
            {
                foreach (dsEntregas.entregasRow dr in dsEntregas1.entregas.Rows)
                {
                    if (dr.codigoproducto.Trim() == pCodigoProducto && dr.cantidadentregada > 0)
                    {
                        return dr;
                    }
                }
            }
            // Fallback pass: no row had pending quantity in the requested direction, so any row
            // with the code is accepted.
            foreach (dsEntregas.entregasRow dr in dsEntregas1.entregas.Rows)
            {
                if (dr.codigoproducto.Trim() == pCodigoProducto)
                {

                    return dr;
                }
            }

            return null;
        }

        /// <summary>
        /// Saves one delivery or return of a work-order detail line. The steps run in a fixed
        /// order, and any exception stops the remaining ones. First comes the level 9 permission
        /// check, then the mechanic check, then the Entrega insert under pstTrans. After that it
        /// adjusts the bag quantity and, in mode 2, registers the stored-merchandise transaction.
        /// Last, it reloads the detail grid.
        /// </summary>
        private void GuardarAccionEntregas(string pCodigoProducto, int pOrdenTrabajoDetalleID, int pCantidadLeida, int pAccion, Devart.Data.PostgreSql.PgSqlTransaction pstTrans)
        {
            Core.Taller.Entrega Entrega = new Core.Taller.Entrega(psConnection);

            //Verificando si el usuario tiene permiso para realizar entregas
            try
            {
                // A false result throws a plain Exception. The catch below does not intercept it
                // because it only handles GalnelinException, so the caller receives the level 9
                // message.
                if (!UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado.Trim(), 9, sSucursal.Trim()))
                {
                    throw new Exception("¡Permiso en nivel de autorizacion #9 (Entrega de Mercadería) es requerido para el empleado!\n En la Sucursal: " + sSucursal);
                }
            }
            catch (global::Galnelin.Core.GalnelinException ex)
            {
                // Authorization lookups that fail with GalnelinException are reported as missing
                // permission rather than as a technical error.
                throw new Exception("Este usuario no tiene permiso para realizar esta acción! " + ex.Message);
            }

            //Verificando que se haya seleccionado un mecánico
            if (cmbListaMecanicos.Value == null || cmbListaMecanicos.Value == DBNull.Value)
            {
                // Both null and DBNull count as no mechanic selected. The int cast further down
                // relies on this check having passed.
                throw new Exception("¡Debe seleccionar el mecanico!");
            }

            // pAccion is stored as Tipo, and the same insert records both deliveries and returns.
            Entrega.OperacionSql = Core.Tools.OperacionSql.Insert;
            Entrega.DetalleId = pOrdenTrabajoDetalleID;
            Entrega.Cantidad = pCantidadLeida;
            Entrega.Tipo = pAccion;
            Entrega.Fecha = Core.Tools.Now(psConnection);
            // The combo value must be a boxed int here; any other type makes this cast throw.
            Entrega.Mecanico = (int)cmbListaMecanicos.Value;
            Entrega.CodigoEmpleadoEntrego = UserActual.CodigoEmpleado;

            //Almacenando la entrega a la base de datos
            if (!Entrega.SalvarBaseDatos(pstTrans))
            {
                throw new Exception("No se pudo almacenar la entrega.\n" + Entrega.Message);
            }

            Core.Taller.OrdenTrabajoDetalle otDetalle = new Core.Taller.OrdenTrabajoDetalle(psConnection);
            // The bag quantity is only adjusted when the detail record can be read. The same
            // record supplies the product code and work order number used in mode 2 below.
            if (otDetalle.RecuperarRegistro(pOrdenTrabajoDetalleID))
            {
                ActualizarCantidadDeBolsonEntregada(pCantidadLeida, otDetalle.Sucursal, otDetalle.OrdenTrabajo, otDetalle.CodigoProducto);
            }
            

            // When the product action option is 2, the line is also registered as merchandise kept
            // in a bag. The work order number is sent as the document number and "DEVOLUCION OT"
            // as its type.
            if ((int) this.opAccionEnProductos.Value == 2)
            {
                
                
                try
                {

                    Devart.Data.PostgreSql.PgSqlCommand command1 = new Devart.Data.PostgreSql.PgSqlCommand(
                         @"select * 
                                   from
                                     pocketpc.sp_registrar_nueva_transaccion_guardado_mercaderia_en_bolson(
                                                                                                           :p_codigo,
                                                                                                           :p_cod_emp,
                                                                                                           :p_sucursal,
                                                                                                           :p_factura_nueva,
                                                                                                           :p_tipo_doc);"
                                                                                                           , psConnection);


                    command1.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = otDetalle.CodigoProducto;
                    command1.Parameters.Add("p_cod_emp", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
                    command1.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                    command1.Parameters.Add("p_factura_nueva", PgSqlType.VarChar).Value = otDetalle.OrdenTrabajo.ToString();
                    command1.Parameters.Add("p_tipo_doc", PgSqlType.VarChar).Value = "DEVOLUCION OT";

                    command1.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    // Rethrows with the message only, so the original exception type and stack
                    // trace do not reach the caller.
                    throw new Exception(ex.Message);
                }
            }


            //Actualizando las entregas
            CargarDetalleEntrega(txtNumeroDocumento.Value.ToString());

            
        }

        /// <summary>
        /// Passes the quantity just delivered, with branch, work order and product, to a database
        /// function that updates the bag's sent quantity. Its return value is ignored.
        /// </summary>
        private void ActualizarCantidadDeBolsonEntregada(int pCantidadEnviada, string pSucursal, int pOrdenTrabajoId, string pCodigoProducto)
        {
            PgSqlCommand cmd = new PgSqlCommand("select * from taller.ft_actualizar_cantidad_enviada_bolson_entregas_taller (:p_cantidad_enviada, :p_sucursal, :p_ordentrabajoid, :p_codigoproducto);", psConnection);
            cmd.Parameters.Add("p_cantidad_enviada", PgSqlType.Int).Value = pCantidadEnviada;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            cmd.Parameters.Add("p_ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajoId;
            cmd.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            cmd.ExecuteNonQuery();

        }

        private void txtComando_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
        /// <summary>
        /// Records the delivered-to-route-driver state for a televentas ticket through a database
        /// function. The scalar result is discarded.
        /// </summary>
        private void InsertarEstadoComoEntregadoARutero(int v_ticketid, string v_codigo_emp, string v_num_doc, string v_sucursal)
        {

            PgSqlCommand command1 = new PgSqlCommand(
             @"select * from public.ft_inserta_estado_entregado_a_rutero_tracking (
                                                                                               :p_ticketid,
                                                                                               :p_codigo_empleado,
                                                                                               :p_num_factura,
                                                                                               :p_sucursal);"
                                                                                               , psConnection);

            command1.Parameters.Add("p_ticketid", PgSqlType.Int).Value = v_ticketid;
            command1.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = v_codigo_emp;
            command1.Parameters.Add("p_num_factura", PgSqlType.VarChar).Value = v_num_doc;
            command1.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = v_sucursal;


            command1.ExecuteScalar();

        }
        /// <summary>
        /// Releases the loaded invoice. This runs only when the button is enabled and visible, the
        /// totals balance and the document is not yet marked delivered. The invoice must also not
        /// be marked for cancellation or pre-cancelled, and it must already be released at the
        /// cashier. When the document is already delivered, nothing happens apart from clearing the
        /// command box.
        /// </summary>
        private void cmdLiberarDocumento_Click(object sender, EventArgs e)
        {
            if(psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            if (cmdLiberarDocumento.Enabled && cmdLiberarDocumento.Visible)
            {
                //Verificar que el documento este completamente entregado
                if (VerificarTotalesDocumentoCuadran() == true)
                {
                    // DocumentoEntregadoCompletamente returns false when its query throws, so a
                    // failed check lets the release continue.
                    if (!DocumentoEntregadoCompletamente())
                    {
                        Core.Factura factura = new Core.Factura(ref psConnection);

                        factura.RecuperarRegistro(txtNumeroDocumento.Text.Trim());

                        //verificando si la factura ha sido anulada
                        if (factura.MarcadaParaAnular(txtNumeroDocumento.Text.Trim()))
                        {
                            lblMensaje.Text = "¡La Factura Fúe Anulada!";
                            AlertaEntregas = frmEntregas.TipoAlertaEntregas.Incorrecto;
                            return;
                        }
                        else if (!string.IsNullOrEmpty(factura.CodigoEmpleado_Preanulado_Factura))
                        {
                            lblMensaje.Text = "¡La Factura fúe Anulada por Jefe Comercial!";
                            AlertaEntregas = frmEntregas.TipoAlertaEntregas.Incorrecto;
                            return;
                        }

                        //verificando si ya se le dio salida
                        else if (!factura.LiberadaEnCaja(txtNumeroDocumento.Text.Trim()))
                        {
                            lblMensaje.Text = "¡La Factura aún se ha liberado en Caja!";
                            AlertaEntregas = frmEntregas.TipoAlertaEntregas.Incorrecto;
                            return;
                        }


                        //Verificar que el usuario tenga autorización en este nivel
                        if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 9, sSucursal))
                        {
                            // The update, the route-driver state and the commit run in this order
                            // inside one try block. Any exception before or after the commit
                            // reaches the catch, which calls Rollback and shows the error.
                            PgSqlTransaction pstTrans = psConnection.BeginTransaction();
                            try
                            {
                                LiberarDocumento(UserActual.CodigoEmpleado);

                                //***********************************NUEVO SISTMA RUTERO**************************************
                                try
                                {
                                    Galnelin.Core.Factura fac = new Galnelin.Core.Factura(ref psConnection);

                                    // The invoice is read again here, and only invoices with an
                                    // associated televentas ticket get a route-driver tracking
                                    // row.
                                    if (txtNumeroDocumento.Value != null && txtNumeroDocumento.Value != DBNull.Value && fac.RecuperarRegistro(txtNumeroDocumento.Text))
                                    {
                                        if (fac.TicketTeleventasAsociado != null)
                                        {
                                            InsertarEstadoComoEntregadoARutero(fac.TicketTeleventasAsociado.TicketID, UserActual.CodigoEmpleado, fac.NumeroFactura, fac.Sucursal);

                                        }

                                    }

                                }
                                catch { throw; }
                                //********************************************************************************************

                                //Confirmando la transacción
                                pstTrans.Commit();

                                // The employee is loaded only to put the responsible person's name
                                // in the success message.
                                Planillass.Clases.Empleado empleado = new Planillass.Clases.Empleado(psConnection);
                                empleado.CargarDatosEmpleado(UserActual.CodigoEmpleado);

                                lblMensaje.Text = "Documento Liberado Satisfactoriamente! Responsable Entrega: " + empleado.Primernombre + " " + empleado.Primerapellido;

                                //refrescando la barra de facturas
                                cBarraEntregasListadoFacturas1.RefrescarBarraFacturas();

                                // Resets the form for the next delivery once the release is done.
                                cmdNuevaEntrega_Click(sender, e);
                            }
                            catch (Exception ex)
                            {
                                //En caso de error, se devuelven los cambios
                                pstTrans.Rollback();
                                MessageBox.Show("Error al Entregar! " + ex.Message);
                            }

                        }
                        else
                        {
                            lblMensaje.Text = "¡Usted no tiene autorización para realizar ésta accion! \r#Nivel: 9 Entrega de Mercadería. Sucursal: " + sSucursal;
                            AlertaEntregas = frmEntregas.TipoAlertaEntregas.Incorrecto;
                        }
                    }

                }
                else
                {
                    lblMensaje.Text = "¡Todavia no ha terminado de entregar los productos!";
                    AlertaEntregas = frmEntregas.TipoAlertaEntregas.Incorrecto;
                }
            }
            // Clears the command box and gives it focus after every path, including the early
            // returns.
            txtComando.Value = DBNull.Value;
            txtComando.Focus();
        }

        /// <summary>
        /// Marks the invoice in txtNumeroDocumento as fully delivered and stores the trimmed
        /// employee code. The affected row count is ignored, so a number that matches no invoice
        /// changes nothing and raises no error.
        /// </summary>
        private void LiberarDocumento(string sCodigoEmpleado)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                @"update public.facturas
                                             set
                                              entregadocompletamente = :entregadocompletamente,
                                              codigoempleadoentregas = :codigoempleado
                                          where
                                              numerofactura = :numerofactura ", psConnection);
            cmd.Parameters.Add("entregadocompletamente", PgSqlType.Boolean).Value = true;
            cmd.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = sCodigoEmpleado.Trim();
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = txtNumeroDocumento.Value;
            cmd.ExecuteNonQuery();
        }

        
        #region Eventos del Grid
        private void grdDetalle_AfterRowUpdate(object sender, RowEventArgs e)
        {
            
        }

        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            
        }

        /// <summary>
        /// Copies the row's cantidadfacturada cell into cantidadentregada unchanged.
        /// </summary>
        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            //Ingresando en la columna "cantidadentregada" lo que falta por entregar
            e.Cell.Row.Cells["cantidadentregada"].Value =
                                                e.Cell.Row.Cells["cantidadfacturada"].Value;
        }
        #endregion

        private void txtNumeroDocumento_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Loads the typed number as the document type of the selected tab. The tab keys map to
        /// invoice, work order, exchange/return and prize redemption. If the load fails, a warning
        /// is shown and the number is cleared. Other tab keys load nothing. e.Cancel is never set,
        /// so focus is never held in the box.
        /// </summary>
        private void txtNumeroDocumento_Validating_1(object sender, CancelEventArgs e)
        {
            if (txtNumeroDocumento.Value != DBNull.Value && txtNumeroDocumento.Value != null)
            {
                if (psConnection.State != ConnectionState.Open)
                {
                    psConnection.Open();
                }
                //Al ECONTRAR EL DOCUMENTOS
                switch (uTab.SelectedTab.Key)
                {
                    case "FACTURAS":
                        if (!RecuperarDatosDocumento(txtNumeroDocumento.Value.ToString(), TiposDocumento.Factura))
                        {
                            MessageBox.Show("¡No se pudo Recuperar la Factura!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtNumeroDocumento.Value = DBNull.Value;
                            
                        }
                        break;

                    case "ORDENES DE TRABAJO":
                        if (!RecuperarDatosDocumento(txtNumeroDocumento.Value.ToString(), TiposDocumento.OrdenTrabajo))
                        {
                            MessageBox.Show("¡No se pudo Recuperar la Orden de Trabajo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtNumeroDocumento.Value = DBNull.Value;

                        }
                        break;
                    case "CAMBIOS DEVOLUCIONES":
                        if (!RecuperarDatosDocumento(txtNumeroDocumento.Value.ToString(), TiposDocumento.CambioDevolucion))
                        {
                            MessageBox.Show("¡No se pudo Recuperar el Cambio Devolución!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtNumeroDocumento.Value = DBNull.Value;

                        }
                        break;
                    case "CANJE PREMIOS":
                        if (!RecuperarDatosDocumento(txtNumeroDocumento.Value.ToString(), TiposDocumento.CanjePremios))
                        {
                            MessageBox.Show("¡No se pudo Recuperar el Canje de Premio(s)!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtNumeroDocumento.Value = DBNull.Value;

                        }
                        break;
                }
                
            }
            else 
            {
                lblMensaje.Text = "¡Ingrese un numero de documento válido!";
            }
            // The command box is cleared on every path so the next scan starts empty.
            txtComando.Value = DBNull.Value;
        }

        private void chkLeerCantidadManualmente_CheckedChanged(object sender, EventArgs e)
        {
            txtComando.Value = DBNull.Value;
            txtComando.Focus();
        }

        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            txtComando.Focus();
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            txtComando.Value = DBNull.Value;
            txtComando.Focus();
        }

        /// <summary>
        /// Loads the clicked work order by its item key. It then clears the mechanic, even when the
        /// load failed, and flags the combo so a mechanic is picked before anything is delivered or
        /// returned.
        /// </summary>
        private void cBarraTallerListadoConos1_OnConoPinchado(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            if (!RecuperarDatosDocumento(e.Item.Key, TiposDocumento.OrdenTrabajo))
            {
                MessageBox.Show("No se pudo Recuperar la Orden de Trabajo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            cmbListaMecanicos.Value = DBNull.Value;
            txtComando.Value = DBNull.Value;
            ErrorProveedor.SetError(cmbListaMecanicos, "!Seleccione el mecanico resposable de la entrega ó devolución¡");
            cmbListaMecanicos.Focus();
        }

        /// <summary>
        /// One KeyDown handler shared by several controls. Enter runs the command validation only
        /// when it comes from txtComando; from any other control it just moves focus there. F1 and
        /// F2 deliver and return, F3 opens the product window, F4 toggles manual quantity entry, F9
        /// starts a new delivery and F12 cancels.
        /// </summary>
        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        if (psConnection.State != ConnectionState.Open)
                        {
                            psConnection.Open();
                        }
                        // sender must be a Control, otherwise this cast throws.
                        string sNombreControl = ((Control)sender).Name;
                        if (sNombreControl == "txtComando")
                        {
                            // A fresh CancelEventArgs is passed, so whatever the validation sets
                            // on it is not checked afterwards.
                            CancelEventArgs ce = new CancelEventArgs(false);
                            txtComando_Validating(sender, ce);
                        }
                        else
                        {
                            txtComando.Focus();
                        }
                        break;
                    }
                case Keys.F1:
                    {
                        cmdEntregar_Click(sender, e);
                        break;
                    }
                case Keys.F2:
                    {
                        cmdDevolver_Click(sender, e);
                        break;
                    }
                case Keys.F3:
                    {
                        cmdVentanaProducto_Click(sender, new EventArgs());
                        break;
                    }
                case Keys.F4:
                    {
                        chkLeerCantidadManualmente.Checked =
                            !chkLeerCantidadManualmente.Checked;
                        break;
                    }
                case Keys.F5:
                    {
                        // F5 picks the first available action in this order: release the document,
                        // then hand over the vehicle (hiding the release button first), then
                        // release the re-invoice. For the last one only Visible is checked.
                        if (cmdLiberarDocumento.Visible && cmdLiberarDocumento.Enabled)
                        {
                            cmdLiberarDocumento_Click(sender, e);
                        }
                        else if(cmdEntregarVehiculo.Visible && cmdEntregarVehiculo.Enabled)
                        {
                            cmdLiberarDocumento.Visible = false;
                            cmdEntregarVehiculo_Click(sender, e);
                        }
                        else if(cmdLiberarRefactura.Visible)
                        {
                            cmdLiberarRefactura_Click(sender, e);
                        }
                        break;
                    }
                case Keys.F8:
                    {
                        if (psConnection.State != ConnectionState.Open)
                        {
                            psConnection.Open();
                        }
                        // F8 refreshes the list for the current tab and re-validates the current
                        // number. The tab with the empty key refreshes the re-invoice list. For
                        // FACTURAS NULAS and the empty key, validation has no matching case, so
                        // only the command box is cleared.
                        switch (uTab.SelectedTab.Key)
                        {
                            case "ORDENES DE TRABAJO" : cBarraTallerListadoConos1.CargarConos();
                                CancelEventArgs c = new CancelEventArgs();
                                txtNumeroDocumento_Validating_1(sender, c);
                                break;
                            case "FACTURAS" : cBarraEntregasListadoFacturas1.RefrescarBarraFacturas();
                                CancelEventArgs cc = new CancelEventArgs();
                                txtNumeroDocumento_Validating_1(sender, cc);
                                break;
                            case "CAMBIOS DEVOLUCIONES" : cBarraEntregasListadoFacturas1.RefrescarBarraFacturas();
                                CancelEventArgs ccd = new CancelEventArgs();
                                txtNumeroDocumento_Validating_1(sender, ccd);
                                break;
                            case "FACTURAS NULAS": cBarraEntregasListadoFacturasNulas1.RefrescarBarraFacturas();
                                CancelEventArgs n = new CancelEventArgs();
                                txtNumeroDocumento_Validating_1(sender, n);
                                break;
                            case "": cBarraEntregasListadoRefacturas1.RefrescarBarraRefacturas();
                                CancelEventArgs ref1 = new CancelEventArgs();
                                txtNumeroDocumento_Validating_1(sender, ref1);
                                break;
                        }
                        
                        txtComando.Value = DBNull.Value;
                        txtComando.Focus();
                        break;
                    }
                case Keys.F9: cmdNuevaEntrega_Click(sender, e);
                    break;
                case Keys.F12: cmdCancelar_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Acts only on the work order tab. DBNull shows the missing-mechanic error; any other
        /// value, null included, clears every error on the provider.
        /// </summary>
        private void cmbListaMecanicos_ValueChanged(object sender, EventArgs e)
        {
            if (uTab.SelectedTab == uTab.Tabs["ORDENES DE TRABAJO"])
            {
                if (cmbListaMecanicos.Value != DBNull.Value)
                {
                    ErrorProveedor.Clear();
                }
                else
                {
                    ErrorProveedor.SetError(cmbListaMecanicos, "Debe seleccionar el mecánico responsable");
                }

                txtComando.Focus();
            }

        }

        private void cBarraEntregasListadoFacturas1_OnFacturaPinchada(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            // Resets the home delivery form and the route-driver checkbox before loading, so
            // choices made for the previous invoice do not carry over.
            ErrorProveedor.Clear();
            frmEnvioADomicilio = null;
            chkMandaraDejarConRutero.Checked = false;
            if (!RecuperarDatosDocumento(e.Item.Key, TiposDocumento.Factura))
            {
                lblMensaje.Text = "No se pudo Recuperar la Factura!";
            }
            txtComando.Value = DBNull.Value;
            txtComando.Focus();
        }

        /// <summary>
        /// Hands over a work order's vehicle. The control tower check runs first, before the button
        /// state is looked at, and Convert.ToInt32 throws if the number box is not numeric. After
        /// that, totals must balance, the document must not be marked delivered, every mechanic
        /// must be assigned and the work order must have a responsible mechanic. Only then is the
        /// handover dialog opened.
        /// </summary>
        private void cmdEntregarVehiculo_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            // verificar si puede entregar el vehiculo, validando si el estado del automovil ya fue confirmado por torre de control para entregar
            if (!ValidarEntragaTallerNuevoSistema(Convert.ToInt32(txtNumeroDocumento.Text)))
            {
                
                global::Core.Clases.CajaDialogo.CajaDialogo.Warning("NO SE PUEDE ENTREGAR HASTA QUE TORRE DE CONTROL DE VISTO BUENO PARA ENTREGAR EL VEHICULO.");
                return;
            }
            //Entregando vehiculo
            cmdLiberarDocumento.Visible = false;
            if (cmdEntregarVehiculo.Enabled && cmdEntregarVehiculo.Visible)
            {
                //Verificar que el documento este completamente entregado
                if (VerificarTotalesDocumentoCuadran() == true)
                {
                    if (!DocumentoEntregadoCompletamente())
                    {
                        string sSql = @"select * from taller.sp_mecanicos_responsables_asignados (:ordentrabajoid)";
                        PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                        cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = Convert.ToInt32(txtNumeroDocumento.Text);
                        // The function's result is read as a boolean that says whether all
                        // responsible mechanics are assigned to the work order.
                        if (Convert.ToBoolean(cmd.ExecuteScalar()))
                        {
                            sSql = @"   select ot.mecanicoid
                                     from taller.ordentrabajo ot
                                     where ot.ordentrabajoid = :ordentrabajoid  ";
                            // The command and its ordentrabajoid parameter are reused, so only the
                            // SQL text changes for the second query.
                            cmd.CommandText = sSql;
                            if(!Convert.IsDBNull(cmd.ExecuteScalar()))
                            {
                                LoadOrdenTrabajo(Convert.ToInt32(txtNumeroDocumento.Text));
                                // The mechanic is checked again on the freshly loaded dataset.
                                // Rows[0] assumes LoadOrdenTrabajo returned at least one row.
                                if (!dsOrdenTrabajo1.ordentrabajo.Rows[0].IsNull("mecanicoid"))
                                {
                                    Galnelin.WorkShop.frmEntregarVehiculoOT EntregarVehiculoOT = new Galnelin.WorkShop.frmEntregarVehiculoOT(psConnection, Convert.ToInt32(txtNumeroDocumento.Text), sSucursal, UserActual);
                                    // On OK the form is reset and the cone list reloaded. The
                                    // release button is hidden whatever the dialog result.
                                    if (EntregarVehiculoOT.ShowDialog() == DialogResult.OK)
                                    {
                                        cmdNuevaEntrega_Click(sender, e);
                                        cBarraTallerListadoConos1.CargarConos();
                                    }
                                    cmdLiberarDocumento.Visible = false;
                                }
                                else
                                {
                                    lblMensaje.Text = "Debe asignar el mecanico que trabajo en el automóvil y para poderlo entregar.";
                                }
                            }
                            else
                            {
                                lblMensaje.Text = "Debe asignar el mecanico que trabajo en el automóvil y para poderlo entregar.";
                            }
                        }
                        else
                        {
                            lblMensaje.Text = "No se puede Entregar el Vehículo ya que faltan asignar algunos mecanicos a la O/T";
                        }
                    }

                }
                else
                {
                    lblMensaje.Text = "¡Todavia no puede entregar el vehiculo ya que no ha terminado de entregar los productos!";
                }
            }
            txtComando.Value = DBNull.Value;
            txtComando.Focus();

        }

        /// <summary>
        /// Returns the control tower function's verdict. With no row ExecuteScalar gives null and
        /// Convert.ToBoolean gives false, but a SQL NULL comes back as DBNull and makes the
        /// conversion throw InvalidCastException.
        /// </summary>
        private bool ValidarEntragaTallerNuevoSistema(int ordentrabajoid)
        {
            string sSql = "select * from area_servicio.sp_validar_entrega_vehiculo_torre ( :otid )";
            PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
            cmd.Parameters.Add("otid", PgSqlType.Int).Value = ordentrabajoid;

            return  Convert.ToBoolean(cmd.ExecuteScalar());
        }



        /// <summary>
        /// Asks the database whether the loaded document is already fully delivered. Any exception
        /// is swallowed and reported as false.
        /// </summary>
        private bool DocumentoEntregadoCompletamente()
        {
            if(psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(
                                           @"select * from public.v2_verificar_si_documento_fue_entregado(:numerodocumento, :sucursal, :tipo)"
                                                , psConnection);

                cmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = txtNumeroDocumento.Value;
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                // The document type is the selected tab's position plus one, so tab order matters:
                // the first tab sends 1 and the third sends 3. Reordering tabs changes the type
                // sent.
                cmd.Parameters.Add("tipo", PgSqlType.Int).Value = uTab.SelectedTab.Index + 1;
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Asks whether the loaded document was fully received. Unlike the delivery check, it sends
        /// no type and shows an error dialog before returning false on failure.
        /// </summary>
        private bool DocumentoRecibidoCompletamente()
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(
                   @"select * from public.verificar_si_documento_fue_recibido (:p_numerodocumento, :p_sucursal);", psConnection);

                cmd.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = txtNumeroDocumento.Value;
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                return Convert.ToBoolean(cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("No se pudo Verificar si la factura ya fue recibida!", ex);
                return false;
            }
        }

    }
}
