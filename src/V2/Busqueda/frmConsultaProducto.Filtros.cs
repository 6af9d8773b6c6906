/*
 * Implements the search filters and the catalog-based search of the product lookup form, against
 * PostgreSQL through the shared pscConnection. Each filter checkbox and its text box keep each
 * other in sync. Enter and the function keys move focus or call cmdBuscar_Click, and
 * cmdNuevo_Click resets whichever main search tab is active. When the result grid's row changes,
 * cConsultaProducto1_RowChanged opens the connection if needed, reloads the inventory panel and
 * calls three scalar database functions to decide which buttons to highlight.
 * cmdBuscarCatalogo_Click takes a vehicle and group choice from a modal frmBusquedaPorCatalogo and
 * fills the producto table with the matching products.
 */
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.BarcodeReader;
using Galnelin.Bodega.V2.Catalogo.Formas;
using static Galnelin.Core.Tools;

namespace Galnelin.Bodega.V2.Busqueda {
    public partial class frmConsultaProducto : Form {

        /// <summary>
        /// Builds the SQL text that returns the distinct product codes whose property pPropiedadID
        /// matches pValor. The inner select joins each product property to its unit of measure and
        /// its category detail. The match mode comes from opBusquedaPropiedad. pValor is
        /// concatenated into the text, not bound as a parameter.
        /// </summary>
        private string GenerarQueryBusquedaPropiedades(int pPropiedadID, string pValor, int pUnidadID) {

            string sQuery = 

            @"   select distinct codigoproducto
                                        from
                                        (
                                                select  pp.codigoproducto,
                                                        det.descripcion || ': ' || pp.valor || ' ' || um.descripcion as textoanidado,
                                                        pp.propiedadid
                                                from public.propiedades_producto pp join
                                                     public.propiedades_unidades_medida um on pp.unidadid = um.unidadid join
                                                     public.propiedades_producto_categorias_detalle det on pp.propiedadid = det.propiedadid
                                                where ";

            // Holds the condition that completes the open "where" of the base query, followed by
            // the closing of the derived table.
            string sWhere = "";

            // A null value becomes an empty string, and single quotes are doubled so the value
            // stays inside the SQL literal. For example, O'Ring becomes O''Ring.
            string sValor = (pValor ?? "").Replace("'", "''");

            // Mode 1 compares the stored value, trimmed with btrim, for equality. Mode 2 is a
            // substring match with like '%value%'. Any other mode adds no condition.
            switch (System.Convert.ToInt32(opBusquedaPropiedad.Value))
            {

                case 1:
                    sWhere = sWhere + "( pp.propiedadid = " + pPropiedadID + @" and 
                                     btrim(pp.valor) = '" + sValor + "') ";
                    break;

                case 2:
                    sWhere = sWhere + "( pp.propiedadid = " + pPropiedadID + @" and 
                                     pp.valor like '%" + sValor + "%') ";
                    break;


            }

            // Closes the derived table, aliased d, that the outer distinct select reads from.
            sWhere = sWhere + " order by codigoproducto) d";

            return sQuery + sWhere;
        }    



