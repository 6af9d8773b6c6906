/*
 * Drives the header of the pro-forma purchase order form: it looks up an order number, fills the
 * header fields and detail grid, and sets which controls can be edited or seen, plus the keyboard
 * shortcuts on the header fields. A typed number is first looked up as a pro-forma order and, if
 * that fails, as an original order. Pro-forma orders open editable and original orders open
 * read-only. An empty or zero number leads to a prompt to start a new order. Both detail loaders
 * fill the same typed table `dsOrdenesCompra1.detalleordencomprasolo` and then recalculate and
 * recolour it. The handlers share form state such as `psConnection`, `TeclaF12Presionada`,
 * `EsNuevaOrden` and `Pro_NumeroOrdenCompra`, and most of them call `verificarConexion` before
 * touching the database.
 */
#region Using

using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Galnelin.Core;
using Galnelin.Core.Bodega.Helper;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Core.Bodega.Base;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galnelin.Core.Clases;
using Galnelin.Core.Helper;
using Galnelin.Bodega.V2.ImportacionFacturasSolicitud;

#endregion

namespace Galnelin.Bodega.V2.OrdenCompra
{
    public partial class frmOrdenCompraProForma : Form
    {


        /// <summary>
        /// Runs when focus leaves the order number field and has three outcomes. A nonzero number
        /// that is found loads that order. A nonzero number found in neither table shows a warning
        /// and cancels, so focus stays in the field. An empty or zero number asks whether to start
        /// a new pro-forma; if the user declines, the form is reset and validation is also
        /// cancelled.
        /// </summary>
        private void txtNumeroOrdenCompra_Validating(object sender, CancelEventArgs e)
        {
            verificarConexion();

            try
            {
                // The F12 handler on this field sets `TeclaF12Presionada` to true before it calls
                // `Close`, so a validation raised while the form closes skips every lookup and
                // prompt.
                if (TeclaF12Presionada == false)
                {
                    // The value must be neither `DBNull` nor null and must be nonzero before it is
                    // cast to int. Otherwise the else branch below runs, which is the new-order
                    // prompt.
                    if (((UltraNumericEditor)sender).Value != DBNull.Value && ((UltraNumericEditor)sender).Value != null && ((int)((UltraNumericEditor)sender).Value) != 0)
                    {
                        // The pro-forma table is queried first, so a number that exists as both a
                        // pro-forma and an original order always opens as the pro-forma.
                        OrdenCompraProForma _OrdenComprasProForma = new OrdenCompraProForma(psConnection);

                        _OrdenComprasProForma.RecuperarRegistro((int)((UltraNumericEditor)sender).Value);

                        if (_OrdenComprasProForma.Recuperada)
                        {
                            txtCodigoProveedor.Value = _OrdenComprasProForma.CodigoProveedor;
                            cmbFechaElaboracion.Value = _OrdenComprasProForma.FechaElaboracion;
                            cmbNumeroPedido.Value = _OrdenComprasProForma.NumeroPedido;
                            txtPorcentajeISV.Value = _OrdenComprasProForma.ImpuestoSobreVentas;
                            cmbCondicionPago.Value = _OrdenComprasProForma.CondicionPago;
                            cmbMoneda.Value = _OrdenComprasProForma.Moneda;
                            txtMonedaTasaCambio.Value = _OrdenComprasProForma.MonedaTasaCambio;
                            cmbSucursalEntrega.Value = _OrdenComprasProForma.LugarEntrega;

                            txtDiasPlazo.Value = _OrdenComprasProForma.DiasPlazo;
                            txtObservaciones.Value = _OrdenComprasProForma.Observaciones;

                            // The purchase reason is written through `Text` rather than `Value`,
                            // unlike the other header fields.
                            txtMotivoCompra.Text = _OrdenComprasProForma.Pro_observacionMotivo;

                            // Once an order is loaded, its number and its linked pedido are locked
                            // so the record shown cannot be swapped from these fields.
                            txtNumeroOrdenCompra.ReadOnly = true;
                            cmbNumeroPedido.ReadOnly = true;

                            //Activando los Acesos a la Grilla de Detalle
                            grdDetalle.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.Edit;
                            // A pro-forma keeps its detail fully editable: cells enter edit mode
                            // on click, an add-new template row sits at the bottom, and rows can
                            // be updated or deleted.
                            grdDetalle.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
                            grdDetalle.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                            grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;

                            // The detail is loaded only after the header fields are filled. It
                            // uses the pro-forma variant of the detail function and the order's
                            // internal ID, not the typed number.
                            CargarDatosDesdeDetalleProForma(_OrdenComprasProForma.OrdenCompraID);

                            cmdGenerarOrdenCompra.Enabled = false;
                            cmdGenerarOrdenCompra.Visible = false;
                            //propiedad para mostrar boton de imprimir e imprimir los detalles
                            cmdImprimirOC.Visible = true;

                            cmdGuardar.Enabled = true;
                            cmdGuardar.Visible = true;

                            cmdEnviarEmail.Visible = false;
                            cmdAnularOC.Visible = true;
                            panelAutorizacion.Visible = true;

                            // `Pro_NumeroOrdenCompra` keeps the loaded number as a string so other
                            // handlers of the form can use it.
                            Pro_NumeroOrdenCompra = txtNumeroOrdenCompra.Value.ToString();

                            //30-06-20 Pro-formas editar campos
                            txtCodigoProveedor.ReadOnly = false;
                            cmbCondicionPago.ReadOnly = false;

                            // The value is cast straight to int. When the payment condition is 1,
                            // the days-of-term field is locked; any other value, for example 3,
                            // leaves it editable.
                            if ((int)(cmbCondicionPago.Value) == 1)
                                txtDiasPlazo.ReadOnly = true;
                            else
                                txtDiasPlazo.ReadOnly = false;

                            cmbMoneda.ReadOnly = false;
                            cmdAplicarDescuento.Enabled = true;
                            chkSeleccionarTodo.Enabled = true;
                            txtDescuentoAAplicar.Enabled = true;
                            // `opOpcionTipoOrden` is set to 1 in the pro-forma and new-order paths
                            // and to 2 in the original-order path.
                            opOpcionTipoOrden.Value = 1;

                            // These calls load the creator, the request state and the two email
                            // grids for the loaded order. The CC grid is keyed by the order
                            // number, while the To grid is keyed by the supplier code just
                            // assigned above.
                            cargarUsuarioCreoOrden(_OrdenComprasProForma.OrdenCompraID);
                            estadoSolicitud(_OrdenComprasProForma.OrdenCompraID);
                            LlenarGridCorreosPara(txtCodigoProveedor.Text);
                            LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));

                            ConsultarConteosCorreos();

                            // This check runs after all the visibility settings above, so for an
                            // annulled pro-forma it overrides them: every action control is hidden
                            // and a message is shown.
                            if (_OrdenComprasProForma.Pro_Orden_Nula)
                            {
                                lblNula.Visible = true;
                                cmdAnularOC.Visible = false;
                                cmdImprimirOC.Visible = false;
                                cmdGuardar.Visible = false;
                                cmdGenerarOrdenCompra.Visible = false;
                                cmdEnviarEmail.Visible = false;
                                panelAutorizacion.Visible = false;
                                cmdEnviarAutorizacion.Visible = false;
                                lblEstadoSolicitud.Visible = false;
                                System.Windows.Forms.MessageBox.Show("La orden de compra está anulada.", "Galnelin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                cmdAnularOC.Visible = false;
                            }
                            else
                            {
                                // For an order that is not annulled, the annulled label is hidden
                                // again so it does not stay visible from a previously loaded
                                // order.
                                lblNula.Visible = false;
                                cmdAnularOC.Visible = true;
                            }

                        }
                        else
                        {
                            // This fallback runs only when no pro-forma record was found for the
                            // number.
                            OrdenCompraOriginal _OrdenComprasOriginal = new OrdenCompraOriginal(psConnection);

                            _OrdenComprasOriginal.RecuperarRegistro((int)((UltraNumericEditor)sender).Value);

                            if (_OrdenComprasOriginal.Recuperada)
                            {
                                estadoSolicitud(_OrdenComprasOriginal.OrdenCompraID);

                                // In this path the annulled check comes before the header is
                                // filled, so the warning box appears while the fields still show
                                // the previous values.
                                if (_OrdenComprasOriginal.Nula)
                                {
                                    lblNula.Visible = true;
                                    cmdAnularOC.Visible = false;
                                    cmdImprimirOC.Visible = false;
                                    cmdGuardar.Visible = false;
                                    cmdGenerarOrdenCompra.Visible = false;
                                    cmdEnviarEmail.Visible = false;
                                    lblEstadoSolicitud.Visible = false;
                                    panelAutorizacion.Visible = false;
                                    System.Windows.Forms.MessageBox.Show("La orden de compra está anulada.", "Galnelin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    cmdAnularOC.Visible = false;
                                    cmdEnviarAutorizacion.Visible = false;
                                }
                                else
                                {
                                    lblNula.Visible = false;
                                    cmdAnularOC.Visible = true;
                                }

                                txtCodigoProveedor.Value = _OrdenComprasOriginal.CodigoProveedor;
                                cmbFechaElaboracion.Value = _OrdenComprasOriginal.FechaElaboracion;
                                cmbNumeroPedido.Value = _OrdenComprasOriginal.NumeroPedido;
                                txtPorcentajeISV.Value = _OrdenComprasOriginal.ImpuestoSobreVentas;
                                cmbCondicionPago.Value = _OrdenComprasOriginal.CondicionPago;
                                cmbMoneda.Value = _OrdenComprasOriginal.Moneda;
                                txtMonedaTasaCambio.Value = _OrdenComprasOriginal.MonedaTasaCambio;
                                cmbSucursalEntrega.Value = _OrdenComprasOriginal.LugarEntrega;

                                txtDiasPlazo.Value = _OrdenComprasOriginal.DiasPlazo;
                                txtObservaciones.Value = _OrdenComprasOriginal.Observaciones;

                                txtNumeroOrdenCompra.ReadOnly = true;
                                cmbNumeroPedido.ReadOnly = true;

                                //Activando los Acesos a la Grilla de Detalle
                                grdDetalle.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.RowSelect;
                                grdDetalle.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.No;
                                grdDetalle.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
                                grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;

                                // The detail is loaded through the non-pro-forma detail function,
                                // and `opOpcionTipoOrden` is then marked 2.
                                CargarDatosDesdeDetalleOriginal(_OrdenComprasOriginal.OrdenCompraID);
                                opOpcionTipoOrden.Value = 2;
                                panelAutorizacion.Visible = false;

                                // Email and print buttons are shown only for orders that are not
                                // annulled.
                                cmdEnviarEmail.Visible = !_OrdenComprasOriginal.Nula;

                                //propiedad para mostrar boton de imprimir e imprimir los detalles
                                cmdImprimirOC.Visible = !_OrdenComprasOriginal.Nula;

                                // Generating an order and the grid discount tools are disabled for
                                // an original order.
                                cmdGenerarOrdenCompra.Enabled = false;

                                //agregaaramos el descuento por grid ejecutado en el detalle
                                cmdAplicarDescuento.Enabled = false;
                                chkSeleccionarTodo.Enabled = false;
                                txtDescuentoAAplicar.Enabled = false;

                                Pro_NumeroOrdenCompra = txtNumeroOrdenCompra.Value.ToString();

                                //30-06-20 Pro-formas editar campos
                                txtCodigoProveedor.ReadOnly = true;
                                cmbCondicionPago.ReadOnly = true;
                                txtDiasPlazo.ReadOnly = true;
                                cmbMoneda.ReadOnly = true;

                                cmdGuardar.Enabled = false;
                                cargarUsuarioCreoOrden(_OrdenComprasOriginal.OrdenCompraID);
                                LlenarGridCorreosPara(txtCodigoProveedor.Text);
                                LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));

                                ConsultarConteosCorreos();
                            }
                            else
                            {
                                // The number exists in neither table. Cancelling validation keeps
                                // focus in the number field until it is corrected.
                                System.Windows.Forms.MessageBox.Show("No Existe La Orden de Compra No." + txtNumeroOrdenCompra.Value, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                            }
                        }
                    }
                    else
                    {
                        // The default button is Button2 (No), so pressing Enter on the prompt
                        // declines starting a new order.
                        if (System.Windows.Forms.MessageBox.Show("¿Desea ingresar un nueva Orden de Compra ProForma?", "GALNELIN", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // `EsNuevaOrden` flags the form as holding an unsaved new pro-forma.
                            EsNuevaOrden = true;
                            // The elaboration date text is filled from `Galnelin.Core.Tools.Now`,
                            // which is given the form's connection.
                            cmbFechaElaboracion.Text = Galnelin.Core.Tools.Now(psConnection).ToString();
                            txtCodigoProveedor.Focus();

                            // No order exists yet, so the labels showing who created the order are
                            // hidden.
                            lblUsuario.Visible = false;
                            lblUsuarioCreaOrden.Visible = false;

                            //Activando los Acesos a la Grilla de Detalle
                            grdDetalle.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.Edit;
                            grdDetalle.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
                            grdDetalle.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                            grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
                            opOpcionTipoOrden.Value = 1;

                            // The number field is locked while a new order is being entered.
                            txtNumeroOrdenCompra.ReadOnly = true;

                            cmdGenerarOrdenCompra.Enabled = false;
                            panelAutorizacion.Visible = false;
                            cmdImprimirOC.Visible = false;

                            //agregaaramos el descuento por grid ejecutado en el detalle
                            cmdAplicarDescuento.Enabled = true;
                            chkSeleccionarTodo.Enabled = true;
                            txtDescuentoAAplicar.Enabled = true;

                            cmdAnularOC.Visible = false;
                            //30-06-20 Pro-formas editar campos
                            txtCodigoProveedor.ReadOnly = false;
                            cmbCondicionPago.ReadOnly = false;
                            txtDiasPlazo.ReadOnly = false;
                            cmbMoneda.ReadOnly = false;

                            cmdEnviarEmail.Visible = false;

                            cmdGuardar.Enabled = true;
                            cmdGuardar.Visible = true;

                            // The delivery branch defaults to `sSucursal`, and
                            // `Pro_NumeroOrdenCompra` takes whatever the number field currently
                            // holds.
                            cmbSucursalEntrega.Value = sSucursal;
                            Pro_NumeroOrdenCompra = txtNumeroOrdenCompra.Value.ToString();
                            // Validation is allowed to pass so focus can move on to the supplier
                            // field.
                            e.Cancel = false;

                            lblEstadoSolicitud.Visible = false;
                            cmdEnviarAutorizacion.Visible = false;

                            // The creator name is filled from the current user's employee code.
                            nombreEmpleado(UserActual.CodigoEmpleado);
                        }
                        else
                        {
                            // The user declined a new order. Grid and field editability are
                            // restored, saving is disabled, and the number field is made editable
                            // again. Validation is cancelled so focus stays on the number.
                            try
                            {
                                //Activando los Acesos a la Grilla de Detalle
                                grdDetalle.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.Edit;
                                grdDetalle.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
                                grdDetalle.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                                grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
                                opOpcionTipoOrden.Value = 1;

                                cmdGenerarOrdenCompra.Enabled = false;
                                cmdGuardar.Enabled = false;

                                txtNumeroOrdenCompra.ReadOnly = false;

                                panelAutorizacion.Visible = false;
                                cmdImprimirOC.Visible = false;

                                //agregaaramos el descuento por grid ejecutado en el detalle
                                cmdAplicarDescuento.Enabled = true;
                                chkSeleccionarTodo.Enabled = true;
                                txtDescuentoAAplicar.Enabled = true;

                                cmdEnviarEmail.Visible = false;
                                cmdAnularOC.Visible = false;
                                //30-06-20 Pro-formas editar campos
                                txtCodigoProveedor.ReadOnly = false;
                                cmbCondicionPago.ReadOnly = false;
                                txtDiasPlazo.ReadOnly = false;
                                cmbMoneda.ReadOnly = false;

                                lblEstadoSolicitud.Visible = false;
                                cmdEnviarAutorizacion.Visible = false;

                                e.Cancel = true;
                            }
                            catch (Exception)
                            {

                            }

                        }
                    }






                }
            }
            catch (Exception ex)
            {
                // Concatenating the exception includes its full `ToString` output, with type,
                // message and stack trace, in the message box.
                System.Windows.Forms.MessageBox.Show("Ocurrió el siguiente error.\n" + ex);
            }

        }

