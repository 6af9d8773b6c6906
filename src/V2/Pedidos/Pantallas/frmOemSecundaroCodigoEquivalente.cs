/*
 * Edits two lists that hang off one product code in a PostgreSQL database: secondary OEM part
 * numbers with their brand, and linked products (combos, equivalents, services, related) kept in
 * t_producto_producto. Each grid is bound to a table of the shared dsProducto1 dataset, which the
 * Cargar methods clear and refill from the database. Grid Before events check an edit, After
 * events write the committed row through a stored function and mostly reload the table afterwards.
 * The code in codigo_producto scopes the product-specific queries and can change mid-session: when
 * a typed OEM and brand pair already belongs to another product and the user agrees, the form
 * links the two products, moves to the found product and disables the old code as a temporary one.
 * Deletes start from a cell button that confirms, removes the database row and only then removes
 * the grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Bodega.V2.Pedidos.Pantallas;
using Galnelin.Core;

namespace Galnelin.Bodega.V2.Pedidos.Pantallas
{
    /// <summary>
    /// The form never opens, closes or disposes the PgSqlConnection it is given; every command it
    /// builds runs on that one connection, so its state is the caller's concern.
    /// </summary>
    public class frmOemSecundaroCodigoEquivalente : System.Windows.Forms.Form
    {
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Product whose OEM rows and links are shown; it is the owner written with new OEM rows
        /// and the base code of the links. BeforeRowUpdate of the OEM grid replaces it when the
        /// user links to another product.
        /// </summary>
        private string codigo_producto = "";
        private string descripcion_new_form = "";
        /// <summary>
        /// These product values come from the first constructor and are refreshed from the found
        /// product's record when the form switches product.
        /// </summary>
        int minimo = 0;
        int maximo = 0;
        int uni_venta = 0;
        int cant_vehi = 0;
        /// <summary>
        /// MARCA is set only by the second constructor; both oem and MARCA are overwritten with the
        /// found product's values on a switch.
        /// </summary>
        private string oem = "";
        private string MARCA = "";
        /// <summary>
        /// Its CodigoEmpleado is sent as the creator when an OEM row is inserted.
        /// </summary>
        private Core.Users_Login.UsersLogin UsuarioLogueado;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdEquivalencias;
        /// <summary>
        /// Holds the oemsecundarios, t_producto_producto1 and marcas tables that back the OEM grid,
        /// the link grid and the brand dropdown.
        /// </summary>
        private Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto dsProducto1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdOemSecundarios;
        /// <summary>
        /// Hidden at design time; it serves as the editor of the marca column, so its rows are the
        /// brands from the marcas table.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMarcas;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Hidden editor of the tipo column, with data values C, E, S and R.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipo;


        /// <summary>
        /// Opens the form for a known product code and fills both grids during construction, before
        /// the Load event; brands are loaded only in Load, so the marca dropdown is empty until the
        /// form is shown.
        /// </summary>
        public frmOemSecundaroCodigoEquivalente( string cod_pro , 
                                                 PgSqlConnection pConnection,
                                                 string descripcion, 
                                                 int min, 
                                                 int max,
                                                 int cv,
                                                 int uv,
                                                 string OEM,
                                                 string marca,
                                                 Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {
            // Must run first: it creates dsProducto1 and the grids that the loads below fill.
            InitializeComponent();

            this.UsuarioLogueado = pUserLogin;

            this.codigo_producto = cod_pro ;
            this.descripcion_new_form = descripcion;
            this.minimo = min;
            this.maximo = max;
            this.uni_venta = uv;
            this.cant_vehi = cv;
            this.oem = OEM;
            // The connection is stored before the loads because both queries run on it.
            this.pscConnection = pConnection;

            this.CargarOEMSecundarios(this.codigo_producto);
            this.CargarProductosCombosEquivalentes(this.codigo_producto);

        }


        /// <summary>
        /// Opens the form from an OEM, brand and description with no product code; codigo_producto
        /// keeps its initial empty value, so the OEM check in BeforeRowUpdate, which requires a
        /// non-empty code, is skipped for rows entered here.
        /// </summary>
        public frmOemSecundaroCodigoEquivalente(PgSqlConnection pConnection, 
                                                string pOEM, 
                                                string pMarca, 
                                                string pDescripcion,
                                                Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {
            InitializeComponent();
            this.UsuarioLogueado = pUserLogin;
            this.pscConnection = pConnection;
            this.oem = pOEM;
            this.MARCA = pMarca;
            this.descripcion_new_form = pDescripcion;
            this.CargarOEMSecundarios(this.codigo_producto);
            this.CargarProductosCombosEquivalentes(this.codigo_producto);
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

        /// <summary>
        /// Enter commits the cell and swallows the key, Escape undoes the active row's pending
        /// changes and Shift+Tab moves to the cell above; arrow and page keys on the marca column
        /// drive the brand dropdown instead of moving between rows.
        /// </summary>
        private void grdOemSecundarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Leaving edit mode commits the cell, which runs BeforeCellUpdate before
                    // anything else.
                    grdOemSecundarios.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    // Stops the grid's default Enter handling, such as moving to another row.
                    e.SuppressKeyPress = true;

                    break;
                case Keys.Escape:
                    if (grdOemSecundarios.ActiveRow != null)
                        grdOemSecundarios.ActiveRow.CancelUpdate();
                    break;
                case Keys.Tab:
                    if (e.Modifiers == Keys.Shift)
                        grdOemSecundarios.PerformAction(UltraGridAction.AboveCell, false, false);
                    break;
                // On the marca cell: leave edit mode, open the dropdown if it is closed, then
                // select the first brand when none is active, otherwise move one item down. With
                // three brands and none active, the first Down selects row 0 and the next selects
                // row 1.
                case Keys.Down:
                    if (grdOemSecundarios.ActiveRow != null)
                        if ((grdOemSecundarios.ActiveCell != null) && (grdOemSecundarios.ActiveCell.Column.Key == "marca"))
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.ExitEditMode);

                            if (!cmbMarcas.IsDroppedDown)
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                else
                                    cmbMarcas.PerformAction(UltraComboAction.NextItem);

                            }
                        }


                    break;
                // Same steps as Down, moving one item up; the first press still lands on row 0.
                case Keys.Up:
                    if (grdOemSecundarios.ActiveRow != null)
                        if ((grdOemSecundarios.ActiveCell != null) && (grdOemSecundarios.ActiveCell.Column.Key == "marca"))
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.ExitEditMode);

                            if (!cmbMarcas.IsDroppedDown)
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                else
                                    cmbMarcas.PerformAction(UltraComboAction.PrevItem);

                            }
                        }

                    break;
                // Keys.Next is Page Down: moves the brand selection one page forward, or to row 0
                // when none is active.
                case Keys.Next:
                    if (grdOemSecundarios.ActiveRow != null)
                        if ((grdOemSecundarios.ActiveCell != null) && (grdOemSecundarios.ActiveCell.Column.Key == "marca"))
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.ExitEditMode);

                            if (!cmbMarcas.IsDroppedDown)
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                else
                                    cmbMarcas.PerformAction(UltraComboAction.NextPage);

                            }
                        }
                    break;
                // Keys.Prior is Page Up: moves the brand selection one page back, or to row 0 when
                // none is active.
                case Keys.Prior:
                    if (grdOemSecundarios.ActiveRow != null)
                        if ((grdOemSecundarios.ActiveCell != null) && (grdOemSecundarios.ActiveCell.Column.Key == "marca"))
                        {
                            grdOemSecundarios.PerformAction(UltraGridAction.ExitEditMode);

                            if (!cmbMarcas.IsDroppedDown)
                                grdOemSecundarios.PerformAction(UltraGridAction.ToggleDropdown);

                            if (cmbMarcas.Rows.Count > 0)
                            {
                                if (cmbMarcas.ActiveRow == null)
                                    cmbMarcas.ActiveRow = cmbMarcas.Rows[0];
                                else
                                    cmbMarcas.PerformAction(UltraComboAction.PrevPage);

                            }
                        }
                    break;
            }


        }


        /// <summary>
        /// Each time the grid gains focus the active row is reset to the fixed add row with its oem
        /// cell in edit mode, so typing starts a new entry, even if another row was active before.
        /// </summary>
        private void grdOemSecundarios_Enter(object sender, EventArgs e)
        {
            grdOemSecundarios.ActiveRow = grdOemSecundarios.Rows.TemplateAddRow;

            // Guards the case where the grid offers no template add row.
            if (grdOemSecundarios.ActiveRow != null)
            {
                grdOemSecundarios.ActiveCell = grdOemSecundarios.ActiveRow.Cells["oem"];
                grdOemSecundarios.PerformAction(UltraGridAction.EnterEditMode);
            }

        }


        /// <summary>
        /// Acts only on the borrar button of rows that already exist. Rows with an id above zero
        /// are first deleted in the database and removed from the grid only if that succeeded;
        /// other rows are only removed from the grid.
        /// </summary>
        private void grdOemSecundarios_ClickCellButton(object sender, CellEventArgs e)
        {
            if ((!e.Cell.Row.IsAddRow) && (e.Cell.Column.Key == "borrar"))
                if (MessageBox.Show("¿Desea borrar el numero oem" + e.Cell.Row.Cells["oem"].Value + "?", "Confirmación", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A positive oemsecundarioid marks a row that came from the database.
                    if (Convert.ToInt32(e.Cell.Row.Cells["oemsecundarioid"].Value) > 0)
                    {
                        if (BorrarFilaOemSecundarios(e.Cell.Row))
                        {
                            // The row is already gone from the database, so the grid's delete event is
                            // off while it is removed from the grid.
                            grdOemSecundarios.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, false);
                            e.Cell.Row.Delete(false);
                            grdOemSecundarios.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, true);
                        }

                    }
                    else
                        e.Cell.Row.Delete(false);
                }
        }


        /// <summary>
        /// Refuses to commit a row without an OEM or a brand. When a product code is set, it then
        /// asks the database whether another product owns the OEM and brand pair. If the user
        /// accepts linking, the commit is cancelled, so no OEM row is saved, and the form moves to
        /// the found product; if the user declines, the row commits and AfterRowUpdate saves it
        /// under the current product.
        /// </summary>
        private void grdOemSecundarios_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if ((e.Row.Cells["oem"].Value == null) || (e.Row.Cells["oem"].Value == DBNull.Value) || e.Row.Cells["oem"].Text == "")
            {
                MessageBox.Show("Debe ingresar un numero de parte.");
                e.Cancel = true;
                return;
            }
            else
            {
                if ((e.Row.Cells["marca"].Value == null) || (e.Row.Cells["marca"].Value == DBNull.Value) || e.Row.Cells["marca"].Text == "")
                {
                    MessageBox.Show("Debe ingresar una marca valida.");
                    e.Cancel = true;

                    return;
                }

            }
            // okay verficar que que ese numero no haya sido creado con otro codigo de producto

            if ((this.codigo_producto != null) && (this.codigo_producto != ""))
            {
                // Value.ToString is reached only after both cells were checked for null and DBNull
                // above.
                string nuevoCodigoProding = ObtenerOtroCodigoProductoEncontradoAPartirOEM(e.Row.Cells["oem"].Value.ToString().Trim(), e.Row.Cells["marca"].Value.ToString().Trim(), this.codigo_producto.ToString().Trim()).Trim();

                // An empty result, or the current code itself, means no other product owns the
                // pair.
                if ((nuevoCodigoProding != "") && (nuevoCodigoProding != this.codigo_producto.ToString().Trim()))
                {
                    Galnelin.Core.Producto p = new Producto(this.pscConnection);
                    p.RecuperarRegistro(nuevoCodigoProding);
                    if (MessageBox.Show("El número oem y marca ingresada pertenece a este producto " + nuevoCodigoProding + ", " + p.Descripcion + ".\n¿Desea asociar el producto encontrado al producto actual?\nNota: Si se habia creado numero temporal este sera deshabilitado.", "Confirmación", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Cancelling keeps this row out of AfterRowUpdate; the reload below then
                        // replaces the table's contents.
                        e.Cancel = true;
                        // Kept because codigo_producto is overwritten a few lines below and the
                        // old code is still needed to disable it.
                        string codigo_temporal = this.codigo_producto.ToString().Trim();
                        // Stores the current product as base and the found one as reference;
                        // neither this call nor the ones after it catch errors, so a database
                        // error leaves the event and stops the remaining steps.
                        AsociarProductoEquivalente(this.codigo_producto.ToString().Trim(), nuevoCodigoProding.Trim());
                        // Both grids are reloaded for the found product, which the form switches
                        // to on the next line.
                        this.CargarProductosCombosEquivalentes(nuevoCodigoProding.Trim());
                        this.CargarOEMSecundarios(nuevoCodigoProding.Trim());
                        // From here on, inserts and reloads use the found product's code.
                        this.codigo_producto = nuevoCodigoProding.Trim();

                        // A fresh record is read so the form's product fields match the found
                        // product.
                        p = new Producto(this.pscConnection);
                        p.RecuperarRegistro(nuevoCodigoProding.Trim());

                        this.descripcion_new_form = p.Descripcion;
                        this.minimo = p.Minimo;
                        this.maximo = p.Maximo;
                        this.uni_venta = p.UnidadVenta;
                        this.cant_vehi = p.CantidadUnidadesPorVehiculo;
                        this.CargarMarcas();
                        this.oem = p.Oem;
                        this.MARCA = p.Marca;
                        // Runs last, with the code saved before the switch.
                        DeshabilitarProductoTemporal(codigo_temporal);
                    }
                }

            }
        }


        /// <summary>
        /// Turns off the grid's own prompt, since ClickCellButton asks first. Each row is deleted
        /// in the database in turn; one failure cancels the grid deletion, though rows earlier in
        /// the same batch have already been removed from the database.
        /// </summary>
        private void grdOemSecundarios_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;

            foreach (UltraGridRow r in e.Rows)
            {
                if (!BorrarFilaOemSecundarios(r))
                    e.Cancel = true;
            }

        }


        /// <summary>
        /// Rejects an empty OEM or brand as soon as the cell commits, so the cell stays in edit;
        /// BeforeRowUpdate repeats the checks for cells that were never edited.
        /// </summary>
        private void grdOemSecundarios_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {

            switch (e.Cell.Column.Key)
            {
                case "oem":
                    if((e.NewValue == DBNull.Value) || (e.NewValue == null) || (e.NewValue.ToString() == ""))
                    {
                        MessageBox.Show("Debe ingresar un numero de parte.");
                        e.Cancel = true;

                    }
                    break;
                case "marca":
                    if((e.NewValue == DBNull.Value) || (e.NewValue == null) || (e.NewValue.ToString() == ""))
                    {
                        MessageBox.Show("Debe ingresar una marca valida.");
                        e.Cancel = true;

                    }
                    break;

            }
        }



        /// <summary>
        /// A positive oemsecundarioid means the row exists, so sp_update_oem_secundario is called;
        /// otherwise v2_sp_insertar_oem_secundario adds it under the current product with the
        /// logged-in employee as creator. Only the insert path reloads the grid.
        /// </summary>
        private void grdOemSecundarios_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Convert.ToInt32(e.Row.Cells["oemsecundarioid"].Value) > 0) // esto quiere decir que es una actualizacion
            {
                                // pregunto el valor anterior del numero oem

                PgSqlCommand cmdActualizarOemSecundario = new PgSqlCommand(@"select * from public.sp_update_oem_secundario ( :oemsecundarioid,  :codigoproducto, :oem, :marca )", this.pscConnection);
                cmdActualizarOemSecundario.Parameters.Add("oemsecundarioid", PgSqlType.Int).Value = e.Row.Cells["oemsecundarioid"].Value;
                cmdActualizarOemSecundario.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.codigo_producto;
                cmdActualizarOemSecundario.Parameters.Add("oem", PgSqlType.VarChar).Value = e.Row.Cells["oem"].Value;
                cmdActualizarOemSecundario.Parameters.Add("marca", PgSqlType.VarChar).Value = e.Row.Cells["marca"].Value;

                // The stored values are read before the update runs, so they can be put back if
                // the update fails.
                Galnelin.Bodega.frmMantenimientoProductos.Oemsecundario oemOld = new frmMantenimientoProductos.Oemsecundario(this.pscConnection);

                oemOld.RecuperarRegistro(Convert.ToInt32(e.Row.Cells["oemsecundarioid"].Value));

                try
                {

                    cmdActualizarOemSecundario.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    // With every grid event off, restoring the old values fires neither
                    // BeforeCellUpdate nor another AfterRowUpdate.
                    this.grdOemSecundarios.EventManager.AllEventsEnabled = false;
                    e.Row.Cells["oem"].Value = oemOld.OEM;
                    e.Row.Cells["marca"].Value = oemOld.Marca;
                    this.grdOemSecundarios.EventManager.AllEventsEnabled = true;

                    MessageBox.Show("Error al actualizar registro." + ex.Message);
                }



            }
            else
            {
                                // insertar registro
                //public.v2_sp_insertar_oem_secundario
                

                PgSqlCommand cmdActualizarOemSecundario = new PgSqlCommand(@"select * from public.v2_sp_insertar_oem_secundario (  :codigoproducto, :oem, :marca, :p_usario_creo_oem_sec )", this.pscConnection);
                cmdActualizarOemSecundario.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.codigo_producto;
                cmdActualizarOemSecundario.Parameters.Add("oem", PgSqlType.VarChar).Value = e.Row.Cells["oem"].Value;
                cmdActualizarOemSecundario.Parameters.Add("marca", PgSqlType.VarChar).Value = e.Row.Cells["marca"].Value;
                // Records who created the OEM row.
                cmdActualizarOemSecundario.Parameters.Add("p_usario_creo_oem_sec", PgSqlType.VarChar).Value = this.UsuarioLogueado.CodigoEmpleado;

                try
                {

                    cmdActualizarOemSecundario.ExecuteNonQuery();
                    

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al insertar registro." + ex.Message);
                }

                // Runs whether or not the insert worked, so a failed row vanishes and a saved row
                // shows the id the database gave it.
                this.CargarOEMSecundarios(this.codigo_producto.ToString());

            }

        }


        /// <summary>
        /// Stamps the new row with the current product code; it writes to the active row, not to
        /// e.Row.
        /// </summary>
        private void grdOemSecundarios_AfterRowInsert(object sender, RowEventArgs e)
        {
            if ((grdOemSecundarios.ActiveRow != null) && (this.codigo_producto != null))
            {
                grdOemSecundarios.ActiveRow.Cells["codigoproducto"].Value = this.codigo_producto;

            }

        }

        /// <summary>
        /// Returns true without calling the database for an id below zero; otherwise calls
        /// sp_delete_oem_secundario and returns false after showing the error. Both callers remove
        /// the grid row only on true.
        /// </summary>
        private bool BorrarFilaOemSecundarios(UltraGridRow filaOEMS)
        {
            if (Convert.ToInt32(filaOEMS.Cells["oemsecundarioid"].Value) < 0)
                return true;

            PgSqlCommand cmdBorrarRegistro = new PgSqlCommand(@"select * from public.sp_delete_oem_secundario ( :oemsid ) ", this.pscConnection);
            cmdBorrarRegistro.Parameters.Add("oemsid", PgSqlType.Int).Value = filaOEMS.Cells["oemsecundarioid"].Value;
            try
            {

                cmdBorrarRegistro.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al borrar registro" + ex.Message);
                return false;
            }

        }


        /// <summary>
        /// Calls aportaciones.sp_devuelve_producto_segun_oem with the current code, OEM and brand
        /// and returns its single value as text, which the caller trims. There is no error handling
        /// here, so a failing call surfaces in BeforeRowUpdate.
        /// </summary>
        string ObtenerOtroCodigoProductoEncontradoAPartirOEM(string pOem, string pMarca, string pCodigoproducto)
        {
            string otroCodigoProducto = "";
            string query = @"select * from aportaciones.sp_devuelve_producto_segun_oem (
                                                                                        :codigoproducto,
                                                                                          :oem,
                                                                                          :marca
                                                                                        )";

            PgSqlCommand cmdOtroCodigoProducto = new PgSqlCommand(query, this.pscConnection);
            cmdOtroCodigoProducto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoproducto;
            cmdOtroCodigoProducto.Parameters.Add("oem", PgSqlType.VarChar).Value = pOem;
            cmdOtroCodigoProducto.Parameters.Add("marca", PgSqlType.VarChar).Value = pMarca;

            otroCodigoProducto = cmdOtroCodigoProducto.ExecuteScalar().ToString();

            return otroCodigoProducto;
        }


        /// <summary>
        /// Inserts a link straight into t_producto_producto as type E with both quantities and the
        /// discount at zero. From BeforeRowUpdate with current code P1 and found code P2, the row
        /// is base P1, reference P2.
        /// </summary>
        void AsociarProductoEquivalente(string pCodigoProducto, string pCodigoProducto_Equivalente)
        {
            string query = @"INSERT INTO 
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
                                        );";

            PgSqlCommand cmdAsociarProductoEquivalente = new PgSqlCommand(query, this.pscConnection);
            cmdAsociarProductoEquivalente.Parameters.Add("base", PgSqlType.VarChar).Value = pCodigoProducto;
            cmdAsociarProductoEquivalente.Parameters.Add("referencia", PgSqlType.VarChar).Value = pCodigoProducto_Equivalente;
            cmdAsociarProductoEquivalente.Parameters.Add("cantidad", PgSqlType.Int).Value = 0;
            cmdAsociarProductoEquivalente.Parameters.Add("tipo", PgSqlType.VarChar).Value = "E";
            cmdAsociarProductoEquivalente.Parameters.Add("cantidad_b", PgSqlType.Int).Value = 0;
            cmdAsociarProductoEquivalente.Parameters.Add("descuento", PgSqlType.Numeric).Value = 0;

            cmdAsociarProductoEquivalente.ExecuteNonQuery();

        }

        /// <summary>
        /// The table is cleared before Fill, so a failed query leaves the grid empty and a
        /// message is shown.
        /// </summary>
        private void CargarProductosCombosEquivalentes(string pCodigoProducto)
        {
            // Lists only links whose base is the given product, with the reference product's
            // description joined in and both codes trimmed so they compare against the trimmed
            // codes used elsewhere; ordered by reference code.
            PgSqlCommand cmdProductosCombosEquivalentes = new PgSqlCommand(@"select  trim(codigoproducto_r) as codigoproducto_r,
                                   p.descripcion as descripcion_r,
                                   cantidad,
                                   tipo,
                                   ppp.descuento,
                                   trim(codigoproducto_b) as codigoproducto_b,
                                   cantidad_b,
                                    registroid
                            from t_producto_producto ppp join
                                 producto p on ppp.codigoproducto_r = p.codigoproducto
                            where ppp.codigoproducto_b = :codigoproducto order by codigoproducto_r", this.pscConnection);

            cmdProductosCombosEquivalentes.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            dsProducto1.t_producto_producto1.Clear();

            PgSqlDataAdapter adaptadorProductosCombosEquivalentes = new PgSqlDataAdapter(cmdProductosCombosEquivalentes);

            try
            {
                adaptadorProductosCombosEquivalentes.Fill(dsProducto1.t_producto_producto1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar productos relacionados." + ex.Message);
            }

        }
       

        /// <summary>
        /// Clears and refills the OEM table for the given product; unlike the link loader it has no
        /// error handling, so a failure reaches the caller.
        /// </summary>
        private void CargarOEMSecundarios(string pCodigoProducto)
        {
            this.dsProducto1.oemsecundarios.Clear();

            // The null borrar column only backs the grid's delete button column.
            PgSqlCommand cmdOEMSecundario = new PgSqlCommand(@" select codigoproducto,
	                               oem,
                                   marca,
                                   oemsecundarioid,
                                   codigoproducto_origen,
                                   null as borrar
                            from public.oemsecundario oe
                            where oe.codigoproducto = :codigoproducto order by codigoproducto, oem, marca", this.pscConnection);
            cmdOEMSecundario.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            PgSqlDataAdapter adaptadorOemSecundario = new PgSqlDataAdapter(cmdOEMSecundario);
            adaptadorOemSecundario.Fill(dsProducto1.oemsecundarios);


        }


        /// <summary>
        /// Loads every brand, in alphabetical order, into the table behind cmbMarcas; called from
        /// Load and after a product switch.
        /// </summary>
        private void CargarMarcas()
        {
            PgSqlCommand cmdMarcas = new PgSqlCommand(@"  select mar.marca
			                  from public.producto_marcas mar
			                  order by mar.marca", this.pscConnection);

            PgSqlDataAdapter adaptadorMarcas = new PgSqlDataAdapter(cmdMarcas);

            this.dsProducto1.marcas.Clear();

            adaptadorMarcas.Fill(dsProducto1.marcas);

        }

        /// <summary>
        /// Calls aportaciones.sp_deshabilitar_un_producto_temporal for the given code, with no
        /// error handling.
        /// </summary>
        void DeshabilitarProductoTemporal(string NumeroTemporal)
        {
            PgSqlCommand cmdDeshabilitarProducto = new PgSqlCommand("select * from  aportaciones.sp_deshabilitar_un_producto_temporal ( :codigoproducto )", this.pscConnection);
            cmdDeshabilitarProducto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = NumeroTemporal;
            cmdDeshabilitarProducto.ExecuteNonQuery();
        }

        /// <summary>
        /// Brands are loaded here rather than in the constructors, which already filled both grids.
        /// </summary>
        private void frmOemSecundaroCodigoEquivalente_Load(object sender, EventArgs e)
        {
            CargarMarcas();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter commits the cell without the default key action, Escape cancels the active row's
        /// changes on the sending grid and Shift+Tab moves to the cell above.
        /// </summary>
        private void grdEquivalencias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    grdEquivalencias.PerformAction(UltraGridAction.ExitEditMode);
                    e.SuppressKeyPress = true;

                    break;

                case Keys.F2:
                    if (grdEquivalencias.ActiveCell.Column.Key == "codigoproducto_r")
                    {
                    }
                    break;
                case Keys.Escape:
                    if (((UltraGrid)sender).ActiveRow != null)
                        ((UltraGrid)sender).ActiveRow.CancelUpdate();
                    break;
                case Keys.Tab:
                    if (e.Modifiers == Keys.Shift)
                        grdEquivalencias.PerformAction(UltraGridAction.AboveCell);
                    break;

                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;

                default: break;
            }

        }

        /// <summary>
        /// Only with no active row does focus go to the add row in edit mode, so coming back to
        /// this grid keeps the row the user was on.
        /// </summary>
        private void grdEquivalencias_Enter(object sender, EventArgs e)
        {
            if (this.grdEquivalencias.ActiveRow == null)
            {
                this.grdEquivalencias.ActiveRow = this.grdEquivalencias.Rows.TemplateAddRow;
                this.grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode);
            }
        }


        /// <summary>
        /// Same delete flow as the OEM grid, keyed by registroid: database first for stored rows,
        /// then the grid row with its delete event switched off.
        /// </summary>
        private void grdEquivalencias_ClickCellButton(object sender, CellEventArgs e)
        {
            if ((!e.Cell.Row.IsAddRow) && (e.Cell.Column.Key == "borrar"))
                if (MessageBox.Show("¿Desea borrar esta fila?", "Confirmación", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (Convert.ToInt32(e.Cell.Row.Cells["registroid"].Value) > 0)
                    {
                        if (BorrarFilaEquivalenciasCombos(e.Cell.Row))
                        {
                            // The row is already gone from the database, so the grid's delete event is
                            // off while it is removed from the grid.
                            grdEquivalencias.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, false);
                            e.Cell.Row.Delete(false);
                            grdEquivalencias.EventManager.SetEnabled(GridEventIds.BeforeRowsDeleted, true);
                        }

                    }
                    else
                        e.Cell.Row.Delete(false);

                }

        }


        /// <summary>
        /// Commits a row only if it has a reference code, a quantity of zero or more and a type;
        /// otherwise it cancels with no message. A quantity of -1 keeps the row from saving.
        /// </summary>
        private void grdEquivalencias_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if ((e.Row.Cells["codigoproducto_r"].Value != System.DBNull.Value) &&
                (Convert.ToInt32(e.Row.Cells["cantidad"].Value) >= 0) &&
                  (e.Row.Cells["tipo"].Value != System.DBNull.Value))
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }

        }


        /// <summary>
        /// Deletes each row in the database, with any failure cancelling the grid deletion, then
        /// reloads the table while a product code is set.
        /// </summary>
        private void grdEquivalencias_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;

            foreach (UltraGridRow r in e.Rows)
            {
                if (!BorrarFilaEquivalenciasCombos(r))
                    e.Cancel = true;

            }

            if ((this.codigo_producto != "") && (this.codigo_producto != null))
            {
                CargarProductosCombosEquivalentes(this.codigo_producto.ToString().Trim());
            }
        }


        /// <summary>
        /// A blank reference code keeps the cell in edit mode, except when the user is cancelling
        /// the edit, so Escape still leaves the cell.
        /// </summary>
        private void grdEquivalencias_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            switch (this.grdEquivalencias.ActiveCell.Column.Key)
            {
                case "codigoproducto_r":
                    if (this.grdEquivalencias.ActiveCell.Text.Trim() == "")
                    {
                        if (!e.CancellingEditOperation)
                            e.Cancel = true;
                    }
                    break;

                default:
                    break;
            }


        }

        /// <summary>
        /// Refuses a reference code equal to the current product, so a product can't link to
        /// itself, and refuses codes whose Producto record is not found. The new value is compared
        /// as typed against the trimmed current code; the lookup uses the trimmed value.
        /// </summary>
        private void grdEquivalencias_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {

            switch (e.Cell.Column.Key)
            {
                case "codigoproducto_r":
                    if (e.NewValue.ToString() == this.codigo_producto.ToString().Trim())
                    {
                        e.Cancel = true;
                        AlertasSistema.Error("Se le esta dando mantenimiento a este producto...");
                    }
                    else
                    {
                        Galnelin.Core.Producto pD = new Galnelin.Core.Producto(this.pscConnection);
                        pD.RecuperarRegistro(e.NewValue.ToString().Trim());

                        if (!pD.Recuperado)
                        {
                            AlertasSistema.Exclamation("Este producto no Existe");

                            e.Cancel = true;

                        }
                    }
                    break;

            }

        }

        /// <summary>
        /// Keeps focus in the cell when the reference code or type is null or a quantity is
        /// negative; with cantidad_b at -2 the user can't leave the cell.
        /// </summary>
        private void grdEquivalencias_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {

            UltraGridCell cl = this.grdEquivalencias.ActiveCell;

            if (cl != null)
            {
                switch (cl.Column.Key)
                {
                    case "codigoproducto_r":
                        if (cl.Value == DBNull.Value)
                        {
                            e.Cancel = true;

                        }
                        break;
                    case "cantidad":
                        if ((Int32)cl.Value < 0)
                        {
                            e.Cancel = true;

                        }
                        break;
                    case "cantidad_b":
                        if ((Int32)cl.Value < 0)
                        {
                            e.Cancel = true;
                        }
                        break;

                    case "tipo":
                        if (cl.Value == DBNull.Value)
                        {
                            e.Cancel = true;

                        }
                        break;

                }

            }

        }


        /// <summary>
        /// A positive registroid updates the link through sp_update_t_producto_producto; otherwise
        /// sp_insert_t_producto_producto adds it. Both paths then reload both grids, whether or not
        /// the command succeeded.
        /// </summary>
        private void grdEquivalencias_AfterRowUpdate(object sender, RowEventArgs e)
        {

            if (Convert.ToInt32(e.Row.Cells["registroid"].Value) > 0) // esto quiere decir que es una actualizacion
            {
                PgSqlCommand cmdActualizarRegistro = new PgSqlCommand(@"select * from public.sp_update_t_producto_producto (
                                              :registroid,
                                              :codigoproducto_b ,
                                              :codigoproducto_r ,
                                              :tipo ,
                                              :cantidad_b ,
                                              :cantidad_r ,
                                              :descuento 
                                            )", this.pscConnection);
                cmdActualizarRegistro.Parameters.Add("registroid", PgSqlType.Int).Value = e.Row.Cells["registroid"].Value;
                cmdActualizarRegistro.Parameters.Add("codigoproducto_b", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_b"].Value;
                cmdActualizarRegistro.Parameters.Add("codigoproducto_r", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_r"].Value;
                cmdActualizarRegistro.Parameters.Add("tipo", PgSqlType.VarChar).Value = e.Row.Cells["tipo"].Value;
                cmdActualizarRegistro.Parameters.Add("cantidad_b", PgSqlType.Int).Value = e.Row.Cells["cantidad_b"].Value;
                // The grid's cantidad column is sent as the cantidad_r parameter.
                cmdActualizarRegistro.Parameters.Add("cantidad_r", PgSqlType.Int).Value = e.Row.Cells["cantidad"].Value;
                cmdActualizarRegistro.Parameters.Add("descuento", PgSqlType.Numeric).Value = e.Row.Cells["descuento"].Value;

                try
                {

                    cmdActualizarRegistro.ExecuteNonQuery();


                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al actualizar registro." + ex.Message);
                }

                // Reloading discards the edited values if the update failed and shows the stored
                // state.
                CargarProductosCombosEquivalentes(this.codigo_producto.ToString().Trim());
                this.CargarOEMSecundarios(this.codigo_producto.ToString().Trim());

            }
            else
            {



                PgSqlCommand cmdInsertarRegistro = new PgSqlCommand(@"select * from public.sp_insert_t_producto_producto (
                                  :codigoproducto_b ,
                                  :codigoproducto_r ,
                                  :tipo ,
                                  :cantidad_b,
                                  :cantidad_r ,
                                  :descuento
                                )", this.pscConnection);
                cmdInsertarRegistro.Parameters.Add("codigoproducto_b", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_b"].Value;
                cmdInsertarRegistro.Parameters.Add("codigoproducto_r", PgSqlType.VarChar).Value = e.Row.Cells["codigoproducto_r"].Value;
                cmdInsertarRegistro.Parameters.Add("tipo", PgSqlType.VarChar).Value = e.Row.Cells["tipo"].Value;
                cmdInsertarRegistro.Parameters.Add("cantidad_b", PgSqlType.Int).Value = e.Row.Cells["cantidad_b"].Value;
                cmdInsertarRegistro.Parameters.Add("cantidad_r", PgSqlType.Int).Value = e.Row.Cells["cantidad"].Value;
                cmdInsertarRegistro.Parameters.Add("descuento", PgSqlType.Numeric).Value = e.Row.Cells["descuento"].Value;

                try
                {

                    cmdInsertarRegistro.ExecuteNonQuery();


                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al insertar registro." + ex.Message);
                }


                // Reloading after an insert also picks up the new registroid, so a later edit of
                // this row goes down the update path.
                CargarProductosCombosEquivalentes(this.codigo_producto.ToString().Trim());
                this.CargarOEMSecundarios(this.codigo_producto.ToString().Trim());


            }

        }


        /// <summary>
        /// Fills defaults on a new link row: the current code as base, quantity 0 and discount 0,
        /// with CellDataChanged and InitializeRow off while they are set; then opens the reference
        /// code cell for typing.
        /// </summary>
        private void grdEquivalencias_AfterRowInsert(object sender, RowEventArgs e)
       {
            if (this.codigo_producto.ToString() != null)
            {
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.CellDataChanged, false);
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.InitializeRow, false);
                e.Row.Cells["codigoproducto_b"].Value = this.codigo_producto.ToString().Trim();
                e.Row.Cells["cantidad"].Value = 0;
                e.Row.Cells["descuento"].Value = 0;
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.CellDataChanged, true);
                grdEquivalencias.EventManager.SetEnabled(GridEventIds.InitializeRow, true);

                grdEquivalencias.ActiveCell = e.Row.Cells["codigoproducto_r"];
                grdEquivalencias.PerformAction(UltraGridAction.EnterEditMode);

            }



        }


        /// <summary>
        /// When a row is activated without an active cell, the reference code cell becomes active,
        /// which AfterCellActivate then puts in edit mode.
        /// </summary>
        private void grdEquivalencias_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdEquivalencias.ActiveCell == null)
                grdEquivalencias.ActiveCell = grdEquivalencias.ActiveRow.Cells["codigoproducto_r"];

        }

       

        /// <summary>
        /// A new reference code fills descripcion_r from that product's record. A new type sets
        /// cantidad_b: C or S gives 1, E gives 0, and R or any other value leaves it as it is.
        /// </summary>
        private void grdEquivalencias_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto_r":
                    Galnelin.Core.Producto p = new Producto(this.pscConnection);

                    p.RecuperarRegistro(e.Cell.Value.ToString().Trim());
                    e.Cell.Row.Cells["descripcion_r"].Value = p.Descripcion;
                    break;
                case "tipo":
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
                    }
                    break;
            }

        }

        /// <summary>
        /// Dropdown-list cells such as tipo open their list at once; other cells go straight into
        /// edit mode.
        /// </summary>
        private void grdEquivalencias_AfterCellActivate(object sender, EventArgs e)
        {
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
        /// Same as BorrarFilaOemSecundarios for links: ids below zero return true with no database
        /// call, otherwise sp_delete_t_producto_producto runs and an error returns false.
        /// </summary>
        private bool BorrarFilaEquivalenciasCombos(UltraGridRow filaEquivalencias)
        {
            if (Convert.ToInt32(filaEquivalencias.Cells["registroid"].Value) < 0)
                return true;

            PgSqlCommand cmdBorrarRegistro = new PgSqlCommand(@"select * from public.sp_delete_t_producto_producto ( :registroid ) ", this.pscConnection);
            cmdBorrarRegistro.Parameters.Add("registroid", PgSqlType.Int).Value = filaEquivalencias.Cells["registroid"].Value;
            try
            {

                cmdBorrarRegistro.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al borrar registro" + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: grdOemSecundarios is bound to oemsecundarios, grdEquivalencias to
        /// t_producto_producto1 and cmbMarcas to marcas, and every grid handler above is attached
        /// here. The column keys set here must match the strings the handlers use. Both grids keep
        /// a fixed add row on top and disallow grid-driven deletes, marca and tipo use the hidden
        /// combos as dropdown lists, and the OEM and brand cells are upper-cased.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemsecundarios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oemsecundarioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_origen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOemSecundaroCodigoEquivalente));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("0");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oem", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "marca", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oemsecundarioid", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto_origen", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "borrar", 0, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_producto_producto1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_b");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad_b");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto_r");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_r", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem_r");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("registroid");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("0");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto_b", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidad_b", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto_r", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "tipo", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion_r", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "oem_r", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descuento", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "borrar", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "registroid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(29729688);
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.cmbMarcas = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsProducto1 = new Galnelin.Bodega.V2.ExcelTable.DataSets.dsProducto();
            this.cmbTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdOemSecundarios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdEquivalencias = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOemSecundarios)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEquivalencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbMarcas
            // 
            this.cmbMarcas.CheckedListSettings.CheckStateMember = "";
            this.cmbMarcas.DataMember = "marcas";
            this.cmbMarcas.DataSource = this.dsProducto1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbMarcas.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.cmbMarcas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbMarcas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbMarcas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbMarcas.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbMarcas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.cmbMarcas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbMarcas.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.cmbMarcas.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbMarcas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbMarcas.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbMarcas.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.cmbMarcas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbMarcas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMarcas.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbMarcas.DisplayLayout.Override.CellAppearance = appearance16;
            this.cmbMarcas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbMarcas.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbMarcas.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.cmbMarcas.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.cmbMarcas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbMarcas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.cmbMarcas.DisplayLayout.Override.RowAppearance = appearance19;
            this.cmbMarcas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbMarcas.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.cmbMarcas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbMarcas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbMarcas.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbMarcas.DisplayMember = "marca";
            this.cmbMarcas.Location = new System.Drawing.Point(531, 27);
            this.cmbMarcas.Name = "cmbMarcas";
            this.cmbMarcas.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarcas.Size = new System.Drawing.Size(100, 22);
            this.cmbMarcas.TabIndex = 24;
            this.cmbMarcas.Text = "ultraCombo1";
            this.cmbMarcas.Visible = false;
            // 
            // dsProducto1
            // 
            this.dsProducto1.DataSetName = "dsProducto";
            this.dsProducto1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbTipo
            // 
            valueListItem1.DataValue = "C";
            valueListItem1.DisplayText = "Combo";
            valueListItem2.DataValue = "E";
            valueListItem2.DisplayText = "Equivalencia";
            valueListItem3.DataValue = "S";
            valueListItem3.DisplayText = "Servicio";
            valueListItem4.DataValue = "R";
            valueListItem4.DisplayText = "Producto Relacionado";
            this.cmbTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cmbTipo.Location = new System.Drawing.Point(515, 86);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullText = "(Seleccione un Tipo)";
            this.cmbTipo.Size = new System.Drawing.Size(144, 21);
            this.cmbTipo.TabIndex = 13;
            this.cmbTipo.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cmbMarcas);
            this.ultraTabPageControl1.Controls.Add(this.grdOemSecundarios);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(740, 164);
            // 
            // grdOemSecundarios
            // 
            this.grdOemSecundarios.DataMember = "oemsecundarios";
            this.grdOemSecundarios.DataSource = this.dsProducto1;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn3.Header.Caption = "OEM";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(189, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn4.EditorComponent = this.cmbMarcas;
            ultraGridColumn4.Header.Caption = "Marca";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(228, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Codigo Producto Origen";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(151, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellAppearance = appearance1;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellButtonAppearance = appearance2;
            ultraGridColumn7.Header.Caption = "Borrar";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            rowLayoutColumnInfo2.PreferredCellSize = new System.Drawing.Size(189, 0);
            rowLayoutColumnInfo3.PreferredCellSize = new System.Drawing.Size(228, 0);
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4,
            rowLayoutColumnInfo5,
            rowLayoutColumnInfo6});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand2.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdOemSecundarios.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdOemSecundarios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdOemSecundarios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdOemSecundarios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdOemSecundarios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdOemSecundarios.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdOemSecundarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOemSecundarios.Location = new System.Drawing.Point(0, 0);
            this.grdOemSecundarios.Name = "grdOemSecundarios";
            this.grdOemSecundarios.Size = new System.Drawing.Size(740, 164);
            this.grdOemSecundarios.TabIndex = 1;
            this.grdOemSecundarios.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdOemSecundarios_AfterRowInsert);
            this.grdOemSecundarios.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdOemSecundarios_AfterRowUpdate);
            this.grdOemSecundarios.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdOemSecundarios_BeforeRowUpdate);
            this.grdOemSecundarios.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdOemSecundarios_ClickCellButton);
            this.grdOemSecundarios.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdOemSecundarios_BeforeCellUpdate);
            this.grdOemSecundarios.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdOemSecundarios_BeforeRowsDeleted);
            this.grdOemSecundarios.Enter += new System.EventHandler(this.grdOemSecundarios_Enter);
            this.grdOemSecundarios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOemSecundarios_KeyDown);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cmbTipo);
            this.ultraTabPageControl2.Controls.Add(this.grdEquivalencias);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(722, 159);
            // 
            // grdEquivalencias
            // 
            this.grdEquivalencias.DataMember = "t_producto_producto1";
            this.grdEquivalencias.DataSource = this.dsProducto1;
            this.grdEquivalencias.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdEquivalencias.DisplayLayout.Appearance = appearance3;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Codigo de Producto";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance4;
            ultraGridColumn11.Header.Caption = "Cantidad";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.EditorComponent = this.cmbTipo;
            ultraGridColumn12.Header.Caption = "Tipo";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(109, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.Header.Caption = "Descripción";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(241, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance7;
            ultraGridColumn15.Header.Caption = "Descuento";
            ultraGridColumn15.Header.VisiblePosition = 7;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn16.CellAppearance = appearance6;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn16.CellButtonAppearance = appearance8;
            ultraGridColumn16.Header.Caption = "Borrar";
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            rowLayoutColumnInfo9.OriginX = 0;
            rowLayoutColumnInfo9.OriginY = 0;
            rowLayoutColumnInfo9.SpanX = 2;
            rowLayoutColumnInfo9.SpanY = 2;
            rowLayoutColumnInfo10.OriginX = 4;
            rowLayoutColumnInfo10.OriginY = 0;
            rowLayoutColumnInfo10.PreferredCellSize = new System.Drawing.Size(75, 0);
            rowLayoutColumnInfo10.SpanX = 2;
            rowLayoutColumnInfo10.SpanY = 2;
            rowLayoutColumnInfo11.OriginX = 6;
            rowLayoutColumnInfo11.OriginY = 0;
            rowLayoutColumnInfo11.PreferredCellSize = new System.Drawing.Size(162, 0);
            rowLayoutColumnInfo11.SpanX = 2;
            rowLayoutColumnInfo11.SpanY = 2;
            rowLayoutColumnInfo12.OriginX = 2;
            rowLayoutColumnInfo12.OriginY = 0;
            rowLayoutColumnInfo12.PreferredCellSize = new System.Drawing.Size(294, 0);
            rowLayoutColumnInfo12.SpanX = 2;
            rowLayoutColumnInfo12.SpanY = 2;
            rowLayoutColumnInfo13.OriginX = 8;
            rowLayoutColumnInfo13.OriginY = 0;
            rowLayoutColumnInfo13.SpanX = 2;
            rowLayoutColumnInfo13.SpanY = 2;
            rowLayoutColumnInfo14.OriginX = 8;
            rowLayoutColumnInfo14.OriginY = 0;
            rowLayoutColumnInfo14.SpanX = 2;
            rowLayoutColumnInfo14.SpanY = 2;
            rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo7,
            rowLayoutColumnInfo8,
            rowLayoutColumnInfo9,
            rowLayoutColumnInfo10,
            rowLayoutColumnInfo11,
            rowLayoutColumnInfo12,
            rowLayoutColumnInfo13,
            rowLayoutColumnInfo14,
            rowLayoutColumnInfo15,
            rowLayoutColumnInfo16});
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand3.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout2});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdEquivalencias.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdEquivalencias.DisplayLayout.GroupByBox.Hidden = true;
            this.grdEquivalencias.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdEquivalencias.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdEquivalencias.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdEquivalencias.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdEquivalencias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdEquivalencias.DisplayLayout.Override.NullText = "";
            valueList1.Key = "ddTipo";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem5.DataValue = "E";
            valueListItem5.DisplayText = "Equivalentes";
            valueListItem6.DataValue = "C";
            valueListItem6.DisplayText = "Combos";
            valueListItem7.DataValue = "S";
            valueListItem7.DisplayText = "Servicios";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.grdEquivalencias.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.grdEquivalencias.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdEquivalencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEquivalencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdEquivalencias.Location = new System.Drawing.Point(0, 0);
            this.grdEquivalencias.Name = "grdEquivalencias";
            this.grdEquivalencias.Size = new System.Drawing.Size(722, 159);
            this.grdEquivalencias.TabIndex = 1;
            this.grdEquivalencias.AfterCellActivate += new System.EventHandler(this.grdEquivalencias_AfterCellActivate);
            this.grdEquivalencias.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdEquivalencias_AfterCellUpdate);
            this.grdEquivalencias.AfterRowActivate += new System.EventHandler(this.grdEquivalencias_AfterRowActivate);
            this.grdEquivalencias.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdEquivalencias_AfterRowInsert);
            this.grdEquivalencias.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdEquivalencias_AfterRowUpdate);
            this.grdEquivalencias.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdEquivalencias_BeforeRowUpdate);
            this.grdEquivalencias.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdEquivalencias_ClickCellButton);
            this.grdEquivalencias.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdEquivalencias_BeforeCellDeactivate);
            this.grdEquivalencias.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdEquivalencias_BeforeExitEditMode);
            this.grdEquivalencias.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdEquivalencias_BeforeCellUpdate);
            this.grdEquivalencias.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdEquivalencias_BeforeRowsDeleted);
            this.grdEquivalencias.Enter += new System.EventHandler(this.grdEquivalencias_Enter);
            this.grdEquivalencias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdEquivalencias_KeyDown);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(4, 4);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(744, 190);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "OEM SECUNDARIOS";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "COMBOS / EQUIVALENTES";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(740, 164);
            // 
            // ultraButton1
            // 
            appearance5.Image = resources.GetObject("appearance5.Image");
            this.ultraButton1.Appearance = appearance5;
            this.ultraButton1.Location = new System.Drawing.Point(330, 200);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 34);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "Salir";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // frmOemSecundaroCodigoEquivalente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 238);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraTabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOemSecundaroCodigoEquivalente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OEM Secundario / Codigo Equivalente";
            this.Load += new System.EventHandler(this.frmOemSecundaroCodigoEquivalente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOemSecundarios)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEquivalencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