        /// <summary>
        /// Runs after the active row of the result grid changes. It resets the four detail buttons
        /// to a neutral colour, then tints only the ones that have data for the new row, so no
        /// highlight carries over from the previous product.
        /// </summary>
        private void cConsultaProducto1_RowChanged()
        {

            cmdVerOemSecundarios.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            cmdVerOemSecundarios.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
            cmdVerImagen.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            cmdVerImagen.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
            cmdPropiedadesFisicas.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            cmdPropiedadesFisicas.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
            cmdOtrasOpcionesVenta.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            cmdOtrasOpcionesVenta.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;

            // The helper queries below run on pscConnection, so the connection must be open before
            // any of them is called.
            if (pscConnection.State != ConnectionState.Open) {
                pscConnection.Open();
            }


            // The inventory panel is reloaded in both branches. Only the third argument differs:
            // true for billable products, false otherwise.
            if (cConsultaProducto1.bEs_Facturable)
            {

                cConsultaProducto_Inventario1.LoadProducto(cConsultaProducto1.CodigoProducto, sSucursal, true);

                if (cConsultaProducto1.grdDetalle.ActiveRow != null)
                {
                    // The highlight checks run only when there is an active row and its facturable
                    // cell is true.
                    if (System.Convert.ToBoolean(this.cConsultaProducto1.grdDetalle.ActiveRow.Cells["facturable"].Value))
                    {

                        // The OEM cell is painted SkyBlue elsewhere when secondary OEMs exist.
                        // That colour is copied into the button gradient.
                        if (cConsultaProducto1.grdDetalle.ActiveRow.Cells["oem"].Appearance.BackColor == System.Drawing.Color.SkyBlue)
                        {
                            cmdVerOemSecundarios.Appearance.BackColor = System.Drawing.Color.White;
                            cmdVerOemSecundarios.Appearance.BackColor2 = cConsultaProducto1.grdDetalle.ActiveRow.Cells["oem"].Appearance.BackColor;
                        }

                        // Each check trims the product code before querying. A count above zero
                        // switches the properties button to a white-to-salmon gradient.
                        if (this.CantidadPropiedades(this.cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim()) > 0)
                        {
                            cmdPropiedadesFisicas.Appearance.BackColor = System.Drawing.Color.White;
                            cmdPropiedadesFisicas.Appearance.BackColor2 = System.Drawing.Color.Salmon;
                        }

                        // The button for other sale options takes the row selector's colour, so
                        // the button matches how the grid marks the row.
                        if (this.ProductoTieneEquivalentes(this.cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim()))
                        {
                            cmdOtrasOpcionesVenta.Appearance.BackColor = System.Drawing.Color.White;
                            cmdOtrasOpcionesVenta.Appearance.BackColor2 = cConsultaProducto1.grdDetalle.ActiveRow.RowSelectorAppearance.BackColor;
                        }

                        // Imagenes del producto
                        if (this.CantidadImagenesProducto(cConsultaProducto1.grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim()) > 0)
                        {
                            cmdVerImagen.Appearance.BackColor = System.Drawing.Color.White;
                            cmdVerImagen.Appearance.BackColor2 = System.Drawing.Color.Yellow;
                        }

                    }
                }

            }
            else
            {
                cConsultaProducto_Inventario1.LoadProducto(cConsultaProducto1.CodigoProducto, sSucursal, false);
            }

        }

        /// <summary>
        /// Returns the number of photos for the product from funciones.sp_contar_fotos_producto,
        /// taken from the first column of the first row. Like the two helpers below, it expects
        /// pscConnection to be open already.
        /// </summary>
        private int CantidadImagenesProducto(string pCodigoProducto)
        {
            PgSqlCommand psc = new PgSqlCommand(@"select * from funciones.sp_contar_fotos_producto ( :codigoproducto ) ", this.pscConnection);
            psc.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            return System.Convert.ToInt32(psc.ExecuteScalar());
        }

        /// <summary>
        /// Reads the boolean result of funciones.producto_tiene_equivalentes for the product code.
        /// </summary>
        private bool ProductoTieneEquivalentes(string pCodigoProducto){
            PgSqlCommand psc = new PgSqlCommand("select * from funciones.producto_tiene_equivalentes(:codigoproducto)", this.pscConnection);
            psc.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            return System.Convert.ToBoolean(psc.ExecuteScalar());
        }

        /// <summary>
        /// Returns the number of physical properties recorded for the product, as reported by
        /// funciones.sp_contar_propiedades_producto.
        /// </summary>
        private int CantidadPropiedades(string pCodigoProducto)
        {

            PgSqlCommand psc = new PgSqlCommand(" select * from funciones.sp_contar_propiedades_producto (:codigoproducto )", this.pscConnection);
            psc.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            return System.Convert.ToInt32(psc.ExecuteScalar());

        }


        #region Tee Button's

        /// <summary>
        /// Unchecking a filter clears its text. That fires the matching ValueChanged handler, which
        /// sets the checkbox to false again, so the two controls settle without looping.
        /// </summary>
        private void chkCodigo_CheckedChanged(object sender, EventArgs e) {
            if (!chkCodigo.Checked) {
                txtCodigo.Text = "";
            }
        }

        private void chkDescripcion_CheckedChanged(object sender, EventArgs e) {
            if (!chkDescripcion.Checked) {
                txtDescripcion.Text = "";
            }
        }

        private void chkOem_CheckedChanged(object sender, EventArgs e) {
            if (!chkOem.Checked) {
                txtOem.Text = "";
            }
        }