        //25-06-20 metodo para ingreso de orden ProForma desde mantenimiento de productos proveedores
        public void preparaOC_DesdeMantenimiento()
        {
            //Activando los Acesos a la Grilla de Detalle
            grdDetalle.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.Edit;
            // Called from outside the form, this applies the editable new-order layout of the
            // "Yes" branch above. It does not set `EsNuevaOrden`, the date, the delivery branch or
            // the creator labels, and it enables `cmdGuardar` without changing its visibility.
            grdDetalle.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
            grdDetalle.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
            grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
            opOpcionTipoOrden.Value = 1;

            txtNumeroOrdenCompra.ReadOnly = true;

            cmdGenerarOrdenCompra.Enabled = false;
            panelAutorizacion.Visible = false;
            cmdImprimirOC.Visible = false;

            //agregaaramos el descuento por grid ejecutado en el detalle
            cmdAplicarDescuento.Enabled = true;
            chkSeleccionarTodo.Enabled = true;
            txtDescuentoAAplicar.Enabled = true;

            cmdAnularOC.Visible = false;

            //30-06-20 Pro-formas editar campos
            txtCodigoProveedor.ReadOnly = false;
            cmbCondicionPago.ReadOnly = false;
            txtDiasPlazo.ReadOnly = false;
            cmbMoneda.ReadOnly = false;

            cmdEnviarEmail.Visible = false;

            cmdGuardar.Enabled = true;

        }

