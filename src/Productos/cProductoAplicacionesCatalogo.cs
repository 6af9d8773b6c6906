/*
 * Lets a user view and edit which vehicle configurations a product is catalogued for, reading and
 * writing the taller.catalogo table over the PostgreSQL connection in psConnection. The host sets
 * psConnection and CodigoProducto and then calls CargarVehiculosProducto, which fills the
 * Aplicaciones table that the grid is bound to. Adding a vehicle goes through a search dialog and
 * an optional description dialog, and inserts a row only when no matching product, model-engine
 * and suspension row exists; the grid is then reloaded. Deleting grid rows and editing the
 * description or classification cells write to the database as soon as they happen. A cascade of
 * combos (brand, version, year, model, specification, suspension) clears every lower selection on
 * each change and refills the next combo's table from the database.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Bodega.V2.Catalogo.Formas;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Devart.Data.PostgreSql;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;

namespace Galnelin.Bodega.Productos
{
    public partial class cProductoAplicacionesCatalogo : UserControl
    {
        /// <summary>
        /// Every query runs on this connection, and the code never opens or closes it. The direct
        /// ExecuteScalar, ExecuteNonQuery, ExecuteReader and BeginTransaction calls need it already
        /// open, while the data adapters open it themselves for Fill.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection psConnection { get; set; } 
        /// <summary>
        /// Product code that scopes every load, insert and delete. When it is null or empty,
        /// loading and adding stop with an error message. LimpiarControl sets it back to empty.
        /// </summary>
        public string CodigoProducto { get; set; }
        
        public void CargarVehiculosProducto() 
        {
            if (CodigoProducto != null && CodigoProducto != "")
            {
                // Joins each catalog row to its model-engine, model and brand so the row carries
                // brand and model names. A database function builds descripcion from the
                // model-engine and suspension ids. borrar is always null and backs the grid's
                // Borrar button column.
                PgSqlCommand cmdVehiculos = new PgSqlCommand(  "select cat.especificacionid,"
                                                                        + "\r\n\t                               cat.modelomotorid,       "
                                                                        + "\r\n                                   mod.modelo,"
                                                                        + "\r\n                                   mar.marca,"
                                                                        + "\r\n                                   taller.tools_sp_especificacion_vehiculo_segun_modelomotor_suspencion (cat.modelomotorid, cat.tipo_suspencion_id)  as descripcion,"
                                                                        + "\r\n                                   cat.tipo_suspencion_id,"
                                                                        + "\r\n                                   null as borrar,"
                                                                        + "\r\n                                   descripcion_adicional_producto as descripcionproducto,"
                                                                        + "\r\n                                   cat.catalogoid,"
                                                                        + "\r\n                                   cat.clasificacion_item_catalogo"
                                                                        + "\r\n                            from taller.catalogo cat join"
                                                                        + "\r\n\t                             taller.modelomotor mm on cat.modelomotorid = mm.modelomotorid join"
                                                                        + "\r\n                                 taller.modelo mod on mod.modeloid = mm.modeloid join"
                                                                        + "\r\n                                 taller.marca mar on mod.marcaid = mar.marcaid"
                                                                        + "\r\n                            where cat.codigoproducto = :codigoproducto", psConnection);
                cmdVehiculos.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = CodigoProducto;
                PgSqlDataAdapter adapVehiculos = new PgSqlDataAdapter(cmdVehiculos);
                // Clearing first makes a reload replace the grid's rows. Without it, rows deleted
                // in the database since the last load would stay on screen.
                dsProductoVehiculoAplicaciones1.Aplicaciones.Clear();
                adapVehiculos.Fill(dsProductoVehiculoAplicaciones1.Aplicaciones);
            }
            else
            {
               // Reached when CodigoProducto is null or empty; in that case nothing is queried and
               // the grid keeps whatever it held before.
               AlertasSistema.Error("No ha configurado el producto a cargar de este control.");
            }
        }

        public cProductoAplicacionesCatalogo()
        {
            // Must run first because it creates grdDetalle and the bound dataset used by every
            // other member.
            InitializeComponent();
            grdDetalle.DisplayLayout.GroupByBox.Hidden = true;
        }

        private void ultraCombo4_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            // Each assignment also fires that combo's ValueChanged handler, which clears the
            // combos below it again. The result is harmless and leaves the whole cascade empty.
            cmbMarca.Value = DBNull.Value;
            cmbVersion.Value = DBNull.Value;
            cmbAnio.Value = DBNull.Value;
            cmbModelo.Value = DBNull.Value;
            cmbEspecificacion.Value = DBNull.Value;
            cmbSuspencion.Value = DBNull.Value;
            // Clears every table in the dataset, including the combo lists, before reloading the
            // product's vehicles. cmdAgregarVehiculo_Click calls this same handler to refresh
            // after an insert.
            dsProductoVehiculoAplicaciones1.Clear();
            CargarVehiculosProducto();
        }

        private void CargarMarcas() 
        {
            // taller.marca holds one row per brand version, as CargarVersiones shows, so a brand
            // name repeats. DISTINCT lists each name once, in alphabetical order.
            PgSqlCommand cmdConsulta = new PgSqlCommand(" select DISTINCT marca"
                                                         + "\r\n                            from taller.marca"
                                                         + "\r\n                            order by marca", psConnection);
            PgSqlDataAdapter adap = new PgSqlDataAdapter(cmdConsulta);
            adap.Fill(dsProductoVehiculoAplicaciones1.marcas);
        }

        private void cmbMarca_ValueChanged(object sender, EventArgs e)
        {
            // Lower selections are cleared first so they never refer to a previous brand. For
            // example, switching from brand A to brand B empties version, year, model,
            // specification and suspension, then loads B's versions.
            cmbVersion.Value = DBNull.Value;
            cmbAnio.Value = DBNull.Value;
            cmbModelo.Value = DBNull.Value;
            cmbEspecificacion.Value = DBNull.Value;
            cmbSuspencion.Value = DBNull.Value;
            if (cmbMarca.Value != DBNull.Value && cmbMarca.Value != null)
            {
                CargarVersiones(cmbMarca.Value.ToString());
            }
        }

        private void CargarVersiones(string pMarca) 
        {
            // Each version is a taller.marca row that has the given brand name. Its marcaid
            // becomes cmbVersion's value because the designer sets that combo's ValueMember to
            // marcaid, and the year and model queries filter on that value.
            PgSqlCommand cmdConsulta = new PgSqlCommand("select marcaid, version"
                                                        + "\r\n                            from taller.marca"
                                                        + "\r\n                            where marca = :marca"
                                                        + "\r\n                            order by marca", psConnection);
            cmdConsulta.Parameters.Add("marca", PgSqlType.VarChar).Value = pMarca;
            PgSqlDataAdapter adap = new PgSqlDataAdapter(cmdConsulta);
            dsProductoVehiculoAplicaciones1.version.Clear();
            adap.Fill(dsProductoVehiculoAplicaciones1.version);
        }

        private void cmbVersion_ValueChanged(object sender, EventArgs e)
        {
            cmbAnio.Value = DBNull.Value;
            cmbModelo.Value = DBNull.Value;
            cmbEspecificacion.Value = DBNull.Value;
            cmbSuspencion.Value = DBNull.Value;
            // Years are loaded only after a version, and so a marcaid, has been chosen.
            if (cmbVersion.Value != DBNull.Value)
            {
                CargarAnios_VersionMarca_Vehiculos();
            }
        }

        private void CargarAnios_VersionMarca_Vehiculos() 
        {
            PgSqlCommand cmdConsulta = new PgSqlCommand("select distinct anio"
                                                         + "\r\n                            from taller.modelo mod"
                                                         + "\r\n                            where mod.marcaid = :marca order by anio desc", psConnection);
            // The :marca parameter receives cmbVersion.Value, which is a marcaid. The years listed
            // are therefore those of models belonging to that specific brand version, newest
            // first.
            cmdConsulta.Parameters.Add("marca", PgSqlType.Int).Value = cmbVersion.Value;
            PgSqlDataAdapter adap = new PgSqlDataAdapter(cmdConsulta);
            dsProductoVehiculoAplicaciones1.anios.Clear();
            adap.Fill(dsProductoVehiculoAplicaciones1.anios);
        }

        private void cmbAnio_ValueChanged(object sender, EventArgs e)
        {
            cmbModelo.Value = DBNull.Value;
            cmbEspecificacion.Value = DBNull.Value;
            cmbSuspencion.Value = DBNull.Value;
            if (cmbAnio.Value != null && cmbAnio.Value != DBNull.Value)
            {
                Cargar_Modelos();
            }
        }

        private void Cargar_Modelos()
        {
            // Filters by both the version's marcaid and the chosen year. For example, marcaid 12
            // with anio 2010 lists, by name, only that version's 2010 models.
            PgSqlCommand cmdConsulta = new PgSqlCommand("select modeloid, modelo"
                                                        + "\r\n                            from taller.modelo mod"
                                                        + "\r\n                            where mod.marcaid = :marcaid and"
                                                        + "\r\n\t                              mod.anio = :anio"
                                                        + "\r\n                            order by modelo", psConnection);
            cmdConsulta.Parameters.Add("marcaid", PgSqlType.Int).Value = cmbVersion.Value;
            cmdConsulta.Parameters.Add("anio", PgSqlType.Int).Value = cmbAnio.Value;
            PgSqlDataAdapter adap = new PgSqlDataAdapter(cmdConsulta);
            dsProductoVehiculoAplicaciones1.modelo.Clear();
            adap.Fill(dsProductoVehiculoAplicaciones1.modelo);
        }

        private void cmbModelo_ValueChanged(object sender, EventArgs e)
        {
            cmbEspecificacion.Value = DBNull.Value;
            cmbSuspencion.Value = DBNull.Value;
            if (cmbModelo.Value != null && cmbModelo.Value != DBNull.Value)
            {
                CargarEspecificaciones();
            }
        }

        private void CargarEspecificaciones() 
        {
            // A database function computes each specification's description. modelomotorid is
            // returned as well, but only especificacionid serves as the combo's value.
            PgSqlCommand cmdConsulta = new PgSqlCommand(" SELECT taller.tools_sp_especificacion(especificacionid) as descripcion,"
                                                                      + "\r\n\t                               esp.modelomotorid,"
                                                                      + "\r\n                                   esp.especificacionid"
                                                                      + "\r\n                            FROM taller.especificacion  esp WHERE modeloid = :modeloid", psConnection);
            cmdConsulta.Parameters.Add("modeloid", PgSqlType.Int).Value = cmbModelo.Value;
            PgSqlDataAdapter adap = new PgSqlDataAdapter(cmdConsulta);
            dsProductoVehiculoAplicaciones1.especificaciones.Clear();
            adap.Fill(dsProductoVehiculoAplicaciones1.especificaciones);
        }

        private void cmbEspecificacion_ValueChanged(object sender, EventArgs e)
        {
            // A change of specification only clears the suspension; nothing is loaded into
            // cmbSuspencion here.
            cmbSuspencion.Value = DBNull.Value;
        }

        private void cmbVersion_Enter(object sender, EventArgs e)
        {
            // Each Enter handler sends focus back to the combo above when that combo is empty, so
            // the cascade gets filled from the top down. These hops can chain: entering year with
            // no brand moves focus to version, whose own Enter handler then moves it to brand.
            if (cmbMarca.Value == DBNull.Value || cmbMarca.Value == null)
            {
                cmbMarca.Focus();
            }
        }

        private void cmbAnio_Enter(object sender, EventArgs e)
        {
            if (cmbVersion.Value == null || cmbVersion.Value == DBNull.Value)
            {
                cmbVersion.Focus();
            }
        }

        private void cmbModelo_Enter(object sender, EventArgs e)
        {
            if (cmbAnio.Value == null || cmbAnio.Value == DBNull.Value)
            {
                cmbAnio.Focus();
            }
        }

        private void cmbEspecificacion_Enter(object sender, EventArgs e)
        {
            if (cmbModelo.Value == null || cmbModelo.Value == DBNull.Value)
            {
                cmbModelo.Focus();
            }
        }

        private void cmbSuspencion_Enter(object sender, EventArgs e)
        {
            if (cmbEspecificacion.Value == null || cmbEspecificacion.Value == DBNull.Value)
            {
                cmbEspecificacion.Focus();
            }
        }

        private void cmdAgregarVehiculo_Click(object sender, EventArgs e)
        {
            if (CodigoProducto != "" && CodigoProducto != null)
            {
                var frmLocal = new frmBusquedaPorCatalogo(psConnection, true);
                // If the search dialog is cancelled, nothing is written. If only the description
                // dialog is cancelled, the vehicle is still added with an empty description.
                if (frmLocal.ShowDialog(this) == DialogResult.OK)
                {
                    var frmDescAdd = new frmDescripcionAdicionalProductoEnVehiculo();
                    string pDescAdicional = "";
                    if (frmDescAdd.ShowDialog() == DialogResult.OK)
                    {
                        pDescAdicional = frmDescAdd.txtDescripcionAdicional.Value.ToString().Trim();
                    }

                    // An existing row with the same product, model-engine and suspension blocks
                    // the insert, so adding the same selection twice still leaves one row. The
                    // value of the dialog's cbxEspecificacion is what gets stored as
                    // modelomotorid.
                    PgSqlCommand cmConsulta = new PgSqlCommand("SELECT COUNT(*) FROM taller.catalogo WHERE codigoproducto = :codigoproducto and modelomotorid = :modelomotorid and tipo_suspencion_id = :tipo_suspencion_id", psConnection);
                    cmConsulta.Parameters.Add("codigoproducto", PgSqlType.Char).Value = CodigoProducto;
                    cmConsulta.Parameters.Add("modelomotorid", PgSqlType.Int).Value = frmLocal.cbxEspecificacion.Value;
                    cmConsulta.Parameters.Add("tipo_suspencion_id", PgSqlType.Int).Value = frmLocal.cmbSuspencion.Value;
                    cmConsulta.Parameters.Add("descripcion_adicional", PgSqlType.VarChar).Value = pDescAdicional;
                    // The same command object is reused for the insert, so all five parameters are
                    // added up front even though the count uses only three. Classification 2
                    // appears in cmbClasificacionItemp as "Basado en Recomendacion Fabricante".
                    cmConsulta.Parameters.Add("clasificacion_item_catalogo", PgSqlType.Int).Value = 2;


                    int pCantidadRegistros = Convert.ToInt32(cmConsulta.ExecuteScalar());
                    if (pCantidadRegistros <= 0)
                    {
                        // Rows added here always get especificacionid 0. The delete handler later
                        // matches on that stored value together with catalogoid.
                        string pQuery = "INSERT INTO taller.catalogo (especificacionid, codigoproducto, modelomotorid, tipo_suspencion_id, descripcion_adicional_producto, clasificacion_item_catalogo) " +
                         "VALUES (0, " +
                         ":codigoproducto," +
                         ":modelomotorid, " +
                         ":tipo_suspencion_id " + ", " +
                         ":descripcion_adicional" + ", " +
                         ":clasificacion_item_catalogo" + ");";

                        cmConsulta.CommandText = pQuery;
                        cmConsulta.ExecuteNonQuery();
                    }
                    // Reloads through the reset handler so the new row appears and the cascade is
                    // cleared. This also runs when the duplicate check skipped the insert.
                    cmdLimpiar_Click(sender, e);
                }
            }
            else 
            {
                AlertasSistema.Error("Debe primero ingresar un producto existente para poder asociarle un vehiculo en el catálogo.");
            }
        }

        private ArrayList Especificaciones(object pModeloMotorID) 
        {
            // Collects every especificacionid of one model-engine as boxed ints. The list comes
            // back empty when that model-engine has no specifications.
            ArrayList alSalida = new ArrayList();
            PgSqlCommand cmdLocal = new PgSqlCommand("select especificacionid"
                                                                              + "\r\n                            from taller.especificacion esp"
                                                                              + "\r\n                            where esp.modelomotorid = :modelomotorid"
                                                                              , psConnection);
            cmdLocal.Parameters.Add("modelomotorid", PgSqlType.Int).Value = pModeloMotorID;
            PgSqlDataReader reader = cmdLocal.ExecuteReader();
            while (reader.Read())
            {
                alSalida.Add(reader.GetInt32(0));
            }
            return alSalida;
        }

        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "borrar")
            {
                // Deleting the row raises BeforeRowsDeleted, which asks for confirmation and
                // removes the database row. The false argument turns off the grid's own prompt.
                e.Cell.Row.Delete(false);
            }
        }

        private void txtBusquedaRapidaVehiculo_ValueChanged(object sender, EventArgs e)
        {
            // Every change rebuilds the filter from scratch: existing filters are cleared, then a
            // single Like condition wrapped in wildcards is added. For example, typing "ford" with
            // option 0 keeps only rows whose descripcion matches *ford*.
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (txtBusquedaRapidaVehiculo.Value != DBNull.Value && txtBusquedaRapidaVehiculo.Value != null)
            {
                // opcionFiltro's items carry the int values 0 and 1, which pick the
                // vehicle-description column or the product-description column. Any other value
                // adds no condition.
                switch ((int)opcionFiltro.Value)
                {
                    case 0:
                        grdDetalle.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtBusquedaRapidaVehiculo.Value + "*");
                        break;

                    case 1:
                        grdDetalle.DisplayLayout.Bands[0].ColumnFilters["descripcionproducto"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtBusquedaRapidaVehiculo.Value + "*");
                        break;
                }
            }
        }

        public void LimpiarControl()
        {
            // Empties every table and blanks the product code. After this, loading or adding
            // reports an error until CodigoProducto is set again.
            dsProductoVehiculoAplicaciones1.Clear();
            CodigoProducto = "";
        }

        private void grdDetalle_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Replaces the grid's prompt with its own question. Answering no sets Cancel so the
            // rows stay in the grid.
            e.DisplayPromptMsg = false;
            if (AlertasSistema.Question("¿Desea eliminar el(los) vehiculo(s) seleccionado(s) del catalogo para este producto?") == DialogResult.Yes)
            {
                // A transaction is begun on the connection before the deletes. On any exception it
                // is rolled back and Cancel keeps the rows visible, so the grid does not drop rows
                // whose deletion failed.
                PgSqlTransaction transaccion = this.psConnection.BeginTransaction();
                
                try
                {
                    foreach (UltraGridRow rowLocal in e.Rows) 
                    {
                        // Each delete matches on the row's hidden especificacionid, modelomotorid
                        // and catalogoid cells together with the current product code.
                        PgSqlCommand cmdLocal = new PgSqlCommand("delete from taller.catalogo where especificacionid = :eid and modelomotorid = :mmid and codigoproducto = :codigoproducto and catalogoid = :cid", psConnection);
                        cmdLocal.Parameters.Add("eid", PgSqlType.Int).Value = rowLocal.Cells["especificacionid"].Value;
                        cmdLocal.Parameters.Add("cid", PgSqlType.Int).Value = rowLocal.Cells["catalogoid"].Value;
                        cmdLocal.Parameters.Add("mmid", PgSqlType.Int).Value = rowLocal.Cells["modelomotorid"].Value;
                        cmdLocal.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = CodigoProducto;
                        cmdLocal.ExecuteNonQuery();
                    }
                    transaccion.Commit();
                    AlertasSistema.Saved();
                }
                catch (Exception ex)
                {
                    transaccion.Rollback();
                    e.Cancel = true;
                    AlertasSistema.Error("Ocurrio un error al borrar el vehiculo de catalogo.\n" + ex.Message);
                }
                
            }
            else 
            {
                e.Cancel = true;
            }
        }

        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Editing either cell writes both the description and the classification of that row
            // to the database at once, keyed by catalogoid; there is no separate save step for
            // these edits.
            if (e.Cell.Column.Key == "descripcionproducto" || e.Cell.Column.Key == "clasificacion_item_catalogo")
            {
                PgSqlCommand cmd = new PgSqlCommand("update taller.catalogo set descripcion_adicional_producto = :des , clasificacion_item_catalogo = :clasificacion where catalogoid = :id; ", this.psConnection);
                cmd.Parameters.Add("des", PgSqlType.VarChar).Value = e.Cell.Row.Cells["descripcionproducto"].Value;
                cmd.Parameters.Add("id", PgSqlType.Int).Value = e.Cell.Row.Cells["catalogoid"].Value;
                cmd.Parameters.Add("clasificacion", PgSqlType.Int).Value = e.Cell.Row.Cells["clasificacion_item_catalogo"].Value;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
