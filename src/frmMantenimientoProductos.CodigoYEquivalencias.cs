/*
 * Drives the keyboard-oriented editing of a product record: it moves focus between fields on Enter
 * or Tab, builds a replacement product code from separate segment boxes, loads an image file into
 * the product, and edits the product's equivalence, OEM and property grids. Each code-segment box
 * writes into pProducto when it loses focus, and leaving the id box joins all segments into
 * CodigoProducto. Equivalence rows load when the "equiv" tab is selected while their table is
 * empty, and each new row is stamped with the current product code. In the equivalence grid, the
 * Before* events reject invalid cells and rows, and the After* events fill in dependent cells. The
 * Load handler fills the property-category and equivalence-type lookups and makes cmbTipo the
 * editor of the "tipo" column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProductos : Form
    {
        #region Nuevas Validaciones
        /// <summary>
        /// Enter or Tab in the cost box moves to the minimum box. Together with the minimum and
        /// maximum handlers below, this forms the entry order cost, minimum, maximum, txtcantprod.
        /// </summary>
        private void txtCosto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                txtMinimo.Focus();
            }

        }

        private void txtMaximo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                txtcantprod.Focus();
            }

        }

        private void txtMinimo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                txtMaximo.Focus();
            }
        }
        #endregion

        #region Bn_Botones (Modificar, Nuevo, AltoRegistro, CancelarModificaciones, Salvar, Refrescar, Buscar, Borrar, cmdCodigo_Click)

        /// <summary>
        /// Puts pProducto into edit mode, then reveals the normally hidden new-code boxes and their
        /// labels so the user can type a replacement code, starting at the family segment.
        /// </summary>
        private void cmdCodigo_Click(object sender, EventArgs e)
        {
            // Edit mode is entered before the boxes appear. The Leave handlers further down then
            // assign the typed segments straight to pProducto's properties.
            pProducto.ModificarRegistro();

            this.txtFamiliaN.Visible = true;
            this.txtCategoriaN.Visible = true;
            this.txtClaseN.Visible = true;
            this.txtSubClaseN.Visible = true;
            this.txtIdProductoN.Visible = true;
            this.lblNuevo.Visible = true;
            this.lblSlash1.Visible = true;
            this.lblSlash2.Visible = true;

            this.txtFamiliaN.Focus();
        }

        #endregion Bn_Botones (Modificar, Nuevo, AltoRegistro, CancelarModificaciones, Salvar, Refrescar, Buscar, Borrar)

        #region Keys_Codigo (txtCategoriaN_KeyDown, txtClaseN_KeyDown, txtSubClaseN_KeyDown, txtIdProductoN_KeyDown)

        /// <summary>
        /// Enter, Tab or the numeric-pad minus key advances from family to category. The minus key
        /// matches the dash that follows the family segment in the built CodigoProducto.
        /// </summary>
        private void txtFamiliaN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Subtract)
            {
                this.txtCategoriaN.Focus();
            }
        }

        /// <summary>
        /// Uses KeyUp so that Text already includes the key just typed. For example, after typing
        /// "0" then "3", the second key-up sees Length 2 and jumps to txtClaseN. Backspace on an
        /// already empty box steps back to the family box.
        /// </summary>
        private void txtCategoriaN_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Back & this.txtCategoriaN.Text.Length == 0)
            {
                this.txtFamiliaN.Focus();
                return;
            }

            // Excluding Backspace means that deleting down to two characters does not push focus
            // forward.
            if (this.txtCategoriaN.Text.Length == 2 & e.KeyCode != Keys.Back)
            {
                this.txtClaseN.Focus();
            }
        }

        /// <summary>
        /// Same two-character auto-advance as the category box, one level down. Two characters move
        /// focus to subclass, and Backspace on an empty box returns to category.
        /// </summary>
        private void txtClaseN_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Back & this.txtClaseN.Text.Length == 0)
            {
                this.txtCategoriaN.Focus();
                return;
            }

            if (this.txtClaseN.Text.Length == 2 & e.KeyCode != Keys.Back)
            {
                this.txtSubClaseN.Focus();
            }
        }

        /// <summary>
        /// Subclass only has the backward jump here. Moving forward to the id box happens in
        /// txtSubClaseN_KeyDown on Enter, Tab or numeric-pad minus, so no fixed length triggers it.
        /// </summary>
        private void txtSubClaseN_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Back & this.txtSubClaseN.Text.Length == 0)
            {
                this.txtClaseN.Focus();
                return;
            }
        }

        private void txtSubClaseN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Subtract)
            {
                this.txtIdProductoN.Focus();
            }
        }

        /// <summary>
        /// The family segment is the only one looked up in the database on leaving. The category,
        /// class and subclass Leave handlers copy their text into pProducto without any lookup.
        /// </summary>
        private void txtFamiliaN_Leave(object sender, EventArgs e)
        {
            if (!pProducto.Familia.RecuperarRegistro(this.txtFamiliaN.Text))
            {
                AlertasSistema.Error("La Familia con codigo: " + this.txtFamiliaN.Text + ", No Existe!");
                // Putting focus back on the family box after the error keeps the user there to
                // correct the code.
                this.txtFamiliaN.Focus();
                return;
            }
        }

        private void txtCategoriaN_Leave(object sender, EventArgs e)
        {
            pProducto.Categoria = this.txtCategoriaN.Text;
        }

        private void txtClaseN_Leave(object sender, EventArgs e)
        {
            pProducto.Clase = this.txtClaseN.Text;
        }

        private void txtSubClaseN_Leave(object sender, EventArgs e)
        {
            pProducto.SubClase = this.txtSubClaseN.Text;
        }

        /// <summary>
        /// Codigo receives only the id segment, while CodigoProducto gets the full code. Example:
        /// family "AB", category "01", class "02", subclass "03", id "0045" gives "AB-010203-0045".
        /// CodigoProducto is rebuilt only here, so editing an earlier segment afterwards changes it
        /// only when the id box is left again.
        /// </summary>
        private void txtIdProductoN_Leave(object sender, EventArgs e)
        {
            pProducto.Codigo = this.txtIdProductoN.Text;
            pProducto.CodigoProducto = this.txtFamiliaN.Text + "-" + this.txtCategoriaN.Text + this.txtClaseN.Text +
                                       this.txtSubClaseN.Text + "-" + this.txtIdProductoN.Text;
        }

        /// <summary>
        /// Checks the category and family pair taken from txtCategoria and txtFamilia (not the
        /// new-code boxes) by loading it into a fresh Categoria on pscConnection.
        /// RecuperarRegistro's result is returned unchanged.
        /// </summary>
        private bool ValidarCategoria()
        {
            Categoria Categoria = new Categoria(pscConnection);

            if (Categoria.RecuperarRegistro(this.txtCategoria.Text, this.txtFamilia.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as ValidarCategoria with a three-part key: class, category, family, from
        /// the most specific segment up to the family.
        /// </summary>
        private bool ValidarClase()
        {
            Clase Clase = new Clase(pscConnection);

            if (Clase.RecuperarRegistro(this.txtClase.Text, this.txtCategoria.Text, this.txtFamilia.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Four-part key for the subclass lookup: subclass, class, category, family, in the same
        /// specific-to-general order as the other validators.
        /// </summary>
        private bool ValidarSubClase()
        {
            SubClase Subclase = new SubClase(pscConnection);

            if (Subclase.RecuperarRegistro(this.txtSubClase.Text, this.txtClase.Text, this.txtCategoria.Text, this.txtFamilia.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion Keys_Codigo (txtCategoriaN_KeyDown, txtClaseN_KeyDown, txtSubClaseN_KeyDown, txtIdProductoN_KeyDown)

        #region Cambiar Imagen del Producto

        /// <summary>
        /// Reads the chosen file into a byte array sized to the file length and stores it in
        /// pProducto.Image. The bytes are stored as read and are not decoded here.
        /// </summary>
        private void cmdCambiarImagen_Click(object sender, EventArgs e)
        {
            if (this.oDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream imgStream = new System.IO.FileStream(this.oDialog.FileName,
                       System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] byImage = new byte[imgStream.Length];
                imgStream.Read(byImage, 0, (int)imgStream.Length);
                // The stream is closed before the bytes are handed to pProducto, so the file is
                // not held open while the form stays in use.
                imgStream.Close();
                pProducto.Image = byImage;
            }
        }

        #endregion

        #region Equivalencia del Producto

        /// <summary>
        /// Loads equivalences only when the "equiv" tab is selected and t_producto_producto has no
        /// rows. Switching back to the tab while rows exist therefore neither reloads them nor
        /// discards grid edits. Nothing is queried when CodigoProducto is null or blank.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "equiv" && this.dsProducto1.t_producto_producto.Rows.Count == 0)
            {
                // The producto table is emptied first so that the Fill below leaves only the
                // current product's row in it.
                dsProducto1.producto.Clear();

                if (pProducto.CodigoProducto != null &&
                    pProducto.CodigoProducto.Trim() != "")
                {
                    // The column is btrim'd and the parameter value is trimmed, so padding on
                    // either side does not stop a match. The selected code is returned trimmed as
                    // well.
                    string Sql = "SELECT trim(codigoproducto) as codigoproducto " +
                                 "FROM producto " +
                                 "WHERE btrim(codigoproducto) = :value;";

                    PgSqlDataAdapter DtA1 = new PgSqlDataAdapter(Sql, this.pscConnection);
                    DtA1.SelectCommand.Parameters.Add("value", PgSqlType.Char).Value = pProducto.CodigoProducto.Trim();
                    DtA1.Fill(this.dsProducto1, "producto");

                    // The same adapter and its :value parameter are reused with only CommandText
                    // replaced. The second query therefore filters codigoproducto_b by the same
                    // trimmed product code.
                    dsProducto1.t_producto_producto.Clear();

                    Sql = "SELECT * FROM t_producto_producto WHERE codigoproducto_b = :value";
                    DtA1.SelectCommand.CommandText = Sql;
                    DtA1.Fill(this.dsProducto1, "t_producto_producto");
                }
            }
        }

        #endregion

        #region Se Agregó

        /// <summary>
        /// Enter or Tab here requires a quantity. An empty box or the exact text "0" shows a
        /// message, clears the box and keeps focus. The check is a string comparison, so text such
        /// as "00" passes on to txtUnidadesVenta.
        /// </summary>
        private void txtcantprod_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (this.txtcantprod.Text == "" || this.txtcantprod.Text == "0")
                {
                    MessageBox.Show("Introduzca la Cantidad de este Producto que utiliza un Vehiculo");
                    this.txtcantprod.Text = "";
                    this.txtcantprod.Focus();
                    return;
                }
                this.txtUnidadesVenta.Focus();

            }
        }

        /// <summary>
        /// The tariff box follows the chosen country: it takes that row's impuesto_arancelario
        /// cell, or 0 when the combo value is null or DBNull.
        /// </summary>
        private void cmbPaisOrigen_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbPaisOrigen.Value == DBNull.Value || this.cmbPaisOrigen.Value == null)
            {
                this.txtArancel.Value = 0;
            }
            else
            {
                this.txtArancel.Value = this.cmbPaisOrigen.SelectedRow.Cells["impuesto_arancelario"].Value;
            }
        }

        #endregion

        #region Se cambio

        /// <summary>
        /// Shortcuts on the country combo: Enter goes to cbxMarca, and F12 closes the form. F8, F7
        /// and F4 call the new, delete and search button handlers directly, passing this combo and
        /// the key event as their arguments. Other keys reach the combo unchanged.
        /// </summary>
        private void cmbPaisOrigen_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {

                case Keys.Enter:
                    this.cbxMarca.Focus();
                    return;

                case Keys.F12:
                    this.Close();
                    return;

                case Keys.F8:

                    cmdNuevo_Click(sender, e);
                    return;

                case Keys.F7:
                    cmdBorrar_Click(sender, e);
                    return;

                case Keys.F4:

                    cmdBuscar_Click(sender, e);
                    return;
            }
        }

        #endregion

        #region Grid Equivalencias
        /// <summary>
        /// Keyboard handling for the equivalence grid. Enter moves one cell down, with the key
        /// press suppressed so the grid does not process it as well. F2 on the codigoproducto_r
        /// column opens the frm lookup and writes the chosen code into the cell. Escape discards
        /// pending changes on the active row. Shift+Tab moves one cell up, and plain Tab is left to
        /// the grid.
        /// </summary>
        private void grdEquivalencias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    e.SuppressKeyPress = true;
                    this.grdEquivalencias.PerformAction(UltraGridAction.BelowCell);
                    return;

                case Keys.F2:
                    {
                        string key = this.grdEquivalencias.ActiveCell.Column.Key;
                        if (key == "codigoproducto_r")
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                this.grdEquivalencias.ActiveCell.Value = frm.CodigoProducto;
                            }
                        }
                        return;
                    }

                // Con el ESC, Cancela la edicion de la fila actual
                case Keys.Escape:
                    if (((UltraGrid)sender).ActiveRow != null)
                    {
                        ((UltraGrid)sender).ActiveRow.CancelUpdate();
                    }
                    return;

                case Keys.Tab:
                    if (e.Modifiers == Keys.Shift)
                    {
                        this.grdEquivalencias.PerformAction(UltraGridAction.AboveCell);
                    }
                    return;
            }
        }

        /// <summary>
        /// Validates a product code before it is written to the cell. The edit is cancelled when
        /// the new value equals this product's trimmed CodigoProducto, for example typing
        /// "AB-010203-0045" while maintaining that same product. It is also cancelled when loading
        /// the trimmed value into a new Producto leaves Recuperado false.
        /// </summary>
        private void grdEquivalencias_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            string key = e.Cell.Column.Key;
            if (key == "codigoproducto_r")
            {
                if (e.NewValue.ToString() == pProducto.CodigoProducto.Trim())
                {
                    e.Cancel = true;
                    AlertasSistema.Error("EL producto no puede asignarse a si mismo como Equivalencia o Combo. Se le esta dando mantenimiento a este producto...");
                    return;
                }

                Producto oProducto = new Producto(pscConnection);
                oProducto.RecuperarRegistro(e.NewValue.ToString().Trim());

                if (!oProducto.Recuperado)
                {
                    AlertasSistema.Exclamation("Este producto no Existe");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After a cell commits, dependent cells are filled. A new codigoproducto_r reloads that
        /// product to copy its Descripcion into descripcion_r. A change to "tipo" adjusts
        /// cantidad_b and tipo_equivalencia as traced below.
        /// </summary>
        private void grdEquivalencias_AfterCellUpdate(object sender, CellEventArgs e)
        {

            string key = e.Cell.Column.Key;
            if (key == "codigoproducto_r")
            {
                Producto oProducto = new Producto(pscConnection);
                oProducto.RecuperarRegistro(e.Cell.Value.ToString().Trim());
                e.Cell.Row.Cells["descripcion_r"].Value = oProducto.Descripcion;
            }
            else if (key == "tipo")
            {


                // "C" and "S" force cantidad_b to 1 and clear tipo_equivalencia. "E" sets
                // cantidad_b to 0 and defaults tipo_equivalencia to 1 only when it is empty, which
                // keeps a value already chosen. Any other value, including lowercase letters, only
                // clears tipo_equivalencia.
                switch ((e.Cell.Value.ToString()))
                {
                    case "C":
                    case "S":
                        e.Cell.Row.Cells["cantidad_b"].Value = 1;
                        e.Cell.Row.Cells["tipo_equivalencia"].Value = DBNull.Value;
                        break;
                    case "E":
                        e.Cell.Row.Cells["cantidad_b"].Value = 0;
                        if (e.Cell.Row.Cells["tipo_equivalencia"].Value == null ||
                            e.Cell.Row.Cells["tipo_equivalencia"].Value == DBNull.Value)
                        {
                            e.Cell.Row.Cells["tipo_equivalencia"].Value = 1;
                        }

                        break;
                    default:
                        e.Cell.Row.Cells["tipo_equivalencia"].Value = DBNull.Value;
                        break;
                }

            }
        }

        /// <summary>
        /// Seeds the add-row template before insertion. AfterRowInsert later overwrites cantidad
        /// with 0, so a fresh row ends with cantidad 0, cantidad_b 1 and descuento 0.
        /// </summary>
        private void grdEquivalencias_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            this.grdEquivalencias.Rows.TemplateAddRow.Cells["cantidad"].Value = 1;
            this.grdEquivalencias.Rows.TemplateAddRow.Cells["cantidad_b"].Value = 1;
        }

        /// <summary>
        /// Stamps the new row with the owning product code and zero quantity and discount, then
        /// activates codigoproducto_r in edit mode. When CodigoProducto is null, the row is left as
        /// inserted and no cell is activated.
        /// </summary>
        private void grdEquivalencias_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (pProducto.CodigoProducto != null)
            {
                // The row- and cell-activation events are switched off while the cells are
                // written, so the handlers that activate cells, enter edit mode or toggle
                // checkboxes do not run mid-initialisation. Both events are re-enabled before the
                // explicit activation below.
                this.grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterRowActivate, false);
                this.grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
                e.Row.Cells["codigoproducto_b"].Value = pProducto.CodigoProducto.Trim();
                e.Row.Cells["cantidad"].Value = 0;
                e.Row.Cells["descuento"].Value = 0;
                this.grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterRowActivate, true);
                this.grdEquivalencias.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);

                this.grdEquivalencias.ActiveCell = e.Row.Cells["codigoproducto_r"];
                this.grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Row-level rule before a row commits: codigoproducto_r, cantidad and tipo must be
        /// non-null and cantidad must be zero or more. Otherwise the commit is cancelled, so a row
        /// with cantidad -1 stays uncommitted. The &amp;&amp; order keeps Convert.ToInt32 from
        /// running on DBNull.
        /// </summary>
        private void grdEquivalencias_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Cells["codigoproducto_r"].Value != DBNull.Value
                && e.Row.Cells["cantidad"].Value != DBNull.Value
                && Convert.ToInt32(e.Row.Cells["cantidad"].Value) >= 0
                && e.Row.Cells["tipo"].Value != DBNull.Value)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps the user in the current cell while its value breaks a rule. The rules are an empty
        /// codigoproducto_r, an empty or negative cantidad or cantidad_b, or an empty tipo. Leaving
        /// is cancelled and edit mode re-entered. Cells in other columns can be left freely.
        /// </summary>
        private void grdEquivalencias_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            UltraGridCell oCell = this.grdEquivalencias.ActiveCell;
            if (oCell != null)
            {
                string key = oCell.Column.Key;
                if (key == "codigoproducto_r")
                {
                    if (oCell.Value == DBNull.Value)
                    {
                        e.Cancel = true;
                        this.grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (key == "cantidad")
                {
                    if (oCell.Value == DBNull.Value || (int)oCell.Value < 0)
                    {
                        e.Cancel = true;
                        this.grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (key == "cantidad_b")
                {
                    if (oCell.Value == DBNull.Value || (int)oCell.Value < 0)
                    {
                        e.Cancel = true;
                        this.grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                if (key == "tipo")
                {
                    if (oCell.Value == DBNull.Value || oCell.Value == DBNull.Value)
                    {
                        e.Cancel = true;
                        this.grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Entering the grid with no active row activates the add-row template, so typing starts a
        /// new equivalence straight away.
        /// </summary>
        private void grdEquivalencias_Enter(object sender, EventArgs e)
        {
            if (this.grdEquivalencias.ActiveRow == null)
            {
                this.grdEquivalencias.ActiveRow = this.grdEquivalencias.Rows.TemplateAddRow;
            }
        }

        /// <summary>
        /// On every cell activation, checkbox cells are toggled at once, so merely activating one
        /// flips its value. All other cells enter edit mode.
        /// </summary>
        private void grdEquivalencias_AfterCellActivate(object sender, EventArgs e)
        {
            if (this.grdEquivalencias.ActiveCell.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                this.grdEquivalencias.PerformAction(UltraGridAction.ToggleCheck);
            }

            else
            {

                this.grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode);
            }
        }
        #endregion

        private void pBottom_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// A row activated without an active cell gets codigoproducto_r as its active cell, so
        /// editing starts at the product code column.
        /// </summary>
        private void grdEquivalencias_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.grdEquivalencias.ActiveCell == null)
            {
                this.grdEquivalencias.ActiveCell = this.grdEquivalencias.ActiveRow.Cells["codigoproducto_r"];
            }
        }

        /// <summary>
        /// Enter on the sales-units box moves to the save button, which ends the chain that runs
        /// through txtcantprod and txtUnidadesVenta.
        /// </summary>
        private void txtUnidadesVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmdSalvar.Focus();
            }
        }

        /// <summary>
        /// Refuses to leave edit mode on codigoproducto_r while its text is blank (spaces count as
        /// blank). The exception is an edit being cancelled, which may still exit.
        /// </summary>
        private void grdEquivalencias_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            if (this.grdEquivalencias.ActiveCell.Column.Key == "codigoproducto_r")
            {
                if (this.grdEquivalencias.ActiveCell.Text.Trim() == "" && e.CancellingEditOperation == false)
                {
                    e.Cancel = true;
                }
            }
        }

        private void grdEquivalencias_InitializeTemplateAddRow(object sender, InitializeTemplateAddRowEventArgs e)
        {

        }

        private void frmMantenimientoProductos_Activated(object sender, EventArgs e)
        {
        }

        private void frmMantenimientoProductos_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Keyboard handling for the OEM grid. Enter, Escape and Shift+Tab behave as in the
        /// equivalence grid. In the "marca" cell, Down, Up, PageDown (Keys.Next) and PageUp
        /// (Keys.Prior) drive the cmbMarcas dropdown instead of moving between rows.
        /// </summary>
        private void grdOemSecundarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    grdOemSecundarios.PerformAction(UltraGridAction.BelowCell, false, false);
                    e.SuppressKeyPress = true;
                    return;
                case Keys.Escape:
                    if (grdOemSecundarios.ActiveRow != null)
                    {
                        grdOemSecundarios.ActiveRow.CancelUpdate();
                        return;
                    }
                    break;
                case Keys.Tab:
                    if (e.Modifiers == Keys.Shift)
                    {
                        grdOemSecundarios.PerformAction(UltraGridAction.AboveCell, false, false);
                        return;
                    }
                    break;
                case Keys.Down:
                    // The four navigation cases share one sequence: enter edit mode and open the
                    // dropdown if it is closed. With no active combo row, the first press selects
                    // row 0. Later presses move one row or one page. When the cell is not "marca"
                    // or the combo has no rows, the case breaks and the grid handles the key.
                    if (grdOemSecundarios.ActiveRow == null || grdOemSecundarios.ActiveCell == null || grdOemSecundarios.ActiveCell.Column.Key != "marca")
                    {
                        break;
                    }

                    grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                    if (!cmbMarcas.IsDroppedDown)
                    {
                        grdOemSecundarios.PerformAction(UltraGridAction.DropDown);
                    }
                    if (this.cmbMarcas.Rows.Count <= 0)
                    {
                        break;
                    }
                    if (this.cmbMarcas.ActiveRow == null)
                    {
                        cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                        return;
                    }
                    this.cmbMarcas.PerformAction(UltraComboAction.NextRow);
                    return;
                case Keys.Up:
                    if (grdOemSecundarios.ActiveRow == null || grdOemSecundarios.ActiveCell == null || grdOemSecundarios.ActiveCell.Column.Key != "marca")
                    {
                        break;
                    }
                    grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                    if (!cmbMarcas.IsDroppedDown)
                    {
                        grdOemSecundarios.PerformAction(UltraGridAction.DropDown);
                    }
                    if (cmbMarcas.Rows.Count <= 0)
                    {
                        break;
                    }
                    if (cmbMarcas.ActiveRow == null)
                    {
                        cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                        return;
                    }
                    cmbMarcas.PerformAction(UltraComboAction.PrevRow);
                    return;
                case Keys.Next:
                    if (grdOemSecundarios.ActiveRow == null || grdOemSecundarios.ActiveCell == null || grdOemSecundarios.ActiveCell.Column.Key != "marca")
                    {
                        break;
                    }

                    grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                    if (!cmbMarcas.IsDroppedDown)
                    {
                        grdOemSecundarios.PerformAction(UltraGridAction.DropDown);
                    }

                    if (cmbMarcas.Rows.Count <= 0)
                    {
                        break;
                    }

                    if (cmbMarcas.ActiveRow == null)
                    {
                        cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                        return;
                    }
                    cmbMarcas.PerformAction(UltraComboAction.NextPage);
                    return;
                case Keys.Prior:
                    if (grdOemSecundarios.ActiveRow != null && grdOemSecundarios.ActiveCell != null && grdOemSecundarios.ActiveCell.Column.Key == "marca")
                    {
                        grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
                        if (!cmbMarcas.IsDroppedDown)
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.DropDown);
                        }

                        if (cmbMarcas.Rows.Count > 0)
                        {
                            if (cmbMarcas.ActiveRow == null)
                            {
                                cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                return;
                            }
                            cmbMarcas.PerformAction(UltraComboAction.PrevPage);
                            return;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Gives a new OEM row the trimmed product code. The value is written to the grid's active
        /// row rather than to e.Row, and nothing is written when either the row or CodigoProducto
        /// is null.
        /// </summary>
        private void grdOemSecundarios_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (grdOemSecundarios.ActiveRow != null && this.pProducto.CodigoProducto != null)
            {
                grdOemSecundarios.ActiveRow.Cells["codigoproducto"].Value = this.pProducto.CodigoProducto.Trim();
            }

        }

        /// <summary>
        /// Same stamping as the OEM grid, applied to the property detail rows.
        /// </summary>
        private void grdDetallePropiedades_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (grdDetallePropiedades.ActiveRow != null && this.pProducto.CodigoProducto != null)
            {
                grdDetallePropiedades.ActiveRow.Cells["codigoproducto"].Value = this.pProducto.CodigoProducto.Trim();
            }

        }

        private void cmdRefreshCategoriaPropiedades_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the property-category lookup ordered by categoriaid. The table is cleared first
        /// so repeated calls do not accumulate rows from earlier fills.
        /// </summary>
        public void CargarDatosPropiedades()
        {
            PgSqlDataAdapter sda = new PgSqlDataAdapter(
                @" select categoriaid, descripcion
                            from public.propiedades_producto_categorias cat 
                            order by categoriaid",
                           pscConnection);

            dsProducto1.propiedades_categorias.Clear();
            sda.Fill(dsProducto1.propiedades_categorias);

        }

        private void cmdRefreshPropiedades_Click(object sender, EventArgs e)
        {

        }

        private void cmdUnidadMedida_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills both lookups before the layouts are applied. The embedded layout for
        /// grdDetallePropiedades is loaded inside a try block, and any exception there is
        /// discarded, leaving the grid with its existing layout. cmbTipo is then attached as the
        /// editor of the equivalence "tipo" column.
        /// </summary>
        private void frmMantenimientoProductos_Load(object sender, EventArgs e)
        {

            CargarDatosPropiedades();
            CargarTiposEquivalencias();


            //==========================================================
            try
            {
                System.IO.MemoryStream Stream = new System.IO.MemoryStream(global::Galnelin.Bodega.Properties.Resources.Layout_Propiedades_Productos);
                grdDetallePropiedades.DisplayLayout.Load(Stream);
            }
            catch(Exception) { }
            
            this.grdEquivalencias.DisplayLayout.Bands[0].Columns["tipo"].EditorComponent = this.cmbTipo;

        }

        /// <summary>
        /// Builds a new DataTable on every call and binds it to cmbTipoEquivalencia, ordered by
        /// description for display. The stored value is tipo_equivalencia, the same id that the "E"
        /// case in grdEquivalencias_AfterCellUpdate defaults to 1.
        /// </summary>
        private void CargarTiposEquivalencias()
        {
            PgSqlCommand command = new PgSqlCommand(@"select tp.tipo_equivalencia,
	                                tp.descripcion
                            from public.tipos_equivalencias tp
                            order by tp.descripcion", pscConnection);

            PgSqlDataAdapter sda = new PgSqlDataAdapter(command);

            DataTable dtTipoEquivalencia = new DataTable("Dt1");


            sda.Fill(dtTipoEquivalencia);

            cmbTipoEquivalencia.DataSource = dtTipoEquivalencia;
            cmbTipoEquivalencia.ValueMember = "tipo_equivalencia";
            cmbTipoEquivalencia.DisplayMember = "descripcion";
        }
    }
}
