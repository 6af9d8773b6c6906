/*
 * Handles the proforma purchase order form's keyboard shortcuts, the password-gated step that
 * turns a saved proforma into a final purchase order, the cancelling of a final order, and the
 * recipient and CC e-mail lists sent with it. Generating a final order needs three things in this
 * order: a password match in txtClave_KeyDown enables cmdGenerarOrdenCompra, the click handler
 * checks that flag, and then a stored function runs inside a transaction. After a successful
 * generation the e-mail dialog opens, built from the rows flagged in dsListaCorreos, and the form
 * is reset. The recipient list is loaded by LlenarGridCorreosPara. Its flags and count are kept in
 * fields such as proveedorTieneContactos, proListaParaEnviarAutorizacion and the counter controls,
 * which the save code reads before it allows a save.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core.Bodega.Base;
using Devart.Data.PostgreSql;
using Core.Clases.BD;
using Galnelin.Core.Users_Login;
using Galnelin.Reportes;
using GrapeCity.ActiveReports;


namespace Galnelin.Bodega.V2.OrdenCompra
{
    public partial class frmOrdenCompraProForma : Form
    {
        /// <summary>
        /// Places the cursor in the product code cell in edit mode: on the first row when rows
        /// exist, otherwise on the template add-row, so typing in an empty grid starts a new line.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            if (grdDetalle.Rows.Count > 0)
            {
                grdDetalle.ActiveRow = grdDetalle.Rows[0];
                grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigoproducto"];
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
            }
            else
            {
                grdDetalle.ActiveRow = grdDetalle.Rows.TemplateAddRow;
                grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigoproducto"];
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Enter moves focus to the save button. Any other key goes to the same shortcut map the
        /// other KeyDown handlers use.
        /// </summary>
        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdGuardar.Focus();
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        cmdNuevo_Click(sender, e);
                        break;

                    case Keys.F4:
                        cmdGuardar_Click(sender, e);
                        break;

                    case Keys.F3:
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;

                    case Keys.F12:
                        this.Close();
                        break;

                }
                // Checked after the switch and separately from it, so Ctrl+P prints no matter
                // which case ran.
                if (e.Control && e.KeyCode == Keys.P)
                    cmdImprimirOC_Click(sender, e);

            }
        }

        /// <summary>
        /// Enter checks the typed password against the stored one for the user chosen in cmbJefe.
        /// Only a match on a saved order with option value 1 enables the generate button. Any other
        /// key goes to the shared shortcut map.
        /// </summary>
        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press, before the key is checked.
            verificarConexion();

            if (e.KeyCode == Keys.Enter)
            {
                if (txtClave.Value != DBNull.Value && txtClave.Value != null)
                {
                    UsersLogin users_Login = new UsersLogin(ref psConnection);
                    // The password is looked up for the user selected in cmbJefe, not the
                    // logged-in user. The same value is later sent as the authorizer in
                    // GenerarOrdenCompra.
                    users_Login.BuscarPass(cmbJefe.Value.ToString());
                    if (string.IsNullOrEmpty(users_Login.Pass))
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡Usted no tiene contraseña Guardada!\nComuniquese con RRHH.");
                        return;
                    }
                    // Both sides are trimmed and lowered before comparing, so " Abc " typed
                    // matches a stored "abc". The comparison ignores case and surrounding spaces.
                    string clave = users_Login.DecryptPassword(users_Login.Pass).Trim().ToLower();

                    if (clave == txtClave.Value.ToString().Trim().ToLower())
                    {
                        // A number of zero or less means the proforma has not been saved yet, so
                        // there is nothing to generate from.
                        if (Convert.ToInt32(txtNumeroOrdenCompra.Value) > 0)
                        {
                            // Only option value 1 enables generation. Any other value is reported
                            // as an order that was already generated, and the button stays
                            // disabled.
                            if (Convert.ToInt32(opOpcionTipoOrden.Value) == 1)
                            {
                                // Enabled set to true here is the only path shown that turns the
                                // button on. cmdGenerarOrdenCompra_Click checks this flag, so the
                                // F3 shortcut does nothing until the password step succeeds.
                                cmdGenerarOrdenCompra.Visible = true;
                                cmdGenerarOrdenCompra.Enabled = true;
                                cmdGenerarOrdenCompra.Focus();

                            }
                            else
                            {
                                cmdGenerarOrdenCompra.Enabled = false;
                                MessageBox.Show("La orden de Compra No." + txtNumeroOrdenCompra.Value + " YA FUE GENERADA!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            
                        }
                        else
                        {
                            cmdGenerarOrdenCompra.Enabled = false;
                            AlertasSistema.Exclamation("No se puede Generar la Orden de Compra Original!\nPrimero debe generar la Orden de Compra ProForma!!");
                        }
                    }
                    else
                    {
                        cmdGenerarOrdenCompra.Enabled = false;
                        AlertasSistema.Error("La clave introducida no coincide con el usuario");
                        txtClave.Focus();
                    }
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        cmdNuevo_Click(sender, e);
                        break;

                    case Keys.F4:
                        cmdGuardar_Click(sender, e);
                        break;

                    case Keys.F3:
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;

                    case Keys.F12:
                        this.Close();
                        break;

                }
                if (e.Control && e.KeyCode == Keys.P)
                    cmdImprimirOC_Click(sender, e);

            }
        }

        private void txtClave_Enter(object sender, EventArgs e)
        {
            // Selects the whole password text on entry, so typing replaces any earlier attempt.
            UltraTextEditor objeto = (UltraTextEditor)sender;
            objeto.SelectAll();
        }

        private void frmOrdenCompraProForma_Load(object sender, EventArgs e)
        {
            // All three consultation panels start unchecked, so grdDetalle_AfterRowActivate loads
            // no product data until the user enables a panel.
            chkHabilitarInventarios.Checked = false;
            chkHabilitarInventarioTransito.Checked = false;
            chkHabilitarProveedores.Checked = false;
            cmdOcultarPanel_Click(sender, e);

        }

        /// <summary>
        /// Reached from the button and from every F3 shortcut, so it checks the Enabled flag itself
        /// before it does anything.
        /// </summary>
        private void cmdGenerarOrdenCompra_Click(object sender, EventArgs e)
        {
            verificarConexion();
            if (cmdGenerarOrdenCompra.Enabled)
            {
                OrdenCompraOriginal ocComprobar = new OrdenCompraOriginal(psConnection);
                // If a final order record is found for this number, generation stops. This
                // prevents a second final order from the same proforma even when the button is
                // enabled.
                ocComprobar.RecuperarRegistro(Convert.ToInt32(txtNumeroOrdenCompra.Value));

                if (ocComprobar.Recuperada)
                {
                    MessageBox.Show("¡No se puede continuar!,\n¡Esta Orden de Compra ya fué Generada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The default button is No, so pressing Enter on the prompt does not generate.
                if (MessageBox.Show("¿Desea Generar la Orden de Compra Final?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    // The stored function call runs between BeginTransaction and Commit on the
                    // form's shared connection.
                    PgSqlTransaction transaction = psConnection.BeginTransaction();
                    bool generada = false;

                    try
                    {

                        GenerarOrdenCompra(Convert.ToInt32(txtNumeroOrdenCompra.Value));

                        transaction.Commit();
                        // Set right after Commit so the catch can tell a failed generation from a
                        // later failure in the e-mail dialog or the form reset.
                        generada = true;

                        MessageBox.Show("¡Se ha generado la Orden de Compra Satisfactoriamente!\nOrden de Compra No." + (int)txtNumeroOrdenCompra.Value, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        cmdEnviarEmail.Enabled = true;
                        cmdEnviarEmail.Visible = true;
                        // The button itself is passed as sender because cmdEnviarEmail_Click opens
                        // the dialog only when its sender is visible and enabled, which the two
                        // lines above ensure.
                        cmdEnviarEmail_Click(cmdEnviarEmail, e);
                        // The form is reset only after the modal e-mail dialog closes, so the
                        // dialog still reads the order number and supplier from the form.
                        cmdNuevo_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        // Before commit, the transaction is rolled back. After commit, the final
                        // order already exists, so the error is only shown.
                        if (!generada)
                        {
                            transaction.Rollback();
                            MessageBox.Show("Error al Guardar La Orden de Compra\n" + ex.Message);
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        private void GenerarOrdenCompra(int OrdenCompraID)
        {
            verificarConexion();

            // One call to sp_generar_orden_compra_desde_proforma creates the final order from the
            // proforma number. Its result set is not read.
            PgSqlCommand comando = new PgSqlCommand("select * from public.sp_generar_orden_compra_desde_proforma(:ordencompraproformaid, :autorizadopor)", psConnection);

            comando.Parameters.Add("ordencompraproformaid", PgSqlType.Int).Value = OrdenCompraID;
            // The authorizer is the value chosen in cmbJefe, the same user whose password unlocked
            // the button.
            comando.Parameters.Add("autorizadopor", PgSqlType.VarChar).Value = cmbJefe.Value;

            comando.ExecuteNonQuery();
        }

        private void grdDetalle_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Rows can be deleted only while the option value is 1. With any other value, every
            // delete is cancelled with a warning.
            if ((int)opOpcionTipoOrden.Value == 1)
            {
                // Turns off the grid's built-in delete prompt so that only this message box asks.
                // Its default answer is No.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Eliminar las Filas Seleccionadas?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;
            }
            else
            {
                e.DisplayPromptMsg = false;
                MessageBox.Show("No se puede eliminar esta fila, La orden de Compra ya se genero!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            
        }

        /// <summary>
        /// Same shortcut map as the other key handlers: F5 new, F4 save, F3 generate, F12 close,
        /// and Ctrl+P print.
        /// </summary>
        private void cmdSalir_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;

                case Keys.F4:
                    cmdGuardar_Click(sender, e);
                    break;

                case Keys.F3:
                    cmdGenerarOrdenCompra_Click(sender, e);
                    break;

                case Keys.F12:
                    this.Close();
                    break;

            }

            if (e.Control && e.KeyCode == Keys.P)
                cmdImprimirOC_Click(sender, e);
        }

        private void txtSubTotal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;

                case Keys.F4:
                    cmdGuardar_Click(sender, e);
                    break;

                case Keys.F3:
                    cmdGenerarOrdenCompra_Click(sender, e);
                    break;

                case Keys.F12:
                    this.Close();
                    break;

            }
            if (e.Control && e.KeyCode == Keys.P)
                cmdImprimirOC_Click(sender, e);

        }

        private void cmdAplicarDescuento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;

                case Keys.F4:
                    cmdGuardar_Click(sender, e);
                    break;

                case Keys.F3:
                    cmdGenerarOrdenCompra_Click(sender, e);
                    break;

                case Keys.F12:
                    this.Close();
                    break;

            }
            if (e.Control && e.KeyCode == Keys.P)
                cmdImprimirOC_Click(sender, e);
        }

        /// <summary>
        /// Highlights the chosen option with a white-to-yellow gradient and resets the other option
        /// to the system control color. Values other than 1 and 2 leave both appearances as they
        /// were.
        /// </summary>
        private void opOpcionTipoOrden_ValueChanged(object sender, EventArgs e)
        {
            switch ((int)opOpcionTipoOrden.Value)
            {
                case 1:
                    

                    opOpcionTipoOrden.Items[0].Appearance.BackColor = Color.White;
                    opOpcionTipoOrden.Items[0].Appearance.BackColor2 = Color.Yellow;

                    opOpcionTipoOrden.Items[1].Appearance.BackColor = System.Drawing.SystemColors.Control;
                    opOpcionTipoOrden.Items[1].Appearance.BackColor2 = System.Drawing.SystemColors.Control;

                    break;
                case 2:
                    
                    opOpcionTipoOrden.Items[0].Appearance.BackColor = System.Drawing.SystemColors.Control;
                    opOpcionTipoOrden.Items[0].Appearance.BackColor2 = System.Drawing.SystemColors.Control;

                    opOpcionTipoOrden.Items[1].Appearance.BackColor = Color.White;
                    opOpcionTipoOrden.Items[1].Appearance.BackColor2 = Color.Yellow;


                    break;

                default:

                    break;
            }
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void cmdImprimirOC_Click(object sender, EventArgs e)
        {
            verificarConexion();
            // Builds the order report for the number on screen and shows it without blocking, as a
            // child of the same MDI parent as this form.
            frmReporteador formularioVisualizarReporte = new frmReporteador(new rptOrdenCompra(psConnection, (int)txtNumeroOrdenCompra.Value, UserActual));
            formularioVisualizarReporte.MdiParent = this.MdiParent;
            formularioVisualizarReporte.Show();
        }

        private void txtObservaciones_Enter(object sender, EventArgs e)
        {
            // Text that is only spaces is replaced with DBNull, so the field holds no value
            // instead of blanks.
            if (((UltraTextEditor)sender).Text.Trim() == "")
                ((UltraTextEditor)sender).Value = DBNull.Value;
        }

        /// <summary>
        /// Rebuilds both address lists from scratch on every call. Only rows flagged agregar are
        /// included: recipients from the correo column and CC addresses from the email column.
        /// </summary>
        private void cmdEnviarEmail_Click(object sender, EventArgs e)
        {
            verificarConexion();


            // limpiar listas de correos
            ListaCorreosPara.Clear();
            // Both lists are cleared first so earlier runs do not leave duplicate addresses.
            ListaCorreosCC.Clear();

            // Recorrer y llenar lista con correos para
            foreach (Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosParaRow _Registro in dsListaCorreos.dtCorreosPara)
            {
                if (_Registro.agregar)
                {
                    ListaCorreosPara.Add(_Registro.correo);
                }
            }

            // recorrer y llenar lista con correos cc
            foreach (Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosCCRow _Registro in dsListaCorreos.dtCorreosCC)
            {
                if (_Registro.agregar)
                {
                    ListaCorreosCC.Add(_Registro.email);
                }
            }

            // The lists are filled before this check, but the dialog opens only when the sender
            // button is visible and enabled. The cast needs the sender to be an UltraButton.
            if (((Infragistics.Win.Misc.UltraButton)sender).Visible && ((Infragistics.Win.Misc.UltraButton)sender).Enabled)
            {
                rptOrdenCompra rReporte = new rptOrdenCompra(psConnection, (int)txtNumeroOrdenCompra.Value, UserActual);
                frmEnviarPorCorreo formularioCorreoElectronico = new frmEnviarPorCorreo(psConnection,
                                                                                        sSucursal,
                                                                                        sUser,
                                                                                        rReporte,
                                                                                        txtCodigoProveedor.Value.ToString(),
                                                                                        (int)txtNumeroOrdenCompra.Value,
                                                                                        cmbSucursalEntrega.Value.ToString(),
                                                                                        UserActual,
                                                                                        ListaCorreosPara,
                                                                                        ListaCorreosCC);

                // Shown modally, so callers such as the generate handler wait until the dialog
                // closes.
                formularioCorreoElectronico.ShowDialog(this);
            }

        }

        /// <summary>
        /// Cancels a final order. Nothing happens when the button is hidden or no final order
        /// exists for the number on screen.
        /// </summary>
        private void cmdAnularOC_Click(object sender, EventArgs e)
        {
            verificarConexion();
            // The check uses Visible, not Enabled.
            if (((Infragistics.Win.Misc.UltraButton)sender).Visible)
            {
                OrdenCompraOriginal ocAnular = new OrdenCompraOriginal(psConnection);

                ocAnular.RecuperarRegistro((int)txtNumeroOrdenCompra.Value);
                if (ocAnular.Recuperada)
                {
                    // An order already marked as cancelled skips the prompts. The action buttons
                    // are hidden and an error is shown. Unlike the success paths, this branch
                    // leaves the request-status label and the cancel button as they are.
                    if (!ocAnular.Nula)
                    {
                        try
                        {
                            if (MessageBox.Show("¿Desea anular la Orden de Compra No." + ocAnular.OrdenCompraID + "?", "Galnelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                PgSqlCommand Comando = new PgSqlCommand("SELECT * FROM public.ft_devuelve_orden_compra_autorizada(:p_orden_compra)",psConnection);

                                Comando.Parameters.Add("p_orden_compra",PgSqlType.Int).Value = ocAnular.OrdenCompraID;


                                // ft_devuelve_orden_compra_autorizada returns whether the order
                                // was authorized. Any failure here, including a cast error, is
                                // caught by the message below.
                                bool estadoAutorizacion = (bool)Comando.ExecuteScalar();

                                // An authorized order needs a second confirmation and a dialog
                                // that validates a higher authorization level. The cancellation is
                                // then recorded under the employee picked in that dialog, not the
                                // current user.
                                if (estadoAutorizacion)
                                {

                                    if ( MessageBox.Show(" NOTA: Esta Orden de compra ya fue autorizada, al ser anulada se notificará al proveerdor para anular el proceso de compra. \n\n¿Desea continuar?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        frmValidarNivelAutorizacionConClave formValidarAutorizacion = new frmValidarNivelAutorizacionConClave(psConnection, 15, sSucursal);
                                        // Any result other than OK stops the cancellation before
                                        // anything is written.
                                        if (formValidarAutorizacion.ShowDialog() != DialogResult.OK)
                                        {
                                            global::Core.Clases.CajaDialogo.CajaDialogo.Error("Usted no tiene los permisos necesarios para realizar esta tarea. Debe solicitar Autorización.");
                                            return;
                                        }
                                        ocAnular.Anular(ocAnular.OrdenCompraID, formValidarAutorizacion.CodigoEmpleadoSeleccionado);
                                        MessageBox.Show("¡Orden de compra anulada satisfactoriamente! \n\n Se notificará al proveedor", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // After cancelling, every action that could change, send
                                        // or print the order is hidden, and only the cancelled
                                        // label is shown.
                                        cmdImprimirOC.Visible = false;
                                        cmdGuardar.Visible = false;
                                        cmdEnviarEmail.Visible = false;
                                        panelAutorizacion.Visible = false;
                                        cmdGenerarOrdenCompra.Visible = false;

                                        lblEstadoSolicitud.Visible = false;
                                        cmdEnviarAutorizacion.Visible = false;
                                        cmdAnularOC.Visible = false;

                                        lblNula.Visible = true;
                                    }
                                }
                                else
                                {
                                    // An order that was not authorized is cancelled at once under
                                    // the current user's employee code, with no extra
                                    // authorization.
                                    ocAnular.Anular(ocAnular.OrdenCompraID, UserActual.CodigoEmpleado);
                                    MessageBox.Show("¡Orden de compra anulada satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    cmdImprimirOC.Visible = false;
                                    cmdGuardar.Visible = false;
                                    cmdEnviarEmail.Visible = false;
                                    panelAutorizacion.Visible = false;
                                    cmdGenerarOrdenCompra.Visible = false;

                                    lblEstadoSolicitud.Visible = false;
                                    cmdEnviarAutorizacion.Visible = false;
                                    cmdAnularOC.Visible = false;

                                    lblNula.Visible = true;
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show("Error al Anular la Orden de Compra " + exception.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        cmdImprimirOC.Visible = false;
                        cmdGuardar.Visible = false;
                        cmdEnviarEmail.Visible = false;
                        panelAutorizacion.Visible = false;
                        cmdGenerarOrdenCompra.Visible = false;
                        cmdEnviarAutorizacion.Visible = false;

                        lblNula.Visible = true;

                        MessageBox.Show("La orden de compra está anulada.", "Galnelin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void grdDetalle_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {

        }

        private void panel18_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtNumeroOrdenCompra_ValueChanged(object sender, EventArgs e)
        {
            // Any change of the order number refreshes the e-mail counters.
            ConsultarConteosCorreos();
        }

        private void imgConfiguracion_Click(object sender, EventArgs e)
        {
            verificarConexion();
            // The supplier e-mail setup flyout opens only when a supplier code is entered, because
            // the control is built for that supplier.
            if (!string.IsNullOrEmpty(txtCodigoProveedor.Text))
            {

                ctlMantenimientoCorreoProveedores1.ConstruirControl(psConnection, txtNombreProveedor.Text.ToString(), txtCodigoProveedor.Text.ToString());
                flyoutPanel1.ShowPopup();
            }
        }

        /// <summary>
        /// Closing the setup flyout reloads both lists, recipients by supplier code and CC by order
        /// number, so changes made in the flyout appear in the form. An empty order number converts
        /// to 0.
        /// </summary>
        private void lblCerrarPopup_Click(object sender, EventArgs e)
        {
            verificarConexion();
            LlenarGridCorreosPara(txtCodigoProveedor.Text);
            LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));

            flyoutPanel1.HidePopup();
            // Brings the owner form forward and gives focus back to this form after the flyout
            // hides.
            flyoutPanel1.OwnerControl.FindForm().BringToFront();

            this.Focus();
            this.BringToFront();
            this.Select();
        }


        private void lblCerrar_Click(object sender, EventArgs e)
        {
            popupCorreoPara.HidePopup();
            this.Select();
        }

        private void ctlConteoCorreoDe_On_Click(object sender, EventArgs e)
        {

        }

        private void ctlConteoCorreoDe_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inserts one address for the order through ft_proc_insertar_correo_orden_compra. pTipo
        /// tells recipient from copy, and pEstado stores the row's selected flag.
        /// </summary>
        private void InsertarCorreoOrdenCompra(int pIdOrdenProforma, string pCorreo, string pTipo, bool pEstado)
        {
            try
            {
                verificarConexion();

                PgSqlCommand comandoSQL = new PgSqlCommand(@"SELECT * FROM public.ft_proc_insertar_correo_orden_compra(:p_id_orden_proforma,
                                                                                              :p_correo_electronico,
                                                                                              :p_tipo, :p_estado)", psConnection);
                comandoSQL.Parameters.Add("p_id_orden_proforma", PgSqlType.Int).Value = pIdOrdenProforma;
                comandoSQL.Parameters.Add("p_correo_electronico", PgSqlType.VarChar).Value = pCorreo;
                comandoSQL.Parameters.Add("p_tipo", PgSqlType.VarChar).Value = pTipo;
                comandoSQL.Parameters.Add("p_estado", PgSqlType.Boolean).Value = pEstado;

                comandoSQL.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The exception is shown here and not rethrown, so the caller continues with the
                // next address.
                MessageBox.Show("Ocurrió un error al insertar los correo \n" + ex);
            }
        }

        /// <summary>
        /// Loads the recipient list for a supplier and sets the flags that saving and the popup
        /// depend on. With an empty code, no query runs and the table is not cleared.
        /// </summary>
        private void LlenarGridCorreosPara(string pcodigoProveedor)
        {
            try
            {
                verificarConexion();

                if(!string.IsNullOrEmpty(pcodigoProveedor))
                {
                    // Cleared before the checks, so when the supplier has addresses but no
                    // contacts for this branch, the list ends up empty.
                    dsListaCorreos.dtCorreosPara.Clear();

                    // Buscar si el proveedor tiene por lo menos un contacto configurado
                    PgSqlCommand comandoSQL2 = new PgSqlCommand("SELECT * FROM public.ft_retorna_tiene_correo_configurado_proveedor(:p_codigo_proveedor)", psConnection);
                    comandoSQL2.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = pcodigoProveedor;

                    // First check: does the supplier have any e-mail configured at all.
                    bool proveedorTieneCorreoConfigurado = (bool)comandoSQL2.ExecuteScalar();



                    // Busco si el proveedor tiene por lo menos un contacto de la sucursal actual
                    PgSqlCommand Comando = new PgSqlCommand("SELECT * FROM public.ft_proveedor_tiene_contactos_v2(:p_codigo_proveedor, :p_sucursal)", psConnection);
                    Comando.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = pcodigoProveedor;
                    Comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                    // Second check, scoped to the current branch. It is stored in a field because
                    // saving requires a recipient only when this is true.
                    proveedorTieneContactos = (bool)Comando.ExecuteScalar();

                    // Buscar si el proveedor tiene configurados correos

                    if (proveedorTieneCorreoConfigurado)
                    {
                        // Three outcomes. Configured with branch contacts loads the supplier list
                        // and marks it ready. Configured without branch contacts shows a notice
                        // and marks it not ready. Not configured loads the administrative
                        // addresses instead and marks it ready.
                        if (proveedorTieneContactos)
                        {
                            
                            PgSqlCommand comandoSQL = new PgSqlCommand("SELECT * FROM public.ft_consultar_correos_provedor_v4(:p_id_proveedor, :p_orden_proforma, :p_sucursal)", psConnection);
                            comandoSQL.Parameters.Add("p_id_proveedor", PgSqlType.VarChar).Value = pcodigoProveedor;
                            // The order number is passed as text, and it is the value on screen,
                            // so a new order sends 0 or an empty value.
                            comandoSQL.Parameters.Add("p_orden_proforma", PgSqlType.VarChar).Value = txtNumeroOrdenCompra.Value;
                            comandoSQL.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                            PgSqlDataAdapter da = new PgSqlDataAdapter(comandoSQL);
                            da.Fill(dsListaCorreos.dtCorreosPara);
                            proListaParaEnviarAutorizacion = true;
                        }
                        else
                        {
                            MessageBox.Show("El proveedor no tiene contactos con correo para esta sucursal.\nFavor comunicarse con el departamento de compras para configurar el contacto del proveedor.\n\nExt. 01001\nExt. 01002", "INFORMACION", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            proListaParaEnviarAutorizacion = false;
                        }
                    }
                    else
                    {
                        PgSqlCommand comandoSQL = new PgSqlCommand("SELECT * FROM public.ft_devuelve_correos_administrativos(:p_id_proveedor, :p_orden_proforma, :p_sucursal)", psConnection);
                        comandoSQL.Parameters.Add("p_id_proveedor", PgSqlType.VarChar).Value = pcodigoProveedor;
                        comandoSQL.Parameters.Add("p_orden_proforma", PgSqlType.VarChar).Value = txtNumeroOrdenCompra.Value;
                        comandoSQL.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                        PgSqlDataAdapter da = new PgSqlDataAdapter(comandoSQL);
                        da.Fill(dsListaCorreos.dtCorreosPara);
                        proListaParaEnviarAutorizacion = true;
                    }
                }


                // Setear seleccionddo al correo que esta en memoria
                if (CorreosEnMemoria.Count > 0)
                {
                    foreach (Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosParaRow _Registro in dsListaCorreos.dtCorreosPara)
                    {
                        if (CorreosEnMemoria.Contains(_Registro.correo))
                        {
                            _Registro.agregar = true;
                        }
                        else
                        {
                            _Registro.agregar = false;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error. \n\n" + ex);
            }
        }

        /// <summary>
        /// Reloads the list and opens the popup only when the load marked it ready. The not-ready
        /// path has already shown its own notice.
        /// </summary>
        private void ctlConteoCorreoPara_On_Click(object sender, EventArgs e)
        {
            LlenarGridCorreosPara(txtCodigoProveedor.Text);
            if (proListaParaEnviarAutorizacion)
            {
                popupCorreoPara.ShowPopup();
            }
        }

        #region REGISTRAR CORREOS A ORDEN DE COMPRA

        // Registrar correo para en la orden compra
        private void RegistrarCorreoPara(int pIdOrdenCompra)
        {
            try
            {
                int lCantidadAgregar = 0;

                foreach (Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosParaRow _Registro in dsListaCorreos.dtCorreosPara)
                {
                    // Only rows with a non-null true flag count toward the number shown. For
                    // example, 3 rows with 2 checked insert 3 records and show 2.
                    if (_Registro.agregar && !_Registro.IsagregarNull())
                    {
                        lCantidadAgregar++;
                    }

                    InsertarCorreoOrdenCompra(pIdOrdenCompra, _Registro.correo, "PARA", _Registro.agregar);
                }

                Pro_Cantidad_Correo_Para = lCantidadAgregar;
                ctlConteoCorreoPara.Pro_cantidad = Pro_Cantidad_Correo_Para;
                LlenarGridCorreosPara(txtCodigoProveedor.Text);

            }
            catch (Exception ex)
            {
                MessageBox.Show("\n" + ex);
            }
        }

        #endregion // REGISTRAR CORREOS A ORDEN DE COMPRA



        #region POP-UP CORREOS PARA

        
        /// <summary>
        /// Confirms the recipient popup by counting the checked rows into the counter control.
        /// Saving refuses to continue when this count is 0 and the supplier has branch contacts.
        /// </summary>
        private void cmdAceptarPopup_Click(object sender, EventArgs e)
        {
            try
            {
                // Contar cantidad de correos que esperan confirmación
                int lCantidadAgregar = 0;

                foreach (Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosParaRow _Registro in dsListaCorreos.dtCorreosPara)
                {
                    if (_Registro.agregar)
                    {
                        if (_Registro.agregar)
                        {
                            lCantidadAgregar++;
                        }
                    }
                }

                Pro_Cantidad_Correo_Para = lCantidadAgregar;
                ctlConteoCorreoPara.Pro_cantidad = Pro_Cantidad_Correo_Para;

                popupCorreoPara.HidePopup();

                // Gives focus back to the form after the popup closes.
                this.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show("\n" + ex);
            }

        }

        #endregion // POP-UP CORREOS PARA
    }
}
