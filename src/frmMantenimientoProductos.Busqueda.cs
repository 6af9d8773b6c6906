/*
 * Handles the product-maintenance form's search and reset. Keyboard handlers move the cursor
 * through the five segments of a product code. cmdBuscar_Click either loads a found product into
 * the controls and into the dsProducto1 tables through the loader methods, or offers to add a new
 * product. cmdNuevo_Click resets everything for the next search. All SQL runs on the shared
 * pscConnection, and pProducto and icInventario hold the current record between these handlers.
 * The loaders do not open the connection themselves, so they depend on cmdBuscar_Click having
 * opened it first.
 */
using DevExpress.XtraEditors.Filtering;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Core.Base;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;
using Core.Clases.Ayuda;
using Reportes.Bodega;
using Devart.Data.PostgreSql;
using Infragistics.Shared;
using Reportes;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProductos : Form
    {
        #region Datafilters

        /// <summary>
        /// Enter, the main-keyboard minus or the keypad minus moves focus from family to category.
        /// The next handlers continue the chain through class and subclass to the product id.
        /// </summary>
        private void txtFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.OemMinus||e.KeyCode==Keys.Subtract)
                txtCategoria.Focus();
        }

        /// <summary>
        /// Same forward keys as the family field; moves from category to class.
        /// </summary>
        private void txtCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                txtClase.Focus();
        }

        /// <summary>
        /// Same forward keys; moves from class to subclass.
        /// </summary>
        private void txtClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                txtSubClase.Focus();
        }

        /// <summary>
        /// Same forward keys; moves from subclass to the product id, the last segment of the code.
        /// </summary>
        private void txtSubClase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                txtIdProducto.Focus();
        }

        /// <summary>
        /// Enter or Tab in the product id runs the search directly, passing this text box as the
        /// sender.
        /// </summary>
        private void txtIdProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                cmdBuscar_Click(sender, new EventArgs());
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Fills oemsecundariosListado with the product's secondary OEMs plus one row whose columns
        /// are all null. NULLS FIRST on marca puts that row first, ahead of the real entries. The
        /// description concatenates brand and OEM, so marca "X" with oem "123" gives "X - [ 123 ]
        /// ".
        /// </summary>
        private void CargarListaOemSecundarios(string pCodigoProducto)
        {
            PgSqlCommand lcmdListaOemSecundarios = new PgSqlCommand
                (
                    @"select null as oemsecundarioid,
	                               null as marca,
	                               null as oem,
                                   null as descripcion
                            union
                            select oemsecundarioid,
	                               marca,
	                               oem,
                                   descripcion
                            from
                            (
                            select s.oemsecundarioid,
	                               s.marca,
	                               s.oem,
                                   s.marca || ' - [ ' || s.oem || ' ] '  as descripcion
                            from public.oemsecundario s
                            where s.codigoproducto = :codigoproducto
                            order by marca, oem
                            ) x
                             order by marca NULLS FIRST", pscConnection
                );
            // The code is bound to the named :codigoproducto placeholder rather than concatenated
            // into the SQL text.
            lcmdListaOemSecundarios.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            PgSqlDataAdapter lda = new PgSqlDataAdapter(lcmdListaOemSecundarios);;
            // Fill adds to whatever rows the table already holds, so the table is cleared first.
            // This leaves only the current product's list.
            dsProducto1.oemsecundariosListado.Clear();
            lda.Fill(dsProducto1.oemsecundariosListado);
        }

        /// <summary>
        /// Search flow: reset the OEM-dependent controls, try to retrieve the product from the five
        /// code segments, and if found load inventory, fields, cost key and related grids. If it is
        /// not found, offer to create it when the code is complete and the family exists.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            // Opening here covers every loader called below, none of which opens the connection
            // itself.
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();

            #region OEM Catalogo Inicio
            // The catalogue OEM is locked at the start of each search; further down it is unlocked
            // only for family "99".
            txtOemCatalogo.ReadOnly = true;
            #endregion

            #region Controles
            // The secondary-OEM and equivalence grids stay disabled unless the product is found,
            // so a failed search leaves them disabled.
            MostrarControlesHabilitados_OEM_SECUNDARIOS_EQUIVALENTES(false);
            lblInhabilitado.Visible = false;
            // Clears the photo control before anything else is loaded, so photos from the previous
            // product do not remain.
            cFotografiasProducto1.cmdLimpiar_Click(sender, e);
            #endregion

            if (pProducto.RecuperarRegistro(txtFamilia.Text, txtCategoria.Text, txtClase.Text, txtSubClase.Text, txtIdProducto.Text))
            {

                // Enabled as soon as the product record is found, even before the inventory check
                // below.
                MostrarControlesHabilitados_OEM_SECUNDARIOS_EQUIVALENTES(true);
                // The loaders receive the trimmed code. The cost query further down binds the
                // untrimmed code as Char.
                CargarListaOemSecundarios(pProducto.CodigoProducto.Trim());

                #region OEM Secundario predeterminado
                txtDescripcionAlternativa.Value = pProducto.DescripcionAlternativa;
                // A default id of zero or less means there is no default, so the combo gets DBNull
                // and shows no selection. For example, 0 becomes DBNull and 17 stays 17.
                if (pProducto.OemSecundarioIDPredeterminado <= 0)
                    cmbOemSecundarioPredeterminado.Value = DBNull.Value;
                else
                    cmbOemSecundarioPredeterminado.Value = pProducto.OemSecundarioIDPredeterminado;
                #endregion

                // The field loading, the locking of the code segments and the enabling of Save and
                // Delete happen only if inventory is retrieved. If it is not, an error is shown,
                // but the grids were already enabled and the photos are still loaded below.
                if (this.icInventario.RecuperarRegistros(pProducto.CodigoProducto))
                {
                    // The inactive label was hidden at the start of the search, so only the
                    // activate button needs hiding in the else branch.
                    if (pProducto.ProductoInhabilitado)
                    {
                        this.lblInhabilitado.Visible = true;
                        this.btnActivarProducto.Visible = true;
                    }
                    else
                        this.btnActivarProducto.Visible = false;

                    this.txtMultiplicadorPeriodoMuestra.Value = pProducto.Multiplicador_Periodo_Muestra;
                    this.txtCantidadPeriodoMuestra.Value = pProducto.Periodo_Muestra;
                    this.txtCodigoProveedor.Value = pProducto.CodigoProveedor;
                    muestra_concidicion_pedidos(pProducto.CodigoProducto);
                    this.txtOem.Text = this.pProducto.Oem;
                    this.txtDescripcion.Text = pProducto.Descripcion;
                    this.cbxMarca.Value = pProducto.Marca;
                    this.txtCosto.Value = pProducto.Costo;
                    this.txtMoneda.Text = this.sMoneda;
                    this.cmbPaisOrigen.Value = pProducto.Origen;
                    this.txtMinimo.Value = pProducto.Minimo;
                    this.txtMaximo.Value = pProducto.Maximo;
                    this.chkespecial.Checked = pProducto.EsEspecial;
                    this.chkDescuento.Checked = pProducto.PermitirDescuento;
                    this.chkFlota.Checked = pProducto.PermitirFlota;
                    this.chkMayorista.Checked = pProducto.PermitirMayorista;
                    this.txtUnidadesVenta.Value = pProducto.UnidadVenta;
                    this.opEsmayoreable.Value = pProducto.Es_Mayoreable;
                    // The date is formatted with the current culture's short date pattern.
                    this.lblMayoreableDesde.Text = "Mayoreable desde el " + pProducto.Fecha_Producto_Mayoreable.ToShortDateString();
                    // The total and the grid both come from the inventory collection retrieved
                    // just above.
                    this.txtInventario.Value = icInventario.TotalInventario();
                    this.grdInventario.DataSource = icInventario.GetTable(true);

                    // These three values are read straight from the producto table. The (bool) and
                    // (int) casts unbox the scalar, so a NULL column (DBNull) or a different
                    // column type makes the cast throw.
                    PgSqlCommand command1 = new PgSqlCommand("select foto from producto where codigoproducto = :cp", pscConnection);
                    command1.Parameters.Add("cp", PgSqlType.VarChar).Value = this.pProducto.CodigoProducto;
                    this.chkfoto.Checked = (bool)command1.ExecuteScalar();

                    PgSqlCommand command2 = new PgSqlCommand("select especial from producto where codigoproducto = :cp", pscConnection);
                    command2.Parameters.Add("cp", PgSqlType.VarChar).Value = this.pProducto.CodigoProducto;
                    // This overwrites the value set from pProducto.EsEspecial a few lines above,
                    // so the database column decides the final state of the checkbox.
                    this.chkespecial.Checked = (bool)command2.ExecuteScalar();

                    PgSqlCommand command4 = new PgSqlCommand("select cantidadproducto from producto where codigoproducto = :cp", pscConnection);
                    command4.Parameters.Add("cp", PgSqlType.VarChar).Value = this.pProducto.CodigoProducto;
                    int temp = (int)command4.ExecuteScalar();
                    this.txtcantprod.Text = temp.ToString();

                    //Enable/Disable CodigoProducto  Controls
                    this.txtIdProducto.Enabled = false;
                    // Once a product is loaded, its code segments can't be edited; cmdNuevo_Click
                    // enables them again.
                    this.txtFamilia.Enabled = false;
                    this.txtCategoria.Enabled = false;
                    this.txtClase.Enabled = false;
                    this.txtSubClase.Enabled = false;

                    // On the found-product path, Save and Delete are enabled only after this call.
                    pProducto.ModificarRegistro();
                    txtOem.Focus();
                    this.cmdBorrar.Enabled = true;
                    this.cmdSalvar.Enabled = true;


                    // The cost comes from producto_calcular_costo, called with the code, true and
                    // the local base rate from mcCambio.
                    PgSqlCommand lcmdCostoEnClave = new PgSqlCommand("SELECT * FROM producto_calcular_costo(:codigo,true,:cambio);", pscConnection);
                    lcmdCostoEnClave.Parameters.Add("codigo", PgSqlType.Char).Value = this.pProducto.CodigoProducto;
                    lcmdCostoEnClave.Parameters.Add("cambio", PgSqlType.Numeric).Value = mcCambio.TasaBaseLocal;
                    decimal ldCosto = Convert.ToDecimal(lcmdCostoEnClave.ExecuteScalar());

                    PgSqlCommand lcmdCalcularCostoClave = new PgSqlCommand("SELECT * FROM en_clave(:costo );", pscConnection);
                    // The cost is rounded to two places before en_clave turns it into the text
                    // shown. decimal.Round rounds a midpoint to the even digit, so 12.345 becomes
                    // 12.34 and 12.355 becomes 12.36.
                    lcmdCalcularCostoClave.Parameters.Add("costo", PgSqlType.Numeric).Value = decimal.Round(ldCosto, 2);
                    // Convert.ToString turns a NULL (DBNull) result into an empty string, so the
                    // key field is cleared rather than causing an error.
                    this.txtClave.Text = Convert.ToString(lcmdCalcularCostoClave.ExecuteScalar());

                    #region Productos Equivalentes

                    CargarProductosCombosEquivalentes(pProducto.CodigoProducto.Trim());

                    #endregion

                    #region OEMSECUNDARIOS
                    CargarOEMSecundarios(pProducto.CodigoProducto.Trim());
                    #endregion

                    #region Propiedades
                    CargarPropiedadesProducto(pProducto.CodigoProducto.Trim());
                    #endregion

                    #region Aplicaciones Producto
                    // The code is assigned to the control before CargarVehiculosProducto is
                    // called.
                    cProductoAplicacionesCatalogo1.CodigoProducto = pProducto.CodigoProducto.Trim();
                    cProductoAplicacionesCatalogo1.CargarVehiculosProducto();
                    #endregion

                    #region OEM Catalogo
                    txtOemCatalogo.Text = pProducto.Oem_Catalogo;
                    // Only family "99" makes the catalogue OEM editable. Every other family keeps
                    // the read-only state set at the start of the search.
                    if (pProducto.Familia.CodigoFamilia == "99")
                    txtOemCatalogo.ReadOnly = false;
                    #endregion

                    // Refresh redraws each direct child of the form together with its nested
                    // children.
                    foreach (Control lco in this.Controls)
                        lco.Refresh();
                }//Modificar
                else
                    AlertasSistema.Error("No se pudo recuperar el inventario para el producto: " + this.pProducto.CodigoProducto + ".");

                // Reached whenever the product was found, whether or not inventory loaded. The
                // DoWork handler is called directly rather than through the worker, so it runs
                // synchronously on the UI thread, and only when the worker is not busy.
                cFotografiasProducto1.sCodigoProducto = pProducto.CodigoProducto.Trim();
                DoWorkEventArgs lDoWorks = new DoWorkEventArgs(null);
                if (!this.cFotografiasProducto1.Trabajador.IsBusy) this.cFotografiasProducto1.Trabajador_DoWork(sender, lDoWorks);
            }//recuperar registro
            else
            {
                // A new product is offered only when all five segments are non-empty and the
                // family code exists. Any other case shows the missing-data warning.
                MostrarControlesHabilitados_OEM_SECUNDARIOS_EQUIVALENTES(false);
                if (txtFamilia.Text != "" && txtCategoria.Text != "" && txtClase.Text != "" && txtSubClase.Text != "" && txtIdProducto.Text != ""
                    && pProducto.Familia.RecuperarRegistro(txtFamilia.Text))
                {
                    if (AlertasSistema.Question("El producto no se ha encontrado, desea agregar este como un producto nuevo.") == DialogResult.Yes)
                    {
                        // Save is enabled for the new record.
                        pProducto.AgregarRegistro(txtFamilia.Text, txtCategoria.Text, txtClase.Text, txtSubClase.Text, txtIdProducto.Text);
                        txtOem.Focus();
                        this.cmdSalvar.Enabled = true;
                    }//pregunta
                    else txtIdProducto.Focus();
                }
                else AlertasSistema.Warning("Faltan algunos datos en el codigo del producto, o el codigo de familia que ingreso no existe.");
            }
        }



        /// <summary>
        /// Looks up the catalogue OEM for a product. If a row is returned, its oem is shown
        /// read-only. If no row is returned, the field is unlocked and prefilled from txtOem.
        /// </summary>
        private void ObtenerOemCatalogo(string pCodigoProducto)
        {
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            PgSqlCommand lcmdObtenerOemCatalogo = new PgSqlCommand(@"SELECT * FROM punto_reorden.ft_proc_obtiene_oem_catalogo_producto (
                                                                                                  :p_codigoproducto
                                                                                              )", pscConnection);

            lcmdObtenerOemCatalogo.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            // The reader is declared outside the try so the catch block can close it if it was
            // opened.
            PgSqlDataReader lPgSqlReader = null;
            try
            {
                // On any exception the reader is closed, the field is cleared and locked, and the
                // error is shown.
                lPgSqlReader = lcmdObtenerOemCatalogo.ExecuteReader();

                if (lPgSqlReader.Read())
                {
                    txtOemCatalogo.Text = lPgSqlReader.GetString("oem");
                    txtOemCatalogo.ReadOnly = true;
                }
                else {
                    txtOemCatalogo.ReadOnly = false;
                    txtOemCatalogo.Text = txtOem.Text;
                }
                    

                lPgSqlReader.Close();
            }
            catch (Exception e)
            {
                if (lPgSqlReader != null) lPgSqlReader.Close();
                txtOemCatalogo.Text = "";
                txtOemCatalogo.ReadOnly = true;
                CajaDialogo.Error("Algo salió mal en el momento de obtener el OEM de catálogo. " + e.Message);
            }
        }



        /// <summary>
        /// Returns true when the OEM in txtOem and the brand in cbxMarca are already linked to a
        /// product, after telling the user which one. Returns false only when the function returns
        /// no row. Errors also return true, so a failed check is treated the same as an existing
        /// link.
        /// </summary>
        private Boolean ValidarVinculacionParteProducto()
        {
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();

            PgSqlCommand lcmdkValidarVinculacion =
                new PgSqlCommand(@"SELECT * FROM punto_reorden.ft_proc_valida_existencia_parte(:p_oem,
                                                                                       :p_marca)", pscConnection);
            lcmdkValidarVinculacion.Parameters.Add("p_oem", PgSqlType.VarChar).Value = txtOem.Text;
            lcmdkValidarVinculacion.Parameters.Add("p_marca", PgSqlType.VarChar).Value = cbxMarca.Value;

            try
            {
                Boolean lbExiste = false;
                PgSqlDataReader lPgSqlReader = lcmdkValidarVinculacion.ExecuteReader();
                if (lPgSqlReader.Read())
                {
                    // The message is built from the numero_parte, marca, id_parte and
                    // codigoproducto columns of the first row returned.
                    CajaDialogo.Show(this.FindForm(), "GALNELIN",
                    "El numero de parte compuesto por OEM: " + lPgSqlReader.GetString("numero_parte") + " Marca: " +
                    lPgSqlReader.GetString("marca") + " ID Parte: " + lPgSqlReader.GetString("id_parte") +
                    " ya está vinculada al producto " + lPgSqlReader.GetString("codigoproducto"),
                    CajaDialogo.BotonesDialogo.OK);

                    // The reader is closed before returning on this path.
                    lPgSqlReader.Close();
                    return true;
                }
                else
                    lbExiste = false;

                // The no-row path: the reader is closed and false is returned.
                lPgSqlReader.Close();
                return lbExiste;
            }
            catch (Exception e)
            {
                // After showing the error, true is returned, so the caller handles a failure like
                // an existing link.
                CajaDialogo.Error("Algo salió mal en el momento de validar la vinculación de Partes - Producto. " +
                                  e.Message);
                return true;
            }
        }

        /// <summary>
        /// Creates the part-to-product link from the code, the OEM text, the cmbMarcas value and
        /// the logged-in employee's code. There is no try block, so database errors go to the
        /// caller. ExecuteNonQuery discards any rows the function returns.
        /// </summary>
        private void CrearParteVinculacionProducto(string pCodigoProducto)
        {
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            PgSqlCommand lcmdCrearParteVinculada =
                new PgSqlCommand(@"SELECT * FROM punto_reorden.ft_proc_crear_parte_producto (
                                                                                      :p_codigoproducto,
                                                                                      :p_oem,
                                                                                      :p_marca,
                                                                                      :p_codigoempleado
                                                                                    )", pscConnection );

            lcmdCrearParteVinculada.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            lcmdCrearParteVinculada.Parameters.Add("p_oem", PgSqlType.VarChar).Value = txtOem.Text;
            lcmdCrearParteVinculada.Parameters.Add("p_marca", PgSqlType.VarChar).Value = cmbMarcas.Value;
            lcmdCrearParteVinculada.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = UsuarioLogueado.CodigoEmpleado;
            lcmdCrearParteVinculada.ExecuteNonQuery();
        }

        /// <summary>
        /// Both grids are always switched together.
        /// </summary>
        private void MostrarControlesHabilitados_OEM_SECUNDARIOS_EQUIVALENTES(Boolean pHabilitar)
        {
            this.grdOemSecundarios.Enabled = (pHabilitar);
            this.grdEquivalencias.Enabled = (pHabilitar);
        }

        /// <summary>
        /// The reorder controls appear only when column 0 of the first row is true. They are
        /// hidden first; when shown, the option takes column 1.
        /// </summary>
        private void muestra_concidicion_pedidos(string codigoProductos)
        {
            // This reuses pscConnection without opening it, so it relies on being called from
            // inside the search after the connection was opened.
            PgSqlCommand lcmdMuestraPedidosEspeciales =
                new PgSqlCommand(@"SELECT * FROM funciones.ft_proveedor_nacional (    :p_codigoproducto);", this.pscConnection);
            lcmdMuestraPedidosEspeciales.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = codigoProductos;
            // The chained assignment hides both controls before the query runs, so an empty result
            // or a false flag leaves them hidden.
            opc_GeneraPedidosLocales.Visible = lbPedidosLocales.Visible = false;

            try
            {
                PgSqlDataReader lPgSqlReader = lcmdMuestraPedidosEspeciales.ExecuteReader();

                if (lPgSqlReader.Read())
                {
                    //si es catalogado como pedidos especiales, muestra los controles correspondientes
                    if (lPgSqlReader.GetBoolean(0))
                    {
                        opc_GeneraPedidosLocales.Visible = lbPedidosLocales.Visible = true;
                        opc_GeneraPedidosLocales.Value = lPgSqlReader.GetBoolean(1);
                    }
                }//end if read
                lPgSqlReader.Close();
            }
            catch (Exception e)
            {
                // The exception is rethrown with its original stack and goes on to the caller.
                throw;
            }
        }

        /// <summary>
        /// Fills propiedades_producto with the product's properties, ordered by unit category and
        /// unit. The inner join leaves out any property whose unidadid has no matching unit row.
        /// textoanidado joins value and unit, so 5 with "mm" gives "5 mm". Each row also carries
        /// the constant text 'Borrar'.
        /// </summary>
        private void CargarPropiedadesProducto(string pCodigoProducto)
        {
            PgSqlCommand lcmdPropiedades =
                new PgSqlCommand(
                    @" select pp.codigoproducto,
	                               pp.propiedadid,
                                   pp.transaccionid,
                                   pp.unidadid,
                                   pp.valor,
                                   'Borrar' as borrar,
                                   pp.valor || ' ' || um.descripcion as textoanidado
                            from public.propiedades_producto pp join
	                             public.propiedades_unidades_medida um on pp.unidadid = um.unidadid 
                            where pp.codigoproducto = :prod
                            order by um.categoriaid, um.unidadid", pscConnection
                );
            lcmdPropiedades.Parameters.Add("prod", PgSqlType.VarChar).Value = pCodigoProducto;
            PgSqlDataAdapter lda = new PgSqlDataAdapter(lcmdPropiedades);
            // Cleared first because Fill would otherwise add to the previous product's rows.
            dsProducto1.propiedades_producto.Clear();
            lda.Fill(dsProducto1.propiedades_producto);
        }

        /// <summary>
        /// Fills oemsecundarios with the product's secondary OEMs, sorted by OEM and then brand.
        /// The borrar column is always null, a placeholder in the result.
        /// </summary>
        private void CargarOEMSecundarios(string pCodigoProducto)
        {
            dsProducto1.oemsecundarios.Clear();
            PgSqlCommand lcmdOemSecundarios =
                new PgSqlCommand(
                    @" select codigoproducto,
	                               oem,
                                   marca,
                                   oemsecundarioid,
                                   codigoproducto_origen,
                                   null as borrar
                            from public.oemsecundario oe
                            where oe.codigoproducto = :codigoproducto order by codigoproducto, oem, marca", pscConnection
                    );
            lcmdOemSecundarios.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            PgSqlDataAdapter lda = new PgSqlDataAdapter(lcmdOemSecundarios);
            lda.Fill(dsProducto1.oemsecundarios);
        }

        /// <summary>
        /// Loads the rows whose codigoproducto_b is this product, with the description of each
        /// codigoproducto_r taken from producto. It then marks which rows' tipo_equivalencia cells
        /// can be edited.
        /// </summary>
        private void CargarProductosCombosEquivalentes(string pCodigoProducto)
        {
            PgSqlCommand lcmdProductosCombos =
                new PgSqlCommand(
                    @"select  trim(codigoproducto_r) as codigoproducto_r,
                                   p.descripcion as descripcion_r,
                                   cantidad,
                                   tipo,
                                   ppp.descuento,
                                   trim(codigoproducto_b) as codigoproducto_b,
                                   cantidad_b,
                                   registroid,
                                   tipo_equivalencia
                            from t_producto_producto ppp join
                                 producto p on ppp.codigoproducto_r = p.codigoproducto
                            where ppp.codigoproducto_b = :codigoproducto order by codigoproducto_r", pscConnection
                    );
            lcmdProductosCombos.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            // Clearing before the fill means old rows never mix with new ones, even when the fill
            // fails.
            dsProducto1.t_producto_producto1.Clear();

            PgSqlDataAdapter lda = new PgSqlDataAdapter(lcmdProductosCombos);
            try
            {
                // A failed fill leaves the grid empty, because the table was cleared first; the
                // error is shown to the user.
                lda.Fill(dsProducto1.t_producto_producto1);
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Algo salió mal en el momento de cargar los productos equivalentes. " + e.Message);
            }

            // Runs even after a failed fill. Every tipo_equivalencia cell is first greyed; only
            // rows whose tipo is "E" are then made editable and white.
            foreach (UltraGridRow GrdRow in grdEquivalencias.Rows)
            {
                GrdRow.Cells["tipo_equivalencia"].Appearance.BackColor = Color.Gray;
                // Null and DBNull are checked before ToString, and Trim lets a padded value such
                // as "E " still match.
                if (GrdRow.Cells["tipo"].Value != null && GrdRow.Cells["tipo"].Value != DBNull.Value &&
                    GrdRow.Cells["tipo"].Value.ToString().Trim() == "E")
                {
                    GrdRow.Cells["tipo_equivalencia"].Activation = Activation.AllowEdit;
                    GrdRow.Cells["tipo_equivalencia"].Appearance.BackColor = Color.White;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the form to a blank state for a new search. It enables the code segments, hides
        /// the secondary code fields and labels, and clears the text fields, checkboxes and dataset
        /// tables. It also replaces the product and inventory objects, sets the reorder defaults,
        /// disables Save and Delete, and focuses the family field.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            MostrarControlesHabilitados_OEM_SECUNDARIOS_EQUIVALENTES(false);
            cFotografiasProducto1.cmdLimpiar_Click(sender, e);
            lblInhabilitado.Visible = false;
            this.txtIdProducto.Enabled = true;
            this.txtFamilia.Enabled = true;
            this.txtCategoria.Enabled = true;
            this.txtClase.Enabled = true;
            this.txtSubClase.Enabled = true;
            this.cmdBuscar.Enabled = true;
            opEsmayoreable.Value = false;

            this.txtFamiliaN.Visible = false;
            this.txtCategoriaN.Visible = false;
            this.txtClaseN.Visible = false;
            this.txtSubClaseN.Visible = false;
            this.txtIdProductoN.Visible = false;
            this.lblNuevo.Visible = false;
            this.lblSlash1.Visible = false;
            this.lblSlash2.Visible = false;

            this.txtFamiliaN.Text = "";
            this.txtCategoriaN.Text = "";
            this.txtClaseN.Text = "";
            this.txtSubClaseN.Text = "";
            this.txtIdProductoN.Text = "";

            this.chkDescuento.Checked = false;
            this.chkfoto.Checked = false;
            this.chkespecial.Checked = false;
            this.chkFlota.Checked = false;
            this.chkMayorista.Checked = false;

            dsProducto1.oemsecundariosListado.Clear();
            // DBNull clears this editor rather than setting it to an empty string.
            this.txtDescripcionAlternativa.Value = DBNull.Value;

            this.txtcantprod.Text = "";
            this.txtFamilia.Text = "";
            this.txtCategoria.Text = "";
            this.txtClase.Text = "";
            this.txtSubClase.Text = "";
            this.txtIdProducto.Text = "";
            this.txtOem.Text = "";
            this.txtDescripcion.Text = "";
            this.txtMoneda.Text = "";

            this.cbxMarca.Text = "";
            this.txtCosto.Value = 0;
            this.txtInventario.Value = 0;

            this.txtMinimo.Value = 0;
            this.txtMaximo.Value = 0;
            // A new product starts with one unit per sale, not zero.
            this.txtUnidadesVenta.Value = 1;

            this.txtTransito.Value = 0;

            this.txtcantprod.Value = 0;

            this.cmbPaisOrigen.Value = DBNull.Value;
            this.txtArancel.Value = 0;

            // The four classification counters are reset to zero with a single chained assignment.
            iFamilia = iCategoria = iClase = iSubClase = 0;

            this.grdInventario.DataSource = null;
            dsProducto1.oemsecundarios.Clear();
            dsProducto1.oemreferenciascruzadas.Clear();
            dsProducto1.t_producto_producto.Clear();
            dsProducto1.t_producto_producto1.Clear();
            dsProducto1.propiedades_producto.Clear();
            dsProducto1.unidades_medida.Clear();
            dsProducto1.subclase.Clear();
            dsProducto1.familia.Clear();
            dsProducto1.clase.Clear();
            dsProducto1.subclase.Clear();
            dsProducto1.producto.Clear();

            // New objects on the same connection drop any state kept from the previous record.
            pProducto = new Core.Producto(pscConnection);
            icInventario = new Core.InventarioCollection(pscConnection);
            cProductoAplicacionesCatalogo1.LimpiarControl();

            //campos definiciones ROP método pedido CODIGOPROVEEDOR
            this.txtCodigoProveedor.Value = DBNull.Value;
            this.opc_GeneraPedidosLocales.Value = null;
            opc_GeneraPedidosLocales.Value = false;
            // The default sample period is 3 months with a multiplier of 2.
            txtCantidadPeriodoMuestra.Value = 3;
            txtMultiplicadorPeriodoMuestra.Value = 2;
            cmbPeriodoMuestra.Value = "months";
            // Shows the first purchase-data tab again.
            this.utTabDatosCompra.SelectedTab = this.utTabDatosCompra.Tabs[0];

            // Save and Delete stay disabled until a search finds or creates a product.
            this.cmdBorrar.Enabled = false;
            this.cmdSalvar.Enabled = false;
            // Called after the dataset tables above are cleared.
            CargarDatosPropiedades();
            this.txtFamilia.Focus();
        }

        #region Datafilters

        #region Classification
        /// <summary>
        /// KeyUp sees the text after the key has been applied. Backspace in an empty category goes
        /// back to family. Otherwise, reaching two characters moves on to class, so typing "0" and
        /// then "5" jumps after the "5".
        /// </summary>
        private void txtCategoria_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && txtCategoria.Text.Length == 0) txtFamilia.Focus();
            else if (txtCategoria.Text.Length == 2 && e.KeyCode != Keys.Back) txtClase.Focus();
        }

        /// <summary>
        /// Same rule one level down: backspace in an empty class returns to category, and two
        /// characters move on to subclass.
        /// </summary>
        private void txtClase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && txtClase.Text.Length == 0) txtCategoria.Focus();
            else if (txtClase.Text.Length == 2 && e.KeyCode != Keys.Back) txtSubClase.Focus();
        }

        /// <summary>
        /// Subclass only steps back on backspace when empty; there is no length-based advance, so
        /// moving forward relies on the KeyDown keys.
        /// </summary>
        private void txtSubClase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && txtSubClase.Text == "") txtClase.Focus();
        }

        /// <summary>
        /// Backspace in an empty product id returns to subclass; moving forward is handled by the
        /// KeyDown search trigger.
        /// </summary>
        private void txtIdProducto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back && txtIdProducto.Text == "") txtSubClase.Focus();
        }
        #endregion
        #endregion
    }
}
