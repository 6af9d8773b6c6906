/*
 * Handles events for the purchase detail grid and the controls around it. Cell edits are checked
 * in BeforeCellUpdate, which can cancel an edit or store the offending cell in _ErrorCell.
 * BeforeCellDeactivate, KeyUp and MouseUp then send focus back to that cell once and set
 * _ErrorCell to null. AfterCellUpdate copies accepted values into cdDetalle and fills dependent
 * cells, and it reads the cdDetalle.Producto that BeforeCellUpdate loaded from the cache. Buttons
 * import an Excel invoice, print labels, apply a margin increase per selected color through the
 * shared pscConnection, and open the additional-profit dialog for a saved row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    partial class cCompra_Detalle
    {
        /// <summary>
        /// Runs two separate checks when a cell is about to lose activation. Both can cancel the
        /// move. If both apply, the _ErrorCell block runs last, so the cell that ends up in edit
        /// mode is _ErrorCell.
        /// </summary>
        private void grdDetalle_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            Producto pro = new Producto(pscConnection);
            // Because && stops at the first false condition, the disabled-product query only runs
            // when the cell being left is codigoproducto. The code is read from the row at
            // ActiveRow.Index.
            if (grdDetalle.ActiveCell.Column.Key == "codigoproducto" && pro.EstaInhabilitado(grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString(), pscConnection))
            {
                AlertasSistema.Error("El producto con codigo: " + grdDetalle.Rows[grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString() + " esta inhabilitado para realizar transacciones, favor corregir o pedir que dicho codigo se habilite. ");
                // Cancelling keeps the user on the row. The next two lines reselect the code cell
                // and reopen it for typing so the code can be corrected at once.
                e.Cancel = true;
                grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigoproducto"];
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
            }

            // _ErrorCell is set by BeforeCellUpdate when validation fails. This is one of three
            // places that send focus back to that cell.
            if (_ErrorCell != null)
            {
                e.Cancel = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                // Clearing the field means the redirect happens only once per failed edit. The
                // next deactivation goes through normally unless another error is recorded.
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Covers a failed edit committed from the keyboard. Handled stops the grid from acting on
        /// the key after focus has been moved back to the error cell.
        /// </summary>
        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Handled = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Covers a failed edit followed by a click on another cell. MouseEventArgs has no Handled
        /// flag, so only the focus move is done.
        /// </summary>
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            if (_ErrorCell != null)
            {
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }
        /// <summary>
        /// Replaces the grid's default Enter behavior with a per-column choice of where to go next.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handled is set before the active-cell check, so Enter never gets the grid's
                // default action, even when no cell is active.
                e.Handled = true;
                if (grdDetalle.ActiveCell != null)
                {
                    switch (grdDetalle.ActiveCell.Column.Key)
                    {
                        case "codigoproducto":
                            // DBNull is tested first because casting DBNull to string throws. With
                            // an empty or blank OEM, for example "  " which trims to "", Enter
                            // only leaves edit mode and the cell stays where it is.
                            if (grdDetalle.ActiveRow.Cells["oem"].Value is DBNull || ((string)grdDetalle.ActiveRow.Cells["oem"].Value).Trim() == "")
                            {
                                grdDetalle.PerformAction(UltraGridAction.ExitEditMode);
                                return;
                            }
                            grdDetalle.PerformAction(UltraGridAction.BelowCell);
                            return;
                        // With barcode mode on, Enter on the barcode quantity goes to the
                        // codigobarra cell of the last row, ready for the next scan. Without
                        // barcode mode it moves down like the other columns.
                        case "cantidadcodigobarra":
                            if (chkTrabajarConCodigosBarra.Checked)
                            {
                                grdDetalle.PerformAction(UltraGridAction.LastRowFirstCell);
                                // LastRowFirstCell leaves no active row when the grid is empty, so
                                // the codigobarra cell is only activated when a row exists.
                                if (grdDetalle.ActiveRow != null)
                                {
                                    grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["codigobarra"];
                                    grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                                }
                                return;
                            }
                            else
                            {
                                grdDetalle.PerformAction(UltraGridAction.BelowCell);
                                return;
                            }
                        default:
                            grdDetalle.PerformAction(UltraGridAction.BelowCell);
                            return;
                    }
                }

            }


        }

        /// <summary>
        /// Runs after an edit has been accepted. BeforeCellUpdate has already validated the value,
        /// and for codigoproducto it has already set cdDetalle.Producto, which this handler reads.
        /// </summary>
        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "oem":
                    cdDetalle.Oem = Convert.ToString(e.Cell.Value);
                    e.Cell.Row.Cells["descripcion_oem"].Value = e.Cell.Value;
                    // The choice depends on how many rows dsCompraP_Producto1.producto holds at
                    // this point. Exactly one row fills the code directly in a plain edit cell.
                    // Zero or several rows turn the cell into a dropdown over ddProducto.
                    if (dsCompraP_Producto1.producto.Rows.Count == 1)
                    {
                        e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
                        e.Cell.Row.Cells["codigoproducto"].Value = ((dsCompraP_Producto.productoRow)dsCompraP_Producto1.producto.Rows[0]).codigoproducto;
                    }
                    else
                    {
                        e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                        e.Cell.Row.Cells["codigoproducto"].ValueList = ddProducto;
                    }
                    break;
                case "codigoproducto":
                    // Checks the product that BeforeCellUpdate loaded from pCache, not the raw
                    // cell text.
                    if (cdDetalle.Producto.EstaInhabilitado(cdDetalle.Producto.CodigoProducto, pscConnection))
                    {
                        AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " esta inhabilitado para realizar transacciones, favor corregir o pedir que dicho codigo se habilite. ");
                        grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
                    }
                    else
                    {
                        e.Cell.Row.Cells["descripcion"].Value = cdDetalle.Producto.Descripcion;
                        e.Cell.Row.Cells["costoviejo"].Value = cdDetalle.Producto.Costo;
                        e.Cell.Row.Cells["unidad_venta"].Value = cdDetalle.Producto.UnidadVenta;
                        CargarInventario((string)e.Cell.Value, e.Cell.Row);
                        // CellDataChanged is turned off only while cantidad and preciocosto are
                        // reset to 0, so these programmatic resets raise no data-changed events.
                        // It is turned back on right after.
                        grdDetalle.EventManager.SetEnabled(GridEventIds.CellDataChanged, false);
                        e.Cell.Row.Cells["cantidad"].Value = 0;
                        e.Cell.Row.Cells["preciocosto"].Value = 0;
                        grdDetalle.EventManager.SetEnabled(GridEventIds.CellDataChanged, true);
                        // A product with more than one OEM gets a dropdown over ddOem. Otherwise
                        // the first row of dsCompraP_Oem1.oemsecundario is written into the oem
                        // cell. If that table is empty, only an error is shown and the oem cell is
                        // left as it was.
                        if (ProductoCantidadOem(e.Cell.Value) > 1)
                        {
                            e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                            e.Cell.Row.Cells["oem"].ValueList = ddOem;
                        }
                        else
                        {
                            if (dsCompraP_Oem1.oemsecundario.Count > 0)
                            {
                                e.Cell.Row.Cells["oem"].Value = ((dsCompraP_Oem.oemsecundarioRow)dsCompraP_Oem1.oemsecundario.Rows[0]).oem;
                            }
                            else
                            {
                                AlertasSistema.Error("No se encontro ningun OEM para el codigo de producto: " + (string)e.Cell.Value);
                            }
                        }
                        // The subtotal is recomputed in every case except a disabled product.
                        CalcularSubTotal(e.Cell.Row);
                    }
                    break;
                case "preciocosto":
                    cdDetalle.PrecioCosto = Convert.ToDecimal(e.Cell.Value);
                    // CalcularCosto runs before CalcularSubTotal, so the subtotal uses the updated
                    // cost.
                    CalcularCosto(e.Cell);
                    CalcularSubTotal(e.Cell.Row);
                    break;
                case "cantidad":
                    // When chkTrabajarConDevoluciones is unchecked, only positive quantities reach
                    // cdDetalle.Cantidad. When it is checked, any nonzero value goes to
                    // cdDetalle.CantidadT. For example, -2 is stored as CantidadT in that mode and
                    // ignored otherwise. The (int) casts require the cell to hold a boxed int.
                    if (chkTrabajarConDevoluciones.Checked != true)
                    {
                        if ((int)e.Cell.Value > 0)
                        {
                            cdDetalle.Cantidad = (int)e.Cell.Value;
                        }
                    }
                    else
                    {
                        if ((int)e.Cell.Value != 0)
                        {
                            cdDetalle.CantidadT = (int)e.Cell.Value;
                        }
                    }
                    // Cost and subtotal are recomputed from the preciocosto cell of the same row,
                    // because the quantity feeds both.
                    CalcularCosto(e.Cell.Row.Cells["preciocosto"]);
                    CalcularSubTotal(e.Cell.Row);
                    break;

                case "costoviejo":
                    cdDetalle.CostoViejo = Convert.ToDecimal(e.Cell.Value);
                    break;
                case "costoproducto":
                    cdDetalle.CostoProducto = Convert.ToDecimal(e.Cell.Value);
                    break;

                case "paisorigenid":
                    cdDetalle.PaisOrigen = e.Cell.Value.ToString();
                    break;

                case "marca":
                    cdDetalle.Marca = e.Cell.Value.ToString();
                    break;
            }

            //#160719 : GUARDAR REGISTRO ACTUALIZADO (SI CAMBIA EL ARANCEL)
            if (e.Cell.Column.Key == "impuesto_arancelario")
            {
                // Handled outside the switch, so a tariff edit always triggers this database call.
                // The row's transaction number and product code identify the record.
                int p_numerotransaccion = 0;
                string p_codigoproducto = "";

                p_numerotransaccion = Convert.ToInt32(e.Cell.Row.Cells["numerotransaccion"].Value);
                p_codigoproducto = (e.Cell.Row.Cells["codigoproducto"].Value).ToString();

                try
                {
                    PgSqlCommand comando1 = new PgSqlCommand("SELECT * FROM  public.ft_mant_marcar_registro_para_actualizar_arancel(\r\n" + "                                                                                                          :p_numerotransaccion,\r\n" + "                                                                                                          :p_codigoproducto,\r\n" + "                                                                                                          :p_id_origen,\r\n" + "                                                                                                          :p_impuesto_arancelario\r\n" + "                                                                                                        );", pscConnection);
                    comando1.Parameters.Add("p_numerotransaccion", PgSqlType.Int).Value = p_numerotransaccion;
                    comando1.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoproducto;
                    // The origin id and the tariff rate come from cmbArancel and its selected row,
                    // not from the edited cell. If no row is selected, reading SelectedRow.Cells
                    // throws and the catch below shows the message.
                    comando1.Parameters.Add("p_id_origen", PgSqlType.Int).Value = cmbArancel.Value;
                    comando1.Parameters.Add("p_impuesto_arancelario", PgSqlType.Numeric).Value = Convert.ToDecimal(cmbArancel.SelectedRow.Cells["impuesto_arancelario"].Value);
                    comando1.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Errors are only shown. The cell keeps its new value whether or not the
                    // database call succeeded.
                    MessageBox.Show(ex.Message, "GALNELIN");
                }
            }
        }

        /// <summary>
        /// Starts from an unfiltered band on every text change, so at most one filter is active.
        /// osOption picks the column: 0 oem, 1 codigoproducto, 2 descripcion. Typing "ABC" becomes
        /// the pattern "*ABC*", which matches any value that contains ABC.
        /// </summary>
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (txtFiltro.Text != "")
            {
                if ((int)osOption.Value == 0)
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["oem"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                else if ((int)osOption.Value == 1)
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["codigoproducto"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                else if ((int)osOption.Value == 2)
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
            }
        }

        private void cmdFactura_Click(object sender, EventArgs e)
        {
            // Throws away uncommitted edits on the active row before imported rows are written
            // into the grid.
            if (grdDetalle.ActiveRow != null) grdDetalle.ActiveRow.CancelUpdate();

            CargarCombos_Pais_Marcas();

            if (ofDialog.ShowDialog() == DialogResult.OK)
            {
                ExcelTable.FacturaCompra_Table excel = new ExcelTable.FacturaCompra_Table();
                // FillFactura only runs when the file opens, loads and passes Valid(). Any failure
                // leaves the grid unchanged and shows no message.
                if (excel.Open((string)ofDialog.FileName))
                {
                    excel.Load();
                    if (excel.Valid())
                    {
                        FillFactura(excel, grdDetalle);
                    }
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a four-column table of the rows to print as labels and sends it to the report
        /// chosen by opEtiquetas.
        /// </summary>
        private void cmdEtiquetas_Click(object sender, EventArgs e)
        {
            DataTable dtFactura = new DataTable("dt1");
            dtFactura.Columns.Add("codigoproducto", typeof(string));
            dtFactura.Columns.Add("oem", typeof(string));
            dtFactura.Columns.Add("cantidad", typeof(int));
            dtFactura.Columns.Add("descripcion_oem", typeof(string));

            dtFactura.Clear();
            int contador = 0;
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                // A row is included only when both operado and Imprimir are true and Cant. is
                // above 0. An exception for one row skips that row and does not add it.
                if ((bool)row.Cells["operado"].Value && (bool)row.Cells["Imprimir"].Value)
                {
                    try
                    {
                        if (Convert.ToInt32(row.Cells["Cant."].Value) > 0)
                        {
                            // The label quantity comes from the Cant. column, not from cantidad,
                            // so labels can be printed in a different amount than was purchased.
                            dtFactura.Rows.Add(new object[] { row.Cells["codigoproducto"].Text.Trim(), row.Cells["oem"].Text.Trim(), row.Cells["Cant."].Text.Trim(), row.Cells["descripcion_oem"].Value });
                            contador++;
                        }

                    }
                    catch (Exception)
                    { }
                }
            }
            // contador counts only the rows actually added, so a grid where every row was filtered
            // out ends at the message below.
            if (contador > 0)
            {
                SectionReport rpt;

                if (pscConnection.State != ConnectionState.Open)
                {
                    pscConnection.Open();
                }

                rpt = new GrapeCity.ActiveReports.SectionReport();
                rpt.Document.Printer.PrinterName = "";
                // Options 1 to 3 each build a different label report with the same table, document
                // number, supplier and branch. Any other value prints nothing.
                switch ((int)opEtiquetas.Value)
                {
                    case 1:
                        rpt = new Galnelin.Reportes.rptNuevas_Etiquetas(pscConnection, dtFactura, sNumeroDocumento, sCodigoProveedor, soSucursal.NumSucursal, 1, UlUserLogin);
                        rpt.Run();
                        GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, true, false, true);
                        break;
                    case 2:
                        rpt = new Galnelin.Reportes.rptNuevasEtiquetas1(pscConnection, dtFactura, sNumeroDocumento, sCodigoProveedor, soSucursal.NumSucursal, 2);
                        rpt.Run();
                        GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, true, false, true);
                        break;
                    case 3:
                        rpt = new Galnelin.Reportes.rptNuevas_Etiquetas4x2(pscConnection, dtFactura, sNumeroDocumento, sCodigoProveedor, soSucursal.NumSucursal, 1);
                        rpt.Run();
                        GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, true, false, true);
                        break;
                }
            }
            else
                MessageBox.Show("No hay etiquetas que imprimir!\nFavor confirme orden de impresion y la cantidad de etiquetas!");
        }

        /// <summary>
        /// Enter on the labels checkbox moves into the grid. It opens the first row's oem cell for
        /// editing, or adds a new row when the grid is empty.
        /// </summary>
        private void chkEtiquetas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grdDetalle.Focus();
                if (grdDetalle.Rows.Count > 0)
                {
                    grdDetalle.ActiveCell = grdDetalle.Rows[0].Cells["oem"];
                    grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                    grdDetalle.DisplayLayout.Bands[0].AddNew();
            }
        }

        private void cmdRecargar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            LoadDetalle();
            Cursor = Cursors.Arrow;
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {

                // A row whose oem is still DBNull has its pending edits cancelled instead of
                // committed. Exceptions from either call are swallowed.
                if (grdDetalle.ActiveRow != null
                       && !(grdDetalle.ActiveRow.Cells["oem"].Value is DBNull))
                    grdDetalle.ActiveRow.Update();
                else
                {
                    grdDetalle.ActiveRow.CancelUpdate();
                }
            }
            catch (Exception)
            {
            }
        }

        private void grdDetalle_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Recomputes the cost from preciocosto just before the costoproducto cell becomes
            // active, so that cell shows a current value.
            if (e.Cell.Column.Key == "costoproducto")
            {
                CalcularCosto(e.Cell.Row.Cells["preciocosto"]);
            }
        }

        /// <summary>
        /// Checking the box marks every row for printing and copies its purchased quantity into
        /// Cant., so a row with cantidad 5 gets 5 labels. Unchecking sets both cells to 0 on every
        /// row.
        /// </summary>
        private void chkEtiquetas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEtiquetas.Checked == true)
            {
                foreach (UltraGridRow r in grdDetalle.Rows)
                {
                    r.Cells["Imprimir"].Value = true;
                    r.Cells["Cant."].Value = r.Cells["cantidad"].Value;
                }
            }
            else
            {
                foreach (UltraGridRow r in grdDetalle.Rows)
                {
                    r.Cells["Imprimir"].Value = 0;
                    r.Cells["Cant."].Value = 0;
                }
            }
        }

        private void chkTrabajarConCodigosBarra_CheckedChanged(object sender, EventArgs e)
        {
            //verificar si se esta trabajando con codigo de barras

            //quitar de la UI los grupos que no se necesitan
            grdDetalle.DisplayLayout.Bands[0].Groups["Compra"].Hidden = chkTrabajarConCodigosBarra.Checked;
            // The same flag drives all five groups. Barcode mode hides them and leaving it shows
            // them again.
            grdDetalle.DisplayLayout.Bands[0].Groups["Costo"].Hidden = chkTrabajarConCodigosBarra.Checked;
            grdDetalle.DisplayLayout.Bands[0].Groups["Inventario"].Hidden = chkTrabajarConCodigosBarra.Checked;
            grdDetalle.DisplayLayout.Bands[0].Groups["Etiquetas"].Hidden = chkTrabajarConCodigosBarra.Checked;
            grdDetalle.DisplayLayout.Bands[0].Groups["Pedido"].Hidden = chkTrabajarConCodigosBarra.Checked;
        }

        /// <summary>
        /// Validates the new value before it is stored. codigoproducto and cantidad errors cancel
        /// the edit. oem, preciocosto and costonuevo errors only set _ErrorCell, so the value is
        /// kept but focus is sent back to the cell.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "oem":
                    {
                        // An OEM that matches no product is kept, but the user is returned to the
                        // cell.
                        if (OemCantidadProductos(e.NewValue) == 0)
                        {
                            _ErrorCell = e.Cell;
                        }
                        break;
                    }
                case "codigoproducto":
                    try
                    {
                        // Loading through pCache here is what gives AfterCellUpdate a current
                        // cdDetalle.Producto. Only GalnelinException is caught. Any other
                        // exception leaves this handler.
                        VerificarCaches();
                        cdDetalle.Producto = pCache.Get((string)e.NewValue, false);
                        iCache.Get((string)e.NewValue, false);
                    }
                    catch (GalnelinException ex)
                    {
                        AlertasSistema.Error(ex.Message);
                        e.Cancel = true;
                        _ErrorCell = e.Cell;
                    }
                    break;
                case "preciocosto":


                    // DBNull is tested first because Convert.ToDecimal throws on DBNull. A value
                    // of 0 or -1.5 shows the error.
                    if (e.NewValue == DBNull.Value || Convert.ToDecimal(e.NewValue) <= 0M)
                    {
                        AlertasSistema.Error("El Costo no puede ser vacio o cero.");
                        _ErrorCell = e.Cell;
                    }
                    break;
                case "cantidad":
                    // Normal mode rejects zero and negative quantities. When
                    // chkTrabajarConDevoluciones is checked, only zero is rejected, so -3 is
                    // accepted.
                    if (chkTrabajarConDevoluciones.Checked == false)
                    {
                        if (e.NewValue == DBNull.Value || (int)e.NewValue <= 0)
                        {
                            AlertasSistema.Error("La cantidad no puede ser vacio o cero.");
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        if (e.NewValue == DBNull.Value || (int)e.NewValue == 0)
                        {
                            AlertasSistema.Error("La cantidad no puede ser vacio o cero.");
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                        }
                    }

                    break;
                case "borrar":
                    break;

                case "costonuevo":
                    // The new cost is cast to int, so the cell must hold a boxed int for the check
                    // to run.
                    if (e.NewValue == DBNull.Value || ((int)e.NewValue) <= 0)
                    {
                        AlertasSistema.Error("El costo nuevo no puede ser vacio o cero.");
                        _ErrorCell = e.Cell;
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Collects the row's transaction, order and cost figures and opens the additional-profit
        /// dialog for the row's product, or for its parent product when one is set.
        /// </summary>
        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "utilidad_adicional")
            {
                int p_numero_transaccion = 0;
                string p_codigo_producto = "";
                int p_CantidadPedido = 0;
                decimal p_PrecioPedido = new decimal();
                decimal p_costoviejoYpreciocosto = new decimal();
                string codigoproducto_padre = "";
                decimal p_utilidad_adicional;
                decimal p_costo_producto;
                decimal p_costo_final;
                decimal p_imp_arancel;

                //recupero valores de la fila actual
                if (e.Cell.Row.Cells["numerotransaccion"].Value != null) { p_numero_transaccion = Convert.ToInt32(e.Cell.Row.Cells["numerotransaccion"].Value); }
                // Each value falls back to 0 or an empty string when its cell value is null.
                if (e.Cell.Row.Cells["codigoproducto"].Value != null) { p_codigo_producto = e.Cell.Row.Cells["codigoproducto"].Value.ToString(); }
                if (e.Cell.Row.Cells["cantidadpedido"].Value != null) { p_CantidadPedido = Convert.ToInt32(e.Cell.Row.Cells["cantidadpedido"].Value); }
                if (e.Cell.Row.Cells["costopedido"].Value != null) { p_PrecioPedido = Convert.ToDecimal(e.Cell.Row.Cells["costopedido"].Value); }
                if (e.Cell.Row.Cells["costoproducto"].Value != null) { p_costoviejoYpreciocosto = Convert.ToDecimal(e.Cell.Row.Cells["costoproducto"].Value); }

                //recuperar valor de padre (si es que existe en caso contrario, se vuelve a poner el mismo valor de codigoproducto..
                if (!String.IsNullOrEmpty(e.Cell.Row.Cells["codigoproducto_padre"].Value.ToString()))
                {
                    // A non-empty codigoproducto_padre is used as the parent. Otherwise the else
                    // branch reuses the row's own product code.
                    codigoproducto_padre = e.Cell.Row.Cells["codigoproducto_padre"].Value.ToString();
                }
                else
                {
                    codigoproducto_padre = e.Cell.Row.Cells["codigoproducto"].Value.ToString();
                }

                //recupero  valores para los calculos del porcentaje de utilidad
                p_utilidad_adicional = String.IsNullOrEmpty(e.Cell.Row.Cells["utilidad_adicional"].Value.ToString()) ? 0 : Convert.ToDecimal(e.Cell.Row.Cells["utilidad_adicional"].Value.ToString());
                // Unlike utilidad_adicional and fletesymanejo, which default to 0 when empty,
                // costoproducto has no default and must parse as a decimal. p_costo_final holds
                // the fletesymanejo value.
                p_costo_producto = Convert.ToDecimal(e.Cell.Row.Cells["costoproducto"].Value.ToString());
                p_costo_final = String.IsNullOrEmpty(e.Cell.Row.Cells["fletesymanejo"].Value.ToString()) ? 0 : Convert.ToDecimal(e.Cell.Row.Cells["fletesymanejo"].Value.ToString());

                // The tariff is read from the cell's display Text and treated as 0 when that text
                // is empty.
                if (String.IsNullOrEmpty(e.Cell.Row.Cells["impuesto_arancelario"].Text)) { p_imp_arancel = 0; }
                else { p_imp_arancel = Convert.ToDecimal(e.Cell.Row.Cells["impuesto_arancelario"].Text); }

                // The dialog only opens for rows that already have a transaction number above 0.
                // Other rows do nothing.
                if (p_numero_transaccion > 0)
                {
                    Core.UtilidadAdicional.frmConfiguracionUA ux = new Core.UtilidadAdicional.frmConfiguracionUA(this.pscConnection, p_codigo_producto, Core.UtilidadAdicional.frmConfiguracionUA.TipoVentana.CompraNormal, this.Sucursal.NumSucursal, this.NumeroDocumento, this.sCodigoProveedor, p_numero_transaccion, p_PrecioPedido, p_CantidadPedido, codigoproducto_padre, p_utilidad_adicional, p_costo_producto, p_costo_final, p_imp_arancel);
                    if (ux.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only an OK result writes the dialog's suggested profit back into the
                        // cell.
                        e.Cell.Row.Cells["utilidad_adicional"].Value = ux.txtUtilidadSugerida.Text;
                    }
                }
            }

        }

        private void ultraComboEditor1_SelectionChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Lets through digits and control keys such as Backspace, and rejects everything else with
        /// a warning. A decimal point is rejected too, so "1.5" cannot be typed and the increase is
        /// always a whole number.
        /// </summary>
        private void txtIncrementoMargen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Solo puede ingresar digitos");
                return;
            }
        }

        private void cmdAplicarIncrementoMargen_Click(object sender, EventArgs e)
        {
            //confirmar conexion abierta
            if (pscConnection.State != ConnectionState.Open) { pscConnection.Open(); }

            if (v_lista_seleccionados != null)
            {
                // Both a selection and a typed increase are required. An empty list or empty text
                // shows the message instead.
                if ((v_lista_seleccionados.Count != 0) && (!String.IsNullOrEmpty(txtIncrementoMargen.Text)))
                {
                    this.Cursor = Cursors.WaitCursor;
                    //lista de seleccionados siempre debe ser mayor a cero para no generar un error de index que no existe en la lista
                    for (int i = 0; i < v_lista_seleccionados.Count; i++)
                    {
                        try
                        {
                            PgSqlCommand comando1 = new PgSqlCommand("SELECT * FROM public.ft_aplicar_margen_general (\r\n" + "                                                                                            :p_color,\r\n" + "                                                                                            :p_incremento_margen,\r\n" + "                                                                                            :p_numerodocumento\r\n" + "                                                                                          );", pscConnection);
                            comando1.Parameters.Add("p_color", PgSqlType.VarChar).Value = v_lista_seleccionados[i].ToString();
                            // The increase is passed as text into a Numeric parameter. The
                            // KeyPress filter keeps this text to digits.
                            comando1.Parameters.Add("p_incremento_margen", PgSqlType.Numeric).Value = txtIncrementoMargen.Text;
                            comando1.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = this.NumeroDocumento;
                            comando1.ExecuteNonQuery();

                            //pintar de negro los registros en la grilla que coincida
                            foreach (UltraGridRow row in grdDetalle.Rows)
                            {
                                // Rows are matched by comparing their color text with the selected
                                // value. Matching rows take the typed increase and have
                                // oportunidad shown as N/A in white on black.
                                if (row.Cells["color"].Value.ToString() == v_lista_seleccionados[i].ToString())
                                {
                                    row.Cells["utilidad_adicional"].Value = txtIncrementoMargen.Text;
                                    row.Cells["oportunidad"].Appearance.BackColor = Color.Black;
                                    row.Cells["oportunidad"].Appearance.ForeColor = Color.White;
                                    row.Cells["oportunidad"].Value = "N/A";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + " El Proceso se cancelará a continuación.", "GALNELIN");
                        }
                    }
                    // After the run the filter combo, the selection list and all column filters
                    // are reset, so the next click needs a new selection.
                    comboFiltros.Text = "";
                    v_lista_seleccionados.Clear();
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    grdDetalle.DisplayLayout.Bands[0].ColumnFilters["oportunidad"].LogicalOperator = FilterLogicalOperator.Or;
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show("No ha ingresado un Margen de Incremento o no se aplico ningun filtro para aplicar incremento", "GALNELIN");
                }
            }
        }

        private void cmdActArancel_Click(object sender, EventArgs e)
        {
            popupFiltros.ShowPopup();
            cmbArancel.Visible = true;
        }
        /// <summary>
        /// Hides the popup and the tariff combo, then passes the key event on to
        /// OnCerrarPopupFiltro when a handler is attached.
        /// </summary>
        public void OnCerrarPopupFiltros(object sender, KeyEventArgs e)
        {
            popupFiltros.HidePopup();
            cmbArancel.Visible = false;
            if (OnCerrarPopupFiltro != null) OnCerrarPopupFiltro(sender, e);
        }

        private void chkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box unchecks cmdDesmarcarTodos, and that handler does the same in
            // reverse, so at most one of the two is checked. Unchecking one does not check the
            // other.
            if (this.chkMarcarTodos.Checked) this.cmdDesmarcarTodos.Checked = false;
            this.grdDetalle.Rows.Band.Columns["actualiza_impuesto_arancelario"].Hidden = true;
        }

        private void cmdDesmarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cmdDesmarcarTodos.Checked) this.chkMarcarTodos.Checked = false;
            this.grdDetalle.Rows.Band.Columns["actualiza_impuesto_arancelario"].Hidden = true;
        }
    }
}
