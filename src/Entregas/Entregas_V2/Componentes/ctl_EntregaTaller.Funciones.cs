       /*
        * Drives the workshop delivery screen: it builds a cart of pending spare parts for a
        * branch, lets scans raise or lower the quantity to send per row, and saves the cart in one
        * database transaction. It also loads a cone's summary and history. Pending rows go into
        * dsEntregaTaller1.carretilla, AgregarCantidadCarretillaNueva adjusts cantidad_enviar and
        * cantidad_diferencia on them, and OnClickCrearCarretilla writes the rows with a positive
        * quantity and prints the listing. Pro_idCarretilla switches the layout and cell colours
        * between a cart being built (0) and a loaded one. Pro_idFicha, Pro_idOrdenTrabajo and
        * txtCono.Text select the cone that the summary queries and the highlighting use. Most
        * failures are reported through OnMostrarNotificacion and are not thrown.
        */
       using System;
       using System.Drawing;
       using System.Data;
       using System.Windows.Forms;
       using Infragistics.Win.UltraWinGrid;
       using Core.Clases.CajaDialogo;
       using Devart.Data.PostgreSql;
       using Galnelin.Core.Clases.Funciones;
       using Galnelin.Reportes;
       using Galnelin.Core.Users_Login;
       using System.Configuration;
       using Galnelin.Core.Clases.Validacion;
       using Galnelin.Bodega.Entregas.Devoluciones;
       using Galnelin.Core.Clases.Georeferencia;
       using DevExpress.XtraBars.Navigation;
       using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlLecturas_Notificaciones;
       using System.Xml.Serialization;

       namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
       {
           public partial class ctl_EntregaTaller : UserControl
           {
                #region Validaciones

                /// <summary>
                /// Returns true only when both the user and the password are filled in, the
                /// selected employee record is found, and the typed password matches the decrypted
                /// stored one.
                /// </summary>
                bool ValidarClaves()
                {
                    // Checks the raw text, so a password made only of spaces passes this check and
                    // then fails the comparison below.
                    if (string.IsNullOrEmpty(glUsuarioAutoriza.Text) || string.IsNullOrEmpty(txtContrasenia.Text))
                    {
                        MessageBox.Show("¡Debe seleccionar usuario y escribir su Contraseña!");
                        txtContrasenia.Focus();
                        txtContrasenia.SelectAll();
                        return false;
                    }

                    // Both helpers take the control's connection by ref and read through it.
                    var v_EmpleadoDatos = new EmpleadoD(ref this.v_conexion);
                    var v_conectarUsuario = new UsersLogin(ref this.v_conexion);

                    // If no employee record is found, the method returns false at the end without
                    // showing any message.
                    if (v_EmpleadoDatos.RecuperarRegistro(glUsuarioAutoriza.EditValue.ToString().Trim()))
                    {
                        // The typed text is trimmed and both sides are lowercased, so the
                        // comparison ignores case and surrounding spaces in the input.
                        if (txtContrasenia.Text.Trim().ToLower() == v_conectarUsuario.DecryptPassword(v_EmpleadoDatos.Pass.Trim()).ToLower())
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("¡Contraseña Incorrecta!", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            txtContrasenia.Focus();
                            return false;
                        }
                    }
                    return false;
                }

                #endregion



        

                #region Funciones

                /// <summary>
                /// Puts the name returned for the given employee code into lblUsuarioCarretilla;
                /// the argument is sent as p_codigoempleado despite its parameter name.
                /// </summary>
                private void cargarNombreEmpleadoEntrega(string v_codigoProducto)
                {
                    var sqlDevuelveEmpleadoEntregaCarrerilla = new PgSqlCommand("select * from entregas.ft_proc_devuelve_nombre_entrega_taller_carretilla(:p_codigoempleado);", Pro_pgsConnection);
                    sqlDevuelveEmpleadoEntregaCarrerilla.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = v_codigoProducto;

                    // Any failure, including a scalar that cannot be turned into text, ends in a
                    // warning notification and leaves the label with its previous text.
                    try
                    {
                        lblUsuarioCarretilla.Text = sqlDevuelveEmpleadoEntregaCarrerilla.ExecuteScalar().ToString();

                    }
                    catch (Exception ex)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar devolver el empleado entregara carretilla, Error: " + ex.Message, TipoNotificacion.PRECAUCION);
                    }

                }

                /// <summary>
                /// Applies one scan to the cart: it adds p_cantidad to cantidad_enviar, or
                /// subtracts it when p_cantidadResta is true, on a single eligible row of the
                /// product. Rows of the cone in txtCono are preferred over the product's rows on
                /// other cones.
                /// </summary>
                private void AgregarCantidadCarretillaNueva(string p_CodigoProducto, int p_cantidad, bool p_cantidadResta)
                {
                    // Sign multiplier: +1 adds the scanned amount and -1 removes it.
                    int varCantidadsumaresta = 1;

                    if (p_cantidadResta)
                        varCantidadsumaresta = -1;


                    Boolean estadoActualizado = false;

                    // First pass considers only rows of this product on the currently selected
                    // cone, so a product requested by several cones is credited to the cone being
                    // worked on.
                    foreach (DataSet.dsEntregaTaller.carretillaRow opt in dsEntregaTaller1.carretilla)
                    {
                        if (opt.codigoproducto == p_CodigoProducto && opt.cono == txtCono.Text)
                        {
                            // A row can take an addition only while it is below the requested
                            // amount, and a subtraction only while something has already been
                            // sent. Rows that fail this are skipped, and the loop moves on to the
                            // next matching row.
                            if (((opt.cantidad_enviar < opt.cantidad_solicitida) && !p_cantidadResta) || ((opt.cantidad_enviar != 0) && p_cantidadResta))
                            {
                                // The amount is clamped so the total stays between 0 and
                                // cantidad_solicitida. For example, with 5 requested and 3 sent,
                                // adding 4 becomes 2 (total 5, difference 0), and subtracting 10
                                // becomes 3 (total 0, difference 5).
                                if (p_cantidadResta && p_cantidad > opt.cantidad_enviar)
                                {
                                    p_cantidad = Convert.ToInt32(opt.cantidad_enviar);
                                }
                                else if (!p_cantidadResta && p_cantidad > opt.cantidad_solicitida - opt.cantidad_enviar)
                                {
                                    p_cantidad = Convert.ToInt32(opt.cantidad_solicitida - opt.cantidad_enviar);
                                }

                                estadoActualizado = true;

                                opt.cantidad_enviar = opt.cantidad_enviar + (p_cantidad * varCantidadsumaresta);

                                // Difference is kept in step with the new total so the grid
                                // colouring and the summary see the remaining amount.
                                opt.cantidad_diferencia = opt.cantidad_solicitida - opt.cantidad_enviar;

                                // Moves the grid focus to the updated row by looking it up through
                                // its campo_unico value.
                                gridCarretilla.FocusedRowHandle = gridCarretilla.LocateByValue(0, colcampo_unico, opt.campo_unico);

                                // Only one row is changed per scan, even if several rows of the
                                // product could take more.
                                break;
                            }

                        }
                    }

                    // The fallback pass runs only when no row on the selected cone could take the
                    // change.
                    if (estadoActualizado) return;

                    // Second pass has the same rules but accepts the product on any cone, and
                    // picks the first eligible row in table order.
                    foreach (DataSet.dsEntregaTaller.carretillaRow opt in dsEntregaTaller1.carretilla)
                    {
                        if (opt.codigoproducto == p_CodigoProducto)
                        {
                            if (((opt.cantidad_enviar < opt.cantidad_solicitida) && !p_cantidadResta) || ((opt.cantidad_enviar != 0) && p_cantidadResta))
                            {
                                if (p_cantidadResta && p_cantidad > opt.cantidad_enviar)
                                {
                                    p_cantidad = Convert.ToInt32(opt.cantidad_enviar);
                                }
                                else if (!p_cantidadResta && p_cantidad > opt.cantidad_solicitida - opt.cantidad_enviar)
                                {
                                    p_cantidad = Convert.ToInt32(opt.cantidad_solicitida - opt.cantidad_enviar);
                                }
                                estadoActualizado = true;
                                opt.cantidad_enviar = opt.cantidad_enviar + (p_cantidad * varCantidadsumaresta);

                                opt.cantidad_diferencia = opt.cantidad_solicitida - opt.cantidad_enviar;

                                gridCarretilla.FocusedRowHandle = gridCarretilla.LocateByValue(0, colcampo_unico, opt.campo_unico);


                                break;
                            }

                        }
                    }

                    // Reached when no row has the product, or every row of it is already full
                    // (when adding) or empty (when subtracting).
                    if (!estadoActualizado)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar escanear el codigo " + p_CodigoProducto + ", el repuesto no se encuentra en la carretilla o ya se escaneo la cantidad solicitada del repuesto!", TipoNotificacion.ERROR);
                    }

                }

                

                 /// <summary>
                 /// Runs the scan-type lookup for a scanned value in the current branch and returns
                 /// the open reader; the caller must read and close it. Returns null after a
                 /// warning notification if the command fails.
                 /// </summary>
                 private PgSqlDataReader BuscarTipoEntregaTallerEscaner(string p_Parametro)
                {
                    var sqlDevuelveTipoEntrega = new PgSqlCommand("select * from entregas.ft_proc_devuelve_tipo_escaner_entrega_taller(:p_parametro,\r\n                                                                                                 :p_sucursal);", Pro_pgsConnection);
                    sqlDevuelveTipoEntrega.Parameters.Add("p_parametro", PgSqlType.VarChar).Value = p_Parametro;
                    sqlDevuelveTipoEntrega.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

                    try
                    {

                        return sqlDevuelveTipoEntrega.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar devolver el tipo de escaneo para el taller, Error: " + ex.Message, TipoNotificacion.PRECAUCION);
                        return null;
                    }
                }

                /// <summary>
                /// Loads an existing cart: the header sets Pro_idCarretilla and the responsible
                /// employee, and then its detail rows replace the carretilla table.
                /// </summary>
                private void cargarCarretillaCreada(string p_idCarretilla)
                {

                    // Hides the create panel because a loaded cart is not created again from this
                    // screen.
                    panelCrearCarretilla.Visible = false;

                    var sqlDevuelveCarretillaEncabezado = new PgSqlCommand("select * from entregas.ft_proc_devuelve_encabezado_carretilla(:p_parametro);", Pro_pgsConnection);
                    sqlDevuelveCarretillaEncabezado.Parameters.Add("p_parametro", PgSqlType.Int).Value = p_idCarretilla;

                    PgSqlDataReader datos = null;
                    try
                    {
                        datos = sqlDevuelveCarretillaEncabezado.ExecuteReader();

                        // Only the first header row is used. If none comes back, Pro_idCarretilla
                        // keeps its previous value and the detail query below uses that value.
                        if (datos.Read())
                        {
                            Pro_idCarretilla = datos.GetInt32("id_carretilla");
                            Pro_CodigoEmpleadoCarretilla = datos.GetString("codigoemppleado");
                        }
                        datos.Close();
                    }
                    catch (Exception ex)
                    {
                        CajaDialogo.Error("Error al intentar devolver el encabezado de la carretilla, Error: ", ex);
                    }
                    finally
                    {
                        // Closing again in finally covers the path where Read or a getter throws
                        // before the Close in the try block.
                        datos?.Close();
                    }

                    // Header errors open a dialog, while errors in this detail query only raise a
                    // notification.
                    var sqlCarretillaDetalle = new PgSqlCommand("select * from entregas.ft_proc_devuelve_carretilla_detalle(:p_id_carretilla);", Pro_pgsConnection);
                    sqlCarretillaDetalle.Parameters.Add("p_id_carretilla", PgSqlType.Int).Value = Pro_idCarretilla;

                    try
                    {
                        // The table is cleared before the fill, so a failed fill leaves it empty
                        // or partly filled instead of showing the old cart.
                        dsEntregaTaller1.carretilla.Clear();
                        var sqlCarretillaDetalleAdapter = new PgSqlDataAdapter(sqlCarretillaDetalle);
                        sqlCarretillaDetalleAdapter.Fill(dsEntregaTaller1.carretilla);
                    }
                    catch (Exception ex)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar devolver el detalle de la carretilla, Error: " + ex.Message, TipoNotificacion.PRECAUCION);
                    }
                }

                /// <summary>
                /// Finds the cone's ficha and work order for the given id in the current branch,
                /// stores them along with the cone text, and refreshes the dependent views.
                /// </summary>
                private void BuscarFichaCono(int p_parametro)
                {
                    var v_sql = new PgSqlCommand("select * from entregas.ft_proc_devuelve_cono_selecionado(:p_parametro,\r\n                                                                                      :p_sucursal);", Pro_pgsConnection);
                    v_sql.Parameters.Add("p_parametro", PgSqlType.Int).Value = p_parametro;
                    v_sql.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;



                    PgSqlDataReader v_datos = null;
                    try
                    {
                        v_datos = v_sql.ExecuteReader();
                        // With no matching row nothing is changed and no message is shown.
                        if (v_datos.Read())
                        {
                            Pro_idFicha = v_datos.GetInt32("id_ficha");
                            Pro_idOrdenTrabajo = v_datos.GetInt32("id_ordentrabajo");
                            txtCono.Text = v_datos.GetString("cono");

                            // The ids are assigned before these calls because cargarResumenCono
                            // queries by Pro_idFicha and Pro_idOrdenTrabajo.
                            cargarDatosCono();

                           
                            cargarResumenCono();
                            
                            

                            // Raised only after a cone was found and its data loaded, so listeners
                            // can change the navigation.
                            OnMoverNavegacionEntregaTaller?.Invoke(null, new EventArgs());

                        }
                        v_datos.Close();
                    }
                    catch (Exception ex)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar devolver la ficha del cono, Error: " + ex.Message, TipoNotificacion.PRECAUCION);
                    }
                    finally
                    {
                        v_datos?.Close();
                    }

                }

                /// <summary>
                /// Labels every cart row as belonging to the selected cone (txtCono) or not. These
                /// labels are the values the grid groups by through colorden, so the selected
                /// cone's rows form a group of their own.
                /// </summary>
                private void BuscarFocusCono()
                {

                    Boolean estadoCono = false;
                    foreach (DataSet.dsEntregaTaller.carretillaRow opt in dsEntregaTaller1.carretilla)
                    {
                        if (opt.cono == txtCono.Text)
                        {
                            opt.orden = "CONO SELECCIONADO EN LA CARRETILLA";
                            estadoCono = true;
                        }
                        else
                        {
                            opt.orden = "CONOS EN LA CARRETILLA";
                        }

                    }

                    if (estadoCono)
                    {
                        // The sort order and the focus are changed only when the cone has rows in
                        // the cart; otherwise the grid keeps its current order and focus.
                        colorden.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridCarretilla.FocusedRowHandle = 0;
                        gridCarretilla.TopRowIndex = 0;
                    }

                }

                /// <summary>
                /// Switches the navigation page, button images, panels and grid columns between the
                /// summary and the cart view.
                /// </summary>
                private void cargarAparencia(TipoNavegacion p_TipoNavegacion)

                {
                    switch (p_TipoNavegacion)
                    {
                        case TipoNavegacion.RESUMEN:
                            navigationFrame1.SelectedPage = PageResumenProductos;
                            cmdVerResumen.Image = Galnelin.Bodega.Properties.Resources.resumen_productos_on;
                            cmdVerCarretilla.Image = Galnelin.Bodega.Properties.Resources.carrito_off;
                            // Leaving for the summary drops the responsible employee, so a cart
                            // cannot be created with an employee scanned before.
                            Pro_CodigoEmpleadoCarretilla = null;

                            panelCarretillaLiberador.Visible = false;

                            break;
                        case TipoNavegacion.CARRETILLA:
                            navigationFrame1.SelectedPage = PageCarretilla;
                            cmdVerResumen.Image = Galnelin.Bodega.Properties.Resources.resumen_productos_off;
                            cmdVerCarretilla.Image = Galnelin.Bodega.Properties.Resources.carrito_on;

                            // An id of 0 means a new cart is being built, so the create panel is
                            // shown and the returned and delivered quantity columns are hidden.
                            if (Pro_idCarretilla == 0)
                            {
                                lblTituloCarretilla.Text = "CARRETILLA DE REPUESTOS";
                                lblTituloCarretilla.BackColor = Color.White;
                                panelCarretillaLiberador.Visible = false;
                                panelCrearCarretilla.Visible = true;

                                colcantidad_devuelta_entregas.Visible = false;
                                colcantidad_entregada_en_taller.Visible = false;
                                // Cono is ungrouped and grouped again after orden so that orden
                                // becomes the outer grouping level and cono the inner one.
                                colcono.UnGroup();
                                colorden.Group();
                                
                                colcono.Group();


                            }
                            else
                            {
                                
                                // A loaded cart shows its number and the release panel, and moves
                                // the returned quantity and difference columns to positions 6 and
                                // 8.
                                lblTituloCarretilla.Text = "CARRETILLA DE REPUESTOS #" + Pro_idCarretilla;
                                lblTituloCarretilla.BackColor = Color.AliceBlue;

                                panelCarretillaLiberador.Visible = true;

                                colcantidad_devuelta_entregas.VisibleIndex = 6;

                                colcantidad_entregada_en_taller.Visible = false;
                                colcantidad_diferencia.VisibleIndex = 8;

                                panelCrearCarretilla.Visible = false;
                                // Orden grouping is removed for a loaded cart; the cono grouping
                                // set up for a new cart stays as it was.
                                colorden.UnGroup();

                                colorden.Visible = false;


                            }
                            break;


                    }
                }
                /// <summary>
                /// Reloads the data of whichever page is showing; any unsaved scan counts on the
                /// cart are lost because the table is refilled.
                /// </summary>
                internal void LimpiarEscaneosTaller()
                {
                    if(navigationFrame1.SelectedPage == PageCarretilla)
                    {
                        CargarCarretilla();

                    }
                    else if (navigationFrame1.SelectedPage == PageResumenProductos)
                    {
                        cargarResumenCono();
                    }
                }
                /// <summary>
                /// Replaces the cart table with every product still pending delivery in the branch
                /// and clears the responsible employee.
                /// </summary>
                private void cargarCarretillaProductosPendientes()
                {
                    var sqlCarretillaProductosPendientes = new PgSqlCommand("select * from entregas.ft_proc_devuelve_productos_pendientes_entregar(:p_sucursal);", Pro_pgsConnection);
                    sqlCarretillaProductosPendientes.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

                    try
                    {
                        dsEntregaTaller1.carretilla.Clear();
                        var sqlCarretillaProductosPendientesAdapter = new PgSqlDataAdapter(sqlCarretillaProductosPendientes);
                        sqlCarretillaProductosPendientesAdapter.Fill(dsEntregaTaller1.carretilla);
                        Pro_CodigoEmpleadoCarretilla = null;
                       

                        // Difference starts equal to the requested amount;
                        // AgregarCantidadCarretillaNueva then keeps it as requested minus sent.
                        foreach (DataSet.dsEntregaTaller.carretillaRow opt in dsEntregaTaller1.carretilla)
                        {
                            opt.cantidad_diferencia = opt.cantidad_solicitida;
                        }

                        // Marks and focuses the rows of the selected cone in the freshly loaded
                        // rows.
                        BuscarFocusCono();
                    }
                    catch (Exception ex)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar devolver los repuesto pendiente de entregar, Error: " + ex.Message, TipoNotificacion.PRECAUCION);
                    }
                }

                /// <summary>
                /// Refills the cone's product summary for the current ficha and work order, then
                /// updates the keys panel and the reading history.
                /// </summary>
                private void cargarResumenCono()
                {
                    var sqlCarretillaProductosPendientes = new PgSqlCommand("select * from entregas.ft_proc_devuelve_resumen_productos_entrega_v2(:p_id_ficha,:p_id_ordentrabajo);", Pro_pgsConnection);
                    sqlCarretillaProductosPendientes.Parameters.Add("p_id_ficha", PgSqlType.Int).Value = Pro_idFicha;
                    sqlCarretillaProductosPendientes.Parameters.Add("p_id_ordentrabajo", PgSqlType.Int).Value = Pro_idOrdenTrabajo;

                    try
                    {
                        dsEntregaTaller1.cono_producto.Clear();
                        var sqlCarretillaProductosPendientesAdapter =
                            new PgSqlDataAdapter(sqlCarretillaProductosPendientes);
                        sqlCarretillaProductosPendientesAdapter.Fill(dsEntregaTaller1.cono_producto);
                    }
                    catch (Exception ex)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar devolver los repuesto del resumen, Error: " + ex.Message, TipoNotificacion.PRECAUCION);
                    }

                    // These run even if the fill failed, so the panel reflects whatever rows the
                    // table holds.
                    CargarBotonEntregaLlaves();
                    CargarHistorialLecturas();
                }

                /// <summary>
                /// Shows the key delivery panel only on the summary page and only when every
                /// product of the cone has been delivered in full.
                /// </summary>
                private void CargarBotonEntregaLlaves()
                {
                    if (navigationFrame1.SelectedPage != PageResumenProductos)
                    {
                        panelEntregaLlaves.Visible = false;
                        return;
                    }

                    // Any row where the delivered amount differs from the requested amount (for
                    // example 3 of 4) hides the panel.
                    foreach (DataSet.dsEntregaTaller.cono_productoRow opt in dsEntregaTaller1.cono_producto)
                    {
                        if (opt.cantidad_solicitado != opt.cantidad_entregada)
                        {
                            panelEntregaLlaves.Visible = false;
                            return;
                        }
                    }
                    // An empty summary also leaves the panel visible, because the loop has no rows
                    // to reject.
                    panelEntregaLlaves.Visible = true;

                }
                /// <summary>
                /// Refills the delivery history of the current ficha and work order; a failure
                /// leaves the history table cleared.
                /// </summary>
                private void CargarHistorialLecturas()
                {
                    var sqlCarretillaProductosPendientes = new PgSqlCommand("select * from entregas.ft_proc_devuelve_historial_entrega_repuestos(:p_id_ficha,:p_id_ordentrabajo);", Pro_pgsConnection);
                    sqlCarretillaProductosPendientes.Parameters.Add("p_id_ficha", PgSqlType.Int).Value = Pro_idFicha;
                    sqlCarretillaProductosPendientes.Parameters.Add("p_id_ordentrabajo", PgSqlType.Int).Value = Pro_idOrdenTrabajo;

                    try
                    {
                        dsEntregaTaller1.historial_producto.Clear();
                        var sqlCarretillaProductosPendientesAdapter =
                            new PgSqlDataAdapter(sqlCarretillaProductosPendientes);
                        sqlCarretillaProductosPendientesAdapter.Fill(dsEntregaTaller1.historial_producto);
                    }
                    catch (Exception ex)
                    {
                        OnMostrarNotificacion?.Invoke("Error al intentar devolver los repuesto del resumen detalle, Error: " + ex.Message, TipoNotificacion.PRECAUCION);
                    }

                   
                }



                /// <summary>
                /// Prints the cart listing on the printer named in the application settings. If any
                /// step fails, a preview form with a new report instance is opened instead.
                /// </summary>
                private void ImprimirListinComprobante(int p_idCarretilla)
                {
                    try
                    {
                        var v_reporte = new Carretilla.rptListinCarretilla(this.Pro_pgsConnection, p_idCarretilla);
                        string v_impresora;

                        // The printer name comes from the impresora_termica_caja setting.
                        v_impresora = ConfigurationSettings.AppSettings["impresora_termica_caja"];
                        v_reporte.Document.Printer.PrinterName = v_impresora;
                        v_reporte.Document.Printer.PrinterSettings.Collate = true;
                        // Two collated copies are printed.
                        v_reporte.Document.Printer.PrinterSettings.Copies = 2;

                        v_reporte.Run();

                        GrapeCity.ActiveReports.PrintExtension.Print(v_reporte.Document, false, false);
                    }
                    catch (Exception ex)
                    {
                        var v_form = new frmReporteador(new Carretilla.rptListinCarretilla(this.Pro_pgsConnection, p_idCarretilla));
                        v_form.Show();
                    }
                }


                /// <summary>
                /// Loads the branch's carts that can be reprinted into dtReimprimirCarretilla,
                /// opening the shared connection first if needed.
                /// </summary>
                private void CargarDatosCarretillaReimprimir()
                {
                    if (Pro_pgsConnection.State != ConnectionState.Open)
                    {
                        Pro_pgsConnection.Open();
                    }
                    var v_sql = new PgSqlCommand("SELECT * FROM  entregas.ft_view_carrettilas_para_reimpresion (:p_sucursal)", Pro_pgsConnection);
                    v_sql.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                    try
                    {
                        dsEntregaTaller1.dtReimprimirCarretilla.Clear();
                        var v_dtadapter = new PgSqlDataAdapter(v_sql);
                        v_dtadapter.Fill(dsEntregaTaller1.dtReimprimirCarretilla);
                        v_sql.Dispose();
                    }
                    catch (Exception ex)
                    {
                        CajaDialogo.Error("Algo salió mal en el momento de cargar los datos de reimpresión");
                    }
                }
                #endregion
                /// <summary>
                /// The page is switched before loading because CargarBotonEntregaLlaves only shows
                /// the keys panel when the summary page is selected.
                /// </summary>
                private void cmdVerResumen_Click(object sender, EventArgs e)
                {
                    cargarAparencia(TipoNavegacion.RESUMEN);

                    cargarResumenCono();
                }


                /// <summary>
                /// Opening the cart needs authorization level 19 for the logged-in employee in this
                /// branch.
                /// </summary>
                private void cmdVerCarretilla_Click(object sender, EventArgs e)
                {
                    if (Pro_EmpleadoLogin.TieneAutorizacionEnEsteNivel(Pro_EmpleadoLogin.CodigoEmpleado, 19, Pro_Sucursal))
                    {
                        // Resetting the id to 0 selects the new-cart layout in cargarAparencia
                        // before the pending products are loaded.
                        Pro_idCarretilla = 0;
                        cargarAparencia(TipoNavegacion.CARRETILLA);

                        cargarCarretillaProductosPendientes();
                    }
                    else
                    {
                        OnMostrarNotificacion?.Invoke("No tiene permisos para entregar productos en carretilla, Permiso numero = 19!", TipoNotificacion.INFORMACION);
                    }
                }
            

                /// <summary>
                /// Clicking a row toggles its detail rows open or closed.
                /// </summary>
                private void gridProductosCono_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
                {
                    gridProductosCono.SetMasterRowExpanded(e.RowHandle, !gridProductosCono.GetMasterRowExpanded(e.RowHandle));
                }

                /// <summary>
                /// Puts the control back into new-cart mode: it clears the form, resets the cone
                /// and cart ids to 0 and shows the pending products.
                /// </summary>
                internal void CargarCarretilla()
                {
                    limpiar();

                    // With these ids at 0, the summary and history queries no longer point at the
                    // previously selected cone.
                    Pro_idFicha = 0;
                    Pro_idOrdenTrabajo = 0;
                    Pro_idCarretilla = 0;


                    navigationFrame1.SelectedPage = PageCarretilla;

                    cargarCarretillaProductosPendientes();
                    cargarAparencia(TipoNavegacion.CARRETILLA);

                }



                /// <summary>
                /// Colours cart cells. The checks run in order and each matching one overwrites the
                /// colour set before it, so the later rules take precedence.
                /// </summary>
                private void gridCarretilla_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
                {
                    
                    var dr = gridCarretilla.GetDataRow(e.RowHandle) as DataSet.dsEntregaTaller.carretillaRow;
                    if (dr == null)
                    {
                        return;
                    }
                    try
                    {
                        // Light blue marks every cell of the selected cone's rows.
                        if (dr.cono == txtCono.Text)
                        {
                            e.Appearance.BackColor = Color.FromArgb(214, 234, 248);
                        }

                        // Green overrides the blue while a new cart is being built and the row is
                        // fully scanned (for example 4 requested, 4 to send).
                        if (Pro_idCarretilla == 0 && dr.cantidad_enviar == dr.cantidad_solicitida)
                        {
                            e.Appearance.BackColor = Color.FromArgb(171, 235, 198);
                        }

                        // In the difference column, any remaining amount is shown in red, for
                        // example 4 requested with 2 sent gives a difference of 2.
                        if ((dr.cantidad_diferencia != 0) && (e.Column == colcantidad_diferencia))
                        {
                            e.Appearance.BackColor = Color.FromArgb(236, 112, 99);
                        }

                        // Also red when the stored difference is 0 while sent and requested still
                        // differ.
                        if ((dr.cantidad_diferencia == 0) && (dr.cantidad_enviar != dr.cantidad_solicitida) &&
                            (e.Column == colcantidad_diferencia))
                        {
                            e.Appearance.BackColor = Color.FromArgb(236, 112, 99);
                        }

                        // Orange in the send column while a row is not fully scanned.
                        if ((dr.cantidad_enviar != dr.cantidad_solicitida) && (e.Column == colcantidad_enviar))
                        {
                            e.Appearance.BackColor = Color.FromArgb(250, 215, 160);
                        }

                        // For a loaded cart, the difference cell is red when the returned amount
                        // differs from the requested amount.
                        if ((Pro_idCarretilla != 0) && (dr.cantidad_devuelta_entregas != dr.cantidad_solicitida) && (e.Column == colcantidad_diferencia))
                        {
                            e.Appearance.BackColor = Color.FromArgb(236, 112, 99);
                        }
                    }
                    catch (Exception ex)
                    {

                    }



                }

                /// <summary>
                /// Validates the scanned rows and the responsible employee, gets authorization, and
                /// then creates the cart and its product lines in one transaction before printing
                /// and reloading.
                /// </summary>
                private void OnClickCrearCarretilla(object sender, EventArgs e)
                {

                    Boolean estadoEnviar = false;

                    string v_codigoRetornoCrearCarretilla;
                    // At least one row must have something to send; otherwise the method returns
                    // without a message.
                    foreach (DataSet.dsEntregaTaller.carretillaRow opt in dsEntregaTaller1.carretilla)
                    {
                        if (opt.cantidad_enviar > 0)
                        {
                            estadoEnviar = true;
                             break;
                        }
                    }

                    // Over-scanned rows block creation. This check runs before the empty check, so
                    // it can report an error even when the later checks would stop the creation.
                    foreach (DataSet.dsEntregaTaller.carretillaRow opt in dsEntregaTaller1.carretilla)
                    {
                        if (opt.cantidad_enviar > opt.cantidad_solicitida)
                        {
                            OnMostrarNotificacion?.Invoke("Error al intentar crear la carretilla en el codigo de producto " + opt.codigoproducto + ", la cantidad solicitada es mejor a la que se escaneo!!", TipoNotificacion.ERROR);

                            return;
                          
                        }
                        


                    }

                    if(estadoEnviar == false)
                    {
                        return;
                    }

                    // The responsible employee must have been scanned before a cart can be
                    // created.
                    if(Pro_CodigoEmpleadoCarretilla == null)
                    {
                        OnMostrarNotificacion?.Invoke("Tiene que escanear el codigoempleado de la permosa que entregara la carretilla", TipoNotificacion.INFORMACION);
                        return;

                    }

                    // If the responsible employee lacks level 19, another user must authorize with
                    // a password, and that user's code is saved as the authorizer.
                    if (!Pro_EmpleadoLogin.TieneAutorizacionEnEsteNivel(Pro_CodigoEmpleadoCarretilla, 19, Pro_Sucursal))
                    {


                        var v_frm = new frmValidarNivelAutorizacionConClave(Pro_pgsConnection, 19, Pro_Sucursal);
                        if (v_frm.ShowDialog() != DialogResult.OK)
                        {
                            OnMostrarNotificacion?.Invoke("¡Usted no tiene Autorizacion del Nivel: 19 No puede Efectuar ésta Acción!", TipoNotificacion.INFORMACION);
                            return;
                        }
                        else
                        {
                            v_codigoRetornoCrearCarretilla = v_frm.CodigoEmpleadoSeleccionado;
                        }
                    }
                    else
                    {
                        // When the responsible employee is authorized, the same code is saved as
                        // both responsible and authorizer.
                        v_codigoRetornoCrearCarretilla = Pro_CodigoEmpleadoCarretilla;
                    }

                    int v_nuevaCarretillaID = 0;

                    // Guard against starting a second creation while one is in progress. It is
                    // checked after the authorization dialog, so a cancelled dialog never sets it.
                    if (v_CreandoCarretillaOcupado == true)
                    {
                        return;
                    }

                    v_CreandoCarretillaOcupado = true;

                    // Raised with null sender and arguments before the transaction starts.
                    OnCreandoCarretilla?.Invoke(null, null);
                    // The header and all product lines are written under one transaction, so a
                    // failure on any line rolls back the whole cart.
                    var v_datoCarretilla = Pro_pgsConnection.BeginTransaction();
                    try
                    {
                        // Parameters are bound by name, so the order of the Add calls below does
                        // not have to follow the placeholder order.
                        var v_sqlCrearCarretilla = new PgSqlCommand("select * from taller.sp_crear_nueva_carretilla(:p_sucursal, \r\n                                                                                :p_codigoempleado_responsable, \r\n                                                                                :p_codigoempleado_autorizo);", this.Pro_pgsConnection);

                        v_sqlCrearCarretilla.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                        v_sqlCrearCarretilla.Parameters.Add("p_codigoempleado_autorizo", PgSqlType.VarChar).Value = v_codigoRetornoCrearCarretilla; 
                        v_sqlCrearCarretilla.Parameters.Add("p_codigoempleado_responsable", PgSqlType.VarChar).Value = Pro_CodigoEmpleadoCarretilla;

                        // The creation function returns the new cart id, and every product line
                        // below refers to it.
                        v_nuevaCarretillaID = Convert.ToInt32(v_sqlCrearCarretilla.ExecuteScalar());

                        foreach (DataSet.dsEntregaTaller.carretillaRow opt in dsEntregaTaller1.carretilla)
                        {

                            var v_enviarcantidad = Convert.ToInt32(opt.cantidad_enviar);

                            // Rows with nothing scanned are not written, so the cart holds only
                            // products actually sent.
                            if (v_enviarcantidad > 0)
                            {

                                var v_sqlAgregarProductoCarretilla =
                                    new PgSqlCommand("select * from taller.v2_sp_agrega_producto_carretilla (:p_carretillaid, \r\n                                                                                              :p_codigoproducto, \r\n                                                                                              :p_cantidadleida, \r\n                                                                                              :p_ordentrabajoid, \r\n                                                                                              :p_sucursal,\r\n                                                                                              :p_id_presupuesto);", this.Pro_pgsConnection);

                                v_sqlAgregarProductoCarretilla.Parameters.Add("p_carretillaid", PgSqlType.Int).Value = v_nuevaCarretillaID;
                                v_sqlAgregarProductoCarretilla.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = opt.codigoproducto;
                                
                                v_sqlAgregarProductoCarretilla.Parameters.Add("p_cantidadleida", PgSqlType.Int).Value = v_enviarcantidad;
                                v_sqlAgregarProductoCarretilla.Parameters.Add("p_ordentrabajoid", PgSqlType.Int).Value = opt.id_ordentrabajo;


                                v_sqlAgregarProductoCarretilla.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                                v_sqlAgregarProductoCarretilla.Parameters.Add("p_id_presupuesto", PgSqlType.Int).Value = opt.id_presupuesto;

                                v_sqlAgregarProductoCarretilla.ExecuteNonQuery();
                            }
                        }
                        v_datoCarretilla.Commit();
                        // Printing comes after the commit and catches its own errors, so a printer
                        // problem cannot undo a saved cart.
                        ImprimirListinComprobante(v_nuevaCarretillaID);

                        OnMostrarNotificacion?.Invoke("Carretilla Autorizada con exito!", TipoNotificacion.INFORMACION);
                        

                        // Reloading replaces the scanned rows with the products still pending,
                        // which removes what was just sent from the list.
                        cargarCarretillaProductosPendientes();



                    }
                    catch (Exception ex)
                    {
                        // The error message is shown as a warning, and the scanned quantities stay
                        // in the grid so the user can try again.
                        v_datoCarretilla.Rollback();
                        OnMostrarNotificacion?.Invoke("¡No se pudo Guardar el detalle de lecturas Ni el Estado de la Carretilla!" + ex.Message, TipoNotificacion.PRECAUCION);
                    }
                    // Raised whether the creation succeeded or failed, just like the busy flag
                    // reset below, so listeners must not assume a cart exists.
                    OnCarretillaCreada?.Invoke(null, null);



                    v_CreandoCarretillaOcupado = false;
                }
            }
       }