        /// <summary>
        /// Loads an original order's detail by internal ID into the typed table, then recalculates
        /// totals and colours the rows.
        /// </summary>
        private void CargarDatosDesdeDetalleOriginal(int pOrdenCompraID)
        {
            verificarConexion();

            // The table is cleared first because `Fill` adds to whatever rows the table already
            // holds. Without the clear, lines from the previously shown order would mix with the
            // new ones.
            dsOrdenesCompra1.detalleordencomprasolo.Clear();
            PgSqlCommand _cmd = new PgSqlCommand("select * from public.sp_devuelve_ordencompradetalle ( :ordencompraid)", psConnection);
            // The ID is passed as a typed integer parameter bound to `:ordencompraid` rather than
            // concatenated into the SQL text.
            _cmd.Parameters.Add("ordencompraid", PgSqlType.Integer).Value = pOrdenCompraID;
            PgSqlDataAdapter _adapRep = new PgSqlDataAdapter(_cmd);
            _adapRep.Fill(dsOrdenesCompra1.detalleordencomprasolo);

            // `HacerLosCalculos` and `ColorearFilas` run only after `Fill` completes, so they see
            // the full set of new rows.
            HacerLosCalculos();
            ColorearFilas();
        }

        /// <summary>
        /// Same steps as the original-order loader but using the `_p` detail function. Both loaders
        /// write into the same table, so the grid shows whichever order loaded last.
        /// </summary>
        private void CargarDatosDesdeDetalleProForma(int pOrdenCompraID)
        {
            verificarConexion();

            dsOrdenesCompra1.detalleordencomprasolo.Clear();
            PgSqlCommand _cmd = new PgSqlCommand("select * from public.sp_devuelve_ordencompradetalle_p ( :ordencompraid)", psConnection);
            _cmd.Parameters.Add("ordencompraid", PgSqlType.Integer).Value = pOrdenCompraID;
            PgSqlDataAdapter _adapRep = new PgSqlDataAdapter(_cmd);
            _adapRep.Fill(dsOrdenesCompra1.detalleordencomprasolo);

            HacerLosCalculos();
            ColorearFilas();
        }

