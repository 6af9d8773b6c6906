/*
 * Loads a quotation's detail lines from PostgreSQL and helps the user match each line to a product
 * code. Loading fills the orders grid with the orders tied to the quotation and fills the
 * dsComparador cotizaciones table, which is bound to grdDetalle. The background worker then calls
 * a lookup function for every row whose codigoproducto is blank and writes each result into the
 * grid. Rows still marked "N/D" become red button cells, the buscar button opens a product search
 * dialog, and "(VACIO)" marks a row green and read-only. Saving sends each row's id and
 * codigoproducto to an update function, and processing saves first, then runs the equivalence and
 * price-list functions in one transaction and reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Busquedas;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones
{
    public partial class frmPedidos_Comparador_Cotizaciones : Form
    {
        /// <summary>
        /// Connection supplied by the caller. Every UI-thread query and transaction in this form
        /// runs on it, and FormClosing closes it.
        /// </summary>
        PgSqlConnection psConnection;
        string sSucursal;
        private UsersLogin ulUserLogin;

        /// <summary>
        /// The branch and login are only stored here for later use: the branch goes to the
        /// MegaVentana form, and the login goes to that form and to the OEM search dialog.
        /// </summary>
        public frmPedidos_Comparador_Cotizaciones(PgSqlConnection pConnection, string pSucursal, UsersLogin pUserLoginStatus)
        {
            InitializeComponent();
            // Trabajador_DoWork writes to labels, grid cells and buttons from its background
            // thread. With this set to false, WinForms does not raise its cross-thread exception
            // for those calls.
            CheckForIllegalCrossThreadCalls = false;
            ulUserLogin = pUserLoginStatus;
            psConnection = pConnection;
            sSucursal = pSucursal;
        }

        private void imgImportando_Click(object sender, EventArgs e)
        {

        }

        private void frmPedidos_Comparador_Cotizaciones_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to Cargar Cotizaciones, and also called by Enter in the quotation box and after a
        /// successful cmdProcesar_Click. The five action buttons are disabled first. They are
        /// enabled again by HabilitarBotones when input is empty or loading throws, or by the end
        /// of Trabajador_DoWork once the lookup pass finishes.
        /// </summary>
        private void cmdCompararCotizaciones_Click(object sender, EventArgs e)
        {
            cmdCargarCotizaciones.Enabled = false;
            cmdRegistrar.Enabled = false;
            cmdAbrirMegaVentana.Enabled = false;
            cmdLimpiar.Enabled = false;
            cmdProcesar.Enabled = false;

            // Only empty text is rejected here. Non-numeric text reaches Convert.ToInt32 inside
            // the try, and the catch below shows the error and re-enables the buttons.
            if (txtNumeroCotizacion.Text != "")
            {
                if (Trabajador.IsBusy == false)
                {

                    imgImportando.Visible = true;

                    try
                    {
                        CargarListaPedidosAsociadosEnCotizacion();

                        PgSqlCommand psCommand = new PgSqlCommand("select * from bodega.sp_devuelve_procesamiento_cotizacion_detalle_v2 ( :cotizacionid )", psConnection);
                        psCommand.Parameters.Add("cotizacionid", PgSqlType.Int4).Value = Convert.ToInt32(txtNumeroCotizacion.Value);

                        PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);

                        // Clearing before Fill keeps rows from the previously loaded quotation out
                        // of the grid, since Fill on its own adds to the table's existing rows.
                        dsComparador1.cotizaciones.Clear();

                        psDataAdapter.Fill(dsComparador1.cotizaciones);

                        // The quotation id is passed as the worker argument, so DoWork reads it
                        // from e.Argument rather than from the text box. The spinner stays visible
                        // until DoWork ends.
                        Trabajador.RunWorkerAsync(Convert.ToInt32(txtNumeroCotizacion.Value));


                    }
                    catch (Exception r)
                    {
                        imgImportando.Visible = false;
                        HabilitarBotones();
                        CajaDialogo.Error(r.Message);
                    }
                }
                else { CajaDialogo.Warning("Debe esperar a que termine el trabajo actual."); return; }
            }
            else
            {
                HabilitarBotones();
                CajaDialogo.Warning("Debe ingresar el numero de cotización.");
                txtNumeroCotizacion.Focus();
            }
        }

        /// <summary>
        /// Enables the same five buttons that the load handler disables and that Trabajador_DoWork
        /// re-enables in its own block. A new action button has to be handled in all three places.
        /// </summary>
        void HabilitarBotones()
        {
            cmdCargarCotizaciones.Enabled = true;
            cmdRegistrar.Enabled = true;
            cmdAbrirMegaVentana.Enabled = true;
            cmdLimpiar.Enabled = true;
            cmdProcesar.Enabled = true;
        }


        /// <summary>
        /// The column aliases numeropedido and codigoproveedor match the keys of the grdPedidos
        /// band, so the captions and widths set in the designer apply. Rows come sorted by order
        /// number, then by supplier.
        /// </summary>
        void CargarListaPedidosAsociadosEnCotizacion()
        {
            PgSqlCommand oCmd = new PgSqlCommand(@"SELECT 
                              x.numero_pedido as numeropedido,
                              x.codigoproveedor
                            FROM 
                              bodega.pedido_unificador x 
                            where x.cotizacion_id = :cotizacionid
                            order by numeropedido, codigoproveedor", psConnection);

            oCmd.Parameters.Add("cotizacionid", PgSqlType.Int4).Value = Convert.ToInt32(txtNumeroCotizacion.Value);

            PgSqlDataAdapter oAdapter = new PgSqlDataAdapter(oCmd);
            DataTable oTabla = new DataTable("dt1"); 

            oAdapter.Fill(oTabla);


            grdPedidos.DataSource = oTabla;

        }

        /// <summary>
        /// Runs on the connection passed in as tmp, which is the worker's own connection rather
        /// than psConnection. Any exception, including one from a non-numeric quotation number, is
        /// swallowed and yields 0, which the worker then shows as the count.
        /// </summary>
        private int ContarNumeroCotizaciones(PgSqlConnection tmp)
        {
            PgSqlCommand psCommand = new PgSqlCommand("select * from bodega.sp_contar_cotizaciones (:cotizacionid )", tmp);

            psCommand.Parameters.Add("cotizacionid", PgSqlType.Int4).Value = Convert.ToInt32(txtNumeroCotizacion.Value);

            int iReturnValue = 0;

            try
            {
                iReturnValue = Convert.ToInt32(psCommand.ExecuteScalar());

            }
            catch
            {

            }


            return iReturnValue;


        }

        private void txtPedido_Numero_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        break;
                    }
            }
        }

        private void txtPedido_CodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        cmdCargarCotizaciones.Focus();
                        break;
                    }
            }
        }

        /// <summary>
        /// Closing runs FormClosing, which cancels a running worker and closes the shared
        /// connection.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing the whole dataset empties grdDetalle through its binding. The null-conditional
        /// call covers the case where no quotation was loaded yet, so grdPedidos has no DataSource
        /// to clear.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            dsComparador1.Clear();
            lblCotizacionesEncontradas.Text = "";
            ((DataTable)grdPedidos.DataSource)?.Clear();

            txtNumeroCotizacion.Focus();
        }

        private void cmdRegistrar_Click(object sender, EventArgs e)
        {

            if (grdDetalle.Rows.Count > 0)
            {
                RegistrarCambios();
            }
            else
                CajaDialogo.Error("Nada que procesar.");
        }

        /// <summary>
        /// Asks for confirmation first. Answering No returns false, which makes cmdProcesar_Click
        /// show its warning and cmdAbrirMegaVentana_Click stop. On Yes, every grid row is sent with
        /// its id and current codigoproducto, including "N/D" and "(VACIO)" values. The first
        /// failing row rolls the whole batch back and returns false.
        /// </summary>
        private bool RegistrarCambios()
        {
            if (CajaDialogo.Question("¿Desea registrar los cambios?") == DialogResult.Yes)
            {
                PgSqlTransaction pgsqlTransaccion = psConnection.BeginTransaction();

                try
                {
                    foreach (UltraGridRow ooFila in grdDetalle.Rows)
                    {

                        PgSqlCommand psCommand = new PgSqlCommand("select * from bodega.sp_pedidos_cotizacion_detalle__upd (:detalleid, :codigoproducto )", psConnection);
                        psCommand.Parameters.Add("detalleid", PgSqlType.Int4).Value = ooFila.Cells["id"].Value;
                        psCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = ooFila.Cells["codigoproducto"].Value;

                        psCommand.ExecuteNonQuery();
                    }


                    pgsqlTransaccion.Commit();
                    CajaDialogo.Information("Cambios registrados correctamente.");
                    return true;
                }
                catch (Exception r)
                {
                    pgsqlTransaccion.Rollback();
                    CajaDialogo.Error("Error al registrar los cambios. " + r.Message);
                    return false;
                }

            }

            return false;
        }

        void GuardarCambios()
        {
        }

        private bool HayFilasSinProcesar()
        {
            foreach (UltraGridRow ooFila in grdDetalle.Rows)
            {
                if (ooFila.Cells["codigoproducto"].Value.ToString() == "N/D" ||
                    ooFila.Cells["codigoproducto"].Value.ToString() == "" ||
                    ooFila.Cells["codigoproducto"].Value == DBNull.Value
                    )
                {
                    return true;
                }
            }

            return false;
        }

        private void cmdCompararCotizaciones_Click_1(object sender, EventArgs e)
        {
        }

        private void txtPedido_CodigoProveedor_Validating(object sender, CancelEventArgs e)
        {
            Galnelin.Core.Proveedor oProveedor = new Galnelin.Core.Proveedor(psConnection);
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread, and only DoWork is attached to Trabajador, so the
        /// final formatting and button re-enabling happen here rather than in a completion handler.
        /// It opens a separate connection from the shared one's connection string and copies
        /// Password onto it explicitly. For each row it fills a blank codigoproducto from
        /// sp_encontrar_codigoproducto_v2 and counts the rows that end with a real code.
        /// </summary>
        private void Trabajador_DoWork(object sender, DoWorkEventArgs e)
        {
            PgSqlConnection pgsqlConexion = new PgSqlConnection(psConnection.ConnectionString);
            pgsqlConexion.Password = psConnection.Password;
            pgsqlConexion.Open();
            // e.Argument is the quotation id given to RunWorkerAsync by the load handler.
            int icotizacionId = Convert.ToInt32(e.Argument);
            try
            {

            int icotizaciones = ContarNumeroCotizaciones(pgsqlConexion);
            lblCotizacionesEncontradas.Text = "Cotizaciones encontradas: " + icotizaciones;

            int icontadorRow = 0;

            lblTrabajando.Text = "";

            // With grid events off, the cell writes in the loop do not trigger BeforeCellUpdate
            // validation or AfterRowUpdate saving. Disabling the grid also keeps the user from
            // editing rows while they are being filled. Both are turned back on after the loop.
            grdDetalle.EventManager.AllEventsEnabled = false;
            grdDetalle.Enabled = false;

            int precocesados = 0;

            foreach (UltraGridRow ur in grdDetalle.Rows)
            {               
                // CancellationPending is set by CancelAsync in FormClosing and is checked once per
                // row. On cancel the method returns immediately, and the finally block still
                // closes the worker connection.
                if (Trabajador.CancellationPending == false)
                {
                    icontadorRow++;

                    string oem = "" + ur.Cells["oem"].Value.ToString().Trim();
                    string marca = "" + ur.Cells["marca"].Value.ToString().Trim();
                    string nombreproveedor = "" + ur.Cells["codigoproveedor"].Value.ToString().Trim();

                    // DBNull.ToString() is empty, so null codes are looked up as well. Rows
                    // already holding a code, "N/D" or "(VACIO)" keep their value.
                    if (ur.Cells["codigoproducto"].Value.ToString().Trim() == "")
                    {
                        PgSqlCommand psCommand = new PgSqlCommand("select * from bodega.sp_encontrar_codigoproducto_v2 ( :oem , :marca, :codigoproveedor_cotizacion,  :cotizacionid );", pgsqlConexion);
                        psCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = oem;
                        psCommand.Parameters.Add("marca", PgSqlType.VarChar).Value = marca;
                        psCommand.Parameters.Add("codigoproveedor_cotizacion", PgSqlType.VarChar).Value = nombreproveedor;
                        psCommand.Parameters.Add("cotizacionid", PgSqlType.Int4).Value = icotizacionId;

                        string scodigoProducto = "";
                        // A failed lookup shows a message and breaks out of the whole loop, not
                        // just this row. The summary label and the steps after the loop still run.
                        try
                        {
                            scodigoProducto = Convert.ToString(psCommand.ExecuteScalar()).Trim();
                        }
                        catch (Exception err)
                        {
                            CajaDialogo.Error("Error en la funcion de busqueda de producto... " + err.Message);
                            break;
                        }

                        try
                        {
                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowActivate, false);
                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowInsert, false);
                            grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeRowUpdate, false);

                            ur.Cells["codigoproducto"].Value = scodigoProducto;

                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowActivate, true);
                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowInsert, true);
                            grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeRowUpdate, true);
                        }
                        catch (Exception err)
                        {
                            CajaDialogo.Error("Error en evento de grid.." + err.Message);
                        }



                    }
                    
                    
                    // A row counts as found unless its code is "N/D", empty or "(VACIO)".
                    if (ur.Cells["codigoproducto"].Value.ToString() != "N/D" && ur.Cells["codigoproducto"].Value.ToString() != "" && ur.Cells["codigoproducto"].Value.ToString() != "(VACIO)" ) //if hay codigo encontrado
                        precocesados++;

                    lblTrabajando.AutoSize = true;
                    // The division is done in decimal so integer division does not truncate to 0.
                    // Example: on row 1 of 3, 1/3 × 100 rounds to 33.3, giving "Trabajando en fila
                    // 1 de 3 - 33.3%". Inside the loop the row count is at least 1, so the divisor
                    // is never zero.
                    lblTrabajando.Text = "Trabajando en fila " + icontadorRow + " de " + grdDetalle.Rows.Count + " - " + Math.Round(Convert.ToDecimal((Convert.ToDecimal(icontadorRow) / Convert.ToDecimal(grdDetalle.Rows.Count)) * (decimal)100), 1).ToString() + "%";
                    lblTrabajando.Text = lblTrabajando.Text + " Encontrados " + precocesados + "/" + grdDetalle.Rows.Count + " [ " + Math.Round(Convert.ToDecimal((Convert.ToDecimal(precocesados) / Convert.ToDecimal(grdDetalle.Rows.Count)) * (decimal)100), 1).ToString() + "% ]";
                }
                else
                {
                    return;
                }
            }

            // The Rows.Count check prevents a division by zero in the summary when the quotation
            // has no detail lines.
            if (grdDetalle.Rows.Count > 0)
                lblTrabajando.Text = "Encontrados " + precocesados + "/" + grdDetalle.Rows.Count + " [ " + Math.Round(Convert.ToDecimal((Convert.ToDecimal(precocesados) / Convert.ToDecimal(grdDetalle.Rows.Count)) * (decimal)100), 1).ToString() + "% ]";
            else
                lblTrabajando.Text = "Sin Datos que procesar...";

            grdDetalle.Enabled = true;
            grdDetalle.EventManager.AllEventsEnabled = true;
            }
            finally
            {
                pgsqlConexion.Close();
                pgsqlConexion.Dispose();
            }

            pgsqlConexion = null;
            // Runs on the worker thread after the worker connection has been released. It colors
            // the finished rows before the buttons and spinner are restored.
            FormatearGrid();


            cmdCargarCotizaciones.Enabled = true;
            cmdRegistrar.Enabled = true;
            cmdAbrirMegaVentana.Enabled = true;
            cmdLimpiar.Enabled = true;
            cmdProcesar.Enabled = true;

            imgImportando.Visible = false;


        }



        /// <summary>
        /// Styles each codigoproducto cell by its marker. "N/D" becomes a red button, whose click
        /// is handled in grdDetalle_ClickCellButton. "(VACIO)" becomes a green, non-editable plain
        /// cell. Any other value keeps its current style.
        /// </summary>
        void FormatearGrid()
        {
            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                UltraGridCell celda = r.Cells["codigoproducto"];

                if (celda.Value.ToString() == "N/D") //si no se encontro seleccion.. se ponen botones para busqueda
                {
                    celda.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                    celda.Appearance.BackColor = Color.Red;
                    celda.Appearance.ForeColor = Color.White;


                }

                if (celda.Value.ToString() == "(VACIO)" ) //si se designa sera OTRO
                {
                    celda.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
                    celda.Appearance.BackColor = Color.Green;
                    celda.Appearance.ForeColor = Color.White;
                    celda.Activation = Activation.NoEdit;

                }


            }
        }

        /// <summary>
        /// Runs just before a codigoproducto cell becomes active. "(VACIO)" stays a plain cell. A
        /// real code turns the cell into a dropdown, and its list is reloaded from the database
        /// with that code's equivalents on every activation. A DBNull or "N/D" value becomes a
        /// button instead.
        /// </summary>
        private void grdDetalle_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "codigoproducto")
            {
                if (e.Cell.Value.ToString() == "(VACIO)")
                {
                    e.Cell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
                    return;
                }

                if (e.Cell.Value != DBNull.Value && e.Cell.Value != null && e.Cell.Value.ToString() != "N/D")
                {
                    e.Cell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown; //si esta seleccionado un codigo de producto.. se ponen positivos
                    string sCodigoProducto = e.Cell.Value.ToString();

                    CargarComboEquivalentes(sCodigoProducto);

                    e.Cell.EditorComponent = cmbCodigosProductoEquivalentes;
                }
                else
                    e.Cell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button; //si no seleccionado un codigo de producto.. se ponen botones

            }
        }

        /// <summary>
        /// Queries the equivalents of the trimmed code on the shared connection and binds them to
        /// the hidden combo. BeforeCellActivate then attaches that combo as the cell's editor, so
        /// the choices match the code the cell holds at activation.
        /// </summary>
        void CargarComboEquivalentes(string codigoproducto)
        {
            PgSqlCommand psCommand = new PgSqlCommand("select * from  bodega.sp_devuelve_equivalentes_producto ( :codigoproducto)", psConnection);
            psCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = codigoproducto.Trim();

            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
            DataTable psTablePersons = new DataTable("dt1");

            psDataAdapter.Fill(psTablePersons);

            cmbCodigosProductoEquivalentes.DataSource = psTablePersons;
        }

        /// <summary>
        /// Handles buttons in two columns. The codigoproducto button, shown for "N/D", marks the
        /// row "(VACIO)", green and read-only. The buscar button opens the OEM search dialog with
        /// the row's trimmed OEM, the row itself and the login. OK copies the selected code in and
        /// makes the cell a white, editable dropdown. Ignore marks the row "(VACIO)", and any other
        /// result leaves the row as it was. NavegarEnGrid calls this with event args it builds
        /// itself.
        /// </summary>
        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {

            if (e.Cell.Column.Key == "codigoproducto")
            {

                e.Cell.Appearance.BackColor = Color.Green;
                e.Cell.Appearance.ForeColor = Color.White;
                e.Cell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
                e.Cell.Value = "(VACIO)";
                e.Cell.Activation = Activation.NoEdit;
            }


            if (e.Cell.Column.Key == "buscar")
            {
                frmBusquedaProductoPorOem oBusquedaProducto = new frmBusquedaProductoPorOem(psConnection, e.Cell.Row.Cells["oem"].Value.ToString().Trim(), e.Cell.Row, ulUserLogin);
                DialogResult dr = oBusquedaProducto.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    e.Cell.Row.Cells["codigoproducto"].Appearance.BackColor = Color.White;
                    e.Cell.Row.Cells["codigoproducto"].Appearance.ForeColor = Color.Black;
                    e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
                    e.Cell.Row.Cells["codigoproducto"].Activation = Activation.AllowEdit;

                    e.Cell.Row.Cells["codigoproducto"].Value = oBusquedaProducto.txtCodigoProductoSeleccionado.Text.Trim();
                }
                else if (dr == DialogResult.Ignore)
                {
                    e.Cell.Row.Cells["codigoproducto"].Appearance.BackColor = Color.Green;
                    e.Cell.Row.Cells["codigoproducto"].Appearance.ForeColor = Color.White;
                    e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
                    e.Cell.Row.Cells["codigoproducto"].Value = "(VACIO)";
                    e.Cell.Row.Cells["codigoproducto"].Activation = Activation.NoEdit;

                }
            }
        }

        /// <summary>
        /// Validates any new codigoproducto other than the "N/D" and "(VACIO)" markers by loading
        /// the product on the shared connection. A disabled product cancels the change without a
        /// message. A product that cannot be recovered cancels with an error. A valid one resets
        /// the cell to default black-on-white.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "codigoproducto" && e.NewValue.ToString().Trim() != "N/D" && e.NewValue.ToString().Trim() != "(VACIO)")
            {

                Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(psConnection);
                oProducto.RecuperarRegistro(e.NewValue.ToString());

                if (oProducto.Recuperado)
                {
                    if (oProducto.ProductoInhabilitado)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = Color.White;
                        e.Cell.Appearance.ForeColor = Color.Black;
                        e.Cell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;

                    }
                }
                else
                {
                    e.Cancel = true;
                    CajaDialogo.Error("El producto no pudo ser recuperado.");


                }


            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Triggered by N through cmdRegistrar_KeyDown. It activates the first row if no row is
        /// active. If the active row is "N/D", it opens that row's search; otherwise it steps
        /// forward to the next "N/D" row and opens its search, stopping at the last row without
        /// wrapping to the top. Example: with "N/D" on rows 2 and 5 and row 0 active, N opens row
        /// 2. If that search fills row 2, the next N stops at row 5.
        /// </summary>
        void NavegarEnGrid()
        {
            if (grdDetalle.ActiveRow == null && grdDetalle.Rows.Count > 0)
                grdDetalle.ActiveRow = grdDetalle.Rows[0];

            if (grdDetalle.Rows.Count > 0)
                if (grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim() == "N/D")
                {
                    grdDetalle_ClickCellButton(this, new CellEventArgs(grdDetalle.ActiveRow.Cells["buscar"]));
                }
                else
                {
                    bool bencontrado = false;

                    // The Index < Count - 1 bound stops on the last row, so the next-row action is
                    // never asked to move past the end.
                    while (!bencontrado && grdDetalle.ActiveRow.Index < grdDetalle.Rows.Count - 1)
                    {
                        ///operacion del control grid que verifica si se movera a la siguiente fila.. false en el segundo parametro indica que se desea mover a siguiente fila
                        grdDetalle.PerformAction(UltraGridAction.NextRowWithinBand, false, false);

                        if (grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim() == "N/D")
                        {
                            bencontrado = true;
                            grdDetalle_ClickCellButton(this, new CellEventArgs(grdDetalle.ActiveRow.Cells["buscar"]));
                        }
                    }
                }
        }

        /// <summary>
        /// Saves first through RegistrarCambios and its confirmation. Only if the save succeeds
        /// does it open MegaVentana for this quotation under the same MDI parent and close this
        /// form.
        /// </summary>
        private void cmdAbrirMegaVentana_Click(object sender, EventArgs e)
        {
            if (grdDetalle.Rows.Count > 0)
            {
                if (RegistrarCambios())
                {
                    frmPedidos_MegaVentana oPedidosMegaVentana = new frmPedidos_MegaVentana(psConnection, Convert.ToInt32(txtNumeroCotizacion.Value), sSucursal, ulUserLogin);
                    oPedidosMegaVentana.MdiParent = MdiParent;
                    oPedidosMegaVentana.Show();

                    this.Close();
                }
            }
            else
                CajaDialogo.Error("Nada que procesar.");
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, which DoWork checks once per row. The worker
        /// uses its own connection, so closing psConnection here does not close it.
        /// </summary>
        private void frmPedidos_Comparador_Cotizaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Trabajador.IsBusy)
            {
                Trabajador.CancelAsync();
            }

            psConnection.Close();
        }

        /// <summary>
        /// Requires grid rows, an idle worker and a successful RegistrarCambios. It then runs the
        /// equivalence-marking function and the price-list update in one transaction on the shared
        /// connection. After a commit it reloads the quotation, which reruns the lookup pass; on
        /// any error it rolls back and skips the reload.
        /// </summary>
        private void cmdProcesar_Click(object sender, EventArgs e)
        {

            if (grdDetalle.Rows.Count > 0)
            {
                if (Trabajador.IsBusy == false)
                {
                    if (RegistrarCambios())
                    {
                        PgSqlTransaction pgTrans = psConnection.BeginTransaction();
                        bool salir = false;
                        try
                        {
                            PgSqlCommand psCommand = new PgSqlCommand("select * from bodega.sp_marcar_para_borrar_codigos_equivalentes_v2 ( :cotizacionid )", psConnection);
                            psCommand.Parameters.Add("cotizacionid", PgSqlType.Int4).Value = Convert.ToInt32(txtNumeroCotizacion.Value);

                            psCommand.ExecuteNonQuery();

                            RegistrarCambiosEnListaPrecioProveedor();

                            pgTrans.Commit();
                            salir = true;

                        }
                        catch (Exception err)
                        {
                            pgTrans.Rollback();
                            CajaDialogo.Error("Error al procesar equivalencias." + err.Message);
                        }

                        // The reload runs only after a commit, and its own errors are handled
                        // inside the load handler.
                        if (salir)
                        {
                            cmdCompararCotizaciones_Click(sender, e);
                        }

                    }
                    else
                    {
                        CajaDialogo.Warning("Es necesario registrar los cambios para procesar con los registros mas actualizados.");
                        return;
                    }
                }
                else
                {
                    CajaDialogo.Warning("Se esta ejecutando una tarea. Espera a que la tarea termine.");
                    return;
                }
            }
            else
                CajaDialogo.Error("Nada que hacer.");

        }

        /// <summary>
        /// The designer attaches this handler to the KeyDown of grdDetalle and the six action
        /// buttons, so pressing N while any of them has focus jumps to the next "N/D" row, as the
        /// on-screen hint says.
        /// </summary>
        private void cmdRegistrar_KeyDown(object sender, KeyEventArgs e)
        {


            switch (e.KeyCode)
            {
                case Keys.N:
                    {
                        NavegarEnGrid();
                        break;
                    }
            }

        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {

        }

        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// The designer hides the button for this handler. It runs the price-list update alone,
        /// outside any transaction.
        /// </summary>
        private void cmd_Click(object sender, EventArgs e)
        {
            RegistrarCambiosEnListaPrecioProveedor();
        }

        /// <summary>
        /// Runs the price-list function for the current quotation and returns true on success.
        /// Exceptions go up to the caller; in cmdProcesar_Click that triggers the rollback.
        /// </summary>
        bool RegistrarCambiosEnListaPrecioProveedor()
        {
            try
            {

                PgSqlCommand psCommand = new PgSqlCommand("select * from  bodega.sp_actualizar_listas_precio_proveedor_basado_en_cotizaciones_v2 ( :cotizacionid )", psConnection);
                psCommand.Parameters.Add("cotizacionid", PgSqlType.Int4).Value = Convert.ToInt32(txtNumeroCotizacion.Value);


                psCommand.ExecuteNonQuery();
                return true;

            }
            catch (Exception r)
            {
                throw r;
            }

        }


        /// <summary>
        /// Enter in the quotation box starts the same load as the Cargar Cotizaciones button.
        /// </summary>
        private void txtNumeroCotizacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cmdCompararCotizaciones_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Fires after a row's edits are committed to the grid. It saves only that row, using the
        /// same update function as RegistrarCambios, in its own transaction. If the save fails, the
        /// transaction is rolled back but the grid keeps the edited value. The worker's automatic
        /// fills do not reach this handler, because grid events are off during its loop.
        /// </summary>
        private void grdDetalle_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (e.Row != null)
            {
                PgSqlTransaction pgsqlTransaccion = psConnection.BeginTransaction();

                try
                {

                    UltraGridRow ooFila = e.Row;

                    PgSqlCommand psCommand = new PgSqlCommand("select * from bodega.sp_pedidos_cotizacion_detalle__upd (:detalleid, :codigoproducto )", psConnection);
                    psCommand.Parameters.Add("detalleid", PgSqlType.Int4).Value = ooFila.Cells["id"].Value;
                    psCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = ooFila.Cells["codigoproducto"].Value;

                    psCommand.ExecuteNonQuery();


                    pgsqlTransaccion.Commit();
                }
                catch (Exception r)
                {

                    pgsqlTransaccion.Rollback();
                    CajaDialogo.Exclamation("Error al actualizar fila." + r.Message);
                }

            }
        }

        private void lblTrabajando_Click(object sender, EventArgs e)
        {

        }

        private void lblCotizacionesEncontradas_Click(object sender, EventArgs e)
        {

        }
    }
}
