/*
 * Lets a user create a temporary product or maintain an existing one, then edit its secondary OEM
 * numbers and its combo, equivalent and service links, all over a PostgreSQL connection handed in
 * by the caller. The create constructor leaves the code box empty and the tabs disabled.
 * cmdGuardar_Click then calls a creation function and writes the returned code into
 * txtCodigoProducto. Every change of that box's value reloads both grids through
 * txtCodigoProducto_ValueChanged, so setting it is how each path switches the form to a product.
 * Grid rows are written to the database when the grid finishes updating them: an id above zero
 * means update, anything else means insert, and the table is then reloaded. Entering an OEM and
 * brand that already belong to another product offers to switch the form to that product and
 * disable the old temporary code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.ComponentModel;
using Galnelin.Core;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Bodega.V2.ExcelTable.DataSets;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Bodega
{
    /// <summary>
    /// Formulario para la creacion y mantenimiento de productos temporales.
    /// </summary>
    public partial class frmCrearProductoTemporal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection used by every query and stored-procedure call in the form. The form never
        /// opens or closes it, and only cmdGuardar_Click opens transactions on it.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sOEM;
        private string sMarca;
        private string sDescripcion;

        /// <summary>
        /// Constructor para la creacion de nuevo producto
        /// </summary>
        /// <param name="pConnection">Conexion para poder realizar las operaciones en la base de datos.</param>
        /// <param name="pOEM">OEM que venia en el excel.</param>
        /// <param name="pMarca"> Marca del producto que sera creado.</param>
        /// <param name="pDescripcion">Descripcion del producto que venia en el excel.</param>
        public frmCrearProductoTemporal(PgSqlConnection pConnection, string pOEM, string pMarca, string pDescripcion)
        {
            InitializeComponent();

            psConnection = pConnection;

            // The caller's values prefill OEM, the read-only brand text and the description. The
            // code box stays empty, so it shows its "( Producto Temporal )" null text and
            // cmdGuardar_Click takes its create branch.
            txtOEM.Value = pOEM;
            txtMarca.Value = pMarca;
            txtDescripcion.Value = pDescripcion;
            // The brand table is filled before the combo's value is set, so pMarca can match a row
            // of the marcas table that cmbMarca is bound to.
            CargarMarcas();
            cmbMarca.Value = pMarca;

            // The tabs stay disabled until a product code exists. cmdGuardar_Click enables them
            // after a successful create, because secondary OEMs and links are stored against that
            // code.
            utTabControl.Enabled = false;
        }

        /// <summary>
        /// Constructor para el mantenimiento de producto
        /// </summary>
        /// <param name="pConnection">Conexion para poder realizar las operaciones en la base de datos.</param>
        /// <param name="pCodigoProducto">Codigo del producto que sera dado mantenimiento.</param>
        /// <param name="pOEM">OEM que venia en el excel.</param>
        /// <param name="pMarca"> Marca del producto que sera creado.</param>
        /// <param name="pDescripcion">Descripcion del producto que venia en el excel.</param>
        public frmCrearProductoTemporal(PgSqlConnection pConnection, string pCodigoProducto,
                                        string pOEM, string pMarca, string pDescripcion)
        {
            InitializeComponent();

            psConnection = pConnection;

            // Setting the code fires txtCodigoProducto_ValueChanged, which loads both grids for
            // pCodigoProducto before any other field is filled.
            txtCodigoProducto.Value = pCodigoProducto;
            // These three values are provisional. The description is overwritten from the stored
            // record just below, and OEM and brand are overwritten at the end of the constructor.
            txtOEM.Value = pOEM;
            txtMarca.Value = pMarca;
            txtDescripcion.Value = pDescripcion;

            // Reads the stored product, so the form shows database values rather than the
            // caller's.
            Producto oProducto = new Producto(psConnection);
            oProducto.RecuperarRegistro(pCodigoProducto);

            txtDescripcion.Value = oProducto.Descripcion;
            txtMinimo.Value = oProducto.Minimo;
            txtMaximo.Value = oProducto.Maximo;
            txtUnidadVenta.Value = oProducto.UnidadVenta;
            txtcantidadProductoVehiculo.Value = oProducto.CantidadUnidadesPorVehiculo;

            // The option is shown only in maintenance. Its true item means enabled, so the stored
            // disabled flag is inverted here. Example: EstaInhabilitado returning false gives
            // Value true, which selects "PRODUCTO HABILITADO" and, through
            // opOpcionHabilitado_ValueChanged, paints it.
            opOpcionHabilitado.Visible = true;
            opOpcionHabilitado.Value = !oProducto.EstaInhabilitado(pCodigoProducto, psConnection);

            // An enabled product gets the option locked, so an enabled product cannot be disabled
            // from this form. A disabled product can be switched.
            if (((Boolean)opOpcionHabilitado.Value) == true)
            {
                opOpcionHabilitado.Enabled = false;
            }

            // The caption only labels the update branch. cmdGuardar_Click picks its branch by
            // whether the code box has a value, not by this text.
            cmdGuardar.Text = "Modificar Producto";

            // Brands are loaded before cmbMarca.Value is set, so the stored brand can match a row
            // of the list.
            CargarMarcas();

            txtOEM.Value = oProducto.Oem;
            cmbMarca.Value = oProducto.Marca;
        }

        /// <summary>
        /// Metodo para cargar todos los combos que tienen que ver con marca.
        /// </summary>
        private void CargarMarcas()
        {
            // Reads only the brand names, sorted, to match the single "marca" column that both
            // brand combos display and use as their value.
            string sbCargarMarcas = @"select mar.marca
			                  from public.producto_marcas mar 
			                  order by mar.marca";

            PgSqlDataAdapter oda = new PgSqlDataAdapter(new PgSqlCommand(sbCargarMarcas, psConnection));

            // Clearing first makes repeated calls replace the list instead of appending to it.
            // cmbMarca and the hidden cmbMarcas grid editor are both bound to this table, so both
            // lists refresh together.
            dsProducto1.marcas.Clear();

            oda.Fill(dsProducto1.marcas);
        }

        #region Eventos de Controles principales

        /// <summary>
        /// Evento aplicado al boton salir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Closes without saving the header fields. Grid rows were already written to the
            // database one by one as each was updated.
            this.Close();
        }

        /// <summary>
        /// Evento aplicado al boton guardar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // An empty code box, null or DBNull, means no product exists yet, so the create
            // function runs. Otherwise the code in the box is updated. After a successful create,
            // the same button therefore updates that product on the next click.
            if (txtCodigoProducto.Value == null || txtCodigoProducto.Value == DBNull.Value)
            {
                string sbQuery = @"select * from  aportaciones.sp_crear_producto_temporal (
                                                                                      :oem ,
                                                                                      :descripcion ,
                                                                                      :marca ,
                                                                                      :minimo ,
                                                                                      :maximo ,
                                                                                      :unidad_venta ,
                                                                                      :cantidad_producto_por_vehiculo 
                                                                                    )";
                // The seven parameters come straight from the header controls, in the order the
                // creation function lists them.
                PgSqlCommand cmdCrearProducto = new PgSqlCommand(sbQuery, psConnection);
                cmdCrearProducto.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOEM.Value;
                cmdCrearProducto.Parameters.Add("descripcion", PgSqlType.VarChar).Value = txtDescripcion.Value;
                // cmbMarca.Value is the selected brand name, because the combo's value member is
                // the marca column.
                cmdCrearProducto.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Value;
                cmdCrearProducto.Parameters.Add("minimo", PgSqlType.Int).Value = txtMinimo.Value;
                cmdCrearProducto.Parameters.Add("maximo", PgSqlType.Int).Value = txtMaximo.Value;
                cmdCrearProducto.Parameters.Add("unidad_venta", PgSqlType.Int).Value = txtUnidadVenta.Value;
                cmdCrearProducto.Parameters.Add("cantidad_producto_por_vehiculo", PgSqlType.Int).Value = txtcantidadProductoVehiculo.Value;
                // The create runs in a transaction: it commits only after the function returns its
                // code, and rolls back with an error box on any exception.
                PgSqlTransaction tr = psConnection.BeginTransaction();
                try
                {
                    // The function's single result is the new product code, read as text.
                    string rValor = cmdCrearProducto.ExecuteScalar().ToString();
                    tr.Commit();
                    // Writing the code fires txtCodigoProducto_ValueChanged, which loads the
                    // secondary OEM and link grids for the new product. Because the box now has a
                    // value, later clicks take the update branch.
                    txtCodigoProducto.Value = rValor;
                    utTabControl.Enabled = true;
                    CajaDialogo.Information("Se ha creado el producto No." + rValor);
                    // Tab 0 is "OEM SECUNDARIOS". Focusing its grid runs grdOemSecundarios_Enter,
                    // which opens the add row at its OEM cell so secondary numbers can be typed
                    // right away.
                    utTabControl.SelectedTab = utTabControl.Tabs[0];
                    grdOemSecundarios.Focus();

                }
                catch (Exception ex)
                {
                    // Rolls back the transaction opened above. The code box stays empty, so the
                    // next click tries the create again.
                    tr.Rollback();
                    CajaDialogo.Error("Error al crear el producto.\n" + ex.Message);
                }

            }
            else
            {
                // The update function receives the code plus the same seven fields and the enable
                // flag.
                string sbUpdate = @"select * from  aportaciones.sp_update_producto_temporal (
                                                                                      :codigoproducto,
                                                                                      :oem ,
                                                                                      :descripcion ,
                                                                                      :marca ,
                                                                                      :minimo ,
                                                                                      :maximo ,
                                                                                      :unidad_venta ,
                                                                                      :cantidad_producto_por_vehiculo,
                                                                                      :habilitar 
                                                                                    )";
                PgSqlCommand cmdActualizarProducto = new PgSqlCommand(sbUpdate, psConnection);
                // The code box holds either the maintained code, the code just created, or a code
                // the form switched to after an OEM lookup.
                cmdActualizarProducto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Value;
                cmdActualizarProducto.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOEM.Value;
                cmdActualizarProducto.Parameters.Add("descripcion", PgSqlType.VarChar).Value = txtDescripcion.Value;
                cmdActualizarProducto.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Value;
                cmdActualizarProducto.Parameters.Add("minimo", PgSqlType.Int).Value = txtMinimo.Value;
                cmdActualizarProducto.Parameters.Add("maximo", PgSqlType.Int).Value = txtMaximo.Value;
                cmdActualizarProducto.Parameters.Add("unidad_venta", PgSqlType.Int).Value = txtUnidadVenta.Value;
                cmdActualizarProducto.Parameters.Add("cantidad_producto_por_vehiculo", PgSqlType.Int).Value = txtcantidadProductoVehiculo.Value;
                // The option set items map true to enabled and false to disabled. When no item
                // was ever set, as after a create, the product is sent as enabled.
                cmdActualizarProducto.Parameters.Add("habilitar", PgSqlType.Boolean).Value = opOpcionHabilitado.Value == null || opOpcionHabilitado.Value == DBNull.Value || (bool)opOpcionHabilitado.Value;
                // Uses the same transaction pattern as the create branch: commit on success,
                // rollback and a message on failure. The entered values stay on screen either way.
                PgSqlTransaction tr = psConnection.BeginTransaction();
                try
                {
                    cmdActualizarProducto.ExecuteNonQuery();
                    tr.Commit();
                    CajaDialogo.Information("Se ha modficado el producto con exito.");
                    // After a save the user is sent back to the secondary OEM grid, just as after
                    // a create.
                    utTabControl.SelectedTab = utTabControl.Tabs[0];
                    grdOemSecundarios.Focus();

                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    CajaDialogo.Error("Error al modificar el producto.\n" + ex.Message);
                }
            }
        }

        #endregion Eventos de Controles principales

        #region Evento al presionar Enter en controles principales

        /// <summary>
        /// Evento aplicado al campo codigo producto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus through the header in this order: code, OEM, description, brand
            // combo, minimum, maximum, sales unit, units per vehicle, then the save button. Each
            // handler below performs one step of that chain, and other keys are left to the
            // control.
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    txtOEM.Focus();
                    break;
            }
        }

        /// <summary>
        /// Evento aplicado al campo OEM 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOEM_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    txtDescripcion.Focus();
                    break;
            }
        }

        /// <summary>
        /// Evento aplicado al campo Descripcion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    // From the description, Enter goes to cmbMarca. Its KeyDown handler continues
                    // to txtMinimo, and its Leave handler may switch the form to an existing
                    // product.
                    cmbMarca.Focus();
                    break;
            }
        }

        /// <summary>
        /// Evento aplicado al campo Marca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMarca_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    // The brand text box is read-only and the description skips it in the Enter
                    // chain. Enter pressed there still jumps to the minimum.
                    txtMinimo.Focus();
                    break;
            }
        }

        /// <summary>
        /// Evento aplicado al campo Minimo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMinimo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    txtMaximo.Focus();
                    break;
            }
        }

        /// <summary>
        /// Evento aplicado al campo Maximo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMaximo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    txtUnidadVenta.Focus();
                    break;
            }
        }

        /// <summary>
        /// Evento aplicado al campo Unidad de venta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUnidadVenta_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    txtcantidadProductoVehiculo.Focus();
                    break;
            }
        }

        /// <summary>
        /// Evento aplicado al campo cantidad producto por vehiculo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtcantidadProductoVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    // The last field hands focus to the save button, so the next step after the
                    // header is saving.
                    cmdGuardar.Focus();
                    break;
            }
        }

        #endregion Evento al presionar Enter en controles principales

        /// <summary>
        /// Cargar en la tabla de OEM's secundarios los productos seleccionados.
        /// </summary>
        /// <param name="pCodigoProducto">Codigo del producto seleccionado</param>
        private void CargarOEMSecundarios(string pCodigoProducto)
        {


            // Cleared before filling, so the grid shows only the given product's rows. It is
            // called on every code change and after each secondary OEM insert.
            dsProducto1.oemsecundarios.Clear();

            // "null as borrar" supplies the empty column behind the grid's delete button, so the
            // result lines up with the oemsecundarios table the grid is bound to.
            PgSqlCommand cmdSQLOEMS = new PgSqlCommand(@" select codigoproducto,
	                               oem,
                                   marca,
                                   oemsecundarioid,
                                   codigoproducto_origen,
                                   null as borrar
                            from public.oemsecundario oe
                            where oe.codigoproducto = :codigoproducto order by codigoproducto, oem, marca",
                            psConnection);

            cmdSQLOEMS.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            PgSqlDataAdapter pdaOEMS = new PgSqlDataAdapter(cmdSQLOEMS);
            // Unlike the link loader, this loader does not catch query errors here; they reach the
            // calling handler.
            pdaOEMS.Fill(dsProducto1.oemsecundarios);
        }

        /// <summary>
        /// Cargar en la tabla de combos/equivalencias los productos seleccionados.
        /// </summary>
        /// <param name="pCodigoProducto">Codigo del producto seleccionado</param>
        private void CargarProductosCombosEquivalentes(string pCodigoProducto)
        {
            // Codes are trimmed in SQL so they compare equal to the trimmed code taken from
            // txtCodigoProducto. The join with producto supplies each linked product's
            // description, so a link whose product row is missing is not listed.
            PgSqlCommand cmdMantenimientoProductos_Productos = new PgSqlCommand(@"select  trim(codigoproducto_r) as codigoproducto_r,
                                   p.descripcion as descripcion_r,
                                   cantidad,
                                   tipo,
                                   ppp.descuento,
                                   trim(codigoproducto_b) as codigoproducto_b,
                                   cantidad_b,
                                    registroid
                            from t_producto_producto ppp join
                                 producto p on ppp.codigoproducto_r = p.codigoproducto
                            where ppp.codigoproducto_b = :codigoproducto order by codigoproducto_r",
                            psConnection);
            // Only links in which the current product is the base (codigoproducto_b) are loaded.
            cmdMantenimientoProductos_Productos.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            // The table is cleared before the fill, so on a query error the grid stays empty and
            // only the error box is shown.
            dsProducto1.t_producto_producto1.Clear();

            PgSqlDataAdapter pdaMPP = new PgSqlDataAdapter(cmdMantenimientoProductos_Productos);

            try
            {
                pdaMPP.Fill(dsProducto1.t_producto_producto1);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al cargar combos/equivalencias.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Evento ejecutado cuando cambia el valor de la control txtCodigoProducto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodigoProducto_ValueChanged(object sender, EventArgs e)
        {
            // Both DBNull and null count as no product. Any other value reloads both grids for the
            // trimmed code, whether it came from a constructor, a create or a switch to another
            // product.
            if (txtCodigoProducto.Value != DBNull.Value && txtCodigoProducto.Value != null)
            {
                CargarOEMSecundarios(txtCodigoProducto.Value.ToString().Trim());
                CargarProductosCombosEquivalentes(txtCodigoProducto.Value.ToString().Trim());

            }
        }

        /// <summary>
        /// Evento ejecutado luego de insertar una fila en la tabla de OEM Secundarios.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Stamps the new row with the current product code, taking the active row as the
            // inserted one. With no code, the column is left as the row was created.
            if (grdOemSecundarios.ActiveRow != null)
            {
                if (txtCodigoProducto.Value != null)
                {
                    grdOemSecundarios.ActiveRow.Cells["codigoproducto"].Value = txtCodigoProducto.Value;
                }
            }
        }

        /// <summary>
        /// Evento ejecutado luego de modificar una fila en la tabla de OEM Secundarios.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // An id above zero means the row came from the database and is updated. Any other id
            // marks a new row, which is inserted. The cast requires the id cell to hold an int.
            if ((int)e.Row.Cells["oemsecundarioid"].Value > 0)
            {
                PgSqlCommand cmdSQLUpdateOEMSecundarios = new PgSqlCommand(@"select * from public.sp_update_oem_secundario (
	                                                                :oemsecundarioid, 
	                                                                :codigoproducto,
	                                                                :oem,
	                                                                :marca
	                                                            )", psConnection);

                cmdSQLUpdateOEMSecundarios.Parameters.Add("oemsecundarioid", PgSqlType.Int).Value = e.Row.Cells["oemsecundarioid"].Value;
                // The product code for the update comes from the code box, not from the row.
                cmdSQLUpdateOEMSecundarios.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Value;
                cmdSQLUpdateOEMSecundarios.Parameters.Add("oem", PgSqlType.VarChar).Value = e.Row.Cells["oem"].Value;
                cmdSQLUpdateOEMSecundarios.Parameters.Add("marca", PgSqlType.VarChar).Value = e.Row.Cells["marca"].Value;

                // The stored row is read before the update runs, so its previous OEM and brand are
                // still at hand to put back if the update fails.
                Galnelin.Bodega.frmMantenimientoProductos.Oemsecundario oOEMOriginal = new Galnelin.Bodega.frmMantenimientoProductos.Oemsecundario(psConnection);
                oOEMOriginal.RecuperarRegistro(Convert.ToInt32(e.Row.Cells["oemsecundarioid"].Value));

                try
                {
                    cmdSQLUpdateOEMSecundarios.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // Events are off while the old values are written back, so restoring the cells
                    // does not start another update cycle. They are turned back on before the
                    // message box.
                    grdOemSecundarios.EventManager.AllEventsEnabled = false;

                    e.Row.Cells["oem"].Value = oOEMOriginal.OEM;
                    e.Row.Cells["marca"].Value = oOEMOriginal.Marca;

                    grdOemSecundarios.EventManager.AllEventsEnabled = true;

                    CajaDialogo.Error("Error al actualizar registro. " + err.Message);
                }
            }
            else
            {
                // Insert path for rows without a stored id. The product code again comes from the
                // code box rather than the row's own codigoproducto cell.
                PgSqlCommand cmdSQLInsertOEMSecundarios = new PgSqlCommand(@"select * from public.sp_insertar_oem_secundario (
	                                                                :codigoproducto,
	                                                                :oem,
	                                                                :marca
	                                                            )", psConnection);

                cmdSQLInsertOEMSecundarios.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Value;
                cmdSQLInsertOEMSecundarios.Parameters.Add("oem", PgSqlType.VarChar).Value = e.Row.Cells["oem"].Value;
                cmdSQLInsertOEMSecundarios.Parameters.Add("marca", PgSqlType.VarChar).Value = e.Row.Cells["marca"].Value;

                try
                {
                    cmdSQLInsertOEMSecundarios.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    CajaDialogo.Error("Error al insertar registro. " + err.Message);
                }

                // Reloading replaces the grid rows with the database rows, which gives an inserted
                // row its real oemsecundarioid. This also runs after a failed insert, so the
                // unsaved row then disappears from the grid.
                CargarOEMSecundarios(txtCodigoProducto.Value.ToString());
            }
        }

        /// <summary>
        /// Evento ejecutado antes de actualizar una celda en la tabla de OEMSecundarios.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Per-cell check as an edit is committed: an empty OEM or brand is refused with a
            // message and the update of that cell is cancelled.
            switch (e.Cell.Column.Key)
            {
                case "oem":
                    if (e.NewValue == DBNull.Value || e.NewValue == null || e.NewValue.ToString() == "")
                    {
                        CajaDialogo.Error("Debe ingresar un numero de parte.");
                        e.Cancel = true;
                    }
                    break;

                case "marca":
                    if (e.NewValue == DBNull.Value || e.NewValue == null || e.NewValue.ToString() == "")
                    {
                        CajaDialogo.Error("Debe ingresar una marca valida.");
                        e.Cancel = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Evento ejecutado antes de eliminar las filas de la tabla OEMSecundarios.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Turns off the grid's own confirmation. The delete button handler asks its own
            // question before deleting.
            e.DisplayPromptMsg = false;

            // Rows are deleted from the database one at a time. If any delete fails, the grid
            // keeps the rows, although rows handled before the failure are already gone from the
            // database.
            foreach (UltraGridRow row in e.Rows)
            {
                if (!BorrarFilaOemSecundarios(row))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Evento que valida una fila antes de actualizarla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            // Row-level check before saving: OEM and brand must both be filled, tested by value
            // and by displayed text. The first failure cancels the save and ends the handler.
            if (e.Row.Cells["oem"].Value == null || e.Row.Cells["oem"].Value == DBNull.Value || e.Row.Cells["oem"].Text == "")
            {
                CajaDialogo.Error("Debe ingresar un numero de parte.");
                e.Cancel = true;
                return;
            }
            if (e.Row.Cells["marca"].Value == null || e.Row.Cells["marca"].Value == DBNull.Value || e.Row.Cells["marca"].Text == "")
            {
                CajaDialogo.Error("Debe ingresar una marca valida.");
                e.Cancel = true;
                return;
            }
            // The pair can only be compared with other products when a current code exists. The
            // function gets the current code along with the trimmed OEM and brand.
            if (txtCodigoProducto.Value != null && txtCodigoProducto.Value != DBNull.Value)
            {
                string codigoproductoencontradomarcaoem = ObtenerOtroCodigoProductoEncontradoAPartirOEM(e.Row.Cells["oem"].Value.ToString().Trim(), e.Row.Cells["marca"].Value.ToString().Trim(), txtCodigoProducto.Value.ToString().Trim()).Trim();

                // An empty result, or the current code itself, means no other product holds the
                // pair, and AfterRowUpdate then saves the row normally.
                if (codigoproductoencontradomarcaoem != "" && codigoproductoencontradomarcaoem != txtCodigoProducto.Value.ToString().Trim())
                {
                    Producto xproducto = new Producto(psConnection);
                    xproducto.RecuperarRegistro(codigoproductoencontradomarcaoem);

                    // On No, nothing here cancels, so the row is saved as a secondary OEM of the
                    // current product.
                    if (CajaDialogo.Question("El número oem y marca ingresada pertenece a este producto " + codigoproductoencontradomarcaoem + ", " + xproducto.Descripcion + ".\n¿Desea asociar el producto encontrado al producto actual?\nNota: Si se habia creado numero temporal este sera deshabilitado.") == DialogResult.Yes)
                    {
                        // On Yes, the row is not saved as a secondary OEM. Instead, the found
                        // product is linked to the current code as an equivalent and the grids are
                        // reloaded for the current code before the form switches.
                        e.Cancel = true;
                        string codigoProductoTemporalViejo = txtCodigoProducto.Value.ToString().Trim();
                        AsociarProductoEquivalente(txtCodigoProducto.Value.ToString().Trim(), codigoproductoencontradomarcaoem.Trim());
                        CargarProductosCombosEquivalentes(txtCodigoProducto.Value.ToString().Trim());
                        CargarOEMSecundarios(txtCodigoProducto.Value.ToString().Trim());

                        // Changing the code reloads both grids again, now for the found product.
                        // The old code was kept above so it can be disabled last.
                        txtCodigoProducto.Value = codigoproductoencontradomarcaoem.Trim();

                        xproducto = new Producto(psConnection);
                        xproducto.RecuperarRegistro(codigoproductoencontradomarcaoem.Trim());

                        txtDescripcion.Value = xproducto.Descripcion;
                        txtMinimo.Value = xproducto.Minimo;
                        txtMaximo.Value = xproducto.Maximo;
                        txtUnidadVenta.Value = xproducto.UnidadVenta;
                        txtcantidadProductoVehiculo.Value = xproducto.CantidadUnidadesPorVehiculo;

                        cmdGuardar.Text = "Modificar Producto";

                        // Brands are reloaded before the brand value is set, so the found
                        // product's brand can match a list row.
                        CargarMarcas();

                        txtOEM.Value = xproducto.Oem;
                        cmbMarca.Value = xproducto.Marca;
                        // The previous code, which may be the temporary one just created, is
                        // disabled only after the form has moved to the found product.
                        DeshabilitarProductoTemporal(codigoProductoTemporalViejo);
                    }
                }
            }

        }

        /// <summary>
        /// Este metodo deshabilita un producto temporal en la base de datos.
        /// </summary>
        /// <param name="NumeroTemporal"></param>
        private void DeshabilitarProductoTemporal(string NumeroTemporal)
        {
            // Calls the disable function for a single code. Database errors are not caught here;
            // they reach the calling handler.
            PgSqlCommand pCommand = new PgSqlCommand("select * from  aportaciones.sp_deshabilitar_un_producto_temporal ( :codigoproducto )", psConnection);
            pCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = NumeroTemporal;
            pCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Este metodo registra en la base de datos un producto como equivalente
        /// del producto indicado.
        /// </summary>
        /// <param name="pCodigoProducto"></param>
        /// <param name="pCodigoProducto_Equivalente"></param>
        private void AsociarProductoEquivalente(string pCodigoProducto, string pCodigoProducto_Equivalente)
        {
            // Inserts the link row directly rather than through the stored procedures the grid
            // uses. The current product is the base and the found product is the reference.
            PgSqlCommand pCommand = new PgSqlCommand(@"INSERT INTO 
                                          public.t_producto_producto
                                        (
                                          codigoproducto_b,
                                          codigoproducto_r,
                                          cantidad,
                                          tipo,
                                          cantidad_b,
                                          descuento
                                        ) 
                                        VALUES (
                                          :base,
                                          :referencia,
                                          :cantidad,
                                          :tipo,
                                          :cantidad_b,
                                          :descuento
                                        );", psConnection);

            pCommand.Parameters.Add("base", PgSqlType.VarChar).Value = pCodigoProducto;
            pCommand.Parameters.Add("referencia", PgSqlType.VarChar).Value = pCodigoProducto_Equivalente;
            // Type "E" with both quantities and the discount at zero. This is the same zero
            // cantidad_b that grdEquivalencias_AfterCellUpdate sets when an equivalent is chosen
            // by hand.
            pCommand.Parameters.Add("cantidad", PgSqlType.Int).Value = 0;
            pCommand.Parameters.Add("tipo", PgSqlType.VarChar).Value = "E";
            pCommand.Parameters.Add("cantidad_b", PgSqlType.Int).Value = 0;
            pCommand.Parameters.Add("descuento", PgSqlType.Numeric).Value = 0;


            pCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Este metodo obtiende un codigoproducto del producto encantrado basado en el OEM y la marca.
        /// </summary>
        /// <param name="pOem"></param>
        /// <param name="pMarca"></param>
        /// <param name="pCodigoproducto"></param>
        /// <returns></returns>
        private string ObtenerOtroCodigoProductoEncontradoAPartirOEM(string pOem, string pMarca, string pCodigoproducto)
        {
            // The current code is passed together with the OEM and brand, and the caller still
            // compares the result against that code.
            PgSqlCommand cmdRecuperarProducto = new PgSqlCommand(@"select * from aportaciones.sp_devuelve_producto_segun_oem (
                                                                                        :codigoproducto,
                                                                                          :oem,
                                                                                          :marca
                                                                                        )", psConnection);
            cmdRecuperarProducto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoproducto;
            cmdRecuperarProducto.Parameters.Add("oem", PgSqlType.VarChar).Value = pOem;
            cmdRecuperarProducto.Parameters.Add("marca", PgSqlType.VarChar).Value = pMarca;
            
            // A DBNull result converts to an empty string, which the caller reads as no match.
            return cmdRecuperarProducto.ExecuteScalar().ToString();
        }

        /// <summary>
        /// Evento aplicado al boton de borrar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_ClickCellButton(object sender, CellEventArgs e)
        {
            // The add row has no stored record, so its button is ignored.
            if (!e.Cell.Row.IsAddRow)
            {
                if (e.Cell.Column.Key == "borrar")
                {
                    if (CajaDialogo.Question("¿Desea borrar el numero oem " + e.Cell.Row.Cells["oem"].Value + "?") == DialogResult.Yes)
                    {
                        // Rows with an id above zero are deleted in the database first and removed
                        // from the grid only after that succeeds. Other rows are only removed from
                        // the grid.
                        if ((int)e.Cell.Row.Cells["oemsecundarioid"].Value > 0)
                        {
                            if (BorrarFilaOemSecundarios(e.Cell.Row))
                            {
                                // The row is already gone from the database, so the grid's
                                // delete event is off while it is removed from the grid.
                                grdOemSecundarios.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, false);
                                e.Cell.Row.Delete(false);
                                grdOemSecundarios.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, true);
                            }
                        }
                        else
                        {
                            // For an unsaved row, the delete passes through
                            // grdOemSecundarios_BeforeRowsDeleted, where BorrarFilaOemSecundarios
                            // returns true at once for a negative id.
                            e.Cell.Row.Delete(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Este metodo se encarga de eliminar una fila de la tabla de combos/equivalencias.
        /// </summary>
        /// <param name="filaEquivalencias"></param>
        /// <returns></returns>
        private bool BorrarFilaEquivalenciasCombos(UltraGridRow filaEquivalencias)
        {
            // A negative id marks a row that was never stored, so nothing is sent and the removal
            // is allowed. The method returns false only when the delete function throws, after the
            // error has been shown.
            if ((int)filaEquivalencias.Cells["registroid"].Value < 0)
            {
                return true;
            }
            PgSqlCommand cmdEliminarOEMSecundarios = new PgSqlCommand(@"select * from public.sp_delete_t_producto_producto ( 
	                                                            :registroid
	                                                          ) ", psConnection);
            cmdEliminarOEMSecundarios.Parameters.Add("registroid", PgSqlType.Int).Value = filaEquivalencias.Cells["registroid"].Value;
            try
            {
                cmdEliminarOEMSecundarios.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                CajaDialogo.Error("Error al borrar registro" + err.Message);
                return false;
            }
        }

        /// <summary>
        /// Metodo que elimina una fila de la tabla de OEMSecundarios.
        /// </summary>
        /// <param name="filaOEMS"></param>
        /// <returns></returns>
        private bool BorrarFilaOemSecundarios(UltraGridRow filaOEMS)
        {
            // Same rule as for links, keyed on oemsecundarioid. Negative ids exist only in the
            // grid, other ids are deleted through the function, and false means the error was
            // shown and the grid row should stay.
            if ((int)filaOEMS.Cells["oemsecundarioid"].Value < 0)
            {
                return true;
            }
            PgSqlCommand cmdEliminarOEMSecundarios = new PgSqlCommand(@"select * from public.sp_delete_oem_secundario ( 
	                                                            :oemsid
	                                                           ) ", psConnection);
            cmdEliminarOEMSecundarios.Parameters.Add("oemsid", PgSqlType.Int).Value = filaOEMS.Cells["oemsecundarioid"].Value;
            try
            {
                cmdEliminarOEMSecundarios.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                CajaDialogo.Error("Error al borrar registro" + err.Message);
                return false;
            }
        }

        /// <summary>
        /// Evento que valida el enter, escape, tab, al presionar cualquier tecla de la tabla de OEMSecundarios.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard rules for the OEM grid. Enter acts as Tab and its key press is suppressed,
            // Escape drops pending changes on the active row, and Shift+Tab goes back one cell. In
            // the brand cell, the arrow and page keys drive the hidden brand list.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    grdOemSecundarios.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    if (grdOemSecundarios.ActiveRow != null)
                    {
                        // CancelUpdate drops the uncommitted edits of the active row, so a row
                        // refused by the checks can be abandoned without saving.
                        grdOemSecundarios.ActiveRow.CancelUpdate();
                    }

                    break;
                case Keys.Tab:
                    if (e.Modifiers == Keys.Shift)
                    {
                        grdOemSecundarios.PerformAction(UltraGridAction.PrevCellByTab, false, false);
                    }
                    break;
                // In the brand cell, Down enters edit mode, opens the cmbMarcas list if it is
                // closed, and moves the list's selection. Example with brands A, B, C and none
                // active: the first Down selects A, and the next Down selects B.
                case Keys.Down:
                    if (grdOemSecundarios.ActiveRow != null && grdOemSecundarios.ActiveCell != null)
                    {
                        if (grdOemSecundarios.ActiveCell.Column.Key == "marca")
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                            if (!cmbMarcas.IsDroppedDown)
                            {
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);
                            }

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                {
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                }
                                else
                                {
                                    cmbMarcas.PerformAction(UltraComboAction.NextRow);
                                }
                            }
                        }
                    }
                    break;
                // Up works the same way but moves back one row. With no active row it also starts
                // at row 0, not at the last row.
                case Keys.Up:
                    if (grdOemSecundarios.ActiveRow != null && grdOemSecundarios.ActiveCell != null)
                    {
                        if (grdOemSecundarios.ActiveCell.Column.Key == "marca")
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                            if (!cmbMarcas.IsDroppedDown)
                            {
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);
                            }

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                {
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                }
                                else
                                {
                                    cmbMarcas.PerformAction(UltraComboAction.PrevRow);
                                }
                            }
                        }
                    }
                    break;
                // The page keys move a page of the list at a time. They too start from row 0 when
                // nothing is active.
                case Keys.PageDown:
                    if (grdOemSecundarios.ActiveRow != null && grdOemSecundarios.ActiveCell != null)
                    {
                        if (grdOemSecundarios.ActiveCell.Column.Key == "marca")
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                            if (!cmbMarcas.IsDroppedDown)
                            {
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);
                            }

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                {
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                }
                                else
                                {
                                    cmbMarcas.PerformAction(UltraComboAction.NextPage);
                                }
                            }
                        }
                    }
                    break;
                case Keys.PageUp:
                    if (grdOemSecundarios.ActiveRow != null && grdOemSecundarios.ActiveCell != null)
                    {
                        if (grdOemSecundarios.ActiveCell.Column.Key == "marca")
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                            if (!cmbMarcas.IsDroppedDown)
                            {
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);
                            }

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                {
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                }
                                else
                                {
                                    cmbMarcas.PerformAction(UltraComboAction.PrevPage);
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Evento ejecutado al momento de activar cualquier celda de la tabla de 
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_AfterCellActivate(object sender, EventArgs e)
        {
            // Drop-down-list cells, which here means the "tipo" column edited through cmbTipo,
            // open their list as soon as they are activated. Every other cell goes straight into
            // edit mode.
            if (grdEquivalencias.ActiveCell.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList)
            {
                grdEquivalencias.PerformAction(UltraGridAction.EnterEditModeAndDropdown);
            }
            else
            {
                grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Evento que se ejecuta luego de actualizar una celda de la tabla de
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                // A new reference code brings in that product's description. The description
                // column is disabled in the grid, so it is filled only here and by the load query.
                case "codigoproducto_r":
                    Producto xproductoOEM = new Producto(psConnection);
                    xproductoOEM.RecuperarRegistro(e.Cell.Value.ToString().Trim());
                    e.Cell.Row.Cells["descripcion_r"].Value = xproductoOEM.Descripcion;
                    break;
                case "tipo":
                    // The type sets the base quantity: combo "C" and service "S" give 1,
                    // equivalent "E" gives 0, and any other value, such as "R", leaves cantidad_b
                    // unchanged.
                    switch (e.Cell.Value.ToString())
                    {
                        case "C":
                            e.Cell.Row.Cells["cantidad_b"].Value = 1;
                            break;
                        case "S":
                            e.Cell.Row.Cells["cantidad_b"].Value = 1;
                            break;
                        case "E":
                            e.Cell.Row.Cells["cantidad_b"].Value = 0;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Evento ejecutado luego de activar una fila de la tabla de
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_AfterRowActivate(object sender, EventArgs e)
        {
            // A row activated without a cell starts at the reference code, the leftmost column in
            // the layout.
            if (grdEquivalencias.ActiveCell == null)
            {
                grdEquivalencias.ActiveCell = grdEquivalencias.ActiveRow.Cells["codigoproducto_r"];
            }
        }

        /// <summary>
        /// Evento ejecutado luego de insertar una fila en la tabla de
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (txtCodigoProducto.Value.ToString() != null)
            {
                // Both handlers are off while the defaults are written, so these writes neither
                // run the description lookup nor force edit mode on activation.
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
                // A new link row gets the current product as its base, with zero quantity and zero
                // discount until the user changes them.
                e.Row.Cells["codigoproducto_b"].Value = txtCodigoProducto.Value.ToString().Trim();
                e.Row.Cells["cantidad"].Value = 0;
                e.Row.Cells["descuento"].Value = 0;
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
                
                // Editing then starts at the reference code.
                grdEquivalencias.ActiveCell = e.Row.Cells["codigoproducto_r"];
                grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode);
            }

        }

        /// <summary>
        /// Evento ejecutado luego de modificar una fila de la tabla de
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Rows with a registroid above zero go to the update function, all others to the
            // insert function. The row's "cantidad" cell is sent as cantidad_r.
            if ((int)e.Row.Cells["registroid"].Value > 0)
            {
                PgSqlCommand cmdSQLUpdatePP = new PgSqlCommand(@"select * from public.sp_update_t_producto_producto (
                                              :registroid,
                                              :codigoproducto_b ,
                                              :codigoproducto_r ,
                                              :tipo ,
                                              :cantidad_b ,
                                              :cantidad_r ,
                                              :descuento 
                                            )", psConnection);
                cmdSQLUpdatePP.Parameters.Add("registroid", PgSqlType.Int).Value = e.Row.Cells["registroid"].Value;
                cmdSQLUpdatePP.Parameters.Add("codigoproducto_b", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_b"].Value;
                cmdSQLUpdatePP.Parameters.Add("codigoproducto_r", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_r"].Value;
                cmdSQLUpdatePP.Parameters.Add("tipo", PgSqlType.VarChar).Value = e.Row.Cells["tipo"].Value;
                cmdSQLUpdatePP.Parameters.Add("cantidad_b", PgSqlType.Int).Value = e.Row.Cells["cantidad_b"].Value;
                cmdSQLUpdatePP.Parameters.Add("cantidad_r", PgSqlType.Int).Value = e.Row.Cells["cantidad"].Value;
                cmdSQLUpdatePP.Parameters.Add("descuento", PgSqlType.Numeric).Value = e.Row.Cells["descuento"].Value;

                try
                {
                    cmdSQLUpdatePP.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    CajaDialogo.Error("Error al actualizar registro. " + err.Message);
                }

                // Both tables are reloaded after the call, whether or not it succeeded, so the
                // grid shows what the database holds.
                CargarProductosCombosEquivalentes(txtCodigoProducto.Value.ToString().Trim());
                CargarOEMSecundarios(txtCodigoProducto.Value.ToString().Trim());
            }
            else
            {
                PgSqlCommand cmdSQLInsertPP = new PgSqlCommand(@"select * from public.sp_insert_t_producto_producto (
                                  :codigoproducto_b ,
                                  :codigoproducto_r ,
                                  :tipo ,
                                  :cantidad_b,
                                  :cantidad_r ,
                                  :descuento
                                )", psConnection);
                cmdSQLInsertPP.Parameters.Add("codigoproducto_b", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_b"].Value;
                cmdSQLInsertPP.Parameters.Add("codigoproducto_r", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_r"].Value;
                cmdSQLInsertPP.Parameters.Add("tipo", PgSqlType.VarChar).Value = e.Row.Cells["tipo"].Value;
                cmdSQLInsertPP.Parameters.Add("cantidad_b", PgSqlType.Int).Value = e.Row.Cells["cantidad_b"].Value;
                cmdSQLInsertPP.Parameters.Add("cantidad_r", PgSqlType.Int).Value = e.Row.Cells["cantidad"].Value;
                cmdSQLInsertPP.Parameters.Add("descuento", PgSqlType.Numeric).Value = e.Row.Cells["descuento"].Value;

                try
                {
                    cmdSQLInsertPP.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    CajaDialogo.Error("Error al insertar registro. " + err.Message);
                }

                // After an insert, the reload gives the new row its registroid, and a row whose
                // insert failed disappears from the grid.
                CargarProductosCombosEquivalentes(txtCodigoProducto.Value.ToString().Trim());
                CargarOEMSecundarios(txtCodigoProducto.Value.ToString().Trim());
            }
        }

        /// <summary>
        /// Evento ejecutado antes de que se desactive una celda en la tabla
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            // Focus cannot leave the cell while the product code, type or quantity is empty or a
            // quantity is negative.
            UltraGridCell cellActiva = grdEquivalencias.ActiveCell;

            if (cellActiva != null)
            {
                switch (cellActiva.Column.Key)
                {
                    case "codigoproducto_r":
                        // An empty reference code keeps focus in the cell, matching the row check
                        // in grdEquivalencias_BeforeRowUpdate.
                        if (cellActiva.Value == DBNull.Value)
                        {
                            e.Cancel = true;
                        }
                        break;
                    case "cantidad":
                        // The DBNull test comes first, so the int cast is reached only when the
                        // cell holds a value. A negative quantity also keeps focus in the cell.
                        if (cellActiva.Value == DBNull.Value || ((int)cellActiva.Value) < 0)
                        {
                            e.Cancel = true;
                        }
                        break;
                    case "cantidad_b":
                        if (((int)cellActiva.Value) < 0)
                        {
                            e.Cancel = true;
                        }
                        break;
                    case "tipo":
                        if (cellActiva.Value == DBNull.Value)
                        {
                            e.Cancel = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Evento ejecutado antes de actualizar una celda en la tabla de combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto_r":
                    // A product cannot be linked to itself; the entered code is compared with the
                    // trimmed current code.
                    if (e.NewValue.ToString() == txtCodigoProducto.Value.ToString().Trim())
                    {
                        e.Cancel = true;
                        Galnelin.Bodega.AlertasSistema.Error("Se le esta dando mantenimiento a este producto...");
                    }
                    else
                    {
                        // Any other code must belong to an existing product. A code that Producto
                        // cannot load is refused with a warning.
                        Producto rproducto = new Producto(psConnection);
                        rproducto.RecuperarRegistro(e.NewValue.ToString().Trim());
                        if (!rproducto.Recuperado)
                        {
                            Galnelin.Bodega.AlertasSistema.Exclamation("Este producto no Existe");
                            e.Cancel = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Evento ejecutado antes de salir de modo de edicion en la tabla de
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            switch (grdEquivalencias.ActiveCell.Column.Key)
            {
                case "codigoproducto_r":
                    // An empty reference code keeps the cell in edit mode. A cancel that is
                    // already set is left as it is.
                    if (grdEquivalencias.ActiveCell.Text.Trim() == "" && e.Cancel == false)
                    {
                        e.Cancel = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Evento ejecutado antes de eliminar filas de la tabla de combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Follows the same pattern as the OEM grid: no built-in prompt, each row deleted
            // through BorrarFilaEquivalenciasCombos, and any failure keeps the rows in the grid.
            e.DisplayPromptMsg = false;
            foreach (UltraGridRow row in e.Rows)
            {
                if (!BorrarFilaEquivalenciasCombos(row))
                {
                    e.Cancel = true;
                }
            }

            // The link table is reloaded from the database whether or not the delete was
            // cancelled.
            if (txtCodigoProducto.Value != DBNull.Value && txtCodigoProducto.Value != null)
            {
                CargarProductosCombosEquivalentes(txtCodigoProducto.Value.ToString().Trim());
            }
        }

        /// <summary>
        /// Evento ejecutado antes de actualizar uan fila en la tabla de combos/
        /// equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            // A row is saved only when it has a reference code, a quantity of zero or more, and a
            // type. Otherwise the save is cancelled without a message.
            if (e.Row.Cells["codigoproducto_r"].Value != DBNull.Value && ((int)e.Row.Cells["cantidad"].Value) >= 0 && e.Row.Cells["tipo"].Value != DBNull.Value)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Evento aplicado al boton de borrar en combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_ClickCellButton(object sender, CellEventArgs e)
        {
            // Mirrors the OEM grid's delete button: ask for confirmation, delete stored rows in
            // the database first, then remove them from the grid.
            if (!e.Cell.Row.IsAddRow)
            {
                if (e.Cell.Column.Key == "borrar")
                {
                    if (CajaDialogo.Question("¿Desea borrar esta fila?") == DialogResult.Yes)
                    {
                        if ((int)e.Cell.Row.Cells["registroid"].Value > 0)
                        {
                            if (BorrarFilaEquivalenciasCombos(e.Cell.Row))
                            {
                                // The link is already gone from the database, so the grid's
                                // delete event is off while the row is removed from the grid.
                                grdEquivalencias.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, false);
                                e.Cell.Row.Delete(false);
                                grdEquivalencias.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, true);
                            }
                        }
                        else
                        {
                            // Unsaved rows pass through grdEquivalencias_BeforeRowsDeleted, which
                            // allows negative registroid values at once and then reloads the
                            // table.
                            e.Cell.Row.Delete(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Evento ejecutado al entrar a la tabla de combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_Enter(object sender, EventArgs e)
        {
            // On entering the grid with no active row, the add row is activated in edit mode so
            // typing starts a new link. An existing active row is left as it is.
            if (this.grdEquivalencias.ActiveRow == null)
            {
                this.grdEquivalencias.ActiveRow = this.grdEquivalencias.Rows.TemplateAddRow;
                grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Evento ejecutado al presionar cualquier tecla en la tabla de
        /// combos/equivalencias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdEquivalencias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter, Escape and Shift+Tab behave as in the OEM grid. There is no list
                    // navigation here, because this grid's type list opens through
                    // grdEquivalencias_AfterCellActivate.
                    grdEquivalencias.PerformAction(UltraGridAction.NextCellByTab);
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    if (((UltraGrid)sender).ActiveRow != null)
                    {
                        ((UltraGrid)sender).ActiveRow.CancelUpdate();
                    }
                    break;
                case Keys.Tab:
                    if (e.Modifiers == Keys.Shift)
                    {
                        grdEquivalencias.PerformAction(UltraGridAction.PrevCellByTab);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Evento ejecutado al presionar una tecla en el combo de marca.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMarca_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the minimum. Leaving the combo this way also runs cmbMarca_Leave.
            if (e.KeyCode == Keys.Enter)
            {
                txtMinimo.Focus();
            }
        }

        /// <summary>
        /// Evento ejecutado al entrar a la tabla de OEM Secundarios.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOemSecundarios_Enter(object sender, EventArgs e)
        {
            // Each time focus enters the grid, the add row becomes active and editing starts in
            // its OEM cell, even if another row was active before.
            grdOemSecundarios.ActiveRow = grdOemSecundarios.Rows.TemplateAddRow;

            if (grdOemSecundarios.ActiveRow != null)
            {
                grdOemSecundarios.ActiveCell = grdOemSecundarios.ActiveRow.Cells["oem"];
                grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Evento ejecutado al salir del combo de marca.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMarca_Leave(object sender, EventArgs e)
        {
            // On leaving the brand combo, the header's OEM and selected brand are looked up to
            // find a product that already has them.
            PgSqlCommand cmdRecuperarCodigoProductoAPartirOEMMarca = new PgSqlCommand(@"select * from aportaciones.sp_devuelve_producto_basado_oem (  :oem, :marca)", psConnection);
            cmdRecuperarCodigoProductoAPartirOEMMarca.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOEM.Value;
            cmdRecuperarCodigoProductoAPartirOEMMarca.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Value;
            
            string codigoproductoencontradooem = "";

            // A null result leaves the code empty, and a DBNull result converts to an empty
            // string. Any other value is trimmed and taken as the matching product code.
            object encontroregistro = cmdRecuperarCodigoProductoAPartirOEMMarca.ExecuteScalar();
            if (encontroregistro != null)
            {
                codigoproductoencontradooem = encontroregistro.ToString().Trim();
            }

            // The question is asked only when a product was found and it differs from the one
            // shown. Leaving the combo on the current product's own OEM and brand therefore does
            // nothing.
            if (codigoproductoencontradooem != "" && txtCodigoProducto.Text.Trim() != codigoproductoencontradooem)
            {

                // The message names the OEM, brand and found code, and the answer decides whether
                // the form moves to that product.
                if (CajaDialogo.Question("El numero ( " + txtOEM.Value.ToString() + " ) y la marca ( " + cmbMarca.Value.ToString() + " ) fueron encontrados en este producto ( " + codigoproductoencontradooem + " ).\n¿Desea realizar la asociación del producto encontrado a esta aportación?\nNota: Si se habia creado numero temporal este sera deshabilitado.") == DialogResult.Yes)
                {
                    string codigoProductoTemporalViejo = txtCodigoProducto.Text.Trim();
                    // Setting the code reloads both grids for the found product. The header is
                    // then refilled from its record, with brands reloaded first so the stored
                    // brand matches a list row.
                    txtCodigoProducto.Value = codigoproductoencontradooem;
                    Producto xproducto = new Producto(psConnection);
                    xproducto.RecuperarRegistro(codigoproductoencontradooem);
                    txtDescripcion.Value = xproducto.Descripcion;
                    txtMinimo.Value = xproducto.Minimo;
                    txtMaximo.Value = xproducto.Maximo;
                    txtUnidadVenta.Value = xproducto.UnidadVenta;
                    txtcantidadProductoVehiculo.Value = xproducto.CantidadUnidadesPorVehiculo;

                    cmdGuardar.Text = "Modificar Producto";

                    CargarMarcas();

                    txtOEM.Value = xproducto.Oem;
                    cmbMarca.Value = xproducto.Marca;

                    // A previous code is disabled only when there was one. From the create
                    // constructor, before any save, the box is empty and nothing is disabled. No
                    // equivalent link is recorded on this path.
                    if (codigoProductoTemporalViejo != "")
                    {
                        DeshabilitarProductoTemporal(codigoProductoTemporalViejo);
                    }

                }
            }
        }

        /// <summary>
        /// Evento ejecutado al momenot de cambiar la habilitación/desabilitación de los productos
        /// cuando se oprime Modificar Producto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void opOpcionHabilitado_ValueChanged(object sender, EventArgs e)
        {
            // Resets both items to plain colours, then paints the checked item lime for enabled,
            // or red with white text for disabled. Example: loading a disabled product gives Value
            // false, so "PRODUCTO INHABILITADO" turns red.
            foreach (ValueListItem vli in opOpcionHabilitado.Items)
            {
                vli.Appearance.BackColor = SystemColors.Control;
                vli.Appearance.ForeColor = Color.Black;
            }

            if (Convert.ToBoolean(opOpcionHabilitado.Value))
            {
                this.opOpcionHabilitado.CheckedItem.Appearance.BackColor = Color.Lime;
                this.opOpcionHabilitado.CheckedItem.Appearance.ForeColor = Color.Black;
            }
            else
            {
                this.opOpcionHabilitado.CheckedItem.Appearance.BackColor = Color.Red;
                this.opOpcionHabilitado.CheckedItem.Appearance.ForeColor = Color.White;
            }
        }

    }
}
