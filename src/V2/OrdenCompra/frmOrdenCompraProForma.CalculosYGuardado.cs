/*
 * Computes the totals, checks the detail rows and saves a pro-forma purchase order form. Grid
 * edits go through BeforeRowUpdate checks and then AfterRowUpdate, which calls HacerLosCalculos to
 * write subtotal, discount, ISV and total into the total boxes; the discount button rewrites
 * per-row descuento values and then recomputes. cmdGuardar_Click checks the header fields one by
 * one and then writes the header through OrdenCompraProForma, followed by the detail rows and the
 * email lists, between BeginTransaction and Commit on psConnection. The database helpers share
 * psConnection and sSucursal and call verificarConexion before building their commands. Activating
 * a grid row loads the transit, inventory and supplier query panels for that row's product.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Net.Mail;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDock;
using DevExpress.XtraGrid.Views.Layout;
using Infragistics.Win.UltraWinSchedule;
using Galnelin.Reportes;
using Devart.Data;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Compra.Componentes;
using Galnelin.Core.Usuario.Base;
using Galnelin.Core.Permisos.Base;
using Galnelin.Bodega.V2.Script;
using Galnelin.Core.Telefonos.Base;
using Galnelin.Core.Consulta.Base;
using Galnelin.Core.Email.Base;
using Galnelin.Core.Email.Datos;
using Galnelin.Core.Sistema;
using Galnelin.Core.Configuracion.Base;
using Galnelin.Core.Bodega.Base;
using Newtonsoft.Json;
using System.Text;
using System.Collections;

namespace Galnelin.Bodega.V2.OrdenCompra
{
    public partial class frmOrdenCompraProForma : Form
    {
        #region SubRutinas

        /// <summary>
        /// Tints each row's porcentajediferenciacosto cell by the sign of its value rounded to a
        /// whole number: coral for positive, light green for negative, and the column's default
        /// second color for zero. Each cell must hold a decimal, because the unboxing cast accepts
        /// nothing else. Example: 0.4 rounds to 0 and gets the default color, and 0.6 rounds to 1
        /// and turns coral; Math.Round's default rounds to even, so 0.5 gives 0 and 1.5 gives 2.
        /// </summary>
        private void ColorearFilas()
        {
            foreach (UltraGridRow filaDetalle in grdDetalle.Rows)
            {
                // The value is rounded again in each test; the three tests cover greater than,
                // equal to and less than zero, so exactly one branch runs for every row.
                if (Math.Round((decimal)filaDetalle.Cells["porcentajediferenciacosto"].Value, 0) > 0)
                {
                    // BackColor sets the start of the gradient and BackColor2 its end, so the tint
                    // shows as white fading into the second color.
                    filaDetalle.Cells["porcentajediferenciacosto"].Appearance.BackColor = Color.White;
                    filaDetalle.Cells["porcentajediferenciacosto"].Appearance.BackColor2 = Color.LightCoral;
                }
                else if (Math.Round((decimal)filaDetalle.Cells["porcentajediferenciacosto"].Value, 0) == 0)
                {
                    filaDetalle.Cells["porcentajediferenciacosto"].Appearance.BackColor = Color.White;
                    // Zero restores the column-level BackColor2, so a row tinted coral or green
                    // earlier loses that tint once its difference rounds to zero.
                    filaDetalle.Cells["porcentajediferenciacosto"].Appearance.BackColor2 = grdDetalle.DisplayLayout.Bands[0].Columns["porcentajediferenciacosto"].CellAppearance.BackColor2;
                }
                else if (Math.Round((decimal)filaDetalle.Cells["porcentajediferenciacosto"].Value, 0) < 0)
                {
                    filaDetalle.Cells["porcentajediferenciacosto"].Appearance.BackColor = Color.White;
                    filaDetalle.Cells["porcentajediferenciacosto"].Appearance.BackColor2 = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Calls sp_costo_actual_compra for one product in the current branch and returns an
        /// ArrayList holding at most one object[3]: product code as string, cost as decimal and tax
        /// as decimal, taken from the first row only. When the query returns no row, the list is
        /// empty, so a caller must check Count before it indexes into the list.
        /// </summary>
        private ArrayList CalcularProductoCostoActualCompra(String sCodigoProducto)
        {
            verificarConexion();

            ArrayList sResultado = new ArrayList();

            // The branch comes from the form-level sSucursal, so the cost returned is the one for
            // the branch this form works in.
            PgSqlCommand cmdProductoCosto = new PgSqlCommand("select codigoproducto,costo, impuesto from public.sp_costo_actual_compra (:codigoproducto, :sucursal);", psConnection);
            cmdProductoCosto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
            cmdProductoCosto.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

            // The reader is closed after the read; with the shared connection, another command
            // cannot run on it while the reader is open.
            PgSqlDataReader drProductoCosto = cmdProductoCosto.ExecuteReader();
            if (drProductoCosto.Read())
            {

                // The three slots are filled in column order, and callers read them by position: 0
                // is code, 1 is cost, 2 is tax.
                object[] iRestultadosAux = new object[3];

                iRestultadosAux[0] = drProductoCosto.GetString(0);
                iRestultadosAux[1] = drProductoCosto.GetDecimal(1);
                iRestultadosAux[2] = drProductoCosto.GetDecimal(2);


                sResultado.Add(iRestultadosAux);

            }

            // Reached whether or not a row was read, so the reader is closed in both the found and
            // the not-found case.
            drProductoCosto.Close();
            return sResultado;
        }

        /// <summary>
        /// Recomputes the money totals from every grid row: subtotal is the sum of cantidad times
        /// preciounitario, the discount is the sum of cantidad times descuento, and ISV is the
        /// given percent of the subtotal minus the discount. Example: rows 3×100 with descuento 10
        /// and 2×50 with none, at 15 percent, give subtotal 400, discount 30, ISV 370×0.15 = 55.5
        /// and total 425.5. When a cast or conversion fails, the catch leaves all four boxes at
        /// their previous values.
        /// </summary>
        private void HacerLosCalculos()
        {
            //Hacer los calculos de la pantalla   
            try
            {
                // Accumulators start at zero, so a grid with no rows yields zero in all four
                // boxes.
                decimal subTotal;
                decimal totalDescuento;
                decimal totalISV;
                decimal total;

                subTotal = 0;
                totalDescuento = 0;
                totalISV = 0;
                total = 0;

                //Variable para el calculo del subtotal de cada fila

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow drF in grdDetalle.Rows)
                {
                    // descuento is a per-unit amount, so it is multiplied by cantidad just like
                    // the price; cantidad must hold an int and the other two cells decimals for
                    // the unboxing casts to succeed.
                    subTotal += (int)drF.Cells["cantidad"].Value * (decimal)drF.Cells["preciounitario"].Value;
                    totalDescuento += (int)drF.Cells["cantidad"].Value * (decimal)drF.Cells["descuento"].Value;
                }

                //Hacer el calculo del ISV, Total Descuento y el total
                totalISV = ((subTotal - totalDescuento) * (Convert.ToDecimal(txtPorcentajeISV.Value) / 100));
                // No rounding is applied here; the boxes get the exact decimal results, and any
                // rounding is left to the editors' display.
                total = (subTotal - totalDescuento) + totalISV;

                //Asignar los valores a los campos de totales monetarios
                txtSubTotal.Value = subTotal;
                // The boxes are written only after the whole loop and the ISV step finish, so a
                // failure on any row changes none of them.
                txtTotalDescuento.Value = totalDescuento;

                txtTotalISV.Value = totalISV;
                txtTotal.Value = total;

            }
            catch (Exception er)
            {

            }
        }
        #endregion

        #region Grid Detalle
        /// <summary>
        /// Runs only after BeforeRowUpdate let the row through, so totals are recomputed from rows
        /// that passed those checks.
        /// </summary>
        private void grdDetalle_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            HacerLosCalculos();
        }

        /// <summary>
        /// Checks, in order, that the row has a product code, a quantity above zero and a unit
        /// price above zero; the first failure shows a warning and sets Cancel, which keeps the row
        /// from being committed. descuento is not checked here.
        /// </summary>
        private void grdDetalle_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["codigoproducto"].Value != System.DBNull.Value && e.Row.Cells["codigoproducto"].Value != null)
            {
                // The null tests come first and && short-circuits, so the int cast only runs on a
                // value that is present.
                if (e.Row.Cells["cantidad"].Value != System.DBNull.Value && e.Row.Cells["cantidad"].Value != null && (int)e.Row.Cells["cantidad"].Value > 0)
                {
                    if (e.Row.Cells["preciounitario"].Value != System.DBNull.Value && e.Row.Cells["preciounitario"].Value != null && (decimal)e.Row.Cells["preciounitario"].Value > 0)
                    {
                        // All three checks passed, so the update is allowed to go through.
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Debe de Ingresar el Precio Unitario del Producto", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                }
                else
                {
                    MessageBox.Show("Debe de Ingresar la Cantidad de Producto", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("Debe de Ingresar un Codigo de Producto", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Seeds the add-row with zeros so a new row starts with numbers in every money and
        /// quantity cell rather than nulls, which the unboxing casts in this file need;
        /// BeforeRowUpdate still rejects the row until cantidad and price are above zero.
        /// </summary>
        private void grdDetalle_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            //Valores por defecto en la fila TemplateAddRow

            this.grdDetalle.Rows.TemplateAddRow.Cells["cantidad"].Value = 0;
            // Precio and descuento are seeded as the same literal 0 as cantidad; the cells' column
            // types govern how the value is stored.
            this.grdDetalle.Rows.TemplateAddRow.Cells["preciounitario"].Value = 0;
            this.grdDetalle.Rows.TemplateAddRow.Cells["descuento"].Value = 0;
            this.grdDetalle.Rows.TemplateAddRow.Cells["subtotal"].Value = 0;
        }

        #endregion

        #region Controles Totales

        /// <summary>
        /// Enter only moves focus to the apply button; the discount is applied when that button is
        /// clicked.
        /// </summary>
        private void txtDescuento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdAplicarDescuento.Focus();
            }
        }
        /// <summary>
        /// Sets each selected row's per-unit descuento to preciounitario times the entered percent,
        /// rounded to two decimals. Example: price 123.45 at 10 percent gives 12.345, which rounds
        /// to even as 12.34. A percent of zero or less clears descuento on every row, selected or
        /// not; an empty box does nothing, not even a recalculation.
        /// </summary>
        private void cmdAplicarDescuento_Click(object sender, EventArgs e)
        {
            if (txtDescuentoAAplicar.Value != DBNull.Value && txtDescuentoAAplicar.Value != null)
            {
                if (Convert.ToDecimal(txtDescuentoAAplicar.Value) > 0)
                {
                    foreach (UltraGridRow drF in grdDetalle.Rows)
                    {
                        // The selected cell must hold a bool for this cast; chkSeleccionarTodo
                        // sets it for all rows at once.
                        if ((bool)drF.Cells["selected"].Value)
                        {
                            drF.Cells["descuento"].Value = Math.Round((decimal)drF.Cells["preciounitario"].Value * (Convert.ToDecimal(txtDescuentoAAplicar.Value) / 100), 2);
                        }
                    }
                }
                else
                {
                    foreach (UltraGridRow drF in grdDetalle.Rows)
                    {
                        // This branch ignores the selected flag and resets every row.
                        drF.Cells["descuento"].Value = 0;
                    }
                }
                // Totals are recomputed here directly from the new descuento values that were just
                // written into the cells.
                HacerLosCalculos();
            }
        }

        /// <summary>
        /// Selecting the whole text means typing replaces the old percent instead of appending to
        /// it.
        /// </summary>
        private void txtDescuentoAAplicar_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }
        #endregion

        /// <summary>
        /// Copies the checkbox state into every row's selected cell, which is the flag
        /// cmdAplicarDescuento reads when choosing the rows to discount.
        /// </summary>
        private void chkSeleccionarTodo_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow drF in grdDetalle.Rows)
            {
                drF.Cells["selected"].Value = ((UltraCheckEditor)sender).Checked;
            }
        }

        /// <summary>
        /// When a row with a product code becomes active, points the three query panels at the
        /// shared connection and branch, then loads each panel whose enabling checkbox is checked.
        /// Each load has its own catch, so one panel failing does not stop the others from loading.
        /// </summary>
        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            if (((UltraGrid)sender).ActiveRow.Cells["codigoproducto"].Value != DBNull.Value && ((UltraGrid)sender).ActiveRow.Cells["codigoproducto"].Value != null)
            {
                // Chained assignments give all three panels the same connection and, on the next
                // line, the same branch before any of them loads.
                cConsulta_Transito1.Connection = cConsulta_Proveedores1.Connection = cConsulta_Inventario1.Connection = psConnection;
                cConsulta_Transito1.Sucursal = cConsulta_Proveedores1.Sucursal = cConsulta_Inventario1.Sucursal = sSucursal;

                if (chkHabilitarInventarioTransito.Checked)
                {
                    try
                    {
                        // The transit panel is the only one that also gets the row's oem value;
                        // both values are trimmed before they are passed.
                        cConsulta_Transito1.LoadData(((UltraGrid)sender).ActiveRow.Cells["codigoproducto"].Value.ToString().Trim(), ((UltraGrid)sender).ActiveRow.Cells["oem"].Value.ToString().Trim());
                    }
                    catch (Exception err)
                    {

                    }
                }
                // Checked on its own, not as an else, so any mix of the three panels can load for
                // the same row.
                if (chkHabilitarInventarios.Checked)
                {
                    try
                    {
                        cConsulta_Inventario1.LoadData(((UltraGrid)sender).ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());
                    }
                    catch (Exception err)
                    {

                    }
                }
                if (chkHabilitarProveedores.Checked)
                {
                    try
                    {
                        cConsulta_Proveedores1.LoadData(((UltraGrid)sender).ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());
                    }
                    catch (Exception err)
                    {

                    }
                }
            }
        }

        private void chkDeshabilitarProveedores_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDesHabilitarInventarios_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDesHabilitarInventarioTransito_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region Command Button

        #region Guardar

        /// <summary>
        /// Checks, in this order, the supplier, the payment condition, credit days, the order's
        /// pedido state, currency, delivery branch, a total above zero, CC emails, recipient emails
        /// and purchase reason; each failure warns, focuses the field and stops. A number of 0
        /// takes the insert path; any other number takes the modify path, and only when
        /// opOpcionTipoOrden is 1.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            verificarConexion();

            // Reset at the start of every save attempt, before any of the checks run.
            proEnviarSolicitud = false;

            // The Enabled test also applies when this handler is called from code, not only from a
            // click.
            if (cmdGuardar.Enabled == true)
            {
                if (txtCodigoProveedor.Value != DBNull.Value && txtCodigoProveedor.Value != null)
                {
                    if (cmbCondicionPago.Value != DBNull.Value && cmbCondicionPago.Value != null)
                    {
                        bool valido = true;
                        // Only a condition whose text is exactly "CREDITO" needs days;
                        // Convert.ToInt32 turns a null value into 0, so an empty days box is
                        // rejected as well.
                        if (cmbCondicionPago.Text.ToString() == "CREDITO" && Convert.ToInt32(txtDiasPlazo.Value) == 0)
                        {
                            MessageBox.Show("¡Debe Especificar los Dias Plazo de Credito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valido = false;
                            txtDiasPlazo.Focus();
                            return;
                        }


                        if (valido)
                        {
                            if (cmbNumeroPedido.Value != DBNull.Value && cmbNumeroPedido.Value != null && cmbNumeroPedido.Value.ToString() != "")
                            {
                                // Asks the database whether the pedido counts as local for this
                                // supplier; a local pedido skips the state check below.
                                bool esPedidoLocal = this.esPedidoLocal(cmbNumeroPedido.Value.ToString(), txtCodigoProveedor.Value.ToString());
                                // The save is blocked only when the estado value differs from "c"
                                // and the pedido is not local; the warning says the pedido must be
                                // confirmed.
                                if (cmbEstado.Value.ToString() != 'c'.ToString() && esPedidoLocal == false)
                                {
                                    MessageBox.Show("¡El pedido debe estar en estado confirmado!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    cmbNumeroPedido.Focus();
                                    valido = false;
                                }
                            }
                            if (valido)
                            {
                                // Currency and delivery branch are checked only after the pedido
                                // check passes.
                                if (cmbMoneda.Value == DBNull.Value || cmbMoneda.Value == null)
                                {
                                    MessageBox.Show("¡Seleccione la Moneda de la Orden de Compra!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    cmbMoneda.Focus();
                                    return;
                                }
                                else
                                {
                                    if (cmbSucursalEntrega.Value == DBNull.Value || cmbSucursalEntrega.Value == null)
                                    {
                                        MessageBox.Show("¡Seleccione la Sucursal de Entrega!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        cmbSucursalEntrega.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        //Revisar que tenga al menos un producto ingresado
                                        //Para guardar

                                        if (Convert.ToDecimal(txtTotal.Value) > 0)
                                        {
                                            // The total from HacerLosCalculos serves as the "at
                                            // least one product" test, so a grid whose rows net to
                                            // zero after discounts counts as empty.
                                            if (EsNuevaOrden == true)
                                            {
                                                // Forcing the number to 0 makes the check below take
                                                // the insert path even if the box still shows an
                                                // earlier number.
                                                txtNumeroOrdenCompra.Value = 0;
                                            }


                                            // Pro_cantidad is the count of CC addresses chosen;
                                            // with none, the CC popup opens so the user can pick
                                            // them before saving again.
                                            if (ctlConteoCorreoDe.Pro_cantidad == 0)
                                            {
                                                MessageBox.Show("¡Debe seleccionar los correos que deben recibir copia. Asegurese que tenga su correo electronico.!",
                                                  "Confirmacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                popupCorreosCC.ShowPopup();

                                                return;
                                            }


                                            // A recipient address is required only when the
                                            // supplier has contacts on file.
                                            if (ctlConteoCorreoPara.Pro_cantidad == 0 && proveedorTieneContactos == true)
                                            {
                                                MessageBox.Show("¡Favor agregar el correo electronico del destinatario. ",
                                                  "Confirmacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                popupCorreoPara.ShowPopup();

                                                return;
                                            }
                                            // IsNullOrEmpty passes a reason made only of spaces.
                                            if (string.IsNullOrEmpty(txtMotivoCompra.Text))
                                            {
                                                MessageBox.Show("¡Debe escribir un motivo de compra!", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                txtMotivoCompra.Focus();
                                                return;
                                            }

                                            //Guardar Orden de Compra

                                            if (Convert.ToInt32(txtNumeroOrdenCompra.Value) == 0)
                                            {
                                                // The default button is No (Button2), so pressing
                                                // Enter on the prompt does not create the order.
                                                if (MessageBox.Show("¿Desea Guardar una Nueva Orden de Compra?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                                {
                                                    // Commit and Rollback bracket the header, detail and
                                                    // email writes that follow, so they are committed or
                                                    // rolled back as one unit.
                                                    PgSqlTransaction trans = psConnection.BeginTransaction();
                                                    try
                                                    {
                                                     
                                                        // The record object gets the same connection the
                                                        // transaction was begun on.
                                                        OrdenCompraProForma newRegistro = new OrdenCompraProForma(psConnection);

                                                        newRegistro.AgregarRegistro(txtCodigoProveedor.Value.ToString(),
                                                            cmbNumeroPedido.Value == null ? "" : cmbNumeroPedido.Value,
                                                            cmbCondicionPago.Value,
                                                            txtDiasPlazo.Value,
                                                            cmbMoneda.Value,
                                                            cmbFechaElaboracion.Value,
                                                            cmbSucursalEntrega.Value,
                                                            sSucursal,
                                                            txtObservaciones.Text.Trim(),
                                                            txtPorcentajeISV.Value,
                                                            txtMonedaTasaCambio.Value,
                                                            "",
                                                            txtMotivoCompra.Text, UserActual.CodigoEmpleado, proListaParaEnviarAutorizacion);

                                                        EsNuevaOrden = false;

                                                        // SalvarBaseDatos must run before the detail and
                                                        // email writes, because they are keyed by
                                                        // OrdenCompraID read from the record after this
                                                        // call.
                                                        newRegistro.SalvarBaseDatos();
                                                        GuardarDetalleOrdenCompraProForma(newRegistro.OrdenCompraID);
                                                        // Both email lists are saved under the new order id
                                                        // before the commit.
                                                        RegistrarCorreoCC(newRegistro.OrdenCompraID);
                                                        RegistrarCorreoPara(newRegistro.OrdenCompraID);

                                                        lblUsuario.Visible = false;
                                                        lblUsuarioCreaOrden.Visible = false;

                                                        // Commit comes only after every write has succeeded;
                                                        // the UI reset below runs after it.
                                                        trans.Commit();

                                                        // The number of the saved order is shown in the
                                                        // success message before the form is cleared.
                                                        Pro_NumeroOrdenCompra = "";
                                                        MessageBox.Show("¡Orden de Compra ProForma Registrada Satisfactoriamente! \n Orden de Compra Generada No." + newRegistro.OrdenCompraID, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                                        // Email counts and in-memory lists are cleared
                                                        // before cmdNuevo_Click, so the next order starts
                                                        // with no addresses carried over.
                                                        ctlConteoCorreoDe.Pro_cantidad = 0;
                                                        ctlConteoCorreoPara.Pro_cantidad = 0;
                                                        dsListaCorreos.Clear();
                                                        CorreosEnMemoria.Clear();
                                                        CorreosEnMemoriaCC.Clear();
                                                        cmdNuevo_Click(sender, e);
                                                   }

                                                    catch (Exception er1)
                                                    {
                                                        // On any failure the writes are rolled back and the
                                                        // exception text is shown; the form keeps its
                                                        // entered data, so the user can correct it and save
                                                        // again.
                                                        trans.Rollback();
                                                        MessageBox.Show("Error al Guardar La Orden de Compra\n" + er1.Message);
                                                    }
                                                }
                                            }
                                            else
                                            {   
                                                // Only option value 1 allows changing an existing
                                                // order; any other value makes the click do nothing
                                                // for an existing number.
                                                if (Convert.ToInt32(opOpcionTipoOrden.Value) == 1)
                                                {
                                                    if (MessageBox.Show("¿Desea Modificar la Orden de Compra ProForma?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                                    {
                                                        PgSqlTransaction trans = psConnection.BeginTransaction();
                                                        try
                                                        {
                                                            OrdenCompraProForma newRegistro = new OrdenCompraProForma(psConnection);

                                                            // The modify call takes the existing order number
                                                            // first and then the same header fields as the
                                                            // insert path.
                                                            newRegistro.ModificarRegistro(Convert.ToInt32(txtNumeroOrdenCompra.Value),
                                                                txtCodigoProveedor.Value.ToString(),
                                                                cmbNumeroPedido.Value == null ? "" : cmbNumeroPedido.Value,
                                                                cmbCondicionPago.Value,
                                                                txtDiasPlazo.Value,
                                                                cmbMoneda.Value,
                                                                cmbFechaElaboracion.Value,
                                                                cmbSucursalEntrega.Value,
                                                                sSucursal,
                                                                txtObservaciones.Text.Trim(),
                                                                txtPorcentajeISV.Value,
                                                                txtMonedaTasaCambio.Value,
                                                                "",
                                                                txtMotivoCompra.Text, UserActual.CodigoEmpleado, proListaParaEnviarAutorizacion);
                                                            Pro_NumeroOrdenCompra = "";

                                                            newRegistro.SalvarBaseDatos();
                                                            // The detail rows are replaced as a whole: the old
                                                            // ones are deleted and the grid is written again
                                                            // under the same order id.
                                                            ModificarDetalleOrdenCompraProForma(newRegistro.OrdenCompraID);
                                                            RegistrarCorreoPara(newRegistro.OrdenCompraID);
                                                            RegistrarCorreoCC(newRegistro.OrdenCompraID);
                                                            // Counts and the email data set are reset before the
                                                            // commit; CorreosEnMemoria lists are cleared only
                                                            // after it.
                                                            ctlConteoCorreoDe.Pro_cantidad = 0;
                                                            ctlConteoCorreoPara.Pro_cantidad = 0;
                                                            dsListaCorreos.Clear();

                                                            lblUsuario.Visible = false;
                                                            lblUsuarioCreaOrden.Visible = false;

                                                            ctlConteoCorreoDe.Pro_cantidad = 0;
                                                            ctlConteoCorreoPara.Pro_cantidad = 0;
                                                            dsListaCorreos.Clear();

                                                            // Commit after the header, detail and email writes
                                                            // all succeeded.
                                                            trans.Commit();

                                                            MessageBox.Show("¡Orden de Compra ProForma Modificada Satisfactoriamente!\nOrden de Compra Modificada No." + newRegistro.OrdenCompraID, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                            CorreosEnMemoria.Clear();
                                                            CorreosEnMemoriaCC.Clear();
                                                            cmdNuevo_Click(sender, e);
                                                            // After cmdNuevo_Click clears the form, the saved
                                                            // number is put back and Enter is simulated in its
                                                            // box to reload the order as stored.
                                                            txtNumeroOrdenCompra.Value = newRegistro.OrdenCompraID;
                                                            txtNumeroOrdenCompra_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                                                            // The recipient grid is refilled by supplier code
                                                            // and the CC grid by order id, then the counts are
                                                            // refreshed to match the reloaded lists.
                                                            LlenarGridCorreosPara(txtCodigoProveedor.Text);
                                                            LlenarGridCorreosCC(newRegistro.OrdenCompraID);
                                                            ConsultarConteosCorreos();
                                                        }
                                                        catch (Exception er1)
                                                        {
                                                            trans.Rollback();
                                                            MessageBox.Show("Error al Guardar La Orden de Compra\n" + er1.Message);
                                                        }

                                                    }
                                                }

                                            }
                                            //Fin de Guardar Orden de Compra
                                        }
                                        else
                                        {
                                            // Reached when the total is zero or less, which covers
                                            // a grid with no rows.
                                            MessageBox.Show("¡Debe ingresar al menos UN producto en la Orden de Compra!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            grdDetalle.Focus();
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("¡No ha seleccionado la Condicion de Pago!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cmbCondicionPago.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // Reached when no payment condition value is set at all.
                        MessageBox.Show("¡Debe Especificar la Condicion de Pago!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbCondicionPago.Focus();
                        return;
                    }
                }
                else
                {
                    // Reached when no supplier code is set; it is the first check in the chain.
                    MessageBox.Show("¡Debe Especificar el Proveedor!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodigoProveedor.Focus();
                    return;
                }

            }

        }
        /// <summary>
        /// Calls ft_es_pedido_nacional with the pedido and supplier and converts its first column
        /// to bool. Any error, including a database null that Convert.ToBoolean cannot convert,
        /// returns false, which makes cmdGuardar_Click require the confirmed state.
        /// </summary>
        private bool esPedidoLocal(string numeroPedido, string codigoProvedor)
        {
            verificarConexion();
            PgSqlCommand cmdPedido = new PgSqlCommand("SELECT * FROM funciones.ft_es_pedido_nacional (    :p_numeropedido,\r\n" +
                                                                                "                                :p_codigoproveedor\r\n" +
                                                                           ");", psConnection);
            cmdPedido.Parameters.Add("p_numeropedido", PgSqlType.VarChar).Value = numeroPedido;
            cmdPedido.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = codigoProvedor;

            try
            {
                // ExecuteScalar returns the first column of the first row; Convert.ToBoolean turns
                // a null into false.
                return Convert.ToBoolean(cmdPedido.ExecuteScalar());
            }
            catch (Exception er)
            {
                return false;
            }

        }

       
        /// <summary>
        /// Replaces an order's details: first deletes every detail row for the id, then inserts one
        /// row per grid line whose cantidad is above zero, so lines with zero quantity are dropped
        /// from the stored order. It writes between the caller's BeginTransaction and Commit.
        /// </summary>
        private void ModificarDetalleOrdenCompraProForma(int OrdenCompraID)
        {
            verificarConexion();
            //Eliminar los detalles de esa Orden de Compra

            PgSqlCommand cmdDeleteDetalleOrdenCompra = new PgSqlCommand("delete from public.ordencompradetalle_p where ordencompraid = :ordencompraid;  ", psConnection);
            cmdDeleteDetalleOrdenCompra.Parameters.Add("ordencompraid", PgSqlType.Int).Value = OrdenCompraID;
            // The delete runs before any insert, so the rows written below make up the full detail
            // set and none of the old lines remain.
            cmdDeleteDetalleOrdenCompra.ExecuteNonQuery();

            foreach (UltraGridRow drDetalle in grdDetalle.Rows)
            {
                // cantidad must hold an int for this unboxing cast.
                if ((int)drDetalle.Cells["cantidad"].Value > 0)
                {

                    PgSqlCommand cmdDetalleComprobante = new PgSqlCommand("insert into public.ordencompradetalle_p(ordencompraid,                                               " +
                                                                                                                  "codigoproducto,                                              " +
                                                                                                                  "oem,                                                         " +
                                                                                                                  "descripcion,                                                 " +
                                                                                                                  "cantidad,                                                    " +
                                                                                                                  "preciounitario,                                              " +
                                                                                                                  "descuento        " +
                                                                                                              ")                                           " +
                                                                                                              "values                                                      (" +
                                                                                                                     ":ordencompraid,                                              " +
                                                                                                                     ":codigoproducto,                                             " +
                                                                                                                     ":oem,                                                        " +
                                                                                                                     ":descripcion,                                                " +
                                                                                                                     ":cantidad,                                                   " +
                                                                                                                     ":preciounitario,                                             " +
                                                                                                                     ":descuento        " +
                                                                                                              "); ", psConnection);

                    // Cell values go straight into the parameters; descuento stays the per-unit
                    // amount used in HacerLosCalculos.
                    cmdDetalleComprobante.Parameters.Add("ordencompraid", PgSqlType.Int).Value = OrdenCompraID;
                    cmdDetalleComprobante.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = drDetalle.Cells["codigoproducto"].Value;
                    cmdDetalleComprobante.Parameters.Add("oem", PgSqlType.VarChar).Value = drDetalle.Cells["oem"].Value;
                    cmdDetalleComprobante.Parameters.Add("descripcion", PgSqlType.VarChar).Value = drDetalle.Cells["descripcion"].Value;
                    cmdDetalleComprobante.Parameters.Add("cantidad", PgSqlType.Int).Value = drDetalle.Cells["cantidad"].Value;
                    cmdDetalleComprobante.Parameters.Add("preciounitario", PgSqlType.Numeric).Value = drDetalle.Cells["preciounitario"].Value;
                    cmdDetalleComprobante.Parameters.Add("descuento", PgSqlType.Numeric).Value = drDetalle.Cells["descuento"].Value;

                    cmdDetalleComprobante.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts one detail row per grid line with cantidad above zero for a newly created order;
        /// nothing is deleted first, because the order id was just generated.
        /// </summary>
        private void GuardarDetalleOrdenCompraProForma(int OrdenCompraID)
        {
            verificarConexion();
            foreach (UltraGridRow drDetalle in grdDetalle.Rows)
            {
                // Convert.ToInt32 turns a null cantidad into 0, so such a line is skipped instead
                // of failing.
                if (Convert.ToInt32(drDetalle.Cells["cantidad"].Value) > 0)
                {

                    PgSqlCommand cmdDetalleComprobante = new PgSqlCommand("insert into public.ordencompradetalle_p(ordencompraid,                                               " +
                                                                                                                  "codigoproducto,                                              " +
                                                                                                                  "oem,                                                         " +
                                                                                                                  "descripcion,                                                 " +
                                                                                                                  "cantidad,                                                    " +
                                                                                                                  "preciounitario,                                               " +
                                                                                                                  "descuento        " +
                                                                                                              ")                                           " +
                                                                                                              "values                                                      (" +
                                                                                                                     ":ordencompraid,                                            " +
                                                                                                                     ":codigoproducto,                                             " +
                                                                                                                     ":oem,                                                        " +
                                                                                                                     ":descripcion,                                                " +
                                                                                                                     ":cantidad,                                                   " +
                                                                                                                     ":preciounitario,                                              " +
                                                                                                                     ":descuento        " +
                                                                                                              ")  ", psConnection);

                    cmdDetalleComprobante.Parameters.Add("ordencompraid", PgSqlType.Int).Value = OrdenCompraID;
                    cmdDetalleComprobante.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = drDetalle.Cells["codigoproducto"].Value;
                    cmdDetalleComprobante.Parameters.Add("oem", PgSqlType.VarChar).Value = drDetalle.Cells["oem"].Value;
                    cmdDetalleComprobante.Parameters.Add("descripcion", PgSqlType.VarChar).Value = drDetalle.Cells["descripcion"].Value;
                    cmdDetalleComprobante.Parameters.Add("cantidad", PgSqlType.Int).Value = drDetalle.Cells["cantidad"].Value;
                    cmdDetalleComprobante.Parameters.Add("preciounitario", PgSqlType.Numeric).Value = drDetalle.Cells["preciounitario"].Value;
                    cmdDetalleComprobante.Parameters.Add("descuento", PgSqlType.Numeric).Value = drDetalle.Cells["descuento"].Value;
                    // Each line gets its own command and parameter set, executed immediately on
                    // the shared connection.
                    cmdDetalleComprobante.ExecuteNonQuery();
                }
            }
        }


        #endregion

        /// <summary>
        /// Setting RaiseErrorEvent to false keeps the grid from raising its Error event when a
        /// cell's input cannot be stored.
        /// </summary>
        private void grdDetalle_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.RaiseErrorEvent = false;
        }
        #endregion

    }
}
