/*
 * Backs the product lookup form's property tab and several of its toolbar buttons. Catalog tables
 * are loaded into dsProducto1, and the property and unit combos are narrowed to the chosen
 * category. Enter moves focus from category to property, value, unit and the add button, where a
 * checked row is appended to dsProducto1.propiedades_producto. The remaining handlers act on the
 * active billable row of cConsultaProducto1.grdDetalle: a hover window of physical properties, an
 * alternatives dialog that re-runs the search and accepts the chosen code, a manual contribution
 * form, signature capture, and a credit account's special price list loaded into
 * dsConsultaProducto1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta;
using Galnelin.Core;
using Infragistics.Win;
using Core.BarcodeReader;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmConsultaProducto : System.Windows.Forms.Form
    {
        /// <summary>
        /// Resets the four input combos, then empties and refills each catalog table from its own
        /// query on pscConnection, so the tab can be reloaded without rows piling up.
        /// </summary>
        public void CargarDatosPropiedades()
        {
            cmbUnidadMedida.Value = DBNull.Value;
            txtValorPropiedad.Value = DBNull.Value;
            cmbPropiedad.Value = DBNull.Value;
            cmbCategoriaPropiedad.Value = DBNull.Value;

            dsProducto1.propiedades_producto.Clear();
            dsProducto1.propiedad_categoria_detalle.Clear();
            dsProducto1.unidades_medida.Clear();
            dsProducto1.propiedades_categorias.Clear();

            PgSqlDataAdapter adCategoria = new PgSqlDataAdapter(" select categoriaid, descripcion" +
                                                              @"
                            from public.propiedades_producto_categorias cat 
                            order by categoriaid", pscConnection);
            dsProducto1.propiedades_categorias.Clear();
            adCategoria.Fill(dsProducto1.propiedades_categorias);

            PgSqlDataAdapter adDetalle = new PgSqlDataAdapter(" select propiedadid," +
                                                              @"
                                   categoriaid, 
                                   descripcion
                            from public.propiedades_producto_categorias_detalle cat
                            order by categoriaid, propiedadid", pscConnection);
            dsProducto1.propiedad_categoria_detalle.Clear();
            adDetalle.Fill(dsProducto1.propiedad_categoria_detalle);

            // Adds an Equals-DBNull condition on categoriaid so the property list is filtered
            // before any category is picked; cmbCategoriaPropiedad_ValueChanged replaces it. The
            // unit combo gets no such condition here.
            cmbPropiedad.DisplayLayout.Bands[0].ColumnFilters["categoriaid"].FilterConditions.Add(FilterComparisionOperator.Equals, DBNull.Value);

            PgSqlDataAdapter adunidad = new PgSqlDataAdapter(" select unidadid," +
                                                             @"
                                   descripcion,
                                   categoriaid
                            from public.propiedades_unidades_medida
                            order by categoriaid, unidadid", pscConnection);
            dsProducto1.unidades_medida.Clear();
            adunidad.Fill(dsProducto1.unidades_medida);

            // Brands come from both product and secondary OEM records; the union plus distinct
            // leaves one row per brand, with null and empty brands dropped and the rest sorted by
            // name.
            PgSqlDataAdapter adMarcas = new PgSqlDataAdapter(@"select distinct marca
                    from
                    (
                    select distinct pro.marca
                    from public.producto pro
                    union
                    select distinct oe.marca
                    from public.oemsecundario oe
                    ) x
                    where marca is not null and 
	                      marca != ''
                    order by marca", pscConnection);
            // The brands table is cleared only here, since the block above does not include it.
            dsProducto1.marcas.Clear();
            adMarcas.Fill(dsProducto1.marcas);
        }

        #region EventosPropiedades

        /// <summary>
        /// A new category makes the chosen property, value and unit meaningless, so all three are
        /// reset before the lists are narrowed.
        /// </summary>
        private void cmbCategoriaPropiedad_ValueChanged(object sender, EventArgs e)
        {
            cmbPropiedad.Value = DBNull.Value;
            txtValorPropiedad.Value = DBNull.Value;
            cmbUnidadMedida.Value = DBNull.Value;


            // Existing conditions are cleared first; otherwise the previous category's condition
            // would stay on the column next to the new one. For example, picking category 3 should
            // leave only properties and units whose categoriaid is 3.
            cmbPropiedad.DisplayLayout.Bands[0].ColumnFilters["categoriaid"].FilterConditions.Clear();
            cmbPropiedad.DisplayLayout.Bands[0].ColumnFilters["categoriaid"].FilterConditions.Add(FilterComparisionOperator.Equals, cmbCategoriaPropiedad.Value);

            cmbUnidadMedida.DisplayLayout.Bands[0].ColumnFilters["categoriaid"].FilterConditions.Clear();
            cmbUnidadMedida.DisplayLayout.Bands[0].ColumnFilters["categoriaid"].FilterConditions.Add(FilterComparisionOperator.Equals, cmbCategoriaPropiedad.Value);

        }

        /// <summary>
        /// Together with the three handlers below, Enter walks focus through the property entry
        /// fields in the same order the add button validates them.
        /// </summary>
        private void cmbCategoriaPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbPropiedad.Focus();
            }
        }

        private void cmbPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtValorPropiedad.Focus();
            }
        }

        private void txtValorPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbUnidadMedida.Focus();
            }
        }

        private void cmbUnidadMedida_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAgregarPropiedad.Focus();
            }
        }

        private void cmdAgregarPropiedad_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbPropiedad_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks property, value and unit in that order, showing a message for the first one that
        /// is null or DBNull and returning without adding anything.
        /// </summary>
        private void cmdAgregarPropiedad_Click(object sender, EventArgs e)
        {

            if (this.cmbPropiedad.Value == DBNull.Value || this.cmbPropiedad.Value == null)
            {
                MessageBox.Show("Seleccione una propiedad...");
                return;
            }

            if (this.txtValorPropiedad.Value == DBNull.Value || this.txtValorPropiedad.Value == null)
            {
                MessageBox.Show("Debe ingresar el valor de la propiedad...");
                return;
            }

            if (this.cmbUnidadMedida.Value == DBNull.Value || this.cmbUnidadMedida.Value == null)
            {
                MessageBox.Show("Seleccione la unidad de medida de la propiedad...");
                return;
            }

            // Rows.Add with an object array fills columns by position, so this order must match
            // the column order of propiedades_producto. The last item is the display text, e.g.
            // value 15 with unit text "cm " gives "15 cm".
            object[] values = { "PROPIEDAD",
                                this.cmbPropiedad.Value,
                                this.txtValorPropiedad.Value,
                                this.cmbUnidadMedida.Value,
                                -1,
                                "Borrar",
                                this.txtValorPropiedad.Value + " " + this.cmbUnidadMedida.Text.Trim()
                              };

            try
            {
                // A ConstraintException from the table is reported as a property already chosen.
                // In that case cmdNuevo_Click is skipped, so the entered values stay in the
                // fields.
                dsProducto1.propiedades_producto.Rows.Add(values);
                cmdNuevo_Click(sender, e);
            }
            catch (ConstraintException)
            {
                MessageBox.Show("Esta propiedad ya fue seleccionada.");
            }
        }

        private void grdDetallePropiedades_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Only the "borrar" column's button removes a row. The false argument suppresses the
        /// grid's delete confirmation prompt.
        /// </summary>
        private void grdDetallePropiedades_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "borrar")
            {
                e.Cell.Row.Delete(false);
            }
        }

        #endregion

        /// <summary>
        /// Acts only when the active row is a real row, not a group header, and its facturable cell
        /// converts to true.
        /// </summary>
        private void cmdPropiedadesFisicas_MouseEnter(object sender, EventArgs e)
        {
            if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow && Convert.ToBoolean(cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value))
            {
                // A window from an earlier hover is disposed before a new one is built for the
                // current product code, so at most one is kept in the field.
                if (frmPropiedadesFisicasProducto != null)
                {
                    frmPropiedadesFisicasProducto.Dispose();
                }
                frmPropiedadesFisicasProducto = new frmPropiedadesProducto(pscConnection, cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());
                // The window is shown only when its grid has rows, so products without physical
                // properties open nothing.
                if (frmPropiedadesFisicasProducto.grdDetalle.Rows.Count > 0)
                {
                    frmPropiedadesFisicasProducto.StartPosition = FormStartPosition.CenterScreen;
                    frmPropiedadesFisicasProducto.Show();
                }
            }
        }

        /// <summary>
        /// Leaving the button only hides the window; it is disposed on the next MouseEnter.
        /// </summary>
        private void cmdPropiedadesFisicas_MouseLeave(object sender, EventArgs e)
        {
            if (frmPropiedadesFisicasProducto != null && frmPropiedadesFisicasProducto.Visible)
            {
                frmPropiedadesFisicasProducto.Hide();
            }
        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the alternatives dialog only for an active billable row, and only when
        /// Producto.TieneCodigosEquivalentes reports equivalent codes for its trimmed code.
        /// </summary>
        private void cmdOtrasOpcionesVenta_Click(object sender, EventArgs e)
        {
            if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow && Convert.ToBoolean(cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value))
            {
                // The connection is opened here when needed, because the lookup below and the
                // dialog both use pscConnection.
                if (pscConnection.State != ConnectionState.Open) pscConnection.Open();
                if (Producto.TieneCodigosEquivalentes(pscConnection, cConsultaProducto1.CodigoProducto.Trim()))
                {
                    frmProductoOtrasOpcionesVenta frmOtrasOpciones = new frmProductoOtrasOpcionesVenta(pscConnection, cConsultaProducto1.CodigoProducto.Trim(), Convert.ToInt32(tFacturacion), sSucursal, cuentaCredito);
                    frmOtrasOpciones.StartPosition = FormStartPosition.CenterScreen;
                    if (frmOtrasOpciones.ShowDialog(this.ParentForm) == DialogResult.OK)
                    {
                        // After OK, the search switches to the first tab and to code-only mode
                        // with the chosen code, so cmdBuscar_Click searches by that code alone.
                        uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[0];
                        txtCodigo.Text = frmOtrasOpciones.sCodigoProductoSeleccionado;
                        txtOem.Text = "";
                        txtDescripcion.Text = "";
                        chkCodigo.Checked = true;
                        chkOem.Checked = false;
                        chkDescripcion.Checked = false;

                        cmdBuscar_Click(sender, e);

                        // The search can return several rows, so the grid is scanned for the first
                        // billable non-group row whose trimmed code equals the chosen one, and
                        // that row is made active.
                        foreach (UltraGridRow rRow in cConsultaProducto1.grdDetalle.Rows)
                        {
                            if (!rRow.IsGroupByRow && (bool)rRow.Cells["facturable"].Value && ((string)rRow.Cells["codigoproducto"].Value).Trim() == frmOtrasOpciones.sCodigoProductoSeleccionado.Trim())
                            {
                                cConsultaProducto1.grdDetalle.ActiveRow = rRow;
                                break;
                            }
                        }

                        // Accepts the active row only when it is the chosen billable product and
                        // not a group row.
                        if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow && Convert.ToBoolean(cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value) && cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim() == frmOtrasOpciones.sCodigoProductoSeleccionado.Trim())
                        {
                            cConsultaProducto1.cmdAceptar_Click(sender, e);
                        }


                    }
                }
            }
        }

        private void cmdOtrasOpcionesVenta_MouseEnter(object sender, EventArgs e)
        {
            if (cConsultaProducto1.grdDetalle.ActiveRow != null && !cConsultaProducto1.grdDetalle.ActiveRow.IsGroupByRow && Convert.ToBoolean(cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value))
            {
                Producto.TieneCodigosEquivalentes(pscConnection, cConsultaProducto1.CodigoProducto.Trim());
            }
        }


        /// <summary>
        /// Hides the frmOtraOpcionesVenta window if it is showing.
        /// </summary>
        private void cmdOtrasOpcionesVenta_MouseLeave(object sender, EventArgs e)
        {
            if (frmOtraOpcionesVenta != null && frmOtraOpcionesVenta.Visible)
            {
                frmOtraOpcionesVenta.Hide();
            }
        }

        /// <summary>
        /// Builds a separate connection from pscConnection's connection string and the logged-in
        /// user's password for the contribution form. The FormClosed handler closes it, so its
        /// lifetime follows that form.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            PgSqlConnection pscConnAportacion = new PgSqlConnection();
            pscConnAportacion.ConnectionString = pscConnection.ConnectionString;

            // Proceeds when the login or employee is missing, or when the employee code is not
            // empty. A login whose employee has an empty code gets only the warning in the else
            // branch.
            if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null || !string.IsNullOrEmpty(ulUserLogin.EmpleadoObj.CodigoEmpleado))
            {
                if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null)
                {
                    // A missing login is requested through OnMandarConnection and then checked
                    // again. If it is still missing, the user is told to reopen the window and
                    // nothing is opened.
                    OnMandarConnection(new object(), new EventArgs());
                }
                if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null)
                {
                    MessageBox.Show("Es necesario reabrir la ventana\n intente nuevamente (UserLogin esta nulo.)");
                    return;
                }
                pscConnAportacion.Password = ulUserLogin.psConnection.Password;
                pscConnAportacion.Open();
                V2.Catalogo.Formas.frmAportacionManual frmAportacion = new Galnelin.Bodega.V2.Catalogo.Formas.frmAportacionManual(pscConnAportacion, sSucursal, ulUserLogin,2);
                frmAportacion.FormClosed += delegate { pscConnAportacion.Close(); };
                frmAportacion.Show();
            }
            else
            {
                AlertasSistema.Warning("La clase UserLogin no esta configurada correctamente.");
            }
        }

        private void cConsultaProducto1_Load(object sender, EventArgs e)
        {

        }

        private void cConsultaProducto_Inventario1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the signature capture dialog modally; its result is not read.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            Firma.frmFirmaCaptura frmFirma = new Firma.frmFirmaCaptura();
            frmFirma.ShowDialog();
        }

        /// <summary>
        /// The getter returns the trimmed account text. The setter always writes the text box, but
        /// only a non-null value with a connection present triggers the client lookup, fills the
        /// client name and shows the "Lista Precio Especial" tab.
        /// </summary>
        public string CuentaCredito_ListaPreciosEspecial
        {
            get
            {
                return this.txtCuentaCredito.Text.Trim();
            }
            set
            {
                txtCuentaCredito.Text = value;
                if (value != null && pscConnection != null)
                {
                    ClienteCredito cCuentaCredito = new ClienteCredito(pscConnection);
                    cCuentaCredito.RecuperarRegistro(value);
                    txtNombreCliente.Text = cCuentaCredito.Nombre;

                    uTabPrincipal.Tabs["Lista Precio Especial"].Visible = true;
                    
                }
            }
        }

        #region Lista Precios Especial

        /// <summary>
        /// Loads the special price list only when the account text is not empty, the client record
        /// is found, and its ListaPrecioEspecial is above zero. A client that is not found gets no
        /// message; the other two failures show an error.
        /// </summary>
        private void cmdCargarListaPrecios_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCuentaCredito.Text))
            {

                ClienteCredito cCuentaCredito = new ClienteCredito(pscConnection);
                cCuentaCredito.RecuperarRegistro(txtCuentaCredito.Text.Trim());
                if (cCuentaCredito.Recuperado)
                {
                    if (cCuentaCredito.ListaPrecioEspecial > 0)
                    {
                        string sufijoProcedimiento = "";
                        // The three queries are identical except for the literal fifth argument
                        // (1, 2 or 3), chosen by tFacturacion.
                        if (tFacturacion == Core.Tools.TipoFacturacion.Centroamerica)
                        {
                            sufijoProcedimiento = @"SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_lista_precios_cuentacredito( :sucursal, :tipocambio, :lista_precio, :moneda,  1, :cuentacredito ) ";
                        }
                        else if (tFacturacion == Core.Tools.TipoFacturacion.Mexico)
                        {
                            sufijoProcedimiento = @"SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_lista_precios_cuentacredito( :sucursal, :tipocambio, :lista_precio, :moneda,  2, :cuentacredito ) ";
                        }
                        else
                        {
                            sufijoProcedimiento = @"SELECT *, false as pedir FROM autorizaciones_precio.consulta_producto_sp_producto_lista_precios_cuentacredito( :sucursal, :tipocambio, :lista_precio, :moneda,  3, :cuentacredito ) ";
                        }
                        PgSqlDataAdapter adp = new PgSqlDataAdapter(sufijoProcedimiento, pscConnection);

                        // Parameters are bound by name to the colon placeholders: branch, base
                        // exchange rate, the client's list number, base currency code and the
                        // trimmed account.
                        adp.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                        adp.SelectCommand.Parameters.Add("tipocambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                        adp.SelectCommand.Parameters.Add("lista_precio", PgSqlType.Int).Value = cCuentaCredito.ListaPrecioEspecial;
                        adp.SelectCommand.Parameters.Add("moneda", PgSqlType.Int).Value = mcCambio.Base.CodigoMoneda;
                        adp.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = txtCuentaCredito.Text.Trim();

                        // The whole dataset is cleared, not only the producto table, before the
                        // price list fills it.
                        dsConsultaProducto1.Clear();
                        try
                        {
                            adp.Fill(dsConsultaProducto1, "producto");
                            cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                            cConsultaProducto1.Colorear_Codigos_Equivalentes();
                        }
                        catch (ConstraintException)
                        {
                            cConsultaProducto1.ColorearProductosSegunTipoPrecioAcordado();
                            cConsultaProducto1.Colorear_Codigos_Equivalentes();
                        }
                        // Focus goes to the result grid when rows came back, otherwise to the part
                        // number box for a new search.
                        if (dsConsultaProducto1.producto.Rows.Count > 0)
                        {
                            cConsultaProducto1.grdDetalle.Focus();
                        }
                        else
                        {
                            this.txtNumeroParte.Focus();
                        }
                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("Cliente no tiene configurada una lista de precios.");
                    }
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("Debe tener una cuenta credito vinculada para cargar la lista de precios especial.");
            }
        }

        #endregion


        private void frmConsultaProducto_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
