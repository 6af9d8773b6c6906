/*
 * Colors the product lookup grid by each row's flags, keeps the activated row's product code and
 * billable flag in class fields, and turns grid key presses into the control's button actions.
 * Colorear_Codigos_Equivalentes reloads the local order cart first, so the cart lookups in its
 * later passes see current contents. It then styles rows in passes, where later passes overwrite
 * row-level colors set by earlier ones but cell-level and selector colors survive. It ends by
 * applying grouping, filtering and a saved row layout chosen from OpcionesAgrupado. The key
 * handler opens pscConnection before dispatching any shortcut.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Excel;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    public partial class cConsultaProducto : UserControl
    {
        /// <summary>
        /// Runs whenever the grid activates a row and refreshes sCodigoProducto and bEs_Facturable,
        /// which the rest of the control reads as the current selection.
        /// </summary>
        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            // Group-by header rows carry no product data, so they are treated like having no
            // active row. The type test can come first because an is-test on null yields false,
            // and the null check then excludes the empty case.
            if (!(this.grdDetalle.ActiveRow is UltraGridGroupByRow) && this.grdDetalle.ActiveRow != null )
            {
                sCodigoProducto = (string)this.grdDetalle.ActiveRow.Cells["codigoproducto"].Value;

                // Any failure converting the facturable cell, such as a DBNull or non-boolean
                // value, falls back to true, so a product with an unreadable flag is handled as
                // billable.
                try { 
                    bEs_Facturable = Convert.ToBoolean(this.grdDetalle.ActiveRow.Cells["facturable"].Value);
                }
                catch (Exception) { 
                    bEs_Facturable = true;
                }
            }
            else
            {
                // With no product row active, the fields are cleared to an empty code and not
                // billable. This differs from the true fallback used when a real row has a bad
                // flag.
                sCodigoProducto = "";
                bEs_Facturable = false;
            }
        }
        /// <summary>
        /// Recolors every non-group row of grdDetalle and then applies the chosen grouping. It
        /// reads cells such as value1, facturable, descuento, combo and codigoproducto by key, and
        /// only affects rows present in the grid at the time of the call.
        /// </summary>
        public void Colorear_Codigos_Equivalentes()
        {
            // Reloading the cart here keeps the later FindBycodigoproducto lookups current. The
            // button caption count is refreshed only when CargarCarrito reports success; otherwise
            // the previous caption stays.
            if (cCarritoParaPedidosLocales1.CargarCarrito())
                this.cmdVerCarrito.Text = "[ F9 ] - (" + cCarritoParaPedidosLocales1.CantidadItemEnCarrito() + " items)";

            // There are two main paths. The single-price views (flag false) run a price-type pass
            // and then a common pass, while the all-prices view uses one combined pass.
            if (!b_Es_Consulta_Todos_Precios)
            {
                // CodigoTipoPrecio 0 selects the total-price styling and positive values take the
                // next block. Negative values skip both blocks, leaving only the common pass
                // below.
                if (CodigoTipoPrecio == 0) //cuando es consulta conn prcio total
                {
                    #region " -> Total <- "

                    foreach (UltraGridRow row in this.grdDetalle.Rows)
                    {
                        // Group-by rows are skipped in every pass because they have no product
                        // cells to read.
                        if (!row.IsGroupByRow)
                        {
                            // Clears bold left on the row by a previous call before the row's
                            // current flags are applied.
                            row.Appearance.FontData.Bold = DefaultableBoolean.False;

                            // Non-billable rows take their font and text color from the
                            // ColorNoFacturable sample control and get a WhiteSmoke row
                            // background. The precio, estante and oem cells get the sample's
                            // colors with a horizontal gradient.
                            if (!Convert.ToBoolean(row.Cells["facturable"].Value))
                            {
                                row.Appearance.FontData.Bold = this.ColorNoFacturable.Appearance.FontData.Bold;
                                row.Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                                row.Appearance.BackColor = Color.WhiteSmoke;
                                row.Appearance.BackColor2 = Color.WhiteSmoke;
                                row.Appearance.BackGradientStyle = GradientStyle.Vertical;

                                row.Cells["precio"].Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                                row.Cells["precio"].Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                                row.Cells["precio"].Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                                row.Cells["precio"].Appearance.BackGradientStyle = GradientStyle.Horizontal;

                                row.Cells["estante"].Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                                row.Cells["estante"].Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                                row.Cells["estante"].Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                                row.Cells["estante"].Appearance.BackGradientStyle = GradientStyle.Horizontal;

                                row.Cells["oem"].Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                                row.Cells["oem"].Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                                row.Cells["oem"].Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                                row.Cells["oem"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
                            }
                            else
                            {
                                // Billable rows are reset to black on white, so colors from an
                                // earlier non-billable styling do not linger on the row.
                                row.Appearance.ForeColor = Color.Black;
                                row.Appearance.BackColor = Color.White;
                                row.Appearance.BackColor2 = Color.White;

                                // value1 holds letter flags. A value of at most one character is
                                // compared whole, while longer values are searched for each
                                // letter, so "VL" both tints the selector and marks the price. The
                                // selector checks run V, R, Z in order and a later match wins:
                                // "VR" ends Salmon, and Z sets a YellowGreen-to-Salmon diagonal.
                                if (row.Cells["value1"].Value.ToString().Length <= 1)
                                {
                                    if (row.Cells["value1"].Value.Equals("V"))
                                        row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                    if (row.Cells["value1"].Value.Equals("R"))
                                        row.RowSelectorAppearance.BackColor = Color.Salmon;
                                    if (row.Cells["value1"].Value.Equals("Z"))
                                    {
                                        row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                        row.RowSelectorAppearance.BackColor2 = Color.Salmon;
                                        row.RowSelectorAppearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
                                    }
                                    // L marks the price cell red with white bold text. The
                                    // negotiated-list check right after can override it.
                                    if (row.Cells["value1"].Value.Equals("L"))
                                    {
                                        row.Cells["precio"].Appearance.BackColor = Color.Red;
                                        row.Cells["precio"].Appearance.ForeColor = Color.White;
                                        row.Cells["precio"].Appearance.FontData.Bold = DefaultableBoolean.True;
                                    }

                                    //Color VER
                                    if (Convert.ToBoolean(row.Cells["lista_precio_negociada"].Value))
                                    {
                                        // A negotiated price list overrides the L marking, turning
                                        // the precio cell GreenYellow with black bold text.
                                        row.Cells["precio"].Appearance.BackColor = Color.GreenYellow;
                                        row.Cells["precio"].Appearance.ForeColor = Color.Black;
                                        row.Cells["precio"].Appearance.FontData.Bold = DefaultableBoolean.True;
                                    }
                                }
                                else
                                {
                                    // Contains matches each letter anywhere, so multi-letter flags
                                    // apply several markings at once; the same V, R, Z override
                                    // order holds.
                                    if (row.Cells["value1"].Value.ToString().Contains("V"))
                                        row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                    if (row.Cells["value1"].Value.ToString().Contains("R"))
                                        row.RowSelectorAppearance.BackColor = Color.Salmon;
                                    if (row.Cells["value1"].Value.ToString().Contains("Z"))
                                    {
                                        row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                        row.RowSelectorAppearance.BackColor2 = Color.Salmon;
                                        row.RowSelectorAppearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
                                    }

                                    if (row.Cells["value1"].Value.ToString().Contains("L"))
                                    {
                                        row.Cells["precio"].Appearance.BackColor = Color.Red;
                                        row.Cells["precio"].Appearance.ForeColor = Color.White;
                                        row.Cells["precio"].Appearance.FontData.Bold = DefaultableBoolean.True;
                                    }

                                    //Color VER
                                    if (Convert.ToBoolean(row.Cells["lista_precio_negociada"].Value))
                                    {
                                        row.Cells["precio"].Appearance.BackColor = Color.GreenYellow;
                                        row.Cells["precio"].Appearance.ForeColor = Color.Black;
                                        row.Cells["precio"].Appearance.FontData.Bold = DefaultableBoolean.True;
                                    }
                                }

                                // Rows flagged b_oemsec get a SkyBlue oem cell.
                                if (Convert.ToBoolean(row.Cells["b_oemsec"].Value))
                                    row.Cells["oem"].Appearance.BackColor = Color.SkyBlue;

                                // A discount sets the precio background to Orange after the L and
                                // negotiated checks, so the discount wins the background while
                                // their text color stays. For example, value1 "L" with a
                                // negotiated list and descuento gives an Orange cell with black
                                // bold text.
                                if (Convert.ToBoolean(row.Cells["descuento"].Value))
                                    row.Cells["precio"].Appearance.BackColor = Color.Orange;

                                //Pintando celda de cantidad , si pertenece a un combo
                                if (row.Cells["combo"].Value != DBNull.Value && row.Cells["combo"].Value != null) { //Consulta PP2 -> no se inicia el campo "combo", y al no inicializarlo, están nulos

                                    // A true combo flag paints the cantidad cell with the color of
                                    // frmLeyenda.lblColorCombo, so the grid and the legend show
                                    // the same combo color.
                                    Boolean es_combo = Convert.ToBoolean(row.Cells["combo"].Value);

                                    if (es_combo == true)
                                    {
                                        row.Cells["cantidad"].Appearance.BackColor = frmLeyenda.lblColorCombo.BackColor;
                                        row.Cells["cantidad"].Appearance.BackColor2 = frmLeyenda.lblColorCombo.BackColor;
                                        row.Cells["cantidad"].Appearance.ForeColor = Color.White;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }

                // Positive price types use simpler rules. value1 is compared whole with Equals
                // only, so multi-letter flags such as "VR" get no selector color from this block.
                if (this.CodigoTipoPrecio > 0) // cuando es consulta conn prcio negro, flota, mayorista
                {
                    #region " -> Negro, Flota, Mayorista <- "

                    foreach (UltraGridRow row in this.grdDetalle.Rows)
                    {
                        if (!row.IsGroupByRow)
                        {
                            if (row.Cells["value1"].Value.Equals("V"))
                                row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                            if (row.Cells["value1"].Value.Equals("R"))
                                row.RowSelectorAppearance.BackColor = Color.Salmon;
                            if (row.Cells["value1"].Value.Equals("Z"))
                            {
                                row.RowSelectorAppearance.BackColor = Color.YellowGreen;
                                row.RowSelectorAppearance.BackColor2 = Color.Salmon;
                                row.RowSelectorAppearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
                            }

                            if (Convert.ToBoolean(row.Cells["b_oemsec"].Value))
                                row.Cells["oem"].Appearance.BackColor = Color.SkyBlue;

                            // The discount type is read only when descuento is true and
                            // tipo_descuento is not DBNull. Type 1 gives Orange, type 2 gives
                            // Yellow, and any other number leaves the precio cell as it was.
                            if (Convert.ToBoolean(row.Cells["descuento"].Value) && !Convert.IsDBNull(row.Cells["tipo_descuento"].Value))
                            {
                                if (Convert.ToInt32(row.Cells["tipo_descuento"].Value) == 1)
                                { row.Cells["precio"].Appearance.BackColor = Color.Orange; }
                                else if (Convert.ToInt32(row.Cells["tipo_descuento"].Value) == 2)
                                { row.Cells["precio"].Appearance.BackColor = Color.Yellow; }
                            }

                        }
                    }
                    #endregion
                }

                // This common pass runs for every price type after the block above. Its row-level
                // colors and bold replace any set earlier, while cell and selector colors from the
                // price-type block remain.
                foreach (UltraGridRow row in this.grdDetalle.Rows)
                {
                    if (!row.IsGroupByRow)
                    {
                        row.Appearance.FontData.Bold = DefaultableBoolean.False;

                        if (Convert.ToBoolean(row.Cells["facturable"].Value))
                        {
                            row.Appearance.ForeColor = Color.Black;
                            row.Appearance.BackColor = Color.White;
                            row.Appearance.BackColor2 = Color.White;

                            // Codes are trimmed before the lookup, so padded codes from the grid
                            // still match cart rows. A match shows the in-cart icon in the row
                            // selector.
                            if (cCarritoParaPedidosLocales1.dsDataPedidosLocales1.PedidoLocal.FindBycodigoproducto(row.Cells["codigoproducto"].Value.ToString().Trim()) != null)
                            {
                                row.RowSelectorAppearance.Image = this.imgIconoAgregadoCarro.Image;

                                // The CellChange event is switched off around the write, so
                                // ticking pedir from code does not run the grid's CellChange
                                // handling. It is switched back on right after.
                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false);
                                row.Cells["pedir"].Value = true;
                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);
                            }
                            else
                            {
                                row.RowSelectorAppearance.Image = null;

                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false);
                                row.Cells["pedir"].Value = false;
                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);
                            }


                            // Each price column takes its background from its own color control,
                            // so changing those controls changes the columns on the next call.
                            row.Cells["preciodetalle"].Appearance.BackColor = this.ColorPrecioDetalle.Color;
                            row.Cells["precioflota"].Appearance.BackColor = this.ColorPrecioFlota.Color;
                            row.Cells["preciomayorista"].Appearance.BackColor = this.ColorPrecioMayorista.Color;
                        }
                        else
                        {
                            
                            // The ColorNoFacturable back colors and horizontal gradient set here
                            // are replaced a few lines below by a WhiteSmoke vertical background.
                            // Non-billable rows therefore end with the sample's font and text
                            // color on WhiteSmoke.
                            row.Appearance.FontData.Bold = this.ColorNoFacturable.Appearance.FontData.Bold;
                            row.Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                            row.Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                            row.Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                            row.Appearance.BackGradientStyle = GradientStyle.Horizontal;

                            row.Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                            row.Appearance.BackColor = Color.WhiteSmoke;
                            row.Appearance.BackColor2 = Color.WhiteSmoke;
                            row.Appearance.BackGradientStyle = GradientStyle.Vertical;
                        }
                    }
                   
                }
            }
            else
            {
                // The all-prices view does the cart and price-column work in one pass. Unlike the
                // single-price path, it reads no value1, descuento or b_oemsec flags.
                foreach (UltraGridRow row in this.grdDetalle.Rows)
                {
                    if (!row.IsGroupByRow)
                    {
                        row.Appearance.FontData.Bold = DefaultableBoolean.False;

                        if (Convert.ToBoolean(row.Cells["facturable"].Value))
                        {
                            row.Appearance.ForeColor = Color.Black;
                            row.Appearance.BackColor = Color.White;
                            row.Appearance.BackColor2 = Color.White;

                            if (cCarritoParaPedidosLocales1.dsDataPedidosLocales1.PedidoLocal.FindBycodigoproducto(row.Cells["codigoproducto"].Value.ToString().Trim()) != null)
                            {
                                row.RowSelectorAppearance.Image = this.imgIconoAgregadoCarro.Image;

                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false);
                                row.Cells["pedir"].Value = true;
                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);
                            }
                            else
                            {
                                row.RowSelectorAppearance.Image = null;

                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false);
                                row.Cells["pedir"].Value = false;
                                this.grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);
                            }

                            row.Cells["preciodetalle"].Appearance.BackColor = this.ColorPrecioDetalle.Color;
                            row.Cells["precioflota"].Appearance.BackColor = this.ColorPrecioFlota.Color;
                            row.Cells["preciomayorista"].Appearance.BackColor = this.ColorPrecioMayorista.Color;

                            // Combo cells in this view get only BackColor, not BackColor2, from
                            // the legend color.
                            if (row.Cells["combo"].Value != DBNull.Value && row.Cells["combo"].Value != null)
                            {
                                Boolean es_combo = Convert.ToBoolean(row.Cells["combo"].Value);

                                if (es_combo == true)
                                {
                                    row.Cells["cantidad"].Appearance.BackColor = frmLeyenda.lblColorCombo.BackColor;
                                    row.Cells["cantidad"].Appearance.ForeColor = Color.White;
                                }
                            }
                        }
                        else
                        {
                            // Non-billable rows here keep the ColorNoFacturable horizontal
                            // gradient on the whole row and repeat it on the precio, estante and
                            // oem cells.
                            row.Appearance.FontData.Bold = this.ColorNoFacturable.Appearance.FontData.Bold;
                            row.Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                            row.Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                            row.Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                            row.Appearance.BackGradientStyle = GradientStyle.Horizontal;

                            row.Cells["precio"].Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                            row.Cells["precio"].Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                            row.Cells["precio"].Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                            row.Cells["precio"].Appearance.BackGradientStyle = GradientStyle.Horizontal;

                            row.Cells["estante"].Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                            row.Cells["estante"].Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                            row.Cells["estante"].Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                            row.Cells["estante"].Appearance.BackGradientStyle = GradientStyle.Horizontal;

                            row.Cells["oem"].Appearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                            row.Cells["oem"].Appearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                            row.Cells["oem"].Appearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                            row.Cells["oem"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
                        }
                    }
                }
            }

            // iLayout holds the index of a saved row layout, taken from the Tag of the checked
            // grouping option.
            int iLayout;

            // The option's Value selects the grouping: 1 groups by marca, 2 groups by subclase,
            // and 3 only applies the layout. Any other value leaves grouping and layout untouched.
            switch ((int)this.OpcionesAgrupado.Value)
            {
                case 1:
                    this.grdDetalle.DisplayLayout.GroupByBox.ShowBandLabels = ShowBandLabels.None;
                    // Band 0 is filtered on facturable equal to true. marca is then added as a
                    // sort column with descending false and groupBy true, which creates the group
                    // rows. HiddenWhenGroupBy False keeps marca visible inside each group.
                    this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["facturable"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                    this.grdDetalle.DisplayLayout.Bands[0].SortedColumns.Add("marca", false, true);
                    this.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = DefaultableBoolean.False;

                    // Group header rows reuse the ColorNoFacturable colors, in bold with a
                    // horizontal gradient.
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.FontData.Bold = DefaultableBoolean.True;

                    // The same layout index is applied to bands 0 and 1, so both bands need a
                    // RowLayouts entry at that index and the Tag must convert to an int.
                    iLayout = Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag);
                    this.grdDetalle.DisplayLayout.Bands[0].RowLayouts[iLayout].Apply();
                    this.grdDetalle.DisplayLayout.Bands[1].RowLayouts[iLayout].Apply();
                    break;

                case 2:
                    this.grdDetalle.DisplayLayout.GroupByBox.ShowBandLabels = ShowBandLabels.None;
                    this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["facturable"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                    // Groups by subclase, then sorts by codigoproducto ascending without grouping,
                    // so products inside each category appear in code order. subclase is hidden
                    // within the groups and its header reads Categoria.
                    this.grdDetalle.DisplayLayout.Bands[0].SortedColumns.Add("subclase", false, true);
                    this.grdDetalle.DisplayLayout.Bands[0].SortedColumns.Add("codigoproducto", false, false);
                    this.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].HiddenWhenGroupBy = DefaultableBoolean.True;
                    this.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Header.Caption = "Categoria";

                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.BackColor = this.ColorNoFacturable.Appearance.BackColor;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.BackColor2 = this.ColorNoFacturable.Appearance.BackColor2;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.ForeColor = this.ColorNoFacturable.Appearance.ForeColor;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
                    this.grdDetalle.DisplayLayout.Bands[0].Override.GroupByRowAppearance.FontData.Bold = DefaultableBoolean.True;

                    iLayout = Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag);
                    this.grdDetalle.DisplayLayout.Bands[0].RowLayouts[iLayout].Apply();
                    this.grdDetalle.DisplayLayout.Bands[1].RowLayouts[iLayout].Apply();
                    break;

                case 3:
                    // Option 3 changes only the layout. Sorts, filters and group-by columns set by
                    // earlier calls are not removed by this method.
                    iLayout = Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag);
                    this.grdDetalle.DisplayLayout.Bands[0].RowLayouts[iLayout].Apply();
                    this.grdDetalle.DisplayLayout.Bands[1].RowLayouts[iLayout].Apply();
                    break;
            }
        }
       
        /// <summary>
        /// Shortcut dispatcher for the grid. Each handled key calls the matching button's click
        /// handler and returns, so at most one action runs per press.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // The connection is opened before any key is examined, so every key press, handled or
            // not, leaves pscConnection open for the click handlers.
            if (this.pscConnection.State != ConnectionState.Open)
                this.pscConnection.Open();

            // e.Handled is not set for any key, so the grid still does its own processing of the
            // key after the shortcut runs. Return accepts the selection through cmdAceptar_Click.
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar_Click(sender, EventArgs.Empty);
                return;
            }

            if (e.KeyCode == Keys.F2)
            { this.cmdTotal_Click(sender, EventArgs.Empty); return; }

            if (e.KeyCode == Keys.F5)
            { this.cmdPrecioSinOferta_Click(sender, EventArgs.Empty); return; }

            if (e.KeyCode == Keys.F6)
            { this.cmdImagen_Click(sender, EventArgs.Empty); return; }

            if (e.KeyCode == Keys.F7)
            { this.cmdOemsec_Click(sender, EventArgs.Empty); return; }

            // F9 passes the KeyEventArgs itself, whereas the other shortcuts pass EventArgs.Empty.
            if (e.KeyCode == Keys.F9)
            { this.cmdVerCarrito_Click(sender, e); return; }
          
            // Space only checks for an active row and returns. No further action follows in this
            // method either way.
            if (e.KeyCode == Keys.Space) {
                if (this.grdDetalle.ActiveRow == null)
                    return;
            }
        }

        
    }
}