        /// <summary>
        /// Header shortcuts for the order number field. Enter advances focus, F12 closes, F5 starts
        /// a new order, F4 saves, F3 generates, F2 searches and Ctrl+P prints. Each shortcut passes
        /// the key event args on as the click args.
        /// </summary>
        private void txtNumeroOrdenCompra_KeyDown(object sender, KeyEventArgs e)
        {
            verificarConexion();

            // Moving focus to the date is what normally raises the Validating handler above. The
            // email grids are then refreshed, and the early return skips the shortcut checks.
            if (e.KeyCode == Keys.Return)
            {
                cmbFechaElaboracion.Focus();

                LlenarGridCorreosPara(txtCodigoProveedor.Text);
                // `Convert.ToInt32` is applied to the number editor's value to key the CC grid.
                LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.F12:
                    {
                        // Unlike the other fields' F12 handlers, this one sets the flag before
                        // closing so the number field's validation is skipped.
                        TeclaF12Presionada = true;
                        Close();
                        break;
                    }
                case Keys.F5:
                    {
                        cmdNuevo_Click(sender, e);
                        break;
                    }
                case Keys.F4:
                    {
                        cmdGuardar_Click(sender, e);
                        break;
                    }

                case Keys.F3:
                    {
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;
                    }

                case Keys.F2:
                    {
                        // If the shared connection has lost its connection string, it is restored
                        // from `Pro_Conexion` and `Pro_Password` before being copied.
                        if (String.IsNullOrEmpty(psConnection.ConnectionString))
                        {
                            psConnection.ConnectionString = Pro_Conexion;
                            psConnection.Password = Pro_Password;
                        }

                        // The search dialog gets its own connection built from the shared one,
                        // with the password copied separately. It is opened here and closed and
                        // disposed after the dialog returns.
                        PgSqlConnection _pConnection = new PgSqlConnection(psConnection.ConnectionString);
                        _pConnection.Password = psConnection.Password;
                        _pConnection.Open();

                        frmBuscarOrdenCompra frmBuscar = new frmBuscarOrdenCompra(_pConnection);

                        // On OK, the chosen number is written into the editor and focus moves to
                        // the date, which leads to validation and loading. The email grids and
                        // `Pro_NumeroOrdenCompra` are refreshed even if the dialog was cancelled.
                        if (frmBuscar.ShowDialog(this) == DialogResult.OK)
                        {
                            ((UltraNumericEditor)sender).Value = frmBuscar.OrdenCompraSeleccionada;
                            cmbFechaElaboracion.Focus();
                        }

                        LlenarGridCorreosPara(txtCodigoProveedor.Text);
                        LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));

                        Pro_NumeroOrdenCompra = txtNumeroOrdenCompra.Value.ToString();

                        _pConnection.Close();
                        _pConnection.Dispose();

                        break;
                    }
            }

