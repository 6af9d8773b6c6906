/*
 * Handles the tariff-update and row-filter popup of the purchase detail control. The update button
 * opens the shared connection if needed and runs one database function to mark or unmark the
 * detail lines of the current document and supplier. It then writes the selected tariff into every
 * grid row and raises the close-popup event. Pressing Escape on any popup control raises the same
 * event with Escape. Checking options in the filter combo rebuilds the grid's OR filter on the
 * opportunity column and records a colour name for each checked option.
 */
using Galnelin.Bodega.V2.Base.Controles;
using Galnelin.Core.Userinterface;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public partial class cCompra_Detalle : UserControl
    {
        /// <summary>
        /// Both branches below can run in one click when both checkboxes are checked: marking runs
        /// first, then unmarking. Nothing is sent to the database when the tariff combo text is
        /// empty, but the close event is still raised.
        /// </summary>
        private void cmdActualizarRegistros_Click(object sender, EventArgs e)
        {
            //Verificamos estado de la conexión
            if (pscConnection.State != System.Data.ConnectionState.Open) pscConnection.Open();

            // -----------------------------------------------------------------
            // Revisamos si hay que actualizar
            // -----------------------------------------------------------------
            if (cmbArancel.Text != "")
            {
                // Each branch has its own try block, so a failure while marking is shown in a
                // message box and does not stop the unmark branch from running.
                try
                {
                    if (chkMarcarTodos.Checked)
                    {
                        PgSqlCommand comando;
                        comando = new PgSqlCommand(@"SELECT * FROM public.ft_man_marcar_todos_detalle_para_actualizar_arancel (
                                                                                                                :p_numerodocumento,
                                                                                                                :p_codigoproveedor,
                                                                                                                :p_opcion,
                                                                                                                :p_id_origen,
                                                                                                                :p_impuesto_arancelario
                                                                                                            );", pscConnection);

                        comando.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = NumeroDocumento;
                        comando.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
                        // p_opcion is true inside this branch, and the chosen origin is sent; the
                        // unmark branch sends false with a null origin instead.
                        comando.Parameters.Add("p_opcion", PgSqlType.Boolean).Value = chkMarcarTodos.Checked;
                        comando.Parameters.Add("p_id_origen", PgSqlType.Int).Value = cmbArancel.Value;
                        // If no row is selected in the tariff combo, SelectedRow is null and this
                        // line throws before the command runs; the catch below shows the message.
                        comando.Parameters.Add("p_impuesto_arancelario", PgSqlType.Numeric).Value = Convert.ToDecimal(cmbArancel.SelectedRow.Cells["impuesto_arancelario"].Value);
                        comando.ExecuteNonQuery();

                        //Marcando los registros con la base de datos
                        foreach (UltraGridRow ugr in grdDetalle.Rows)
                        {
                            // Grid cells are set locally to the same tariff instead of reloading
                            // the detail from the database.
                            ugr.Cells["impuesto_arancelario"].Value = Convert.ToDecimal(cmbArancel.SelectedRow.Cells["impuesto_arancelario"].Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                try
                {
                    // Same function and parameter list as above, but it still needs a selected
                    // tariff row because p_impuesto_arancelario is read from it.
                    if (cmdDesmarcarTodos.Checked)
                    {
                        PgSqlCommand comando;
                        comando = new PgSqlCommand(@"SELECT * FROM public.ft_man_marcar_todos_detalle_para_actualizar_arancel (
                                                                                                                :p_numerodocumento,
                                                                                                                :p_codigoproveedor,
                                                                                                                :p_opcion,
                                                                                                                :p_id_origen,
                                                                                                                :p_impuesto_arancelario
                                                                                                            );", pscConnection);

                        comando.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = NumeroDocumento;
                        comando.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
                        comando.Parameters.Add("p_opcion", PgSqlType.Boolean).Value = false;
                        comando.Parameters.Add("p_id_origen", PgSqlType.Int).Value = System.DBNull.Value;
                        comando.Parameters.Add("p_impuesto_arancelario", PgSqlType.Numeric).Value = Convert.ToDecimal(cmbArancel.SelectedRow.Cells["impuesto_arancelario"].Value);
                        comando.ExecuteNonQuery();

                        //Marcando los registros con la base de datos
                        foreach (UltraGridRow ugr in grdDetalle.Rows)
                        {
                            // The grid rows receive the selected tariff here too, exactly as in
                            // the marking branch.
                            ugr.Cells["impuesto_arancelario"].Value = Convert.ToDecimal(cmbArancel.SelectedRow.Cells["impuesto_arancelario"].Value);
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Passes Keys.Control, whereas the Escape handlers below pass Keys.Escape, so the
            // receiver can tell the two closes apart by KeyCode.
            OnCerrarPopupFiltros(sender, new KeyEventArgs(Keys.Control));
        }

        /// <summary>
        /// Escape on any of the four popup controls closes the popup; other keys are ignored.
        /// </summary>
        private void cmdDesmarcarTodos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) OnCerrarPopupFiltros(sender, new KeyEventArgs(e.KeyCode));
        }

        private void chkMarcarTodos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) OnCerrarPopupFiltros(sender, new KeyEventArgs(e.KeyCode));
        }

        private void cmbArancel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) OnCerrarPopupFiltros(sender, new KeyEventArgs(e.KeyCode));
        }

        private void cmdActualizarRegistros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) OnCerrarPopupFiltros(sender, new KeyEventArgs(e.KeyCode));
        }

        private void comboFiltros_ValueChanged(object sender, EventArgs e)
        {
            if (v_lista_seleccionados == null)
            {
                // Created on first use. This method only appends and never removes earlier
                // entries, so each change adds colours for all checked items again.
                v_lista_seleccionados = new ArrayList();
            }

            if (comboFiltros.CheckedItems.Count != 0)
            {
                // Filters are cleared and rebuilt from the full checked list, so unchecking an
                // item removes its condition.
                grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                // Or lets a row pass when its opportunity text matches any checked option; for
                // example, Subió and Nada give Like *Subió* OR Like *Nada*.
                this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["oportunidad"].LogicalOperator = FilterLogicalOperator.Or;
                for (int i = 0; i < comboFiltros.CheckedItems.Count; i++)
                {
                    this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["oportunidad"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + comboFiltros.CheckedItems.All[i] + "*");

                    // Maps each known option label to a colour name; labels not listed add nothing
                    // to the list.
                    switch (comboFiltros.CheckedItems.All[i].ToString())
                    {
                        case "Subió":
                            v_lista_seleccionados.Add("Green");
                            break;
                        case "Bajó":
                            v_lista_seleccionados.Add("Red");
                            break;
                        case "Nada":
                            v_lista_seleccionados.Add("Silver");
                            break;
                        case "N/A":
                            v_lista_seleccionados.Add("Black");
                            break;
                    }

                    // Keeps the active row in view after refiltering; this runs once per checked
                    // item.
                    grdDetalle.ActiveRowScrollRegion.ScrollRowIntoView(grdDetalle.ActiveRow);
                }

            }
            else
            {
                // With nothing checked, all column filters are removed and every row shows again.
                grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                grdDetalle.ActiveRowScrollRegion.ScrollRowIntoView(grdDetalle.ActiveRow);
            }
        }
    }
}
