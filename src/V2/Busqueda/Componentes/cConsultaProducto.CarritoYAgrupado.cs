/*
 * Handles grid and button events for the product lookup control that feed the local order cart and
 * the list of product codes queued for lost-sale contribution. Ticking a row's "pedir" cell first
 * looks up the product, then adds it to or removes it from both cCarritoParaPedidosLocales1 and
 * ListaProductosAportarVentaPerdida, and refreshes the cart count on cmdVerCarrito. The grouping
 * option sets which columns, row layouts and headers both grid bands show, then hides or shows the
 * cost column depending on a permission check. Other handlers open the cart confirmation,
 * lost-sale and manual contribution dialogs, using the shared pscConnection, sSucursal and
 * ulUserLogin.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.V2.Catalogo.Formas;
using Galnelin.Core.Utilidades;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    public partial class cConsultaProducto : UserControl
    {
        /// <summary>
        /// Highlights the row under the mouse pointer, but only for a data row whose "facturable"
        /// cell is true; group-by rows and non-billable rows are left plain.
        /// </summary>
        private void grdDetalle_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // The element is found by hit-testing the current cursor position, mapped into grid
            // coordinates, so the highlighted row is the one actually under the pointer.
            Infragistics.Win.UIElement uiElement = e.Element.ElementFromPoint(grdDetalle.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));

            // Any exception while resolving the row or reading the cell is discarded, for example
            // when facturable does not hold a bool, and the row stays unhighlighted.
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = uiElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow), true) as Infragistics.Win.UltraWinGrid.UltraGridRow;

                if (row != null && !row.IsGroupByRow && (bool)row.Cells["facturable"].Value)
                {
                    Estilizador_de_Grids.ResaltaFila_OnMouseOver("", (Infragistics.Win.UltraWinGrid.UltraGrid)sender, e);
                }
            }
            catch (Exception)
            {
            }
        }

        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
        }

        /// <summary>
        /// Reacts only to edits in the "pedir" column, and keeps the cart and the lost-sale list in
        /// step with that checkbox.
        /// </summary>
        private void grdDetalle_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "pedir")
            {
                Producto prod = new Producto(pscConnection);
                prod.RecuperarRegistro(e.Cell.Row.Cells["codigoproducto"].Value.ToString());

                // If the product code has no record, the tick is undone and neither the cart nor
                // the lost-sale list changes, and the button caption is not refreshed.
                if (!prod.Recuperado)
                {
                    e.Cell.Value = false;
                    return;
                }

                // seleccionar
                if (Convert.ToBoolean(e.Cell.Text))
                {
                    // Adds the product with a quantity of 1; the cart icon appears on the row
                    // selector only when the cart reports success.
                    if (cCarritoParaPedidosLocales1.AgregarProductoACarrito(e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim(), 1))
                        e.Cell.Row.RowSelectorAppearance.Image = imgIconoAgregadoCarro.Image;

                    // Counts trimmed matches so that a code is queued at most once: with the list
                    // holding "A1 " and the row code "A1", the count is 1 and nothing is added.
                    int iBanderaExistePorAportar = 0;

                    foreach (string item in ListaProductosAportarVentaPerdida)
                    {
                        if (e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim() == item.Trim())
                            iBanderaExistePorAportar++;
                    }

                    if(iBanderaExistePorAportar == 0)
                        ListaProductosAportarVentaPerdida.Add(e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim());
                }
                else // deseleccionar
                {
                    // Clears the row selector icon only when the cart reports that the product was
                    // removed.
                    if (cCarritoParaPedidosLocales1.EliminarProductoDeCarrito(e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim()))
                        e.Cell.Row.RowSelectorAppearance.Image = null;

                    string sCodigoBuscarParaQuitarAportar = e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim();
                    int iBusqueda = 0;

                    // Removes only the first entry that matches after trimming, tracking its
                    // position by hand because RemoveAt needs an index.
                    foreach (string codigo in ListaProductosAportarVentaPerdida)
                    {
                        if (codigo.Trim() == sCodigoBuscarParaQuitarAportar)
                        {
                            ListaProductosAportarVentaPerdida.RemoveAt(iBusqueda);
                            // The loop must stop right after RemoveAt, because an ArrayList
                            // enumerator throws on its next step once the list has been changed.
                            break;
                        }

                        iBusqueda++;
                    }
                }

                // Caption shows the cart's current item count after either branch, e.g. "[ F9 ] -
                // (3 items)".
                cmdVerCarrito.Text = "[ F9 ] - (" + cCarritoParaPedidosLocales1.CantidadItemEnCarrito() + " items)";
            }
        }

        private void cmdAgregarProductoSeleccionadosACarrito_Click(object sender, EventArgs e)
        {
        }

        private void cCarritoParaPedidosLocales1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The cart is loaded before the caption is set, so the count reflects the stored cart
        /// rather than an empty one.
        /// </summary>
        private void cConsultaProducto_Load(object sender, EventArgs e)
        {
            cCarritoParaPedidosLocales1.CargarCarrito();
            cmdVerCarrito.Text = "[ F9 ] - (" + cCarritoParaPedidosLocales1.CantidadItemEnCarrito() + " items)";
        }

        /// <summary>
        /// Opens the local order confirmation only when the cart has at least one item; otherwise
        /// it shows a warning and changes nothing.
        /// </summary>
        private void cmdVerCarrito_Click(object sender, EventArgs e)
        {
            if (cCarritoParaPedidosLocales1.CantidadItemEnCarrito() > 0)
            {
                // The dialog receives this connection, so it is opened first if it is not already
                // open.
                if (pscConnection.State != ConnectionState.Open)
                    pscConnection.Open();

                frmConfirmarPedidoLocalSegunCarrito frmPedidoLocal = new frmConfirmarPedidoLocalSegunCarrito(pscConnection, sSucursal);
                frmPedidoLocal.ShowDialog();
                frmPedidoLocal.Dispose();

                // The cart is reloaded after the modal dialog closes, so the caption count and the
                // equivalent-code colouring match the cart as it stands after confirmation.
                cCarritoParaPedidosLocales1.CargarCarrito();
                cmdVerCarrito.Text = "[ F9 ] - (" + cCarritoParaPedidosLocales1.CantidadItemEnCarrito() + " items)";

                Colorear_Codigos_Equivalentes();
            }
            else
                MessageBox.Show("¡No hay ningun producto en el carrito!\nFavor agregue productos para proceder con pedido local...", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void cmdLeyendaColores_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {

        }

        private void cmdLeyendaColores_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {

        }

        private void cmdLeyendaColores_MouseLeaveElement_1(object sender, Infragistics.Win.UIElementEventArgs e)
        {

        }

        /// <summary>
        /// Shows the colour legend form while the pointer is over the button; the visibility check
        /// avoids calling Show on a form that is already shown.
        /// </summary>
        private void cmdLeyendaColores_MouseEnter(object sender, EventArgs e)
        {
            if(!frmLeyenda.Visible)
                frmLeyenda.Show();
        }

        private void cmdLeyendaColores_MouseLeave(object sender, EventArgs e)
        {
            frmLeyenda.Hide();
        }
        /// <summary>
        /// Rebuilds the grid presentation for the selected grouping option (expected 1, 2 or 3) and
        /// repeats the colouring so it matches the new layout.
        /// </summary>
        private void OpcionesAgrupado_ValueChanged(object sender, EventArgs e)
        {
            ColorearProductosSegunTipoPrecioAcordado();
            Colorear_Codigos_Equivalentes();

            // Column sets per option apply only on the "Aplicacion" tab; any other tab gets one
            // fixed column set and row layout 0 on both bands.
            if (TabKeySeleccionado == "Aplicacion")
            {
                // Value must hold a boxed int, since the (int) unboxing throws otherwise; a value
                // outside 1 to 3 on this tab leaves columns and layouts unchanged.
                switch ((int)OpcionesAgrupado.Value)
                {

                    // Option 1 hides descripcion, shows subclase, and hides marca while the grid
                    // is grouped; option 2 differs by hiding subclase and keeping marca visible
                    // when grouped.
                    case 1:
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.True;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.True;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;

                        // The checked item's Tag is the row layout index: a Tag of "2" applies
                        // RowLayouts[2] to both bands.
                        this.grdDetalle.DisplayLayout.Bands[0].RowLayouts[Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag)].Apply();
                        this.grdDetalle.DisplayLayout.Bands[1].RowLayouts[Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag)].Apply();
                        break;

                    case 2:
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;

                        this.grdDetalle.DisplayLayout.Bands[0].RowLayouts[Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag)].Apply();
                        this.grdDetalle.DisplayLayout.Bands[1].RowLayouts[Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag)].Apply();
                        break;

                    // Option 3 shows descripcion and hides both subclase and
                    // descripcion_adicional_producto.
                    case 3:
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
                        this.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = false;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = true;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
                        this.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = false;

                        this.grdDetalle.DisplayLayout.Bands[0].RowLayouts[Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag)].Apply();
                        this.grdDetalle.DisplayLayout.Bands[1].RowLayouts[Convert.ToInt32(this.OpcionesAgrupado.Items[this.OpcionesAgrupado.CheckedIndex].Tag)].Apply();
                        break;
                }
            }
            else
            {
                // Outside the "Aplicacion" tab, alto_bajo is hidden as well, unlike every option
                // on that tab.
                this.grdDetalle.DisplayLayout.Bands[0].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
                this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion"].Hidden = false;
                this.grdDetalle.DisplayLayout.Bands[0].Columns["subclase"].Hidden = true;
                this.grdDetalle.DisplayLayout.Bands[0].Columns["descripcion_adicional_producto"].Hidden = true;
                this.grdDetalle.DisplayLayout.Bands[0].Columns["alto_bajo"].Hidden = true;
                this.grdDetalle.DisplayLayout.Bands[1].Columns["marca"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
                this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion"].Hidden = false;
                this.grdDetalle.DisplayLayout.Bands[1].Columns["subclase"].Hidden = true;
                this.grdDetalle.DisplayLayout.Bands[1].Columns["descripcion_adicional_producto"].Hidden = true;
                this.grdDetalle.DisplayLayout.Bands[1].Columns["alto_bajo"].Hidden = true;

                this.grdDetalle.DisplayLayout.Bands[0].RowLayouts[0].Apply();
                this.grdDetalle.DisplayLayout.Bands[1].RowLayouts[0].Apply();
            }

            // Header visibility is set on every tab: hidden for options 1 and 2, shown for option
            // 3, untouched for any other value.
            switch ((int)OpcionesAgrupado.Value)
            {
                case 1:
                    this.grdDetalle.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    this.grdDetalle.DisplayLayout.Bands[1].ColHeadersVisible = false;
                    break;

                case 2:
                    this.grdDetalle.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    this.grdDetalle.DisplayLayout.Bands[1].ColHeadersVisible = false;
                    break;

                case 3:
                    this.grdDetalle.DisplayLayout.Bands[0].ColHeadersVisible = true;
                    this.grdDetalle.DisplayLayout.Bands[1].ColHeadersVisible = true;
                    break;
            }

            try
            {
                // Permission failure is signalled by GalnelinException. Cost stays visible only
                // when the check returns normally. Any other exception type propagates out of this
                // handler.
                ValidacionFormulario.ValidarPermisos(pscConnection, sUser,
                    ValidacionFormulario.Permisos(true, true, true, true, false, false, false, false));
                this.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = false;
                this.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = false;
            }
            catch (GalnelinException)
            {
                this.grdDetalle.DisplayLayout.Bands[0].Columns["costo"].Hidden = true;
                this.grdDetalle.DisplayLayout.Bands[1].Columns["costo"].Hidden = true;
            }

            // Returns keyboard focus to the grid after the option control has taken it.
            grdDetalle.Focus();
        }

        /// <summary>
        /// Runs as each group-by row is initialised and applies the expand option to the whole
        /// top-level row collection, once for each group-by row found there.
        /// </summary>
        private void grdDetalle_InitializeGroupByRow(object sender, Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventArgs e)
        {
            bool bn = true;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
            {
                if (row.IsGroupByRow == true)
                {
                    // opOpcionExpandir.Value must hold a boxed bool; true expands every row and
                    // false collapses every row.
                    bool b = (bool)opOpcionExpandir.Value;

                    if (b == true)
                    {
                        // bn is always true, so this test passes whenever b is true.
                        if (b == bn)
                        {
                            grdDetalle.Rows.ExpandAll(false);
                        }
                    }
                    else
                    {
                        grdDetalle.Rows.CollapseAll(false);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the expand option straight away when it changes, with the same logic as the
        /// group-by row initialiser; with no grouping there are no group-by rows and nothing
        /// happens.
        /// </summary>
        private void opOpcionExpandir_ValueChanged(object sender, EventArgs e)
        {
            bool bn = true;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
            {
                if (row.IsGroupByRow == true)
                {
                    bool b = (bool)opOpcionExpandir.Value;

                    if (b == true)
                    {
                        if (b == bn)
                        {
                            grdDetalle.Rows.ExpandAll(false);
                        }
                    }
                    else
                    {
                        grdDetalle.Rows.CollapseAll(false);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the additional information window only for an "informacion_adicional" cell that
        /// holds a value other than null and DBNull.
        /// </summary>
        private void grdDetalle_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "informacion_adicional" && e.Cell.Value != null & e.Cell.Value != DBNull.Value)
            {
                // The busy cursor lasts only until the window is shown, since Show is modeless and
                // returns at once.
                Cursor = Cursors.AppStarting;

                if (pscConnection.State != ConnectionState.Open)
                    pscConnection.Open();

                frmPantallaInformacionAdicionalProducto frmPantallaInformacionAdicional =
                    new frmPantallaInformacionAdicionalProducto(pscConnection, e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim(), sSucursal);
                frmPantallaInformacionAdicional.Show();

                Cursor = Cursors.Arrow;
            }
        }

        private void grdDetalle_Layout(object sender, LayoutEventArgs e)
        {

        }
        /// <summary>
        /// Raised when the user login or its employee is missing; afterwards the code checks
        /// ulUserLogin again, so a subscriber that sets it lets the flow continue.
        /// </summary>
        public event EventHandler OnMandarConnectionAndUsuario;
        /// <summary>
        /// Opens the lost-sale contribution dialog for the codes queued by ticking "pedir" rows.
        /// </summary>
        private void cmdVentaPerdida_Click(object sender, EventArgs e)
        {
            // A null list is replaced by an empty one, so the empty check below shows the error
            // message instead of throwing.
            if(ListaProductosAportarVentaPerdida == null)
            {
                ListaProductosAportarVentaPerdida = new System.Collections.ArrayList();
            }

            if (ListaProductosAportarVentaPerdida.Count == 0)
            {
                MessageBox.Show("¡No ha marcado ningun producto para Aportar como venta perdida!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The form receives the connection, branch and login, along with the queued code list
            // through its property initialiser.
            frmAportacionPorVentaPerdida frmAportarVentaPerdida = new frmAportacionPorVentaPerdida(pscConnection, sSucursal, ulUserLogin) 
            { StartPosition = FormStartPosition.CenterScreen, ListaDeProductosVentaPerdida = ListaProductosAportarVentaPerdida };

            // The list is parsed through the form's own method before ShowDialog, so that step
            // runs before the dialog appears.
            frmAportarVentaPerdida.ParsearArrayListToDataSetProductos(frmAportarVentaPerdida.ListaDeProductosVentaPerdida);
            frmAportarVentaPerdida.ShowDialog();
        }

        private void cmdLeyendaColores_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the cell button on "codigoproducto" only for non-billable rows, which are the
        /// rows the hover highlight skips.
        /// </summary>
        private void grdDetalle_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "codigoproducto" && !(bool)e.Cell.Row.Cells["facturable"].Value)
            {
                Producto prod = new Producto(pscConnection);
                // Unlike the cart handlers, the code is looked up without trimming; if no record
                // is found, the click does nothing.
                prod.RecuperarRegistro(e.Cell.Value.ToString());

                if (!prod.Recuperado)
                    return;

                // Asks a subscriber to provide the login only when it or its employee is missing,
                // before the check that follows.
                if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null)
                {
                    OnMandarConnectionAndUsuario?.Invoke(new object(), new EventArgs());
                }

                // If the login is still incomplete after the event, the user is told to reopen the
                // window and no form is opened.
                if (ulUserLogin == null || ulUserLogin.EmpleadoObj == null)
                {
                    MessageBox.Show("Es necesario reabrir la ventana\n intente nuevamente (UserLogin esta nulo.)");
                    return;
                }

                // prod.Oem is passed only when the lookup above found a record.
                frmAportacionManual frmAportarManual = new frmAportacionManual(pscConnection, sSucursal, prod.Oem, ulUserLogin, 1);
                frmAportarManual.ShowDialog();
            }
        }

    }
}
