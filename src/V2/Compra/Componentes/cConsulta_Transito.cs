/*
 * Shows the in-transit order lines for one product code and OEM in two grids bound to the same
 * transito table: grDetalle is the visible one and grdData starts hidden. LoadData fills that
 * table from a PostgreSQL function filtered by the option set (values 1, 2, 3), and every later
 * action reloads with the stored code and OEM. Ticking the borrar cell in either grid deletes the
 * line from pedidosdetalle after confirmation. Double-clicking in grDetalle either edits the
 * quantity or marks the line as a replacement, then raises validadorPedidos or falls back to
 * verificarPedido. The host must assign Connection, and user for verificarPedido, before these
 * paths run; this control never opens or closes the connection.
 */
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Core.Clases.CajaDialogo;
using Galnelin.Core.InputBoxD;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public partial class cConsulta_Transito : UserControl
    {

        /// <summary>
        /// Variable de la conexion a la base de datos
        /// </summary>
        private PgSqlConnection pscConnection;

        /// <summary>
        /// Variable donde se identifica la sucursal del la persona que esta usando la aplicacion
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// Last product code and OEM given to LoadData; the option handler, UpdateCantidad,
        /// verificarPedido and borradorPedidos all reuse them, so they must be non-null once any of
        /// those can run.
        /// </summary>
        private string sCodigoProducto;
        private string sOem;

        /// <summary>
        /// Este evento se dispara cuando desea verificar si un pedido ya cumple con los campos necesarios para poder pasar a transito
        /// </summary>
        public event EventHandler validadorPedidos;

        /// <summary>
        /// Only builds the controls; the designer sets CheckedIndex before wiring ValueChanged, so
        /// construction triggers no query.
        /// </summary>
        public cConsulta_Transito()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the transito table for a product and OEM, then colors each row by comparing it
        /// with the requested code and reading its replacement flag and color name.
        /// </summary>
        public void LoadData(string pCodigoProducto, string pOem)
        {
            // Stored even when empty, so a later option change repeats exactly this request.
            sCodigoProducto = pCodigoProducto;
            sOem = pOem;

            // Cleared before the check below, so LoadData("", x) leaves both grids empty without
            // touching the database.
            dsConsultaCompra1.transito.Clear();

            // Only an empty string skips the query; the code is trimmed below, so it must not be
            // null.
            if (pCodigoProducto != "")
            {
                // Resetting drops the designer's active cell and row appearances, so the per-row
                // colors set below are not hidden by highlight colors.
                this.grDetalle.DisplayLayout.Override.ActiveCellAppearance.Reset();
                this.grDetalle.DisplayLayout.Override.ActiveRowAppearance.Reset();

                PgSqlDataAdapter lPgSqlDataAdapter = new PgSqlDataAdapter("SELECT * " +
                                                                          "FROM funciones.v3_consulta_compra_sp_transito_v2" +
                                                                          "(:codigoproducto, :oem, :tipo);", pscConnection);

                lPgSqlDataAdapter.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = pCodigoProducto.Trim();
                lPgSqlDataAdapter.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = pOem;
                lPgSqlDataAdapter.SelectCommand.Parameters.Add("tipo", PgSqlType.Int).Value = (int)this.osOption.Value;

                try
                {
                    // A failed fill only shows a warning; the coloring loop still runs over
                    // whatever rows were loaded.
                    lPgSqlDataAdapter.Fill(dsConsultaCompra1.transito);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo cargar el transito " + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (this.grDetalle.Rows.Count > 0)
                {
                    foreach (UltraGridRow dr in this.grDetalle.Rows)
                    {
                        string oem = dr.Cells["oem"].Value.ToString().Trim();

                        string codigoProductoRow = dr.Cells["codigoproducto"].Value.ToString().Trim();
                        // Both sides are trimmed, so a requested "AB12 " matches a row holding
                        // "AB12"; rows returned for any other product code are drawn in red.
                        if (codigoProductoRow != pCodigoProducto.Trim())
                        {
                            dr.CellAppearance.ForeColor = Color.Red;
                        }

                        // Expects es_reemplazo to hold a boolean on every row; replacement lines
                        // get a sky-blue quantity cell, the same mark the double-click handler
                        // applies.
                        var esReemplazo = Convert.ToBoolean(dr.Cells["es_reemplazo"].Value);
                        if (esReemplazo)
                        {
                            dr.Cells["cantidad"].Appearance.BackColor = Color.SkyBlue;
                        }

                        // The color column is read as a color name such as "Red"; Color.FromName
                        // does not throw on a name it does not know.
                        string colorAsString = dr.Cells["color"].Value.ToString();
                        dr.Cells["marca"].Appearance.BackColor = Color.FromName(colorAsString); 
                    }
                }
            }
        }

        /// <summary>
        /// Reloads with the stored code and OEM so the grid follows the newly chosen filter.
        /// </summary>
        private void osOption_ValueChanged(object sender, EventArgs e)
        {
            LoadData(sCodigoProducto, sOem);
        }

        /// <summary>
        /// Supplier and order number of the row last double-clicked; set before validation so
        /// verificarPedido or a validadorPedidos subscriber can read which order changed.
        /// </summary>
        public string proveedor_event { get; set; }

        public string numero_pedido_event { get; set; }

        /// <summary>
        /// Adds a centered sum of cantidad to the footer; clearing first keeps a single summary
        /// keyed "cantidad" when the layout is initialized again, for instance after
        /// DsConsultaCompra rebinds the grid. The format shows 12345 as "12,345".
        /// </summary>
        private void grdData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Summaries.Clear();
            e.Layout.Bands[0].Summaries.Add("cantidad", SummaryType.Sum, e.Layout.Bands[0].Columns["cantidad"], SummaryPosition.UseSummaryPositionColumn).Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Summaries["cantidad"].DisplayFormat = "{0:#,##0}";
        }

        /// <summary>
        /// Setting this only changes the stored code; nothing reloads until LoadData runs or the
        /// option set changes.
        /// </summary>
        public string CodigoProducto
        {
            get
            {
                return sCodigoProducto;
            }
            set
            {
                sCodigoProducto = value;
            }
        }

        public string Oem
        {
            get
            {
                return sOem;
            }
            set
            {
                sOem = value;
            }
        }

        public string Sucursal
        {
            set
            {
                sSucursal = value;
            }
        }

        /// <summary>
        /// Shared by every query and transaction in this control, so it must be assigned before
        /// LoadData gets a non-empty code or the user edits a row.
        /// </summary>
        public PgSqlConnection Connection
        {
            set
            {
                pscConnection = value;
            }
        }

        /// <summary>
        /// Replaces the dataset and rebinds both grids; their DataMember stays "transito", and
        /// later loads fill the new dataset's table.
        /// </summary>
        public DataSets.dsConsultaCompra DsConsultaCompra
        {
            set
            {
                dsConsultaCompra1 = value;
                this.grdData.DataSource = dsConsultaCompra1;
                this.grDetalle.DataSource = dsConsultaCompra1;
            }
        }

        /// <summary>
        /// Runs while the borrar checkbox is being edited, so the new state is read from Cell.Text,
        /// where Value still holds the previous one.
        /// </summary>
        private void grdData_CellChange(object sender, CellEventArgs e)
        {
            {
                if (e.Cell.Column.Key == "borrar" && Convert.ToBoolean(e.Cell.Text))
                {
                    // The default button is No; Yes deletes the line in the database, No unticks
                    // the box.
                    if (MessageBox.Show("Desea borrar esta fila permanentemente?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // inicializar la transaccion
                        PgSqlTransaction pgTranstaction = pscConnection.BeginTransaction();
                        try
                        {
                            // Supplier, order and product are trimmed from the row and together
                            // identify the pedidosdetalle lines to delete.
                            BorrarProductoDePedido(e.Cell.Row.Cells["codigoproveedor"].Value.ToString().Trim(), e.Cell.Row.Cells["numeropedido"].Value.ToString().Trim(), e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim());

                            pgTranstaction.Commit();
                            // Removed from the grid only after the commit, and with false so the
                            // grid shows no prompt of its own; if the delete fails the row stays
                            // and its box stays ticked.
                            e.Cell.Row.Delete(false);
                            MessageBox.Show("Se ha borrado satisfactoriamente el producto del pedido en transito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception)
                        {
                            pgTranstaction.Rollback();
                            MessageBox.Show("No se pudo borrar la fila", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Unticks the box so the row goes back to its unmarked state.
                        e.Cell.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every pedidosdetalle line matching the three keys; any database error reaches
        /// the caller, which rolls back and warns.
        /// </summary>
        private void BorrarProductoDePedido(string pCodigoProveedor, string pNumeroPedido, string pCodigoProducto)
        {
            PgSqlCommand pgCommand1 = new PgSqlCommand("delete from" +
                                                        " public.pedidosdetalle" +
                                                        " where numeropedido = :numeropedido" +
                                                        " and codigoproveedor = :codigoproveedor" +
                                                        " and codigoproducto = :codigoproducto", pscConnection);

            pgCommand1.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = pNumeroPedido;
            pgCommand1.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = pCodigoProveedor;
            pgCommand1.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            pgCommand1.ExecuteNonQuery();
        }

        /// <summary>
        /// Only grdData's borrar column is hidden by the designer; grDetalle shows it from the
        /// start.
        /// </summary>
        public void HabilitarColumnaBorrar()
        {
            this.grdData.DisplayLayout.Bands[0].Columns["borrar"].Hidden = false;
        }

        /// <summary>
        /// Key presses from both grids are passed on unchanged, with the grid as sender, so a host
        /// can react to one handler.
        /// </summary>
        public event KeyEventHandler OnTeclaPresionada;
        private void grdData_KeyDown(object sender, KeyEventArgs e)
        {
            if (OnTeclaPresionada != null)
                OnTeclaPresionada(sender, e);
        }

        private void grDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Summaries.Clear();
            e.Layout.Bands[0].Summaries.Add("cantidad", SummaryType.Sum, e.Layout.Bands[0].Columns["cantidad"], SummaryPosition.UseSummaryPositionColumn).Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Summaries["cantidad"].DisplayFormat = "{0:#,##0}";
        }

        /// <summary>
        /// Same confirm-and-delete flow as grdData_CellChange, for the visible detail grid.
        /// </summary>
        private void grDetalle_CellChange(object sender, CellEventArgs e)
        {
            {
                if (e.Cell.Column.Key == "borrar" && Convert.ToBoolean(e.Cell.Text))
                {
                    if (MessageBox.Show("Desea borrar esta fila permanentemente?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // inicializar la transaccion
                        PgSqlTransaction pgTranstaction = pscConnection.BeginTransaction();
                        try
                        {
                            BorrarProductoDePedido(e.Cell.Row.Cells["codigoproveedor"].Value.ToString().Trim(), e.Cell.Row.Cells["numeropedido"].Value.ToString().Trim(), e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim());

                            pgTranstaction.Commit();
                            e.Cell.Row.Delete(false);
                            MessageBox.Show("Se ha borrado satisfactoriamente el producto del pedido en transito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception)
                        {
                            pgTranstaction.Rollback();
                            MessageBox.Show("No se pudo borrar la fila", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        e.Cell.Value = false;
                    }
                }
            }
        }

        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (OnTeclaPresionada != null)
                OnTeclaPresionada(sender, e);
        }

        /// <summary>
        /// A double-click on cantidad edits the quantity; a double-click on any other column offers
        /// to mark the line as a replacement. Either way the order is validated afterwards.
        /// </summary>
        private void grDetalle_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "cantidad")
            {
                frmInputBoxD Cantidad = new frmInputBoxD("Modificar Cantidad Pedido", "Ingrese la Cantidad", 12, 10);
                // Integer validation keeps Convert.ToInt32 below from receiving text that is not a
                // whole number.
                Cantidad.ValidarEntero = true;

                if (Cantidad.ShowDialog() == DialogResult.OK)
                {
                    // The order keys are taken before UpdateCantidad reloads the table, which
                    // replaces this row.
                    this.numero_pedido_event = e.Cell.Row.Cells["numeropedido"].Value.ToString().Trim();
                    this.proveedor_event = e.Cell.Row.Cells["codigoproveedor"].Value.ToString().Trim();

                    UpdateCantidad(Convert.ToInt32(Cantidad.ValorDigitado), e.Cell.Row.Cells["codigoproveedor"].Value.ToString().Trim(), e.Cell.Row.Cells["numeropedido"].Value.ToString().Trim(), e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim());

                    // A subscriber takes over validation entirely; verificarPedido runs only when
                    // nobody has subscribed.
                    if (this.validadorPedidos != null)
                        this.validadorPedidos(sender, e);
                    else
                        this.verificarPedido();
                }
            }
            else
            {
                // es_reemplazo is parsed from its text form, e.g. "True"; lines already marked are
                // left alone without a prompt.
                var isReemplazo = Boolean.Parse(e.Cell.Row.Cells["es_reemplazo"].Value.ToString());

                if(isReemplazo)
                {
                    return;
                }

                var resultado = CajaDialogo.Question("Desea marcar este pedido como reemplazo");

                if(resultado == DialogResult.Yes)
                {
                    try
                    {
                        // marcarProductoComoReemplazo has already shown the error before
                        // rethrowing, so returning here just skips the coloring and validation.
                        marcarProductoComoReemplazo(e.Cell.Row.Cells["detalleid"].Value.ToString());
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    // Colors the cell the way LoadData colors replacement lines, without reloading
                    // the table.
                    e.Cell.Row.Cells["cantidad"].Appearance.BackColor = Color.SkyBlue;

                    numero_pedido_event = e.Cell.Row.Cells["numeropedido"].Value.ToString().Trim();
                    proveedor_event = e.Cell.Row.Cells["codigoproveedor"].Value.ToString().Trim();

                    if (this.validadorPedidos != null)
                        this.validadorPedidos(sender, e);
                    else
                        this.verificarPedido();
                }
                
            }
        }

        /// <summary>
        /// Runs the order validation function with the stored product and OEM, the last
        /// double-clicked supplier and order, and the logged user's employee code; user must be
        /// assigned first, and any database error reaches the caller.
        /// </summary>
        public void verificarPedido()
        {
            PgSqlCommand pgCommand1 = new PgSqlCommand(@"SELECT * FROM funciones.ft_validador_pedidos_campos (  :p_codigoproducto,
                                                                                    :p_oem,
                                                                                    :p_proveedor,
                                                                                    :p_numeropedido,
                                                                                    :p_usuario);",
                                                                                    pscConnection);
            pgCommand1.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = this.CodigoProducto;
            pgCommand1.Parameters.Add("p_oem", PgSqlType.VarChar).Value = this.Oem;
            pgCommand1.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = this.proveedor_event;
            pgCommand1.Parameters.Add("p_numeropedido", PgSqlType.VarChar).Value = this.numero_pedido_event;
            pgCommand1.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = this.user.CodigoEmpleado;

            try
            {
                pgCommand1.ExecuteNonQuery();
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Marks one order line as a replacement through a database function; on failure the error
        /// is shown here and then rethrown so the caller stops.
        /// </summary>
        private void marcarProductoComoReemplazo(string detalleid)
        {
            PgSqlCommand pgCommand1 = new PgSqlCommand(@"SELECT * FROM public.ft_marca_producto_as_reemplazo (  :p_detalleid);",
                                                                                    pscConnection);
            pgCommand1.Parameters.Add("p_detalleid", PgSqlType.BigInt).Value = detalleid;

            try
            {
                pgCommand1.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                CajaDialogo.Error("Error al marcar producto como reemplazo", ex);
                throw;
            }
        }

        /// <summary>
        /// Updates the quantity through a database function inside a transaction, reloads the grid,
        /// then commits. The reload runs on the same connection before the commit, and LoadData
        /// catches its own fill errors, so a failed reload does not roll the update back.
        /// </summary>
        private void UpdateCantidad(int NewValue1, string pCodigoProveedor, string pNumeroPedido, string pCodigoProducto)
        {
            // inicializar la transaccion
            PgSqlTransaction pgTranstaction = pscConnection.BeginTransaction();
            try
            {
                PgSqlCommand pgCommand1 = new PgSqlCommand(@"select * from public.ft_actualizar_cantidad_pedido_control_transito (:p_cantidad, :p_numeropedido, :p_codigoproducto, :p_codigoproveedor);", pscConnection);

                pgCommand1.Parameters.Add("p_cantidad", PgSqlType.Int).Value = NewValue1;
                pgCommand1.Parameters.Add("p_numeropedido", PgSqlType.VarChar).Value = pNumeroPedido;
                pgCommand1.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
                pgCommand1.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = pCodigoProveedor;

                pgCommand1.ExecuteNonQuery();
                LoadData(sCodigoProducto.Trim(), sOem.Trim());

                pgTranstaction.Commit();
            }
            catch (Exception ex)
            {
                pgTranstaction.Rollback();
                MessageBox.Show("No se pudo actualizar la Cantidad" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Para saber cuantos productos tiene el proveedor 999 en el control de transito
        public int contidadPedidosRemover()
        {
            // Counts grdData rows whose trimmed supplier is "999"; grdData shares the transito
            // table with grDetalle, so suppliers "999 ", "120" and "999" give 2.
            int cantidad = 0;
            foreach (UltraGridRow dr in this.grdData.Rows)
            {
                if (dr.Cells["codigoproveedor"].Value.ToString().Trim() == "999")
                {
                    cantidad++;
                }
            }

            return cantidad;
        }

        // Pregunta y luego borra los pedido del proveedor 999
        public void borradorPedidos()
        {
            // Nothing is asked when there are no such rows; the count is taken again for the
            // prompt text.
            if (this.contidadPedidosRemover() == 0)
                return;

            if (MessageBox.Show("Desea borrar los " + this.contidadPedidosRemover().ToString() + " pedidos de 999 permanentemente?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // inicializar la transaccion
                PgSqlTransaction pgTranstaction = pscConnection.BeginTransaction();
                try
                {
                    // Which orders are removed for this product and OEM is decided by the database
                    // function, not by the rows counted above.
                    PgSqlCommand pgCommand1 = new PgSqlCommand(@"SELECT * FROM public.ft_remover_pedidos_proveedores (  :p_codigoproducto,
                                                                                            :p_oem);",
                                                                                            pgTranstaction);
                    pgCommand1.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = this.sCodigoProducto;
                    pgCommand1.Parameters.Add("p_oem", PgSqlType.VarChar).Value = this.sOem;

                    pgCommand1.ExecuteNonQuery();

                    pgTranstaction.Commit();
                    // Reloads after the commit so both grids no longer list the removed orders.
                    LoadData(sCodigoProducto, sOem);
                }
                catch (Exception)
                {
                    pgTranstaction.Rollback();
                    MessageBox.Show("No se pudo borrar la fila", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
