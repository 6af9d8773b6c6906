/*
 * Handles the product maintenance form's property list, brand and supplier lookups, secondary OEM
 * numbers and product equivalences, reading and writing PostgreSQL through the shared
 * pscConnection. Property rows are only collected in the typed dataset dsProducto1, while OEM and
 * equivalence rows are written to the database as soon as the grid commits or deletes a row. Those
 * grids tell saved rows from new ones by their id cell, positive for a stored record, and reload
 * from the database after inserts and failed or completed deletions. Several Enter key handlers
 * chain focus from field to field so the form can be filled without the mouse.
 */
using Galnelin.Core;
using Devart.Data.PostgreSql;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProductos : Form
    {
        /// <summary>
        /// Resets all four property inputs to DBNull so the next property starts from an empty
        /// entry, then returns focus to the category combo at the head of the Enter key chain.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            cmbCategoriaPropiedad.Value = System.DBNull.Value;
            this.cmbPropiedad.Value = System.DBNull.Value;
            this.txtValorPropiedad.Value = System.DBNull.Value;
            this.cmbUnidadMedida.Value = System.DBNull.Value;
            cmbCategoriaPropiedad.Focus();
        }

        /// <summary>
        /// Reloads every unit of measure each time the property changes; the query has no filter,
        /// so all units come back ordered by categoriaid then unidadid. The table is cleared first
        /// because Fill would otherwise append the same rows again on each change.
        /// </summary>
        private void cmbPropiedad_ValueChanged(object sender, EventArgs e)
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                    " select unidadid,\r\n\t                               descripcion,\r\n                                   categoriaid\r\n                            " +
                    "from public.propiedades_unidades_medida\r\n                            " +
                    "order by categoriaid, unidadid", pscConnection);
            dsProducto1.unidades_medida.Clear();
            da.Fill(dsProducto1.unidades_medida);
        }

        /// <summary>
        /// Blanks the property, value and unit first, since they belong to the previous category,
        /// then refills propiedad_categoria_detalle with every property of every category, cleared
        /// before Fill so rows are not duplicated.
        /// </summary>
        private void cmbCategoriaPropiedad_ValueChanged(object sender, EventArgs e)
        {
            this.cmbPropiedad.Value = System.DBNull.Value;
            this.txtValorPropiedad.Value = System.DBNull.Value;
            this.cmbUnidadMedida.Value = System.DBNull.Value;

            PgSqlDataAdapter da = new PgSqlDataAdapter(" select propiedadid,\r\n                                   categoriaid,\r\n                                   descripcion\r\n                            from public.propiedades_producto_categorias_detalle cat\r\n                            order by categoriaid, propiedadid", pscConnection);
            dsProducto1.propiedad_categoria_detalle.Clear();
            da.Fill(dsProducto1.propiedad_categoria_detalle);
        }

        /// <summary>
        /// Enter moves focus from category to property; the chain continues through value, unit and
        /// the add button in the handlers below.
        /// </summary>
        private void cmbCategoriaPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmbPropiedad.Focus();
            }
        }


        private void cmbPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtValorPropiedad.Focus();
            }
        }

        private void txtValorPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmbUnidadMedida.Focus();
            }
        }

        /// <summary>
        /// Appends one property to the in-memory propiedades_producto table without touching the
        /// database. The checks run in order and stop at the first failure: product code, property,
        /// value, unit. The product code check must come first because Trim on a null code would
        /// throw.
        /// </summary>
        private void cmdAgregarPropiedad_Click(object sender, EventArgs e)
        {
            if (pProducto.CodigoProducto == null)
            {
                MessageBox.Show("Ingrese el Codigo de Producto por favor...");
                return;
            }

            // A cleared combo may hold DBNull or null, so both count as empty here and in the two
            // checks below.
            if (this.cmbPropiedad.Value == System.DBNull.Value || this.cmbPropiedad.Value == null)
            {
                MessageBox.Show("Seleccione una propiedad...");
                return;
            }

            if (this.txtValorPropiedad.Value == System.DBNull.Value || this.txtValorPropiedad.Value == null)
            {
                MessageBox.Show("Debe ingresar el valor de la propiedad...");
                return;
            }

            if (this.cmbUnidadMedida.Value == System.DBNull.Value || this.cmbUnidadMedida.Value == null)
            {
                MessageBox.Show("Seleccione la unidad de medida de la propiedad...");
                return;
            }
            // The array is positional, so its order must match the column order of
            // propiedades_producto. The fifth column gets -1, the sixth the text "Borrar", and the
            // last a display text: a value of 12 with unit text " mm " gives "12 mm".
            object[] valores = { "" +
                    pProducto.CodigoProducto.Trim(),
                                               this.cmbPropiedad.Value,
                                               this.txtValorPropiedad.Value,
                                              this.cmbUnidadMedida.Value,
                                               -1,
                                              "Borrar",
                                              this.txtValorPropiedad.Value + " " + this.cmbUnidadMedida.Text.Trim()};

            // A ConstraintException means the table already holds a row with the same key,
            // reported as a duplicate property. Only a successful add clears the inputs, so after
            // a duplicate the user can still correct the entry.
            try
            {
                dsProducto1.propiedades_producto.Rows.Add(valores);
                this.cmdLimpiar_Click(sender, e);
            }
            catch (System.Data.ConstraintException)
            {
                System.Windows.Forms.MessageBox.Show("Esta propiedad ya existe para este producto.");
            }
        }

        private void grdDetallePropiedades_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// The "borrar" button removes the property row from the dataset at once with no prompt;
        /// nothing is sent to the database here.
        /// </summary>
        private void grdDetallePropiedades_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "borrar")
            {
                e.Cell.Row.Delete(false);
            }
        }

        private void cmbUnidadMedida_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmdAgregarPropiedad.Focus();
            }
        }

        /// <summary>
        /// Looks up the chosen brand with its quality classification and shows the classification
        /// description (column 3) in txtClasificacionMarca, using the name in column 4 as its
        /// disabled background colour. If the query finds no row the text box keeps its previous
        /// value; an empty selection clears it.
        /// </summary>
        private void cbxMarca_ValueChanged(object sender, EventArgs e)
        {
            if (cbxMarca.Value != DBNull.Value && cbxMarca.Value != null && cbxMarca.Value != (object)"")
            {
                PgSqlCommand cmd = new PgSqlCommand(" select mar.marcaid, mar.marca, mar.clasificacion_calidad,descripcion as descripcioncalidad, color\r\n                                from public.producto_marcas mar join\r\n\t                                 public.producto_clasificacion_calidad cal on mar.clasificacion_calidad = cal.clasificacion_calidad\r\n                                where mar.marca = :marca", pscConnection);
                // The brand travels as a bound parameter, not inside the SQL text.
                cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = cbxMarca.Value;
                PgSqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    txtClasificacionMarca.Value = dr.GetString(3);
                    txtClasificacionMarca.Appearance.BackColorDisabled = Color.FromName(dr.GetString(4));
                }
                // The reader is closed here because the same connection serves the other commands
                // in this form.
                dr.Close();
            }
            else
            {
                txtClasificacionMarca.Value = "";
            }
        }

        /// <summary>
        /// Opens brand maintenance as a modal dialog, then reloads the brand list so edits made
        /// there show up. When a brand was selected, its value is kept as a string before
        /// CargarMarcas and put back after it, so the reload does not lose the user's choice.
        /// </summary>
        private void cmdMantenimientoMarcas_Click(object sender, EventArgs e)
        {
            frmMantenimientoProductosMarcas frm = new frmMantenimientoProductosMarcas(pscConnection);
            frm.ShowDialog();
            frm.Dispose();

            if (cbxMarca.Value != null && cbxMarca.Value != DBNull.Value)
            {
                var textoMarcaSeleccionada = cbxMarca.Text;
                var valorMarcaSeleccionada = cbxMarca.Value.ToString();
                CargarMarcas();
                cbxMarca.Value = valorMarcaSeleccionada;
            }
            else
            {
                CargarMarcas();
            }
        }

        private void cProductoAplicacionesCatalogo1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty code clears the supplier name; any other code is trimmed and looked up through
        /// Proveedor, and its NombreEmpresa is shown.
        /// </summary>
        private void txtCodigoProveedor_ValueChanged(object sender, EventArgs e)
        {
            if (txtCodigoProveedor.Text == "")
            {
                txtNombreProveedor.Value = "";
            }
            else
            {
                Proveedor proveedor = new Proveedor(pscConnection);
                proveedor.RecuperarRegistro(txtCodigoProveedor.Text.Trim());
                txtNombreProveedor.Value = proveedor.NombreEmpresa;
            }
        }

        /// <summary>
        /// F2 opens the supplier search. The search form is created on first use and kept in frmBP,
        /// so later presses reuse the same instance, and its maintenance flag is set again each
        /// time. Only an OK result copies the chosen supplier code into the field.
        /// </summary>
        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (frmBP == null)
                {
                    frmBP = new Galnelin.Core.Proveedores.frmNuevaConsultaProveedores(pscConnection);
                }
                frmBP.EstoyEnMantenimientoProveedores = true;
                if (frmBP.ShowDialog() == DialogResult.OK)
                {
                    this.txtCodigoProveedor.Value = frmBP.CodigoProveedorSeleccionado;
                    this.txtNombreProveedor.Focus();
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.txtCantidadPeriodoMuestra.Focus();
            }
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtCantidadPeriodoMuestra.Focus();
            }
        }

        private void txtCantidadPeriodoMuestra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmbPeriodoMuestra.Focus();
            }
        }

        private void cmbPeriodoMuestra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtMultiplicadorPeriodoMuestra.Focus();
            }
        }

        /// <summary>
        /// Clears both supplier fields at once by setting them to DBNull.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.txtCodigoProveedor.Value = System.DBNull.Value;
            this.txtNombreProveedor.Value = System.DBNull.Value;
        }

        /// <summary>
        /// Both labels follow the checkbox. Value must hold a boxed bool; a null or DBNull value
        /// would make the cast throw.
        /// </summary>
        private void opEsmayoreable_ValueChanged(object sender, EventArgs e)
        {
            this.lblProductoMayoreable.Visible = (bool)this.opEsmayoreable.Value;
            this.lblMayoreableDesde.Visible = (bool)this.opEsmayoreable.Value;
        }

        /// <summary>
        /// Deletes a secondary OEM number after a confirmation naming it. The add row is skipped
        /// because it has not been committed. A row with a positive oemsecundarioid is deleted in
        /// the database first and leaves the grid only if that succeeds. Any other row is just
        /// dropped from the grid with BeforeRowsDeleted still enabled, so
        /// grdOemSecundarios_BeforeRowsDeleted runs for it.
        /// </summary>
        private void grdOemSecundarios_ClickCellButton(object sender, CellEventArgs e)
        {
            if (!e.Cell.Row.IsAddRow)
            {
                if (e.Cell.Column.Key == "borrar")
                {
                    if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea borrar el numero oem " + e.Cell.Row.Cells["oem"].Value + "?") == DialogResult.Yes)
                    {
                        if (Convert.ToInt32(e.Cell.Row.Cells["oemsecundarioid"].Value) > 0)
                        {
                            if (this.BorrarFilaOemSecundarios(e.Cell.Row))
                            {
                                // The row is already gone from the database, so the grid's delete event is
                                // off while it is removed from the grid.
                                this.grdOemSecundarios.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, false);
                                e.Cell.Row.Delete(false);
                                this.grdOemSecundarios.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, true);
                            }
                        }
                        else
                        {
                            e.Cell.Row.Delete(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether the equivalence row may leave the grid. A negative registroid marks a
        /// row never saved, so true comes back with no database call; a zero or positive id goes to
        /// sp_delete_t_producto_producto. A database error is shown and turned into false, which
        /// the callers use to keep the row.
        /// </summary>
        private bool BorrarFilaEquivalenciasCombos(UltraGridRow filaEquivalencias)
        {
            if (Convert.ToInt32(filaEquivalencias.Cells["registroid"].Value) < 0)
            {
                return true;
            }
            // The stored function is called through a select, and ExecuteNonQuery ignores whatever
            // rows it returns.
            PgSqlCommand cmdBorrar = new PgSqlCommand("select * from public.sp_delete_t_producto_producto ( :registroid ) ", this.pscConnection);
            cmdBorrar.Parameters.Add("registroid", PgSqlType.Int).Value = filaEquivalencias.Cells["registroid"].Value;
            try
            {
                cmdBorrar.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al borrar registro" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same contract as BorrarFilaEquivalenciasCombos, for secondary OEM rows keyed by
        /// oemsecundarioid: a negative id returns true with no database call, a zero or positive id
        /// calls sp_delete_oem_secundario, and an error is shown and yields false.
        /// </summary>
        private bool BorrarFilaOemSecundarios(UltraGridRow filaOEMS)
        {
            if (Convert.ToInt32(filaOEMS.Cells["oemsecundarioid"].Value) < 0)
            {
                return true;
            }
            PgSqlCommand cmdBorrar = new PgSqlCommand("select * from public.sp_delete_oem_secundario ( :oemsid ) ", this.pscConnection);
            cmdBorrar.Parameters.Add("oemsid", PgSqlType.Int).Value = filaOEMS.Cells["oemsecundarioid"].Value;
            try
            {
                cmdBorrar.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al borrar registro" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Works like the OEM delete button: confirm, then delete in the database first for a saved
        /// row (positive registroid), or only in the grid for a row that was never stored.
        /// </summary>
        private void grdEquivalencias_ClickCellButton(object sender, CellEventArgs e)
        {
            if (!e.Cell.Row.IsAddRow)
            {
                if (e.Cell.Column.Key == "borrar")
                {
                    if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea borrar esta fila?") == DialogResult.Yes)
                    {
                        if (Convert.ToInt32(e.Cell.Row.Cells["registroid"].Value) > 0)
                        {
                            if (this.BorrarFilaEquivalenciasCombos(e.Cell.Row))
                            {
                                // The row is already gone from the database, so the grid's delete event is
                                // off while it is removed from the grid.
                                this.grdEquivalencias.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, false);
                                e.Cell.Row.Delete(false);
                                this.grdEquivalencias.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, true);
                            }
                        }
                        else
                        {
                            e.Cell.Row.Delete(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a committed OEM row. A positive oemsecundarioid means the row exists in the
        /// database, so it is updated; any other id means a new row, which is inserted. Either way
        /// the product code comes from pProducto, not from the grid.
        /// </summary>
        private void grdOemSecundarios_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Convert.ToInt32(e.Row.Cells["oemsecundarioid"].Value) > 0)
            {
                lblSalvandoOemSecundario.Visible = true;
                PgSqlCommand cmd = new PgSqlCommand("select * from public.sp_update_oem_secundario ( :oemsecundarioid,  :codigoproducto, :oem, :marca )", this.pscConnection);
                cmd.Parameters.Add("oemsecundarioid", PgSqlType.Int).Value = e.Row.Cells["oemsecundarioid"].Value;
                cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pProducto.CodigoProducto;
                cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = e.Row.Cells["oem"].Value;
                cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = e.Row.Cells["marca"].Value;

                Oemsecundario OEM = new Oemsecundario(pscConnection); //datos originales antes de editar
                // The stored record is read before the update runs, because it is the only copy of
                // the old values once the grid has committed the edit.
                OEM.RecuperarRegistro(Convert.ToInt32(e.Row.Cells["oemsecundarioid"].Value));

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // On failure the cells go back to the stored values. All grid events are off
                    // meanwhile, so writing these cells does not start another cell check or row
                    // update.
                    grdOemSecundarios.EventManager.AllEventsEnabled = false;
                    e.Row.Cells["oem"].Value = OEM.OEM;
                    e.Row.Cells["marca"].Value = OEM.Marca;
                    grdOemSecundarios.EventManager.AllEventsEnabled = true;
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al actualizar registro. " + ex.Message);
                }
                lblSalvandoOemSecundario.Visible = false;
            }
            else
                //Insert
                {
                lblSalvandoOemSecundario.Visible = true;
                // The insert also records the logged-in employee's code as the creator.
                PgSqlCommand cmd = new PgSqlCommand("select * from public.v2_sp_insertar_oem_secundario (  :codigoproducto, :oem, :marca, :p_usario_creo_oem_sec );", this.pscConnection);
                cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pProducto.CodigoProducto;
                cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = e.Row.Cells["oem"].Value;
                cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = e.Row.Cells["marca"].Value;
                cmd.Parameters.Add("p_usario_creo_oem_sec", PgSqlType.VarChar).Value = UsuarioLogueado.CodigoEmpleado;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al insertar registro. " + ex.Message);
                }
                lblSalvandoOemSecundario.Visible = false;

                // The grid is reloaded whether or not the insert succeeded, so a row that failed
                // to save disappears and a saved one shows the id the database gave it.
                CargarOEMSecundarios(pProducto.CodigoProducto);
            }
        }

        /// <summary>
        /// Last check before a row is committed: a row without an OEM number or brand is refused.
        /// The return after the first failure means only one message shows per attempt.
        /// </summary>
        private void grdOemSecundarios_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Cells["oem"].Value == null || e.Row.Cells["oem"].Value == DBNull.Value || e.Row.Cells["oem"].Text == "")
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe ingresar un numero de parte.");
                e.Cancel = true;
                return;
            }
            if (e.Row.Cells["marca"].Value == null || e.Row.Cells["marca"].Value == DBNull.Value || e.Row.Cells["marca"].Text == "")
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe ingresar una marca valida.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks each cell as it is edited, so an emptied OEM number or brand is refused at once
        /// instead of at row commit. A null, DBNull or empty text value cancels the change.
        /// </summary>
        private void grdOemSecundarios_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "oem":
                    if (e.NewValue == DBNull.Value || e.NewValue == null || e.NewValue.ToString() == "")
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe ingresar un numero de parte.");
                        e.Cancel = true;
                    }
                    break;

                case "marca":
                    if (e.NewValue == DBNull.Value || e.NewValue == null || e.NewValue.ToString() == "")
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe ingresar una marca valida.");
                        e.Cancel = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns off the grid's own delete prompt and deletes each row in the database. The loop
        /// does not stop at a failure, so later rows are still tried and a single failure cancels
        /// the whole grid deletion.
        /// </summary>
        private void grdOemSecundarios_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            foreach (UltraGridRow fila in e.Rows)
            {
                if (!BorrarFilaOemSecundarios(fila))
                {
                    e.Cancel = true;
                }
            }
            // A cancelled deletion keeps every row in the grid, also those already deleted in the
            // database, so the grid is reloaded once the event is over.
            if (e.Cancel)
                this.BeginInvoke(new MethodInvoker(() => CargarOEMSecundarios(pProducto.CodigoProducto)));
        }

        private void grdOemSecundarios_AfterRowsDeleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves a committed equivalence row: a positive registroid updates the stored record, any
        /// other value inserts a new one. The two branches send the same fields, and the update
        /// adds the id in front.
        /// </summary>
        private void grdEquivalencias_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Convert.ToInt32(e.Row.Cells["registroid"].Value) > 0)
            {
                lblSalvandoEquivalencias.Visible = true;
                PgSqlCommand cmd = new PgSqlCommand(
                    "select * from public.sp_update_t_producto_producto_v2 (" +
                                              ":registroid," +
                                              ":codigoproducto_b ," +
                                              ":codigoproducto_r ," +
                                              ":tipo ," +
                                              ":cantidad_b ," +
                                              ":cantidad_r ," +
                                              ":descuento," +
                                              ":tipo_equivalencia" +
                                             ")", this.pscConnection);

                cmd.Parameters.Add("registroid", PgSqlType.Int).Value = e.Row.Cells["registroid"].Value;
                cmd.Parameters.Add("codigoproducto_b", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_b"].Value;
                cmd.Parameters.Add("codigoproducto_r", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_r"].Value;
                cmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = e.Row.Cells["tipo"].Value;
                cmd.Parameters.Add("cantidad_b", PgSqlType.Int).Value = e.Row.Cells["cantidad_b"].Value;
                // The database parameter cantidad_r is fed from the grid cell named "cantidad",
                // not from a cell called cantidad_r.
                cmd.Parameters.Add("cantidad_r", PgSqlType.Int).Value = e.Row.Cells["cantidad"].Value;
                cmd.Parameters.Add("descuento", PgSqlType.Decimal).Value = e.Row.Cells["descuento"].Value;
                // tipo_equivalencia may be left empty; a null cell is sent as DBNull so the
                // function gets SQL NULL.
                if (e.Row.Cells["tipo_equivalencia"].Value != null && e.Row.Cells["tipo_equivalencia"].Value != DBNull.Value)
                {
                    cmd.Parameters.Add("tipo_equivalencia", PgSqlType.Int).Value = e.Row.Cells["tipo_equivalencia"].Value;
                }
                else
                {
                    cmd.Parameters.Add("tipo_equivalencia", PgSqlType.Int).Value = DBNull.Value;
                }

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al actualizar registro. " + ex.Message);
                }
                lblSalvandoEquivalencias.Visible = false;

                // Both equivalences and secondary OEMs are reloaded after every save attempt,
                // whether or not it succeeded, so the grids show what the database holds.
                CargarProductosCombosEquivalentes(pProducto.CodigoProducto);
                CargarOEMSecundarios(pProducto.CodigoProducto);
            }
            else
                //Insert
                {
                lblSalvandoEquivalencias.Visible = true;
                PgSqlCommand cmd = new PgSqlCommand("select * from public.sp_insert_t_producto_producto_v2 (" +
                                  ":codigoproducto_b ," +
                                  ":codigoproducto_r ," +
                                  ":tipo ," +
                                  ":cantidad_b," +
                                  ":cantidad_r ," +
                                  ":descuento," +
                                 ":tipo_equivalencia" +
                                ")", this.pscConnection);

                cmd.Parameters.Add("codigoproducto_b", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_b"].Value;
                cmd.Parameters.Add("codigoproducto_r", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_r"].Value;
                cmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = e.Row.Cells["tipo"].Value;
                cmd.Parameters.Add("cantidad_b", PgSqlType.Int).Value = e.Row.Cells["cantidad_b"].Value;
                cmd.Parameters.Add("cantidad_r", PgSqlType.Int).Value = e.Row.Cells["cantidad"].Value;
                cmd.Parameters.Add("descuento", PgSqlType.Decimal).Value = e.Row.Cells["descuento"].Value;
                // Same NULL handling for tipo_equivalencia as in the update branch above.
                if (e.Row.Cells["tipo_equivalencia"].Value != null && e.Row.Cells["tipo_equivalencia"].Value != DBNull.Value)
                {
                    cmd.Parameters.Add("tipo_equivalencia", PgSqlType.Int).Value = e.Row.Cells["tipo_equivalencia"].Value;
                }
                else
                {
                    cmd.Parameters.Add("tipo_equivalencia", PgSqlType.Int).Value = DBNull.Value;
                }
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al insertar registro. " + ex.Message);
                }
                lblSalvandoEquivalencias.Visible = false;

                // As after an update, both grids are reloaded whatever the outcome, so a failed
                // insert leaves no unsaved row behind and a saved row shows its database id.
                CargarProductosCombosEquivalentes(pProducto.CodigoProducto);
                CargarOEMSecundarios(pProducto.CodigoProducto);
            }
        }

        /// <summary>
        /// Hides the grid's built-in delete prompt and deletes each row in the database, cancelling
        /// the grid deletion if any single row fails. Unlike the OEM handler, the reload is queued
        /// in every case, not only after a cancel.
        /// </summary>
        private void grdEquivalencias_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            foreach (UltraGridRow fila in e.Rows)
            {
                if (!BorrarFilaEquivalenciasCombos(fila))
                {
                    e.Cancel = true;
                }
            }
            // The grid is reloaded from the database once the grid has deleted its rows, so it
            // shows what was actually removed.
            this.BeginInvoke(new MethodInvoker(() => this.CargarProductosCombosEquivalentes(pProducto.CodigoProducto)));
        }

        private void grdEquivalencias_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Enter in this field moves focus to the save button.
        /// </summary>
        private void txtIdProductoN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.cmdSalvar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Decides, as a tipo_equivalencia cell is activated, whether it can be edited, based on
        /// the same row's tipo. The defaults set first cover a row whose tipo is still null: the
        /// cell stays editable with a black background. A tipo of "E " trims to "E" and gives an
        /// editable white cell; any other non-null tipo disables the cell and paints it gray.
        /// </summary>
        private void grdEquivalencias_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "tipo_equivalencia")
            {
                e.Cell.Activation = Activation.AllowEdit;
                e.Cell.Appearance.BackColor = Color.Black;
                if (e.Cell.Row.Cells["tipo"].Value != null && e.Cell.Row.Cells["tipo"].Value != DBNull.Value)
                {
                    if (e.Cell.Row.Cells["tipo"].Value.ToString().Trim() == "E")
                    {
                        e.Cell.Activation = Activation.AllowEdit;
                        e.Cell.Appearance.BackColor = Color.White;
                    }
                    else
                    {
                        e.Cell.Activation = Activation.Disabled;
                        e.Cell.Appearance.BackColor = Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// Calls ft_habilitar_producto with the family, category, class, subclass and product id
        /// exactly as the text boxes show them, untrimmed. Any error is shown to the user and not
        /// passed on, so the caller cannot tell success from failure.
        /// </summary>
        private void habilitar_Producto()
        {
            string consulta = @"SELECT * FROM public.ft_habilitar_producto(    :p_familia,
                                                                            :p_categoria,
                                                                            :p_clase,
                                                                            :p_subclase,
                                                                            :p_id);";
            try
            {
                PgSqlCommand pg = new PgSqlCommand(consulta,pscConnection);
                pg.Parameters.Add("p_familia",PgSqlType.VarChar).Value = this.txtFamilia.Text;
                pg.Parameters.Add("p_categoria", PgSqlType.VarChar).Value = this.txtCategoria.Text;
                pg.Parameters.Add("p_clase", PgSqlType.VarChar).Value = this.txtClase.Text;
                pg.Parameters.Add("p_subclase", PgSqlType.VarChar).Value = this.txtSubClase.Text;
                pg.Parameters.Add("p_id", PgSqlType.VarChar).Value = this.txtIdProducto.Text;

                pg.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
            }
        }
        
        private void txtIdProductoN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs the activation, hides the button and reruns the product search so the form shows
        /// the product again. Since habilitar_Producto shows its errors and does not throw, these
        /// last steps run even when activation failed.
        /// </summary>
        private void btnActivarProducto_Click(object sender, System.EventArgs e)
        {
            habilitar_Producto();
            this.btnActivarProducto.Visible = false;
            cmdBuscar_Click(sender, e);
        }
    }
}