            // Ctrl+P is checked after the switch, independently of the function keys.
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }

        }

        /// <summary>
        /// Date field shortcuts. Enter moves to the supplier, and F12/F5/F4/F3 and Ctrl+P match the
        /// number field, but there is no F2 search.
        /// </summary>
        private void cmbFechaElaboracion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCodigoProveedor.Focus();
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.F12:
                    {
                        Close();
                        break;
                    }
                case Keys.F5:
                    {
                        cmdNuevo_Click(sender, e);
                        break;
                    }
                case Keys.F4:
                    {
                        cmdGuardar_Click(sender, e);
                        break;
                    }

                case Keys.F3:
                    {
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;
                    }
            }

            if (e.Control == true && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

        /// <summary>
        /// Supplier field shortcuts. Enter refreshes the email grids and counts, and F2 opens the
        /// supplier search.
        /// </summary>
        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            verificarConexion();

            if (e.KeyCode == Keys.Return)
            {

                LlenarGridCorreosPara(txtCodigoProveedor.Text);
                LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));

                ConsultarConteosCorreos();


                // When `proListaParaEnviarAutorizacion` is true after the counts are refreshed,
                // the "To" email popup opens before focus moves to the pedido.
                if (proListaParaEnviarAutorizacion)
                {
                    popupCorreoPara.ShowPopup();
                }

                cmbNumeroPedido.Focus();
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.F12:
                    {
                        Close();
                        break;
                    }
                case Keys.F5:
                    {
                        cmdNuevo_Click(sender, e);
                        break;
                    }
                case Keys.F4:
                    {
                        cmdGuardar_Click(sender, e);
                        break;
                    }

                case Keys.F3:
                    {
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;
                    }

                case Keys.F2:
                    {
                        // The search opens only while the field is editable, so it does nothing
                        // for a loaded original order, whose supplier is locked. It uses the
                        // shared connection directly.
                        if (((UltraTextEditor)sender).ReadOnly == false)
                        {

                            frmBuscarProveedores frmBuscar = new frmBuscarProveedores(psConnection);

                            if (frmBuscar.ShowDialog(this) == DialogResult.OK)
                            {
                                ((UltraTextEditor)sender).Value = frmBuscar.CodigoProveedorSeleccionado;
                                // The chosen supplier is loaded. If found, its name and currency
                                // are filled, overwriting any currency already chosen, and its
                                // pedidos are loaded into the combo with no selection.
                                Core.Proveedor _Proveedor = new Core.Proveedor(psConnection);

                                _Proveedor.RecuperarRegistro(txtCodigoProveedor.Value.ToString());
                                if (_Proveedor.Recuperado == true)
                                {
                                    txtNombreProveedor.Value = _Proveedor.NombreEmpresa;
                                    cmbMoneda.Value = _Proveedor.Moneda;

                                    CargarPedidos(_Proveedor.Codigo);
                                    cmbNumeroPedido.Value = DBNull.Value;

                                    LlenarGridCorreosPara(txtCodigoProveedor.Text);
                                    LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));
                                    ConsultarConteosCorreos();


                                    if (proListaParaEnviarAutorizacion)
                                    {
                                        popupCorreoPara.ShowPopup();
                                    }

                                    cmbNumeroPedido.Focus();
                                }
                                else
                                {
                                    // If the supplier record is not found, the name is cleared and
                                    // the pedido combo loses its data source and value.
                                    txtNombreProveedor.Value = DBNull.Value;
                                    cmbNumeroPedido.DataSource = null;
                                    cmbNumeroPedido.Value = DBNull.Value;
                                }


                            }

                        }
                        break;
                    }
            }

            if (e.Control == true && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

        /// <summary>
        /// Pedido field shortcuts. Enter moves to the payment condition, and the other keys match
        /// the date field.
        /// </summary>
        private void cmbNumeroPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbCondicionPago.Focus();
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.F12:
                    {
                        Close();
                        break;
                    }
                case Keys.F5:
                    {
                        cmdNuevo_Click(sender, e);
                        break;
                    }
                case Keys.F4:
                    {
                        cmdGuardar_Click(sender, e);
                        break;
                    }

                case Keys.F3:
                    {
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;
                    }
            }

            if (e.Control == true && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

        /// <summary>
        /// Payment condition shortcuts. Enter moves to the term days, and the other keys match the
        /// date field.
        /// </summary>
        private void cmbCondicionPago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDiasPlazo.Focus();
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.F12:
                    {
                        Close();
                        break;
                    }
                case Keys.F5:
                    {
                        cmdNuevo_Click(sender, e);
                        break;
                    }
                case Keys.F4:
                    {
                        cmdGuardar_Click(sender, e);
                        break;
                    }

                case Keys.F3:
                    {
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;
                    }
            }

            if (e.Control == true && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

    }




}
