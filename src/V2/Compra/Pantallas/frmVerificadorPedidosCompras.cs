/*
 * Checks a supplier's purchase order line by line. Entering a supplier and an order loads its
 * lines into grDetalle. A BackgroundWorker then analyses each line on its own connection and
 * writes a system-suggested quantity, a suggestion type, a difference percentage, an RPI
 * classification and an additional margin back into the grid, colouring each line by how the
 * ordered and suggested quantities compare. Activating a line fills the equivalent-product tabs,
 * and selecting a tab loads every side panel for that product. Every UI-thread query shares
 * psConnection. Guardar saves edited lines, and Aplicar writes suggested quantities for the
 * selected lines, each inside one transaction.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Core;
using Galnelin.Core;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Compra.DataSets;
using Galnelin.Bodega.AdminProductos;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinTabControl;
using Galnelin.Core.BarcodeReader.Compras;
#endregion
namespace Galnelin.Bodega.V2.Compra.Pantallas
{
    public partial class frmVerificadorPedidosCompras : Form
    {
        #region Constructor
        /// <summary>
        /// Connection shared by the panels and by every query run on the UI thread; the analyser
        /// opens its own connection from its connection string.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Branch code, stored trimmed and handed to the panels that need it.
        /// </summary>
        string sSucursal;
        /// <summary>
        /// Logged-in user; its CodigoEmpleado is sent with the selection and change-check queries
        /// and handed to the order panel.
        /// </summary>
        UsersLogin user;

        /// <summary>
        /// Lets the worker call ValorActual and ValorTotal through Invoke.
        /// </summary>
        private delegate void MyDelegado(int valor);
        /// <summary>
        /// When true, grDetalle_BeforeCellUpdate validates and recolours quantity edits;
        /// cmdAnalizarPedido_Click sets it to false for the analyser's run, and DoWork sets it back
        /// to true when the run ends.
        /// </summary>
        private bool ModificacionManual = true;
        /// <summary>
        /// Lets the worker call MostrarFinishi through Invoke.
        /// </summary>
        private delegate void MyDelegadoBool(bool valor);

        /// <summary>
        /// Whether the extra panel holding the percentage box and the Aplicar button is shown;
        /// ultraSplitter1_Click switches between the two values.
        /// </summary>
        private enum HerramientaAplicarSugeridos
        {
            Mostrar = 1,
            Ocultar = 2
        }

        /// <summary>
        /// Current state of that panel; the constructor starts it at Ocultar, which matches
        /// groupBoxAdicional being hidden in the designer.
        /// </summary>
        HerramientaAplicarSugeridos MostrarControl;

        /// <summary>
        /// Wires the shared connection, the branch and the user into every embedded panel before
        /// the form is shown.
        /// </summary>
        public frmVerificadorPedidosCompras(PgSqlConnection pConnection, string pSucursal, UsersLogin user)
        {
            //Initialize
            InitializeComponent();

            //Variables
            psConnection = pConnection;
            // This static flag applies to the whole process. The analyser reads grid cells and
            // text box values directly from its worker thread, and with the flag off WinForms does
            // not raise cross-thread exceptions for those reads.
            Control.CheckForIllegalCrossThreadCalls = false;
            sSucursal = pSucursal.Trim();
            this.user = user;

            //Registros
            cConsulta_DatosProducto1.Connection = psConnection;
            cConsulta_DatosProducto1.Sucursal = pSucursal.Trim();
            cConsulta_DatosProducto1.UsuarioLogueado = user;

            cConsulta_Inventario1.Connection = psConnection;
            cConsulta_Inventario1.Sucursal = pSucursal.Trim();

            cConsulta_Transito1.Connection = psConnection;
            cConsulta_Transito1.Sucursal = sSucursal;

            cHistorial_Costos1.pscConnection = psConnection;
            cHistorial_Costos1.sucursal = sSucursal;

            cControlPedidoAportaciones_Core1.psConnection = psConnection;

            // Called again after each order load.
            cConsulta_Transito1.HabilitarColumnaBorrar();

            cConsulta_Pedido1.Connection = psConnection;
            cConsulta_Pedido1.DsConsultaCompra = dsConsultaCompra1;
            cConsulta_Pedido1.Sucursal = sSucursal;
            

            cConsultaEstadisticasVentasPerdidas.psConnection = psConnection;

            cConsulta_Proveedores1.Connection = psConnection;
            cConsulta_Proveedores1.DsConsultaCompra = dsConsultaCompra1;
            cConsulta_Proveedores1.Sucursal = sSucursal;

            cListadoProductosSolicitados1.Conexion = psConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
            // Runs here because it needs both Conexion and Sucursal set just above.
            cListadoProductosSolicitados1.CargarSucursales();

            // Matches the form's starting layout, in which the group box is 132 high and
            // groupBoxAdicional is hidden.
            MostrarControl = HerramientaAplicarSugeridos.Ocultar;
        }
        #endregion

        #region Metodos
        #region Cargar_Pedido

        /// <summary>
        /// Loads the order lines for the typed supplier and order number. Pressing Enter in
        /// txtPedido and a successful Aplicar also run it. Reloading clears the analysis results of
        /// the previous load.
        /// </summary>
        private void cmdCargarDetallePedido_Click(object sender, EventArgs e)
        {
            // Any earlier "Análisis Completo!" label would no longer match the reloaded lines.
            MostrarFinishi(false);

            #region Detalle
            try
            {
                // Clearing first keeps Fill from merging the new order into the lines of the
                // previous one.
                dsVerificadorDePedido1.detalle_pedido.Clear();
                string str = @"select * from public.v3_ft_carga_detalle_pedido_verificacion_pedidos (:p_codigo_proveedor,
                                                                                                  :p_numero_pedido);";
                PgSqlCommand cmd = new PgSqlCommand(str, psConnection);
                cmd.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
                cmd.Parameters.Add("p_numero_pedido", PgSqlType.VarChar).Value = txtPedido.Text.Trim();
                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(dsVerificadorDePedido1.detalle_pedido);

                // The aportaciones panel later reads these for the active line, together with
                // DetallePedidoID.
                cControlPedidoAportaciones_Core1.NumeroPedido = txtPedido.Text;
                cControlPedidoAportaciones_Core1.CodigoProveedor = txtCodigoProveedor.Text;

                // The grid is bound to detalle_pedido, so its row count is the number of lines the
                // function returned.
                if (grDetalle.Rows.Count < 1)
                {
                    MessageBox.Show("¡Este codigo de Proveedor y Pedido no Devolvio Resultados!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    for (int a = 0; a < grDetalle.Rows.Count; a++)
                    {
                        // Replacement lines are greyed out; the analyser and Aplicar both skip
                        // them.
                        if (Convert.ToBoolean(grDetalle.Rows[a].Cells["es_reemplazo"].Value))
                        {
                            grDetalle.Rows[a].Appearance.BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }

                // Resets the progress pair to "0 de N", with N being every loaded line,
                // replacements included.
                txtValorActual.Value = 0;
                txtValorTotal.Value = grDetalle.Rows.Count;
                cConsulta_Transito1.HabilitarColumnaBorrar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo Cargar el Detalle de Pedido!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            #endregion
        }
        
        #endregion

        #region Actualiza_Querys

        /// <summary>
        /// Fires whenever a grid line becomes active, including when a line is clicked. It points
        /// the aportaciones panel at that line and rebuilds the product tabs, which in turn load
        /// the side panels.
        /// </summary>
        private void grDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            #region Informacion General del Producto
            string codproducto = grDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim();
            string oem = grDetalle.ActiveRow.Cells["oem"].Value.ToString().Trim();
            // Tells the aportaciones panel which order line its actions refer to.
            cControlPedidoAportaciones_Core1.DetallePedidoID = Convert.ToInt32(grDetalle.ActiveRow.Cells["detalleid"].Value);
            #endregion

            #region Cargar Tab de Productos Equivalentes
            Producto producto = new Producto(psConnection);
            // Codes that do not resolve to a product leave the previous tabs and panels in place.
            if (producto.RecuperarRegistro(codproducto))
            {
                CargarTabsProductosEquivalente(codproducto.Trim());
            }
            #endregion
        }

        #endregion

        #region Cargar_Analizador
        /// <summary>
        /// Enter in the supplier box moves on to the order number with its text selected, ready to
        /// be replaced.
        /// </summary>
        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPedido.Focus();
                txtPedido.SelectAll();
            }
        }

        /// <summary>
        /// Enter in the order box loads the order as if the button were clicked.
        /// </summary>
        private void txtPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdCargarDetallePedido_Click(sender, new EventArgs());
            }      
        }

        /// <summary>
        /// Starts the analyser unless it is already running; a second click while it works does
        /// nothing.
        /// </summary>
        private void cmdAnalizarPedido_Click(object sender, EventArgs e)
        {
            MostrarFinishi(false);
            // Stops grDetalle_BeforeCellUpdate from validating, or showing message boxes for,
            // quantities the analyser writes.
            ModificacionManual = false;
            if (bgEjecutaAnalizadordePedido.IsBusy != true)
                bgEjecutaAnalizadordePedido.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Lines that are neither replacements nor already analysed get
        /// a suggested quantity and type from the database, an RPI check and an additional margin,
        /// and then a colour. Every grid write goes through Invoke so it happens on the UI thread.
        /// Lines already marked analizado are skipped, so a second run without reloading only
        /// processes lines that are still pending.
        /// </summary>
        private void bgEjecutaAnalizadordePedido_DoWork(object sender, DoWorkEventArgs e)
        {
            // CancelAsync is called only at the end of a run, so this check only matters once that
            // call has left CancellationPending set.
            if (!bgEjecutaAnalizadordePedido.CancellationPending)
            {
                this.Invoke(new MyDelegadoBool(MostrarFinishi), false);

                PgSqlConnection conn = new PgSqlConnection(psConnection.ConnectionString);
                // The password is copied over separately from the connection string.
                conn.Password = psConnection.Password;
                conn.Open();

                if (conn.State == System.Data.ConnectionState.Open)
                {
                    MyDelegado delg = ValorTotal;
                    // Total is set to every grid line, while the counter below rises only for
                    // lines actually analysed. With 20 lines of which 3 are replacements, a full
                    // run ends at "17 de 20".
                    this.Invoke(delg, grDetalle.Rows.Count);

                    int i = 0;
                    MyDelegado delg2 = ValorActual;
                    this.Invoke(delg2, i);

                    // Turns off grid events while the analyser writes cells, so AfterCellUpdate,
                    // BeforeCellUpdate and CellChange do not run their database lookups and
                    // validations for those writes.
                    grDetalle.EventManager.AllEventsEnabled = false;

                    for (int x = 0; x < grDetalle.Rows.Count; x++)
                    {
                        // The line is taken on the UI thread, which reloads the order, and the
                        // results below are written to that line there, so a reload meanwhile gets
                        // none of them on its own lines.
                        UltraGridRow fila = (UltraGridRow)this.Invoke(new Func<UltraGridRow>(() => x < grDetalle.Rows.Count ? grDetalle.Rows[x] : null));
                        // A reload that left fewer lines than x ends the loop early.
                        if (fila == null) break;

                        // Convert.ToBoolean throws on DBNull, so an empty analizado is first set
                        // to false before the test below.
                        if (fila.Cells["analizado"].Value == DBNull.Value)
                        {
                            this.Invoke(new Action(() => fila.Cells["analizado"].Value = false));
                        }

                        if (!Convert.ToBoolean(fila.Cells["es_reemplazo"].Value) && !Convert.ToBoolean(fila.Cells["analizado"].Value))
                        {
                            #region generador_compra

                            // Uses the worker's connection, not psConnection, so these lookups do
                            // not share the UI thread's connection.
                            Producto producto = new Producto(conn);
                            string codproducto = fila.Cells["codigoproducto"].Value.ToString().Trim();
                            if (producto.RecuperarRegistro(codproducto))
                            {
                                #region 
                                try
                                {                                
                                    string str = @"select * from funciones.v4_sp_analisis_generador_de_compra_de_producto (:p_codigoproducto,
                                                                                                                               :p_num_pedido,
                                                                                                                               :p_codigo_proveedor,
                                                                                                                               :p_detalleid);";

                                    PgSqlCommand newQuery = new PgSqlCommand(str, conn);
                                    newQuery.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = codproducto;
                                    newQuery.Parameters.Add("p_num_pedido", PgSqlType.VarChar).Value = txtPedido.Value.ToString().Trim();
                                    newQuery.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Value.ToString().Trim();
                                    newQuery.Parameters.Add("p_detalleid", PgSqlType.Int).Value = fila.Cells["detalleid"].Value;

                                    // The function's first row holds, in order, the suggested
                                    // quantity (int), the suggestion type (char), the difference
                                    // percentage and the base denominator (both decimal).
                                    PgSqlDataReader reader = newQuery.ExecuteReader();

                                    try
                                    {
                                    // Invoke is synchronous, so the reader is still open when the
                                    // UI thread reads its columns; the finally block closes it
                                    // only after that. With no row returned, the line stays
                                    // unanalysed and is retried on the next run.
                                    if (reader.Read())
                                    this.Invoke(new Action(() =>
                                    {
                                        fila.Cells["cant_sistema"].Value = reader.GetInt32(0);
                                        fila.Cells["tipo_sugerido"].Value = reader.GetChar(1);
                                        fila.Cells["porcentaje_diferencia"].Value = reader.GetDecimal(2);
                                        fila.Cells["base_denominador"].Value = reader.GetDecimal(3);
                                        fila.Cells["analizado"].Value = true;
                                    }));
                                    }
                                    finally
                                    {
                                        reader.Close();
                                    }



                                    string str2 = @"select * from funciones.ft_analiza_estado_rpi (:p_codigoproducto,
                                                                                                       :p_oem,
                                                                                                       :p_incluir_cotizaciones,
                                                                                                       :p_codigo_proveedor,
                                                                                                       :p_num_pedido);";

                                    // This classification runs on the analyser's own connection.
                                    PgSqlCommand cmd = new PgSqlCommand(str2,conn);
                                    cmd.Parameters.Add("p_codigoproducto",PgSqlType.VarChar).Value = codproducto;
                                    cmd.Parameters.Add("p_oem", PgSqlType.VarChar).Value = fila.Cells["oem"].Value.ToString().Trim();
                                    cmd.Parameters.Add("p_incluir_cotizaciones", PgSqlType.Boolean).Value = cControlPedidoAportaciones_Core1.Incluir_Cotizaciones_En_Consulta;
                                    cmd.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = txtCodigoProveedor.Text.Trim();
                                    cmd.Parameters.Add("p_num_pedido", PgSqlType.VarChar).Value = txtPedido.Text.Trim();

                                    // Only the value "RPI" is written and highlighted; any other
                                    // classification leaves the clasificacion_r cell as it was.
                                    string clasificacion = cmd.ExecuteScalar().ToString();

                                    if (clasificacion == "RPI")
                                    this.Invoke(new Action(() =>
                                    {
                                        fila.Cells["clasificacion_r"].Value = clasificacion;
                                        fila.Cells["clasificacion_r"].Appearance.BackColor = System.Drawing.Color.LightBlue;
                                    }));

                                    #region utilidad Adicional
                                    // Loads the line's additional margin configuration into
                                    // producto; the value then shown in the UA column is
                                    // producto.UtilidadAdicionalConfigurada.
                                    producto.CargarConfiguracionUtilidadAdicional(null, Convert.ToInt32(fila.Cells["detalleid"].Value), 4);
                                    this.Invoke(new Action(() => fila.Cells["utilidad_adicional"].Value = producto.UtilidadAdicionalConfigurada));
                                    #endregion
                                }
                                catch (Exception)
                                {
                                    // A failure in any of the three steps still marks the line as
                                    // analysed, with a suggested quantity of 0. The line is then
                                    // not retried on the next run, and an ordered quantity above 0
                                    // colours it pink.
                                    this.Invoke(new Action(() =>
                                    {
                                        fila.Cells["cant_sistema"].Value = 0;
                                        fila.Cells["analizado"].Value = true;
                                    }));
                                }

                                #endregion
                            }


                            #endregion


                            #region Color Appearance

                            this.Invoke(new Action(() =>
                            {
                            // A line a reload took off the grid meanwhile has no quantities left
                            // to compare; the loop goes on with the reloaded order's lines.
                            if (fila.Index < 0) return;
                            // The colour compares ordered and suggested quantities. For example,
                            // ordered 10 and suggested 8 gives light pink, ordered 8 and suggested
                            // 10 gives light sky blue, and equal values give white.
                            int cant_pedido = Convert.ToInt32(fila.Cells["cant_pedido"].Value);
                            int cant_sistema = Convert.ToInt32(fila.Cells["cant_sistema"].Value);

                            if (cant_pedido == cant_sistema) // -> Blanco
                            {
                                fila.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.White;
                                fila.Cells["cant_sistema"].Appearance.BackColor2 = System.Drawing.Color.White;
                            }
                            else if (cant_pedido > cant_sistema) // -> Rojo
                            {
                                fila.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.LightPink;
                                fila.Cells["cant_sistema"].Appearance.BackColor2 = System.Drawing.Color.LightPink;
                            }
                            else if (cant_sistema > cant_pedido) // -> Celeste
                            {
                                fila.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                                fila.Cells["cant_sistema"].Appearance.BackColor2 = System.Drawing.Color.LightSkyBlue;
                            }
                            }));
                            #endregion

                            // Aplicar is enabled once at least one line has been analysed in this
                            // run.
                            this.Invoke(new Action(() => cmdAplicar.Enabled = true));

                            // Counts only lines processed in this run, skipped lines excluded.
                            i = i + 1;
                            MyDelegado delg3 = ValorActual;
                            this.Invoke(delg3, i);
                        }
                    }

                    // Re-enabled only when the connection opened; if the loop throws, events stay
                    // off.
                    grDetalle.EventManager.AllEventsEnabled = true;

                    MyDelegadoBool delgBool = MostrarFinishi;
                    this.Invoke(delgBool, true);

                    // Marks the worker as cancelled after its work is done, leaving
                    // CancellationPending set so that a later DoWork sees it in the check at the
                    // top.
                    bgEjecutaAnalizadordePedido.CancelAsync();

                    // From here on, user edits to quantities are validated again.
                    ModificacionManual = true;
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Same colour rule as the analyser, but applied to the whole line's cells instead of only
        /// the cant_sistema cell.
        /// </summary>
        private void PintarDiferencias()
        {
            foreach (UltraGridRow dr in grDetalle.Rows)
            {
                int cant_pedido = Convert.ToInt32(dr.Cells["cant_pedido"].Value);
                int cant_sistema = Convert.ToInt32(dr.Cells["cant_sistema"].Value);

                if (cant_pedido == cant_sistema) // -> Blanco
                {
                    dr.CellAppearance.BackColor = System.Drawing.Color.White;
                    dr.CellAppearance.BackColor2 = System.Drawing.Color.White;
                }
                else if (cant_pedido > cant_sistema) // -> Rojo
                {
                    dr.CellAppearance.BackColor = System.Drawing.Color.LightPink;
                    dr.CellAppearance.BackColor2 = System.Drawing.Color.LightPink;
                }
                else if (cant_sistema > cant_pedido) // -> Celeste
                {
                    dr.CellAppearance.BackColor = System.Drawing.Color.LightSkyBlue;
                    dr.CellAppearance.BackColor2 = System.Drawing.Color.LightSkyBlue;
                }
            }
        }

        /// <summary>
        /// Each time the form becomes active, focus goes back to the supplier box so the next order
        /// can be typed.
        /// </summary>
        private void frmVerificadorPedidosCompras_Activated(object sender, EventArgs e)
        {
            txtCodigoProveedor.Focus();
        }

        /// <summary>
        /// After a code or OEM cell is committed, fills the line's other identifying cells from the
        /// product it resolves to.
        /// </summary>
        private void grDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            #region Cambio Codigo Auto->OEM
            if (e.Cell.Column.Key == "codigoproducto")
            {
                Producto producto = new Producto(psConnection);
                // A value that does not resolve to a product leaves the other cells unchanged.
                if (producto.RecuperarRegistro(e.Cell.Value.ToString().Trim()))
                {
                    e.Cell.Row.Cells["descripcion"].Value = producto.Descripcion;
                    e.Cell.Row.Cells["oem"].Value = producto.Oem.Trim();
                }
            }
            #endregion

            #region Cambio OEM->Codigo Auto
            if (e.Cell.Column.Key == "oem")
            {
                Producto producto = new Producto(psConnection);
                if (producto.RecuperarRegistro(e.Cell.Value.ToString().Trim()))
                {
                    e.Cell.Row.Cells["codigoproducto"].Value = producto.CodigoProducto.Trim();
                    e.Cell.Row.Cells["descripcion"].Value = producto.Descripcion.Trim();
                }
            }
            #endregion
        }


        /// <summary>
        /// Saves every grid line, not only edited ones, inside a single transaction on
        /// psConnection. Any failure rolls back the whole save, so either every line is written or
        /// none.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea guardar los cambios?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            PgSqlTransaction transaction = psConnection.BeginTransaction();

            try
            {
                foreach (UltraGridRow rw in grDetalle.Rows)
                {
                    string str = @"select * from public.ft_guarda_detalle_verificacion_pedido (
                                                                                                :pcodigoproducto,
                                                                                                :poem,
                                                                                                :pdescripcion,
                                                                                                :pcantidadpedido,
                                                                                                :pdetalleid);";

                    PgSqlCommand newQuery = new PgSqlCommand(str, psConnection);
                    
                    string codproducto = rw.Cells["codigoproducto"].Value.ToString().Trim();

                    // An empty code is sent as NULL rather than as an empty string.
                    if(string.IsNullOrEmpty(codproducto))
                    {
                        newQuery.Parameters.Add("pcodigoproducto", PgSqlType.VarChar).Value = DBNull.Value;
                    }
                    else
                    {
                        newQuery.Parameters.Add("pcodigoproducto", PgSqlType.VarChar).Value = codproducto;
                    }

                    newQuery.Parameters.Add("poem", PgSqlType.VarChar).Value = rw.Cells["oem"].Value.ToString();
                    newQuery.Parameters.Add("pdescripcion", PgSqlType.VarChar).Value = rw.Cells["descripcion"].Value.ToString();
                    newQuery.Parameters.Add("pcantidadpedido", PgSqlType.Int).Value = Convert.ToInt32(rw.Cells["cant_pedido"].Value);
                    newQuery.Parameters.Add("pdetalleid", PgSqlType.Int).Value = Convert.ToInt32(rw.Cells["detalleid"].Value);
                    newQuery.ExecuteScalar();
                }

                transaction.Commit();
                MessageBox.Show("¡Se guardaron los cambios con exito!", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                MessageBox.Show("¡No se pudo guardar los cambios en el pedido!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates edits before they are committed. A code must resolve to a product or the edit
        /// is cancelled, a resolvable OEM fills in the code and description, and quantity edits
        /// must be whole numbers above zero. grDetalle_KeyDown also calls this on Enter, with the
        /// active cell's displayed text as the new value.
        /// </summary>
        private void grDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            #region Validar Codigo Auto
            if (e.Cell.Column.Key == "codigoproducto")
            {
                Producto producto = new Producto(psConnection);

                // The message is shown and the cell keeps its old value.
                if (!producto.RecuperarRegistro(e.NewValue.ToString().Trim()))
                {
                    MessageBox.Show("¡El codigo Ingresado es inválido!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            #endregion

            #region Validar OEM
            if (e.Cell.Column.Key == "oem")
            {
                Producto producto = new Producto(psConnection);

                // An OEM that resolves to no product is still accepted; only the lookup is
                // skipped.
                if (producto.RecuperarRegistro(e.NewValue.ToString().Trim()))
                {
                    e.Cell.Row.Cells["codigoproducto"].Value = producto.CodigoProducto.Trim();
                    e.Cell.Row.Cells["descripcion"].Value = producto.Descripcion.Trim();
                }
            }
            #endregion

            #region Pintar Diferencia
            if (e.Cell.Column.Key == "cant_pedido" || e.Cell.Column.Key == "cant_sistema")
            {
                // While the analyser runs this is false, so its writes skip the check and the
                // message boxes.
                if (ModificacionManual)
                {
                    try
                    {
                        // Any value of zero or less is refused. Text that is not a number throws
                        // here and is caught below, with the integer message.
                        if (Convert.ToInt32(e.NewValue) <= 0)
                        {
                            MessageBox.Show("¡No puede ingresar valores negativos!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                            return;
                        }

                        // The value being edited is not in the cell yet, so it is taken from
                        // NewValue and the other quantity from the row. For example, changing
                        // cant_pedido to 12 while cant_sistema holds 10 makes the cell pink.
                        int cant_pedido = e.Cell.Column.Key == "cant_pedido" ? Convert.ToInt32(e.NewValue) : Convert.ToInt32(e.Cell.Row.Cells["cant_pedido"].Value);
                        int cant_sistema = e.Cell.Column.Key == "cant_sistema" ? Convert.ToInt32(e.NewValue) : Convert.ToInt32(e.Cell.Row.Cells["cant_sistema"].Value);

                        if (cant_pedido == cant_sistema) // -> Blanco
                        {
                            // The colour goes on the active row's cant_sistema cell, which is the
                            // row being edited when the edit comes from the keyboard.
                            if (grDetalle.ActiveRow != null)
                            {
                                grDetalle.ActiveRow.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.White;
                                grDetalle.ActiveRow.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.White;
                            }
                        }
                        else if (cant_pedido > cant_sistema) // -> Rojo
                        {
                            if (grDetalle.ActiveRow != null)
                            {
                                grDetalle.ActiveRow.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.LightPink;
                                grDetalle.ActiveRow.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.LightPink;
                            }
                        }
                        else if (cant_sistema > cant_pedido) // -> Celeste
                        {
                            if (grDetalle.ActiveRow != null)
                            {
                                grDetalle.ActiveRow.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                                grDetalle.ActiveRow.Cells["cant_sistema"].Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show("¡Debe ingresar una cantidad de tipo entero!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Enter in the code column sends Tab to move on, which commits the edit through the update
        /// events. In any other column, Enter runs grDetalle_BeforeCellUpdate directly with the
        /// cell's displayed text. Nothing happens unless there is both an active row and an active
        /// cell.
        /// </summary>
        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (grDetalle.ActiveRow != null && grDetalle.ActiveCell != null)
            {
                if (grDetalle.ActiveCell.Column.Key == "codigoproducto")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        grDetalle_BeforeCellUpdate(sender, new BeforeCellUpdateEventArgs(grDetalle.ActiveCell, grDetalle.ActiveCell.Text));
                    }
                }
            }
        }
        #endregion

        #region MyRegion
        private void grDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void txtCodigoProveedor_ValueChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Worker-side progress setter, called through Invoke.
        /// </summary>
        public void ValorActual(int valor)
        {
            txtValorActual.Value = valor;
        }

        public void ValorTotal(int valor)
        {
            txtValorTotal.Value = valor;
        }

        /// <summary>
        /// Shows or hides the "Análisis Completo!" label. The worker passes true at the end of a
        /// run; the load and analyse buttons hide the label first.
        /// </summary>
        public void MostrarFinishi(bool mostrar)
        {
            lblAnalisisCompleto.Visible = mostrar;
        }

        /// <summary>
        /// Each checkbox of this kind shows or hides the tile with the matching name.
        /// </summary>
        private void VerConsultaInventario_CheckedChanged(object sender, EventArgs e)
        {
            ultraTilePanel1.Tiles["TileInventario"].Visible = VerConsultaInventario.Checked;
        }

        /// <summary>
        /// The designer creates all seven checkboxes checked. These three are cleared at load, and
        /// their CheckedChanged handlers then hide the Requisiciones, Aportaciones and Proveedores
        /// tiles, leaving the other four visible.
        /// </summary>
        private void frmVerificadorPedidosCompras_Load(object sender, EventArgs e)
        {
            chkProductosTrabajados.Checked = false;
            chkAportaciones.Checked = false;
            chkProveedores.Checked = false;
        }

        private void VerConsultaTransito_CheckedChanged(object sender, EventArgs e)
        {
            ultraTilePanel1.Tiles["TileTransito"].Visible = VerConsultaTransito.Checked;
        }

        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            ultraTilePanel1.Tiles["TileHistorialDeCostos"].Visible = VerHistorialCostos.Checked;
        }


        /// <summary>
        /// Rebuilds the tab strip with the product's own code first, followed by each equivalent
        /// code the database returns, and colours every tab. Selecting the first tab at the end is
        /// what lets utTab_SelectedTabChanged load the side panels.
        /// </summary>
        private void CargarTabsProductosEquivalente(string pCodigoProducto)
        {
            utTab.Tabs.Clear();
            utTab.Tabs.Add(pCodigoProducto.Trim(), pCodigoProducto.Trim());
            string query = @"select  sp_devuelve_codigos_productos_equivalentes as codigoproducto_r  
                           from public.sp_devuelve_codigos_productos_equivalentes (:codigoproducto)";
            PgSqlCommand comando2 = new PgSqlCommand(query, psConnection);
            comando2.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            // Adding tabs could otherwise change the selection and load the panels once per added
            // tab.
            utTab.EventManager.AllEventsEnabled = false;

            PgSqlDataReader YourDataReader = comando2.ExecuteReader();

            while (YourDataReader.Read())
                if (YourDataReader.GetString(0).Trim() != pCodigoProducto.Trim())
                {
                    utTab.Tabs.Add(YourDataReader.GetString(0).Trim(), YourDataReader.GetString(0).Trim());
                }
            YourDataReader.Close();

            utTab.EventManager.AllEventsEnabled = true;

            foreach (UltraTab tb1 in utTab.Tabs)
            {
                Producto producto = new Producto(psConnection);
                producto.RecuperarRegistro(tb1.Text.Trim());
                string codigo = pCodigoProducto.Trim();
                string codigo_r = tb1.Text.Trim();
                // The equivalence type is returned as a colour name and is used only when it is
                // not empty.
                string color = producto.Comparar_TipoEquivalencia(codigo, codigo_r);

                // The product's own tab is drawn in bold at 7.5 points.
                if (codigo == codigo_r)
                {
                    tb1.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    tb1.Appearance.FontData.SizeInPoints = 7.5f;
                }
                if (color != "")
                {
                    tb1.Appearance.BackColor = System.Drawing.Color.FromName(color);
                    tb1.Appearance.BackColor2 = System.Drawing.Color.FromName(color);
                    tb1.Appearance.ForeColor = System.Drawing.Color.Black;
                }

                // A disabled product overrides any equivalence colour with grey on gainsboro. A
                // product marked for disabling turns red. Otherwise an equivalent without a colour
                // gets the plain control colour.
                if (producto.ProductoInhabilitado == true)
                {
                    tb1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    tb1.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
                    tb1.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (producto.Marcado_para_Inhabilitar == false)
                {
                    if (color == "")
                    {
                        tb1.Appearance.BackColor = System.Drawing.SystemColors.Control;
                        tb1.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
                        tb1.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    tb1.Appearance.BackColor = System.Drawing.Color.Red;
                    tb1.Appearance.BackColor2 = System.Drawing.Color.Red;
                    tb1.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }

            // Events are enabled again here, so this selection reaches utTab_SelectedTabChanged.
            utTab.PerformAction(UltraTabControlAction.SelectFirstTab);
        }

        #region Controles

        private void ultraTile1_StateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {
        }

        private void ultraTile4_StateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {
        }

        private void ultraTile3_StateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {
        }

        private void TileTransito_StateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {
        }

        private void VerListaPrecio_CheckedChanged(object sender, EventArgs e)
        {
            ultraTilePanel1.Tiles["TileListaDePrecios"].Visible = VerListaPrecio.Checked;
        }

        /// <summary>
        /// Loads every side panel for the product behind the selected tab, using the tab's key as
        /// its code. A key that does not resolve to a product leaves the order panel cleared and
        /// the other panels unchanged.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            cConsulta_Pedido1.Clear();

            string CodigoProducto = utTab.ActiveTab.Key.Trim();
            Producto producto = new Producto(psConnection);

            if (producto.RecuperarRegistro(CodigoProducto))
            {
                #region Carga Datos Codigo Producto
                string oem = producto.Oem;

                cConsulta_DatosProducto1.LoadData(CodigoProducto);
                cConsulta_Inventario1.LoadData(CodigoProducto);
                // Each panel's verificador_pedidos handler is removed before the panel loads and
                // attached again after. Each selection therefore leaves exactly one subscription,
                // and the load itself does not trigger the check.
                cConsulta_Transito1.validadorPedidos -= verificador_pedidos;
                cConsulta_Transito1.LoadData(CodigoProducto, oem);
                cConsulta_Transito1.validadorPedidos += verificador_pedidos;
                cHistorial_Costos1.codigoproducto = CodigoProducto;
                cHistorial_Costos1.llenar_datagrid();
                cControlPedidoAportaciones_Core1.verificadorPedidos -= verificador_pedidos;
                cControlPedidoAportaciones_Core1.CargarDatos(CodigoProducto, oem, producto.Marca);
                cControlPedidoAportaciones_Core1.users = user;
                cControlPedidoAportaciones_Core1.verificadorPedidos += verificador_pedidos;
                cConsulta_Pedido1.verificadorPedidos -= verificador_pedidos;
                cConsulta_Pedido1.CodigoProducto = CodigoProducto;
                cConsulta_Pedido1.codigoempleado = user.CodigoEmpleado;
                cConsulta_Pedido1.verificadorPedidos += verificador_pedidos;
                cConsulta_Proveedores1.LoadData(CodigoProducto);
                cConsultaEstadisticasVentasPerdidas.CargarEstadisticasSucursales(producto.Oem, producto.Marca, producto.CodigoProducto);
                #endregion
            }
        }

        #region Consultar si existe cambios
        /// <summary>
        /// Raised by the transit, aportaciones and order panels. It asks the database whether the
        /// active grid line has changes for this user and sets that line's seleccionar box to the
        /// answer.
        /// </summary>
        private void verificador_pedidos(object sender, EventArgs e)
        {
            if (VerificarPedidosCambios(psConnection, grDetalle.ActiveRow.Cells["detalleid"].Value.ToString()))
            {
                grDetalle.ActiveRow.Cells["seleccionar"].Value = true;
            }
            else
            {
                grDetalle.ActiveRow.Cells["seleccionar"].Value = false;    
            }
        }

        /// <summary>
        /// Any failure, or a result that does not parse as a boolean, counts as "no changes". The
        /// psConnection parameter takes precedence over the field of the same name.
        /// </summary>
        public Boolean VerificarPedidosCambios(PgSqlConnection psConnection, string pedido_id)
        {
            string str = @"SELECT * FROM funciones.ft_validador_pedidos ( :p_detalleid,
                                                                            :p_usuario);";

            PgSqlCommand cmd = new PgSqlCommand(str, psConnection);
            cmd.Parameters.Add("p_detalleid", PgSqlType.BigInt).Value = pedido_id;
            cmd.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = user.CodigoEmpleado;

            try
            {
                return Boolean.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion



        #endregion

        private void chkProductosTrabajados_CheckedChanged(object sender, EventArgs e)
        {
            tileProductosSolicitados.Visible = chkProductosTrabajados.Checked;
        }

        private void chkAportaciones_CheckedChanged(object sender, EventArgs e)
        {
            TileAportaciones.Visible = chkAportaciones.Checked;
        }

        private void chkProveedores_CheckedChanged(object sender, EventArgs e)
        {
            TileProveedores.Visible = chkProveedores.Checked;
        }

        private void cControlPedidoAportaciones_Core1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Receives a requested transfer from the inventory panel, with origin branch, destination
        /// branch, product code and quantity as its first four items. A request that is not yet in
        /// the list is added. For one that is, Yes replaces the existing entry, No adds the new
        /// quantity to the old one (for example 5 requested before plus 3 now gives 8), and Cancel
        /// leaves it as it was. The list is redrawn in every case.
        /// </summary>
        private void cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente(object[] fila)
        {
            dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow rw;

            // Looks the request up by the key formed from origin, destination and product code.
            rw = cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.FindBysucursalorigensucursaldestinocodigoproducto(fila[0].ToString(), fila[1].ToString(), fila[2].ToString());

            if (rw == null)
            {
                cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
            }
            else
            {
                switch (MessageBox.Show("Previamente se solicitó " + rw.cantidad + " unidad(es) de este producto con origen " + rw.sucursalorigen + " y con destino " + rw.sucursaldestino + "...\n" +
                    "¿Desea sobreescribir la cantidad anteriormente solicitada por la cantidad actual?\n\n" +
                    "Si Responde 'SI', se sobreescribirá la cantidad solicitada.\n" +
                    "Si Responde 'NO' se acumulará a la cantidad solicitada.\n" +
                    "Si Responde 'Cancelar' no se efectuara ninguna acción."
                    , "GALNELIN", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    case DialogResult.Yes:
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Remove(rw);
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
                        break;
                    case DialogResult.No:
                        rw.cantidad = rw.cantidad + Convert.ToInt32(fila[3]);
                        break;
                }
            }

            cListadoProductosSolicitados1.CargarPisoDetalleProducto();
        }
        
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }



        private void grDetalle_InitializeLayout_1(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void cConsulta_DatosProducto1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click on the splitter toggles the Aplicar panel, resizing the group box between 132
        /// and 175 so the panel fits or is hidden.
        /// </summary>
        private void ultraSplitter1_Click(object sender, EventArgs e)
        {
            if (MostrarControl == HerramientaAplicarSugeridos.Ocultar)
            {
                groupBoxNormal.Size = new System.Drawing.Size(groupBoxNormal.Size.Width, 175);
                MostrarControl = HerramientaAplicarSugeridos.Mostrar;
                groupBoxAdicional.Visible = true;
            }
            else
            {
                groupBoxNormal.Size = new System.Drawing.Size(groupBoxNormal.Size.Width, 132);
                MostrarControl = HerramientaAplicarSugeridos.Ocultar;
                groupBoxAdicional.Visible = false;
            }
        }

        private void cmdRefrescar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the system-suggested quantity for each selected line, adjusted by the entered
        /// percentage, in one transaction. Lines whose seleccionar box is ticked and replacement
        /// lines are skipped. On success the order is reloaded, which clears all analysis results,
        /// so Aplicar stays disabled until the analyser runs again.
        /// </summary>
        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            if (grDetalle.Selected.Rows.Count > 0)
            {
                if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("Está seguro de aplicar éste cambio?") == DialogResult.Yes)
                {
                    PgSqlTransaction transaction = psConnection.BeginTransaction();

                    try
                    {
                        foreach (UltraGridRow row in grDetalle.Selected.Rows)
                        {
                            if (!Convert.ToBoolean(row.Cells["seleccionar"].Text) && !Convert.ToBoolean(row.Cells["es_reemplazo"].Text))
                            {
                                #region QB
                                String query = @"select * from public.ft_asigna_cantidad_sugerida_sistema_v2 (    :p_detalle_id, 
                                                                                                                :p_base_denominador,
                                                                                                                :p_porcentaje_incremento,
                                                                                                                :p_sugerido_sistema);";

                                PgSqlCommand pgcmd = new PgSqlCommand(query, psConnection);

                                pgcmd.Parameters.Add("p_detalle_id", PgSqlType.Int).Value = row.Cells["detalleid"].Value.ToString();
                                pgcmd.Parameters.Add("p_base_denominador", PgSqlType.Numeric).Value = row.Cells["base_denominador"].Value.ToString();
                                pgcmd.Parameters.Add("p_porcentaje_incremento", PgSqlType.Numeric).Value = txtPorcentajeIncremento.Value.ToString();
                                // Sends the line's analysed base denominator and suggested
                                // quantity, both of which come from the analyser.
                                pgcmd.Parameters.Add("p_sugerido_sistema", PgSqlType.Int).Value = row.Cells["cant_sistema"].Value.ToString();

                                pgcmd.ExecuteNonQuery();
                                #endregion
                            }
                        }

                        transaction.Commit();
                        cmdAplicar.Enabled = false;
                        global::Core.Clases.CajaDialogo.CajaDialogo.Information("Transaccion Exitosa!");
                        cmdCargarDetallePedido_Click(sender, e);
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        // The message assumes the failure comes from selected lines the analyser
                        // has not filled in yet. The whole batch is rolled back.
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("Ejecute el analizador de pedidos, antes de realizar este paso", ex);
                    }
                }
            }
            else
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("No hay filas seleccionadas!");
            }

        }

        /// <summary>
        /// Ticking or clearing the seleccionar box saves the choice at once. If the database
        /// refuses, or the call fails, the edit is undone in the grid.
        /// </summary>
        private void grDetalle_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "seleccionar")
            {
                // Text is read here because it already carries the new state while the cell is
                // still in edit.
                if (!ActualizarSeleccion(Convert.ToBoolean(e.Cell.Row.Cells["seleccionar"].Text), Convert.ToInt32(e.Cell.Row.Cells["detalleid"].Value)))
                {
                    e.Cell.CancelUpdate();
                }
            }
        }

        /// <summary>
        /// Returns the database function's boolean answer. Any exception, or a result that is not a
        /// boolean, returns false.
        /// </summary>
        private bool ActualizarSeleccion(bool pSeleccion, int pDetalleId)
        {
            try
            {
                String query = @"select * from funciones.ft_actualizar_selecciondar_pedido_detalle (  :p_seleccionar, 
                                                                                                    :p_detalleid,
                                                                                                    :p_usuario);";

                PgSqlCommand pgcmd = new PgSqlCommand(query, psConnection);

                pgcmd.Parameters.Add("p_seleccionar", PgSqlType.Boolean).Value = pSeleccion;
                pgcmd.Parameters.Add("p_detalleid", PgSqlType.Int).Value = pDetalleId;
                pgcmd.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = user.CodigoEmpleado;

                String resultado = pgcmd.ExecuteScalar().ToString();

                return Boolean.Parse(resultado);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The percentage must convert to an integer. If it does not, an error is shown and focus
        /// stays in the box, with its text selected, until it does.
        /// </summary>
        private void txtPorcentajeIncremento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                Convert.ToInt32(txtPorcentajeIncremento.Value);
            }
            catch
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Ingrese un valor entero!");
                e.Cancel = true;
                txtPorcentajeIncremento.Focus();
                txtPorcentajeIncremento.SelectAll();
            }
        }

        private void cConsulta_Pedido1_Load(object sender, EventArgs e)
        {

        }
    }
}