        /// <summary>
        /// Keeps the checkbox tied to the text: any non-empty text checks it, and empty text
        /// unchecks it. Typing in a field therefore enables that filter by itself.
        /// </summary>
        private void txtCodigo_ValueChanged(object sender, EventArgs e) {
            if (txtCodigo.Text != "") {
                chkCodigo.Checked = true;
            } else {
                chkCodigo.Checked = false;
            }
        }

        private void txtDescripcion_ValueChanged(object sender, EventArgs e) {
            if (txtDescripcion.Text != "") {
                chkDescripcion.Checked = true;
            } else {
                chkDescripcion.Checked = false;
            }
        }

        private void txtOem_ValueChanged(object sender, EventArgs e) {
            if (txtOem.Text != "") {
                chkOem.Checked = true;
            } else {
                chkOem.Checked = false;
            }
        }

        /// <summary>
        /// Pressing Enter on a filter checkbox moves focus into its text box.
        /// </summary>
        private void chkCodigo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtCodigo.Focus();
            }
        }

        private void chkDescripcion_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtDescripcion.Focus();
            }
        }

        private void chkOem_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtOem.Focus();
            }
        }

        /// <summary>
        /// Pressing Enter on an empty code moves on to the description field. With a value, the
        /// code first tries to resolve it as a barcode, then runs the search.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Return) {
                if (this.txtCodigo.Text == "") {
                    this.txtDescripcion.Focus();
                } else {
                    if (this.txtCodigo.Value != System.DBNull.Value && this.txtCodigo.Value != null)
                    {

                        // Este componente detecta si el valor es un codigo de barras, de ser asi asigna al codigo el valor real del producto

                        LectorCodigoBarra reader1 = new LectorCodigoBarra(pscConnection);
                        // When the value is recognised as a barcode, the text box is overwritten
                        // with the product code that was read, so cmdBuscar_Click searches by the
                        // real code.
                        if (reader1.LeerCodigoBarra(this.txtCodigo.Value.ToString().Trim()))
                        {
                            txtCodigo.Value = reader1.DetallesLecturaActual.CodigoProducto;
                        }

                        // Fin

                    }

                    this.cmdBuscar_Click(sender, EventArgs.Empty);
                }
            }

        }

        /// <summary>
        /// Pressing Enter on an empty description moves focus to the part-number field. Otherwise
        /// it runs the search.
        /// </summary>
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (txtDescripcion.Text == "") {
                    this.txtNumeroParte.Focus();
                } else {
                    this.cmdBuscar_Click(sender, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Pressing Enter on an empty OEM field sends focus back to the code field, which closes
        /// the cycle between the fields. Otherwise it runs the search.
        /// </summary>
        private void txtOem_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (txtOem.Text == "") {
                    this.txtCodigo.Focus();
                } else {
                    this.cmdBuscar_Click(sender, EventArgs.Empty);
                }
            }
        }

        #endregion

        /// <summary>
        /// Clears the results and the shared filters, then resets only the inputs of the main tab
        /// that is selected. It does nothing more when no tab is selected.
        /// </summary>
        public void cmdNuevo_Click(object sender, EventArgs e) {

            dsConsultaProducto1.Clear();

            this.utTab.SelectedTab = utTab.Tabs["busqueda"];

            this.cConsultaProducto1.txtFiltro.Text = "";
            this.txtNumeroParte.Text = "";

            this.txtCodigo.Focus();

            if (this.uTabPrincipal.SelectedTab != null) {
                switch (this.uTabPrincipal.SelectedTab.Key) {

                case "Normal":
                    this.txtCodigo.Text = "";
                    this.txtDescripcion.Text = "";
                    this.txtOem.Text = "";
                    break;

                // Clears the catalog selection and the vehicle specification ID, and empties and
                // hides the group combos. The catalog dialog is replaced with a new one when it
                // holds no vehicle specification.
                case "Aplicacion":
                    this.lblCatalogo.Text = "";
                    this.cbxGrupo.Value = System.DBNull.Value;
                    this.cbxSubGrupo.Value = System.DBNull.Value;
                    this.iEspecificacionVehiculoID = 0;
                    this.cbxGrupo.Items.Clear();
                    this.cbxSubGrupo.Items.Clear();
                    if (this.frmC.iEspecificacionesVehiculo == 0) {
                        this.frmC = new frmBusquedaPorCatalogo(this.pscConnection);
                    }
                    this.cbxSubGrupo.Visible = this.cbxGrupo.Visible = false;
                    this.cmdBuscarVehiculo.Focus();
                    break;

                case "ReferenciaCruzada":
                    this.txtNumeroParte.Text = "";
                    txtNumeroParte.Focus();
                    break;

                case "PropiedadesProducto":
                    cmbCategoriaPropiedad.Value = System.DBNull.Value;
                    cmbPropiedad.Value = System.DBNull.Value;
                    txtValorPropiedad.Value = System.DBNull.Value;
                    cmbUnidadMedida.Value = System.DBNull.Value;
                    cmbCategoriaPropiedad.Focus();
                    break;

                // Clears all four levels of the category chain, then reloads the top level
                // (families) so a new selection can begin.
                case "BusquedaCategorizada":
                    cmbFamilia.Value = cmbCategoria.Value = cmbClase.Value = cmbSubClase.Value = System.DBNull.Value;
                    CargarFamiliaProducto();
                    cmbFamilia.Focus();
                    break;
                }
            }

        }

        /// <summary>
        /// Reloads the familia table, ordered by family code, with descriptions in upper case.
        /// </summary>
        private void CargarFamiliaProducto() {
            dsProducto1.familia.Clear();
            PgSqlDataAdapter PgSqlAdapterProducto = new PgSqlDataAdapter(@"select codigofamilia,
	                              upper(descripcion) as descripcion
                            from public.familia
                            order by codigofamilia", this.pscConnection);
            PgSqlAdapterProducto.Fill(dsProducto1.familia);
        }


        /// <summary>
        /// Closes the form with a Cancel result.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// In dialog mode, a selection of type 1 closes the form with OK and any other type closes
        /// it with Yes, so the caller can tell the two kinds apart. Outside dialog mode,
        /// DialogResult is set to Cancel and Close is not called.
        /// </summary>
        private void cConsultaProducto1_ProductoSeleccionado(int iTipo) {

            if (this.bDialog) {
                if (iTipo == 1) {
                    this.DialogResult = DialogResult.OK;
                } else {
                    this.DialogResult = DialogResult.Yes;
                }

                this.Close();
            } else {
                this.DialogResult = DialogResult.Cancel;
            }
        }


        /// <summary>
        /// F4 searches, F8 starts a new search and F12 closes the form. Each key calls the same
        /// handler as its button.
        /// </summary>
        private void frmConsultaProducto_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.F4:
                cmdBuscar_Click(sender, EventArgs.Empty);
                break;
            case Keys.F8:
                cmdNuevo_Click(sender, EventArgs.Empty);
                break;
            case Keys.F12:
                cmdCerrar_Click(sender, EventArgs.Empty);
                break;
            }
        }



        /// <summary>
        /// Hides the group combos while the modal catalog dialog is open. The dialog is created
        /// only when it does not exist yet, so its previous selections are kept between calls.
        /// </summary>
        private void cmdBuscarCatalogo_Click(object sender, EventArgs e) {
            this.cbxGrupo.Value = this.cbxSubGrupo.Value = System.DBNull.Value;
            this.cbxSubGrupo.Visible = this.cbxGrupo.Visible = false;
            this.cmdReturnWizard.Visible = true;

            if (pscConnection.State != ConnectionState.Open) {
                pscConnection.Open();
            }

            if (this.frmC == null) {
                this.frmC = new frmBusquedaPorCatalogo(this.pscConnection);
            }

            if (this.frmC.ShowDialog() == DialogResult.OK) {

                // Asigna el ID de la especificacion del vehiculo seleccionado (se obtiene en frmBusquedaPorCatalogo)

                if (this.frmC.cbxEspecificacion.Value != null && this.frmC.cbxEspecificacion.Value != System.DBNull.Value) {
                    // The vehicle specification ID and text are updated only when a specification
                    // was chosen. Otherwise the values from the previous search are kept and sent
                    // to the query.
                    this.iEspecificacionVehiculoID = System.Convert.ToInt32(this.frmC.cbxEspecificacion.Value);
                    this.sEspecificacionVehiculo = this.frmC.txtSeleccion.Text.Trim();
                }

                // Fin de Asignacion

                string sQry = "";

                // The adapter starts with empty command text. Its SelectCommand receives the
                // function call and the parameters in the branches below.
                PgSqlDataAdapter PgSqlAdapter1 = new PgSqlDataAdapter("", this.pscConnection);
                // When a subgroup is chosen, the query uses consulta_producto_por_catalogo
                // filtered by subgroup. With only a group, it uses the _grupos variant filtered by
                // group. With neither, it uses the _grupos variant with a null group.
                if (this.frmC.cbxGrupo.Value != null && this.frmC.cbxGrupo.Value != System.DBNull.Value) {
                    if (this.frmC.cbxSubGrupo.Value != (object)"" && this.frmC.cbxSubGrupo.Value != null && this.frmC.cbxSubGrupo.Value != DBNull.Value) {

                        // The fourth argument encodes the billing type: 1 for Contado, 2 for
                        // Credito and 3 for any other value of tFacturacion.
                        if (this.tFacturacion == TipoFacturacion.Contado)
                        {
                            sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 1, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else if (this.tFacturacion == TipoFacturacion.Credito)
                        {
                            sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 2, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else
                        {
                            sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo(:subgrupo, :especificacion, :sucursal, 3, :cambio, :codigolistaprecio, :monedabase);";
                        }

                        PgSqlAdapter1.SelectCommand.CommandText = sQry;
                        PgSqlAdapter1.SelectCommand.Parameters.Add("subgrupo", PgSqlType.Int).Value = this.frmC.cbxSubGrupo.Value;
                    } else {
                        if (this.tFacturacion == TipoFacturacion.Contado)
                        {
                            sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 1, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else if (this.tFacturacion == TipoFacturacion.Credito)
                        {
                            sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 2, :cambio, :codigolistaprecio, :monedabase);";
                        }
                        else
                        {
                            sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 3, :cambio, :codigolistaprecio, :monedabase);";
                        }

                        PgSqlAdapter1.SelectCommand.CommandText = sQry;
                        PgSqlAdapter1.SelectCommand.Parameters.Add("grupo", PgSqlType.Int).Value = this.frmC.cbxGrupo.Value;
                    }
                } else {

                    if (this.tFacturacion == TipoFacturacion.Contado)
                    {
                        sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 1, :cambio, :codigolistaprecio, :monedabase);";
                    }
                    else if (this.tFacturacion == TipoFacturacion.Credito)
                    {
                        sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 2, :cambio, :codigolistaprecio, :monedabase);";
                    }
                    else
                    {
                        sQry = "SELECT * FROM funciones.consulta_producto_por_catalogo_grupos(:grupo, :especificacion, :sucursal, 3, :cambio, :codigolistaprecio, :monedabase);";
                    }

                    PgSqlAdapter1.SelectCommand.CommandText = sQry;
                    PgSqlAdapter1.SelectCommand.Parameters.Add("grupo", PgSqlType.Int).Value = System.DBNull.Value;
                }

                // These five parameters are common to all three queries: specification, branch,
                // base-to-local exchange rate, price list and base currency.
                PgSqlAdapter1.SelectCommand.Parameters.Add("especificacion", PgSqlType.Int).Value = this.iEspecificacionVehiculoID;
                PgSqlAdapter1.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = this.sSucursal;
                PgSqlAdapter1.SelectCommand.Parameters.Add("cambio", PgSqlType.Numeric).Value = this.mcCambio.TasaBaseLocal;
                PgSqlAdapter1.SelectCommand.Parameters.Add("codigolistaprecio", PgSqlType.Int).Value = this.CodigoTipoPrecio;
                PgSqlAdapter1.SelectCommand.Parameters.Add("monedabase", PgSqlType.Int).Value = this.mcCambio.Base.CodigoMoneda;

                // A ConstraintException raised while filling is caught and discarded, so the steps
                // that follow (colouring the grid, focusing it and switching tabs) still run.
                dsConsultaProducto1.Clear();
                try {
                    PgSqlAdapter1.Fill(dsConsultaProducto1, "producto");
                } catch (ConstraintException) {

                }

                // Highlights the codes that have equivalents in the refreshed grid, then gives the
                // grid focus.
                cConsultaProducto1.Colorear_Codigos_Equivalentes();
                cConsultaProducto1.Focus();

                this.lblCatalogo.Text = this.frmC.txtSeleccion.Text.Trim();

                this.cbxSubGrupo.Visible = this.cbxGrupo.Visible = true;

                this.utTab.SelectedTab = utTab.Tabs["catalogo"];
                this.cbxGrupo.Focus();

            } else {
                // When the dialog is cancelled, the group combos are shown again and the current
                // results are kept.
                this.cbxSubGrupo.Visible = this.cbxGrupo.Visible = true;
            }
        }
    }
}
