/*
 * Drives a purchase-order form: shortcut keys, resetting to a blank order, the chain from supplier
 * code to order list to order details, and checking and recalculating grid cells. Several KeyDown
 * handlers repeat the same shortcuts: F5 for new, F4 for save, F3 for generate, F12 to close and
 * Ctrl+P to print. A found supplier loads its name, currency and orders; picking an order loads
 * its status, its delivery branch and, for a new purchase order, its detail rows. BeforeCellUpdate
 * accepts or rejects grid edits, then AfterCellUpdate fills product data and recomputes subtotal,
 * dollar cost and cost difference.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Bodega.V2.OrdenCompra.DataSet;
using Galnelin.Core;
using Galnelin.Reportes.Das;
using Newtonsoft.Json.Linq;
using DevExpress.XtraReports.UI;
using GrapeCity.ActiveReports.Export.Word.Section;
using ComboBox = System.Windows.Forms.ComboBox;
using AppearanceBase = Infragistics.Win.AppearanceBase;
using Application = System.Windows.Forms.Application;
using CheckBox = System.Windows.Forms.CheckBox;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Galnelin.Bodega.V2.OrdenCompra
{
    public partial class frmOrdenCompraProForma : System.Windows.Forms.Form
    {
        /// <summary>
        /// Enter moves focus to the currency combo as the next field in the entry order and returns
        /// at once; the function keys run the form's shared shortcuts.
        /// </summary>
        private void txtDiasPlazo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cmbMoneda.Focus();
                    return;
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;
                case Keys.F4:
                    cmdGuardar_Click(sender, e);
                    break;
                case Keys.F3:
                    cmdGenerarOrdenCompra_Click(sender, e);
                    break;
                case Keys.F12:
                    Close();
                    break;
            }

            //Para imprimir
            if (e.Control && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void nombreEmpleado(String pCodigoEmpleado)
        {
            // The name comes back as a single value from a database function that takes the
            // employee code.
            PgSqlCommand command = new PgSqlCommand("SELECT * FROM public.ft_devuelve_nombre_empleado(:p_codigoEmpleado)",
                this.psConnection);
            command.Parameters.Add("p_codigoEmpleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            lblUsuarioCreaOrden.Text = command.ExecuteScalar().ToString();

            // Both the name label and its caption are shown once the name has been filled in.
            lblUsuarioCreaOrden.Visible = true;
            lblUsuario.Visible = true;
        }

        /// <summary>
        /// Puts the form back into a blank new-order state: clears the e-mail lists and counters,
        /// opens the grid for editing again, resets the header fields and defaults, and reloads the
        /// branches.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            verificarConexion();

            CorreosEnMemoria.Clear();
            CorreosEnMemoriaCC.Clear();
            proEnviarSolicitud = false;
            // A fixed add-row at the top of the band lets new detail lines be typed straight away;
            // update and delete are switched back on as well.
            grdDetalle.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
            grdDetalle.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
            grdDetalle.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;

            txtObservaciones.Value = DBNull.Value;
            txtClave.Value = DBNull.Value;

            txtCodigoProveedor.Value = DBNull.Value;
            txtDiasPlazo.Value = 0;
            txtPorcentajeISV.Value = 0;
            txtNombreProveedor.Value = DBNull.Value;
            txtNumeroOrdenCompra.Value = DBNull.Value;
            txtObservaciones.Value = DBNull.Value;
            txtMotivoCompra.Value = DBNull.Value;
            txtSubTotal.Value = 0;
            txtDescuentoAAplicar.Value = 0;
            txtTotalDescuento.Value = 0;
            txtTotal.Value = 0;
            txtTotalISV.Value = 0;
            opOpcionTipoOrden.Value = 1;

            cmbCondicionPago.Value = DBNull.Value;
            cmbEstado.Value = DBNull.Value;
            // The creation date starts at the current local time.
            cmbFechaElaboracion.Value = DateTime.Now;
            cmbJefe.Value = DBNull.Value;
            cmbNumeroPedido.Value = DBNull.Value;
            cmbSucursalEntrega.Value = DBNull.Value;

            txtNumeroOrdenCompra.ReadOnly = false;

            // Generate and save start disabled in a new order.
            cmdGenerarOrdenCompra.Enabled = false;
            cmdGuardar.Enabled = false;
			
            // The order number ends at 0 rather than DBNull because cmbNumeroPedido_ValueChanged
            // casts it to int, and 0 is the value that tells it to load detail rows from the
            // chosen order.
            txtNumeroOrdenCompra.Value = 0;

            cmbNumeroPedido.ReadOnly = false;
            txtCodigoProveedor.ReadOnly = false;
            cmbCondicionPago.ReadOnly = false;

            //Inicializando controles
            cmdAnularOC.Visible = false;
            cmdEnviarEmail.Visible = false;

            txtDiasPlazo.ReadOnly = false;
            lblNula.Visible = false;
            // Currency 1 is the default; setting it fires cmbMoneda_ValueChanged, which refreshes
            // the exchange rate.
            cmbMoneda.Value = 1;
            cmbMoneda.ReadOnly = false;
            panelAutorizacion.Visible = false;

            cmdImprimirOC.Visible = false;

            cmdEnviarAutorizacion.Visible = false;

            dsOrdenesCompra1.Clear();
            
            // The tax percentage set to 0 above is replaced by the tax of the form's branch
            // (sSucursal).
            Sucursal sucursal = new Sucursal(psConnection);
            sucursal.RecuperarRegistro(this.sSucursal);
            txtPorcentajeISV.Value = sucursal.Impuesto;
            // The recipient counters are set to zero before the recipient data set is cleared, so
            // both start empty.
            ctlConteoCorreoDe.Pro_cantidad = 0;
            ctlConteoCorreoPara.Pro_cantidad = 0;
            
            dsListaCorreos.Clear();

            txtNumeroOrdenCompra.Focus();

            lblEstadoSolicitud.Visible = false;
            CargarSucursales();
        }

        /// <summary>
        /// Focus goes back to the order number only while that field is editable.
        /// </summary>
        private void frmOrdenCompraProForma_Activated(object sender, EventArgs e)
        {
            if (!txtNumeroOrdenCompra.ReadOnly)
            {
                txtNumeroOrdenCompra.Focus();
            }

        }

        /// <summary>
        /// Enter moves from the supervisor combo to the password field; the other keys are the
        /// shared shortcuts.
        /// </summary>
        private void cmbJefe_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtClave.Focus();
                    return;
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;
                case Keys.F4:
                    cmdGuardar_Click(sender, e);
                    break;
                case Keys.F3:
                    cmdGenerarOrdenCompra_Click(sender, e);
                    break;
                case Keys.F12:
                    Close();
                    break;
            }

            //Para imprimir
            if (e.Control && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

        /// <summary>
        /// Counts the rows marked to add in each recipient table and shows each count on its
        /// counter control; the "Para" table feeds ctlConteoCorreoPara and the CC table feeds
        /// ctlConteoCorreoDe.
        /// </summary>
        private void ConsultarConteosCorreos()
        {
            int iConteoCorreos = 0;
            foreach (dsListaCorreos.dtCorreosParaRow drCorreoPara in dsListaCorreos.dtCorreosPara)
            {
                // IsagregarNull is checked before agregar is read, so a row with a null flag is
                // skipped.
                if (!drCorreoPara.IsagregarNull() && drCorreoPara.agregar)
                {
                    // Example: three rows flagged true, false and null give a count of 1.
                    iConteoCorreos = iConteoCorreos + 1;
                }
            }

            ctlConteoCorreoPara.Pro_cantidad = iConteoCorreos;

            iConteoCorreos = 0;
            foreach (dsListaCorreos.dtCorreosCCRow drCorreoCC in dsListaCorreos.dtCorreosCC)
            {
                if (!drCorreoCC.IsagregarNull() && drCorreoCC.agregar)
                {
                    iConteoCorreos = iConteoCorreos + 1;
                }
            }

            ctlConteoCorreoDe.Pro_cantidad = iConteoCorreos;
        }
        
        /// <summary>
        /// A non-empty code looks up the supplier. If the supplier is found, its name, currency and
        /// orders are loaded. If it is not found, or the code is empty, the name and order list are
        /// cleared. Only the empty-code path also resets the currency to 1.
        /// </summary>
        private void txtCodigoProveedor_ValueChanged(object sender, EventArgs e)
        {
            if (txtCodigoProveedor.Value != DBNull.Value && txtCodigoProveedor.Value != null)
            {
                var Proveedor = new Proveedor(psConnection);
                Proveedor.RecuperarRegistro(txtCodigoProveedor.Value.ToString());
                if (Proveedor.Recuperado)
                {
                    txtNombreProveedor.Value = Proveedor.NombreEmpresa;
                    // Writing the supplier's currency fires cmbMoneda_ValueChanged, so the
                    // exchange rate follows the supplier.
                    cmbMoneda.Value = Proveedor.Moneda;
                    CargarPedidos(Proveedor.Codigo);

                    // The selection is cleared after the list is reloaded, so no order from
                    // another supplier stays picked.
                    cmbNumeroPedido.Value = DBNull.Value;

                    return;
                }
                else
                {
                    txtNombreProveedor.Value = DBNull.Value;
                    // Removing the data source empties the order list so nothing stale can be
                    // picked.
                    cmbNumeroPedido.DataSource = null;

                    cmbNumeroPedido.Value = DBNull.Value;

                    return;
                }
            }
            else
            {
                txtNombreProveedor.Value = DBNull.Value;
                cmbNumeroPedido.DataSource = null;

                cmbMoneda.Value = 1;
                cmbNumeroPedido.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Binds a new table of the supplier's order numbers to the order combo each time it runs;
        /// the supplier code is passed as a parameter, not built into the SQL.
        /// </summary>
        private void CargarPedidos(string CodigoProveedor)
        {
            verificarConexion();
            PgSqlCommand comando = new PgSqlCommand("select numeropedido from pedidos where codigoproveedor = :codigoproveedor", this.psConnection);
            comando.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = CodigoProveedor;
            PgSqlDataAdapter da = new PgSqlDataAdapter(comando);
            DataTable ds = new DataTable("dt1");
            da.Fill(ds);
            cmbNumeroPedido.DataSource = ds;
        }

        /// <summary>
        /// Gets the delivery branch for an order and supplier from a database function. Any
        /// exception clears the branch, including the NullReferenceException thrown when the call
        /// returns no value.
        /// </summary>
        private void setSucursalPedidoLocal(string p_pedido, string p_proveedor)
        {
            verificarConexion();

            PgSqlCommand command = new PgSqlCommand(
                @"SELECT * FROM funciones.ft_devuelve_sucursal_pedido_local (    :p_numeropedido,
                                                                                            :p_codigoproveedor
                                                                                        );", this.psConnection);

            command.Parameters.Add("p_numeropedido", PgSqlType.VarChar).Value = p_pedido;
            command.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = p_proveedor;
            try
            {
                cmbSucursalEntrega.Value = command.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
                cmbSucursalEntrega.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// A non-empty order loads its status, detail or row colours, and delivery branch. An empty
        /// one only clears the status.
        /// </summary>
        private void cmbNumeroPedido_ValueChanged(object sender, EventArgs e)
        {
            verificarConexion();
            if (cmbNumeroPedido.Value != DBNull.Value && cmbNumeroPedido.Value != null)
            {
                Pedido pedido = new Pedido(psConnection);
                // The lookup uses the supplier code field; an order can only be chosen from the
                // list that CargarPedidos built for a supplier that was found.
                pedido.RecuperarRegistro(txtCodigoProveedor.Value.ToString(), cmbNumeroPedido.Value.ToString());
                cmbEstado.Value = pedido.Estado;

                //PARA CARGAR SOLO CUANDO ES DIFERENTE A UNA EDICION DE ORDEN DE COMPRA
                if ((int)txtNumeroOrdenCompra.Value == 0)
                {
                    // A zero order number marks a new purchase order, so rows come from the chosen
                    // order; otherwise the grid rows are kept and only recoloured.
                    CargarDetallePedido(txtCodigoProveedor.Value.ToString(), cmbNumeroPedido.Value.ToString());
                }
                else
                {
                    ColorearFilas();
                }

                // The delivery branch is refreshed in both cases.
                setSucursalPedidoLocal(cmbNumeroPedido.Value.ToString(), txtCodigoProveedor.Value.ToString());
                return;
            }
            else
            {
                cmbEstado.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Replaces the grid rows with the chosen order's items. The table is cleared first so Fill
        /// does not add to earlier rows; totals and colouring run after the fill so they see the
        /// new rows.
        /// </summary>
        private void CargarDetallePedido(string sCodigoProveedor, string sNumeroPedido)
        {
            verificarConexion();
            PgSqlCommand comando = new PgSqlCommand(" select * from public.sp_devuelve_detalle_pedido_para_orden_compra (:codigoproveedor,:numeropedido)", this.psConnection);
            comando.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
            comando.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
            PgSqlDataAdapter da = new PgSqlDataAdapter(comando);
            dsOrdenesCompra1.detalleordencomprasolo.Clear();
            da.Fill(dsOrdenesCompra1.detalleordencomprasolo);
            
            HacerLosCalculos();
            ColorearFilas();
        }

        /// <summary>
        /// Payment condition 1, or no condition, locks the days field at 0; any other condition
        /// unlocks it for typing.
        /// </summary>
        private void cmbCondicionPago_ValueChanged(object sender, EventArgs e)
        {
            if (cmbCondicionPago.Value != DBNull.Value && cmbCondicionPago.Value != null &&
                (int)cmbCondicionPago.Value != 1)
            {
                txtDiasPlazo.ReadOnly = false;
            }
            else
            {
                txtDiasPlazo.Value = 0;
                txtDiasPlazo.ReadOnly = true;
            }
        }

        /// <summary>
        /// Selecting all on entry lets typing replace the value instead of adding to it.
        /// </summary>
        private void txtDiasPlazo_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        /// <summary>
        /// Reads the exchange rate for the chosen currency into txtMonedaTasaCambio, which
        /// AfterCellUpdate divides by when currency is 1; an empty currency leaves the rate
        /// unchanged.
        /// </summary>
        private void cmbMoneda_ValueChanged(object sender, EventArgs e)
        {
            if (cmbMoneda.Value != DBNull.Value && cmbMoneda.Value != null)
            {
                if ((int)cmbMoneda.Value == 1)
                {
                    // Currency 1 builds MonedaCambio with arguments 1, 2; any other currency uses
                    // 1, 1.
                    MonedaCambio moneda = new MonedaCambio(this.psConnection, 1, 2);

                    txtMonedaTasaCambio.Value = moneda.TasaLocalBase;
                    
                }
                else
                {
                    MonedaCambio moneda = new MonedaCambio(this.psConnection, 1,1);
                    txtMonedaTasaCambio.Value = moneda.TasaLocalBase;
                }
            }
        }

        /// <summary>
        /// Payment condition 2 needs a non-zero number of days. Setting Cancel keeps focus in the
        /// field until a number is entered, e.g. condition 2 with 0 days is refused and 30 is
        /// accepted.
        /// </summary>
        private void txtDiasPlazo_Validating(object sender, CancelEventArgs e)
        {
            if ((int)txtDiasPlazo.Value == 0 && cmbCondicionPago.Value != null && cmbCondicionPago.Value != DBNull.Value && (int)cmbCondicionPago.Value == 2)
            {
                MessageBox.Show("Usted seleccionó compra al credito!\nDebe ingresar el plazo de dias credito!",
                    "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enter moves from the currency combo into the detail grid.
        /// </summary>
        private void cmbMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    grdDetalle.Focus();
                    return;
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;
                case Keys.F4:
                    cmdGuardar_Click(sender, e);
                    break;
                case Keys.F3:
                    cmdGenerarOrdenCompra_Click(sender, e);
                    break;
                case Keys.F12:
                    Close();
                    break;
            }

            //Para imprimir
            if (e.Control && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

        private void txtNumeroOrdenCompra_Enter(object sender, EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        /// <summary>
        /// Setting Cancel to false lets the form close even when a Validating handler, such as the
        /// credit-days check, has refused validation.
        /// </summary>
        private void frmOrdenCompraProForma_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Inside the grid, Ctrl+Enter leaves the grid for the delivery-branch combo and Ctrl+P
        /// prints; plain keys move between cells or run the shared shortcuts.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmbSucursalEntrega.Focus();
                }

                //Para imprimir
                if (e.KeyCode == Keys.P)
                {
                    cmdImprimirOC_Click(sender, e);
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // Enter moves to the next cell as Tab does; Handled stops the grid's own
                        // Enter handling.
                        grdDetalle.PerformAction(UltraGridAction.NextCellByTab);
                        e.Handled = true;
                        break;
                    case Keys.F2:
                        // F2 opens the product search only in the product-code column; a code
                        // picked there is written into the cell, which then goes through the
                        // normal cell-update checks.
                        if (grdDetalle.ActiveRow != null && grdDetalle.ActiveCell != null && grdDetalle.ActiveCell.Column.Key == "codigoproducto")
                        {
                            if (frmConsulta_Producto.ShowDialog(this) != DialogResult.Cancel)
                            {
                                grdDetalle.ActiveCell.Value = frmConsulta_Producto.CodigoProducto;
                                grdDetalle.PerformAction(UltraGridAction.NextCellByTab);
                            }
                        }
                        break;
                    case Keys.F5:
                        cmdNuevo_Click(sender, e);
                        break;
                    case Keys.F4:
                        cmdGuardar_Click(sender, e);
                        break;
                    case Keys.F3:
                        cmdGenerarOrdenCompra_Click(sender, e);
                        break;
                    // Delete is caught here and does nothing more.
                    case Keys.Delete:
                        break;
                    case Keys.F12:
                        Close();
                        break;
                }

                //Para imprimir
                if (e.Control && e.KeyCode == Keys.P)
                {
                    cmdImprimirOC_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Checks a cell edit before it is accepted. Empty values are always refused. A product
        /// code must exist. An OEM must match a product by OEM or by the row's code. Except for
        /// special products, neither may repeat a value already in its column.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            verificarConexion();
            if (e.NewValue != DBNull.Value)
            {
                switch (e.Cell.Column.Key)
                {
                    case "codigoproducto":
                        Producto producto = new Producto(psConnection);
                        producto.RecuperarRegistro(e.NewValue.ToString());
                        // Cancelling here does not return, so the repeat check below still runs
                        // for the same value.
                        if (!producto.Recuperado)
                        {
                            e.Cancel = true;
                        }

                        if (!producto.EsEspecial && (ProductoRepetido(e)))
                        {
                            MessageBox.Show("Producto Repetido!\n" + "El Codigo de Producto que usted ingreso ya esta en el Listado", "GALNELIN",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                            return;
                        }

                        break;
                    case "oem":
                        producto = new Producto(psConnection);
                        // The two-argument lookup searches by OEM; if that fails, the row's
                        // existing product code is tried instead.
                        producto.RecuperarRegistro(e.NewValue.ToString(), "");
                        if (!producto.Recuperado)
                        {
                            if (e.Cell.Row.Cells["codigoproducto"].Value != null &&
                                e.Cell.Row.Cells["codigoproducto"].Value != DBNull.Value)
                            {
                                producto.RecuperarRegistro(e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim());
                                // The edit is refused only when a product code exists and is not
                                // found either; if the row has no code yet, the OEM is accepted
                                // without a match.
                                if (!producto.Recuperado)
                                {
                                    e.Cancel = true;
                                }
                            }
                        }

                        // Special products may repeat in the list; all other products are rejected
                        // when the value is already present.
                        if (!producto.EsEspecial && (ProductoRepetido(e)))
                        {
                            MessageBox.Show("Producto Repetido!\n" + "El OEM que usted ingreso ya esta en el Listado",
                                "GALNELIN",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                            return;
                        }

                        break;
                    default:
                        break;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true when any grid row already holds the new value in the edited column,
        /// comparing trimmed text.
        /// </summary>
        private bool ProductoRepetido(Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            int nRepetidos = 0;
            foreach (UltraGridRow dr in grdDetalle.Rows)
            {
                // The edited row takes part with its old value, since the change is not applied
                // yet, so typing the same value again counts as a repeat. Example: rows "A1 " and
                // "B2" with new value "A1" give a count of 1 and return true.
                if (dr.Cells[e.Cell.Column].Value.ToString().Trim() == e.NewValue.ToString().Trim())
                {
                    nRepetidos = nRepetidos + 1;
                }
            }

            if (nRepetidos == 0)
            {
                return (false);
            }
            else
            {
                return (true);
            }
        }

        private void cmdOcultarPanel_Click(object sender, EventArgs e)
        {
        }

        private void cmdmostrarPanel_Click(object sender, EventArgs e)
        {
        }

        private void panel19_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves from the delivery branch to the remarks field.
        /// </summary>
        private void cmbSucursalEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtObservaciones.Focus();
                    return;
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;
                case Keys.F4:
                    cmdGuardar_Click(sender, e);
                    break;
                case Keys.F3:
                    cmdGenerarOrdenCompra_Click(sender, e);
                    break;
                case Keys.F12:
                    Close();
                    break;
            }

            //Para imprimir
            if (e.Control && e.KeyCode == Keys.P)
            {
                cmdImprimirOC_Click(sender, e);
            }
        }

        /// <summary>
        /// Fills in or recalculates dependent cells after a grid edit. A product code or OEM brings
        /// in product data and cost; quantity, price or discount recompute the line; the percentage
        /// cell is recoloured.
        /// </summary>
        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            verificarConexion();

            switch (e.Cell.Column.Key)
            {
                case "codigoproducto":
                    Producto producto = new Producto(psConnection);
                    producto.RecuperarRegistro(e.Cell.Value.ToString());

                    if (producto.Recuperado)
                    {
                        // A special product gets a random OEM instead of its stored one.
                        if (producto.EsEspecial)
                        {
                            string ay = "";
                            // The OEM is the first four hex characters of a new GUID, upper-cased.
                            // The loop runs once, for i = 0, so "3f9a…" becomes "3F9A-", and the
                            // trailing hyphen is cut to give "3F9A".
                            string valor = System.Guid.NewGuid().ToString("N").Substring(0, 4).ToUpper();

                            for (int i = 0; i < 4; i += 4)
                            {
                                ay += valor.Substring(i, 4) + "-";
                            }

                            ay = ay.Substring(0, ay.Length - 1);
                            producto.Oem = ay;
                            e.Cell.Row.Cells["oem"].Value = producto.Oem;

                        }
                        else
                        {
                            e.Cell.Row.Cells["oem"].Value = producto.Oem;
                        }

                        e.Cell.Row.Cells["descripcion"].Value = producto.Descripcion;

                        // Element 0 of the returned list is an object array; index 1 goes to the
                        // current purchase cost and index 2 to the tax.
                        ArrayList costoActualCompra = CalcularProductoCostoActualCompra(e.Cell.Value.ToString().Trim());
                        e.Cell.Row.Cells["costoactualcompra"].Value = ((Object[])costoActualCompra[0])[1];
                        e.Cell.Row.Cells["impuesto"].Value = ((Object[])costoActualCompra[0])[2];
                        return;
                    }
                    else
                    {
                    }

                    break;
                case "oem":
                    producto = new Producto(psConnection);
                    producto.RecuperarRegistro(e.Cell.Value.ToString(), "");
                    if (producto.Recuperado)
                    {
                        // Row and cell activation events are switched off while the code cell is
                        // written, so their handlers do not run for this change; they are switched
                        // back on right after.
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowActivate, false);
                        e.Cell.Row.Cells["codigoproducto"].Value = producto.CodigoProducto.Trim();
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowActivate, true);
                        e.Cell.Row.Cells["descripcion"].Value = producto.Descripcion;
                        ArrayList costoActualCompra = CalcularProductoCostoActualCompra(producto.CodigoProducto.Trim());
                        e.Cell.Row.Cells["costoactualcompra"].Value = ((Object[])costoActualCompra[0])[1];
                        e.Cell.Row.Cells["impuesto"].Value = ((Object[])costoActualCompra[0])[2];
                    }
                    else
                    {
                    }

                    break;
                case "cantidad":
                case "preciounitario":
                case "descuento":
                    // The subtotal is quantity times the net unit price, e.g. 10 × (115 − 5) =
                    // 1100. The casts expect an int quantity and decimal price, discount and tax;
                    // an empty cell would make them throw.
                    e.Cell.Row.Cells["subtotal"].Value = (int)e.Cell.Row.Cells["cantidad"].Value *
                                                         ((decimal)e.Cell.Row.Cells["preciounitario"].Value -
                                                          (decimal)e.Cell.Row.Cells["descuento"].Value);

                    if ((int)cmbMoneda.Value == 1)
                    {
                        // For currency 1 the cost in dollars removes the tax and then divides by
                        // the exchange rate. Example: price 115, discount 0, tax 15 gives 115 /
                        // 1.15 = 100; with a rate of 24.5 that is about 4.08.
                        e.Cell.Row.Cells["costodolares"].Value = (((decimal)e.Cell.Row.Cells["preciounitario"].Value - (decimal)e.Cell.Row.Cells["descuento"].Value) / (1 + ((decimal)e.Cell.Row.Cells["impuesto"].Value / 100))) / Convert.ToDecimal(txtMonedaTasaCambio.Value);
                    }
                    else
                    {
                        // Any other currency keeps the cost without tax as it is, e.g. 100.
                        e.Cell.Row.Cells["costodolares"].Value = (((decimal)e.Cell.Row.Cells["preciounitario"].Value - (decimal)e.Cell.Row.Cells["descuento"].Value) / (1 + ((decimal)e.Cell.Row.Cells["impuesto"].Value / 100))); ;
                    }
                    
                    

                    // The difference is only updated when the dollar cost is positive; otherwise
                    // the previous value stays. Example: 4.08 against a current cost of 4.00 gives
                    // (4.08 − 4.00) / 4.00 × 100 = 2.
                    if ((decimal)e.Cell.Row.Cells["costodolares"].Value > 0)
                    {
                        if ((decimal)e.Cell.Row.Cells["costoactualcompra"].Value > 0)
                        {
                            e.Cell.Row.Cells["porcentajediferenciacosto"].Value = ((decimal)e.Cell.Row.Cells["costodolares"].Value - (decimal)e.Cell.Row.Cells["costoactualcompra"].Value) / (decimal)e.Cell.Row.Cells["costoactualcompra"].Value * 100;
                        }
                        else
                        {
                            // With no positive current cost there is nothing to compare against,
                            // so the difference is set to 0.
                            e.Cell.Row.Cells["porcentajediferenciacosto"].Value = 0;
                        }
                    }

                    break;
                case "porcentajediferenciacosto":
                    // The percentage is rounded to a whole number before colouring. Above 0 shades
                    // the cell coral, below 0 green, and 0 uses the column's own gradient colour.
                    // Math.Round on a decimal rounds halves to even, so 0.5 becomes 0 and 0.6
                    // becomes 1.
                    if (Math.Round((decimal)e.Cell.Value, 0) > 0)
                    {
                        e.Cell.Appearance.BackColor = Color.White;
                        e.Cell.Appearance.BackColor2 = Color.LightCoral;
                    } else
                        if (Math.Round((decimal)e.Cell.Value, 0) == 0)
                    {
                        e.Cell.Appearance.BackColor = Color.White;
                        //Mismo color de porcentajediferenciacosto en CellAppearance
                        e.Cell.Appearance.BackColor2 = grdDetalle.DisplayLayout.Bands[0].Columns["porcentajediferenciacosto"].CellAppearance.BackColor2;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = Color.White;
                        e.Cell.Appearance.BackColor2 = Color.LightGreen; ;
                    }

                    break;
            }
        }
    }
}
